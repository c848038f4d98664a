/*
 * Splits the Python script component's routines into small static steps: finding runtimes and
 * their DLLs, parsing a function's parameters, collecting imports, installing packages, waiting
 * for initialization, solving and drawing previews. Each routine's steps share one parameter list
 * and take every local by ref, so a value written in one step is seen by the next. A step does a
 * little work, then writes nextState to choose the following step, or writes exitKind, and
 * sometimes resumeState, to leave. Branches turn a condition into 0 or 1 and scale it into a state
 * number. Shared state lives in static members such as pythonReadyThisSolve and
 * addAssemblyResolveGetDefaultMembers, and on the component instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Rhino;
using Grasshopper.Kernel;
using Python.Runtime;
using GH_IO.Serialization;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Tests the current runtime with AddressFieldVTFILETIME, which also fills version through
        /// its out argument, then picks the next step. The list it returns is always null; the
        /// collected list is handed back by FindRuntimesReturn.
        /// </summary>
        private static List<PyRuntimeInfo> FindRuntimesCheckEntry(
ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref bool flag, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string dllPath, ref PyRuntimeInfo runtime, ref string version, CodeIDEPythonComponent component)
        {
int found;
// The bool is inverted so that success gets the lower state number.
if (AddressFieldVTFILETIME(runtime, out version)) found = 0; else { found = 1; }
// Success gives 0*1+563 = 563. Failure gives 1*1+563 = 564.
int next = found * 1 + 563;
nextState = next;
return null;
}
/// <summary>
/// Last step of the runtime search: returns the runtimes list that earlier steps filled through the
/// shared ref argument.
/// </summary>
private static List<PyRuntimeInfo> FindRuntimesReturn(
ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref bool flag, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string dllPath, ref PyRuntimeInfo runtime, ref string version, CodeIDEPythonComponent component)
        {
List<PyRuntimeInfo> result = runtimes;
// exitKind 0 goes with a real return value, unlike the null returns of the branching steps.
exitKind = 0;
return result;
}
private static List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> ParseParametersFinish(
ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> parameters, ref string code, ref string[] codeLines, ref object syncRoot, ref string functionName, ref Py.GILState gilState, ref object inspectModule, ref object signature, ref object signatureParameters, ref IEnumerator itemEnumerator, ref object item, ref object itemAnnotation, ref string itemName, ref Dictionary<string, ValueTuple<string, string>> typeHints, ref Regex hintRegex, ref IEnumerator matchEnumerator, ref string hintKey, ref string hintType, ref string hintAccess, ref IDisposable matchDisposable, ref Dictionary<string, ValueTuple<string, string>> docHints, ref bool hasDocHints, ref string[] docLines, ref int docIndex, ref string docLine, ref Match docMatch, ref int groupIndex1, ref int groupIndex2, ref int groupIndex3, ref int groupIndex4, ref object defaultValue, ref string typeText, ref string accessText, ref bool optional, ref string description, ref string nickName, ref List<string> names, ref object value1, ref object value2, ref object value3, ref object value4, ref List<string> outputNames, ref object value5, ref object value6, ref IEnumerator outputEnumerator, ref object output, ref int outputIndex, ref string outputName, ref bool isTuple, ref string label, CodeIDEPythonComponent component)
        {
// Leaves with exitKind 4 without touching nextState or resumeState, so any resume target stored
// earlier stays as it was.
exitKind = 4;
return null;
}
/// <summary>
/// Calls the script's function held in GetAddMethodBaseType with the positional tuple and keyword
/// dictionary built by earlier solve steps, then routes on the number of outputs.
/// </summary>
private static void SolveInvokeFunction(
ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref object syncRoot, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> inputs, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> outputs, ref object[] values, ref int inputIndex, ref int valueIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo getListMethod, ref object list, ref Type listType, ref object listValue, ref MethodInfo castMethod, ref object[] castArgs, ref Py.GILState gilState, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool hasValue, ref PyTuple args, ref PyObject result, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject resultItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
// Python.NET needs the GIL held for Invoke, which is why gilState travels with this step. A Python
// error raised by the call leaves this step as an exception and never reaches the branch below.
PyObject invoked = ((PyObject)component.GetAddMethodBaseType).Invoke(args, kwargs);
result = invoked;
// More than one output: ((1-1)*-1)*10+252 = 252. Zero or one output: ((0-1)*-1)*10+252 = 262. So
// tuple-style results and single results go to different steps.
int next = ((outputs.Count > 1 ? 1 : 0) + -1) * -1 * 10 + 252;
nextState = next;
}
private static string FindPythonDllDisposeMatches(
ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref List<string> candidates, ref string result, ref string home, ref object syncRoot, ref string root, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] patterns, ref int patternIndex, ref string pattern, ref IEnumerator<string> matchEnumerator, ref string match, ref IEnumerator<string> fileEnumerator, ref string file, ref string found)
        {
// Disposes unconditionally, so matchEnumerator must already be assigned when this step runs, or a
// NullReferenceException follows.
matchEnumerator.Dispose();
exitKind = 3;
return null;
}
/// <summary>
/// Checks whether the shared initialization task has faulted before any step waits on it.
/// </summary>
private static Task InitializationCheckFaulted(
ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref object syncRoot, ref bool lockTaken, ref Task task, CodeIDEPythonComponent component)
        {
int faulted;
// A null task throws here, so the static task must already exist. A faulted task maps to 0 and any
// other task to 1.
if (addAssemblyResolveGetDefaultMembers.IsFaulted) faulted = 0; else { faulted = 1; }
// Faulted goes to 529. Pending or completed goes to 530.
int next = faulted * 1 + 529;
nextState = next;
return null;
}
private static Task InitializationAwaitTask(
ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref object syncRoot, ref bool lockTaken, ref Task task, CodeIDEPythonComponent component)
        {
// Copies the static task into the routine's own slot, so the following steps work on this
// reference even if the static field is reassigned.
Task pending = addAssemblyResolveGetDefaultMembers;
task = pending;
exitKind = 4;
// exitKind 4 with resumeState 534 records where to continue once the wait ends.
resumeState = 534;
return null;
}
/// <summary>
/// Branches on whether a runtime has been chosen before the settings dictionary is built.
/// </summary>
private static Dictionary<string, object> BuildSettingsCheckRuntime(
ref int nextState, ref int exitKind, ref int resumeState, ref Dictionary<string, object> settings, ref object syncRoot)
        {
int hasRuntime;
if (pyRuntimeInfo == null) hasRuntime = 0; else { hasRuntime = 1; }
// No runtime (null) goes to 6. A chosen runtime goes to 7.
int next = hasRuntime * 1 + 6;
nextState = next;
return null;
}
private static void BuildRuntimeMenuLeave(
ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref object syncRoot, ref ToolStripMenuItem rootItem, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem autoItem, ref ToolStripMenuItem refreshItem, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime, ref getDomainIdentityIConstructionCallMessage closure, CodeIDEPythonComponent component, ToolStripDropDown dropDown)
        {
// Leaves the menu-building routine with exitKind 5, storing 51 as the place to resume.
exitKind = 5;
resumeState = 51;
return;
}
/// <summary>
/// One check of runtime usability: whether the runtime's DLL file is on disk.
/// </summary>
private static bool IsUsableRuntimeCheckDll(
ref int nextState, ref int exitKind, ref int resumeState, ref object syncRoot, ref Version version, ref Version minimumVersion, ref string versionText, PyRuntimeInfo runtime)
        {
// File.Exists returns false rather than throwing for a null or malformed path, but a null runtime
// throws here. An existing file goes to 775, a missing file to 774. Unlike most steps here, the
// true case gets the higher number.
int next = (File.Exists(runtime.PythonDllPath) ? 1 : 0) * 1 + 774;
nextState = next;
return false;
}
private static void ResolveRuntimeCheckFile(
ref int nextState, ref int exitKind, ref int resumeState, ref object syncRoot, ref string dllPath, ref string directory, ref string fileName, ref string pythonHome, ref string libPath, ref string sitePackages, ref string scriptsPath, ref string pathVariable, ref string version, ref string major, ref string minor, ref string pythonPath, ref string message, ref string prefix, ref DefaultInterpolatedStringHandler handler, ref string suffix, ref string detail, ref string result, string requestedPath, string requestedVersion, CodeIDEPythonComponent component)
        {
// An existing DLL goes to 21 and a missing one to 20. A null dllPath simply counts as missing.
int next = (File.Exists(dllPath) ? 1 : 0) * 1 + 20;
nextState = next;
}
private static string FindLoadedPythonNext(
ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref Process process, ref object syncRoot, ref Regex dllRegex, ref IEnumerator moduleEnumerator, ref string fileName, ref string moduleName, ref string version, ref string major, ref string minor, ref string result, ref IDisposable disposable)
        {
// Goes to 671 with no test. FindLoadedPythonReadModule also sends modules with an empty file name
// to 671, so both paths meet there.
nextState = 671;
return null;
}
private static string FindLoadedPythonLeave(
ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref Process process, ref object syncRoot, ref Regex dllRegex, ref IEnumerator moduleEnumerator, ref string fileName, ref string moduleName, ref string version, ref string major, ref string minor, ref string result, ref IDisposable disposable)
        {
// Leaves with exitKind 4 and resumeState 682.
exitKind = 4;
resumeState = 682;
return null;
}
private static List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> ParseParametersContinue(
ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> parameters, ref string code, ref string[] codeLines, ref object syncRoot, ref string functionName, ref Py.GILState gilState, ref object inspectModule, ref object signature, ref object signatureParameters, ref IEnumerator itemEnumerator, ref object item, ref object itemAnnotation, ref string itemName, ref Dictionary<string, ValueTuple<string, string>> typeHints, ref Regex hintRegex, ref IEnumerator matchEnumerator, ref string hintKey, ref string hintType, ref string hintAccess, ref IDisposable matchDisposable, ref Dictionary<string, ValueTuple<string, string>> docHints, ref bool hasDocHints, ref string[] docLines, ref int docIndex, ref string docLine, ref Match docMatch, ref int groupIndex1, ref int groupIndex2, ref int groupIndex3, ref int groupIndex4, ref object defaultValue, ref string typeText, ref string accessText, ref bool optional, ref string description, ref string nickName, ref List<string> names, ref object value1, ref object value2, ref object value3, ref object value4, ref List<string> outputNames, ref object value5, ref object value6, ref IEnumerator outputEnumerator, ref object output, ref int outputIndex, ref string outputName, ref bool isTuple, ref string label, CodeIDEPythonComponent component)
        {
// An unconditional jump to 119, with no state change besides nextState.
nextState = 119;
return null;
}
private static void SetOutputList(
ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref List<PyObject> items, ref List<object> converted, ref Type itemType, ref List<object> values, ref List<PyObject>.Enumerator itemEnumerator, ref object item, ref object value, PyObject pyValue, IGH_DataAccess access, int index)
        {
// Passes values, not items, to the output at index, so the PyObject items must already have been
// converted into values by earlier steps.
access.SetDataList(index, (System.Collections.IEnumerable)values);
// exitKind 0 ends the list output routine once the data is handed to Grasshopper.
exitKind = 0;
}
/// <summary>
/// Normalizes one imported name and checks whether it is dotted, so the top-level module can be
/// told apart from a submodule path.
/// </summary>
private static void CollectImportCheckDot(
ref int nextState, ref int exitKind, ref int resumeState, ref int dotIndex, ref string name, HashSet<string> modules)
        {
string trimmed = name.Trim();
name = trimmed;
// The trim must come first: a leading space would move the dot's index. A null name throws at
// Trim.
dotIndex = name.IndexOf('.');
// dotIndex > 0 gives ((1-1)*-1)*1+307 = 307, and anything else gives 308. For example, "os.path"
// (index 2) goes to 307, while "numpy" (-1) and ".x" (0) both go to 308, so a leading dot counts
// as no dot.
int next = ((dotIndex > 0 ? 1 : 0) + -1) * -1 * 1 + 307;
nextState = next;
}
private static bool InstallPackagesCheckFolder(
ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref string folder, ref object syncRoot, ref HashSet<string> packages, ref GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.IsFaultedgetLocalIndex installer, ref IEnumerator<string> packageEnumerator, ref string package, ref string spec, ref bool installed, CodeIDEPythonComponent component)
        {
// An existing script folder goes to 500 and a missing one to 499. The bool return is always false
// from this branching step.
int next = (component.ScriptFolderPathExist() ? 1 : 0) * 1 + 499;
nextState = next;
return false;
}
private static List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> ParseParametersNextItem(
ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> parameters, ref string code, ref string[] codeLines, ref object syncRoot, ref string functionName, ref Py.GILState gilState, ref object inspectModule, ref object signature, ref object signatureParameters, ref IEnumerator itemEnumerator, ref object item, ref object itemAnnotation, ref string itemName, ref Dictionary<string, ValueTuple<string, string>> typeHints, ref Regex hintRegex, ref IEnumerator matchEnumerator, ref string hintKey, ref string hintType, ref string hintAccess, ref IDisposable matchDisposable, ref Dictionary<string, ValueTuple<string, string>> docHints, ref bool hasDocHints, ref string[] docLines, ref int docIndex, ref string docLine, ref Match docMatch, ref int groupIndex1, ref int groupIndex2, ref int groupIndex3, ref int groupIndex4, ref object defaultValue, ref string typeText, ref string accessText, ref bool optional, ref string description, ref string nickName, ref List<string> names, ref object value1, ref object value2, ref object value3, ref object value4, ref List<string> outputNames, ref object value5, ref object value6, ref IEnumerator outputEnumerator, ref object output, ref int outputIndex, ref string outputName, ref bool isTuple, ref string label, CodeIDEPythonComponent component)
        {
// An unconditional jump to 139.
nextState = 139;
return null;
}
private static bool TryParseVersionCheckEmpty(
ref int nextState, ref int exitKind, ref int resumeState, ref object syncRoot, ref Match match, ref Version version, string text)
        {
// version is cleared first, so every failing path leaves the out value null rather than stale.
version = null;
int hasText;
if (string.IsNullOrWhiteSpace(text)) hasText = 0; else { hasText = 1; }
// Null, empty or whitespace-only text goes to 777. Any other text goes to 778, where parsing goes
// on.
int next = hasText * 1 + 777;
nextState = next;
return false;
}
private static bool PathEqualsCheckEmpty(
ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref StringComparison comparison, ref bool result, string left, string right)
        {
// A blank left path goes to 783 and any other goes to 782. Only left is tested here; right is left
// to later steps.
int next = (string.IsNullOrWhiteSpace(left) ? 1 : 0) * 1 + 782;
nextState = next;
return false;
}
private static string GetShortPathStore(
ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref uint length, ref uint result, ref nint buffer, ref string path, ref string shortPath, ref object syncRoot, ref string value)
        {
// Puts the input path into value, the slot GetShortPathReturn hands back, so the caller gets the
// path it passed in whenever this step runs.
string stored = path;
value = stored;
exitKind = 5;
// exitKind 5 with resumeState 601 records where to continue.
resumeState = 601;
return null;
}
private static List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> ParseParametersLeaveFinally(
ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> parameters, ref string code, ref string[] codeLines, ref object syncRoot, ref string functionName, ref Py.GILState gilState, ref object inspectModule, ref object signature, ref object signatureParameters, ref IEnumerator itemEnumerator, ref object item, ref object itemAnnotation, ref string itemName, ref Dictionary<string, ValueTuple<string, string>> typeHints, ref Regex hintRegex, ref IEnumerator matchEnumerator, ref string hintKey, ref string hintType, ref string hintAccess, ref IDisposable matchDisposable, ref Dictionary<string, ValueTuple<string, string>> docHints, ref bool hasDocHints, ref string[] docLines, ref int docIndex, ref string docLine, ref Match docMatch, ref int groupIndex1, ref int groupIndex2, ref int groupIndex3, ref int groupIndex4, ref object defaultValue, ref string typeText, ref string accessText, ref bool optional, ref string description, ref string nickName, ref List<string> names, ref object value1, ref object value2, ref object value3, ref object value4, ref List<string> outputNames, ref object value5, ref object value6, ref IEnumerator outputEnumerator, ref object output, ref int outputIndex, ref string outputName, ref bool isTuple, ref string label, CodeIDEPythonComponent component)
        {
// exitKind 3 with resumeState 185 records the return point for leaving this section of the
// parameter parse.
exitKind = 3;
resumeState = 185;
return null;
}
private static string FindPythonDllCheckPattern(
ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref List<string> candidates, ref string result, ref string home, ref object syncRoot, ref string root, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] patterns, ref int patternIndex, ref string pattern, ref IEnumerator<string> matchEnumerator, ref string match, ref IEnumerator<string> fileEnumerator, ref string file, ref string found)
        {
// With patterns left, 1*-21+654 = 633 tries the next pattern. When they run out, the index check
// goes to 654. For example, with two patterns, indices 0 and 1 go to 633 and index 2 goes to 654.
int next = (patternIndex < patterns.Length ? 1 : 0) * -21 + 654;
nextState = next;
return null;
}
private static void RunSetupLeave(
ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref string code, ref string fileName, ref Py.GILState gilState, ref object syncRoot, ref object scope, ref PyModule module, ref RhinoDoc rhinoDocument, ref GH_Document ghDocument, ref PyObject result, ref Exception error, CodeIDEPythonComponent component)
        {
// exitKind 0 finishes the setup run with nothing returned.
exitKind = 0;
return;
}
private static List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> ParseParametersReadCurrent(
ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> parameters, ref string code, ref string[] codeLines, ref object syncRoot, ref string functionName, ref Py.GILState gilState, ref object inspectModule, ref object signature, ref object signatureParameters, ref IEnumerator itemEnumerator, ref object item, ref object itemAnnotation, ref string itemName, ref Dictionary<string, ValueTuple<string, string>> typeHints, ref Regex hintRegex, ref IEnumerator matchEnumerator, ref string hintKey, ref string hintType, ref string hintAccess, ref IDisposable matchDisposable, ref Dictionary<string, ValueTuple<string, string>> docHints, ref bool hasDocHints, ref string[] docLines, ref int docIndex, ref string docLine, ref Match docMatch, ref int groupIndex1, ref int groupIndex2, ref int groupIndex3, ref int groupIndex4, ref object defaultValue, ref string typeText, ref string accessText, ref bool optional, ref string description, ref string nickName, ref List<string> names, ref object value1, ref object value2, ref object value3, ref object value4, ref List<string> outputNames, ref object value5, ref object value6, ref IEnumerator outputEnumerator, ref object output, ref int outputIndex, ref string outputName, ref bool isTuple, ref string label, CodeIDEPythonComponent component)
        {
// Must run only after the enumerator has moved to a valid element, or Current has no item to give.
object current = itemEnumerator.Current;
item = current;
int hasSite;
// Routes on whether the static setLicenseFileMakePointerType member of
// setInheritedMuiResourceTypeIdStringEntry is set: null goes to 64, otherwise 65.
if (CodeIDEPythonComponent.setInheritedMuiResourceTypeIdStringEntry.setLicenseFileMakePointerType == null) hasSite = 0; else { hasSite = 1; }
int next = hasSite * 1 + 64;
nextState = next;
return null;
}
private static List<string> CollectImportsCheckLine(
ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref object syncRoot, ref string code, ref List<string> imports, ref HashSet<string> seen, ref string[] lines, ref int lineIndex, ref string line, ref List<string>.Enumerator nameEnumerator, ref string name, CodeIDEPythonComponent component)
        {
// While lines remain, 1*-10+738 = 728 handles the next line. Past the end, the step goes to 738.
// For example, a three-line script visits indices 0 to 2 at 728, then leaves at index 3.
int next = (lineIndex < lines.Length ? 1 : 0) * -10 + 738;
nextState = next;
return null;
}
private static string FindLoadedPythonEnd(
ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref Process process, ref object syncRoot, ref Regex dllRegex, ref IEnumerator moduleEnumerator, ref string fileName, ref string moduleName, ref string result, ref IDisposable disposable)
        {
// Leaves with exitKind 1 and no resume target.
exitKind = 1;
return null;
}
private static string GetShortPathReturn(
ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref uint length, ref uint result, ref nint buffer, ref string path, ref string shortPath, ref object syncRoot, ref string value)
        {
// Returns whatever earlier steps left in value, for example the original path copied in by
// GetShortPathStore.
string stored = value;
exitKind = 0;
return stored;
}
private static string FindPythonDllCheckDirectory(
ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref List<string> candidates, ref string result, ref string home, ref object syncRoot, ref string root, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] patterns, ref int patternIndex, ref string pattern, ref IEnumerator<string> matchEnumerator, ref string match, ref IEnumerator<string> fileEnumerator, ref string file, ref string found)
        {
// Reads the next candidate directory and checks that it exists before any file pattern is tried in
// it.
string current = candidateEnumerator.Current;
candidate = current;
int exists;
if (System.IO.Directory.Exists(candidate)) exists = 0; else { exists = 1; }
// An existing directory goes to 632. A missing one goes to 1*22+632 = 654, the same state reached
// when the patterns run out, so a missing directory is skipped like an exhausted one.
int next = exists * 22 + 632;
nextState = next;
return null;
}
private static bool IsSelectedRuntime(
ref int nextState, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component, PyRuntimeInfo runtime)
        {
// The static string.Equals accepts nulls: two null versions count as equal and one null counts as
// different. Case is ignored, so "3.11" and "3.11" in any letter case match.
bool same = string.Equals(component.ModuleBuilderDataGenericParameterAttributes.PythonVersion, runtime.PythonVersion, StringComparison.OrdinalIgnoreCase);
exitKind = 0;
return same;
}
private static bool ReadLeaveTry(
ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref object syncRoot, ref byte[] data, ref FullGetDirectoryRoot settings, ref Version version, ref int retry, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gilState, ref PyModule module, ref RhinoDoc rhinoDocument, ref GH_Document ghDocument, ref string code, ref PyObject result, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
// exitKind 3 with resumeState 482 records the return point for leaving the protected part of the
// read.
exitKind = 3;
resumeState = 482;
return false;
}
private static List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> ParseParametersAbort(
ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> parameters, ref string code, ref string[] codeLines, ref object syncRoot, ref string functionName, ref Py.GILState gilState, ref object inspectModule, ref object signature, ref object signatureParameters, ref IEnumerator itemEnumerator, ref object item, ref object itemAnnotation, ref string itemName, ref Dictionary<string, ValueTuple<string, string>> typeHints, ref Regex hintRegex, ref IEnumerator matchEnumerator, ref string hintKey, ref string hintType, ref string hintAccess, ref IDisposable matchDisposable, ref Dictionary<string, ValueTuple<string, string>> docHints, ref bool hasDocHints, ref string[] docLines, ref int docIndex, ref string docLine, ref Match docMatch, ref int groupIndex1, ref int groupIndex2, ref int groupIndex3, ref int groupIndex4, ref object defaultValue, ref string typeText, ref string accessText, ref bool optional, ref string description, ref string nickName, ref List<string> names, ref object value1, ref object value2, ref object value3, ref object value4, ref List<string> outputNames, ref object value5, ref object value6, ref IEnumerator outputEnumerator, ref object output, ref int outputIndex, ref string outputName, ref bool isTuple, ref string label, CodeIDEPythonComponent component)
        {
// Ends the parameter parse with exitKind 4 and a null result, the same way ParseParametersFinish
// does.
exitKind = 4;
return null;
}
/// <summary>
/// Marks Python as ready for the current solve, then branches on whether the static
/// UnrestrictedIsolatedStoragegetInformationalVersion object exists.
/// </summary>
private static void EnsurePythonMarkReady(
ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref Task task, ref object syncRoot, ref TaskAwaiter awaiter, ref Py.GILState gilState, ref Exception error, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
// The flag is set before the branch, so SolveCheckPythonReady sees true whichever path follows.
pythonReadyThisSolve = true;
// A null object goes to 210, and a present one goes to 209.
int next = (UnrestrictedIsolatedStoragegetInformationalVersion == (PyObject)null ? 1 : 0) * 1 + 209;
nextState = next;
}
private static void SolveCheckPythonReady(
ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref object syncRoot, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> inputs, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> outputs, ref object[] values, ref int inputIndex, ref int valueIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo getListMethod, ref object list, ref Type listType, ref object listValue, ref MethodInfo castMethod, ref object[] castArgs, ref Py.GILState gilState, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool hasValue, ref PyTuple args, ref PyObject result, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject resultItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
// Ready goes to 225. Not ready goes to 224, where this solve's handling of a missing interpreter
// begins.
int next = (pythonReadyThisSolve ? 1 : 0) * 1 + 224;
nextState = next;
}
private static void SolveDisposeResultItem(
ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref object syncRoot, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> inputs, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> outputs, ref object[] values, ref int inputIndex, ref int valueIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo getListMethod, ref object list, ref Type listType, ref object listValue, ref MethodInfo castMethod, ref object[] castArgs, ref Py.GILState gilState, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool hasValue, ref PyTuple args, ref PyObject result, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject resultItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
((IDisposable)resultItem).Dispose();
// Disposing the PyObject releases its Python reference right away instead of waiting for
// finalization. It must happen while the GIL is held, and only once per item.
exitKind = 3;
}
private static string FindLoadedPythonReadModule(
ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref Process process, ref object syncRoot, ref Regex dllRegex, ref IEnumerator moduleEnumerator, ref string fileName, ref string moduleName, ref string version, ref string major, ref string minor, ref string result, ref IDisposable disposable)
        {
// The cast assumes the enumerator yields ProcessModule entries, as Process.Modules does; any other
// element type would throw.
string moduleFile = ((ProcessModule)moduleEnumerator.Current).FileName;
fileName = moduleFile;
// A null or empty file name goes to 1*6+665 = 671, skipping the module. A named module goes to 665
// to be matched.
int next = (string.IsNullOrEmpty(fileName) ? 1 : 0) * 6 + 665;
nextState = next;
return null;
}
private static List<string> CollectImportsAddName(
ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref object syncRoot, ref string code, ref List<string> imports, ref HashSet<string> seen, ref string[] lines, ref int lineIndex, ref string line, ref List<string>.Enumerator nameEnumerator, ref string name, CodeIDEPythonComponent component)
        {
string current = nameEnumerator.Current;
name = current;
int added;
// HashSet.Add returns false for a repeat, so each import name goes forward only once.
if (seen.Add(name)) added = 0; else { added = 1; }
// A new name goes to 732. A duplicate goes to 733.
int next = added * 1 + 732;
nextState = next;
return null;
}
private static void EnsurePythonDisposeGil(
ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref Task task, ref object syncRoot, ref TaskAwaiter awaiter, ref Py.GILState gilState, ref Exception error, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
((IDisposable)gilState).Dispose();
exitKind = 4;
}
private static void EnsurePythonLeave(
ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref Task task, ref object syncRoot, ref TaskAwaiter awaiter, ref Py.GILState gilState, ref Exception error, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
// exitKind 3 with resumeState 220 records where to continue.
exitKind = 3;
resumeState = 220;
}
private static bool DrawPreviewCheckFunction(
ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref Py.GILState gilState, ref PyObject function, ref PyObject result, ref bool handled, CodeIDEPythonComponent component, PyObject geometry, IGH_PreviewArgs args)
        {
int hasFunction;
// Tests whether the script's function object in GetAddMethodBaseType is set before any preview
// call is made through it.
if (component.GetAddMethodBaseType != null) hasFunction = 0; else { hasFunction = 1; }
// A present function goes to 419. A missing one goes to 1*2+419 = 421, passing over 420.
int next = hasFunction * 2 + 419;
nextState = next;
return false;
}
private static void SetOutputItem(
ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref List<PyObject> items, ref List<object> converted, ref Type itemType, ref List<object> values, ref List<PyObject>.Enumerator itemEnumerator, ref object item, ref object value, PyObject pyValue, IGH_DataAccess access, int index)
        {
// Converts the Python value to a managed object with no target type, leaving Grasshopper to cast
// it for the output parameter.
object managed = pyValue.AsManagedObject(typeof(object));
value = managed;
access.SetData(index, value);
// exitKind 0 ends the single-item output routine right after SetData.
exitKind = 0;
}
}
}
