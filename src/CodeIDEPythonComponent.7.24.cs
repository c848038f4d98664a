/*
 * Breaks the Python-hosting work of a Grasshopper component into small static steps: finding
 * interpreter candidates and search-path entries, checking the script file and code, scanning type
 * and input entries, calling into Python and handling results, and choosing a runtime. The steps
 * share state only through their ref parameters, the component passed in, and the static
 * pyRuntimeInfo and rhinoPyPath values. Each step does one action, then either stores a step
 * number in next, picked by a yes/no test, or sets exit (and sometimes resume). A test becomes 0
 * or 1, and next is that digit times a stride plus a base, so each test leads to two fixed step
 * numbers. Every step that sets next returns nothing or the type's default, so results travel
 * through the ref parameters.
 */
using System;
using System.IO;
using Python.Runtime;
using System.Collections;
using System.Diagnostics;
using System.Text.Json;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Collections.Generic;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
using Rhino.Geometry;

#pragma warning disable format

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Ends the parameter scan with exit code 3 and carries no result: the returned list is
        /// always null, so any parameters gathered so far are only reachable through the ref
        /// results argument.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> ExitParameterScan(ref int next, ref int exit, ref int resume, Exception exception, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> results, ref string pathText, ref string[] pathParts, ref object boxed, ref string entry, ref Py.GILState gil, ref object item1, ref object item2, ref object item3, ref IEnumerator outerEnumerator, ref object current1, ref object current2, ref string name, ref Dictionary<string, (string, string)> knownTypes, ref Regex pattern, ref IEnumerator innerEnumerator, ref string line, ref string trimmed, ref string key, ref IDisposable disposable, ref Dictionary<string, (string, string)> typeMap, ref bool found, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int end, ref int count, ref int index, ref object value, ref string typeName, ref string description, ref bool isOptional, ref string defaultText, ref string hint, ref List<string> names, ref object item4, ref object item5, ref object item6, ref object item7, ref List<string> keys, ref object item8, ref object item9, ref IEnumerator keyEnumerator, ref object keyItem, ref int keyIndex, ref string keyName, ref bool hasKey, ref string keyText, CodeIDEPythonComponent component)
        {
            exit = 3;
            System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> none = default;
            return none;
        }

        /// <summary>
        /// Picks the next step from whether the script file already exists on disk. The many ref
        /// arguments are unused here and are passed only so that every step in this flow shares one
        /// signature.
        /// </summary>
        private static void BranchOnScriptFileExists(ref int next, ref int exit, ref int resume, ref object exception, ref string folder, ref string fileName, ref string scriptPath, ref string header, ref string body, ref string footer, ref string line, ref string indent, ref string prefix, ref string suffix, ref string content, ref string existing, ref string backup, ref string tempPath, ref DefaultInterpolatedStringHandler builder, ref string message, ref string detail, ref string editorPath, ref string arguments, string language, string extension, CodeIDEPythonComponent component)
        {
            // The stride is 1 and the base 24, so an existing file gives 1*1+24 = 25 and a missing
            // one gives 24. File.Exists also returns false for a null or invalid path, which sends
            // that case to 24 as well.
            int target = (File.Exists(scriptPath) ? 1 : 0) * 1 + 24;
            next = target;
        }

        /// <summary>
        /// Returns the component's script folder with exit 0, the code that pairs with a real
        /// return value in this flow.
        /// </summary>
        private static string GetScriptFolder(ref int next, ref int exit, ref int resume, ref object exception, CodeIDEPythonComponent component)
        {
            string folder = component.GetScriptFolderPath();
            exit = 0;
            return folder;
        }

        /// <summary>
        /// Chooses between two steps depending on whether the code passed in differs from the
        /// component's current ScriptCode.
        /// </summary>
        private static void BranchOnScriptCodeChanged(ref int next, ref int exit, ref int resume, Exception exception, ref string scriptPath, ref string code, ref Py.GILState gil, ref object boxed1, ref object boxed2, ref PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref PyObject pyResult, ref Exception error, CodeIDEPythonComponent component)
        {
            int branch;
            // The comparison is ordinal and case-sensitive, so code differing only in letter case
            // counts as changed. ScriptCode must not be null, because Equals is called on it.
            if (component.ScriptCode.Equals(code)) branch = 0; else {
                branch = 1;
            }
            // With a stride of 2, unchanged code leads to 483 and changed code leads to 485,
            // skipping 484.
            int target = branch * 2 + 483;
            next = target;
        }

        /// <summary>
        /// Ends the runtime-error path with exit 0. The exception, boxed value and string builder
        /// are left as they are.
        /// </summary>
        private static void ExitAfterRuntimeError(ref int next, ref int exit, ref int resume, ref GetRequestStreamRightArrow exception, ref object boxed, ref DefaultInterpolatedStringHandler builder, CodeIDEPythonComponent component)
        {
            exit = 0;
        }

        /// <summary>
        /// Loop test over the split search-path parts: it decides whether another part remains to
        /// process.
        /// </summary>
        private static List<string> BranchOnSearchPathIndex(ref int next, ref int exit, ref int resume, Exception exception, ref object boxed, ref string searchPath, ref List<string> paths, ref HashSet<string> seen, ref string[] parts, ref int partIndex, ref string part, ref List<string>.Enumerator pathEnumerator, ref string current, CodeIDEPythonComponent component)
        {
            // The stride is -10, so a remaining part (partIndex < parts.Length) gives 760-10 = 750
            // and an exhausted array gives 760. For example, with three parts and partIndex 3, the
            // test fails and control goes to 760.
            int target = (partIndex < parts.Length ? 1 : 0) * -10 + 760;
            next = target;
            System.Collections.Generic.List<System.String> none = default;
            return none;
        }

        /// <summary>
        /// Returns the matched flag set by earlier steps, with exit 0. The path argument and the
        /// candidate list are not read here.
        /// </summary>
        private static bool ReturnPathMatch(ref int next, ref int exit, ref int resume, Exception exception, ref List<string> candidates, ref object boxed, ref string candidate, ref bool matched, ref Exception error, string path, CodeIDEPythonComponent component)
        {
            bool result = matched;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Appends path to the candidate list and returns that same list instance with exit 0.
        /// Duplicates are not filtered, so a path added twice appears twice.
        /// </summary>
        private static List<string> AddCandidatePath(ref int next, ref int exit, ref int resume, Exception exception, ref List<string> candidates, ref bool isWindows, ref string candidate, ref object boxed, ref IEnumerator<string> enumerator, ref string current, ref string directory, ref string path)
        {
            candidates.Add(path);
            List<string> result = candidates;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Releases the Python object held in item, the current element of the call result, then
        /// ends with exit 3.
        /// </summary>
        private static void DisposeCallResult(ref int next, ref int exit, ref int resume, Exception exception, ref object boxed, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> parameters, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputs, ref object[] args, ref int paramIndex, ref int outputIndex, ref object input, ref Type inputType, ref object converted, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo castMethod, ref object castValue, ref Type outputType, ref object outputValue, ref MethodInfo setMethod, ref object[] setArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool succeeded, ref PyTuple argTuple, ref PyObject callResult, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // item must be non-null here, because Dispose is called on it directly.
            item.Dispose();
            exit = 3;
        }

        /// <summary>
        /// Ends the version query with exit 5 and resume point 702. The returned string is always
        /// null, so version text is only available through the ref output, versionText, major and
        /// minor arguments.
        /// </summary>
        private static string ExitVersionQuery(ref int next, ref int exit, ref int resume, Exception exception, ref Process process, ref object boxed, ref Regex versionPattern, ref IEnumerator matchEnumerator, ref string output, ref string error, ref string line, ref string versionText, ref string major, ref string minor, ref IDisposable disposable)
        {
            exit = 5;
            resume = 702;
            System.String none = default;
            return none;
        }

        /// <summary>
        /// Stores the runtime selection read during deserialization on the component, then ends
        /// with exit 4 and resume point 506. The returned bool is the default false and does not
        /// report success.
        /// </summary>
        private static bool RestoreRuntimeSelection(ref int next, ref int exit, ref int resume, Exception exception, ref object boxed, ref byte[] data, ref IsEqualgetCertFile selection, ref Version version, ref int length, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref PyObject pyResult, ref Exception error, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            // The selection is assigned without any check, so a null selection replaces whatever
            // value the component held before.
            component.MRMDictionaryFromBaseTransform = selection;
            exit = 4;
            resume = 506;
            bool none = default;
            return none;
        }

        /// <summary>
        /// Ends output conversion with exit 5 and resume point 320. Nothing is written to
        /// dataAccess in this step.
        /// </summary>
        private static void ExitOutputConversion(ref int next, ref int exit, ref int resume, Exception exception, ref List<PyObject> pyItems, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object current, ref object value, PyObject pyValue, Grasshopper.Kernel.IGH_DataAccess dataAccess, int outputIndex)
        {
            exit = 5;
            resume = 320;
        }

        /// <summary>
        /// Ends script execution with exit 2 and resume point 495. The GIL state, module and result
        /// objects are not released here.
        /// </summary>
        private static void ExitScriptExecution(ref int next, ref int exit, ref int resume, Exception exception, ref string scriptPath, ref string code, ref Py.GILState gil, ref object boxed1, ref object boxed2, ref PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref PyObject pyResult, ref Exception error, CodeIDEPythonComponent component)
        {
            exit = 2;
            resume = 495;
        }

        /// <summary>
        /// Ends the path lookup with exit 2 and returns null. A caller that needs the found file
        /// must read the ref fullPath or candidate arguments.
        /// </summary>
        private static string ExitPathLookup(ref int next, ref int exit, ref int resume, Exception exception, ref List<string> candidates, ref string fileName, ref string directory, ref object boxed, ref string candidate, ref List<string>.Enumerator listEnumerator, ref string listItem, ref string[] extensions, ref int extensionIndex, ref string extension, ref IEnumerator<string> enumerator, ref string current, ref IEnumerator<string> innerEnumerator, ref string innerCurrent, ref string fullPath)
        {
            exit = 2;
            string none = default;
            return none;
        }

        /// <summary>
        /// Ends the candidate search with exit 4 and resume point 740, returning null instead of
        /// the candidate list.
        /// </summary>
        private static List<string> ExitCandidateSearch(ref int next, ref int exit, ref int resume, Exception exception, ref List<string> candidates, ref bool isWindows, ref string candidate, ref object boxed, ref IEnumerator<string> enumerator, ref string current, ref string directory, ref string path)
        {
            exit = 4;
            resume = 740;
            System.Collections.Generic.List<System.String> none = default;
            return none;
        }

        /// <summary>
        /// Advances the inner enumerator over type entries and branches on whether another entry
        /// was produced.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> BranchOnNextTypeEntry(ref int next, ref int exit, ref int resume, Exception exception, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> results, ref string pathText, ref string[] pathParts, ref object boxed, ref string entry, ref Py.GILState gil, ref object item1, ref object item2, ref object item3, ref IEnumerator outerEnumerator, ref object current1, ref object current2, ref string name, ref Dictionary<string, (string, string)> knownTypes, ref Regex pattern, ref IEnumerator innerEnumerator, ref string line, ref string trimmed, ref string key, ref IDisposable disposable, ref Dictionary<string, (string, string)> typeMap, ref bool found, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int end, ref int count, ref int index, ref object value, ref string typeName, ref string description, ref bool isOptional, ref string defaultText, ref string hint, ref List<string> names, ref object item4, ref object item5, ref object item6, ref object item7, ref List<string> keys, ref object item8, ref object item9, ref IEnumerator keyEnumerator, ref object keyItem, ref int keyIndex, ref string keyName, ref bool hasKey, ref string keyText, CodeIDEPythonComponent component)
        {
            // The stride is -2, so another entry gives 75-2 = 73 and the end of the sequence gives
            // 75. MoveNext moves the enumerator forward, so this step must run exactly once per
            // loop pass.
            int target = (innerEnumerator.MoveNext() ? 1 : 0) * -2 + 75;
            next = target;
            System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> none = default;
            return none;
        }

        /// <summary>
        /// Branches on whether the key at keyIndex already appears in typeMap.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> BranchOnKnownInputKey(ref int next, ref int exit, ref int resume, Exception exception, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> results, ref string pathText, ref string[] pathParts, ref object boxed, ref string entry, ref Py.GILState gil, ref object item1, ref object item2, ref object item3, ref IEnumerator outerEnumerator, ref object current1, ref object current2, ref string name, ref Dictionary<string, (string, string)> knownTypes, ref Regex pattern, ref IEnumerator innerEnumerator, ref string line, ref string trimmed, ref string key, ref IDisposable disposable, ref Dictionary<string, (string, string)> typeMap, ref bool found, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int end, ref int count, ref int index, ref object value, ref string typeName, ref string description, ref bool isOptional, ref string defaultText, ref string hint, ref List<string> names, ref object item4, ref object item5, ref object item6, ref object item7, ref List<string> keys, ref object item8, ref object item9, ref IEnumerator keyEnumerator, ref object keyItem, ref int keyIndex, ref string keyName, ref bool hasKey, ref string keyText, CodeIDEPythonComponent component)
        {
            int branch;
            // keyIndex must lie within keys, otherwise the indexer throws
            // ArgumentOutOfRangeException. The lookup uses typeMap's own comparer, which is not
            // set here.
            if (typeMap.ContainsKey(keys[keyIndex])) branch = 0; else {
                branch = 1;
            }
            // A known key leads to 186 and an unknown key to 187.
            int target = branch * 1 + 186;
            next = target;
            System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> none = default;
            return none;
        }

        /// <summary>
        /// Resets name, passes it along with the module set to ArgumentItemNotExistExportable, then
        /// advances the outer enumerator.
        /// </summary>
        private static bool ClearModuleName(ref int next, ref int exit, ref int resume, Exception exception, ref string moduleName, ref string version, ref HashSet<string> modules, ref Py.GILState gil, ref object item1, ref object item2, ref object item3, ref object item4, ref IEnumerator outerEnumerator, ref object outerItem, ref IEnumerator innerEnumerator, ref object innerItem, ref string text, ref IDisposable disposable, ref int index, ref string name, ref bool loaded, ref string path, CodeIDEPythonComponent component)
        {
            string empty = string.Empty;
            // name is cleared before the call, so the value from the previous pass is never
            // reused.
            name = empty;
            ArgumentItemNotExistExportable(modules, name);
            // With a stride of -27, another outer item gives 373-27 = 346 and the end of the
            // sequence gives 373. MoveNext runs after the call, so the reset happens once per
            // item, including the last one.
            int target = (outerEnumerator.MoveNext() ? 1 : 0) * -27 + 373;
            next = target;
            bool none = default;
            return none;
        }

        /// <summary>
        /// Ends the version process with exit 3 and returns null, with no resume point set.
        /// </summary>
        private static string ExitVersionProcess(ref int next, ref int exit, ref int resume, Exception exception, ref Process process, ref object boxed, ref Regex versionPattern, ref IEnumerator matchEnumerator, ref string output, ref string error, ref string line, ref string versionText, ref string major, ref string minor, ref IDisposable disposable)
        {
            exit = 3;
            System.String none = default;
            return none;
        }

        /// <summary>
        /// Adds the exception's message to the component's persistent message list, then branches
        /// on whether a runtime has already been recorded in the static pyRuntimeInfo.
        /// </summary>
        private static void RecordRuntimeError(ref int next, ref int exit, ref int resume, ref GetRequestStreamRightArrow exception, ref object boxed, ref DefaultInterpolatedStringHandler builder, CodeIDEPythonComponent component)
        {
            // The message is appended, not replaced, so repeated failures pile up in
            // persistCompMsg. exception must be non-null, because its Message is read.
            component.persistCompMsg.Add(exception.Message);
            int branch;
            if (pyRuntimeInfo != null) branch = 0; else {
                branch = 1;
            }
            // A runtime that is present leads to 561 and a missing one leads to 562.
            int target = branch * 1 + 561;
            next = target;
        }

        /// <summary>
        /// Advances the path enumerator and branches on whether it produced another entry.
        /// </summary>
        private static string BranchOnNextPathEntry(ref int next, ref int exit, ref int resume, Exception exception, ref List<string> candidates, ref string fileName, ref string directory, ref object boxed, ref string candidate, ref List<string>.Enumerator listEnumerator, ref string listItem, ref string[] extensions, ref int extensionIndex, ref string extension, ref IEnumerator<string> enumerator, ref string current, ref IEnumerator<string> innerEnumerator, ref string innerCurrent, ref string fullPath)
        {
            // The stride is -12, so another entry gives 670-12 = 658 and the end of the sequence
            // gives 670.
            int target = (enumerator.MoveNext() ? 1 : 0) * -12 + 670;
            next = target;
            System.String none = default;
            return none;
        }

        /// <summary>
        /// Prepares the state for walking a search-path string: an empty result list, a
        /// case-insensitive set for spotting repeats, the split parts and a starting index of 0.
        /// </summary>
        private static List<string> SplitSearchPath(ref int next, ref int exit, ref int resume, Exception exception, ref object boxed, ref string searchPath, ref List<string> paths, ref HashSet<string> seen, ref string[] parts, ref int partIndex, ref string part, ref List<string>.Enumerator pathEnumerator, ref string current, CodeIDEPythonComponent component)
        {
            // OrdinalIgnoreCase makes the seen set treat entries such as C:\Py and c:\py as the
            // same path.
            StringComparer comparer = StringComparer.OrdinalIgnoreCase;
            List<string> list = new List<string>();
            paths = list;
            HashSet<string> set = new HashSet<string>(comparer);
            seen = set;
            // Path.PathSeparator is ';' on Windows and ':' elsewhere. StringSplitOptions.None
            // keeps empty pieces, so a;;b splits into a, an empty string and b, and later steps
            // must handle the empty entry. searchPath must be non-null.
            string[] split = searchPath.Split(Path.PathSeparator, StringSplitOptions.None);
            parts = split;
            int first = 0;
            partIndex = first;
            // Control passes to step 759 unconditionally once the state is ready.
            next = 759;
            System.Collections.Generic.List<System.String> none = default;
            return none;
        }

        /// <summary>
        /// Reports no version match, returning false with exit 0. The match and version arguments
        /// are not changed.
        /// </summary>
        private static bool ReturnNoVersionMatch(ref int next, ref int exit, ref int resume, ref object boxed, ref Match match, ref Version version, string text)
        {
            bool result = false;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Passes the component's stored field and the preview arguments to the component's drawing
        /// handler and returns that call's result, with exit 0.
        /// </summary>
        private static bool ForwardPreview(ref int next, ref int exit, ref int resume, CodeIDEPythonComponent component, IGH_PreviewArgs args)
        {
            bool handled = component.CreatorsSecurityInfoApplicationManifestBytes(component.getHardwareDeviceMemberPrimitiveTyped, args);
            exit = 0;
            return handled;
        }

        /// <summary>
        /// Casts the inner enumerator to IDisposable so that it can be disposed when the scan ends,
        /// then branches on whether the cast succeeded.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> CheckEnumeratorDisposable(ref int next, ref int exit, ref int resume, Exception exception, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> results, ref string pathText, ref string[] pathParts, ref object boxed, ref string entry, ref Py.GILState gil, ref object item1, ref object item2, ref object item3, ref IEnumerator outerEnumerator, ref object current1, ref object current2, ref string name, ref Dictionary<string, (string, string)> knownTypes, ref Regex pattern, ref IEnumerator innerEnumerator, ref string line, ref string trimmed, ref string key, ref IDisposable disposable, ref Dictionary<string, (string, string)> typeMap, ref bool found, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int end, ref int count, ref int index, ref object value, ref string typeName, ref string description, ref bool isOptional, ref string defaultText, ref string hint, ref List<string> names, ref object item4, ref object item5, ref object item6, ref object item7, ref List<string> keys, ref object item8, ref object item9, ref IEnumerator keyEnumerator, ref object keyItem, ref int keyIndex, ref string keyName, ref bool hasKey, ref string keyText, CodeIDEPythonComponent component)
        {
            // A non-generic IEnumerator need not implement IDisposable, so the as cast can yield
            // null. The branch below keeps Dispose from being called on null.
            IDisposable asDisposable = innerEnumerator as IDisposable;
            disposable = asDisposable;
            int branch;
            if (disposable != null) branch = 0; else {
                branch = 1;
            }
            // A disposable enumerator leads to 140 and a non-disposable one to 141.
            int target = branch * 1 + 140;
            next = target;
            System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> none = default;
            return none;
        }

        /// <summary>
        /// Advances the inner module enumerator and branches on whether another item exists.
        /// </summary>
        private static bool BranchOnNextModule(ref int next, ref int exit, ref int resume, Exception exception, ref string moduleName, ref string version, ref HashSet<string> modules, ref Py.GILState gil, ref object item1, ref object item2, ref object item3, ref object item4, ref IEnumerator outerEnumerator, ref object outerItem, ref IEnumerator innerEnumerator, ref object innerItem, ref string text, ref IDisposable disposable, ref int index, ref string name, ref bool loaded, ref string path, CodeIDEPythonComponent component)
        {
            // With a stride of -4, another item gives 357-4 = 353 and the end gives 357.
            int target = (innerEnumerator.MoveNext() ? 1 : 0) * -4 + 357;
            next = target;
            bool none = default;
            return none;
        }

        /// <summary>
        /// Disposes the List enumerator used to walk the collected paths, then ends with exit 3 and
        /// a null result. The path list itself stays in the ref paths argument.
        /// </summary>
        private static List<string> DisposePathEnumerator(ref int next, ref int exit, ref int resume, Exception exception, ref object boxed, ref string searchPath, ref List<string> paths, ref HashSet<string> seen, ref string[] parts, ref int partIndex, ref string part, ref List<string>.Enumerator pathEnumerator, ref string current, CodeIDEPythonComponent component)
        {
            pathEnumerator.Dispose();
            exit = 3;
            System.Collections.Generic.List<System.String> none = default;
            return none;
        }

        /// <summary>
        /// Branches on whether the current directory is null or empty.
        /// </summary>
        private static string BranchOnEmptyPath(ref int next, ref int exit, ref int resume, Exception exception, ref List<string> candidates, ref string fileName, ref string directory, ref object boxed, ref string candidate, ref List<string>.Enumerator listEnumerator, ref string listItem, ref string[] extensions, ref int extensionIndex, ref string extension, ref IEnumerator<string> enumerator, ref string current, ref IEnumerator<string> innerEnumerator, ref string innerCurrent, ref string fullPath)
        {
            // Here a true test adds 1: an empty or null directory gives 648 and a non-empty one
            // gives 647, the reverse of the order used by most steps in this flow.
            int target = (string.IsNullOrEmpty(directory) ? 1 : 0) * 1 + 647;
            next = target;
            System.String none = default;
            return none;
        }

        /// <summary>
        /// Ends the package check with exit 2. The returned bool is the default false, so the
        /// missing flag must be read from its ref argument.
        /// </summary>
        private static bool ExitPackageCheck(ref int next, ref int exit, ref int resume, Exception exception, ref string packageName, ref object boxed, ref HashSet<string> installed, ref AddPathListCurrentEncoding.setHeadersIMethodMessage requirement, ref IEnumerator<string> enumerator, ref string current, ref string normalized, ref bool missing, CodeIDEPythonComponent component)
        {
            exit = 2;
            bool none = default;
            return none;
        }

        /// <summary>
        /// Blocks until the given task finishes, then branches on whether a Python runtime has been
        /// recorded.
        /// </summary>
        private static void AwaitRuntimeTask(ref int next, ref int exit, ref int resume, Exception exception, ref Task task, ref object boxed, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception inner, ref string message, CodeIDEPythonComponent component)
        {
            // GetAwaiter().GetResult() waits synchronously and rethrows the task's own exception
            // rather than an AggregateException, so a failed task stops this step before the
            // branch. task must be non-null.
            System.Runtime.CompilerServices.TaskAwaiter taskAwaiter = task.GetAwaiter();
            awaiter = taskAwaiter;
            awaiter.GetResult();
            int branch;
            if (pyRuntimeInfo == null) branch = 0; else {
                branch = 1;
            }
            // A null pyRuntimeInfo leads to 231 and a set one to 232. The check runs after the
            // wait, so it sees whatever the task stored.
            int target = branch * 1 + 231;
            next = target;
        }

        /// <summary>
        /// Reads the runtime's OpenSSL version and branches on whether the helper produced one. On
        /// success, actual holds the result through the out argument.
        /// </summary>
        private static bool BranchOnOpenSslVersion(ref int next, ref int exit, ref int resume, ref object boxed, ref Version required, ref Version actual, ref string text, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            int branch;
            if (IUnrestrictedPermissionMEMORYSTATUSEX(runtime.OpenSslVersion, out actual)) branch = 0; else {
                branch = 1;
            }
            // A successful read gives 792 and a failed one gives 793.
            int target = branch * 1 + 792;
            next = target;
            bool none = default;
            return none;
        }

        /// <summary>
        /// Branches on whether the Python call succeeded: success leads to 269 and failure to 270.
        /// </summary>
        private static void BranchOnCallSucceeded(ref int next, ref int exit, ref int resume, Exception exception, ref object boxed, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> parameters, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputs, ref object[] args, ref int paramIndex, ref int outputIndex, ref object input, ref Type inputType, ref object converted, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo castMethod, ref object castValue, ref Type outputType, ref object outputValue, ref MethodInfo setMethod, ref object[] setArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool succeeded, ref PyTuple argTuple, ref PyObject callResult, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            int branch;
            if (succeeded) branch = 0; else {
                branch = 1;
            }
            int target = branch * 1 + 269;
            next = target;
        }

        /// <summary>
        /// Loop step over the component's input parameters. It moves to the next index and tests it
        /// against the parameter count.
        /// </summary>
        private static void AdvanceParameterIndex(ref int next, ref int exit, ref int resume, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputs, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputs, ref int inputCount, ref int inputIndex, ref Type inputType, ref Grasshopper.Kernel.IGH_Param inputParam, ref Grasshopper.Kernel.IGH_Param newInput, ref int outputCount, ref int outputIndex, ref Type outputType, ref Grasshopper.Kernel.IGH_Param outputParam, ref Grasshopper.Kernel.IGH_Param newOutput, ref object boxed, CodeIDEPythonComponent component)
        {
            // The increment comes before the test, so the test checks the index about to be used.
            // For example, with a count of 3, index 1 becomes 2, and 2 < 3 leads to 214-9 = 205.
            // Index 2 becomes 3, and the test fails, leading to 214.
            int incremented = inputIndex + 1;
            inputIndex = incremented;
            int target = (inputIndex < component.DependentOSMetadataServicePackMinorRFCPattern.Count ? 1 : 0) * -9 + 214;
            next = target;
        }

        /// <summary>
        /// Builds the list of Python interpreter candidates in a fixed order: paths derived from
        /// the stored rhinoPyPath, then one platform-specific system path, then the component's own
        /// list.
        /// </summary>
        private static List<string> CollectInterpreterCandidates(ref int next, ref int exit, ref int resume, ref List<string> candidates, ref string systemPath, ref StringComparer comparer, CodeIDEPythonComponent component)
        {
            bool isWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            List<string> list = new List<string>();
            candidates = list;
            // rhinoPyPath is static, so the value stored here is shared by every component
            // instance and replaces any earlier value.
            rhinoPyPath = ISymbolMethodsetStackTrace();
            // A null, empty or whitespace-only path adds nothing, so this source is skipped
            // instead of adding a blank candidate.
            if (!string.IsNullOrWhiteSpace(rhinoPyPath)) candidates.AddRange(component.HasFieldRVASoapYear(rhinoPyPath));
            // Only one of the two lookups runs, chosen by the operating system. The result lands
            // in the ref systemPath argument so that later steps can see it.
            string found = isWindows ? DXYNIsJITTrackingEnabled() : VTLPSTRStateMachineType();
            systemPath = found;
            if (!string.IsNullOrWhiteSpace(systemPath)) candidates.Add(systemPath);
            candidates.AddRange(component.NumberBufferResolve());
            // Windows leads to 763 and other systems to 762. The list is handed back through the
            // ref candidates argument, because the return value is null.
            int target = (isWindows ? 1 : 0) * 1 + 762;
            next = target;
            System.Collections.Generic.List<System.String> none = default;
            return none;
        }

        /// <summary>
        /// Returns the collected candidate list with exit 0, the same instance that the earlier
        /// steps filled.
        /// </summary>
        private static List<string> ReturnCandidates(ref int next, ref int exit, ref int resume, Exception exception, ref List<string> candidates, ref bool isWindows, ref string candidate, ref object boxed, ref IEnumerator<string> enumerator, ref string current, ref string directory, ref string path)
        {
            List<string> result = candidates;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Compares two paths with ordinal, case-insensitive rules, so C:\Python and c:\python are
        /// equal. The answer goes into the ref equal argument. The return value is always false and
        /// must not be used.
        /// </summary>
        private static bool ComparePathsIgnoringCase(ref int next, ref int exit, ref int resume, Exception exception, ref StringComparison comparison, ref bool equal, string left, string right)
        {
            bool result = string.Equals(left, right, StringComparison.OrdinalIgnoreCase);
            equal = result;
            // Exit 5 with resume point 811 hands control onward. Callers read the comparison from
            // equal, not from the return value.
            exit = 5;
            resume = 811;
            bool none = default;
            return none;
        }

        /// <summary>
        /// Ends the type scan with exit 5 and resume point 183, returning null.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> ExitTypeScan(ref int next, ref int exit, ref int resume, Exception exception, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> results, ref string pathText, ref string[] pathParts, ref object boxed, ref string entry, ref Py.GILState gil, ref object item1, ref object item2, ref object item3, ref IEnumerator outerEnumerator, ref object current1, ref object current2, ref string name, ref Dictionary<string, (string, string)> knownTypes, ref Regex pattern, ref IEnumerator innerEnumerator, ref string line, ref string trimmed, ref string key, ref IDisposable disposable, ref Dictionary<string, (string, string)> typeMap, ref bool found, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int end, ref int count, ref int index, ref object value, ref string typeName, ref string description, ref bool isOptional, ref string defaultText, ref string hint, ref List<string> names, ref object item4, ref object item5, ref object item6, ref object item7, ref List<string> keys, ref object item8, ref object item9, ref IEnumerator keyEnumerator, ref object keyItem, ref int keyIndex, ref string keyName, ref bool hasKey, ref string keyText, CodeIDEPythonComponent component)
        {
            exit = 5;
            resume = 183;
            System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> none = default;
            return none;
        }

        /// <summary>
        /// Advances the package-name enumerator and branches on whether another name exists.
        /// </summary>
        private static bool BranchOnNextPackage(ref int next, ref int exit, ref int resume, Exception exception, ref string packageName, ref object boxed, ref HashSet<string> installed, ref AddPathListCurrentEncoding.setHeadersIMethodMessage requirement, ref IEnumerator<string> enumerator, ref string current, ref string normalized, ref bool missing, CodeIDEPythonComponent component)
        {
            // With a stride of -4, another name gives 528-4 = 524 and the end of the sequence
            // gives 528.
            int target = (enumerator.MoveNext() ? 1 : 0) * -4 + 528;
            next = target;
            bool none = default;
            return none;
        }

        /// <summary>
        /// Guards against a missing path enumerator before it is used or disposed.
        /// </summary>
        private static string BranchOnPathEnumerator(ref int next, ref int exit, ref int resume, Exception exception, ref List<string> candidates, ref string fileName, ref string directory, ref object boxed, ref string candidate, ref List<string>.Enumerator listEnumerator, ref string listItem, ref string[] extensions, ref int extensionIndex, ref string extension, ref IEnumerator<string> enumerator, ref string current, ref IEnumerator<string> innerEnumerator, ref string innerCurrent, ref string fullPath)
        {
            int branch;
            if (enumerator != null) branch = 0; else {
                branch = 1;
            }
            // A non-null enumerator leads to 672 and a null one to 673.
            int target = branch * 1 + 672;
            next = target;
            System.String none = default;
            return none;
        }

        /// <summary>
        /// Starts the candidate search with a new empty list and the current platform, then
        /// branches on whether a path was supplied.
        /// </summary>
        private static List<string> StartCandidateSearch(ref int next, ref int exit, ref int resume, Exception exception, ref List<string> candidates, ref bool isWindows, ref string candidate, ref object boxed, ref IEnumerator<string> enumerator, ref string current, ref string directory, ref string path)
        {
            List<string> list = new List<string>();
            candidates = list;
            bool windows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            isWindows = windows;
            int branch;
            // A null, empty or whitespace-only path such as " " leads to 710. Any other path leads
            // to 711.
            if (string.IsNullOrWhiteSpace(path)) branch = 0; else {
                branch = 1;
            }
            int target = branch * 1 + 710;
            next = target;
            System.Collections.Generic.List<System.String> none = default;
            return none;
        }

        /// <summary>
        /// Checks the Python call result against a type held in a static field and picks one of two
        /// handling steps.
        /// </summary>
        private static void BranchOnResultType(ref int next, ref int exit, ref int resume, Exception exception, ref object boxed, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> parameters, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputs, ref object[] args, ref int paramIndex, ref int outputIndex, ref object input, ref Type inputType, ref object converted, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo castMethod, ref object castValue, ref Type outputType, ref object outputValue, ref MethodInfo setMethod, ref object[] setArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool succeeded, ref PyTuple argTuple, ref PyObject callResult, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            int branch;
            // callResult must be non-null here. IsInstance follows Python's isinstance rules, so
            // subclasses of the tested type also match.
            if (callResult.IsInstance(RandomizedObjectEqualityComparerSystemMaxDBCSCharSize)) branch = 0; else {
                branch = 1;
            }
            // The stride is 9, so a match leads to 277 and a mismatch to 286.
            int target = branch * 9 + 277;
            next = target;
        }

        /// <summary>
        /// Creates a new holder object carrying the requested selection, loads the available
        /// runtimes from the component, and branches on whether any were found.
        /// </summary>
        private static GetRequestStreamRightArrow CreateRuntimeSelection(ref int next, ref int exit, ref int resume, ref TypeInformationObjectUser closure, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref object boxed, ref CodeIDEPythonComponent.PyRuntimeInfo first, ref CodeIDEPythonComponent.PyRuntimeInfo second, ref CodeIDEPythonComponent.PyRuntimeInfo third, ref DefaultInterpolatedStringHandler builder, ref string message, ref DefaultInterpolatedStringHandler detailBuilder, IsEqualgetCertFile selection, CodeIDEPythonComponent component)
        {
            // A new holder is created on each call, so every selection gets its own object and no
            // earlier selection is reused.
            TypeInformationObjectUser created = new TypeInformationObjectUser();
            closure = created;
            closure.IsNotPublicSign = selection;
            List<CodeIDEPythonComponent.PyRuntimeInfo> found = component.BrtrueSUpdateTimer();
            runtimes = found;
            int branch;
            // An empty runtime list leads to 591, the case with nothing to choose from. One or
            // more runtimes lead to 592.
            if (runtimes.Count == 0) branch = 0; else {
                branch = 1;
            }
            int target = branch * 1 + 591;
            next = target;
            GetRequestStreamRightArrow none = default;
            return none;
        }
    }
}
