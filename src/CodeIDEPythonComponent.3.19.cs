/*
 * Static step functions that several routines of this Python-scripting component are split into.
 * These routines read and clean file paths, gather path lists, compare versions, check settings
 * and the loaded runtime, walk enumerators, acquire the Python GIL, and branch on Grasshopper
 * parameter access. Each step receives the routine's locals by reference, does one small action,
 * and then either writes `state` to choose the next step or writes `nextState`, sometimes with
 * `resumeState`, to leave or hand control back. Most steps return `default`, so the real result
 * usually travels through a `ref` local such as `result`. Static fields such as `pyRuntimeInfo`
 * and `pythonReadyThisSolve` are read or set here and shared between steps.
 */
using Grasshopper.Kernel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using GhostWriter.src;
using Python.Runtime;
using Rhino.Geometry;
using Process = System.Diagnostics.Process;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Entry step of the executable search: it only sets `state` to 655 and returns null,
        /// leaving every candidate, path and enumerator local untouched for the following steps.
        /// `enumerator` is a `List&lt;string&gt;.Enumerator`, a struct, so it must stay passed by
        /// `ref`; a copy would not advance the caller's enumeration.
        /// </summary>
        private static string FindExecutableEnter(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<string> candidates, ref string result, ref string path, ref object boxed, ref string directory, ref List<string>.Enumerator enumerator, ref string candidate, ref string[] parts, ref int index, ref string fileName, ref IEnumerator<string> files, ref string file, ref IEnumerator<string> directories, ref string folder, ref string executable) { state = 655; return default; }
        /// <summary>
        /// Exit step of the member reader: it sets `nextState` to 4 and returns null, so the
        /// collected list is carried out through the `ref result` local, not through this return
        /// value.
        /// </summary>
        private static List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> ReadMembersLeave(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> result, ref string source, ref string[] lines, ref object boxed, ref string name, ref Py.GILState gil, ref object module, ref object attribute, ref object value, ref IEnumerator items, ref object item, ref object member, ref string memberName, ref Dictionary<string, (string memberType, string target)> aliases, ref Regex pattern, ref IEnumerator entries, ref string text, ref string key, ref string typeName, ref IDisposable disposable, ref Dictionary<string, (string memberType, string target)> imports, ref bool found, ref string[] parts, ref int index, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object current, ref string prefix, ref string suffix, ref bool isCallable, ref string signature, ref string documentation, ref List<string> parameters, ref object function, ref object code, ref object arguments, ref object entry, ref List<string> names, ref object owner, ref object annotations, ref IEnumerator keys, ref object keyItem, ref int count, ref string label, ref bool isProperty, ref string kind, CodeIDEPythonComponent component) { nextState = 4; return default; }
        /// <summary>
        /// Marks the static `pythonReadyThisSolve` flag as true before branching, so the flag is
        /// set on both paths. The next state is 212 when `RandomAccessParallelForReplicatingTask`
        /// is non-null and 213 (212 + 1) when it is null.
        /// </summary>
        private static void InitializePythonCheckRuntime(ref int state, ref int nextState, ref int resumeState, Exception exception, ref Task task, ref object boxed, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerError, ref string message, CodeIDEPythonComponent component) { pythonReadyThisSolve = true; state = (RandomAccessParallelForReplicatingTask == null ? 1 : 0) * 1 + 212; }
        /// <summary>
        /// Invokes the `Target` delegate of the `IsNaNSparseFile` field, passing that field itself
        /// followed by `module` and `name`, and stores what comes back in `value`. It then goes to
        /// 64 when `getMemberIsGenericMethod` is already set, otherwise to 63. Any exception raised
        /// by the delegate propagates out of this step.
        /// </summary>
        private static List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> ReadMembersGetAttribute(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> result, ref string source, ref string[] lines, ref object boxed, ref string name, ref Py.GILState gil, ref object module, ref object attribute, ref object value, ref IEnumerator items, ref object item, ref object member, ref string memberName, ref Dictionary<string, (string memberType, string target)> aliases, ref Regex pattern, ref IEnumerator entries, ref string text, ref string key, ref string typeName, ref IDisposable disposable, ref Dictionary<string, (string memberType, string target)> imports, ref bool found, ref string[] parts, ref int index, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object current, ref string prefix, ref string suffix, ref bool isCallable, ref string signature, ref string documentation, ref List<string> parameters, ref object function, ref object code, ref object arguments, ref object entry, ref List<string> names, ref object owner, ref object annotations, ref IEnumerator keys, ref object keyItem, ref int count, ref string label, ref bool isProperty, ref string kind, CodeIDEPythonComponent component) { value = StrongNameKeyInstallChangeExtension.IsNaNSparseFile.Target.Invoke(StrongNameKeyInstallChangeExtension.IsNaNSparseFile, module, name); state = StrongNameKeyInstallChangeExtension.getMemberIsGenericMethod != null ? 64 : 63; return default; }
        /// <summary>
        /// Copies the enumerator's current element into `entry`. By the `IEnumerator` contract,
        /// `Current` is only meaningful after `MoveNext` has returned true. The next state is 141
        /// when `InlineREnumerableToIterableAdapter` is non-null and 140 when it is null.
        /// </summary>
        private static List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> ReadMembersTakeCurrent(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> result, ref string source, ref string[] lines, ref object boxed, ref string name, ref Py.GILState gil, ref object module, ref object attribute, ref object value, ref IEnumerator items, ref object item, ref object member, ref string memberName, ref Dictionary<string, (string memberType, string target)> aliases, ref Regex pattern, ref IEnumerator entries, ref string text, ref string key, ref string typeName, ref IDisposable disposable, ref Dictionary<string, (string memberType, string target)> imports, ref bool found, ref string[] parts, ref int index, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object current, ref string prefix, ref string suffix, ref bool isCallable, ref string signature, ref string documentation, ref List<string> parameters, ref object function, ref object code, ref object arguments, ref object entry, ref List<string> names, ref object owner, ref object annotations, ref IEnumerator keys, ref object keyItem, ref int count, ref string label, ref bool isProperty, ref string kind, CodeIDEPythonComponent component) { entry = entries.Current; state = StrongNameKeyInstallChangeExtension.InlineREnumerableToIterableAdapter != null ? 141 : 140; return default; }
        /// <summary>
        /// Resets the shared `count` local to zero and moves on to state 193, so any later counting
        /// starts fresh instead of adding to an earlier total.
        /// </summary>
        private static List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> ReadMembersResetCount(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> result, ref string source, ref string[] lines, ref object boxed, ref string name, ref Py.GILState gil, ref object module, ref object attribute, ref object value, ref IEnumerator items, ref object item, ref object member, ref string memberName, ref Dictionary<string, (string memberType, string target)> aliases, ref Regex pattern, ref IEnumerator entries, ref string text, ref string key, ref string typeName, ref IDisposable disposable, ref Dictionary<string, (string memberType, string target)> imports, ref bool found, ref string[] parts, ref int index, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object current, ref string prefix, ref string suffix, ref bool isCallable, ref string signature, ref string documentation, ref List<string> parameters, ref object function, ref object code, ref object arguments, ref object entry, ref List<string> names, ref object owner, ref object annotations, ref IEnumerator keys, ref object keyItem, ref int count, ref string label, ref bool isProperty, ref string kind, CodeIDEPythonComponent component) { int lastResult = 0; count = lastResult; state = 193; return default; }
        /// <summary>
        /// Starts the task returned by `CaselessMatchingParallelLoopBegin` and keeps it in `task`.
        /// If the task has already completed it goes straight to 209, skipping the waiting path;
        /// otherwise it goes to 208.
        /// </summary>
        private static void InitializePythonStartTask(ref int state, ref int nextState, ref int resumeState, Exception exception, ref Task task, ref object boxed, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerError, ref string message, CodeIDEPythonComponent component) { task = component.CaselessMatchingParallelLoopBegin(); state = (task.IsCompleted ? 1 : 0) * 1 + 208; }
        /// <summary>
        /// Appends `directory` to the result list and returns that same list as the routine's
        /// value, setting `nextState` to 0. A null `result` would throw before anything is added.
        /// </summary>
        private static List<string> CollectPathsAddDirectory(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<string> result, ref bool include, ref string fileName, ref object boxed, ref IEnumerator<string> paths, ref string path, ref string directory, ref string candidate) { result.Add(directory); List<string> lastResult = result; nextState = 0; return lastResult; }
        /// <summary>
        /// Compares the parsed `version` against 1.1.1: lower versions go to state 772 and equal or
        /// higher ones to 773. For example, 1.0.9 goes to 772, while 1.1.1 and 2.0 go to 773. A
        /// null `version` compares as lower, so it takes 772.
        /// </summary>
        private static bool CheckVersionCompare(ref int state, ref int nextState, ref int resumeState, ref object boxed, ref Version minimum, ref Version version, ref string text, PyRuntimeInfo runtime) { state = 772 + 1 * (version < new System.Version(1, 1, 1) ? 0 : 1); return default; }
        /// <summary>
        /// Builds a string from a zero-length char array, keeps the array in `boxed`, and compares
        /// the component's `getUseNewMaxArraySizeSetting` with that string. It goes to 17 when they
        /// differ, including when the setting is null, and to 18 only when the setting equals the
        /// built string.
        /// </summary>
        private static string GetInterpreterPathCheckEmpty(ref int state, ref int nextState, ref int resumeState, ref object boxed, ref string result, CodeIDEPythonComponent component) { char[] value = new char[0]; boxed = value; state = 17 + 1 * (component.getUseNewMaxArraySizeSetting != new string(value) ? 0 : 1); return default; }
        /// <summary>
        /// Branches on how the parameter at `index` in `GregorianCalendarHelperEventData` takes its
        /// data. Item access leads to 231, and any other access (list or tree) leads to 234 (231 +
        /// 3). `index` must be within that collection's range.
        /// </summary>
        private static void SolveCheckAccess(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object boxed, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> inputs, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> outputs, ref object[] values, ref int index, ref int count, ref object target, ref System.Type type, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo getter, ref object data, ref System.Type listType, ref object list, ref MethodInfo addMethod, ref object[] addArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int outputIndex, ref bool success, ref PyTuple pyTuple, ref PyObject pyResult, ref PyTuple outputTuple, ref int itemIndex, ref int itemCount, ref PyObject pyItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess) { state = 231 + 3 * (component.GregorianCalendarHelperEventData[index].Access == GH_ParamAccess.item ? 0 : 1); }
        /// <summary>
        /// Disposes the held `disposable` and leaves with `nextState` 4. This is where the resource
        /// acquired earlier in the member reader is released. A null `disposable` would throw here.
        /// </summary>
        private static List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> ReadMembersDispose(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> result, ref string source, ref string[] lines, ref object boxed, ref string name, ref Py.GILState gil, ref object module, ref object attribute, ref object value, ref IEnumerator items, ref object item, ref object member, ref string memberName, ref Dictionary<string, (string memberType, string target)> aliases, ref Regex pattern, ref IEnumerator entries, ref string text, ref string key, ref string typeName, ref IDisposable disposable, ref Dictionary<string, (string memberType, string target)> imports, ref bool found, ref string[] parts, ref int index, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object current, ref string prefix, ref string suffix, ref bool isCallable, ref string signature, ref string documentation, ref List<string> parameters, ref object function, ref object code, ref object arguments, ref object entry, ref List<string> names, ref object owner, ref object annotations, ref IEnumerator keys, ref object keyItem, ref int count, ref string label, ref bool isProperty, ref string kind, CodeIDEPythonComponent component) { disposable.Dispose(); nextState = 4; return default; }
        /// <summary>
        /// Adds the current `path` to `result` and then advances `paths`. That yields 710 (715 - 5)
        /// when another path exists and 715 when the sequence is exhausted, so the add always
        /// happens before the advance.
        /// </summary>
        private static List<string> CollectPathsAddPath(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<string> result, ref bool include, ref string fileName, ref object boxed, ref IEnumerator<string> paths, ref string path, ref string directory, ref string candidate) { result.Add(path); state = 715 - 5 * (paths.MoveNext() ? 1 : 0); return default; }
        /// <summary>
        /// Leaves the version probe with `nextState` 5 and `resumeState` 620, returning null, so
        /// the version text must be read from the `ref version` local.
        /// </summary>
        private static string ProbeVersionLeave(ref int state, ref int nextState, ref int resumeState, Exception exception, ref Process process, ref object boxed, ref Regex pattern, ref IEnumerator matches, ref string output, ref string line, ref string version, ref IDisposable disposable) { nextState = 5; resumeState = 620; return null; }
        /// <summary>
        /// Cleans a user-entered path: it trims surrounding whitespace, then removes every
        /// double-quote character anywhere in the string. For example, `  "python.exe" ` becomes
        /// `python.exe`. It goes to 795 when a file exists at the cleaned path and to 794
        /// otherwise. A null `rawPath` throws on `Trim`.
        /// </summary>
        private static void NormalizePathStripQuotes(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object boxed, ref string rawPath, ref string path, ref Exception error, CodeIDEPythonComponent component) { path = rawPath.Trim(); boxed = new char[] { '"' }; string quote = new string((char[])boxed); boxed = new char[0]; path = path.Replace(quote, new string((char[])boxed)); state = 794 + 1 * (System.IO.File.Exists(path) ? 1 : 0); }
        /// <summary>
        /// Checks the shared static `pyRuntimeInfo`: it goes to 384 when no runtime information is
        /// loaded and to 385 when there is one.
        /// </summary>
        private static bool LoadSettingsCheckRuntime(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<string> lines, ref object boxed, ref string line, ref bool result, ref Exception error, string path, CodeIDEPythonComponent component) { state = 384 + 1 * (pyRuntimeInfo == null ? 0 : 1); return default; }
        /// <summary>
        /// Filters out unusable names: null, empty or whitespace-only names go to 308, and any name
        /// with visible characters goes to 309. For example, `"  "` goes to 308 and `"x"` goes to
        /// 309.
        /// </summary>
        private static void CollectNamesCheckBlank(ref int state, ref int nextState, ref int resumeState, ref int index, ref string name, HashSet<string> names) { state = 308 + 1 * (string.IsNullOrWhiteSpace(name) ? 0 : 1); }
        /// <summary>
        /// Goes to 253 when the component's `InteropXmlElementEntryPropertyAttributes` is null and
        /// to 254 when it is set, so the null case is handled before the value is used.
        /// </summary>
        private static void SolveCheckScope(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object boxed, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> inputs, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> outputs, ref object[] values, ref int index, ref int count, ref object target, ref System.Type type, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo getter, ref object data, ref System.Type listType, ref object list, ref MethodInfo addMethod, ref object[] addArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int outputIndex, ref bool success, ref PyTuple pyTuple, ref PyObject pyResult, ref PyTuple outputTuple, ref int itemIndex, ref int itemCount, ref PyObject pyItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess) { state = 253 + 1 * (component.InteropXmlElementEntryPropertyAttributes == null ? 0 : 1); }
        /// <summary>
        /// Tests whether a GIL state object is held: it goes to 201 when `gil` is null and to 200
        /// otherwise. This lets the exit path skip releasing a lock that was never taken.
        /// </summary>
        private static List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> ReadMembersCheckLock(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> result, ref string source, ref string[] lines, ref object boxed, ref string name, ref Py.GILState gil, ref object module, ref object attribute, ref object value, ref IEnumerator items, ref object item, ref object member, ref string memberName, ref Dictionary<string, (string memberType, string target)> aliases, ref Regex pattern, ref IEnumerator entries, ref string text, ref string key, ref string typeName, ref IDisposable disposable, ref Dictionary<string, (string memberType, string target)> imports, ref bool found, ref string[] parts, ref int index, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object current, ref string prefix, ref string suffix, ref bool isCallable, ref string signature, ref string documentation, ref List<string> parameters, ref object function, ref object code, ref object arguments, ref object entry, ref List<string> names, ref object owner, ref object annotations, ref IEnumerator keys, ref object keyItem, ref int count, ref string label, ref bool isProperty, ref string kind, CodeIDEPythonComponent component) { state = 200 + 1 * ((object)gil == null ? 1 : 0); return default; }
        /// <summary>
        /// Goes to 266 when `outputs` has at least one entry and to 267 when it is empty, so an
        /// empty output list takes its own path. A null `outputs` list throws.
        /// </summary>
        private static void SolveCheckOutputs(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object boxed, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> inputs, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> outputs, ref object[] values, ref int index, ref int count, ref object target, ref System.Type type, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo getter, ref object data, ref System.Type listType, ref object list, ref MethodInfo addMethod, ref object[] addArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int outputIndex, ref bool success, ref PyTuple pyTuple, ref PyObject pyResult, ref PyTuple outputTuple, ref int itemIndex, ref int itemCount, ref PyObject pyItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess) { state = 266 + (outputs.Count > 0 ? 0 : 1); }
        /// <summary>
        /// Ends the runtime description by setting `nextState` to 0; `info` and `handler` are left
        /// as they are.
        /// </summary>
        private static void DescribeRuntimeLeave(ref int state, ref int nextState, ref int resumeState, ref AppDomainEvidenceFactorysetCurrencyDecimalSeparator info, ref object boxed, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component) { int lastResult = 0; nextState = lastResult; }
        /// <summary>
        /// Compares two names with ordinal, case-insensitive rules and writes the outcome to
        /// `result`. For example, "Python" and "python" match, two nulls match, and null against
        /// any string does not. It then sets `nextState` 3 and `resumeState` 790; the returned
        /// value is always false, so callers must read `result`.
        /// </summary>
        private static bool NamesEqualIgnoreCase(ref int state, ref int nextState, ref int resumeState, Exception exception, ref System.StringComparison comparison, ref bool result, string left, string right) { bool lastResult1 = string.Equals(left, right, System.StringComparison.OrdinalIgnoreCase); result = lastResult1; nextState = 3; resumeState = 790; return default; }
        /// <summary>
        /// Goes to 542 when `pyRuntimeInfo` is null and to 543 when runtime information is present.
        /// </summary>
        private static void DescribeRuntimeCheck(ref int state, ref int nextState, ref int resumeState, ref AppDomainEvidenceFactorysetCurrencyDecimalSeparator info, ref object boxed, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component) { state = 542 + 1 * (pyRuntimeInfo == null ? 0 : 1); }
        /// <summary>
        /// Stores `box` into the caller's `clippingBox` and sets `result` to true, then leaves with
        /// `nextState` 6 and `resumeState` 418. The box is written before the success flag, so a
        /// true `result` always comes with the new box.
        /// </summary>
        private static bool ClippingBoxStore(ref int state, ref int nextState, ref int resumeState, Exception exception, ref PyObject function, ref Py.GILState gil, ref PyObject pyResult, ref object boxed, ref BoundingBox box, ref object value, ref bool result, ref BoundingBox clippingBox, CodeIDEPythonComponent component) { clippingBox = box; result = true; nextState = 6; resumeState = 418; return default; }
        /// <summary>
        /// Leaves the path collection with `nextState` 1 and `resumeState` 725 and returns null;
        /// the gathered list stays in `result`.
        /// </summary>
        private static List<string> CollectPathsLeave(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<string> result, ref bool include, ref string fileName, ref object boxed, ref IEnumerator<string> paths, ref string path, ref string directory, ref string candidate) { nextState = 1; resumeState = 725; return default; }
        /// <summary>
        /// Advances the candidate enumerator, going to 562 (566 - 4) when another candidate exists
        /// and to 566 when the list is exhausted. The enumerator is a
        /// `List&lt;string&gt;.Enumerator` struct passed by `ref`, so the advance is visible to the
        /// caller. Changing the list during enumeration makes `MoveNext` throw.
        /// </summary>
        private static List<PyRuntimeInfo> FindRuntimesNext(ref int state, ref int nextState, ref int resumeState, Exception exception, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator candidates, ref string path, ref string key, ref PyRuntimeInfo runtime, ref string version, CodeIDEPythonComponent component) { state = 566 - 4 * (candidates.MoveNext() ? 1 : 0); return default; }
        /// <summary>
        /// Leaves the menu builder with `nextState` 4 and `resumeState` 54, without touching the
        /// menu items or the enumerator.
        /// </summary>
        private static void BuildRuntimeMenuLeave(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object boxed, ref ToolStripMenuItem menuItem, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem runtimeItem, ref ToolStripMenuItem browseItem, ref List<PyRuntimeInfo>.Enumerator enumerator, ref PyRuntimeInfo runtime, ref GetInteropTypeFromXmlElementsetAsDate closure, CodeIDEPythonComponent component, ToolStripDropDown menu) { nextState = 4; resumeState = 54; }
        /// <summary>
        /// Branches on the `probe` flag: it goes to 758 when probing is requested and to 759 when
        /// it is not.
        /// </summary>
        private static PyRuntimeInfo ProbeRuntimeCheckFlag(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object boxed, ref Process process, ref string output, ref string errorOutput, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo info, ref string[] parts, ref PyRuntimeInfo result, ref string version, ref string home, ref Exception probeError, ref string executable, string path, bool probe, bool quiet) { state = 758 + 1 * (probe ? 0 : 1); return default; }
        /// <summary>
        /// Sets `state` to the fixed value 242, skipping the rest of the current branch.
        /// </summary>
        private static void SolveSkip(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object boxed, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> inputs, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> outputs, ref object[] values, ref int index, ref int count, ref object target, ref System.Type type, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo getter, ref object data, ref System.Type listType, ref object list, ref MethodInfo addMethod, ref object[] addArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int outputIndex, ref bool success, ref PyTuple pyTuple, ref PyObject pyResult, ref PyTuple outputTuple, ref int itemIndex, ref int itemCount, ref PyObject pyItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess) { var lastResult = 242; state = lastResult; }
        /// <summary>
        /// Reports a failed parse by returning false with `nextState` 0; `version` is left
        /// unchanged.
        /// </summary>
        private static bool ParseVersionFail(ref int state, ref int nextState, ref int resumeState, ref object boxed, ref Match match, ref Version version, string text) { bool lastResult = false; nextState = 0; return lastResult; }
        /// <summary>
        /// Takes only the last segment of `candidate` into `fileName`. For example,
        /// `dir/python.exe` gives `python.exe`, and a path ending in a separator gives an empty
        /// name. It then goes to 695 (692 + 3) when `include` is true and to 692 when it is false.
        /// </summary>
        private static List<string> CollectPathsTakeFileName(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<string> result, ref bool include, ref string fileName, ref object boxed, ref IEnumerator<string> paths, ref string path, ref string directory, ref string candidate) { string lastResult = Path.GetFileName(candidate); fileName = lastResult; state = 692 + 3 * (include ? 1 : 0); return default; }
        /// <summary>
        /// Leaves the solve routine with `nextState` 4.
        /// </summary>
        private static void SolveLeave(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object boxed, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> inputs, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> outputs, ref object[] values, ref int index, ref int count, ref object target, ref System.Type type, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo getter, ref object data, ref System.Type listType, ref object list, ref MethodInfo addMethod, ref object[] addArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int outputIndex, ref bool success, ref PyTuple pyTuple, ref PyObject pyResult, ref PyTuple outputTuple, ref int itemIndex, ref int itemCount, ref PyObject pyItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess) { nextState = 4; }
        /// <summary>
        /// Leaves the version probe with `nextState` 0 and returns null.
        /// </summary>
        private static string ProbeVersionReturn(ref int state, ref int nextState, ref int resumeState, Exception exception, ref Process process, ref object boxed, ref Regex pattern, ref IEnumerator matches, ref string output, ref string line, ref string version, ref IDisposable disposable) { int lastResult1 = 0; nextState = lastResult1; return null; }
        /// <summary>
        /// Advances `entries`, going to 157 (184 - 27) when another entry is available and to 184
        /// when the enumeration has ended. This advance must happen before any read of
        /// `entries.Current`.
        /// </summary>
        private static List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> ReadMembersNext(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> result, ref string source, ref string[] lines, ref object boxed, ref string name, ref Py.GILState gil, ref object module, ref object attribute, ref object value, ref IEnumerator items, ref object item, ref object member, ref string memberName, ref Dictionary<string, (string memberType, string target)> aliases, ref Regex pattern, ref IEnumerator entries, ref string text, ref string key, ref string typeName, ref IDisposable disposable, ref Dictionary<string, (string memberType, string target)> imports, ref bool found, ref string[] parts, ref int index, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object current, ref string prefix, ref string suffix, ref bool isCallable, ref string signature, ref string documentation, ref List<string> parameters, ref object function, ref object code, ref object arguments, ref object entry, ref List<string> names, ref object owner, ref object annotations, ref IEnumerator keys, ref object keyItem, ref int count, ref string label, ref bool isProperty, ref string kind, CodeIDEPythonComponent component) { state = 184 + (entries.MoveNext() ? 1 : 0) * -27; return default; }
        /// <summary>
        /// Reads the whole file at `path` into `source` and creates a case-sensitive (ordinal) name
        /// set, then acquires the Python GIL and goes to 319. The file is read before the lock is
        /// taken, so an I/O failure, such as a missing file, throws without holding the GIL. The
        /// `GILState` returned by `Py.GIL` must be disposed to release the lock.
        /// </summary>
        private static bool ScanImportsBegin(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string path, ref string source, ref HashSet<string> names, ref Py.GILState gil, ref object module, ref object tree, ref object body, ref object node, ref IEnumerator nodes, ref object child, ref IEnumerator targets, ref object target, ref string name, ref IDisposable disposable, ref int index, ref string alias, ref bool found, ref string prefix, CodeIDEPythonComponent component) { source = System.IO.File.ReadAllText(path); names = new HashSet<string>(System.StringComparer.Ordinal); gil = Py.GIL(); state = 319; return default; }
    }
}
