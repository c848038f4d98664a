/*
 * Holds individual steps of several state machines for a Grasshopper component that runs Python
 * through Python.NET. Each static method does one small step, reads and writes the machine's
 * locals through ref parameters, and passes control on by setting nextState to the number of the
 * next step. Steps that leave a protected region set resumeState and exitState instead. Branches
 * are built arithmetically: a bool picks 0 or 1, which is scaled and added to a base state number,
 * so the calling dispatcher must use exactly the same numbering. The machines shown scan script
 * text for parameter annotations, map Grasshopper inputs to Python arguments and results back,
 * search folders and process modules for Python runtimes, and compare paths. Every non-void step
 * returns null or false, except ReturnPendingTask, which hands back a stored task.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using GH_IO.Serialization;
using Python.Runtime;
using Rhino;
using ParamEntry = System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// One iteration of the annotation loop: it stores the regex match under the enumerator's
        /// current position, then advances the enumerator and picks the next state from the result.
        /// </summary>
        private static List<ParamEntry> StoreAnnotationMatch(ref int nextState, ref int resumeState, ref int exitState, Exception exception, ref List<ParamEntry> parameters, ref string script, ref string[] scriptLines, ref object syncRoot, ref string memberName, ref Py.GILState gil, ref object pyTarget, ref object pyValue, ref object pyResult, ref IEnumerator itemEnumerator, ref object currentItem, ref object itemValue, ref string itemName, ref Dictionary<string, (string, string)> annotations, ref Regex annotationPattern, ref IEnumerator matchEnumerator, ref string matchName, ref string matchType, ref string matchDescription, ref IDisposable matchDisposable, ref Dictionary<string, (string, string)> knownAnnotations, ref bool changed, ref string[] names, ref int nameIndex, ref string name, ref Match match, ref int position, ref int index, ref int length, ref int offset, ref object value, ref string typeName, ref string description, ref bool isList, ref string access, ref string hint, ref List<string> inputNames, ref object inputObject, ref object outputObject, ref object typeObject, ref object hintObject, ref List<string> keys, ref object entry, ref object entryValue, ref IEnumerator entryEnumerator, ref object entryItem, ref int keyIndex, ref string key, ref bool isOutput, ref string message, CodeIDEPythonComponent component)
        {
            // The enumerator must already sit on a valid element, so a preceding MoveNext has to
            // have returned true before this step runs; otherwise Current throws.
            var currentMatch = (Match)matchEnumerator.Current;
            // Capture groups 1, 2 and 3 are taken as name, type and description; a group that did
            // not participate yields an empty string rather than null.
            matchName = currentMatch.Groups[1].Value;
            matchType = currentMatch.Groups[2].Value;
            matchDescription = currentMatch.Groups[3].Value;
            // The indexer assignment overwrites an earlier entry with the same name, so duplicate
            // annotations do not throw and the last match wins.
            annotations[matchName] = (matchType, matchDescription);
            // MoveNext true gives 1 * -2 + 80 = 78, looping back for the next match; false gives 0
            // * -2 + 80 = 80, leaving the loop.
            nextState = (matchEnumerator.MoveNext() ? 1 : 0) * -2 + 80;
            return null;
        }

        /// <summary>
        /// Leaves the module scan's protected region by recording resumeState 3 and exitState 351
        /// for the dispatcher; ExitModuleScan jumps to the same state 351 directly.
        /// </summary>
        private static bool LeaveModuleScan(ref int nextState, ref int resumeState, ref int exitState, Exception exception, ref string modulePath, ref string moduleName, ref HashSet<string> loadedModules, ref Py.GILState gil, ref object sysModule, ref object modules, ref object moduleKeys, ref object moduleValue, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator pathEnumerator, ref object pathItem, ref string path, ref IDisposable disposable, ref int count, ref string folder, ref bool found, ref string prefix, CodeIDEPythonComponent component)
        {
            resumeState = 3;
            exitState = 351;
            return false;
        }

        private static bool CheckPathEnumerator(ref int nextState, ref int resumeState, ref int exitState, Exception exception, ref string modulePath, ref object syncRoot, ref HashSet<string> seenPaths, ref getIsEmptyUInteger.PropertyKeyValuePairComparator comparer, ref IEnumerator<string> pathEnumerator, ref string currentPath, ref string moduleName, ref bool found, CodeIDEPythonComponent component)
        {
            // A present enumerator gives 0 + 509 = 509, and a null one gives 1 + 509 = 510, so the
            // null case branches away before any iteration is attempted.
            nextState = (pathEnumerator != null ? 0 : 1) * 1 + 509;
            return false;
        }

        private static void ReloadRuntimeSettings(ref int nextState, ref int resumeState, ref int exitState, ref object syncRoot, ref string homePath, ref string dllPath, ref string sysPath, ref string versionText, ref string executablePath, ref string libraryPath, ref string sitePath, ref string scriptsPath, ref string prefix, ref string basePrefix, ref string label, ref string displayName, ref string errorText, ref string fileName, ref string folder, ref string candidate, ref string output, string requestedPath, string requestedVersion, CodeIDEPythonComponent component)
        {
            // The call fills BgtUnMaximumConcurrencyLevel through its out parameter before the
            // flag below is set, so the flag is raised only after the field has its new value.
            component.getIsGlobalTypeDefTokenIsName(out component.BgtUnMaximumConcurrencyLevel);
            component.SetPermissionInitialLeaseTime = true;
            // resumeState 0 ends the machine once this step is done.
            resumeState = 0;
        }

        private static bool ConvertPreviewArgs(ref int nextState, ref int resumeState, ref int exitState, Exception exception, ref Py.GILState gil, ref PyObject pyArgs, ref PyObject pyResult, ref bool drawn, CodeIDEPythonComponent component, PyObject function, IGH_PreviewArgs previewArgs)
        {
            // ToPython wraps the .NET preview arguments as a Python object; like any Python.NET
            // call it needs the GIL, which the surrounding machine holds in its gil local.
            pyArgs = previewArgs.ToPython();
            nextState = 427;
            return false;
        }

        private static bool ComparePaths(ref int nextState, ref int resumeState, ref int exitState, Exception exception, ref StringComparison comparison, ref bool samePath, string firstPath, string secondPath)
        {
            // Ordinal, case-insensitive comparison treats "C:\Python311" and "c:\python311" as
            // equal while still comparing characters exactly otherwise.
            var ignoreCase = StringComparison.OrdinalIgnoreCase;
            comparison = ignoreCase;
            // GetFullPath resolves relative segments first, so "C:\Py\..\Py311" and "C:\Py311"
            // compare equal. A trailing separator is kept, so "C:\Py311\" and "C:\Py311" do not. A
            // null or empty path makes GetFullPath throw, which sends control to the machine's
            // exception handling.
            var equal = string.Equals(Path.GetFullPath(firstPath), Path.GetFullPath(secondPath), comparison);
            samePath = equal;
            // resumeState 1 with exitState 790 records how the dispatcher continues after the
            // comparison's protected region.
            resumeState = 1;
            exitState = 790;
            return false;
        }

        /// <summary>
        /// Success path of runtime detection: it keeps the detected runtime as the result, then
        /// leaves through the same resumeState 6 and exitState 761 as HandleDetectionError, so both
        /// outcomes share one exit.
        /// </summary>
        private static PyRuntimeInfo KeepDetectedRuntime(ref int nextState, ref int resumeState, ref int exitState, Exception exception, ref object syncRoot, ref System.Diagnostics.Process process, ref string output, ref string executable, ref PyRuntimeInfo runtime, ref string[] lines, ref PyRuntimeInfo detected, ref string version, ref string home, ref Exception error, ref string errorMessage, string pythonPath, bool quiet, bool includeSystem)
        {
            runtime = detected;
            resumeState = 6;
            exitState = 761;
            return null;
        }

        /// <summary>
        /// First step of the solve machine: it splits the component's parameter collection into
        /// inputs and outputs and resets the counters used by the input loop that starts at state
        /// 240.
        /// </summary>
        private static void SplitParameters(ref int nextState, ref int resumeState, ref int exitState, Exception exception, ref object syncRoot, ref List<ParamEntry> inputs, ref List<ParamEntry> outputs, ref object[] inputValues, ref int inputIndex, ref int dataIndex, ref object data, ref Type dataType, ref object gooValue, ref System.Reflection.MethodInfo castMethod, ref object[] castArgs, ref System.Reflection.MethodInfo genericCastMethod, ref object castTarget, ref Type targetType, ref object convertedValue, ref System.Reflection.MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKeywords, ref int argIndex, ref bool success, ref PyTuple argTuple, ref PyObject function, ref PyTuple resultTuple, ref int resultIndex, ref int outputIndex, ref PyObject result, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Where followed by ToList keeps the source order, so input positions here match the
            // order of the component's parameter collection.
            inputs = component.SecurityPermissionFindName.Where(FilterTypeNameLdindU.SortedListEnumeratorSyncProcessMessage.DisallowBindingRedirectsValueCurrentId).ToList();
            outputs = component.SecurityPermissionFindName.Where(FilterTypeNameLdindU.SortedListEnumeratorSyncProcessMessage.ConcurrentBagTryPeekStealsComEventInterfaceAttribute).ToList();
            // One slot per input; the array is sized once here, so the input loop must not index
            // past inputs.Count.
            inputValues = new object[inputs.Count];
            inputIndex = 0;
            // dataIndex is reset alongside inputIndex so that each solve starts reading
            // Grasshopper data from the first input.
            dataIndex = 0;
            nextState = 240;
        }

        private static string EnumerateVersionFolders(ref int nextState, ref int resumeState, ref int exitState, Exception exception, ref List<string> candidates, ref string basePath, ref string folderName, ref object syncRoot, ref string environmentPath, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] folders, ref int folderIndex, ref string rootFolder, ref IEnumerator<string> subfolderEnumerator, ref string subfolder, ref IEnumerator<string> fileEnumerator, ref string file, ref string result)
        {
            // Subfolders are visited in descending order of the selector's key, so the first match
            // found when walking them comes from the highest-sorted key. GetDirectories throws if
            // rootFolder does not exist.
            var sortedFolders = Directory.GetDirectories(rootFolder).OrderByDescending<string, string>(FilterTypeNameLdindU.SortedListEnumeratorSyncProcessMessage.ToTypeAssemblyReferenceDependentAssemblyGroup).GetEnumerator();
            // The LINQ enumerator is stored in a ref local so the loop at state 636 can keep
            // advancing it across later steps.
            subfolderEnumerator = sortedFolders;
            nextState = 636;
            return null;
        }

        private static void BranchOnSuccess(ref int nextState, ref int resumeState, ref int exitState, Exception exception, ref object syncRoot, ref List<ParamEntry> inputs, ref List<ParamEntry> outputs, ref object[] inputValues, ref int inputIndex, ref int dataIndex, ref object data, ref Type dataType, ref object gooValue, ref System.Reflection.MethodInfo castMethod, ref object[] castArgs, ref System.Reflection.MethodInfo genericCastMethod, ref object castTarget, ref Type targetType, ref object convertedValue, ref System.Reflection.MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKeywords, ref int argIndex, ref bool success, ref PyTuple argTuple, ref PyObject function, ref PyTuple resultTuple, ref int resultIndex, ref int outputIndex, ref PyObject result, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // A successful step continues at 0 + 248 = 248; a failed one goes to 1 + 248 = 249.
            nextState = (success ? 0 : 1) * 1 + 248;
        }

        private static PyObject TryGetModuleMember(ref int nextState, ref int resumeState, ref int exitState, ref PyObject member, PyModule module, string memberName)
        {
            // TryGet fills member through its out parameter. Found gives 441, and missing gives
            // 442, where member should not be used.
            nextState = (module.TryGet(memberName, out member) ? 0 : 1) * 1 + 441;
            return null;
        }

        private static void ReadInputData(ref int nextState, ref int resumeState, ref int exitState, Exception exception, ref object syncRoot, ref List<ParamEntry> inputs, ref List<ParamEntry> outputs, ref object[] inputValues, ref int inputIndex, ref int dataIndex, ref object data, ref Type dataType, ref object gooValue, ref System.Reflection.MethodInfo castMethod, ref object[] castArgs, ref System.Reflection.MethodInfo genericCastMethod, ref object castTarget, ref Type targetType, ref object convertedValue, ref System.Reflection.MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKeywords, ref int argIndex, ref bool success, ref PyTuple argTuple, ref PyObject function, ref PyTuple resultTuple, ref int resultIndex, ref int outputIndex, ref PyObject result, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // data is cleared before the read so that a value left from the previous input cannot
            // carry over if GetData does not assign it.
            object emptyData = null;
            data = emptyData;
            access.GetData<object>(dataIndex, ref data);
            // Grasshopper goo wrappers go to 0 + 232 = 232, and plain values go to 1 + 232 = 233.
            nextState = (data is IGH_Goo ? 0 : 1) * 1 + 232;
        }

        private static void BuildArgumentTuple(ref int nextState, ref int resumeState, ref int exitState, Exception exception, ref object syncRoot, ref List<ParamEntry> inputs, ref List<ParamEntry> outputs, ref object[] inputValues, ref int inputIndex, ref int dataIndex, ref object data, ref Type dataType, ref object gooValue, ref System.Reflection.MethodInfo castMethod, ref object[] castArgs, ref System.Reflection.MethodInfo genericCastMethod, ref object castTarget, ref Type targetType, ref object convertedValue, ref System.Reflection.MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKeywords, ref int argIndex, ref bool success, ref PyTuple argTuple, ref PyObject function, ref PyTuple resultTuple, ref int resultIndex, ref int outputIndex, ref PyObject result, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // The tuple's element order follows pyArgs, so positional Python arguments line up
            // with the order in which the input loop appended them.
            var tuple = new PyTuple(pyArgs.ToArray());
            argTuple = tuple;
            nextState = 252;
        }

        private static List<string> CheckKnownCandidate(ref int nextState, ref int resumeState, ref int exitState, Exception exception, ref List<string> knownPaths, ref bool exists, ref string path, ref object syncRoot, ref IEnumerator<string> pathEnumerator, ref string candidate, ref string folder, ref string fileName)
        {
            // List.Contains uses ordinal, case-sensitive string equality. A candidate already
            // known gives 1 + 713 = 714, and a new one gives 0 + 713 = 713.
            nextState = (knownPaths.Contains(candidate) ? 1 : 0) * 1 + 713;
            return null;
        }

        /// <summary>
        /// Leaves the module search's protected region with resumeState 4 and exitState 681 for the
        /// dispatcher.
        /// </summary>
        private static string LeaveModuleSearch(ref int nextState, ref int resumeState, ref int exitState, Exception exception, ref System.Diagnostics.Process process, ref object syncRoot, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string folder, ref string pythonHome, ref string dllPath, ref string version, ref string text, ref IDisposable disposable)
        {
            resumeState = 4;
            exitState = 681;
            return null;
        }

        private static void ScheduleUiRefresh(ref int nextState, ref int resumeState, ref int exitState, CodeIDEPythonComponent component)
        {
            // The component method runs on Rhino's UI thread rather than the calling thread, which
            // is needed when it touches UI state; resumeState 0 then ends this machine.
            Rhino.RhinoApp.InvokeOnUiThread(new Action(component.UnixMethodHandle));
            resumeState = 0;
        }

        private static List<ParamEntry> DisposeMatchEnumerator(ref int nextState, ref int resumeState, ref int exitState, Exception exception, ref List<ParamEntry> parameters, ref string script, ref string[] scriptLines, ref object syncRoot, ref string memberName, ref Py.GILState gil, ref object pyTarget, ref object pyValue, ref object pyResult, ref IEnumerator itemEnumerator, ref object currentItem, ref object itemValue, ref string itemName, ref Dictionary<string, (string, string)> annotations, ref Regex annotationPattern, ref IEnumerator matchEnumerator, ref string matchName, ref string matchType, ref string matchDescription, ref IDisposable matchDisposable, ref Dictionary<string, (string, string)> knownAnnotations, ref bool changed, ref string[] names, ref int nameIndex, ref string name, ref Match match, ref int position, ref int index, ref int length, ref int offset, ref object value, ref string typeName, ref string description, ref bool isList, ref string access, ref string hint, ref List<string> inputNames, ref object inputObject, ref object outputObject, ref object typeObject, ref object hintObject, ref List<string> keys, ref object entry, ref object entryValue, ref IEnumerator entryEnumerator, ref object entryItem, ref int keyIndex, ref string key, ref bool isOutput, ref string message, CodeIDEPythonComponent component)
        {
            // Releases the match enumeration before the machine moves on; resumeState 3 tells the
            // dispatcher where to continue after this cleanup.
            matchDisposable.Dispose();
            resumeState = 3;
            return null;
        }

        /// <summary>
        /// Ends the machine by setting resumeState 0 only; title, message and error are left
        /// exactly as earlier steps set them.
        /// </summary>
        private static void EndWithError(ref int nextState, ref int resumeState, ref int exitState, Exception exception, ref object syncRoot, ref string title, ref string message, ref Exception error, CodeIDEPythonComponent component)
        {
            resumeState = 0;
        }

        /// <summary>
        /// resumeState 4 tells the dispatcher to continue after the GIL scope's cleanup.
        /// </summary>
        private static void LeaveGilScope(ref int nextState, ref int resumeState, ref int exitState, Exception exception, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            resumeState = 4;
        }

        private static string ReadModuleFileName(ref int nextState, ref int resumeState, ref int exitState, Exception exception, ref System.Diagnostics.Process process, ref object syncRoot, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string moduleFile, ref string folder, ref string dllPath, ref IDisposable disposable)
        {
            // ProcessModule.FileName is the full path of a module loaded into the current process.
            var fileName = ((System.Diagnostics.ProcessModule)moduleEnumerator.Current).FileName;
            moduleFile = fileName;
            // A null or empty file name gives 1 * 2 + 607 = 609, skipping the module; a usable
            // name gives 0 * 2 + 607 = 607.
            nextState = (string.IsNullOrEmpty(moduleFile) ? 1 : 0) * 2 + 607;
            return null;
        }

        private static void AdvanceResultEnumerator(ref int nextState, ref int resumeState, ref int exitState, Exception exception, ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object item, ref object value, PyObject result, IGH_DataAccess access, int outputIndex)
        {
            // The struct enumerator is advanced through the ref parameter itself, so the caller's
            // copy moves on. True gives 1 * -2 + 297 = 295, the loop body, and false gives 297,
            // after the loop.
            nextState = (itemEnumerator.MoveNext() ? 1 : 0) * -2 + 297;
        }

        private static List<ParamEntry> CheckKnownAnnotation(ref int nextState, ref int resumeState, ref int exitState, Exception exception, ref List<ParamEntry> parameters, ref string script, ref string[] scriptLines, ref object syncRoot, ref string memberName, ref Py.GILState gil, ref object pyTarget, ref object pyValue, ref object pyResult, ref IEnumerator itemEnumerator, ref object currentItem, ref object itemValue, ref string itemName, ref Dictionary<string, (string, string)> annotations, ref Regex annotationPattern, ref IEnumerator matchEnumerator, ref string matchName, ref string matchType, ref string matchDescription, ref IDisposable matchDisposable, ref Dictionary<string, (string, string)> knownAnnotations, ref bool changed, ref string[] names, ref int nameIndex, ref string name, ref Match match, ref int position, ref int index, ref int length, ref int offset, ref object value, ref string typeName, ref string description, ref bool isList, ref string access, ref string hint, ref List<string> inputNames, ref object inputObject, ref object outputObject, ref object typeObject, ref object hintObject, ref List<string> keys, ref object entry, ref object entryValue, ref IEnumerator entryEnumerator, ref object entryItem, ref int keyIndex, ref string key, ref bool isOutput, ref string message, CodeIDEPythonComponent component)
        {
            // keyIndex must be below keys.Count or the list indexer throws. A known key gives 0 +
            // 191 = 191, and an unknown one gives 1 + 191 = 192.
            nextState = (knownAnnotations.ContainsKey(keys[keyIndex]) ? 0 : 1) * 1 + 191;
            return null;
        }

        private static bool EnterReadState(ref int nextState, ref int resumeState, ref int exitState, Exception exception, ref object syncRoot, ref byte[] data, ref MaxSizegetIsIn readState, ref Version version, ref int count, ref System.Threading.Tasks.Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref Rhino.RhinoDoc rhinoDocument, ref Grasshopper.Kernel.GH_Document ghDocument, ref PyObject pyDocument, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // Entry of the read machine: it does no work itself and only moves to state 486.
            nextState = 486;
            return false;
        }

        private static List<ParamEntry> CheckScriptSource(ref int nextState, ref int resumeState, ref int exitState, Exception exception, ref List<ParamEntry> parameters, ref string script, ref string[] scriptLines, ref object syncRoot, ref string memberName, ref Py.GILState gil, ref object pyTarget, ref object pyValue, ref object pyResult, ref IEnumerator itemEnumerator, ref object currentItem, ref object itemValue, ref string itemName, ref Dictionary<string, (string, string)> annotations, ref Regex annotationPattern, ref IEnumerator matchEnumerator, ref string matchName, ref string matchType, ref string matchDescription, ref IDisposable matchDisposable, ref Dictionary<string, (string, string)> knownAnnotations, ref bool changed, ref string[] names, ref int nameIndex, ref string name, ref Match match, ref int position, ref int index, ref int length, ref int offset, ref object value, ref string typeName, ref string description, ref bool isList, ref string access, ref string hint, ref List<string> inputNames, ref object inputObject, ref object outputObject, ref object typeObject, ref object hintObject, ref List<string> keys, ref object entry, ref object entryValue, ref IEnumerator entryEnumerator, ref object entryItem, ref int keyIndex, ref string key, ref bool isOutput, ref string message, CodeIDEPythonComponent component)
        {
            // A null or empty script source gives 1 + 203 = 204, skipping script processing; a
            // non-empty one gives 0 + 203 = 203.
            nextState = (string.IsNullOrEmpty(component.LocalPopGenerateProgIdForType) ? 1 : 0) * 1 + 203;
            return null;
        }

        /// <summary>
        /// Catch step of runtime detection: it keeps the exception and its message, clears the
        /// result and leaves through the same exit as KeepDetectedRuntime.
        /// </summary>
        private static PyRuntimeInfo HandleDetectionError(ref int nextState, ref int resumeState, ref int exitState, Exception exception, ref object syncRoot, ref System.Diagnostics.Process process, ref string output, ref string executable, ref PyRuntimeInfo runtime, ref string[] lines, ref PyRuntimeInfo detected, ref string version, ref string home, ref Exception error, ref string errorMessage, string pythonPath, bool quiet, bool includeSystem)
        {
            var caught = exception;
            error = caught;
            // The message is copied out so that later steps can report it without holding on to
            // the exception object.
            errorMessage = error.Message;
            PyRuntimeInfo none = null;
            // A null runtime is the signal that detection failed; a caller must check for it
            // before use.
            runtime = none;
            resumeState = 6;
            exitState = 761;
            return null;
        }

        private static List<ParamEntry> GetDynamicMember(ref int nextState, ref int resumeState, ref int exitState, Exception exception, ref List<ParamEntry> parameters, ref string script, ref string[] scriptLines, ref object syncRoot, ref string memberName, ref Py.GILState gil, ref object pyTarget, ref object pyValue, ref object pyResult, ref IEnumerator itemEnumerator, ref object currentItem, ref object itemValue, ref string itemName, ref Dictionary<string, (string, string)> annotations, ref Regex annotationPattern, ref IEnumerator matchEnumerator, ref string matchName, ref string matchType, ref string matchDescription, ref IDisposable matchDisposable, ref Dictionary<string, (string, string)> knownAnnotations, ref bool changed, ref string[] names, ref int nameIndex, ref string name, ref Match match, ref int position, ref int index, ref int length, ref int offset, ref object value, ref string typeName, ref string description, ref bool isList, ref string access, ref string hint, ref List<string> inputNames, ref object inputObject, ref object outputObject, ref object typeObject, ref object hintObject, ref List<string> keys, ref object entry, ref object entryValue, ref IEnumerator entryEnumerator, ref object entryItem, ref int keyIndex, ref string key, ref bool isOutput, ref string message, CodeIDEPythonComponent component)
        {
            // The holder object is passed as the first argument to its own Target delegate,
            // followed by pyTarget and memberName, and the outcome is stored in pyResult for the
            // following states.
            var memberValue = PrecannedResourceCMSFILEFLAG.getIsFamilyAndAssemblySkipSecurityChecks.Target.Invoke(PrecannedResourceCMSFILEFLAG.getIsFamilyAndAssemblySkipSecurityChecks, pyTarget, memberName);
            pyResult = memberValue;
            // A set AssignDelegateSynchronizationContextAwaitTaskContinuation field gives 1 + 63 =
            // 64, and a null one gives 0 + 63 = 63.
            nextState = (PrecannedResourceCMSFILEFLAG.AssignDelegateSynchronizationContextAwaitTaskContinuation != null ? 1 : 0) * 1 + 63;
            return null;
        }

        private static bool ExitModuleScan(ref int nextState, ref int resumeState, ref int exitState, Exception exception, ref string modulePath, ref string moduleName, ref HashSet<string> loadedModules, ref Py.GILState gil, ref object sysModule, ref object modules, ref object moduleKeys, ref object moduleValue, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator pathEnumerator, ref object pathItem, ref string path, ref IDisposable disposable, ref int count, ref string folder, ref bool found, ref string prefix, CodeIDEPythonComponent component)
        {
            // Jumps straight to state 351, the same target that LeaveModuleScan records as its
            // exit.
            nextState = 351;
            return false;
        }

        private static System.Threading.Tasks.Task ReturnPendingTask(ref int nextState, ref int resumeState, ref int exitState, Exception exception, ref object syncRoot, ref bool started, ref System.Threading.Tasks.Task task, CodeIDEPythonComponent component)
        {
            // The stored task is returned as-is, and resumeState 0 marks the machine finished;
            // whatever waits on it observes its completion.
            var pending = task;
            resumeState = 0;
            return pending;
        }

        private static PyObject DisposeModuleMember(ref int nextState, ref int resumeState, ref int exitState, ref PyObject member, PyModule module, string memberName)
        {
            // Disposing releases the Python reference held by member, which needs the GIL.
            // Returning null ensures the disposed object is never handed back.
            member.Dispose();
            resumeState = 0;
            return null;
        }

        private static void LeaveMenuBuild(ref int nextState, ref int resumeState, ref int exitState, Exception exception, ref object syncRoot, ref ToolStripMenuItem rootItem, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem runtimeItem, ref ToolStripMenuItem browseItem, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime, ref setCurrencyDecimalDigitsSECURITYIMPERSONATIONLEVEL menuState, CodeIDEPythonComponent component, ToolStripDropDown menu)
        {
            // Leaving the menu-building region records resumeState 3 and exitState 54 for the
            // dispatcher.
            resumeState = 3;
            exitState = 54;
        }

        private static void ApplyPythonHome(ref int nextState, ref int resumeState, ref int exitState, ref MoveDXDSN runtimeState, ref object syncRoot, CodeIDEPythonComponent component)
        {
            // PythonEngine.PythonHome only takes effect if it is set before the Python engine is
            // initialised, so this step must run ahead of initialisation.
            PythonEngine.PythonHome = pyRuntimeInfo.PythonHome;
            // An empty SysPath gives 1 + 552 = 553, skipping the sys.path step; a set one gives 0
            // + 552 = 552.
            nextState = (string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) * 1 + 552;
        }

        private static void ResetNameState(ref int nextState, ref int resumeState, ref int exitState, ref int index, ref string name, HashSet<string> names)
        {
            // Ends the machine with resumeState 0 without changing index or name.
            resumeState = 0;
        }

        private static void ResolveLibraryPath(ref int nextState, ref int resumeState, ref int exitState, ref string libraryPath, bool quiet, PyRuntimeInfo runtime)
        {
            libraryPath = TextLastPrimitive();
            // Here the branch is inverted compared with the other steps: an empty path gives 0 +
            // 585 = 585, and a found path gives 1 + 585 = 586.
            nextState = (string.IsNullOrEmpty(libraryPath) ? 0 : 1) * 1 + 585;
        }

        private static void LeaveReadScope(ref int nextState, ref int resumeState, ref int exitState, Exception exception, ref string script, ref string moduleName, ref Py.GILState gil, ref object syncRoot, ref object pyValue, ref PyModule module, ref Rhino.RhinoDoc rhinoDocument, ref Grasshopper.Kernel.GH_Document ghDocument, ref PyObject pyDocument, ref Exception error, CodeIDEPythonComponent component)
        {
            // resumeState 5 and exitState 474 record how the dispatcher leaves the read region.
            resumeState = 5;
            exitState = 474;
        }

        private static string CheckFolderIndex(ref int nextState, ref int resumeState, ref int exitState, Exception exception, ref List<string> candidates, ref string basePath, ref string folderName, ref object syncRoot, ref string environmentPath, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] folders, ref int folderIndex, ref string rootFolder, ref IEnumerator<string> subfolderEnumerator, ref string subfolder, ref IEnumerator<string> fileEnumerator, ref string file, ref string result)
        {
            // While folders remain the state is 1 * -21 + 655 = 634, the loop body. With three
            // folders and folderIndex 3 it is 0 * -21 + 655 = 655, after the loop.
            nextState = (folderIndex < folders.Length ? 1 : 0) * -21 + 655;
            return null;
        }

        private static List<string> EnumerateCandidateNames(ref int nextState, ref int resumeState, ref int exitState, Exception exception, ref object syncRoot, ref string prefix, ref List<string> candidates, ref HashSet<string> seen, ref string[] folders, ref int folderIndex, ref string folder, ref List<string>.Enumerator nameEnumerator, ref string name, CodeIDEPythonComponent component)
        {
            // List<string>.Enumerator is a struct, so later steps must advance it through the ref
            // variable itself; advancing a copy would leave this one unmoved.
            var names = component.NoArgsGenitive(folder).GetEnumerator();
            nameEnumerator = names;
            // The name loop continues at state 731, which reads from the enumerator stored above.
            nextState = 731;
            return null;
        }
    }
}
