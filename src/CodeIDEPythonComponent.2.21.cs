/*
 * These static methods are single steps of several larger routines of a Grasshopper component that
 * runs Python scripts. Each step receives its routine's locals by reference, does a small piece of
 * work, and writes the number of the next step into state. Branches are computed arithmetically as
 * (condition ? 1 : 0) * stride + base, so a stride of -2 with base 284 gives 282 for true and 284
 * for false. Steps that finish a routine set mode instead, sometimes returning a value and
 * sometimes recording a resume number. Methods with identical parameter lists belong to the same
 * routine and share its variables, such as the GIL state, enumerators, match scopes and result
 * values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using GhostWriter.TypeNamelcid;

using Python.Runtime;
using GhostWriter.src.FindMembersGetMember;

using Rhino;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Copies the keys enumerator's current element into currentKey, so keys must already have
        /// been advanced with MoveNext. The next step depends on whether
        /// LocalDataStoreOff.ManifestBuilderUnicodeClass is set.
        /// </summary>
        private static List<HostProtectionAttributeDangerousGetHandle> ReadCurrentKey(ref int state, ref int mode, ref int resume, Exception error, ref List<HostProtectionAttributeDangerousGetHandle> result, ref string scriptPath, ref string[] lines, ref object separator, ref string source, ref Py.GILState gil, ref object scope, ref object globals, ref object locals, ref IEnumerator keys, ref object currentKey, ref object keyObject, ref string keyName, ref Dictionary<string, (string, string)> typeMap, ref Regex pattern, ref IEnumerator matches, ref string matchText, ref string typeName, ref string defaultValue, ref IDisposable matchScope, ref Dictionary<string, (string, string)> knownTypes, ref bool typeFound, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int inputCount, ref int outputCount, ref int paramIndex, ref int position, ref object value, ref string valueText, ref string description, ref bool isList, ref string access, ref string hint, ref List<string> names, ref object item, ref object itemValue, ref object pyItem, ref object pyValue, ref List<string> imports, ref object importItem, ref object importValue, ref IEnumerator importEnumerator, ref object importCurrent, ref int nameIndex, ref string currentName, ref bool hasName, ref string currentType, CodeIDEPythonComponent component)
        {
            currentKey = keys.Current;
            // Null gives 0 + 64 = 64 and non-null gives 1 + 64 = 65. The return value is always
            // null here; the routine's real result travels through the result reference.
            state = (LocalDataStoreOff.ManifestBuilderUnicodeClass == null ? 0 : 1) + 64;
            return null;
        }

        /// <summary>
        /// Ends the preview-drawing routine with mode 3 and a false result, leaving gil, pyArgs and
        /// pyResult as they were.
        /// </summary>
        private static bool LeaveDrawPreview(ref int state, ref int mode, ref int resume, Exception error, ref Py.GILState gil, ref PyObject pyArgs, ref PyObject pyResult, ref bool handled, CodeIDEPythonComponent component, PyObject callback, IGH_PreviewArgs args)
        {
            mode = 3;
            return false;
        }

        private static void CheckScriptChanged(ref int state, ref int mode, ref int resume, Exception error, ref string path, ref string code, ref Py.GILState gil, ref object scope, ref object result, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref PyObject compiled, ref Exception failure, CodeIDEPythonComponent component)
        {
            // Uses instance Equals on component.ScriptCode, so ScriptCode must not be null. Equal
            // text gives 0 * 2 + 459 = 459, and different text gives 1 * 2 + 459 = 461.
            state = (component.ScriptCode.Equals(code) ? 0 : 1) * 2 + 459;
        }

        /// <summary>
        /// Sets mode 3 with a null result and does not touch matchScope, unlike
        /// DisposeMatchesAndLeave, which has the same parameters.
        /// </summary>
        private static string LeaveProcessOutput(ref int state, ref int mode, ref int resume, Exception error, ref Process process, ref object buffer, ref Regex pattern, ref IEnumerator matches, ref string output, ref string line, ref string name, ref string version, ref string path, ref string result, ref IDisposable matchScope)
        {
            mode = 3;
            return null;
        }

        /// <summary>
        /// Releases matchScope before leaving with mode 3, so it may only be reached once
        /// matchScope has been assigned.
        /// </summary>
        private static string DisposeMatchesAndLeave(ref int state, ref int mode, ref int resume, Exception error, ref Process process, ref object buffer, ref Regex pattern, ref IEnumerator matches, ref string output, ref string line, ref string name, ref string version, ref string path, ref string result, ref IDisposable matchScope)
        {
            matchScope.Dispose();
            mode = 3;
            return null;
        }

        /// <summary>
        /// Looks up a native handle for lookupValue and branches on whether one came back.
        /// </summary>
        private static string LoadNativeHandle(ref int state, ref int mode, ref int resume, Exception error, ref uint inputValue, ref uint lookupValue, ref nint handle, ref string name, ref string path, ref object buffer, ref string result)
        {
            handle = COMServerImplementedClsidEnableEditAndContinue(lookupValue);
            // A zero handle gives 1 * 8 + 586 = 594, and any other handle gives 586.
            state = (handle == IntPtr.Zero ? 1 : 0) * 8 + 586;
            return null;
        }

        /// <summary>
        /// Tests the static pyRuntimeInfo: null gives 539 and non-null gives 540.
        /// CheckRuntimeInfoMissing tests the same field with the sense reversed and a stride of 4.
        /// </summary>
        private static void CheckRuntimeInfoPresent(ref int state, ref int mode, ref int resume, ref getInheritanceFlagsConsistencyGuarantee message, ref object buffer, ref DefaultInterpolatedStringHandler text, CodeIDEPythonComponent component)
        {
            state = (pyRuntimeInfo == null ? 0 : 1) + 539;
        }

        /// <summary>
        /// Ends the routine with mode 0 and hands back the task it already holds. LeaveTask exits
        /// with mode 4 and null instead.
        /// </summary>
        private static Task ReturnTask(ref int state, ref int mode, ref int resume, Exception error, ref object buffer, ref bool done, ref Task task, CodeIDEPythonComponent component)
        {
            Task result = task;
            mode = 0;
            return result;
        }

        /// <summary>
        /// Exits with mode 4 and records 722 in resume. LeaveNameScan has an identical body, so
        /// both paths lead to the same continuation point.
        /// </summary>
        private static List<string> LeaveImportScan(ref int state, ref int mode, ref int resume, Exception error, ref List<string> result, ref bool found, ref string line, ref object buffer, ref IEnumerator<string> lines, ref string current, ref string name, ref string alias)
        {
            mode = 4;
            resume = 722;
            return null;
        }

        private static List<HostProtectionAttributeDangerousGetHandle> CheckRuntimeCallbackCached(ref int state, ref int mode, ref int resume, Exception error, ref List<HostProtectionAttributeDangerousGetHandle> result, ref string scriptPath, ref string[] lines, ref object separator, ref string source, ref Py.GILState gil, ref object scope, ref object globals, ref object locals, ref IEnumerator keys, ref object currentKey, ref object keyObject, ref string keyName, ref Dictionary<string, (string, string)> typeMap, ref Regex pattern, ref IEnumerator matches, ref string matchText, ref string typeName, ref string defaultValue, ref IDisposable matchScope, ref Dictionary<string, (string, string)> knownTypes, ref bool typeFound, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int inputCount, ref int outputCount, ref int paramIndex, ref int position, ref object value, ref string valueText, ref string description, ref bool isList, ref string access, ref string hint, ref List<string> names, ref object item, ref object itemValue, ref object pyItem, ref object pyValue, ref List<string> imports, ref object importItem, ref object importValue, ref IEnumerator importEnumerator, ref object importCurrent, ref int nameIndex, ref string currentName, ref bool hasName, ref string currentType, CodeIDEPythonComponent component)
        {
            // Null gives 125 and non-null gives 126. The same (field == null ? 0 : 1) + base
            // pattern recurs with other LocalDataStoreOff fields and other bases.
            state = (LocalDataStoreOff.IsOSPlatformIsFinalizingForUnload == null ? 0 : 1) + 125;
            return null;
        }

        /// <summary>
        /// List&lt;T&gt;.Enumerator is a struct, so it is passed by ref; MoveNext must advance the
        /// caller's copy, or the loop would never progress.
        /// </summary>
        private static void MoveToNextMessage(ref int state, ref int mode, ref int resume, Exception error, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messages, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            // When another message exists, 1 * -2 + 284 gives 282; at the end of the list the
            // result is 284.
            state = (messages.MoveNext() ? 1 : 0) * -2 + 284;
        }

        private static string CheckEmptyLine(ref int state, ref int mode, ref int resume, Exception error, ref List<string> result, ref string source, ref string line, ref object buffer, ref string trimmed, ref List<string>.Enumerator lines, ref string current, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> words, ref string word, ref IEnumerator<string> names, ref string name, ref string output)
        {
            // Both null and "" go to 624, and any other line goes to 623; a line holding only
            // spaces counts as non-empty here.
            state = (string.IsNullOrEmpty(line) ? 1 : 0) + 623;
            return null;
        }

        /// <summary>
        /// Finishes the solve routine with mode 0 and no value.
        /// </summary>
        private static void LeaveSolve(ref int state, ref int mode, ref int resume, Exception error, ref Task task, ref object buffer, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception failure, ref Exception inner, ref string message, CodeIDEPythonComponent component)
        {
            mode = 0;
        }

        /// <summary>
        /// Returns whatever loaded holds, with mode 0; earlier steps are responsible for setting
        /// loaded and message.
        /// </summary>
        private static bool ReturnScriptLoaded(ref int state, ref int mode, ref int resume, Exception error, ref string path, ref string source, ref HashSet<string> names, ref Py.GILState gil, ref object scope, ref object globals, ref object locals, ref object keys, ref IEnumerator keyEnumerator, ref object currentKey, ref IEnumerator valueEnumerator, ref object currentValue, ref string name, ref IDisposable keyScope, ref int count, ref string text, ref bool loaded, ref string message, CodeIDEPythonComponent component)
        {
            bool result = loaded;
            mode = 0;
            return result;
        }

        /// <summary>
        /// Ends the callback routine with mode 0.
        /// </summary>
        private static void LeaveCallback(ref int state, ref int mode, ref int resume, ref object buffer, CodeIDEPythonComponent component)
        {
            mode = 0;
        }

        /// <summary>
        /// Always reports no match with mode 0, whatever first, second or ignoreCase contain.
        /// </summary>
        private static bool ReturnNoMatch(ref int state, ref int mode, ref int resume, Exception error, ref StringComparison comparison, ref bool ignoreCase, string first, string second)
        {
            mode = 0;
            return false;
        }

        private static void CheckRuntimeInfoMissing(ref int state, ref int mode, ref int resume, ref getInheritanceFlagsConsistencyGuarantee message, ref object buffer, ref DefaultInterpolatedStringHandler text, CodeIDEPythonComponent component)
        {
            // A non-null field gives 552 and a null one gives 1 * 4 + 552 = 556.
            state = (pyRuntimeInfo != null ? 0 : 1) * 4 + 552;
        }

        private static List<HostProtectionAttributeDangerousGetHandle> CheckScopeCallbackCached(ref int state, ref int mode, ref int resume, Exception error, ref List<HostProtectionAttributeDangerousGetHandle> result, ref string scriptPath, ref string[] lines, ref object separator, ref string source, ref Py.GILState gil, ref object scope, ref object globals, ref object locals, ref IEnumerator keys, ref object currentKey, ref object keyObject, ref string keyName, ref Dictionary<string, (string, string)> typeMap, ref Regex pattern, ref IEnumerator matches, ref string matchText, ref string typeName, ref string defaultValue, ref IDisposable matchScope, ref Dictionary<string, (string, string)> knownTypes, ref bool typeFound, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int inputCount, ref int outputCount, ref int paramIndex, ref int position, ref object value, ref string valueText, ref string description, ref bool isList, ref string access, ref string hint, ref List<string> names, ref object item, ref object itemValue, ref object pyItem, ref object pyValue, ref List<string> imports, ref object importItem, ref object importValue, ref IEnumerator importEnumerator, ref object importCurrent, ref int nameIndex, ref string currentName, ref bool hasName, ref string currentType, CodeIDEPythonComponent component)
        {
            // Null gives 166 and non-null gives 167.
            state = (LocalDataStoreOff.CreateOriginSchemeAccessgetUnwind == null ? 0 : 1) + 166;
            return null;
        }

        private static List<string> LeaveNameScan(ref int state, ref int mode, ref int resume, Exception error, ref List<string> result, ref bool found, ref string line, ref object buffer, ref IEnumerator<string> lines, ref string current, ref string name, ref string alias)
        {
            // Same exit as LeaveImportScan: mode 4 with resume 722.
            mode = 4;
            resume = 722;
            return null;
        }

        /// <summary>
        /// Loads the script text and takes the Python GIL before the routine moves on to step 57.
        /// </summary>
        private static List<HostProtectionAttributeDangerousGetHandle> ReadScriptSource(ref int state, ref int mode, ref int resume, Exception error, ref List<HostProtectionAttributeDangerousGetHandle> result, ref string scriptPath, ref string[] lines, ref object separator, ref string source, ref Py.GILState gil, ref object scope, ref object globals, ref object locals, ref IEnumerator keys, ref object currentKey, ref object keyObject, ref string keyName, ref Dictionary<string, (string, string)> typeMap, ref Regex pattern, ref IEnumerator matches, ref string matchText, ref string typeName, ref string defaultValue, ref IDisposable matchScope, ref Dictionary<string, (string, string)> knownTypes, ref bool typeFound, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int inputCount, ref int outputCount, ref int paramIndex, ref int position, ref object value, ref string valueText, ref string description, ref bool isList, ref string access, ref string hint, ref List<string> names, ref object item, ref object itemValue, ref object pyItem, ref object pyValue, ref List<string> imports, ref object importItem, ref object importValue, ref IEnumerator importEnumerator, ref object importCurrent, ref int nameIndex, ref string currentName, ref bool hasName, ref string currentType, CodeIDEPythonComponent component)
        {
            // ReadAllLines throws if scriptPath is missing or unreadable. It also strips "\r\n",
            // "\n" and "\r" terminators, so line endings are normalised by the join below.
            lines = System.IO.File.ReadAllLines(scriptPath);
            char[] newLine = new char[1];
            // separator and newLine refer to the same array, so writing index 0 through separator
            // also makes newLine hold '\n'.
            separator = newLine;
            ((char[])separator)[0] = '\n';
            // For a file containing "a\r\nb\r\n", lines is ["a", "b"] and source becomes "a\nb".
            // The final terminator is not restored.
            source = string.Join(new string(newLine), lines);
            // Py.GIL() blocks until this thread owns the interpreter lock. The returned state must
            // be disposed by a later step to release the lock.
            gil = Py.GIL();
            state = 57;
            return null;
        }

        /// <summary>
        /// Clears dllPath and chooses a step by process bitness: a 64-bit process gives 761 and a
        /// 32-bit process gives 760.
        /// </summary>
        private static bool ResetDllPath(ref int state, ref int mode, ref int resume, ref object buffer, ref Version required, ref Version found, ref string dllPath, PyRuntimeInfo info)
        {
            char[] empty = new char[0];
            buffer = empty;
            // A string built from a zero-length char array has length 0. The same array is also
            // kept in buffer.
            dllPath = new string(empty);
            state = (Environment.Is64BitProcess ? 1 : 0) + 760;
            return false;
        }

        /// <summary>
        /// Returns the accumulated output string with mode 0; output may still be null if no
        /// earlier step filled it.
        /// </summary>
        private static string ReturnOutput(ref int state, ref int mode, ref int resume, Exception error, ref List<string> result, ref string source, ref string line, ref object buffer, ref string trimmed, ref List<string>.Enumerator lines, ref string current, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> words, ref string word, ref IEnumerator<string> names, ref string name, ref string output)
        {
            string value = output;
            mode = 0;
            return value;
        }

        private static List<HostProtectionAttributeDangerousGetHandle> StartImportList(ref int state, ref int mode, ref int resume, Exception error, ref List<HostProtectionAttributeDangerousGetHandle> result, ref string scriptPath, ref string[] lines, ref object separator, ref string source, ref Py.GILState gil, ref object scope, ref object globals, ref object locals, ref IEnumerator keys, ref object currentKey, ref object keyObject, ref string keyName, ref Dictionary<string, (string, string)> typeMap, ref Regex pattern, ref IEnumerator matches, ref string matchText, ref string typeName, ref string defaultValue, ref IDisposable matchScope, ref Dictionary<string, (string, string)> knownTypes, ref bool typeFound, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int inputCount, ref int outputCount, ref int paramIndex, ref int position, ref object value, ref string valueText, ref string description, ref bool isList, ref string access, ref string hint, ref List<string> names, ref object item, ref object itemValue, ref object pyItem, ref object pyValue, ref List<string> imports, ref object importItem, ref object importValue, ref IEnumerator importEnumerator, ref object importCurrent, ref int nameIndex, ref string currentName, ref bool hasName, ref string currentType, CodeIDEPythonComponent component)
        {
            // Starts a fresh, empty imports list every time this step runs, so imports from a
            // previous pass are discarded.
            imports = new List<string>();
            // Null gives 151 and non-null gives 152.
            state = (LocalDataStoreOff.setUIHaveHour == null ? 0 : 1) + 151;
            return null;
        }

        /// <summary>
        /// Exits with mode 4 and a null task, leaving resume unchanged.
        /// </summary>
        private static Task LeaveTask(ref int state, ref int mode, ref int resume, Exception error, ref object buffer, ref bool done, ref Task task, CodeIDEPythonComponent component)
        {
            mode = 4;
            return null;
        }

        private static List<HostProtectionAttributeDangerousGetHandle> CheckImportCallbackCached(ref int state, ref int mode, ref int resume, Exception error, ref List<HostProtectionAttributeDangerousGetHandle> result, ref string scriptPath, ref string[] lines, ref object separator, ref string source, ref Py.GILState gil, ref object scope, ref object globals, ref object locals, ref IEnumerator keys, ref object currentKey, ref object keyObject, ref string keyName, ref Dictionary<string, (string, string)> typeMap, ref Regex pattern, ref IEnumerator matches, ref string matchText, ref string typeName, ref string defaultValue, ref IDisposable matchScope, ref Dictionary<string, (string, string)> knownTypes, ref bool typeFound, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int inputCount, ref int outputCount, ref int paramIndex, ref int position, ref object value, ref string valueText, ref string description, ref bool isList, ref string access, ref string hint, ref List<string> names, ref object item, ref object itemValue, ref object pyItem, ref object pyValue, ref List<string> imports, ref object importItem, ref object importValue, ref IEnumerator importEnumerator, ref object importCurrent, ref int nameIndex, ref string currentName, ref bool hasName, ref string currentType, CodeIDEPythonComponent component)
        {
            // Null gives 148 and non-null gives 149.
            state = (LocalDataStoreOff.getImportPathprecision == null ? 0 : 1) + 148;
            return null;
        }

        /// <summary>
        /// Exits with mode 4 and records 615 in resume.
        /// </summary>
        private static string LeaveProcessScan(ref int state, ref int mode, ref int resume, Exception error, ref Process process, ref object buffer, ref Regex pattern, ref IEnumerator matches, ref string output, ref string line, ref string result, ref IDisposable matchScope)
        {
            mode = 4;
            resume = 615;
            return null;
        }

        /// <summary>
        /// Disposes the looked-up attribute and returns null with mode 0. The attribute variable
        /// still refers to the disposed object, so later code must not use it.
        /// </summary>
        private static PyObject DisposeAndReturnNull(ref int state, ref int mode, ref int resume, ref PyObject attribute, PyModule module, string name)
        {
            attribute.Dispose();
            mode = 0;
            return null;
        }

        /// <summary>
        /// Leaves the line-scanning routine with mode 3 and a null result.
        /// </summary>
        private static string LeaveLineScan(ref int state, ref int mode, ref int resume, Exception error, ref List<string> result, ref string source, ref string line, ref object buffer, ref string trimmed, ref List<string>.Enumerator lines, ref string current, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> words, ref string word, ref IEnumerator<string> names, ref string name, ref string output)
        {
            mode = 3;
            return null;
        }

        /// <summary>
        /// Resets message and resolves the script path from the component. File.Exists returns
        /// false for null, empty or malformed paths as well as for absent files, so all of these
        /// take the same branch.
        /// </summary>
        private static bool CheckScriptFile(ref int state, ref int mode, ref int resume, Exception error, ref string path, ref string source, ref HashSet<string> names, ref Py.GILState gil, ref object scope, ref object globals, ref object locals, ref object keys, ref IEnumerator keyEnumerator, ref object currentKey, ref IEnumerator valueEnumerator, ref object currentValue, ref string name, ref IDisposable keyScope, ref int count, ref string text, ref bool loaded, ref string message, CodeIDEPythonComponent component)
        {
            message = string.Empty;
            path = component.GetScriptFilePath();
            // An existing file gives 312 and a missing one gives 313.
            state = (System.IO.File.Exists(path) ? 0 : 1) + 312;
            return false;
        }

        /// <summary>
        /// Wraps the preview arguments as a Python object, then moves on to step 424.
        /// </summary>
        private static bool ConvertPreviewArgs(ref int state, ref int mode, ref int resume, Exception error, ref Py.GILState gil, ref PyObject pyArgs, ref PyObject pyResult, ref bool handled, CodeIDEPythonComponent component, PyObject callback, IGH_PreviewArgs args)
        {
            // The cast to object selects the general ToPython overload. Creating Python objects
            // through Python.NET needs the GIL held by the calling thread.
            pyArgs = ConverterExtension.ToPython((object)args);
            state = 424;
            return false;
        }

        /// <summary>
        /// Walks one level down an exception chain per call. On entry inner must have a non-null
        /// InnerException, or the check below throws.
        /// </summary>
        private static void UnwrapInnerException(ref int state, ref int mode, ref int resume, Exception error, ref Task task, ref object buffer, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception failure, ref Exception inner, ref string message, CodeIDEPythonComponent component)
        {
            inner = inner.InnerException;
            // For a chain A → B → C entered with inner = A, the first call moves inner to B; B
            // still has an inner exception, so 1 * -2 + 219 gives 217. The next call reaches C,
            // which has none, giving 219.
            state = (inner.InnerException == null ? 0 : 1) * -2 + 219;
        }

        /// <summary>
        /// Branches on the embedded flag: true gives 581 and false gives 580.
        /// </summary>
        private static void BranchOnEmbedded(ref int state, ref int mode, ref int resume, ref string dllPath, bool embedded, PyRuntimeInfo info)
        {
            state = (embedded ? 1 : 0) + 580;
        }

        /// <summary>
        /// Reads one input of the component as a data tree into values and advances to the next
        /// input. The tree's element type is known only at run time, so all typing goes through
        /// reflection.
        /// </summary>
        private static void ReadInputTree(ref int state, ref int mode, ref int resume, Exception error, ref object buffer, ref List<HostProtectionAttributeDangerousGetHandle> inputs, ref List<HostProtectionAttributeDangerousGetHandle> outputs, ref object[] values, ref int inputIndex, ref int valueIndex, ref object item, ref Type itemType, ref object itemData, ref MethodInfo getItem, ref object[] itemArgs, ref MethodInfo getList, ref object listData, ref Type treeType, ref object tree, ref MethodInfo getTree, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> pyValues, ref PyDict pyLocals, ref int count, ref bool success, ref PyTuple pyTuple, ref PyObject pyResult, ref PyTuple pyOutputs, ref int outputIndex, ref int outputCount, ref PyObject pyOutput, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Derives the element type from the Type of the input parameter at inputIndex, using
            // IsGenericMethodToInt.GetSetMethodTokenUIAccess.
            treeType = IsGenericMethodToInt.GetSetMethodTokenUIAccess(component.StoreOperationStageComponentReadSubTree[inputIndex].Type);
            // Builds an empty GH_Structure<T> closed over the derived type, because a generic
            // argument cannot be written statically here.
            tree = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(new Type[] { treeType }));
            // Selects the first IGH_DataAccess method matching the stored predicate and closes it
            // over treeType. If nothing matches, FirstOrDefault yields null and MakeGenericMethod
            // throws.
            getTree = typeof(IGH_DataAccess).GetMethods()
                .FirstOrDefault(HijriAdjustmentIEnumConnections.MethodNamegetSignatureAlgorithm.UExecution)
                .MakeGenericMethod(new Type[] { treeType });
            // The invoked method receives the input index and the tree in the second slot.
            treeArgs = new object[] { valueIndex, tree };
            // The boolean result is discarded, so a failed read still stores whatever the second
            // argument holds afterwards.
            _ = (bool)getTree.Invoke(access, treeArgs);
            // Reflection copies out and ref results back into the argument array, so the stored
            // value is read from treeArgs[1] in case the call replaced the tree.
            values[valueIndex] = treeArgs[1];
            // valueIndex positions the value in values and also serves as the data-access index.
            // inputIndex walks the parameter list; both advance together on this path.
            valueIndex++;
            inputIndex++;
            // While inputs remain, 1 * -12 + 238 gives 226; with three inputs, the read at index 2
            // leaves inputIndex at 3 and leads to 238.
            state = (inputIndex < component.StoreOperationStageComponentReadSubTree.Count ? 1 : 0) * -12 + 238;
        }

        private static List<HostProtectionAttributeDangerousGetHandle> MoveToNextMatch(ref int state, ref int mode, ref int resume, Exception error, ref List<HostProtectionAttributeDangerousGetHandle> result, ref string scriptPath, ref string[] lines, ref object separator, ref string source, ref Py.GILState gil, ref object scope, ref object globals, ref object locals, ref IEnumerator keys, ref object currentKey, ref object keyObject, ref string keyName, ref Dictionary<string, (string, string)> typeMap, ref Regex pattern, ref IEnumerator matches, ref string matchText, ref string typeName, ref string defaultValue, ref IDisposable matchScope, ref Dictionary<string, (string, string)> knownTypes, ref bool typeFound, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int inputCount, ref int outputCount, ref int paramIndex, ref int position, ref object value, ref string valueText, ref string description, ref bool isList, ref string access, ref string hint, ref List<string> names, ref object item, ref object itemValue, ref object pyItem, ref object pyValue, ref List<string> imports, ref object importItem, ref object importValue, ref IEnumerator importEnumerator, ref object importCurrent, ref int nameIndex, ref string currentName, ref bool hasName, ref string currentType, CodeIDEPythonComponent component)
        {
            // The non-generic IEnumerator is advanced in place: a further match gives 75, and the
            // end of matches gives 77.
            state = (matches.MoveNext() ? 1 : 0) * -2 + 77;
            return null;
        }

        private static List<HostProtectionAttributeDangerousGetHandle> CheckTaskCallbackCached(ref int state, ref int mode, ref int resume, Exception error, ref List<HostProtectionAttributeDangerousGetHandle> result, ref string scriptPath, ref string[] lines, ref object separator, ref string source, ref Py.GILState gil, ref object scope, ref object globals, ref object locals, ref IEnumerator keys, ref object currentKey, ref object keyObject, ref string keyName, ref Dictionary<string, (string, string)> typeMap, ref Regex pattern, ref IEnumerator matches, ref string matchText, ref string typeName, ref string defaultValue, ref IDisposable matchScope, ref Dictionary<string, (string, string)> knownTypes, ref bool typeFound, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int inputCount, ref int outputCount, ref int paramIndex, ref int position, ref object value, ref string valueText, ref string description, ref bool isList, ref string access, ref string hint, ref List<string> names, ref object item, ref object itemValue, ref object pyItem, ref object pyValue, ref List<string> imports, ref object importItem, ref object importValue, ref IEnumerator importEnumerator, ref object importCurrent, ref int nameIndex, ref string currentName, ref bool hasName, ref string currentType, CodeIDEPythonComponent component)
        {
            // Null gives 128 and non-null gives 129.
            state = (LocalDataStoreOff.setTaskGetNativeVariantForObject == null ? 0 : 1) + 128;
            return null;
        }

        /// <summary>
        /// Ends the collection routine with mode 0; count and names are left as the earlier steps
        /// filled them.
        /// </summary>
        private static void LeaveCollect(ref int state, ref int mode, ref int resume, ref int count, ref string name, HashSet<string> names)
        {
            mode = 0;
        }

        private static List<HostProtectionAttributeDangerousGetHandle> CheckNameIndex(ref int state, ref int mode, ref int resume, Exception error, ref List<HostProtectionAttributeDangerousGetHandle> result, ref string scriptPath, ref string[] lines, ref object separator, ref string source, ref Py.GILState gil, ref object scope, ref object globals, ref object locals, ref IEnumerator keys, ref object currentKey, ref object keyObject, ref string keyName, ref Dictionary<string, (string, string)> typeMap, ref Regex pattern, ref IEnumerator matches, ref string matchText, ref string typeName, ref string defaultValue, ref IDisposable matchScope, ref Dictionary<string, (string, string)> knownTypes, ref bool typeFound, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int inputCount, ref int outputCount, ref int paramIndex, ref int position, ref object value, ref string valueText, ref string description, ref bool isList, ref string access, ref string hint, ref List<string> names, ref object item, ref object itemValue, ref object pyItem, ref object pyValue, ref List<string> imports, ref object importItem, ref object importValue, ref IEnumerator importEnumerator, ref object importCurrent, ref int nameIndex, ref string currentName, ref bool hasName, ref string currentType, CodeIDEPythonComponent component)
        {
            // Loops while nameIndex is below names.Count, going to 186 and otherwise to 191. An
            // empty list therefore goes straight to 191, and a null names list throws.
            state = (nameIndex < names.Count ? 1 : 0) * -5 + 191;
            return null;
        }

        /// <summary>
        /// Writes the chosen DLL path into info, marks it as embedded, and ends the routine with
        /// mode 0. This is the step that follows when BranchOnEmbedded finds the flag set.
        /// </summary>
        private static void ApplyEmbeddedRuntime(ref int state, ref int mode, ref int resume, ref string dllPath, bool embedded, PyRuntimeInfo info)
        {
            info.PythonDllPath = dllPath;
            info.IsEmbedded = true;
            mode = 0;
        }
    }
}
