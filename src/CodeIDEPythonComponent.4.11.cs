/*
 * Each static method here is one step of a larger routine on the Python script component. It
 * receives that routine's locals by ref, does a small piece of work, and then either writes
 * nextState to choose the next step or writes exitState, sometimes with resumeState, to leave.
 * Branches are chosen arithmetically: a condition becomes 0 or 1 and is then scaled and offset
 * into one of two state numbers. Steps with identical parameter lists belong to the same routine
 * and share its locals, for example solving inputs and outputs, parsing aliases, discovering
 * runtimes, splitting the search path and reading a document. Steps that set exitState 0 return
 * the routine's result; the other steps return null, false or default.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using GhostWriter.Properties;
using GhostWriter.src;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using GH_IO.Serialization;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Final step of runtime discovery: it hands back the runtimes list that earlier steps
        /// filled and marks the routine as finished with exitState 0.
        /// </summary>
        private static List<CodeIDEPythonComponent.PyRuntimeInfo> ReturnRuntimeInfoList(
ref int nextState,
ref int exitState,
ref int resumeState,
Exception pendingException,
ref bool found,
ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes,
ref List<string>.Enumerator directoryEnumerator,
ref string directory,
ref string configPath,
ref CodeIDEPythonComponent.PyRuntimeInfo runtime,
ref string json,
CodeIDEPythonComponent component)
{
  // The list is returned as it is, so it holds whatever earlier steps added; it is not copied or
  // filtered here.
  List<CodeIDEPythonComponent.PyRuntimeInfo> pyRuntimeInfoList = runtimes;
  exitState = 0;
  return pyRuntimeInfoList;
}

        /// <summary>
        /// Releases the Python GIL that is held in the shared gil local and then leaves through
        /// exit code 6.
        /// </summary>
        private static void DisposeGilStateAndExit(
ref int nextState,
ref int exitState,
ref int resumeState,
Exception pendingException,
ref Py.GILState gil,
CodeIDEPythonComponent component)
{
  // The GIL is released before leaving, so no later step of this routine may touch Python objects
  // without first acquiring it again.
  gil.Dispose();
  exitState = 6;
}

        /// <summary>
        /// Reduces a list of paths to its non-blank entries with duplicates removed, and returns
        /// the result as the routine's finished value.
        /// </summary>
        private static List<string> DistinctNonEmptyPaths(
ref int nextState,
ref int exitState,
ref int resumeState,
ref List<string> paths,
ref string path,
ref StringComparer pathComparer,
CodeIDEPythonComponent component)
{
  // The ordinal comparer is also stored in the caller's pathComparer local, so the following steps
  // see the same case-sensitive rule.
  StringComparer comparer = StringComparer.Ordinal;
  pathComparer = comparer;
  // Null, empty and whitespace-only entries are dropped first. Distinct keeps the first occurrence
  // and preserves the original order. Because the comparison is ordinal, "C:\Py" and "c:\py" both
  // survive, unlike the case-insensitive set used when the search path is split.
  List<string> list = ((IEnumerable<string>)paths).Where<string>((Func<string, bool>)(h => !string.IsNullOrWhiteSpace(h))).Distinct<string>((IEqualityComparer<string>)pathComparer).ToList<string>();
  exitState = 0;
  return list;
}

        /// <summary>
        /// Branches on whether the input parameter at paramIndex uses tree access.
        /// </summary>
        private static void CheckInputTreeAccess(
ref int nextState,
ref int exitState,
ref int resumeState,
Exception pendingException,
ref object boxed,
ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputs,
ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputs,
ref object[] args,
ref int paramIndex,
ref int valueIndex,
ref object value,
ref Type valueType,
ref object instance,
ref MethodInfo method,
ref object[] methodArgs,
ref MethodInfo converter,
ref object converted,
ref Type targetType,
ref object target,
ref MethodInfo setter,
ref object[] setterArgs,
ref Py.GILState gil,
ref List<PyObject> pyArgs,
ref PyDict locals,
ref int count,
ref bool isTree,
ref PyTuple argTuple,
ref PyObject result,
ref PyTuple resultTuple,
ref int outputIndex,
ref int outputCount,
ref PyObject item,
ref PythonException pythonError,
ref Exception error,
CodeIDEPythonComponent component,
IGH_DataAccess dataAccess)
{
  // For tree access: (1 + -1) * -1 + 234 = 234. For item or list access: (0 + -1) * -1 + 234 =
  // 235. paramIndex must be a valid index into the parameter list, or the indexer throws.
  nextState = ((component.NonCanonicalDataGetSystemTimeZones[paramIndex].Access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 234;
}

        /// <summary>
        /// Looks for a runtime that satisfies the closure's version predicate, and records the
        /// match in versionMatch for later steps.
        /// </summary>
        private static CodeIDEPythonComponent.getDeltaIsAutoLayout FindRuntimeByVersion(
ref int nextState,
ref int exitState,
ref int resumeState,
ref CodeIDEPythonComponent.BackupOperatorObjectIDGenerator closure,
ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes,
ref object boxed,
ref CodeIDEPythonComponent.PyRuntimeInfo encodingMatch,
ref CodeIDEPythonComponent.PyRuntimeInfo versionMatch,
ref CodeIDEPythonComponent.PyRuntimeInfo selected,
ref DefaultInterpolatedStringHandler messageBuilder,
ref string requestedVersion,
ref DefaultInterpolatedStringHandler versionBuilder,
CodeIDEPythonComponent.AssemblyNameOff config,
CodeIDEPythonComponent component)
{
  // FirstOrDefault returns the first runtime in list order that passes RepeatCurrentThread, or
  // null when none passes, including when the list is empty.
  CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo = runtimes.FirstOrDefault<CodeIDEPythonComponent.PyRuntimeInfo>((Func<CodeIDEPythonComponent.PyRuntimeInfo, bool>) closure.RepeatCurrentThread);
  versionMatch = runtimeInfo;
  int notFound = versionMatch != null ? 0 : 1;
  // A match goes to state 575 and no match goes to 576. The return value is not the routine's
  // result at this point.
  nextState = notFound * 1 + 575;
  return default;
}

        /// <summary>
        /// Passes the selected runtime, together with whether the process runs on Windows, to
        /// setKeySizeIsGenericMatch, then branches on whether a runtime is present.
        /// </summary>
        private static void ApplyRuntimeInfo(
ref int nextState,
ref int exitState,
ref int resumeState,
ref CodeIDEPythonComponent.getDeltaIsAutoLayout runtimeSelection,
ref object boxed,
ref DefaultInterpolatedStringHandler messageBuilder,
CodeIDEPythonComponent component)
{
  // The OS check is made on every call rather than cached, and the flag travels with the runtime
  // into the call.
  setKeySizeIsGenericMatch(pyRuntimeInfo, RuntimeInformation.IsOSPlatform(OSPlatform.Windows));
  int isSet = pyRuntimeInfo == null ? 0 : 1;
  // A null runtime gives 0 * 1 + 541 = 541; a non-null runtime gives 542.
  int next = isSet * 1 + 541;
  nextState = next;
}

        /// <summary>
        /// Branches on whether the Python object looked up for the function name can be called.
        /// </summary>
        private static PyObject CheckCallable(
ref int nextState,
ref int exitState,
ref int resumeState,
ref PyObject function,
PyModule module,
string functionName)
{
  // IsCallable is called on function directly, so function must already be non-null when this step
  // runs.
  int notCallable = function.IsCallable() ? 0 : 1;
  // Callable gives 441 and not callable gives 442. The null returned here is not the routine's
  // final result.
  int next = notCallable * 1 + 441;
  nextState = next;
  return null;
}

        /// <summary>
        /// Leaves a protected region of the document-read routine with exit code 4 and records 482
        /// as the state to continue from afterwards.
        /// </summary>
        private static bool LeaveReadState(
ref int nextState,
ref int exitState,
ref int resumeState,
Exception pendingException,
ref object boxed,
ref byte[] data,
ref CodeIDEPythonComponent.AssemblyNameOff loader,
ref Version version,
ref int count,
ref Task task,
ref TaskAwaiter awaiter,
ref Py.GILState gil,
ref PyModule module,
ref RhinoDoc rhinoDoc,
ref GH_Document ghDocument,
ref string code,
ref PyObject result,
ref Exception error,
CodeIDEPythonComponent component,
GH_IReader reader)
{
  exitState = 4;
  resumeState = 482;
  return false;
}

        /// <summary>
        /// Tries to parse the runtime's OpenSSL version string into openSslVersion and branches on
        /// whether that worked.
        /// </summary>
        private static bool CheckOpenSslVersion(
ref int nextState,
ref int exitState,
ref int resumeState,
ref object boxed,
ref Version pythonVersion,
ref Version openSslVersion,
ref string message,
CodeIDEPythonComponent.PyRuntimeInfo runtime)
{
  // ModifierSetLastAccessTime fills openSslVersion through its out parameter. A successful parse
  // gives 0 * 1 + 770 = 770 and a failed one gives 771.
  int notParsed = ModifierSetLastAccessTime(runtime.OpenSslVersion, out openSslVersion) ? 0 : 1;
  nextState = notParsed * 1 + 770;
  return false;
}

        /// <summary>
        /// Checks whether a Python result value is an instance of the type held in
        /// getCurrentEncodingNumberGroupSeparator, which decides how it is converted for output.
        /// </summary>
        private static void CheckProxyInstance(
ref int nextState,
ref int exitState,
ref int resumeState,
Exception pendingException,
ref List<PyObject> items,
ref List<object> values,
ref Type targetType,
ref List<object> converted,
ref List<PyObject>.Enumerator itemEnumerator,
ref object value,
ref object unwrapped,
PyObject pyValue,
IGH_DataAccess dataAccess,
int outputIndex)
{
  // pyValue is used without a null check, so the caller must supply a live object while holding
  // the GIL.
  int notInstance = pyValue.IsInstance(getCurrentEncodingNumberGroupSeparator) ? 0 : 1;
  // An instance goes to 288. Anything else is scaled by 9 and goes to 297, which skips the states
  // reserved for the instance path.
  int next = notInstance * 9 + 288;
  nextState = next;
}

        /// <summary>
        /// Moves the solve routine on to the next input parameter and decides whether the loop over
        /// inputs continues.
        /// </summary>
        private static void AdvanceInputIndex(
ref int nextState,
ref int exitState,
ref int resumeState,
Exception pendingException,
ref object boxed,
ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputs,
ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputs,
ref object[] args,
ref int paramIndex,
ref int valueIndex,
ref object value,
ref Type valueType,
ref object instance,
ref MethodInfo method,
ref object[] methodArgs,
ref MethodInfo converter,
ref object converted,
ref Type targetType,
ref object target,
ref MethodInfo setter,
ref object[] setterArgs,
ref Py.GILState gil,
ref List<PyObject> pyArgs,
ref PyDict locals,
ref int count,
ref bool isTree,
ref PyTuple argTuple,
ref PyObject result,
ref PyTuple resultTuple,
ref int outputIndex,
ref int outputCount,
ref PyObject item,
ref PythonException pythonError,
ref Exception error,
CodeIDEPythonComponent component,
IGH_DataAccess dataAccess)
{
  // valueIndex and paramIndex advance together, so the value slot keeps pace with the parameter
  // being read.
  int nextValueIndex = valueIndex + 1;
  valueIndex = nextValueIndex;
  int nextParamIndex = paramIndex + 1;
  paramIndex = nextParamIndex;
  // While parameters remain: 1 * -12 + 238 = 226, back to the loop body. Once paramIndex equals
  // Count: 238, after the loop. For example, with 3 inputs, paramIndex goes 1 and 2 → 226, then 3
  // → 238.
  int next = (paramIndex < component.NonCanonicalDataGetSystemTimeZones.Count ? 1 : 0) * -12 + 238;
  nextState = next;
}

        /// <summary>
        /// Prepares the line scan that collects aliases from the code text: an empty alias map, a
        /// cleared in-block flag, the split lines and a zero line index.
        /// </summary>
        private static List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> BeginSplitLines(
ref int nextState,
ref int exitState,
ref int resumeState,
Exception pendingException,
ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> parameters,
ref string source,
ref string[] lines,
ref object boxed,
ref string line,
ref Py.GILState gil,
ref object module,
ref object globals,
ref object annotations,
ref IEnumerator annotationEnumerator,
ref object annotationKey,
ref object annotationValue,
ref string code,
ref Dictionary<string, (string Alias, string Condition)> aliasMap,
ref Regex aliasPattern,
ref IEnumerator matchEnumerator,
ref string name,
ref string alias,
ref string condition,
ref IDisposable disposable,
ref Dictionary<string, (string Alias, string Condition)> aliases,
ref bool inBlock,
ref string[] codeLines,
ref int lineIndex,
ref string trimmed,
ref Match match,
ref int start,
ref int end,
ref int depth,
ref int position,
ref object current,
ref string key,
ref string typeName,
ref bool isList,
ref string description,
ref string defaultValue,
ref List<string> aliasKeys,
ref object entry,
ref object entryKey,
ref object entryValue,
ref object pair,
ref List<string> names,
ref object node,
ref object child,
ref IEnumerator childEnumerator,
ref object childItem,
ref int aliasIndex,
ref string aliasKey,
ref bool found,
ref string label,
CodeIDEPythonComponent component)
{
  // A fresh dictionary is created on each run, so aliases from an earlier scan never carry over.
  aliases = new Dictionary<string, (string, string)>();
  inBlock = false;
  // Only '\n' is used as a separator, so lines from CRLF text keep a trailing '\r' that later
  // steps see. Text with no newline gives a single line.
  codeLines = code.Split('\n');
  lineIndex = 0;
  // State 88 is where the per-line loop starts, reading codeLines[lineIndex].
  nextState = 88;
  return (List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>)null;
}

        /// <summary>
        /// Sends the document-read routine to state 483 without doing any other work.
        /// </summary>
        private static bool SetReadState(
ref int nextState,
ref int exitState,
ref int resumeState,
Exception pendingException,
ref object boxed,
ref byte[] data,
ref CodeIDEPythonComponent.AssemblyNameOff loader,
ref Version version,
ref int count,
ref Task task,
ref TaskAwaiter awaiter,
ref Py.GILState gil,
ref PyModule module,
ref RhinoDoc rhinoDoc,
ref GH_Document ghDocument,
ref string code,
ref PyObject result,
ref Exception error,
CodeIDEPythonComponent component,
GH_IReader reader)
{
  nextState = 483;
  return false;
}

        /// <summary>
        /// Takes the directory part of the current path as the start of the directory search.
        /// </summary>
        private static string GetParentDirectory(
ref int nextState,
ref int exitState,
ref int resumeState,
Exception pendingException,
ref List<string> candidates,
ref string path,
ref string directory,
ref object boxed,
ref string candidate,
ref List<string>.Enumerator candidateEnumerator,
ref string fileName,
ref string[] parts,
ref int partIndex,
ref string part,
ref IEnumerator<string> fileEnumerator,
ref string file,
ref IEnumerator<string> directoryEnumerator,
ref string subDirectory,
ref string result)
{
  // Path.GetDirectoryName returns null for a root path such as "C:\", so later steps must allow
  // for a null directory.
  directory = Path.GetDirectoryName(path);
  nextState = 624;
  return (string) null;
}

        /// <summary>
        /// Branches on whether the selected runtime is marked as embedded.
        /// </summary>
        private static void CheckEmbeddedRuntime(
ref int nextState,
ref int exitState,
ref int resumeState,
ref CodeIDEPythonComponent.getDeltaIsAutoLayout runtimeSelection,
ref object boxed,
ref DefaultInterpolatedStringHandler messageBuilder,
CodeIDEPythonComponent component)
{
  int notEmbedded = pyRuntimeInfo.IsEmbedded ? 0 : 1;
  // Embedded gives 0 * 1 + 556 = 556; otherwise the step goes to 557.
  int next = notEmbedded * 1 + 556;
  nextState = next;
}

        /// <summary>
        /// Begins the preview bounding-box calculation: it starts from an empty box and checks
        /// whether the component has a preview source.
        /// </summary>
        private static bool InitBoundingBox(
ref int nextState,
ref int exitState,
ref int resumeState,
Exception pendingException,
ref PyObject preview,
ref Py.GILState gil,
ref PyObject previewObject,
ref object boxed,
ref BoundingBox box,
ref object item,
ref bool valid,
ref BoundingBox clippingBox,
CodeIDEPythonComponent component)
{
  // BoundingBox.Empty is invalid, so unions from later steps either replace it or leave it empty
  // when nothing is drawn.
  clippingBox = BoundingBox.Empty;
  int isNull = component.HostDetermineApplicationTrustCMSSCHEMAVERSIONV != null ? 0 : 1;
  // A non-null field gives 399 and a null field gives 400.
  int next = isNull * 1 + 399;
  nextState = next;
  return false;
}

        /// <summary>
        /// Branches on whether a cached value on ByteArrayDefinitionToTextBuffer is already set, so
        /// work already done can be skipped.
        /// </summary>
        private static List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> CheckCachedHandler(
ref int nextState,
ref int exitState,
ref int resumeState,
Exception pendingException,
ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> parameters,
ref string source,
ref string[] lines,
ref object boxed,
ref string line,
ref Py.GILState gil,
ref object module,
ref object globals,
ref object annotations,
ref IEnumerator annotationEnumerator,
ref object annotationKey,
ref object annotationValue,
ref string code,
ref Dictionary<string, (string Alias, string Condition)> aliasMap,
ref Regex aliasPattern,
ref IEnumerator matchEnumerator,
ref string name,
ref string alias,
ref string condition,
ref IDisposable disposable,
ref Dictionary<string, (string Alias, string Condition)> aliases,
ref bool inBlock,
ref string[] codeLines,
ref int lineIndex,
ref string trimmed,
ref Match match,
ref int start,
ref int end,
ref int depth,
ref int position,
ref object current,
ref string key,
ref string typeName,
ref bool isList,
ref string description,
ref string defaultValue,
ref List<string> aliasKeys,
ref object entry,
ref object entryKey,
ref object entryValue,
ref object pair,
ref List<string> names,
ref object node,
ref object child,
ref IEnumerator childEnumerator,
ref object childItem,
ref int aliasIndex,
ref string aliasKey,
ref bool found,
ref string label,
CodeIDEPythonComponent component)
{
  // Set gives 1 * 1 + 148 = 149 and unset gives 148. Unlike most steps here, the set case takes
  // the higher state.
  nextState = (CodeIDEPythonComponent.ByteArrayDefinitionToTextBuffer.DisablePrivateReflectionAttributeIsReadOnly != null ? 1 : 0) * 1 + 148;
  return (List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>) null;
}

        /// <summary>
        /// Branches on whether the current entry is blank before it can be added to the seen set.
        /// </summary>
        private static void CheckBlankEntry(ref int nextState, ref int exitState, ref int resumeState, ref int index, ref string entry, HashSet<string> seen)
{
  // Null, empty or whitespace-only entries give 310 and are skipped; any other entry gives 309.
  int next = (string.IsNullOrWhiteSpace(entry) ? 1 : 0) * 1 + 309;
  nextState = next;
}

        /// <summary>
        /// Releases the GIL after a script run and leaves through exit code 2.
        /// </summary>
        private static void DisposeGilStateAfterRun(
ref int nextState,
ref int exitState,
ref int resumeState,
Exception pendingException,
ref string code,
ref string fileName,
ref Py.GILState gil,
ref object boxed,
ref object scope,
ref PyModule module,
ref RhinoDoc rhinoDoc,
ref GH_Document ghDocument,
ref PyObject result,
ref Exception error,
CodeIDEPythonComponent component)
{
  // This is done in its own step so the GIL is released on the way out of the run, whether the run
  // returned normally or failed.
  gil.Dispose();
  exitState = 2;
}

        /// <summary>
        /// Leaves a protected region of the solve routine with exit code 4 and continues at state
        /// 276 afterwards.
        /// </summary>
        private static void LeaveSolveState(
ref int nextState,
ref int exitState,
ref int resumeState,
Exception pendingException,
ref object boxed,
ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputs,
ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputs,
ref object[] args,
ref int paramIndex,
ref int valueIndex,
ref object value,
ref Type valueType,
ref object instance,
ref MethodInfo method,
ref object[] methodArgs,
ref MethodInfo converter,
ref object converted,
ref Type targetType,
ref object target,
ref MethodInfo setter,
ref object[] setterArgs,
ref Py.GILState gil,
ref List<PyObject> pyArgs,
ref PyDict locals,
ref int count,
ref bool isTree,
ref PyTuple argTuple,
ref PyObject result,
ref PyTuple resultTuple,
ref int outputIndex,
ref int outputCount,
ref PyObject item,
ref PythonException pythonError,
ref Exception error,
CodeIDEPythonComponent component,
IGH_DataAccess dataAccess)
{
  exitState = 4;
  resumeState = 276;
}

        /// <summary>
        /// Reads the name the enumerator is on and compares it to the target name with the supplied
        /// comparer.
        /// </summary>
        private static bool CompareCurrentEntry(
ref int nextState,
ref int exitState,
ref int resumeState,
Exception pendingException,
ref string name,
ref object boxed,
ref HashSet<string> seen,
ref AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping comparer,
ref IEnumerator<string> nameEnumerator,
ref string current,
ref string match,
ref bool matched,
CodeIDEPythonComponent component)
{
  // Current is only valid after MoveNext has returned true, so an earlier step must already have
  // advanced nameEnumerator.
  string currentName = nameEnumerator.Current;
  current = currentName;
  // Equal gives 1 * 2 + 503 = 505 and not equal gives 503. The step of 2 jumps over the state that
  // belongs to the mismatch path.
  nextState = (comparer.ObfuscateAssemblyAttributegetWindows(name, current) ? 1 : 0) * 2 + 503;
  return false;
}

        /// <summary>
        /// Ends the process-output routine with exit code 0 and a null version string, which is
        /// what the caller receives when no version was found.
        /// </summary>
        private static string ReturnNoProcessOutput(
ref int nextState,
ref int exitState,
ref int resumeState,
Exception pendingException,
ref Process process,
ref object boxed,
ref Regex pattern,
ref IEnumerator matchEnumerator,
ref string line,
ref string output,
ref string version,
ref IDisposable disposable)
{
  exitState = 0;
  return (string) null;
}

        /// <summary>
        /// Disposes the directory enumerator and leaves with exit code 4. The enumerator is a
        /// struct held by ref, so disposing it here affects the caller's copy.
        /// </summary>
        private static List<CodeIDEPythonComponent.PyRuntimeInfo> DisposeRuntimeEnumerator(
ref int nextState,
ref int exitState,
ref int resumeState,
Exception pendingException,
ref bool found,
ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes,
ref List<string>.Enumerator directoryEnumerator,
ref string directory,
ref string configPath,
ref CodeIDEPythonComponent.PyRuntimeInfo runtime,
ref string json,
CodeIDEPythonComponent component)
{
  directoryEnumerator.Dispose();
  exitState = 4;
  return (List<CodeIDEPythonComponent.PyRuntimeInfo>) null;
}

        /// <summary>
        /// Adds the current path to the result list and then advances the path enumerator.
        /// </summary>
        private static List<string> AddPathAndMoveNext(
ref int nextState,
ref int exitState,
ref int resumeState,
Exception pendingException,
ref object boxed,
ref string searchPath,
ref List<string> paths,
ref HashSet<string> seen,
ref string[] parts,
ref int partIndex,
ref string part,
ref List<string>.Enumerator pathEnumerator,
ref string path,
CodeIDEPythonComponent component)
{
  paths.Add(path);
  // If there is another element: 1 * -3 + 734 = 731, back into the loop. At the end: 734.
  nextState = (pathEnumerator.MoveNext() ? 1 : 0) * -3 + 734;
  return (List<string>) null;
}

        /// <summary>
        /// Leaves the directory search with exit code 2. The null returned is not a found path.
        /// </summary>
        private static string ExitDirectorySearch(
ref int nextState,
ref int exitState,
ref int resumeState,
Exception pendingException,
ref List<string> candidates,
ref string path,
ref string directory,
ref object boxed,
ref string candidate,
ref List<string>.Enumerator candidateEnumerator,
ref string fileName,
ref string[] parts,
ref int partIndex,
ref string part,
ref IEnumerator<string> fileEnumerator,
ref string file,
ref IEnumerator<string> directoryEnumerator,
ref string subDirectory,
ref string result)
{
  exitState = 2;
  return (string) null;
}

        /// <summary>
        /// Checks that the Python DLL path recorded for the runtime exists on disk.
        /// </summary>
        private static bool CheckPythonDllExists(
ref int nextState,
ref int exitState,
ref int resumeState,
ref object boxed,
ref Version pythonVersion,
ref Version openSslVersion,
ref string message,
CodeIDEPythonComponent.PyRuntimeInfo runtime)
{
  // If the file exists the step goes to 775; if it is missing, or the path is null or invalid (for
  // which File.Exists returns false), it goes to 774.
  nextState = (File.Exists(runtime.PythonDllPath) ? 1 : 0) * 1 + 774;
  return false;
}

        /// <summary>
        /// Sends the message routine to state 283 without touching the enumerator or the current
        /// message.
        /// </summary>
        private static void SetMessageState(
ref int nextState,
ref int exitState,
ref int resumeState,
Exception pendingException,
ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator,
ref Tuple<GH_RuntimeMessageLevel, string> message,
CodeIDEPythonComponent component)
{
  nextState = 283;
}

        /// <summary>
        /// Splits a search-path string into parts and prepares the containers that collect its
        /// unique entries.
        /// </summary>
        private static List<string> BeginSplitSearchPath(
ref int nextState,
ref int exitState,
ref int resumeState,
Exception pendingException,
ref object boxed,
ref string searchPath,
ref List<string> paths,
ref HashSet<string> seen,
ref string[] parts,
ref int partIndex,
ref string part,
ref List<string>.Enumerator pathEnumerator,
ref string path,
CodeIDEPythonComponent component)
{
  paths = new List<string>();
  // The seen set ignores case, so "C:\Python" and "c:\python" count as one entry here.
  seen = new HashSet<string>((IEqualityComparer<string>) StringComparer.OrdinalIgnoreCase);
  // Path.PathSeparator is ';' on Windows and ':' on other systems. Empty segments, for example
  // from ";;", stay in parts and must be handled by later steps.
  parts = searchPath.Split(Path.PathSeparator);
  partIndex = 0;
  // State 737 begins the loop over parts, starting at partIndex 0.
  nextState = 737;
  return (List<string>) null;
}

        /// <summary>
        /// Branches on whether the runtime's configuration file is present.
        /// </summary>
        private static void CheckFileExists(
ref int nextState,
ref int exitState,
ref int resumeState,
ref object boxed,
ref string configPath,
ref string baseDir,
ref string packageName,
ref string packageDir,
ref string dllPath,
ref string libDir,
ref string sitePackages,
ref string scriptsDir,
ref string homeDir,
ref string envPath,
ref string pathValue,
ref string pythonPath,
ref string version,
ref string encoding,
ref DefaultInterpolatedStringHandler messageBuilder,
ref string message,
ref string oldPath,
ref string newPath,
string runtimeRoot,
string runtimeName,
CodeIDEPythonComponent component)
{
  // A present file gives 19 and a missing file gives 18.
  nextState = (File.Exists(configPath) ? 1 : 0) * 1 + 18;
}

        /// <summary>
        /// Returns the component's icon from the embedded resources, finishing immediately with
        /// exit code 0.
        /// </summary>
        private static Bitmap GetIcon(ref int nextState, ref int exitState, ref int resumeState)
{
  Bitmap pythonCartoon2 = Resources.PythonCartoon2;
  exitState = 0;
  return pythonCartoon2;
}

        /// <summary>
        /// Rejects Python versions older than 3.7.
        /// </summary>
        private static bool CheckMinimumVersion(
ref int nextState,
ref int exitState,
ref int resumeState,
ref object boxed,
ref Version pythonVersion,
ref Version openSslVersion,
ref string message,
CodeIDEPythonComponent.PyRuntimeInfo runtime)
{
  // Version compares each component numerically. So 3.6 gives 768 (too old), while 3.7 and 3.10
  // both give 767, even though "3.10" would sort below "3.7" as text.
  nextState = (pythonVersion < new Version(3, 7) ? 1 : 0) * 1 + 767;
  return false;
}

        /// <summary>
        /// Ends the search with exit code 0 and a false result, which tells the caller that the
        /// target was not found.
        /// </summary>
        private static bool ReturnNotFound(
ref int nextState,
ref int exitState,
ref int resumeState,
Exception pendingException,
ref List<string> paths,
ref object boxed,
ref string path,
ref bool found,
ref Exception error,
string target,
CodeIDEPythonComponent component)
{
  exitState = 0;
  return false;
}

        /// <summary>
        /// Branches on whether initialization has already happened.
        /// </summary>
        private static Task CheckInitialized(
ref int nextState,
ref int exitState,
ref int resumeState,
Exception pendingException,
ref object boxed,
ref bool initialized,
ref Task task,
CodeIDEPythonComponent component)
{
  // Already initialized gives 0 * 1 + 532 = 532, and not yet initialized gives 533, where the
  // initialization work is done.
  nextState = (initialized ? 0 : 1) * 1 + 532;
  return (Task) null;
}

        /// <summary>
        /// Takes the alias key at aliasIndex and branches on whether any aliases were collected.
        /// </summary>
        private static List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> ReadNextAlias(
ref int nextState,
ref int exitState,
ref int resumeState,
Exception pendingException,
ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> parameters,
ref string source,
ref string[] lines,
ref object boxed,
ref string line,
ref Py.GILState gil,
ref object module,
ref object globals,
ref object annotations,
ref IEnumerator annotationEnumerator,
ref object annotationKey,
ref object annotationValue,
ref string code,
ref Dictionary<string, (string Alias, string Condition)> aliasMap,
ref Regex aliasPattern,
ref IEnumerator matchEnumerator,
ref string name,
ref string alias,
ref string condition,
ref IDisposable disposable,
ref Dictionary<string, (string Alias, string Condition)> aliases,
ref bool inBlock,
ref string[] codeLines,
ref int lineIndex,
ref string trimmed,
ref Match match,
ref int start,
ref int end,
ref int depth,
ref int position,
ref object current,
ref string key,
ref string typeName,
ref bool isList,
ref string description,
ref string defaultValue,
ref List<string> aliasKeys,
ref object entry,
ref object entryKey,
ref object entryValue,
ref object pair,
ref List<string> names,
ref object node,
ref object child,
ref IEnumerator childEnumerator,
ref object childItem,
ref int aliasIndex,
ref string aliasKey,
ref bool found,
ref string label,
CodeIDEPythonComponent component)
{
  // aliasIndex must be less than aliasKeys.Count, or the indexer throws
  // ArgumentOutOfRangeException.
  string str = aliasKeys[aliasIndex];
  aliasKey = str;
  // With aliases: (1 - 1) * -1 * 2 + 187 = 187. With an empty map: (0 - 1) * -1 * 2 + 187 = 189.
  nextState = ((aliases.Count > 0 ? 1 : 0) + -1) * -1 * 2 + 187;
  return (List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>) null;
}

        /// <summary>
        /// Starts the component's asynchronous initialization and branches on whether it has
        /// already finished.
        /// </summary>
        private static void StartInitialization(
ref int nextState,
ref int exitState,
ref int resumeState,
Exception pendingException,
ref Task task,
ref object boxed,
ref TaskAwaiter awaiter,
ref Py.GILState gil,
ref Exception error,
ref Exception innerError,
ref string message,
CodeIDEPythonComponent component)
{
  Task initTask = component.HashElementXmlInlinePhi();
  task = initTask;
  // A task that is already complete gives 206, which continues without waiting. A pending task
  // gives 205, where the routine waits for it.
  nextState = (task.IsCompleted ? 1 : 0) * 1 + 205;
}

        /// <summary>
        /// Adds the current entry to the result list and then advances the entry enumerator.
        /// </summary>
        private static List<string> AddEntryAndMoveNext(
ref int nextState,
ref int exitState,
ref int resumeState,
Exception pendingException,
ref List<string> entries,
ref bool found,
ref string text,
ref object boxed,
ref IEnumerator<string> entryEnumerator,
ref string entry,
ref string trimmed,
ref string result)
{
  entries.Add(entry);
  // If there is another entry: 1 * -5 + 714 = 709, back to the top of the loop. At the end: 714.
  nextState = (entryEnumerator.MoveNext() ? 1 : 0) * -5 + 714;
  return (List<string>) null;
}

        /// <summary>
        /// Looks for a runtime that satisfies the closure's encoding predicate, and records the
        /// match in encodingMatch.
        /// </summary>
        private static CodeIDEPythonComponent.getDeltaIsAutoLayout FindRuntimeByEncoding(
ref int nextState,
ref int exitState,
ref int resumeState,
ref CodeIDEPythonComponent.BackupOperatorObjectIDGenerator closure,
ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes,
ref object boxed,
ref CodeIDEPythonComponent.PyRuntimeInfo encodingMatch,
ref CodeIDEPythonComponent.PyRuntimeInfo versionMatch,
ref CodeIDEPythonComponent.PyRuntimeInfo selected,
ref DefaultInterpolatedStringHandler messageBuilder,
ref string requestedVersion,
ref DefaultInterpolatedStringHandler versionBuilder,
CodeIDEPythonComponent.AssemblyNameOff config,
CodeIDEPythonComponent component)
{
  // The first runtime in list order that passes wins, so the order of the list decides between
  // runtimes that match equally well.
  CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo = runtimes.FirstOrDefault<CodeIDEPythonComponent.PyRuntimeInfo>((Func<CodeIDEPythonComponent.PyRuntimeInfo, bool>) closure.getXmlNsForClrTypeWithAssemblyCompletedTask);
  encodingMatch = runtimeInfo;
  int notFound = encodingMatch != null ? 0 : 1;
  // A match goes to 573 and no match goes to 574, which next to the version search's 575 and 576
  // forms one chain of choices.
  nextState = notFound * 1 + 573;
  return default;
}

        /// <summary>
        /// Leaves the entry loop through exit code 6 and resumes at state 724 afterwards.
        /// </summary>
        private static List<string> LeaveEntryLoop(
ref int nextState,
ref int exitState,
ref int resumeState,
Exception pendingException,
ref List<string> entries,
ref bool found,
ref string text,
ref object boxed,
ref IEnumerator<string> entryEnumerator,
ref string entry,
ref string trimmed,
ref string result)
{
  exitState = 6;
  resumeState = 724;
  return (List<string>) null;
}

        /// <summary>
        /// Ends the name comparison with exit code 0 and returns the matched flag that earlier
        /// steps set.
        /// </summary>
        private static bool ReturnMatchResult(
ref int nextState,
ref int exitState,
ref int resumeState,
Exception pendingException,
ref string name,
ref object boxed,
ref HashSet<string> seen,
ref AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping comparer,
ref IEnumerator<string> nameEnumerator,
ref string current,
ref string match,
ref bool matched,
CodeIDEPythonComponent component)
{
  exitState = 0;
  return matched;
}

        /// <summary>
        /// Hands a component field to FloorImageFileMachine after a read, then leaves with exit
        /// code 4 and resumes at 496.
        /// </summary>
        private static bool RestoreAfterRead(
ref int nextState,
ref int exitState,
ref int resumeState,
Exception pendingException,
ref object boxed,
ref byte[] data,
ref CodeIDEPythonComponent.AssemblyNameOff loader,
ref Version version,
ref int count,
ref Task task,
ref TaskAwaiter awaiter,
ref Py.GILState gil,
ref PyModule module,
ref RhinoDoc rhinoDoc,
ref GH_Document ghDocument,
ref string code,
ref PyObject result,
ref Exception error,
CodeIDEPythonComponent component,
GH_IReader reader)
{
  component.FloorImageFileMachine(component.WinBuiltinTerminalServerLicenseServersSidIsWellKnownClientType);
  exitState = 4;
  resumeState = 496;
  return false;
}

        /// <summary>
        /// Leaves the initialization routine with exit code 3. The null Task is not awaited by this
        /// step.
        /// </summary>
        private static Task LeaveInitialization(
ref int nextState,
ref int exitState,
ref int resumeState,
Exception pendingException,
ref object boxed,
ref bool initialized,
ref Task task,
CodeIDEPythonComponent component)
{
  exitState = 3;
  return (Task) null;
}

        /// <summary>
        /// Leaves the protected part of the module scan with exit code 4 and resumes at state 348.
        /// </summary>
        private static bool LeaveModuleScan(
ref int nextState,
ref int exitState,
ref int resumeState,
Exception pendingException,
ref string moduleName,
ref string modulePath,
ref HashSet<string> seen,
ref Py.GILState gil,
ref object sys,
ref object modules,
ref object keys,
ref object key,
ref IEnumerator keyEnumerator,
ref object item,
ref IEnumerator valueEnumerator,
ref object value,
ref string name,
ref IDisposable disposable,
ref int index,
ref string prefix,
ref bool removed,
ref string fullName,
CodeIDEPythonComponent component)
{
  exitState = 4;
  resumeState = 348;
  return false;
}

        /// <summary>
        /// Branches on whether the entry is already in the result list.
        /// </summary>
        private static List<string> CheckEntryListed(
ref int nextState,
ref int exitState,
ref int resumeState,
Exception pendingException,
ref List<string> entries,
ref bool found,
ref string text,
ref object boxed,
ref IEnumerator<string> entryEnumerator,
ref string entry,
ref string trimmed,
ref string result)
{
  // List.Contains is a linear, case-sensitive search. Already listed gives 713 and skips the add;
  // new entries go to 712.
  nextState = (entries.Contains(entry) ? 1 : 0) * 1 + 712;
  return (List<string>) null;
}

        /// <summary>
        /// Branches on whether a preview object is available to add to the bounding box.
        /// </summary>
        private static bool CheckPreviewObject(
ref int nextState,
ref int exitState,
ref int resumeState,
Exception pendingException,
ref PyObject preview,
ref Py.GILState gil,
ref PyObject previewObject,
ref object boxed,
ref BoundingBox box,
ref object item,
ref bool valid,
ref BoundingBox clippingBox,
CodeIDEPythonComponent component)
{
  int isSet = previewObject == null ? 0 : 1;
  // A present object gives 411 and a null one gives 410, which leaves the box unchanged.
  int next = isSet * 1 + 410;
  nextState = next;
  return false;
}
    }
}
