/*
 * Static step helpers for CodeIDEPythonComponent. Each helper receives many of its caller's locals
 * by reference, does one small piece of work, and then writes the next step code into one of its
 * leading ref integers. The work includes taking or releasing the Python GIL, calling a Python
 * function, turning regex matches into a symbol table, registering output parameters, and
 * resolving file and directory paths. Most helpers return default, so their result is the step
 * code plus whatever they write through ref. State shared outside the parameters is the component
 * instance, the static pyRuntimeInfo and the static
 * getValueTypeGetMethod.PercentDecimalDigitsFormatUInt.
 */
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Branches on whether self is null. The bool it returns is always default (false), so the
        /// caller gets its answer only through a.
        /// </summary>
        private static bool SecurityDocumentElementInTypeMask(ref int a, ref int b, ref int c, Exception ex, ref PyObject self, ref Py.GILState gil, ref PyObject pyValue, ref object value, ref BoundingBox currentExtents, ref object alignment, ref bool flag, ref BoundingBox extents, CodeIDEPythonComponent component)
        {
            PyObject pyObject = self;
            int num;
            // Turns the null test into 0 or 1 so the step code can be computed: a null self gives
            // a = 426, a non-null self gives a = 427.
            if (self == null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            a = 1 * num + 426;
            return default;
        }

        /// <summary>
        /// Shares its signature with tailtypekind, and both set i to 3. The difference is that this
        /// one leaves gil untouched, while tailtypekind disposes it first.
        /// </summary>
        private static bool VerifyHashFindLastIndex(ref int test_number, ref int i, ref int num6, Exception ex, ref string sanitizedName, ref string value, ref HashSet<string> stringsAdded, ref Py.GILState gil, ref object value2, ref object value3, ref object value4, ref object value5, ref IEnumerator enumerator, ref object value6, ref IEnumerator enumerator2, ref object value7, ref string result, ref IDisposable disposable, ref int j, ref string current, ref bool flag, ref string text, CodeIDEPythonComponent component)
        {
            // This helper does no other work, so this assignment is its whole effect. The returned
            // bool is default (false).
            i = 3;
            return default;
        }

        /// <summary>
        /// Moves two step fields at once, i and num6. The large parameter list is passed through
        /// unchanged.
        /// </summary>
        private static void LongPathNodeKeyValueCollection(ref int test_number, ref int i, ref int num6, Exception ex, ref object compObj, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> list, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> list2, ref object[] array, ref int index1, ref int index2, ref object component, ref Type type, ref object instance, ref MethodInfo method2, ref object[] array2, ref MethodInfo method3, ref object inputParams, ref Type outType, ref object inputParam, ref MethodInfo outParam, ref object[] array3, ref Py.GILState gil, ref List<PyObject> values, ref PyDict dict, ref int num7, ref bool flag4, ref PyTuple pyTuple, ref PyObject pyItem, ref PyTuple pyTuple2, ref int num8, ref int num9, ref PyObject pyResult, ref PythonException pythonException, ref Exception ex2, CodeIDEPythonComponent owner, IGH_DataAccess DA)
        {
            // Both values are written together, so anything that reads i and num6 sees a
            // consistent pair after this call.
            i = 5;
            num6 = 296;
        }

        /// <summary>
        /// Returns the caller's historyValues list as the same reference, unchanged. The only other
        /// effect is resetting testNumber.
        /// </summary>
        private static List<string> CLRConfigTables(ref int a, ref int testNumber, ref int num6, Exception ex, ref object result, ref string value, ref List<string> historyValues, ref HashSet<string> stringsAdded, ref string[] array, ref int i, ref string current, ref List<string>.Enumerator enumerator, ref string readType, CodeIDEPythonComponent component)
        {
            testNumber = 0;
            return historyValues;
        }

        /// <summary>
        /// Same parameter layout as LongPathNodeKeyValueCollection. This step releases the Python
        /// dictionary before moving on.
        /// </summary>
        private static void BarrierPhaseFinishedCommonDocuments(ref int num10, ref int i, ref int num6, Exception ex, ref object e, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> list, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> list2, ref object[] array, ref int index1, ref int index2, ref object component, ref Type type, ref object instance, ref MethodInfo method2, ref object[] array2, ref MethodInfo method3, ref object inputParams, ref Type outType, ref object inputParam, ref MethodInfo outParam, ref object[] args, ref Py.GILState gil, ref List<PyObject> values, ref PyDict dict, ref int num7, ref bool flag4, ref PyTuple items2, ref PyObject item3, ref PyTuple args2, ref int num11, ref int num12, ref PyObject result, ref PythonException pythonException, ref Exception ex2, CodeIDEPythonComponent owner, IGH_DataAccess DA)
        {
            // dict must be non-null here or Dispose throws NullReferenceException. i is not set
            // when that happens, so the step does not advance.
            dict.Dispose();
            i = 4;
        }

        /// <summary>
        /// Touches only testNumber. test_number and num6 are accepted but not written.
        /// </summary>
        private static void GetComponentManifestGetInterfaceMap(ref int test_number, ref int testNumber, ref int num6)
        {
            testNumber = 0;
        }

        /// <summary>
        /// Restores the component's deserialised file content and its dependencies, and only then
        /// raises WorldSidSideBySide.
        /// </summary>
        private static void DeserializeMethodResponseCompletionActionInvoker(ref int test_number, ref int testNumber, ref int num6, ref object p_value, CodeIDEPythonComponent value)
        {
            // Content is restored before dependencies. If either call throws, the exception
            // propagates, WorldSidSideBySide stays as it was, and testNumber is not reset.
            value.RestoreDeserialisedFileContent();
            value.RestoreDependencies();
            value.WorldSidSideBySide = true;
            testNumber = 0;
        }

        /// <summary>
        /// Chooses the next step from whether text has any visible content. The bool result is
        /// always default (false).
        /// </summary>
        private static bool VARPERINSTANCEASCII(ref int num8, ref int i, ref int num6, Exception ex, ref StringComparison stringComparison, ref bool allowInEvents, string text, string text2)
        {
            // Whitespace counts as empty here. A null, "" or "   " text gives num8 = 805, and any
            // other text gives 804.
            num8 = 804 + (string.IsNullOrWhiteSpace(text) ? 1 : 0) * 1;
            return default;
        }

        /// <summary>
        /// Resets testNumber and nothing else. The string and flag parameters are passed through
        /// unchanged.
        /// </summary>
        private static void TimeoutTextToDefinition(ref int test_number, ref int testNumber, ref int num6, ref string outputString, ref bool flag, ref string text, CodeIDEPythonComponent component)
        {
            testNumber = 0;
        }

        /// <summary>
        /// Passes result straight back to the caller and resets num7 to 0.
        /// </summary>
        private static string IsNestedgetDateTime(ref int a, ref int num7, ref int num6, Exception ex, ref List<string> list, ref string value, ref string text, ref object tempValue, ref string item2, ref List<string>.Enumerator enumerator, ref string node, ref string[] array4, ref int num8, ref string name, ref IEnumerator<string> enumerator2, ref string value2, ref IEnumerator<string> enumerator3, ref string item3, ref string result)
        {
            // The value is read before num7 is changed, so the return equals whatever result held
            // on entry. That may be null.
            string result2 = result;
            num7 = 0;
            return result2;
        }

        /// <summary>
        /// Tests the static pyRuntimeInfo for null and writes a step code into a.
        /// </summary>
        private static void RfcDeriveBytesSponsorshipTimeout(ref int a, ref int i, ref int num6, ref ModifierSymbolInvalidComObjectException info, ref object value, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, CodeIDEPythonComponent editor)
        {
            int num;
            // A missing runtime info gives a = 4 * 1 + 576 = 580. A present one gives 576.
            if (pyRuntimeInfo == null)
            {
                num = 1;
            }
            else
            {
                num = 0;
            }
            a = num * 4 + 576;
        }

        /// <summary>
        /// Returns null and resets a to 0. The row, column, handle and text parameters are left as
        /// they came in.
        /// </summary>
        private static string SharedITypeLibImporterNotifySink(ref int test_number, ref int a, ref int num6, Exception ex, ref uint targetColumn, ref uint currentRow, ref nint handle, ref string strText, ref string text2, ref object job, ref string lower)
        {
            a = 0;
            return null;
        }

        /// <summary>
        /// Sets test_number to 735 and returns a default, null, list. Callers must not rely on the
        /// return value.
        /// </summary>
        private static List<string> XmlElementNameAttlistDecl(ref int test_number, ref int a, ref int num6, Exception ex, ref List<string> historyValues, ref bool flag, ref string strText, ref object value, ref IEnumerator<string> enumerator, ref string line, ref string text, ref string item)
        {
            test_number = 735;
            return default;
        }

        /// <summary>
        /// Loop-advance step: increments the counter num8 and chooses the next step depending on
        /// whether it is still below the bound num11.
        /// </summary>
        private static void DoAsyncCallgetCurrencyNativeName(ref int num10, ref int i, ref int num6, Exception ex, ref object j_result, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> source, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> target, ref object[] key, ref int index1, ref int index2, ref object component, ref Type type, ref object instance, ref MethodInfo method2, ref object[] array2, ref MethodInfo method3, ref object inputParams, ref Type outType, ref object inputParam, ref MethodInfo outParam, ref object[] array3, ref Py.GILState gil, ref List<PyObject> pyValues, ref PyDict dict, ref int num7, ref bool flag4, ref PyTuple items2, ref PyObject pyObject, ref PyTuple args, ref int num11, ref int num8, ref PyObject pyData, ref PythonException ex2, ref Exception exception, CodeIDEPythonComponent input, IGH_DataAccess DA)
        {
            // The counter is written back through ref, so it carries over to the next call.
            int num12 = num8 + 1;
            num8 = num12;
            // While the counter is under the bound, num10 = -7 + 285 = 278; once it reaches the
            // bound, 285. Example: num8 = 1 and num11 = 3 gives num8 = 2 and num10 = 278. The next
            // call gives num8 = 3 and num10 = 285.
            num10 = (((num8 < num11) ? 1 : 0) * -7) + 285;
        }

        /// <summary>
        /// Checks a static field of getValueTypeGetMethod and writes the step code into a. The
        /// returned list is always null.
        /// </summary>
        private static List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> CountsetPermissionState(ref int a, ref int b, ref int c, Exception ex, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> dictionary, ref string str3, ref string[] array, ref object type2, ref string str4, ref Py.GILState gil, ref object obj1, ref object obj2, ref object type, ref IEnumerator enumerator, ref object obj4, ref object list2, ref string version2, ref Dictionary<string, ValueTuple<string, string>> symbols, ref Regex regex2, ref IEnumerator enumerator2, ref string text2, ref string text4, ref string text3, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> symbols2, ref bool flag, ref string[] array2, ref int num8, ref string part, ref Match match3, ref int length, ref int num9, ref int num10, ref int num11, ref object obj6, ref string name, ref string value, ref bool flag6, ref string text, ref string text5, ref List<string> names, ref object item, ref object item2, ref object itemType, ref object methodName, ref List<string> varNames, ref object symName, ref object varAs, ref IEnumerator enumerator3, ref object value2, ref int num7, ref string text6, ref bool flag7, ref string text7, CodeIDEPythonComponent component)
        {
            int num12;
            // A null field gives a = 143 and a non-null field gives a = 144.
            if (CodeIDEPythonComponent.getValueTypeGetMethod.PercentDecimalDigitsFormatUInt == null)
            {
                num12 = 0;
            }
            else
            {
                num12 = 1;
            }
            a = 1 * num12 + 143;
            return default;
        }

        /// <summary>
        /// Same signature as VerifyHashFindLastIndex, but it first releases the Python GIL state
        /// held in gil.
        /// </summary>
        private static bool tailtypekind(ref int test_number, ref int i, ref int num6, Exception ex, ref string sanitizedName, ref string value, ref HashSet<string> stringsAdded, ref Py.GILState gil, ref object value2, ref object value3, ref object value4, ref object value5, ref IEnumerator enumerator, ref object value6, ref IEnumerator enumerator2, ref object value7, ref string result, ref IDisposable disposable, ref int j, ref string current, ref bool flag, ref string text, CodeIDEPythonComponent component)
        {
            // Disposing the Py.GILState releases the GIL taken by an earlier Py.GIL() call. gil
            // must be non-null here, and it should be disposed only once.
            gil.Dispose();
            i = 3;
            return default;
        }

        /// <summary>
        /// Disposes enumerator2 before moving to step 1. enumerator2 must be non-null, or this
        /// throws before i changes.
        /// </summary>
        private static string setPositiveSigngetIsImport(ref int num7, ref int i, ref int num6, Exception ex, ref List<string> list, ref string value, ref string text, ref object tempValue, ref string item2, ref List<string>.Enumerator enumerator, ref string val, ref string[] array4, ref int num8, ref string name, ref IEnumerator<string> enumerator2, ref string item3, ref IEnumerator<string> enumerator3, ref string item, ref string endIndex)
        {
            // Ends the use of this string enumerator. It is not used again after this point.
            enumerator2.Dispose();
            i = 1;
            return default;
        }

        /// <summary>
        /// One iteration of the loop that builds the symbol table from regex matches. It reads the
        /// current match, stores its captures, then advances the enumerator.
        /// </summary>
        private static List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> setSponsorshipTimeoutDisallowPublisherPolicy(ref int a, ref int b, ref int c, Exception ex, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> dictionary, ref string str3, ref string[] array, ref object type2, ref string str4, ref Py.GILState gil, ref object obj1, ref object obj2, ref object type, ref IEnumerator enumerator, ref object obj4, ref object list2, ref string version2, ref Dictionary<string, ValueTuple<string, string>> symbols, ref Regex regex2, ref IEnumerator enumerator2, ref string text2, ref string text4, ref string text3, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> symbols2, ref bool flag, ref string[] array2, ref int num8, ref string part, ref Match match3, ref int length, ref int num9, ref int num10, ref int num11, ref object obj6, ref string name, ref string value, ref bool flag6, ref string text, ref string text5, ref List<string> names, ref object item, ref object item2, ref object itemType, ref object methodName, ref List<string> varNames, ref object symName, ref object varAs, ref IEnumerator enumerator3, ref object value2, ref int num7, ref string text6, ref bool flag7, ref string text7, CodeIDEPythonComponent component)
        {
            // enumerator2 must already be on a match, meaning MoveNext returned true. Otherwise
            // Current throws InvalidOperationException. The cast assumes every element is a Match.
            Match match4 = (Match)enumerator2.Current;
            // Groups 1, 2 and 3 give the key and the two parts of the value. A group that did not
            // take part in the match yields "".
            text2 = match4.Groups[1].Value;
            text4 = match4.Groups[2].Value;
            text3 = match4.Groups[3].Value;
            // The indexer is used rather than Add, so a repeated key overwrites the earlier entry
            // instead of throwing. A match with groups A, B and C stores symbols[A] = (B, C).
            symbols[text2] = new ValueTuple<string, string>(text4, text3);
            // MoveNext both advances the enumerator and decides the step: a further match gives a
            // = -2 + 75 = 73, and no more matches gives 75.
            a = ((enumerator2.MoveNext() ? 1 : 0) * -2) + 75;
            return default;
        }

        /// <summary>
        /// Prepares clean-up of the match enumerator by checking whether it is disposable. Cleanup
        /// only happens when it is.
        /// </summary>
        private static List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> setCalendarTypeServerException(ref int a, ref int b, ref int c, Exception ex, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> dictionary, ref string str3, ref string[] array, ref object type2, ref string str4, ref Py.GILState gil, ref object obj1, ref object obj2, ref object type, ref IEnumerator enumerator, ref object obj4, ref object list2, ref string version2, ref Dictionary<string, ValueTuple<string, string>> symbols, ref Regex regex2, ref IEnumerator enumerator2, ref string text2, ref string text4, ref string text3, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> symbols2, ref bool flag, ref string[] array2, ref int num8, ref string part, ref Match match3, ref int length, ref int num9, ref int num10, ref int num11, ref object obj6, ref string name, ref string value, ref bool flag6, ref string text, ref string text5, ref List<string> names, ref object item, ref object item2, ref object itemType, ref object methodName, ref List<string> varNames, ref object symName, ref object varAs, ref IEnumerator enumerator3, ref object value2, ref int num7, ref string text6, ref bool flag7, ref string text7, CodeIDEPythonComponent component)
        {
            // The as cast yields null instead of throwing when enumerator2 does not implement
            // IDisposable, or is null itself.
            disposable = (enumerator2 as IDisposable);
            // A disposable enumerator gives a = 120. Anything else, including null, gives 121,
            // which lets the cleanup step be skipped.
            a = 1 * ((disposable != null) ? 0 : 1) + 120;
            return default;
        }

        /// <summary>
        /// Checks whether a GIL state object is held and writes the next step code into num8. The
        /// other parameters are not touched.
        /// </summary>
        private static void WindowWidthgetIsGuest(ref int num8, ref int i, ref int num6, Exception ex, ref string s, ref string text, ref Py.GILState gil, ref object globals, ref object methodInfo, ref PyModule pyModule, ref RhinoDoc activeDoc, ref Grasshopper.Kernel.GH_Document document, ref PyObject member, ref Exception exception, CodeIDEPythonComponent component)
        {
            int num;
            // Py.GILState is a reference type, so it can be null when Py.GIL() has not been called
            // on this path.
            if (gil == null)
            {
                num = 1;
            }
            else
            {
                num = 0;
            }
            // A null gil gives num8 = 492 and a held gil gives 491.
            num8 = 1 * num + 491;
        }

        /// <summary>
        /// Strips the directory part from the current match text and tests the remaining file name
        /// against regex. The result is always default (null).
        /// </summary>
        private static string VTUIUseArchivableKey(ref int num8, ref int i, ref int num6, Exception ex, ref Process process, ref object pyCode, ref Regex regex, ref IEnumerator matches, ref string match, ref string fileName, ref string text, ref string text2, ref string input, ref string text3, ref IDisposable disposable)
        {
            // Path.GetFileName keeps only what follows the last directory separator, so "a/b/c.py"
            // yields "c.py". match must be non-null for IsMatch to accept the name.
            string fileName2 = Path.GetFileName(match);
            fileName = fileName2;
            // A matching file name gives num8 = 688 and a non-matching one gives 688 + 5 = 693.
            num8 = 688 + ((!regex.IsMatch(fileName)) ? 1 : 0) * 5;
            return default;
        }

        /// <summary>
        /// Stores the directory part of value in directoryName and sets test_number to 646.
        /// </summary>
        private static string RectArrayGetComInterfaceForObjectInContext(ref int test_number, ref int j, ref int num6, Exception ex, ref List<string> nodes, ref string value, ref string directoryName, ref object deserializedApp, ref string current, ref List<string>.Enumerator enumerator, ref string line, ref string[] array2, ref int i, ref string name, ref IEnumerator<string> enumerator2, ref string value2, ref IEnumerator<string> enumerator3, ref string item, ref string result)
        {
            // Path.GetDirectoryName returns everything before the last separator, so "a/b/c.py"
            // yields "a/b". A root path or a null value yields null.
            string directoryName2 = Path.GetDirectoryName(value);
            directoryName = directoryName2;
            test_number = 646;
            return default;
        }

        /// <summary>
        /// Takes the Python GIL and moves to step 235. The task, awaiter and exception parameters
        /// are left as they are.
        /// </summary>
        private static void MagicRefreshed(ref int num8, ref int num7, ref int num6, Exception ex, ref Task task, ref object result, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception exception, ref Exception exception2, ref string text, CodeIDEPythonComponent component)
        {
            // Py.GIL() blocks until the current thread holds the GIL. The returned state must
            // later be disposed on this thread to release it, as tailtypekind does with its gil.
            gil = Py.GIL();
            num8 = 235;
        }

        /// <summary>
        /// Writes two step fields, testNumber = 5 and num6 = 758, and returns a default, null,
        /// list.
        /// </summary>
        private static List<string> DigitFormatgetIsSerializable(ref int test_number, ref int testNumber, ref int num6, Exception ex, ref object value2, ref string fileName, ref List<string> historyValues, ref HashSet<string> stringsAdded, ref string[] array, ref int i, ref string current, ref List<string>.Enumerator enumerator, ref string value, CodeIDEPythonComponent component)
        {
            testNumber = 5;
            num6 = 758;
            return default;
        }

        /// <summary>
        /// Compares how many output parameters the component already has with the number of entries
        /// in target. The result chooses between two steps.
        /// </summary>
        private static void CMSSECTIONIDEVENTSECTIONReadLine(ref int num8, ref int num7, ref int num6, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> source, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> target, ref int num1, ref int num2, ref Type type1, ref IGH_Param param1, ref IGH_Param param2, ref int counter, ref int index, ref Type type2, ref IGH_Param param3, ref IGH_Param param4, ref object param, CodeIDEPythonComponent value)
        {
            // More outputs than targets gives num8 = -2 + 204 = 202. Otherwise num8 = 204.
            // Example: 3 outputs and 2 targets gives 202, and 2 and 2 gives 204.
            num8 = (((value.Params.Output.Count > target.Count) ? 1 : 0) * -2) + 204;
        }

        /// <summary>
        /// Wraps the instance argument in a new ModifierSymbolInvalidComObjectException, passing
        /// null as its second argument. It returns that object and resets num6.
        /// </summary>
        private static ModifierSymbolInvalidComObjectException SizedReferencegetDelegate(ref int a, ref int num6, ref int num7, ref UpdateTimergetStreamingContext methodName, ref List<PyRuntimeInfo> list, ref object p_value, ref PyRuntimeInfo instance, ref PyRuntimeInfo instance2, ref PyRuntimeInfo instance3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string value, ref DefaultInterpolatedStringHandler handler2, AtFixedrgvarg argument, CodeIDEPythonComponent component)
        {
            // Only instance is used. instance2, instance3, list and the interpolation handlers are
            // not read here.
            ModifierSymbolInvalidComObjectException result = new ModifierSymbolInvalidComObjectException(instance, null);
            num6 = 0;
            return result;
        }

        /// <summary>
        /// Calls the Python function object and keeps its result in pyObject for later steps.
        /// </summary>
        private static bool ContextIDAtIdrefs(ref int a, ref int i, ref int num6, Exception ex, ref PyObject function, ref Py.GILState gil, ref PyObject pyObject, ref object value, ref BoundingBox currentExtents, ref object alignment, ref bool flag, ref BoundingBox extents, CodeIDEPythonComponent component)
        {
            // Invoke calls the callable with no arguments. A Python-side error surfaces as a
            // PythonException, so a is not set in that case. function must be non-null.
            pyObject = function.Invoke();
            a = 429;
            return default;
        }

        /// <summary>
        /// Sets testNumber to 4 and returns default (false). The Python and bounding-box parameters
        /// are passed through untouched.
        /// </summary>
        private static bool SynchronizationInvalidOperationRegRemoveSubKey(ref int test_number, ref int testNumber, ref int num6, Exception ex, ref PyObject function, ref Py.GILState gil, ref PyObject pyObject, ref object value, ref BoundingBox currentExtents, ref object alignment, ref bool flag, ref BoundingBox extents, CodeIDEPythonComponent component)
        {
            testNumber = 4;
            return default;
        }

        /// <summary>
        /// Records the resolved Python library path on info and marks that runtime as embedded.
        /// </summary>
        private static void getKeyboardLayoutIdgetRemovable(ref int testNumber, ref int test_number, ref int num6, ref string path, bool flag, PyRuntimeInfo info)
        {
            // path is copied from the caller's variable into info, so changing the variable
            // afterwards does not change info. info must be non-null.
            info.PythonDllPath = path;
            info.IsEmbedded = true;
            test_number = 0;
        }

        /// <summary>
        /// Sets flag to true before moving to step 85. The returned list is always null.
        /// </summary>
        private static List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> GetRuntimeEventNames(ref int a, ref int b, ref int c, Exception ex, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> dictionary, ref string str3, ref string[] array, ref object type2, ref string str4, ref Py.GILState gil, ref object obj1, ref object obj2, ref object type, ref IEnumerator enumerator, ref object obj4, ref object list2, ref string version2, ref Dictionary<string, ValueTuple<string, string>> symbols, ref Regex regex2, ref IEnumerator enumerator2, ref string text2, ref string text4, ref string text3, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> symbols2, ref bool flag, ref string[] array2, ref int num8, ref string part, ref Match match3, ref int length, ref int num9, ref int num10, ref int num11, ref object obj6, ref string name, ref string value, ref bool flag6, ref string text, ref string text5, ref List<string> names, ref object item, ref object item2, ref object itemType, ref object methodName, ref List<string> varNames, ref object symName, ref object varAs, ref IEnumerator enumerator3, ref object value2, ref int num7, ref string text6, ref bool flag7, ref string text7, CodeIDEPythonComponent component)
        {
            flag = true;
            a = 85;
            return default;
        }

        /// <summary>
        /// Moves to step 664 and returns default (null). None of the list, enumerator or string
        /// parameters are touched.
        /// </summary>
        private static string SparselyPopulatedArraySynchronizationContextNoFlow(ref int a, ref int num7, ref int num6, Exception ex, ref List<string> list, ref string value, ref string text, ref object tempValue, ref string item2, ref List<string>.Enumerator enumerator, ref string val, ref string[] array4, ref int num8, ref string name, ref IEnumerator<string> enumerator2, ref string item3, ref IEnumerator<string> enumerator3, ref string item, ref string endIndex)
        {
            a = 664;
            return default;
        }

        /// <summary>
        /// Advances the output-parameter loop without creating a parameter. It increments counter
        /// and index together.
        /// </summary>
        private static void SecuritySerializationFromBaseCharArray(ref int num8, ref int num7, ref int num6, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> source, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> target, ref int num1, ref int num2, ref Type type1, ref IGH_Param param1, ref IGH_Param param2, ref int counter, ref int index, ref Type type2, ref IGH_Param param3, ref IGH_Param param4, ref object param, CodeIDEPythonComponent value)
        {
            // counter and index both go up by 1, so they keep their difference.
            int num9 = counter + 1;
            counter = num9;
            int num10 = index + 1;
            index = num10;
            // While index is still inside ConnectorPunctuationReflectionOnlyLoad, num8 = -9 + 224
            // = 215. Once it reaches Count, num8 = 224. Example: with Count 2, an index of 0
            // becomes 1 and gives 215, and an index of 1 becomes 2 and gives 224.
            num8 = (((index < value.ConnectorPunctuationReflectionOnlyLoad.Count) ? 1 : 0) * -9) + 224;
        }

        /// <summary>
        /// Sets testNumber to 1 and num6 to 746, and returns a default, null, list.
        /// </summary>
        private static List<string> IdManagerInheritedObjectType(ref int a, ref int testNumber, ref int num6, Exception ex, ref List<string> historyValues, ref bool flag, ref string strText, ref object value, ref IEnumerator<string> enumerator, ref string line, ref string text, ref string item)
        {
            testNumber = 1;
            num6 = 746;
            return default;
        }

        /// <summary>
        /// Creates one output parameter from the entry at index in
        /// ConnectorPunctuationReflectionOnlyLoad, registers it on the component, and then advances
        /// the loop like SecuritySerializationFromBaseCharArray.
        /// </summary>
        private static void IsBitOperatingSystemGetCultureInfoByIetfLanguageTag(ref int num8, ref int i, ref int num6, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> source, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> target, ref int num1, ref int num2, ref Type type1, ref IGH_Param param1, ref IGH_Param param2, ref int counter, ref int index, ref Type type2, ref IGH_Param param3, ref IGH_Param param4, ref object param, CodeIDEPythonComponent value)
        {
            // Activator.CreateInstance needs type2 to have a public parameterless constructor. The
            // cast throws InvalidCastException if the created object does not implement IGH_Param.
            IGH_Param item = (IGH_Param)Activator.CreateInstance(type2);
            param4 = item;
            // index must be within the list here. The entry's Name is used for both Name and
            // NickName, so the two always match on the new parameter.
            param4.Name = value.ConnectorPunctuationReflectionOnlyLoad[index].Name;
            param4.NickName = value.ConnectorPunctuationReflectionOnlyLoad[index].Name;
            param4.Description = value.ConnectorPunctuationReflectionOnlyLoad[index].Description;
            param4.Access = value.ConnectorPunctuationReflectionOnlyLoad[index].Access;
            // Registration happens before counter and index move on. If it throws, the loop
            // position stays on the same entry.
            value.Params.RegisterOutputParam(param4);
            int num9 = counter + 1;
            counter = num9;
            int num10 = index + 1;
            index = num10;
            // Uses the same loop bound and step codes as the other advance step: 215 while index
            // is below Count, 224 once it reaches it.
            num8 = (((index < value.ConnectorPunctuationReflectionOnlyLoad.Count) ? 1 : 0) * -9) + 224;
        }

        /// <summary>
        /// Writes a step code chosen by whether value is blank. options and dir are accepted but
        /// not read.
        /// </summary>
        private static void getPrimitiveValueBinaryMethodCall(ref int a, ref int num6, ref int num7, string value, Dictionary<string, object> options, string dir)
        {
            // A null, empty or whitespace value gives a = 10, and any other value gives 9.
            a = 1 * (string.IsNullOrWhiteSpace(value) ? 1 : 0) + 9;
        }

        /// <summary>
        /// Starts a fresh result list, looks up the component's script file path, and branches on
        /// whether that file exists.
        /// </summary>
        private static List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> ConcurrentDictionaryAcquiringAllLocksSep(ref int a, ref int b, ref int c, Exception ex, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> dictionary, ref string str3, ref string[] array, ref object type2, ref string str4, ref Py.GILState gil, ref object obj1, ref object obj2, ref object type, ref IEnumerator enumerator, ref object obj4, ref object list2, ref string version2, ref Dictionary<string, ValueTuple<string, string>> symbols, ref Regex regex2, ref IEnumerator enumerator2, ref string text2, ref string text4, ref string text3, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> symbols2, ref bool flag, ref string[] array2, ref int num8, ref string part, ref Match match3, ref int length, ref int num9, ref int num10, ref int num11, ref object obj6, ref string name, ref string value, ref bool flag6, ref string text, ref string text5, ref List<string> names, ref object item, ref object item2, ref object itemType, ref object methodName, ref List<string> varNames, ref object symName, ref object varAs, ref IEnumerator enumerator3, ref object value2, ref int num7, ref string text6, ref bool flag7, ref string text7, CodeIDEPythonComponent component)
        {
            // A new list replaces whatever dictionary referred to, so entries from an earlier run
            // are not carried over.
            dictionary = new List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext>();
            str3 = component.GetScriptFilePath();
            // An existing file gives a = 54. A missing file gives 53. File.Exists returns false
            // rather than throwing for a null or invalid path.
            a = 1 * ((File.Exists(str3) ? 1 : 0) * 1) + 53;
            return default;
        }

        /// <summary>
        /// Takes the GIL and moves to step 447. function and args are only carried in, not used
        /// here.
        /// </summary>
        private static bool TypeRefGenericIdentity(ref int a, ref int i, ref int num6, Exception ex, ref Py.GILState gil, ref PyObject pyObject, ref PyObject pyObject2, ref bool flag, CodeIDEPythonComponent component, PyObject function, IGH_PreviewArgs args)
        {
            // This state is held in gil and must be disposed later on the same thread to release
            // the GIL.
            gil = Py.GIL();
            a = 447;
            return default;
        }

        /// <summary>
        /// Moves to step 409 and returns default (false). The list, text and exception parameters
        /// are left unchanged.
        /// </summary>
        private static bool GetResultCollection(ref int a, ref int testNumber, ref int num6, Exception ex, ref List<string> list, ref object predictionText, ref string text, ref bool flag, ref Exception ex2, string source, CodeIDEPythonComponent component)
        {
            a = 409;
            return default;
        }

        /// <summary>
        /// Checks whether the static runtime info has a Python sys.path value and writes the step
        /// code into a.
        /// </summary>
        private static void StateManagerRunningStateFailed(ref int a, ref int b, ref int num6, ref ModifierSymbolInvalidComObjectException info, ref object val, ref DefaultInterpolatedStringHandler obj, CodeIDEPythonComponent component)
        {
            // pyRuntimeInfo must be non-null here, since SysPath is read directly.
            // RfcDeriveBytesSponsorshipTimeout is the step that tests that field for null. A null
            // or empty SysPath gives a = 574, otherwise 573.
            a = 1 * ((string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) * 1) + 573;
        }

        /// <summary>
        /// Returns the caller's lower string unchanged and resets i to 0.
        /// </summary>
        private static string GetMonthNamegetUrlValue(ref int test_number, ref int i, ref int num6, Exception ex, ref uint targetColumn, ref uint currentRow, ref nint handle, ref string strText, ref string text2, ref object job, ref string lower)
        {
            // lower is read before i is changed, so the return equals the value lower held on
            // entry. That may be null.
            string result = lower;
            i = 0;
            return result;
        }
    }
}
