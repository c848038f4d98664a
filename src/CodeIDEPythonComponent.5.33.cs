/*
 * Holds static step methods for the Python component. Each takes its working state through ref
 * parameters, performs one small action and writes at least one of its leading ref integers; each
 * returns null, false or nothing. The actions include marking Python ready for the current solve,
 * collecting regex match groups into a name-to-(type, value) dictionary, copying metadata from
 * IsCanceledMachine entries onto output parameters, reading Grasshopper inputs, taking and
 * releasing the Python GIL, disposing enumerators and filling PyRuntimeInfo paths. Many of the
 * written integers are built as (condition ? 1 : 0) * k + b, which gives b + k when the condition
 * holds and b when it does not. The returned values carry no data, so results travel only through
 * the ref parameters and the fields each step writes.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Python.Runtime;
using Rhino;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using UCOMIReflectMemberAccessMask = GhostWriter.getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask;

namespace GhostWriter
{

    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Sets the static pythonReadyThisSolve flag and picks the next integer. None of the other
        /// ref arguments are read or written.
        /// </summary>
        static void MessageSmugglerVTBLOB(ref int result, ref int num, ref int num2, Exception obj, ref Task val5, ref object obj3, ref TaskAwaiter val8, ref Py.GILState val9, ref Exception ex, ref Exception exception, ref string path, CodeIDEPythonComponent d__)
        {
            pythonReadyThisSolve = true;
            // A null TwoLetterISOLanguageNameTypeEntry gives 1 * 1 + 233 = 234, and any other
            // value gives 233.
            result = ((TwoLetterISOLanguageNameTypeEntry == null) ? 1 : 0) * 1 + 233;
        }

        /// <summary>
        /// Reads one entry of lines and chooses between two values depending on whether dict2 holds
        /// any entries.
        /// </summary>
        private static List<UCOMIReflectMemberAccessMask> IsAutoClassIMPLTYPEFLAGFRESTRICTED(ref int result, ref int position, ref int state, Exception e, ref List<UCOMIReflectMemberAccessMask> coinRefData, ref string scriptCode, ref string[] v, ref object value, ref string body, ref Py.GILState val, ref object obj4, ref object obj5, ref object obj6, ref IEnumerator enumerator, ref object obj7, ref object obj8, ref string line, ref Dictionary<string, ValueTuple<string, string>> dict, ref Regex val20, ref IEnumerator enumerator2, ref string obj9, ref string name, ref string type, ref IDisposable obj13, ref Dictionary<string, ValueTuple<string, string>> dict2, ref bool flag, ref string[] values, ref int num6, ref string value2, ref Match match, ref int num8, ref int num9, ref int num10, ref int num7, ref object obj15, ref string expr, ref string filtered, ref bool processed, ref string scriptCode2, ref string body2, ref List<string> lines, ref object obj20, ref object obj21, ref object obj22, ref object obj23, ref List<string> filteredLines, ref object obj24, ref object obj25, ref IEnumerator enumerator3, ref object obj26, ref int num, ref string value3, ref bool flag2, ref string a2, CodeIDEPythonComponent cIDEPythonComponent)
        {
            // num is used directly as the list index, so a value outside 0..lines.Count-1 throws
            // ArgumentOutOfRangeException.
            string item2 = lines[num];
            value3 = item2;
            // With dict2 non-empty: (1 - 1) * -1 * 2 + 185 = 185. With dict2 empty: (0 - 1) * -1 *
            // 2 + 185 = 187.
            result = (((dict2.Count > 0) ? 1 : 0) - 1) * -1 * 2 + 185;
            return null;
        }

        /// <summary>
        /// Writes only num; result, num2 and every other argument keep the values they came in
        /// with.
        /// </summary>
        private static void LUNARETOCHNgetSecurityIdentifier(ref int result, ref int num, ref int num2, Exception e, ref string text, ref string text2, ref Py.GILState val, ref object obj, ref object obj2, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception ex, CodeIDEPythonComponent cIDEPythonComponent)
        {
            num = 1;
        }

        /// <summary>
        /// Branches on whether the Python.NET engine has been started. The bool it returns is
        /// always false and does not reflect that check.
        /// </summary>
        private static bool ObjectCloneHelperGetSourceStartEnd(ref int result, ref int num, ref int num2, Exception e, ref string text, ref string text2, ref HashSet<string> hashSet, ref Py.GILState val, ref object obj1, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator, ref object obj5, ref IEnumerator enumerator2, ref object obj6, ref string text3, ref IDisposable iDisposable, ref int index, ref string text4, ref bool flag, ref string text5, CodeIDEPythonComponent cIDEPythonComponent)
        {
            // An initialized engine gives 338, and an uninitialized one gives 337.
            result = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 337;
            return false;
        }

        /// <summary>
        /// Same shape as PrivateImplementationDetailsEnumerator, except that cell receives data
        /// here instead of text5.
        /// </summary>
        private static string CallerResolvedReferencesgetSerializationFormatter(ref int result, ref int position, ref int num, Exception e, ref Process process, ref object value, ref Regex text, ref IEnumerator enumerator, ref string structType, ref string cleanLogicalPath, ref string column, ref string text5, ref string cell, ref string data, ref IDisposable obj13)
        {
            string value2 = data;
            cell = value2;
            // Two integers are written together, and result is left unchanged.
            position = 4;
            num = 648;
            return null;
        }

        /// <summary>
        /// Copies descriptive fields of IsCanceledMachine[num6] onto output parameter num8. Both
        /// indices must be valid; Params.Output is a list, so a bad num8 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static void AmbiguousMatchExceptiongetCurrencyNegativePattern(ref int result, ref int num, ref int num3, ref List<UCOMIReflectMemberAccessMask> coinRefData, ref List<UCOMIReflectMemberAccessMask> scriptCode, ref int num7, ref int num5, ref Type type, ref IGH_Param instance, ref IGH_Param instance2, ref int num8, ref int num6, ref Type type2, ref IGH_Param instance3, ref IGH_Param instance4, ref object obj11, CodeIDEPythonComponent cIDEPythonComponent)
        {
            cIDEPythonComponent.Params.Output[num8].Name = cIDEPythonComponent.IsCanceledMachine[num6].Name;
            // NickName receives the entry's Name, not a separate nickname, so both labels on the
            // output read the same.
            cIDEPythonComponent.Params.Output[num8].NickName = cIDEPythonComponent.IsCanceledMachine[num6].Name;
            cIDEPythonComponent.Params.Output[num8].Description = cIDEPythonComponent.IsCanceledMachine[num6].Description;
            cIDEPythonComponent.Params.Output[num8].Access = cIDEPythonComponent.IsCanceledMachine[num6].Access;
            // Assigns a fixed value with no branch after the copy.
            result = 221;
        }

        /// <summary>
        /// Checks whether the static pyRuntimeInfo already names a Python executable.
        /// </summary>
        private static string setShortTimePatternRNG(ref int result, ref int num, ref int num2, ref object obj, ref string text, ref Process process, ref Process process2, ref Task<string> task, ref Task<string> task2, ref string text2, ref string text3, CodeIDEPythonComponent cIDEPythonComponent)
        {
            // Null, empty and whitespace-only PythonExe all count as missing and give 386. Any
            // other text gives 387.
            result = ((!string.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe)) ? 1 : 0) * 1 + 386;
            return null;
        }

        /// <summary>
        /// Consumes the current regex match from enumerator2 and advances it. MoveNext must already
        /// have returned true before this runs, or Current is not valid.
        /// </summary>
        private static List<UCOMIReflectMemberAccessMask> BelowNormalDependentOSData(ref int result, ref int num, ref int num3, Exception e, ref List<UCOMIReflectMemberAccessMask> coinRefData, ref string scriptCode, ref string[] v, ref object value, ref string body, ref Py.GILState val, ref object obj4, ref object obj5, ref object obj6, ref IEnumerator enumerator, ref object obj7, ref object obj8, ref string line, ref Dictionary<string, ValueTuple<string, string>> dict, ref Regex val20, ref IEnumerator enumerator2, ref string name, ref string type, ref string a2, ref IDisposable obj13, ref Dictionary<string, ValueTuple<string, string>> dict2, ref bool flag, ref string[] values, ref int num6, ref string value2, ref Match match, ref int num8, ref int num9, ref int num10, ref int num7, ref object obj15, ref string expr, ref string filtered, ref bool processed, ref string scriptCode2, ref string body2, ref List<string> lines, ref object obj20, ref object obj21, ref object obj22, ref object obj23, ref List<string> filteredLines, ref object obj24, ref object obj25, ref IEnumerator enumerator3, ref object obj26, ref int num2, ref string value3, ref bool flag2, ref string obj27, CodeIDEPythonComponent cIDEPythonComponent)
        {
            // Group 1 supplies the dictionary key, and groups 2 and 3 form the stored pair.
            Match val21 = (Match)enumerator2.Current;
            string value4 = val21.Groups[1].Value;
            name = value4;
            string value5 = val21.Groups[2].Value;
            type = value5;
            string value6 = val21.Groups[3].Value;
            a2 = value6;
            // Indexer assignment overwrites an existing key, so a name matched twice keeps only
            // the last type and value.
            dict[name] = new ValueTuple<string, string>(type, a2);
            // If another match remains, MoveNext gives 1 * -2 + 75 = 73. At the end it gives 75.
            result = (enumerator2.MoveNext() ? 1 : 0) * -2 + 75;
            return null;
        }

        /// <summary>
        /// Writes only localKey. The elapsedSeconds object and the other integers are not touched.
        /// </summary>
        private static void DependentAssemblyNestedFamANDAssem(ref int modeflag, ref int localKey, ref int functionPtr, ref object elapsedSeconds, CodeIDEPythonComponent cIDEPythonComponent)
        {
            localKey = 0;
        }

        /// <summary>
        /// Sets two integers and returns false. The GH_IReader argument and the other ref state are
        /// not read.
        /// </summary>
        private static bool getTypeContainingContractsThreadPriority(ref int result, ref int num, ref int num2, Exception e, ref object obj, ref byte[] bytes, ref CodeIDEPythonComponent.FilterTasksFromWorkItemsdroot root, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState val, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception ex, CodeIDEPythonComponent cIDEPythonComponent, GH_IO.Serialization.GH_IReader gH_IReader)
        {
            num = 6;
            num2 = 449;
            return false;
        }

        /// <summary>
        /// Advances the List&lt;PyObject&gt; enumerator, which is a struct passed by ref so the
        /// move is kept for later steps.
        /// </summary>
        private static void VolatileBoolGetTimeSpanArray(ref int result, ref int position, ref int num2, Exception e, ref List<PyObject> list, ref List<object> list2, ref Type type, ref List<object> list3, ref List<PyObject>.Enumerator enumerator, ref object obj5, ref object obj6, PyObject pyObject, IGH_DataAccess iGH_DataAccess, int num)
        {
            // If another element exists the value is 1 * -2 + 318 = 316, and at the end of the
            // list it is 318.
            result = (enumerator.MoveNext() ? 1 : 0) * -2 + 318;
        }

        /// <summary>
        /// Writes only num. The GIL state, Python objects and data access passed in are left as
        /// they are.
        /// </summary>
        private static void getIsEnumgetInterfaceType(ref int result, ref int num, ref int a, Exception e, ref object value, ref List<UCOMIReflectMemberAccessMask> coinRefData, ref List<UCOMIReflectMemberAccessMask> scriptCode, ref object[] v, ref int num6, ref int num7, ref object instance, ref Type type, ref object flag, ref MethodInfo methodInfo, ref object[] arguments, ref MethodInfo methodInfo2, ref object flag2, ref Type type2, ref object instance2, ref MethodInfo methodInfo3, ref object[] arguments2, ref Py.GILState val, ref List<PyObject> list, ref PyDict pyDict, ref int count, ref bool flag3, ref PyTuple pyTuple, ref PyObject pyObject, ref PyTuple pyTuple2, ref int num8, ref int num9, ref PyObject pyObject2, ref PythonException ex, ref Exception ex2, CodeIDEPythonComponent cIDEPythonComponent, IGH_DataAccess iGH_DataAccess)
        {
            num = 4;
        }

        /// <summary>
        /// Tests num6, the index that AmbiguousMatchExceptiongetCurrencyNegativePattern reads from
        /// IsCanceledMachine, against the collection's Count.
        /// </summary>
        private static void RefreshedBestFitEnabled(ref int result, ref int num, ref int num3, ref List<UCOMIReflectMemberAccessMask> coinRefData, ref List<UCOMIReflectMemberAccessMask> scriptCode, ref int num7, ref int num5, ref Type type, ref IGH_Param instance, ref IGH_Param instance2, ref int num8, ref int num6, ref Type type2, ref IGH_Param instance3, ref IGH_Param instance4, ref object obj11, CodeIDEPythonComponent cIDEPythonComponent)
        {
            // In range gives 1 * -9 + 224 = 215, and num6 at or past Count gives 224.
            result = ((num6 < cIDEPythonComponent.IsCanceledMachine.Count) ? 1 : 0) * -9 + 224;
        }

        /// <summary>
        /// Only result is written. The dictionary and value arguments pass through untouched, and
        /// the returned dictionary is null.
        /// </summary>
        private static Dictionary<string, object> CommandLineGetField(ref int modeflag, ref int result, ref int num, ref Dictionary<string, object> dictionary, ref object value)
        {
            result = 0;
            return null;
        }

        /// <summary>
        /// Releases the IEnumerator&lt;string&gt; held in enumerator2. It must be non-null here, or
        /// Dispose throws NullReferenceException.
        /// </summary>
        private static string removeFirstChanceExceptionPointArray(ref int modeflag, ref int lastError, ref int functionPtr, Exception elapsedSeconds, ref List<string> inputEvents, ref string cleanLogicalPath, ref string column, ref object data, ref string cell, ref List<string>.Enumerator enumerator, ref string text, ref string[] array, ref int length, ref string text2, ref IEnumerator<string> enumerator2, ref string text3, ref IEnumerator<string> enumerator3, ref string text4, ref string cell2)
        {
            enumerator2.Dispose();
            // lastError is written as a plain step value. Nothing here inspects an error.
            lastError = 3;
            return null;
        }

        /// <summary>
        /// Branches on whether scriptCode, the list of UCOMIReflectMemberAccessMask entries, holds
        /// anything.
        /// </summary>
        private static void WellKnownGroupNoAsyncCurrentCulture(ref int result, ref int num, ref int a, Exception e, ref object value, ref List<UCOMIReflectMemberAccessMask> coinRefData, ref List<UCOMIReflectMemberAccessMask> scriptCode, ref object[] v, ref int num6, ref int num7, ref object instance, ref Type type, ref object flag, ref MethodInfo methodInfo, ref object[] arguments, ref MethodInfo methodInfo2, ref object flag2, ref Type type2, ref object instance2, ref MethodInfo methodInfo3, ref object[] arguments2, ref Py.GILState val, ref List<PyObject> list, ref PyDict pyDict, ref int count, ref bool flag3, ref PyTuple pyTuple, ref PyObject pyObject, ref PyTuple pyTuple2, ref int num8, ref int num9, ref PyObject pyObject2, ref PythonException ex, ref Exception ex2, CodeIDEPythonComponent cIDEPythonComponent, IGH_DataAccess iGH_DataAccess)
        {
            // A non-empty list gives (1 - 1) * -1 * 1 + 287 = 287, and an empty list gives (0 - 1)
            // * -1 + 287 = 288.
            result = (((scriptCode.Count > 0) ? 1 : 0) - 1) * -1 * 1 + 287;
        }

        /// <summary>
        /// Sets two integers and returns null. The pointer, unsigned counters and strings are not
        /// used.
        /// </summary>
        private static string MetadataSectionMvidValueThrowExceptionIfDisposedCancellationTokenSource(ref int result, ref int num, ref int num5, Exception e, ref uint u, ref uint u2, ref nint nint2, ref string str, ref string str2, ref object obj16, ref string str3)
        {
            num = 1;
            num5 = 565;
            return null;
        }

        /// <summary>
        /// Hands the data access object and pyObject to RegistryHiveIUnknownConstantAttribute with
        /// a fixed 0 argument, then sets two integers.
        /// </summary>
        private static void getStateMachineTypegetIsTypeDef(ref int modeflag, ref int localKey, ref int functionPtr, Exception elapsedSeconds, ref object value, ref List<UCOMIReflectMemberAccessMask> coinRefData, ref List<UCOMIReflectMemberAccessMask> scriptCode, ref object[] v, ref int num6, ref int num7, ref object instance, ref Type type, ref object flag, ref MethodInfo methodInfo, ref object[] arguments, ref MethodInfo methodInfo2, ref object flag2, ref Type type2, ref object instance2, ref MethodInfo methodInfo3, ref object[] arguments2, ref Py.GILState val, ref List<PyObject> list, ref PyDict pyDict, ref int count, ref bool flag3, ref PyTuple pyTuple, ref PyObject pyObject, ref PyTuple pyTuple2, ref int num8, ref int num9, ref PyObject pyObject2, ref PythonException ex, ref Exception ex2, CodeIDEPythonComponent cIDEPythonComponent, IGH_DataAccess iGH_DataAccess)
        {
            // pyObject is passed as it currently stands, so an earlier step has to have filled it
            // for this call to act on a real value.
            cIDEPythonComponent.RegistryHiveIUnknownConstantAttribute(iGH_DataAccess, 0, pyObject);
            localKey = 3;
            functionPtr = 292;
        }

        /// <summary>
        /// Stores the resolved DLL path on pyRuntimeInfo2, which must already exist, or a
        /// NullReferenceException is thrown.
        /// </summary>
        private static PyRuntimeInfo EnumAppPathgetBootstrapContext(ref int modeflag, ref int result, ref int functionPtr, Exception elapsedSeconds, ref object data, ref Process process, ref string structType, ref string cleanLogicalPath, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref PyRuntimeInfo previous, ref string[] array, ref PyRuntimeInfo pyRuntimeInfo2, ref string pythonDllPath, ref string pythonHomePath, ref Exception exception2, ref string text3, string pythonHomePath2, bool currentKeyHandle, bool isEmbedded)
        {
            // Only PythonDllPath changes here. The home path, the embedded flag and the other
            // arguments are not applied by this step.
            pyRuntimeInfo2.PythonDllPath = pythonDllPath;
            modeflag = 721;
            // The returned PyRuntimeInfo is null, so the updated object is reachable only through
            // the pyRuntimeInfo2 ref.
            return null;
        }

        /// <summary>
        /// Trims text in place and locates its first dot. text must be non-null. hashSet is not
        /// used here.
        /// </summary>
        private static void ConsoleKeyInfosetObjectAceFlags(ref int result, ref int num, ref int num3, ref int num4, ref string text, HashSet<string> hashSet)
        {
            text = text.Trim();
            // IndexOf returns -1 when there is no dot and 0 when the trimmed text starts with one.
            num4 = text.IndexOf('.');
            // For " os.path " trimmed to "os.path", the index is 2 and the value is 331. For "os"
            // (-1) or ".x" (0), it is (0 - 1) * -1 + 331 = 332.
            result = (((num4 > 0) ? 1 : 0) - 1) * -1 * 1 + 331;
        }

        /// <summary>
        /// Disposes the enumerator wrapper. It needs a non-null iDisposable, which
        /// setControlThreadSingleTypeInfo records by testing the enumerator.
        /// </summary>
        private static bool QuerySourcereadLen(ref int result, ref int position, ref int num, Exception e, ref string text, ref string text2, ref HashSet<string> hashSet, ref Py.GILState val, ref object obj1, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator, ref object obj5, ref IEnumerator enumerator2, ref object obj6, ref string text3, ref IDisposable iDisposable, ref int index, ref string text4, ref bool flag, ref string text5, CodeIDEPythonComponent cIDEPythonComponent)
        {
            iDisposable.Dispose();
            position = 2;
            return false;
        }

        /// <summary>
        /// Writes only position. Regex, process and path arguments stay as they are.
        /// </summary>
        private static string UmAlQuraCalendarSynchronizationLockException(ref int result, ref int position, ref int num, Exception e, ref Process process, ref object value, ref Regex text, ref IEnumerator enumerator, ref string structType, ref string cleanLogicalPath, ref string column, ref IDisposable obj13)
        {
            position = 2;
            return null;
        }

        /// <summary>
        /// Takes the Python global interpreter lock. The GILState must later be disposed to release
        /// it, as EqualsgetCurrencyNativeName does with its val.
        /// </summary>
        private static void DeniedPermissionsgetIsSecured(ref int result, ref int num, ref int a, Exception e, ref object value, ref List<UCOMIReflectMemberAccessMask> coinRefData, ref List<UCOMIReflectMemberAccessMask> scriptCode, ref object[] v, ref int num6, ref int num7, ref object instance, ref Type type, ref object flag, ref MethodInfo methodInfo, ref object[] arguments, ref MethodInfo methodInfo2, ref object flag2, ref Type type2, ref object instance2, ref MethodInfo methodInfo3, ref object[] arguments2, ref Py.GILState val, ref List<PyObject> list, ref PyDict pyDict, ref int count, ref bool flag3, ref PyTuple pyTuple, ref PyObject pyObject, ref PyTuple pyTuple2, ref int num8, ref int num9, ref PyObject pyObject2, ref PythonException ex, ref Exception ex2, CodeIDEPythonComponent cIDEPythonComponent, IGH_DataAccess iGH_DataAccess)
        {
            // Py.GIL blocks until the lock is available. It is acquired before any Python objects
            // are touched by later steps.
            val = Py.GIL();
            result = 264;
        }

        /// <summary>
        /// Assigns a fixed value. The message enumerator and the current tuple are left as they
        /// are.
        /// </summary>
        private static void ReturnTypeCustomAttributesgetDateTime(ref int result, ref int num, ref int num2, Exception e, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> tuple, CodeIDEPythonComponent cIDEPythonComponent)
        {
            result = 307;
        }

        /// <summary>
        /// Same as CallerResolvedReferencesgetSerializationFormatter, except that cell receives
        /// text5 instead of data.
        /// </summary>
        private static string PrivateImplementationDetailsEnumerator(ref int result, ref int position, ref int num, Exception e, ref Process process, ref object value, ref Regex text, ref IEnumerator enumerator, ref string structType, ref string cleanLogicalPath, ref string column, ref string text5, ref string cell, ref string data, ref IDisposable obj13)
        {
            string value2 = text5;
            cell = value2;
            position = 4;
            num = 648;
            return null;
        }

        /// <summary>
        /// Starts a fresh, empty string list and records whether the process runs on Windows before
        /// branching on structType.
        /// </summary>
        private static List<string> ConfigIdIsEqualDomainSid(ref int result, ref int num, ref int num2, Exception e, ref List<string> list, ref bool flag, ref string value, ref object obj9, ref IEnumerator<string> enumerator, ref string text, ref string text2, ref string structType)
        {
            list = new List<string>();
            flag = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            // Text in structType gives 654. Null, empty or whitespace gives 653.
            result = ((!string.IsNullOrWhiteSpace(structType)) ? 1 : 0) * 1 + 653;
            return null;
        }

        /// <summary>
        /// Assigns a fixed value with no branch. All other ref arguments are left alone.
        /// </summary>
        private static void UrlValuesetDemanded(ref int result, ref int num, ref int a, Exception e, ref object value, ref List<UCOMIReflectMemberAccessMask> coinRefData, ref List<UCOMIReflectMemberAccessMask> scriptCode, ref object[] v, ref int num6, ref int num7, ref object instance, ref Type type, ref object flag, ref MethodInfo methodInfo, ref object[] arguments, ref MethodInfo methodInfo2, ref object flag2, ref Type type2, ref object instance2, ref MethodInfo methodInfo3, ref object[] arguments2, ref Py.GILState val, ref List<PyObject> list, ref PyDict pyDict, ref int count, ref bool flag3, ref PyTuple pyTuple, ref PyObject pyObject, ref PyTuple pyTuple2, ref int num8, ref int num9, ref PyObject pyObject2, ref PythonException ex, ref Exception ex2, CodeIDEPythonComponent cIDEPythonComponent, IGH_DataAccess iGH_DataAccess)
        {
            result = 288;
        }

        /// <summary>
        /// Reads Grasshopper input num7 into instance and branches on whether the value arrived as
        /// an IGH_Goo wrapper.
        /// </summary>
        private static void PEPlusSerializationMonkey(ref int result, ref int num, ref int a, Exception e, ref object data, ref List<UCOMIReflectMemberAccessMask> coinRefData, ref List<UCOMIReflectMemberAccessMask> scriptCode, ref object[] v, ref int num6, ref int num7, ref object instance, ref Type type, ref object flag, ref MethodInfo methodInfo, ref object[] arguments, ref MethodInfo methodInfo2, ref object flag2, ref Type type2, ref object instance2, ref MethodInfo methodInfo3, ref object[] arguments2, ref Py.GILState val, ref List<PyObject> list, ref PyDict pyDict, ref int count, ref bool flag3, ref PyTuple pyTuple, ref PyObject pyObject, ref PyTuple pyTuple2, ref int num8, ref int num9, ref PyObject pyObject2, ref PythonException ex, ref Exception ex2, CodeIDEPythonComponent cIDEPythonComponent, IGH_DataAccess iGH_DataAccess)
        {
            // Clearing instance first means that, if GetData assigns nothing, the type test below
            // sees null rather than a value left from an earlier step.
            object value = null;
            instance = value;
            iGH_DataAccess.GetData(num7, ref instance);
            // A value that is not IGH_Goo, null included, gives 254. A goo-wrapped value gives
            // 253.
            result = ((!(instance is IGH_Goo)) ? 1 : 0) * 1 + 253;
        }

        /// <summary>
        /// Copies the static field getNextSinkgetResponseXmlElementName into obj and clears flag.
        /// The returned Task is null, and the task argument is not set.
        /// </summary>
        private static Task VTIsetReadTimeout(ref int result, ref int num, ref int num2, Exception e, ref object obj, ref bool flag, ref Task task, CodeIDEPythonComponent cIDEPythonComponent)
        {
            object value = getNextSinkgetResponseXmlElementName;
            obj = value;
            bool flag5 = false;
            flag = flag5;
            result = 489;
            return null;
        }

        /// <summary>
        /// Writes only modeflag. The Python, reflection and data-access state passed in is not
        /// touched.
        /// </summary>
        private static void GetEnumeratordCreateDelegate(ref int modeflag, ref int lastError, ref int functionPtr, Exception elapsedSeconds, ref object data, ref List<UCOMIReflectMemberAccessMask> coinRefData, ref List<UCOMIReflectMemberAccessMask> scriptCode, ref object[] v, ref int num6, ref int num7, ref object instance, ref Type type, ref object flag, ref MethodInfo methodInfo, ref object[] arguments, ref MethodInfo methodInfo2, ref object flag2, ref Type type2, ref object instance2, ref MethodInfo methodInfo3, ref object[] arguments2, ref Py.GILState val, ref List<PyObject> list, ref PyDict pyDict, ref int count, ref bool flag3, ref PyTuple pyTuple, ref PyObject pyObject, ref PyTuple pyTuple2, ref int num8, ref int num9, ref PyObject pyObject2, ref PythonException ex, ref Exception ex2, CodeIDEPythonComponent cIDEPythonComponent, IGH_DataAccess iGH_DataAccess)
        {
            modeflag = 263;
        }

        /// <summary>
        /// Chooses between two values by whether a string enumerator has been created yet.
        /// </summary>
        private static List<string> getKeyHandleCOMServerFlags(ref int modeflag, ref int lastError, ref int functionPtr, Exception elapsedSeconds, ref List<string> inputEvents, ref bool enableAdvanced, ref string cleanLogicalPath, ref object data, ref IEnumerator<string> enumerator, ref string column, ref string text, ref string structType)
        {
            // A null enumerator gives 682, and an existing one gives 681.
            modeflag = ((enumerator == null) ? 1 : 0) * 1 + 681;
            return null;
        }

        /// <summary>
        /// Resets lastError to 0 and returns null. The process, regex and path arguments are not
        /// used.
        /// </summary>
        private static string setFlagsPrinterShortcuts(ref int modeflag, ref int lastError, ref int functionPtr, Exception elapsedSeconds, ref Process process, ref object value, ref Regex text, ref IEnumerator enumerator, ref string structType, ref string cleanLogicalPath, ref string column, ref string text5, ref string cell, ref string data, ref IDisposable obj13)
        {
            lastError = 0;
            return null;
        }

        /// <summary>
        /// Turns an unmanaged pointer into a managed string and branches on whether anything was
        /// read.
        /// </summary>
        private static string getKeyFilegetIsMetric(ref int modeflag, ref int lastError, ref int functionPtr, Exception elapsedSeconds, ref uint successfulThreads, ref uint num, ref nint fileHandle, ref string value, ref string structType, ref object data, ref string cell)
        {
            // PtrToStringAnsi reads up to the first zero byte and returns null for a zero pointer,
            // so a zero handle produces a null value.
            value = Marshal.PtrToStringAnsi(fileHandle);
            // A null or empty string gives 1 * 7 + 554 = 561, and any text gives 554.
            modeflag = ((string.IsNullOrEmpty(value)) ? 1 : 0) * 7 + 554;
            return null;
        }

        /// <summary>
        /// Needs a non-null iDisposable, since Dispose is called on it directly. It then writes num
        /// and returns false.
        /// </summary>
        private static bool AddNamedPermissionSetClientWellKnownEntry(ref int result, ref int num, ref int num2, Exception e, ref string text, ref string text2, ref HashSet<string> hashSet, ref Py.GILState val, ref object obj1, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator, ref object obj5, ref IEnumerator enumerator2, ref object obj6, ref string text3, ref IDisposable iDisposable, ref int index, ref string text4, ref bool flag, ref string text5, CodeIDEPythonComponent cIDEPythonComponent)
        {
            iDisposable.Dispose();
            num = 2;
            return false;
        }

        /// <summary>
        /// Branches on whether the nested static VTSAFEARRAYPinned member is set. Non-null gives
        /// 132, and null gives 131.
        /// </summary>
        private static List<UCOMIReflectMemberAccessMask> getIsSecuritySafeCriticalINVOCATIONFLAGSFIELDSPECIALCAST(ref int result, ref int position, ref int num2, Exception e, ref List<UCOMIReflectMemberAccessMask> coinRefData, ref string scriptCode, ref string[] v, ref object value, ref string body, ref Py.GILState val, ref object obj4, ref object obj5, ref object obj6, ref IEnumerator enumerator, ref object obj7, ref object obj8, ref string line, ref Dictionary<string, ValueTuple<string, string>> dict, ref Regex val20, ref IEnumerator enumerator2, ref string obj9, ref string name, ref string type, ref IDisposable obj13, ref Dictionary<string, ValueTuple<string, string>> dict2, ref bool flag, ref string[] values, ref int num6, ref string value2, ref Match match, ref int num8, ref int num9, ref int num10, ref int num7, ref object obj15, ref string expr, ref string filtered, ref bool processed, ref string scriptCode2, ref string body2, ref List<string> lines, ref object obj20, ref object obj21, ref object obj22, ref object obj23, ref List<string> filteredLines, ref object obj24, ref object obj25, ref IEnumerator enumerator3, ref object obj26, ref int num, ref string value3, ref bool flag2, ref string a2, CodeIDEPythonComponent cIDEPythonComponent)
        {
            result = ((CodeIDEPythonComponent.MonitoringSurvivedMemorySizeCOMServerThreadingModel.VTSAFEARRAYPinned != null) ? 1 : 0) * 1 + 131;
            return null;
        }

        /// <summary>
        /// Sets lastError and functionPtr together. The returned list is null, and inputEvents is
        /// not changed.
        /// </summary>
        private static List<string> FormatBasicTOKENPRIMARYGROUP(ref int modeflag, ref int lastError, ref int functionPtr, Exception elapsedSeconds, ref List<string> inputEvents, ref bool enableAdvanced, ref string cleanLogicalPath, ref object data, ref IEnumerator<string> enumerator, ref string column, ref string text, ref string structType)
        {
            lastError = 4;
            functionPtr = 683;
            return null;
        }

        /// <summary>
        /// Checks whether enumerator2 can be disposed, since a plain IEnumerator need not implement
        /// IDisposable.
        /// </summary>
        private static bool setControlThreadSingleTypeInfo(ref int result, ref int num, ref int num2, Exception e, ref string text, ref string text2, ref HashSet<string> hashSet, ref Py.GILState val, ref object obj1, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator, ref object obj5, ref IEnumerator enumerator2, ref object obj6, ref string text3, ref IDisposable iDisposable, ref int index, ref string text4, ref bool flag, ref string text5, CodeIDEPythonComponent cIDEPythonComponent)
        {
            // The as cast yields null instead of throwing when the enumerator is not disposable.
            IDisposable disposable = enumerator2 as IDisposable;
            iDisposable = disposable;
            // A null wrapper gives 1 * 1 + 359 = 360. A disposable one gives 359, and only that
            // case offers a valid target for the Dispose calls elsewhere.
            result = ((iDisposable != null) ? 0 : 1) * 1 + 359;
            return false;
        }

        /// <summary>
        /// Records text as the DLL path and marks the runtime as embedded. pyRuntimeInfo2 must be
        /// non-null. enableAdvanced is not read.
        /// </summary>
        private static void NoteChangeTimeGetMinPrime(ref int result, ref int position, ref int num, ref string text, bool enableAdvanced, PyRuntimeInfo pyRuntimeInfo2)
        {
            pyRuntimeInfo2.PythonDllPath = text;
            pyRuntimeInfo2.IsEmbedded = true;
            position = 0;
        }

        /// <summary>
        /// Disposes the GILState, which releases the Python lock taken through Py.GIL, then writes
        /// position and returns false.
        /// </summary>
        private static bool EqualsgetCurrencyNativeName(ref int result, ref int position, ref int num2, Exception e, ref object obj, ref byte[] bytes, ref CodeIDEPythonComponent.FilterTasksFromWorkItemsdroot root, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState val, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception ex, CodeIDEPythonComponent cIDEPythonComponent, GH_IO.Serialization.GH_IReader gH_IReader)
        {
            val.Dispose();
            position = 4;
            return false;
        }
    }
}
