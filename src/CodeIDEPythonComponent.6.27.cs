/*
 * Holds static step helpers for the component that runs Python scripts inside Grasshopper. Most
 * helpers take the component instance, and all take a long list of ref locals so that values carry
 * over from one step to the next. A helper does at most a little real work, such as invoking a
 * Python callable, converting Python list items to managed values, registering output parameters,
 * disposing a handle, or checking files and paths. It then reports its outcome by writing integer
 * codes into the ref ints p0, p1 or p2. Branches become arithmetic: a condition turns into 0 or 1,
 * then is scaled and offset to give one of two codes. Callers must pass the same ref variables
 * into consecutive helpers, because one helper's outputs (an advanced enumerator, a counter, a
 * created parameter) are the next helper's inputs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino.Geometry;
using GhostWriter.src.mallSystemTimeZonesReadIsAnonymous;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Takes the full set of locals used for Python error and message handling (tracebacks,
        /// level maps, regex matches, keyword lists), but its only effect is storing 117 in p0. The
        /// list it returns is null.
        /// </summary>
        private static List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> ValidKeySizeGenericSecurityDescriptor
        (ref int p0,
         ref int p1,
         ref int p2,
         Exception p3,
         ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> p4,
         ref string p5,
         ref string[] p6,
         ref object p7,
         ref string p8,
         ref Py.GILState p9,
         ref object outException,
         ref object context,
         ref object frame,
         ref IEnumerator pyStatement,
         ref object traceback,
         ref object type,
         ref string pyMessage,
         ref Dictionary<string, (string Level, string Message)> levelMap,
         ref Regex levelPrefix,
         ref IEnumerator enumerator,
         ref string? currentLine,
         ref string level,
         ref string messageText,
         ref IDisposable disposable,
         ref Dictionary<string, (string Level, string Message)> levelMap2,
         ref bool hasSeverityInfo,
         ref string[] parts,
         ref int index,
         ref string originalText,
         ref Match levelMatch,
         ref int p26,
         ref int p27,
         ref int p28,
         ref int p29,
         ref object p30,
         ref string p31,
         ref string p32,
         ref bool anySuccess,
         ref string attributeValue,
         ref string upperMessage,
         ref List<string> keywords,
         ref object outPyObject,
         ref object contextPyObject,
         ref object framePyObject,
         ref object typePyObject,
         ref List<string> pyMessages,
         ref object outPyObject2,
         ref object contextPyObject2,
         ref IEnumerator pyStatementEnumerator,
         ref object framePyObject2,
         ref int p47,
         ref string result,
         ref bool flag,
         ref string fileName,
         CodeIDEPythonComponent p53)
        {
            p0 = 117;
            return default!;
        }

        /// <summary>
        /// Writes 0 into p1. The dictionary, the strings and p0 and p2 keep whatever the caller had
        /// in them.
        /// </summary>
        private static void CalliAddXmlElement(
            ref int p0,
            ref int p1,
            ref int p2,
            string p3,
            Dictionary<string,object> p4,
            string p5)
        {
            p1 = 0;
            return;
        }

        /// <summary>
        /// Derives a code in p0 from whether the shared static pyRuntimeInfo is set. Neither the
        /// ref dictionary p3 nor outDict is written, and the returned dictionary is null.
        /// </summary>
        private static Dictionary<string,object> IIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGSgetArgumentType(
            ref int p0,
            ref int p1,
            ref int p2,
            ref Dictionary<string,object> p3,
            ref object outDict)
        {
            int result;
            
            // A missing runtime description maps to 0 and a present one to 1. The helper at
            // NextChannelSinkAssemblyTitleAttribute uses the opposite mapping, so the two must not
            // be swapped.
            if (pyRuntimeInfo == null)
                result = 0;
            else
                result = 1;

            // Multiplying by 1 and adding 4 gives code 4 when pyRuntimeInfo is null and 5 when it
            // is set.
            result = result * 1 + 4;
            p0 = result;

            return default!;
        }

        /// <summary>
        /// Calls the Python object p9 with p5 as its argument and keeps the result in p6.
        /// Python.NET calls on a PyObject need the GIL held, so the caller must already hold it;
        /// that is the GILState passed as p4.
        /// </summary>
        private static bool NumberDecimalSeparatorBuiltinPerformanceMonitoringUsersSid(
                ref int p0,
                ref int p1,
                ref int p2,
                Exception p3,
                ref Py.GILState p4,
                ref PyObject p5,
                ref PyObject p6,
                ref bool p7,
                CodeIDEPythonComponent p8,
                PyObject p9,
                IGH_PreviewArgs p10)
        {
            // PyObject.Invoke with one PyObject passes it as a single positional argument. An
            // exception raised inside Python surfaces here as a PythonException, so p6 and p0 stay
            // unchanged on failure.
            var callResult = p9.Invoke(p5);

            p6 = callResult;
            // A successful call always leads to code 449 and a false return, whatever the Python
            // result is.
            p0 = 449;
            return false;
        }

        /// <summary>
        /// Reads only PythonEngine.IsInitialized to pick the code. The interpolated-string builder
        /// sb, result and p3 are left as they were.
        /// </summary>
        private static void getIsInFixupHolder(
            ref int p0,
            ref int p1,
            ref int p2,
            ref PoprefpopipopigetUsageAllowed p3,
            ref object result,
            ref DefaultInterpolatedStringHandler sb,
            CodeIDEPythonComponent p6)
        {
            // An initialized engine gives 1 * 6 + 569 = 575; an uninitialized one gives 0 * 6 +
            // 569 = 569.
            int p1val = (PythonEngine.IsInitialized ? 1 : 0) * 6 + 569;
            p0 = p1val;
            return;
        }

        /// <summary>
        /// Receives every local used for assembling Python call arguments (reflection types and
        /// method infos, tuples, dicts, the data access object), but only sets p1 to 1 and writes
        /// nothing else.
        /// </summary>
        private static void BootstrapConextGetEnvironmentVariables(
            ref int p0,
            ref int p1,
            ref int p2,
            Exception p3,
            ref object outObj,
            ref List<BothParameters> p5,
            ref List<BothParameters> p6,
            ref object[] p7,
            ref int p8,
            ref int p9,
            ref object p10,
            ref Type p11,
            ref object p12,
            ref MethodInfo p13,
            ref object[] p14,
            ref MethodInfo p15,
            ref object p16,
            ref Type p17,
            ref object p18,
            ref MethodInfo p19,
            ref object[] p20,
            ref Py.GILState p21,
            ref List<PyObject> p22,
            ref PyDict p23,
            ref int p24,
            ref bool p25,
            ref PyTuple p26,
            ref PyObject p27,
            ref PyTuple p28,
            ref int p29,
            ref int p30,
            ref PyObject p31,
            ref PythonException p32,
            ref Exception p33,
            CodeIDEPythonComponent p34,
            IGH_DataAccess p35)
        {
            p1 = 1;
            return;
        }

        /// <summary>
        /// Sets p1 to 4 and p2 to 702 without reading the process, regex, enumerator or strings.
        /// The returned string is null.
        /// </summary>
        private static string CpobjCMSSECTIONIDEVENTSECTION(
            ref int p0,
            ref int p1,
            ref int p2,
            Exception p3,
            ref Process p4,
            ref object p5,
            ref Regex p6,
            ref IEnumerator p7,
            ref string p8,
            ref string p9,
            ref string p10,
            ref string p11,
            ref string p12,
            ref string p13,
            ref IDisposable p14)
        {
            p1 = 4;
            p2 = 702;
            return default!;
        }

        /// <summary>
        /// Publishes an already finished task through p6, then sets p1 = 3 and p2 = 556. The
        /// method's own return value is null, so callers must take the task from p6, not from the
        /// return.
        /// </summary>
        private static Task PersianEraCurrentInfo(
            ref int p0,
            ref int p1,
            ref int p2,
            Exception p3,
            ref object p4,
            ref bool p5,
            ref Task p6,
            CodeIDEPythonComponent p7)
        {
            // Task.CompletedTask is a finished task, so awaiting p6 continues at once without
            // scheduling anything.
            var taskCompleted = Task.CompletedTask;
            p6 = taskCompleted;

            p1 = 3;
            p2 = 556;
            return default!;
        }

        /// <summary>
        /// Stores 339 in p0 and returns false. The GIL state, enumerators and strings are not
        /// touched.
        /// </summary>
        private static bool setPositionReadBufferAsyncd(
            ref int p0,
            ref int p1,
            ref int p2,
            Exception p3,
            ref string p4,
            ref string p5,
            ref HashSet<string> p6,
            ref Py.GILState p7,
            ref object p8,
            ref object p9,
            ref object p10,
            ref object p11,
            ref IEnumerator p12,
            ref object p13,
            ref IEnumerator p14,
            ref object p15,
            ref string p16,
            ref IDisposable p17,
            ref int p18,
            ref string p19,
            ref bool p20,
            ref string p21,
            CodeIDEPythonComponent p22)
        {
            p0 = 339;
            return false;
        }

        /// <summary>
        /// Converts one element of a Python list to a managed value of itemType, appends it to
        /// parsedArgsTemp, then advances the enumerator to choose the next code. The caller must
        /// have had MoveNext return true before this runs, because Current is read first. The
        /// enumerator is a struct passed by ref, so MoveNext advances the caller's copy; a by-value
        /// copy would keep returning the same element.
        /// </summary>
        private static void SyncIListLease(
            ref int argIndex,
            ref int stackHeight,
            ref int maxStackHeight,
            Exception exception,
            ref List<PyObject> argsRaw,
            ref List<object?> parsedArgs,
            ref Type? itemType,
            ref List<object?> parsedArgsTemp,
            ref List<PyObject>.Enumerator enumerator,
            ref object? currentItem,
            ref object? paramInstance,
            PyObject pyArg,
            IGH_DataAccess da,
            int paramIndex)
        {
            // AsManagedObject converts through Python.NET into itemType, and a value that cannot
            // be converted throws before anything is added. The null-forgiving operator performs
            // no check, so itemType must already be set.
            object? parsedArg = enumerator.Current.AsManagedObject(itemType!);

            // currentItem also holds the last converted value, so the caller can still see it
            // after this step.
            currentItem = parsedArg;
            parsedArgsTemp.Add(currentItem);

            // If another element follows, the code is 1 * -2 + 318 = 316; at the end of the list
            // it is 0 * -2 + 318 = 318. The code goes into argIndex, which is the first ref int.
            // Example: a two-item list yields 316 after the first item and 318 after the second.
            int tempVal1 = (enumerator.MoveNext() ? 1 : 0) * -2 + 318;
            argIndex = tempVal1;
        }

        /// <summary>
        /// Releases the handle held in ApartmentStateRegisteredWaitHandleSafe and clears it along
        /// with two related fields. If there is no handle, it only reports 478 in p0.
        /// </summary>
        private static void UmAlQuraEraEventCommand(
           ref int p0,
           ref int p1,
           ref int p2,
           CodeIDEPythonComponent p3)
        {
            // The field is read once into a local, so the null test and the Dispose call act on
            // the same object.
            var instance = p3.ApartmentStateRegisteredWaitHandleSafe;
            if (instance is null)
            {
                p0 = 478;
                return;
            }

            // Dispose runs while the object is still referenced. Clearing all three fields
            // afterwards leaves them consistently empty, and any later call takes the null branch
            // and reports 478.
            instance.Dispose();
            p3.setProviderNameFDefaultCollelem = null;
            p3.IsInstanceOfTypesetCreate = null;
            p3.ApartmentStateRegisteredWaitHandleSafe = null;
            // On the disposal path p1 becomes 0 and p0 keeps the caller's value.
            p1 = 0;
            return;
        }

        /// <summary>
        /// Chooses between two codes from whether p6 holds a Python object. The bounding boxes, GIL
        /// state and other PyObjects are not read or written here.
        /// </summary>
        private static bool NoNamegetDigestMethod(
           ref int p0,
           ref int p1,
           ref int p2,
           Exception p3,
           ref PyObject p4,
           ref Py.GILState p5,
           ref PyObject p6,
           ref object p7,
           ref BoundingBox p8,
           ref object p9,
           ref bool p10,
           ref BoundingBox p11,
           CodeIDEPythonComponent p12)
        {
            int val1;

            if (p6 is not null)
                val1 = 0;
            else
                val1 = 1;

            // A non-null p6 gives 0 * 1 + 434 = 434; a null p6 gives 435. The method returns false
            // in both cases.
            int result = val1 * 1 + 434;
            p0 = result;

            return false;
        }

        /// <summary>
        /// Tests whether the instance field
        /// ToUnixTimeMillisecondsIIDIEnumSTOREDEPLOYMENTMETADATAPROPERTY is set: null gives 541 and
        /// set gives 542. The runtime description p4 is not read.
        /// </summary>
        private static bool PARAMFLAGFOPTBinary(ref int p0, ref int p1, ref int p2, CodeIDEPythonComponent p3, PyRuntimeInfo p4)
        {
            var tempObj = p3.ToUnixTimeMillisecondsIIDIEnumSTOREDEPLOYMENTMETADATAPROPERTY;
            int tempResult1;

            if (tempObj == null)
                tempResult1 = 0;
            else
                tempResult1 = 1;

            int result = tempResult1 * 1 + 541;
            p0 = result;

            return false;
        }

        /// <summary>
        /// Creates and registers one output parameter for the entry at index p11 of
        /// XmlTypeNameFileSystemEnumerableFactory, then advances the counters. The caller loops on
        /// the resulting code. p12 must be a concrete IGH_Param type with a public parameterless
        /// constructor, and p11 must be a valid index into the list on entry.
        /// </summary>
        private static void EnableEventsCMSTIMEUNITTYPEWEEKS(
            ref int p0,
            ref int p1,
            ref int p2,
            ref List<BothParameters> p3,
            ref List<BothParameters> p4,
            ref int p5,
            ref int p6,
            ref Type p7,
            ref IGH_Param p8,
            ref IGH_Param p9,
            ref int p10,
            ref int p11,
            ref Type p12,
            ref IGH_Param p13,
            ref IGH_Param p14,
            ref object p15,
            CodeIDEPythonComponent p16)
        {
            // Activator.CreateInstance throws if p12 has no public parameterless constructor, and
            // the cast throws if the type does not implement IGH_Param. Either way nothing is
            // registered.
            var param = (IGH_Param)Activator.CreateInstance(p12)!;
            p14 = param;

            // Both Name and NickName take the entry's Name, so the two labels match.
            p14.Name = p16.XmlTypeNameFileSystemEnumerableFactory[p11].Name;
            p14.NickName = p16.XmlTypeNameFileSystemEnumerableFactory[p11].Name;
            p14.Description = p16.XmlTypeNameFileSystemEnumerableFactory[p11].Description;
            // Access is copied from the entry, which decides whether Grasshopper treats the output
            // as an item, a list or a tree.
            p14.Access = p16.XmlTypeNameFileSystemEnumerableFactory[p11].Access;

            // RegisterOutputParam appends to the component's outputs, so the order of calls sets
            // the output order.
            p16.Params.RegisterOutputParam(p14);

            // p10 counts the outputs registered so far and p11 is the position in the parameter
            // list. Both move by one on each call.
            int newValue = p10 + 1;
            p10 = newValue;

            newValue = p11 + 1;
            p11 = newValue;

            // While entries remain, the code is 1 * -9 + 224 = 215; after the last one it is 224.
            // Example: with three entries, the third call makes p11 = 3, and 3 < 3 is false, so
            // the code is 224.
            int newValue1 = (p11 < p16.XmlTypeNameFileSystemEnumerableFactory.Count ? 1 : 0) * -9 + 224;
            p0 = newValue1;
            return;
        }

        /// <summary>
        /// Tests the candidate runtime p9 with TakeOwnershipTypeEntry, which also fills p10 through
        /// its out parameter. The returned list is null.
        /// </summary>
        private static List<CodeIDEPythonComponent.PyRuntimeInfo> GetResourceStringASCII(
            ref int p0,
            ref int p1,
            ref int p2,
            Exception p3,
            ref bool p4,
            ref List<PyRuntimeInfo> p5,
            ref List<string>.Enumerator p6,
            ref string p7,
            ref string p8,
            ref PyRuntimeInfo p9,
            ref string p10,
            CodeIDEPythonComponent p11)
        {
            int binResult;

            if (TakeOwnershipTypeEntry(p9, out p10))
                binResult = 0;
            else
                binResult = 1;

            // A passing check gives 0 * 1 + 585 = 585 and a failing one gives 586. p10 is written
            // in both cases because out parameters are always assigned.
            int finalResult = binResult * 1 + 585;
            p0 = finalResult;

            return default!;
        }

        /// <summary>
        /// Moves the current element of p14 into p15, then picks a code from whether the static
        /// field setUriKnownAce.NopIsGenericMethodDefinition is already populated.
        /// </summary>
        private static bool getIsCancellationRequestedaddUnobservedTaskException(
               ref int p0,
               ref int p1,
               ref int p2,
               Exception p3,
               ref string p4,
               ref string p5,
               ref HashSet<string> p6,
               ref Py.GILState p7,
               ref object p8,
               ref object p9,
               ref object p10,
               ref object p11,
               ref IEnumerator p12,
               ref object p13,
               ref IEnumerator p14,
               ref object p15,
               ref string p16,
               ref IDisposable p17,
               ref int p18,
               ref string p19,
               ref bool p20,
               ref string p21,
               CodeIDEPythonComponent p22)
        {
            // IEnumerator.Current is only meaningful after MoveNext has returned true, so this
            // step must follow a successful advance of p14.
            object current = p14.Current;
            p15 = current;

            int resultInt;

            if (CodeIDEPythonComponent.setUriKnownAce.NopIsGenericMethodDefinition == null)
                resultInt = 0;
            else
                resultInt = 1;

            // An unset static field gives 354 and a set one gives 355.
            int finalResultInt = resultInt * 1 + 354;
            p0 = finalResultInt;

            return false;
        }

        /// <summary>
        /// Sets p1 to 0. The strings and flag are not read or written.
        /// </summary>
        private static void MarshalNativeToManagedgetActivityOptions(
            ref int p0,
            ref int p1,
            ref int p2,
            ref string p3,
            ref bool p4,
            ref string p5,
            CodeIDEPythonComponent p6)
        {
            p1 = 0;
            return;
        }

        /// <summary>
        /// Starts the component's task from IsMetricCreateEphemeralKey and keeps it in p4 so later
        /// steps can wait on it. This method has no return value, so p4 is the only way to reach
        /// the task.
        /// </summary>
        private static void GenerateGuidForTypeEXCEPINFO(
            ref int p0,
            ref int p1,
            ref int p2,
            Exception p3,
            ref Task p4,
            ref object p5,
            ref TaskAwaiter p6,
            ref Py.GILState p7,
            ref Exception p8,
            ref Exception p9,
            ref string p10,
            CodeIDEPythonComponent p11)
        {
            // The task may already have finished when it comes back. IsCompleted detects that case
            // so it can be handled without waiting.
            var checkSubcodeResult = p11.IsMetricCreateEphemeralKey();
            p4 = checkSubcodeResult;

            // A finished task gives 1 * 1 + 229 = 230 and a pending one gives 229.
            int exitStatus = (p4.IsCompleted ? 1 : 0) * 1 + 229;
            p0 = exitStatus;
        }

        /// <summary>
        /// Picks a code from the shared static pyRuntimeInfo: present gives 385 and absent gives
        /// 386. The processes, tasks and strings are untouched, and the returned string is null.
        /// </summary>
        private static string NextChannelSinkAssemblyTitleAttribute(
            ref int p0,
            ref int p1,
            ref int p2,
            ref object p3,
            ref string p4,
            ref Process p5,
            ref Process p6,
            ref Task<string> p7,
            ref Task<string> p8,
            ref string p9,
            ref string p10,
            CodeIDEPythonComponent p11)
        {
            int outResult;
            if (pyRuntimeInfo != null)
                outResult = 0;
            else
                outResult = 1;

            int finalResult = outResult * 1 + 385;
            p0 = finalResult;

            return default!;
        }

        /// <summary>
        /// Disposes the process p4 and sets p1 = 3. p4 must not be null, since calling Dispose
        /// through a null reference throws a NullReferenceException.
        /// </summary>
        private static string AddChannelFromOADate(
           ref int p0,
           ref int p1,
           ref int p2,
           Exception p3,
           ref Process p4,
           ref object p5,
           ref Regex p6,
           ref IEnumerator p7,
           ref string p8,
           ref string p9,
           ref string p10,
           ref IDisposable p11)
        {
            p4.Dispose();
            p1 = 3;

            return default!;
        }

        /// <summary>
        /// Sets p1 to 0. The strings and flag keep the caller's values.
        /// </summary>
        private static void RightToLeftIsolategetSHA(
           ref int p0,
           ref int p1,
           ref int p2,
           ref string p3,
           ref bool p4,
           ref string p5,
           CodeIDEPythonComponent p6)
        {
            p1 = 0;
            return;
        }

        /// <summary>
        /// Takes the same message-handling locals as ValidKeySizeGenericSecurityDescriptor, but
        /// only sets p1 to 3 and returns a null list.
        /// </summary>
        private static List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> GetCultureInfoEnsureSufficientExecutionStack
        (ref int p0,
         ref int p1,
         ref int p2,
         Exception p3,
         ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> p4,
         ref string p5,
         ref string[] p6,
         ref object p7,
         ref string p8,
         ref Py.GILState p9,
         ref object outException,
         ref object context,
         ref object frame,
         ref IEnumerator pyStatement,
         ref object traceback,
         ref object type,
         ref string pyMessage,
         ref Dictionary<string, (string Level, string Message)> levelMap,
         ref Regex levelPrefix,
         ref IEnumerator enumerator,
         ref string? currentLine,
         ref string level,
         ref string messageText,
         ref IDisposable disposable,
         ref Dictionary<string, (string Level, string Message)> levelMap2,
         ref bool hasSeverityInfo,
         ref string[] parts,
         ref int index,
         ref string originalText,
         ref Match levelMatch,
         ref int p26,
         ref int p27,
         ref int p28,
         ref int p29,
         ref object p30,
         ref string p31,
         ref string p32,
         ref bool anySuccess,
         ref string attributeValue,
         ref string upperMessage,
         ref List<string> keywords,
         ref object outPyObject,
         ref object contextPyObject,
         ref object framePyObject,
         ref object typePyObject,
         ref List<string> pyMessages,
         ref object outPyObject2,
         ref object contextPyObject2,
         ref IEnumerator pyStatementEnumerator,
         ref object framePyObject2,
         ref int p47,
         ref string result,
         ref bool flag,
         ref string fileName,
         CodeIDEPythonComponent p53)
        {
            p1 = 3;
            return default!;
        }

        /// <summary>
        /// Extracts the file-name part of the path p11 into p6, then picks a code from the flag p5.
        /// </summary>
        private static List<string> PrimarySidIsConstructedGenericType(
            ref int p0,
            ref int p1,
            ref int p2,
            Exception p3,
            ref List<string> p4,
            ref bool p5,
            ref string p6,
            ref object p7,
            ref IEnumerator<string> p8,
            ref string p9,
            ref string p10,
            ref string p11)
        {
            // Path.GetFileName keeps the text after the last directory separator:
            // "scripts/tool.py" becomes "tool.py". A null path yields null.
            var fileName = Path.GetFileName(p11);
            p6 = fileName;

            // A true p5 gives 1 * 3 + 713 = 716 and a false one gives 713. The returned list is
            // null.
            int resultInt = (p5 ? 1 : 0) * 3 + 713;
            p0 = resultInt;

            return default!;
        }

        /// <summary>
        /// Sets p1 to 0. The hash set and string are not touched.
        /// </summary>
        private static void SafeBufferChannelDataStore(
            ref int p0,
            ref int p1,
            ref int p2,
            ref int p3,
            ref string p4,
            HashSet<string> p5)
        {
            p1 = 0;
            return;
        }

        /// <summary>
        /// Copies the string p8 into p10, then sets p1 = 5 and p2 = 642. The returned string is
        /// null.
        /// </summary>
        private static string UnauthenticatedPrincipalgetInheritedObjectType(
            ref int p0,
            ref int p1,
            ref int p2,
            Exception p3,
            ref Process p4,
            ref object p5,
            ref Regex p6,
            ref IEnumerator p7,
            ref string p8,
            ref string p9,
            ref string p10,
            ref IDisposable p11)
        {
            var current = p8;
            p10 = current;
            p1 = 5;
            p2 = 642;

            return default!;
        }

        /// <summary>
        /// Stores 307 in p0 without advancing the enumerator of (level, message) pairs or changing
        /// p5.
        /// </summary>
        private static void CursorSizeMdFieldInfo(
            ref int p0,
            ref int p1,
            ref int p2,
            Exception p3,
            ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator p4,
            ref Tuple<GH_RuntimeMessageLevel, string> p5,
            CodeIDEPythonComponent p6)
        {
            p0 = 307;
            return;
        }

        /// <summary>
        /// Stores 203 in p0 and leaves the parameter lists, counters and types as they were.
        /// </summary>
        private static void UnsafeOnCompletedgetCatchType(
            ref int p0,
            ref int p1,
            ref int p2,
            ref List<BothParameters> p3,
            ref List<BothParameters> p4,
            ref int p5,
            ref int p6,
            ref Type p7,
            ref IGH_Param p8,
            ref IGH_Param p9,
            ref int p10,
            ref int p11,
            ref Type p12,
            ref IGH_Param p13,
            ref IGH_Param p14,
            ref object p15,
            CodeIDEPythonComponent p16)
        {
            p0 = 203;
            return;
        }

        /// <summary>
        /// Takes the current element of pyStatement as the traceback value, then picks a code from
        /// the static field getIsSingleByteCheckId.UnmappedIdentitiesApplicationTrustCollection.
        /// </summary>
        private static List<BothParameters> getMaxSupportedDateTimeForEach(
            ref int p0,
            ref int p1,
            ref int p2,
            Exception p3,
            ref List<BothParameters> p4,
            ref string p5,
            ref string[] p6,
            ref object p7,
            ref string p8,
            ref Py.GILState p9,
            ref object outException,
            ref object context,
            ref object frame,
            ref IEnumerator pyStatement,
            ref object traceback,
            ref object type,
            ref string pyMessage,
            ref Dictionary<string, (string Level, string Message)> levelMap,
            ref Regex levelPrefix,
            ref IEnumerator enumerator,
            ref string? currentLine,
            ref string level,
            ref string messageText,
            ref IDisposable disposable,
            ref Dictionary<string, (string Level, string Message)> levelMap2,
            ref bool hasSeverityInfo,
            ref string[] parts,
            ref int index,
            ref string originalText,
            ref Match levelMatch,
            ref int p26,
            ref int p27,
            ref int p28,
            ref int p29,
            ref object p30,
            ref string p31,
            ref string p32,
            ref bool anySuccess,
            ref string attributeValue,
            ref string upperMessage,
            ref List<string> keywords,
            ref object outPyObject,
            ref object contextPyObject,
            ref object framePyObject,
            ref object typePyObject,
            ref List<string> pyMessages,
            ref object outPyObject2,
            ref object contextPyObject2,
            ref IEnumerator pyStatementEnumerator,
            ref object framePyObject2,
            ref int p47,
            ref string result,
            ref bool flag,
            ref string fileName,
            CodeIDEPythonComponent p53)
        {
            // pyStatement must already have been advanced with MoveNext returning true; otherwise
            // Current is not a valid element.
            var valueObj = pyStatement.Current;
            traceback = valueObj;
            
            int binResult;
            if (CodeIDEPythonComponent.getIsSingleByteCheckId.UnmappedIdentitiesApplicationTrustCollection == null)
                binResult = 0;
            else
                binResult = 1;

            // An unset static field gives 62 and a set one gives 63. The returned list is null.
            int resultInt = binResult * 1 + 62;
            p0 = resultInt;

            return default!;
        }

        /// <summary>
        /// Sets p1 to 3 and returns a null list. None of the message-handling locals change.
        /// </summary>
        private static List<BothParameters> EndGetResponseIUnknownConstantAttribute(
            ref int p0,
            ref int p1,
            ref int p2,
            Exception p3,
            ref List<BothParameters> p4,
            ref string p5,
            ref string[] p6,
            ref object p7,
            ref string p8,
            ref Py.GILState p9,
            ref object outException,
            ref object context,
            ref object frame,
            ref IEnumerator pyStatement,
            ref object traceback,
            ref object type,
            ref string pyMessage,
            ref Dictionary<string, (string Level, string Message)> levelMap,
            ref Regex levelPrefix,
            ref IEnumerator enumerator,
            ref string? currentLine,
            ref string level,
            ref string messageText,
            ref IDisposable disposable,
            ref Dictionary<string, (string Level, string Message)> levelMap2,
            ref bool hasSeverityInfo,
            ref string[] parts,
            ref int index,
            ref string originalText,
            ref Match levelMatch,
            ref int p26,
            ref int p27,
            ref int p28,
            ref int p29,
            ref object p30,
            ref string p31,
            ref string p32,
            ref bool anySuccess,
            ref string attributeValue,
            ref string upperMessage,
            ref List<string> keywords,
            ref object outPyObject,
            ref object contextPyObject,
            ref object framePyObject,
            ref object typePyObject,
            ref List<string> pyMessages,
            ref object outPyObject2,
            ref object contextPyObject2,
            ref IEnumerator pyStatementEnumerator,
            ref object framePyObject2,
            ref int p47,
            ref string result,
            ref bool flag,
            ref string fileName,
            CodeIDEPythonComponent p53)
        {
            p1 = 3;
            return default!;
        }

        /// <summary>
        /// Picks a code from the static field setUriKnownAce.GetRealProxyNoError: null gives 362
        /// and set gives 363. The method returns false.
        /// </summary>
        private static bool AttributesgetHeaderName(
            ref int p0,
            ref int p1,
            ref int p2,
            Exception p3,
            ref string p4,
            ref string p5,
            ref HashSet<string> p6,
            ref Py.GILState p7,
            ref object p8,
            ref object p9,
            ref object p10,
            ref object p11,
            ref IEnumerator p12,
            ref object p13,
            ref IEnumerator p14,
            ref object p15,
            ref string p16,
            ref IDisposable p17,
            ref int p18,
            ref string p19,
            ref bool p20,
            ref string p21,
            CodeIDEPythonComponent p22)
        {
            int proxyResult;
            if (CodeIDEPythonComponent.setUriKnownAce.GetRealProxyNoError == null)
                proxyResult = 0;
            else
                proxyResult = 1;

            int flag1 = proxyResult * 1 + 362;
            p0 = flag1;

            return false;
        }

        /// <summary>
        /// Takes the directory part of the path p8 into p10 and branches on whether one exists. The
        /// returned string is null.
        /// </summary>
        private static string EvidenceAllFiles(
            ref int p0,
            ref int p1,
            ref int p2,
            Exception p3,
            ref Process p4,
            ref object p5,
            ref Regex p6,
            ref IEnumerator p7,
            ref string p8,
            ref string p9,
            ref string p10,
            ref string p11,
            ref string p12,
            ref string p13,
            ref IDisposable p14)
        {
            // Path.GetDirectoryName("C:\\tmp\\run.py") gives "C:\\tmp". A bare file name gives an
            // empty string, and a root path or null gives null.
            string? directoryName = Path.GetDirectoryName(p8);
            // The null-forgiving operator performs no check, so p10 can hold null. The test below
            // relies on that.
            p10 = directoryName!;

            int resultInt;
            if (p10 != null)
                resultInt = 0;
            else
                resultInt = 1;

            // A directory gives 0 * 4 + 689 = 689; a null result gives 1 * 4 + 689 = 693. An empty
            // string counts as a directory here.
            int resultFlag = resultInt * 4 + 689;
            p0 = resultFlag;

            return default!;
        }

        /// <summary>
        /// Advances p14 and encodes the result: another element gives 1 * -4 + 357 = 353, and the
        /// end of the sequence gives 357.
        /// </summary>
        private static bool RefreshedStsfld(
           ref int p0,
           ref int p1,
           ref int p2,
           Exception p3,
           ref string p4,
           ref string p5,
           ref HashSet<string> p6,
           ref Py.GILState p7,
           ref object p8,
           ref object p9,
           ref object p10,
           ref object p11,
           ref IEnumerator p12,
           ref object p13,
           ref IEnumerator p14,
           ref object p15,
           ref string p16,
           ref IDisposable p17,
           ref int p18,
           ref string p19,
           ref bool p20,
           ref string p21,
           CodeIDEPythonComponent p22)
        {
            int moveResult = (p14.MoveNext() ? 1 : 0) * -4 + 357;

            p0 = moveResult;

            return false;
        }

        /// <summary>
        /// Picks a code from whether the list ISerializationRootObjectFHidden has any items. p3 is
        /// not read.
        /// </summary>
        private static void PropSetLetterNumber(
            ref int p0,
            ref int p1,
            ref int p2,
            ref object p3,
            CodeIDEPythonComponent p4)
        {
            // count is only a 0/1 flag for emptiness, not the real item count.
            int count = p4.ISerializationRootObjectFHidden.Count > 0 ? 1 : 0;

            // (count - 1) * -1 flips the flag. A non-empty list gives 0 * 2 + 35 = 35; an empty
            // list gives 1 * 2 + 35 = 37.
            int swap = ((count + -1) * -1) * 2 + 35;

            p0 = swap;

            return;
        }

        /// <summary>
        /// Sets p1 to 4 and returns false, the default bool. The enumerator and hash set are not
        /// advanced or changed.
        /// </summary>
        private static bool RequestingAssemblyRegistryInternalCheck(
            ref int p0,
            ref int p1,
            ref int p2,
            Exception p3,
            ref string p4,
            ref object p5,
            ref HashSet<string> p6,
            ref src.DSACspObjectIOException.BgeUnSystemDefinedImpl p7,
            ref IEnumerator<string> p8,
            ref string? p9,
            ref string p10,
            ref bool p11,
            CodeIDEPythonComponent p12)
        {
            p1 = 4;

            return default!;
        }

        /// <summary>
        /// Stores 137 in p0 and returns a null list.
        /// </summary>
        private static List<BothParameters> DefineLPArraygetDynamicMethod(
            ref int p0,
            ref int p1,
            ref int p2,
            Exception p3,
            ref List<BothParameters> p4,
            ref string p5,
            ref string[] p6,
            ref object p7,
            ref string p8,
            ref Py.GILState p9,
            ref object outException,
            ref object context,
            ref object frame,
            ref IEnumerator pyStatement,
            ref object traceback,
            ref object type,
            ref string pyMessage,
            ref Dictionary<string, (string Level, string Message)> levelMap,
            ref Regex levelPrefix,
            ref IEnumerator enumerator,
            ref string? currentLine,
            ref string level,
            ref string messageText,
            ref IDisposable disposable,
            ref Dictionary<string, (string Level, string Message)> levelMap2,
            ref bool hasSeverityInfo,
            ref string[] parts,
            ref int index,
            ref string originalText,
            ref Match levelMatch,
            ref int p26,
            ref int p27,
            ref int p28,
            ref int p29,
            ref object p30,
            ref string p31,
            ref string p32,
            ref bool anySuccess,
            ref string attributeValue,
            ref string upperMessage,
            ref List<string> keywords,
            ref object outPyObject,
            ref object contextPyObject,
            ref object framePyObject,
            ref object typePyObject,
            ref List<string> pyMessages,
            ref object outPyObject2,
            ref object contextPyObject2,
            ref IEnumerator pyStatementEnumerator,
            ref object framePyObject2,
            ref int p47,
            ref string result,
            ref bool flag,
            ref string fileName,
            CodeIDEPythonComponent p53)
        {
            p0 = 137;
            return default!;
        }

        /// <summary>
        /// Clears the same three handle fields as UmAlQuraEraEventCommand, but without calling
        /// Dispose on the handle, and sets p1 = 0.
        /// </summary>
        private static void RSACryptoServiceProviderStrongNamePublicKeyBlob(
        ref int p0,
        ref int p1,
        ref int p2,
        Exception p3,
        ref Py.GILState e,
        CodeIDEPythonComponent p5)
        {
            p5.setProviderNameFDefaultCollelem = null;
            p5.IsInstanceOfTypesetCreate = null;
            p5.ApartmentStateRegisteredWaitHandleSafe = null;
            p1 = 0;
            return;
        }

        /// <summary>
        /// Checks whether the file path p12 exists and clears p13 first. The returned runtime
        /// description is null.
        /// </summary>
        private static PyRuntimeInfo getFrameworkDescriptiongetApplicationTrustManager(
           ref int p0,
           ref int p1,
           ref int p2,
           Exception p3,
           ref object p4,
           ref Process p5,
           ref string p6,
           ref string p7,
           ref DefaultInterpolatedStringHandler p8,
           ref PyRuntimeInfo p9,
           ref string[] p10,
           ref PyRuntimeInfo p11,
           ref string p12,
           ref string p13,
           ref Exception p14,
           ref string p15,
           string p16,
           bool p17,
           bool p18)
        {
            // p13 is reset to null here, so after this step it never keeps a value from a previous
            // pass.
            string executable = null!;
            p13 = executable;

            int existResult;
            // File.Exists returns false instead of throwing for null, empty or malformed paths and
            // for paths the process cannot access. All of these take the missing branch.
            if (File.Exists(p12))
                existResult = 0;
            else
                existResult = 1;

            // An existing file gives 774 and a missing one gives 775.
            int resultFlag = existResult * 1 + 774;
            p0 = resultFlag;

            return default!;
        }

        /// <summary>
        /// Sets p1 to 6 and p2 to 674, leaves the lists and enumerators alone, and returns a null
        /// string.
        /// </summary>
        private static string InTypeVariableCountFlagArgumentOutOfRangeIndex(
            ref int p0,
            ref int p1,
            ref int p2,
            Exception p3,
            ref List<string> p4,
            ref string p5,
            ref string p6,
            ref object p7,
            ref string p8,
            ref List<string>.Enumerator p9,
            ref string p10,
            ref string[] p11,
            ref int p12,
            ref string p13,
            ref IEnumerator<string> p14,
            ref string p15,
            ref IEnumerator<string> p16,
            ref string p17,
            ref string p18)
        {
            p1 = 6;
            p2 = 674;

            return default!;
        }

        /// <summary>
        /// Returns the runtime description the caller placed in p9 and sets p1 = 0. It is the only
        /// helper here whose return value is one of its inputs handed back.
        /// </summary>
        private static PyRuntimeInfo ReadLinesIteratorIWindowClassEntry(
            ref int p0,
            ref int p1,
            ref int p2,
            Exception p3,
            ref object p4,
            ref Process p5,
            ref string p6,
            ref string p7,
            ref DefaultInterpolatedStringHandler p8,
            ref PyRuntimeInfo p9,
            ref string[] p10,
            ref PyRuntimeInfo p11,
            ref string p12,
            ref string p13,
            ref Exception p14,
            ref string p15,
            string p16,
            bool p17,
            bool p18)
        {
            PyRuntimeInfo result1 = p9;
            p1 = 0;
            return result1;
        }

        /// <summary>
        /// Re-parses the script's parameter declarations into the shared list, splits it into two
        /// filtered lists p3 and p4, and sets p0 = 200.
        /// </summary>
        private static void EtwSessionSetCreationTimeUtc(
            ref int p0,
            ref int p1,
            ref int p2,
            ref List<BothParameters> p3,
            ref List<BothParameters> p4,
            ref int p5,
            ref int p6,
            ref Type p7,
            ref IGH_Param p8,
            ref IGH_Param p9,
            ref int p10,
            ref int p11,
            ref Type p12,
            ref IGH_Param p13,
            ref IGH_Param p14,
            ref object p15,
            CodeIDEPythonComponent p16)
        {
            // The shared list is replaced. The registration step in
            // EnableEventsCMSTIMEUNITTYPEWEEKS reads it by index, so this must run before that
            // step.
            p16.XmlTypeNameFileSystemEnumerableFactory = p16.ParseScriptParams();
            // Each static predicate is applied separately over the whole list, and ToList makes
            // new lists. Later changes to the shared list therefore do not show up in p3 or p4.
            p3 = p16.XmlTypeNameFileSystemEnumerableFactory.Where(ReplacementFallbackSafeViewOfFileHandle.SerializationSetValueNativeRegister.RecursivesetScope).ToList();
            p4 = p16.XmlTypeNameFileSystemEnumerableFactory.Where(ReplacementFallbackSafeViewOfFileHandle.SerializationSetValueNativeRegister.VTERRORAlgorithmId).ToList();
            p0 = 200;
            return;
        }

        /// <summary>
        /// Sets p1 to 6 and p2 to 681 without touching the lists, enumerators or strings, and
        /// returns a null string.
        /// </summary>
        private static string CallConvThiscallIdentityAuthority(
           ref int p0,
           ref int p1,
           ref int p2,
           Exception p3,
           ref List<string> p4,
           ref string p5,
           ref string p6,
           ref object p7,
           ref string p8,
           ref List<string>.Enumerator p9,
           ref string p10,
           ref string[] p11,
           ref int p12,
           ref string p13,
           ref IEnumerator<string> p14,
           ref string p15,
           ref IEnumerator<string> p16,
           ref string p17,
           ref string p18)
        {
            p1 = 6;
            p2 = 681;

            return default!;
        }

        /// <summary>
        /// Sets p1 to 1. The GIL state and the component's fields are left as they are.
        /// </summary>
        private static void ReplacementCulturesgetAssertion(
            ref int p0,
            ref int p1,
            ref int p2,
            Exception p3,
            ref Py.GILState e,
            CodeIDEPythonComponent p5)
        {
            p1 = 1;
            return;
        }
    }
}
