/*
 * These are single steps of several state machines behind a Python-backed component. They search
 * for a host executable and Python runtime files, scan process modules, read script source and its
 * parameters, and call a script during a solve. Each static method does one small step on ref
 * variables and then writes the number of the next step to state, or sets action (sometimes with
 * target) without writing state. Methods with the same parameter list work on one shared set of
 * variables, so an enumerator, process or GIL handle stored by one step is read or disposed by a
 * later one. Branches turn a 0 or 1 flag into a step number by scaling and offsetting it, for
 * example flag * 1 + 604.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Python.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Casts modules.Current to ProcessModule, so modules must already have been advanced by a
        /// MoveNext that returned true, and its current item must be a ProcessModule or the cast
        /// throws. The module's FileName is kept in moduleFile. A null or empty name gives flag 1,
        /// so state = 1 * 2 + 628 = 630. A non-empty name gives 628.
        /// </summary>
        private static string ReadModuleFileName(ref int state, ref int action, ref int target, Exception error, ref Process process, ref object tmp, ref Regex pattern, ref IEnumerator modules, ref string moduleFile, ref string fileName, ref string result, ref IDisposable disposable) { string path = ((ProcessModule)modules.Current).FileName; moduleFile = path; int next = (string.IsNullOrEmpty(moduleFile) ? 1 : 0) * 2 + 628; state = next; string value = default; return value; }

        /// <summary>
        /// Ends this machine with a false result by setting action to 0. The ref list, line, result
        /// and caught variables are left exactly as earlier steps set them.
        /// </summary>
        private static bool ReturnCheckFailed(ref int state, ref int action, ref int target, Exception error, ref List<string> lines, ref object tmp, ref string line, ref bool result, ref Exception caught, string path, CodeIDEPythonComponent component) { bool value = false; action = 0; return value; }

        /// <summary>
        /// Ends the module search with a null result and action 0. moduleFile and result are not
        /// cleared here, so they still hold whatever the last scanned module left in them.
        /// </summary>
        private static string ReturnNoModule(ref int state, ref int action, ref int target, Exception error, ref Process process, ref object tmp, ref Regex pattern, ref IEnumerator modules, ref string moduleFile, ref string fileName, ref string result, ref IDisposable disposable) { action = 0; return null; }

        /// <summary>
        /// Leaves the import-scan step with action 5 and target 381 instead of writing a next
        /// state. The returned false is only a placeholder, and none of the collected module names
        /// or flags change.
        /// </summary>
        private static bool LeaveImportScan(ref int state, ref int action, ref int target, Exception error, ref string source, ref string code, ref HashSet<string> modules, ref Py.GILState gil, ref object ast, ref object tree, ref object body, ref object node, ref IEnumerator nodeEnumerator, ref object names, ref IEnumerator nameEnumerator, ref object alias, ref string moduleName, ref IDisposable disposable, ref int dotIndex, ref string rootName, ref bool missing, ref string message, CodeIDEPythonComponent component) { action = 5; target = 381; bool value = default; return value; }

        /// <summary>
        /// Chooses the next step from hasKwargs: true gives 0 * 1 + 269 = 269, false gives 270.
        /// kwargs itself is not inspected here.
        /// </summary>
        private static void BranchOnKwargs(ref int state, ref int action, ref int target, Exception error, ref object tmp, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> inputs, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object data, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object setValue, ref Type setType, ref object setTarget, ref MethodInfo castMethod, ref object[] castArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool hasKwargs, ref PyTuple argTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject item, ref PythonException pyError, ref Exception otherError, CodeIDEPythonComponent component, IGH_DataAccess access) { int branch; if (hasKwargs) branch = 0; else { branch = 1; } int next = branch * 1 + 269; state = next; }

        /// <summary>
        /// Lists the immediate subdirectories of searchRoot, which must name an existing directory
        /// or Directory.GetDirectories throws. The key selector is a Func&lt;string, string&gt;
        /// built on first use and cached in a static field through ??, so later calls reuse the
        /// same delegate. Because OrderByDescending is deferred, sorting happens on the first
        /// MoveNext of the enumerator stored in directoryEnumerator, not here. The step always
        /// continues at 657.
        /// </summary>
        private static string EnumerateVersionDirectories(ref int state, ref int action, ref int target, Exception error, ref List<string> candidates, ref string hostPath, ref string hostDirectory, ref object tmp, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string current, ref string[] parts, ref int partIndex, ref string searchRoot, ref IEnumerator<string> directoryEnumerator, ref string directory, ref IEnumerator<string> fileEnumerator, ref string file, ref string found) { IEnumerator<string> directories = Directory.GetDirectories(searchRoot).OrderByDescending(CodeIDEPythonComponent.getResourcesGetUserStoreForSite.AuthenticationTypeGetChannelSinkProperties ?? (CodeIDEPythonComponent.getResourcesGetUserStoreForSite.AuthenticationTypeGetChannelSinkProperties = new Func<string, string>(CodeIDEPythonComponent.getResourcesGetUserStoreForSite.InternalHighCharUnknown.HexIntURL))).GetEnumerator(); directoryEnumerator = directories; state = 657; string value = default; return value; }

        /// <summary>
        /// Path.GetFileName keeps only the last path segment, so "C:\a\b.dll" becomes "b.dll", and
        /// the regex is tested against that name alone. A match continues at 629 and a miss at 630.
        /// Since an empty module name also leads to 630 in ReadModuleFileName, empty names and
        /// non-matching names reach the same step.
        /// </summary>
        private static string MatchModuleFileName(ref int state, ref int action, ref int target, Exception error, ref Process process, ref object tmp, ref Regex pattern, ref IEnumerator modules, ref string moduleFile, ref string fileName, ref string result, ref IDisposable disposable) { string name = Path.GetFileName(moduleFile); fileName = name; int branch; if (pattern.IsMatch(fileName)) branch = 0; else { branch = 1; } int next = branch * 1 + 629; state = next; string value = default; return value; }

        /// <summary>
        /// Only the found flag decides the step: false gives 604 and true gives 605. message and
        /// runtime are passed through untouched.
        /// </summary>
        private static void BranchOnRuntimeFound(ref int state, ref int action, ref int target, ref string message, bool found, PyRuntimeInfo runtime) { int next = (found ? 1 : 0) * 1 + 604; state = next; }

        /// <summary>
        /// Py.GIL acquires the Python global interpreter lock for the calling thread and returns a
        /// GILState that releases it when disposed. The handle is kept in gil so a later step can
        /// release it on the same thread. The step always continues at 235.
        /// </summary>
        private static void AcquireGil(ref int state, ref int action, ref int target, Exception error, ref Task task, ref object tmp, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref Exception initError, ref Exception caught, ref string message, CodeIDEPythonComponent component) { Py.GILState lockState = Py.GIL(); gil = lockState; state = 235; }

        /// <summary>
        /// Starts with a fresh empty candidate list, replacing any list in candidates. MainModule
        /// can be null, and the ?. turns that into a null hostPath. A null or empty host path gives
        /// 1 * 7 + 644 = 651. Otherwise the step continues at 644.
        /// </summary>
        private static string StartCandidateSearch(ref int state, ref int action, ref int target, Exception error, ref List<string> candidates, ref string hostPath, ref string hostDirectory, ref object tmp, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string current, ref string[] parts, ref int partIndex, ref string searchRoot, ref IEnumerator<string> directoryEnumerator, ref string directory, ref IEnumerator<string> fileEnumerator, ref string file, ref string found) { List<string> list = new List<string>(); candidates = list; string path = Process.GetCurrentProcess().MainModule?.FileName; hostPath = path; int next = (string.IsNullOrEmpty(hostPath) ? 1 : 0) * 7 + 644; state = next; string value = default; return value; }

        /// <summary>
        /// List&lt;string&gt;.Enumerator is a struct, so it is disposed through the ref variable,
        /// which acts on the stored copy itself. action is then set to 1 with no next state. The
        /// placeholder return is null.
        /// </summary>
        private static List<PyRuntimeInfo> DisposeCandidateEnumerator(ref int state, ref int action, ref int target, Exception error, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string version, ref PyRuntimeInfo runtime, ref string message, CodeIDEPythonComponent component) { candidateEnumerator.Dispose(); action = 1; List<PyRuntimeInfo> value = default; return value; }

        /// <summary>
        /// Trims surrounding whitespace first and then surrounding double quotes, so '
        /// "C:\x\y.exe"  ' becomes 'C:\x\y.exe'. Reversing the order would leave quotes hidden
        /// behind spaces. Whitespace inside the quotes is kept, so '" a "' becomes ' a '. path must
        /// not be null, because Trim is called on it directly. An existing file continues at 712
        /// and anything else at 1 * 9 + 712 = 721.
        /// </summary>
        private static List<string> CheckConfiguredPath(ref int state, ref int action, ref int target, Exception error, ref List<string> paths, ref bool found, ref string setting, ref object tmp, ref IEnumerator<string> lineEnumerator, ref string line, ref string key, ref string path) { string trimmed = path.Trim().Trim(new char[] { '"' }); path = trimmed; int branch; if (File.Exists(path)) branch = 0; else { branch = 1; } int next = branch * 9 + 712; state = next; List<string> value = default; return value; }

        /// <summary>
        /// Drops the component's three references by setting them to null, so later code sees them
        /// as unset. Then it ends with action 0. The gil handle passed in is left as it is and is
        /// not released here.
        /// </summary>
        private static void ResetPythonState(ref int state, ref int action, ref int target, Exception error, ref Py.GILState gil, CodeIDEPythonComponent component) { component.PermitOnlySetInstanceBrfalseS = null; component.GenericTypeParameterBuilderVBByRefStr = null; component.SponsorStateInfoObjectCloneHelper = null; action = 0; }

        /// <summary>
        /// Only tests whether the static field getApplicationTrustManagerAssemblyIsolationByUser on
        /// HashValueSizeGuidPropertySet is still null. Null continues at 131 and a set value at
        /// 132. None of the parsing variables are read.
        /// </summary>
        private static List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> CheckFirstParseSite(ref int state, ref int action, ref int target, Exception error, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> parameters, ref string source, ref string[] lines, ref object tmp, ref string line, ref Py.GILState gil, ref object ast, ref object tree, ref object body, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object nodeName, ref string name, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref System.Collections.IEnumerator argEnumerator, ref string argName, ref string argType, ref string argAccess, ref System.IDisposable disposable, ref Dictionary<string, (string, string)> defaults, ref bool hasHints, ref string[] docLines, ref int docIndex, ref string docLine, ref Match match, ref int lineCount, ref int startLine, ref int endLine, ref int lineIndex, ref object argument, ref string typeName, ref string accessName, ref bool isList, ref string description, ref string defaultValue, ref List<string> inputNames, ref object assignments, ref object assignment, ref object targets, ref object targetName, ref List<string> outputNames, ref object returns, ref object returnValue, ref System.Collections.IEnumerator returnEnumerator, ref object returnItem, ref int outputIndex, ref string outputName, ref bool found, ref string outputDescription, CodeIDEPythonComponent component) { int branch; if (CodeIDEPythonComponent.HashValueSizeGuidPropertySet.getApplicationTrustManagerAssemblyIsolationByUser == null) branch = 0; else { branch = 1; } int next = branch * 1 + 131; state = next; List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> value = default; return value; }

        /// <summary>
        /// Moves on to step 527 unconditionally and changes nothing else. names, settings and
        /// changed keep their current values.
        /// </summary>
        private static bool GoToHintScan(ref int state, ref int action, ref int target, Exception error, ref string source, ref object tmp, ref HashSet<string> names, ref GhostWriter.Properties.SeparatorTokenMaskDispIdAttribute.PrivateScopeFormatterAlgorithm settings, ref IEnumerator<string> nameEnumerator, ref string name, ref string message, ref bool changed, CodeIDEPythonComponent component) { state = 527; bool value = default; return value; }

        /// <summary>
        /// Disposes the Process held in process, so process must be non-null here. action is set to
        /// 3 without writing a new state.
        /// </summary>
        private static string DisposeProcess(ref int state, ref int action, ref int target, Exception error, ref Process process, ref object tmp, ref Regex pattern, ref IEnumerator modules, ref string moduleFile, ref string fileName, ref string result, ref IDisposable disposable) { process.Dispose(); action = 3; string value = default; return value; }

        /// <summary>
        /// Leaves the solve step with action 5 and target 296. No input or output variables, Python
        /// objects or the gil handle are changed here.
        /// </summary>
        private static void LeaveSolveTry(ref int state, ref int action, ref int target, Exception error, ref object tmp, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> inputs, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object data, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object setValue, ref Type setType, ref object setTarget, ref MethodInfo castMethod, ref object[] castArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool hasKwargs, ref PyTuple argTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject item, ref PythonException pyError, ref Exception otherError, CodeIDEPythonComponent component, IGH_DataAccess access) { action = 5; target = 296; }

        /// <summary>
        /// Leaves the candidate search with action 4 and target 674. found and the directory and
        /// file enumerators keep their current values.
        /// </summary>
        private static string LeaveSearchTry(ref int state, ref int action, ref int target, Exception error, ref List<string> candidates, ref string hostPath, ref string hostDirectory, ref object tmp, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string current, ref string[] parts, ref int partIndex, ref string searchRoot, ref IEnumerator<string> directoryEnumerator, ref string directory, ref IEnumerator<string> fileEnumerator, ref string file, ref string found) { action = 4; target = 674; string value = default; return value; }

        /// <summary>
        /// Leaves the module scan with action 5 and target 639. result, process and the modules
        /// enumerator are not touched.
        /// </summary>
        private static string LeaveModuleScan(ref int state, ref int action, ref int target, Exception error, ref Process process, ref object tmp, ref Regex pattern, ref IEnumerator modules, ref string moduleFile, ref string fileName, ref string result, ref IDisposable disposable) { action = 5; target = 639; string value = default; return value; }

        /// <summary>
        /// A non-null function continues at 451 and a null one at 452. scope and args are not used
        /// in this step.
        /// </summary>
        private static bool BranchOnPreviewFunction(ref int state, ref int action, ref int target, Exception error, ref Py.GILState gil, ref PyObject globals, ref PyObject function, ref bool drawn, CodeIDEPythonComponent component, PyObject scope, IGH_PreviewArgs args) { int branch; if (function != null) branch = 0; else { branch = 1; } int next = branch * 1 + 451; state = next; bool value = default; return value; }

        /// <summary>
        /// Tests the static WaitOnereadPos field on HashValueSizeGuidPropertySet. Null continues at
        /// 176 and a set value at 177.
        /// </summary>
        private static List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> CheckSecondParseSite(ref int state, ref int action, ref int target, Exception error, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> parameters, ref string source, ref string[] lines, ref object tmp, ref string line, ref Py.GILState gil, ref object ast, ref object tree, ref object body, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object nodeName, ref string name, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref System.Collections.IEnumerator argEnumerator, ref string argName, ref string argType, ref string argAccess, ref System.IDisposable disposable, ref Dictionary<string, (string, string)> defaults, ref bool hasHints, ref string[] docLines, ref int docIndex, ref string docLine, ref Match match, ref int lineCount, ref int startLine, ref int endLine, ref int lineIndex, ref object argument, ref string typeName, ref string accessName, ref bool isList, ref string description, ref string defaultValue, ref List<string> inputNames, ref object assignments, ref object assignment, ref object targets, ref object targetName, ref List<string> outputNames, ref object returns, ref object returnValue, ref System.Collections.IEnumerator returnEnumerator, ref object returnItem, ref int outputIndex, ref string outputName, ref bool found, ref string outputDescription, CodeIDEPythonComponent component) { int branch; if (CodeIDEPythonComponent.HashValueSizeGuidPropertySet.WaitOnereadPos == null) branch = 0; else { branch = 1; } int next = branch * 1 + 176; state = next; List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> value = default; return value; }

        /// <summary>
        /// Invokes the delegate stored in ParameterTokengetSynchronization.Target, passing the
        /// holder object itself, then ast, then node, and stores the result in nodeName. Both
        /// ParameterTokengetSynchronization and its Target must be set, or this throws. The next
        /// step depends only on whether GetAttributeSECURITYATTRIBUTES is null (70) or set (71).
        /// </summary>
        private static List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> ReadNodeName(ref int state, ref int action, ref int target, Exception error, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> parameters, ref string source, ref string[] lines, ref object tmp, ref string line, ref Py.GILState gil, ref object ast, ref object tree, ref object body, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object nodeName, ref string name, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref System.Collections.IEnumerator argEnumerator, ref string argName, ref string argType, ref string argAccess, ref System.IDisposable disposable, ref Dictionary<string, (string, string)> defaults, ref bool hasHints, ref string[] docLines, ref int docIndex, ref string docLine, ref Match match, ref int lineCount, ref int startLine, ref int endLine, ref int lineIndex, ref object argument, ref string typeName, ref string accessName, ref bool isList, ref string description, ref string defaultValue, ref List<string> inputNames, ref object assignments, ref object assignment, ref object targets, ref object targetName, ref List<string> outputNames, ref object returns, ref object returnValue, ref System.Collections.IEnumerator returnEnumerator, ref object returnItem, ref int outputIndex, ref string outputName, ref bool found, ref string outputDescription, CodeIDEPythonComponent component) { object result = CodeIDEPythonComponent.HashValueSizeGuidPropertySet.ParameterTokengetSynchronization.Target.Invoke(CodeIDEPythonComponent.HashValueSizeGuidPropertySet.ParameterTokengetSynchronization, ast, node); nodeName = result; int branch; if (CodeIDEPythonComponent.HashValueSizeGuidPropertySet.GetAttributeSECURITYATTRIBUTES == null) branch = 0; else { branch = 1; } int next = branch * 1 + 70; state = next; List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> value = default; return value; }

        /// <summary>
        /// Sets the static pythonReadyThisSolve flag before any check, so it is true whichever
        /// branch follows. When SupportsDynamicPartitionsOff is null the step goes to 1 * 1 + 233 =
        /// 234. Otherwise it continues at 233.
        /// </summary>
        private static void MarkPythonReady(ref int state, ref int action, ref int target, Exception error, ref Task task, ref object tmp, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref Exception initError, ref Exception caught, ref string message, CodeIDEPythonComponent component) { pythonReadyThisSolve = true; int next = (SupportsDynamicPartitionsOff == (PyObject)null ? 1 : 0) * 1 + 233; state = next; }

        /// <summary>
        /// Resets outputIndex to 0, discarding any value left by earlier steps, and continues at
        /// 188 unconditionally.
        /// </summary>
        private static List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> ResetOutputIndex(ref int state, ref int action, ref int target, Exception error, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> parameters, ref string source, ref string[] lines, ref object tmp, ref string line, ref Py.GILState gil, ref object ast, ref object tree, ref object body, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object nodeName, ref string name, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref System.Collections.IEnumerator argEnumerator, ref string argName, ref string argType, ref string argAccess, ref System.IDisposable disposable, ref Dictionary<string, (string, string)> defaults, ref bool hasHints, ref string[] docLines, ref int docIndex, ref string docLine, ref Match match, ref int lineCount, ref int startLine, ref int endLine, ref int lineIndex, ref object argument, ref string typeName, ref string accessName, ref bool isList, ref string description, ref string defaultValue, ref List<string> inputNames, ref object assignments, ref object assignment, ref object targets, ref object targetName, ref List<string> outputNames, ref object returns, ref object returnValue, ref System.Collections.IEnumerator returnEnumerator, ref object returnItem, ref int outputIndex, ref string outputName, ref bool found, ref string outputDescription, CodeIDEPythonComponent component) { int start = 0; outputIndex = start; state = 188; List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> value = default; return value; }

        /// <summary>
        /// Reads returnEnumerator.Current, which is only valid after a MoveNext that returned true,
        /// and keeps it in returnItem. A null ProxySidStoreAndDispatch continues at 168 and a set
        /// one at 169.
        /// </summary>
        private static List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> ReadReturnItem(ref int state, ref int action, ref int target, Exception error, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> parameters, ref string source, ref string[] lines, ref object tmp, ref string line, ref Py.GILState gil, ref object ast, ref object tree, ref object body, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object nodeName, ref string name, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref System.Collections.IEnumerator argEnumerator, ref string argName, ref string argType, ref string argAccess, ref System.IDisposable disposable, ref Dictionary<string, (string, string)> defaults, ref bool hasHints, ref string[] docLines, ref int docIndex, ref string docLine, ref Match match, ref int lineCount, ref int startLine, ref int endLine, ref int lineIndex, ref object argument, ref string typeName, ref string accessName, ref bool isList, ref string description, ref string defaultValue, ref List<string> inputNames, ref object assignments, ref object assignment, ref object targets, ref object targetName, ref List<string> outputNames, ref object returns, ref object returnValue, ref System.Collections.IEnumerator returnEnumerator, ref object returnItem, ref int outputIndex, ref string outputName, ref bool found, ref string outputDescription, CodeIDEPythonComponent component) { object current = returnEnumerator.Current; returnItem = current; int branch; if (CodeIDEPythonComponent.HashValueSizeGuidPropertySet.ProxySidStoreAndDispatch == null) branch = 0; else { branch = 1; } int next = branch * 1 + 168; state = next; List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> value = default; return value; }

        /// <summary>
        /// Tests pyResult with IsInstance against SupportsDynamicPartitionsOff, so pyResult must be
        /// non-null. A match continues at 277. A non-match gives 1 * 9 + 277 = 286, the same step
        /// InvokeScript picks when there is at most one output.
        /// </summary>
        private static void BranchOnResultTuple(ref int state, ref int action, ref int target, Exception error, ref object tmp, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> inputs, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object data, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object setValue, ref Type setType, ref object setTarget, ref MethodInfo castMethod, ref object[] castArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool hasKwargs, ref PyTuple argTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject item, ref PythonException pyError, ref Exception otherError, CodeIDEPythonComponent component, IGH_DataAccess access) { int branch; if (pyResult.IsInstance(SupportsDynamicPartitionsOff)) branch = 0; else { branch = 1; } int next = branch * 9 + 277; state = next; }

        /// <summary>
        /// Sets action to 0 and nothing else. state and target keep their previous values.
        /// </summary>
        private static void ReturnFromState(ref int state, ref int action, ref int target) { action = 0; }

        /// <summary>
        /// A non-null kwargs continues at 294 and a null one at 295. The hasKwargs flag is not
        /// consulted here.
        /// </summary>
        private static void BranchOnKwargsDict(ref int state, ref int action, ref int target, Exception error, ref object tmp, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> inputs, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object data, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object setValue, ref Type setType, ref object setTarget, ref MethodInfo castMethod, ref object[] castArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool hasKwargs, ref PyTuple argTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject item, ref PythonException pyError, ref Exception otherError, CodeIDEPythonComponent component, IGH_DataAccess access) { int branch; if (kwargs != null) branch = 0; else { branch = 1; } int next = branch * 1 + 294; state = next; }

        /// <summary>
        /// Advances paramIndex by one and compares it with the count of setWindowTopBr. When
        /// indexes remain, the flag 1 gives 1 * -9 + 214 = 205, which loops back. When the list is
        /// exhausted the step continues at 214. With a count of 3, moving from 1 to 2 gives 205,
        /// and moving from 2 to 3 gives 214.
        /// </summary>
        private static void AdvanceParamIndex(ref int state, ref int action, ref int target, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> inputs, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> outputs, ref int inputIndex, ref int paramIndex, ref Type inputType, ref IGH_Param oldInput, ref IGH_Param newInput, ref int outputIndex, ref int outputParamIndex, ref Type outputType, ref IGH_Param oldOutput, ref IGH_Param newOutput, ref object tmp, CodeIDEPythonComponent component) { int incremented = paramIndex + 1; paramIndex = incremented; int next = (paramIndex < component.setWindowTopBr.Count ? 1 : 0) * -9 + 214; state = next; }

        /// <summary>
        /// Advances the module enumerator. A successful MoveNext gives 1 * -4 + 631 = 627. When
        /// modules run out, the step continues at 631.
        /// </summary>
        private static string MoveToNextModule(ref int state, ref int action, ref int target, Exception error, ref Process process, ref object tmp, ref Regex pattern, ref IEnumerator modules, ref string moduleFile, ref string fileName, ref string result, ref IDisposable disposable) { int next = (modules.MoveNext() ? 1 : 0) * -4 + 631; state = next; string value = default; return value; }

        /// <summary>
        /// A null PermissionSetTripleoutIndex on selection continues at 593 and a set one at 594.
        /// runtimes, preferred, fallback and options are not read here.
        /// </summary>
        private static SetServerIdentityOpFlags BranchOnSelectedRuntime(ref int state, ref int action, ref int target, ref getRequestedPermissionssetInputEncoding selection, ref List<PyRuntimeInfo> runtimes, ref object tmp, ref PyRuntimeInfo runtime, ref PyRuntimeInfo preferred, ref PyRuntimeInfo fallback, ref string message, MbcsStringAddHours options, CodeIDEPythonComponent component) { int branch; if (selection.PermissionSetTripleoutIndex == null) branch = 0; else { branch = 1; } int next = branch * 1 + 593; state = next; SetServerIdentityOpFlags value = default; return value; }

        /// <summary>
        /// Calls the Python callable in StatusArrayListDebugView with argTuple as positional
        /// arguments and kwargs as keyword arguments, and keeps the result in pyResult. A
        /// Python-side error surfaces as a PythonException from this call. More than one output
        /// gives ((1 + -1) * -1 * 10) + 276 = 276. Zero or one output gives ((0 + -1) * -1 * 10) +
        /// 276 = 286.
        /// </summary>
        private static void InvokeScript(ref int state, ref int action, ref int target, Exception error, ref object tmp, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> inputs, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object data, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object setValue, ref Type setType, ref object setTarget, ref MethodInfo castMethod, ref object[] castArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool hasKwargs, ref PyTuple argTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject item, ref PythonException pyError, ref Exception otherError, CodeIDEPythonComponent component, IGH_DataAccess access) { PyObject invoked = component.StatusArrayListDebugView.Invoke(argTuple, kwargs); pyResult = invoked; int next = ((outputs.Count > 1 ? 1 : 0) + -1) * -1 * 10 + 276; state = next; }

        /// <summary>
        /// While lineIndex is below lineCount the step goes to 1 * -10 + 102 = 92. At or past the
        /// end it goes to 102. With lineCount 5, index 4 gives 92 and index 5 gives 102.
        /// </summary>
        private static List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> CompareLineIndex(ref int state, ref int action, ref int target, Exception error, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> parameters, ref string source, ref string[] lines, ref object tmp, ref string line, ref Py.GILState gil, ref object ast, ref object tree, ref object body, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object nodeName, ref string name, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref System.Collections.IEnumerator argEnumerator, ref string argName, ref string argType, ref string argAccess, ref System.IDisposable disposable, ref Dictionary<string, (string, string)> defaults, ref bool hasHints, ref string[] docLines, ref int docIndex, ref string docLine, ref Match match, ref int lineCount, ref int startLine, ref int endLine, ref int lineIndex, ref object argument, ref string typeName, ref string accessName, ref bool isList, ref string description, ref string defaultValue, ref List<string> inputNames, ref object assignments, ref object assignment, ref object targets, ref object targetName, ref List<string> outputNames, ref object returns, ref object returnValue, ref System.Collections.IEnumerator returnEnumerator, ref object returnItem, ref int outputIndex, ref string outputName, ref bool found, ref string outputDescription, CodeIDEPythonComponent component) { int next = (lineIndex < lineCount ? 1 : 0) * -10 + 102; state = next; List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> value = default; return value; }

        /// <summary>
        /// Returns the component's ReceiveHandledsetDefaultThreadCurrentCulture text as it
        /// currently stands, which may be null, and ends with action 0.
        /// </summary>
        private static string ReturnStoredText(ref int state, ref int action, ref int target, ref object tmp, ref string text, CodeIDEPythonComponent component) { string value = component.ReceiveHandledsetDefaultThreadCurrentCulture; action = 0; return value; }
    }
}
