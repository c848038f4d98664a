/*
 * Each static method here carries out one small step of a larger flow for the Python script
 * component. The flows are finding and probing Python runtimes, running helper processes, holding
 * and releasing the Python GIL, parsing script parameters and copying results to Grasshopper
 * outputs. Every step gets the flow's working variables by ref, so the caller must pass the same
 * variables to each step to keep values from one step to the next. A step either sets state to
 * pick the next step, often as a base number plus a 0 or 1 flag, or sets exitState (sometimes with
 * resumeState) to leave the current block. Steps that return a value give null or false unless
 * they are the step that produces the flow's result.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using Rhino;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
using Rhino.Geometry;
using Rhino.Geometry.Collections;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Python.Runtime;
using GhostWriter.src.Scripting;


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Writes an empty list to one output so that no values reach that output parameter, then
        /// leaves with exitState 0.
        /// </summary>
        private static void SetEmptyOutputList(
          ref int state,
          ref int exitState,
          ref int resumeState,
          Exception error,
          ref List<PyObject> items,
          ref List<object> values,
          ref Type itemType,
          ref List<object> typedValues,
          ref List<PyObject>.Enumerator itemEnumerator,
          ref object current,
          ref object converted,
          PyObject result,
          IGH_DataAccess access,
          int outputIndex)
        {
          List<object> empty = new List<object>();
          // The empty list is also stored in the shared values variable, so later steps that read
          // values see an empty list and not an older one.
          values = empty;
          access.SetDataList(outputIndex, values);
          // Leaves without changing state; the output is already written at this point.
          exitState = 0;
        }

        /// <summary>
        /// Applies the stored runtime settings for the current platform, then branches on whether
        /// any runtime is set.
        /// </summary>
        private static void SelectRuntimeStep(
          ref int state,
          ref int exitState,
          ref int resumeState,
          ref InitContext context,
          ref object lockObject,
          ref DefaultInterpolatedStringHandler message,
          CodeIDEPythonComponent component)
        {
          // ApplyRuntimeEnvironment is called before the null check, so it receives pyRuntimeInfo
          // even when that field is null.
          ApplyRuntimeEnvironment(pyRuntimeInfo, RuntimeInformation.IsOSPlatform(OSPlatform.Windows));
          int hasRuntime = pyRuntimeInfo == null ? 0 : 1;
          // A null pyRuntimeInfo gives 0 + 541 = 541, and a set one gives 542.
          state = hasRuntime + 541;
        }

        /// <summary>
        /// Leaves the output-reading block with exitState 3 and resumes at 613. It returns null, so
        /// the caller gets no version string from this step.
        /// </summary>
        private static string ReadProcessOutputExitStep(
          ref int state,
          ref int exitState,
          ref int resumeState,
          Exception error,
          ref Process process,
          ref object lockObject,
          ref Regex pattern,
          ref IEnumerator matches,
          ref string output,
          ref string line,
          ref string version,
          ref IDisposable disposable)
        {
          // exitState and resumeState are set together, so the caller knows both how to leave and
          // where to continue.
          exitState = 3;
          resumeState = 613;
          return null;
        }

        /// <summary>
        /// Branches on the exit code of the finished helper process.
        /// </summary>
        private static string CheckProcessExitCode(
          ref int state,
          ref int exitState,
          ref int resumeState,
          ref object lockObject,
          ref string arguments,
          ref Process process,
          ref Process runningProcess,
          ref Task<string> outputTask,
          ref Task<string> errorTask,
          ref string output,
          ref string errors,
          CodeIDEPythonComponent component)
        {
          // Process.ExitCode can only be read after the process has exited, so this step must come
          // after the wait for the process.
          int succeeded = runningProcess.ExitCode != 0 ? 0 : 1;
          // Exit code 0 gives 1 + 375 = 376, and any other code, such as 1 or -1, gives 375.
          state = succeeded + 375;
          return null;
        }

        /// <summary>
        /// Ends the install flow by returning the success flag that earlier steps stored.
        /// </summary>
        private static bool ReturnInstallResult(
          ref int state,
          ref int exitState,
          ref int resumeState,
          Exception error,
          ref List<string> messages,
          ref object lockObject,
          ref string command,
          ref bool success,
          ref Exception failure,
          string packageName,
          CodeIDEPythonComponent component)
        {
          // The value is copied out of the shared ref variable before exitState changes, so the
          // caller gets the result of the last attempt.
          bool result = success;
          exitState = 0;
          return result;
        }

        /// <summary>
        /// Ends the version check with a negative answer.
        /// </summary>
        private static bool ReturnVersionNotMatched(
          ref int state,
          ref int exitState,
          ref int resumeState,
          ref object lockObject,
          ref Match match,
          ref Version version,
          string text)
        {
          // false here means the text did not yield a usable version, and no parsed version is
          // given back.
          bool matched = false;
          exitState = 0;
          return matched;
        }

        /// <summary>
        /// Acquires the Python GIL before the preview callback runs and keeps the handle for a
        /// later release step.
        /// </summary>
        private static bool AcquireGilForPreview(
          ref int state,
          ref int exitState,
          ref int resumeState,
          Exception error,
          ref Py.GILState gilState,
          ref PyObject function,
          ref PyObject result,
          ref bool handled,
          CodeIDEPythonComponent component,
          PyObject callback,
          IGH_PreviewArgs args)
        {
          // pythonnet needs the GIL to be held before any PyObject is touched, so this comes
          // before the callback call.
          Py.GILState gil = Py.GIL();
          // The handle is stored in the shared gilState so that a later step can dispose it; if it
          // is not disposed, the GIL stays held by this thread.
          gilState = gil;
          // Moves on to state 423, where the preview work continues with the GIL held.
          state = 423;
          return false;
        }

        /// <summary>
        /// Branches on whether the Python engine is running before the bounding-box callback is
        /// used.
        /// </summary>
        private static bool CheckEngineInitialized(
          ref int state,
          ref int exitState,
          ref int resumeState,
          Exception error,
          ref PyObject callback,
          ref Py.GILState gil,
          ref PyObject result,
          ref object lockObject,
          ref BoundingBox box,
          ref object converted,
          ref bool hasBox,
          ref BoundingBox clippingBox,
          CodeIDEPythonComponent component)
        {
          // When the engine is initialized the flag is 1, giving state 401; otherwise state 400.
          // This keeps Python calls away from an engine that has not started.
          int num = PythonEngine.IsInitialized ? 1 : 0;
          state = num + 400;
          return false;
        }

        /// <summary>
        /// Leaves the runtime discovery loop with exitState 4 and resumes at 567.
        /// </summary>
        private static List<PyRuntimeInfo> ExitRuntimeDiscovery(
          ref int state,
          ref int exitState,
          ref int resumeState,
          Exception error,
          ref bool isWindows,
          ref List<PyRuntimeInfo> runtimes,
          ref List<string>.Enumerator candidates,
          ref string candidate,
          ref string output,
          ref PyRuntimeInfo info,
          ref string version,
          CodeIDEPythonComponent component)
        {
          // Returning null here does not discard the discovered list; it stays in the shared
          // runtimes variable.
          exitState = 4;
          resumeState = 567;
          return null;
        }

        /// <summary>
        /// Branches on whether a helper process object was created.
        /// </summary>
        private static void CheckProcessAssigned(
          ref int state,
          ref int exitState,
          ref int resumeState,
          Exception error,
          Process process)
        {
          // The flag is inverted: 1 means the process is missing.
          int missing = process != null ? 0 : 1;
          // A process gives 0 * 2 + 299 = 299, and a null process gives 1 * 2 + 299 = 301, so the
          // two cases are two numbers apart.
          state = missing * 2 + 299;
        }

        /// <summary>
        /// Resets the text variable and then branches on whether the host process is 64-bit.
        /// </summary>
        private static bool CheckProcessBitness(
          ref int state,
          ref int exitState,
          ref int resumeState,
          ref object lockObject,
          ref Version version,
          ref Version openSslVersion,
          ref string text,
          PyRuntimeInfo runtime)
        {
          // A zero-length char array becomes an empty string, and the same array is kept in
          // lockObject.
          char[] buffer = new char[0];
          lockObject = buffer;
          text = new string(buffer);
          int is64Bit = Environment.Is64BitProcess ? 1 : 0;
          // A 64-bit process gives 1 + 762 = 763, and a 32-bit process gives 762. This lets the
          // check compare the runtime's architecture with the host's.
          state = is64Bit + 762;
          return false;
        }

        /// <summary>
        /// Leaves the output-reading block with exitState 4 and leaves resumeState as it was.
        /// </summary>
        private static string LeaveOutputReading(
          ref int state,
          ref int exitState,
          ref int resumeState,
          Exception error,
          ref Process process,
          ref object lockObject,
          ref Regex pattern,
          ref IEnumerator matches,
          ref string output,
          ref string line,
          ref string version,
          ref string architecture,
          ref string openSsl,
          ref string executable,
          ref IDisposable disposable)
        {
          // Unlike ReadProcessOutputExitStep, no resumeState is set here, so the caller goes on
          // with whatever resume target was already stored.
          exitState = 4;
          return null;
        }

        /// <summary>
        /// Turns the Python call result into a tuple and sets the bounds for copying its items to
        /// outputs.
        /// </summary>
        private static void PrepareResultTuple(
          ref int state,
          ref int exitState,
          ref int resumeState,
          Exception error,
          ref object lockObject,
          ref List<ScriptParam> inputs,
          ref List<ScriptParam> outputs,
          ref object[] arguments,
          ref int argumentCount,
          ref int argumentIndex,
          ref object argumentValue,
          ref Type valueType,
          ref object instance,
          ref MethodInfo method,
          ref object[] methodArguments,
          ref MethodInfo secondMethod,
          ref object secondInstance,
          ref Type secondType,
          ref object thirdInstance,
          ref MethodInfo thirdMethod,
          ref object[] thirdArguments,
          ref Py.GILState gil,
          ref List<PyObject> pythonArguments,
          ref PyDict locals,
          ref int outputCount,
          ref bool hasResult,
          ref PyTuple argumentTuple,
          ref PyObject result,
          ref PyTuple resultTuple,
          ref int resultCount,
          ref int resultIndex,
          ref PyObject resultItem,
          ref PythonException pythonError,
          ref Exception failure,
          CodeIDEPythonComponent component,
          IGH_DataAccess access)
        {
          // A tuple result is used as it is; any other result, including a single value, is
          // wrapped in a one-item tuple. This way one return value and several return values are
          // handled by the same loop.
          PyTuple tuple = PyTuple.IsTupleType(result) ? new PyTuple(result) : new PyTuple(new PyObject[] { result });
          resultTuple = tuple;
          // Only as many items as both the tuple and the outputs list have are used. For example,
          // a 3-item tuple with 2 outputs gives 2, so the third item is ignored; a 1-item tuple
          // with 4 outputs gives 1.
          int count = Math.Min((int)resultTuple.Length(), outputs.Count);
          resultCount = count;
          int first = 0;
          // Starts the index at 0 for the copy loop at state 260.
          resultIndex = first;
          state = 260;
        }

        /// <summary>
        /// Skips killing the process and joins the same exit path as KillProcess.
        /// </summary>
        private static void SkipProcessKill(
          ref int state,
          ref int exitState,
          ref int resumeState,
          Exception error,
          Process process)
        {
          // Both the kill path and the skip path set exitState 3 and resumeState 303, so the flow
          // continues at the same place either way.
          exitState = 3;
          resumeState = 303;
        }

        /// <summary>
        /// Ends a helper process and then leaves like SkipProcessKill.
        /// </summary>
        private static void KillProcess(
          ref int state,
          ref int exitState,
          ref int resumeState,
          Exception error,
          Process process)
        {
          // The Process object must be non-null here, which CheckProcessAssigned checks earlier.
          process.Kill();
          exitState = 3;
          resumeState = 303;
        }

        /// <summary>
        /// Enters the loop that looks through scanned import names for a module.
        /// </summary>
        private static bool EnterImportLoop(
          ref int state,
          ref int exitState,
          ref int resumeState,
          Exception error,
          ref string moduleName,
          ref object lockObject,
          ref HashSet<string> seen,
          ref PythonInterop.ImportScan scan,
          ref IEnumerator<string> names,
          ref string name,
          ref string normalized,
          ref bool found,
          CodeIDEPythonComponent component)
        {
          // The loop body starts at state 505; found, seen and the name enumerator are not changed
          // in this step.
          state = 505;
          return false;
        }

        /// <summary>
        /// Calls the Python bounding-box callback and keeps its raw result for the conversion step.
        /// </summary>
        private static bool InvokeBoundingBoxCallback(
          ref int state,
          ref int exitState,
          ref int resumeState,
          Exception error,
          ref PyObject callback,
          ref Py.GILState gil,
          ref PyObject result,
          ref object lockObject,
          ref BoundingBox box,
          ref object converted,
          ref bool hasBox,
          ref BoundingBox clippingBox,
          CodeIDEPythonComponent component)
        {
          // The callback is called with no arguments. The call needs the GIL held and an
          // initialized engine, which the steps before this one provide.
          result = callback.Invoke();
          // The result stays a PyObject and is turned into a BoundingBox at state 405.
          state = 405;
          return false;
        }

        /// <summary>
        /// Returns the component's current script source as the flow's result.
        /// </summary>
        private static string ReturnScriptSource(
          ref int state,
          ref int exitState,
          ref int resumeState,
          ref object lockObject,
          ref string text,
          CodeIDEPythonComponent component)
        {
          // The value is read from the component when this step runs, so any later edit to the
          // source is not reflected in the returned string.
          string source = component.ScriptSource;
          exitState = 0;
          return source;
        }

        /// <summary>
        /// Restores the component's default description during parameter parsing.
        /// </summary>
        private static List<ScriptParam> ApplyDefaultDescription(
          ref int state,
          ref int exitState,
          ref int resumeState,
          Exception error,
          ref List<ScriptParam> parameters,
          ref string code,
          ref string[] lines,
          ref object lockObject,
          ref string header,
          ref Py.GILState gil,
          ref object syntaxTree,
          ref object module,
          ref object body,
          ref IEnumerator nodes,
          ref object node,
          ref object target,
          ref string targetName,
          ref Dictionary<string, (string, string)> hints,
          ref Regex pattern,
          ref IEnumerator matches,
          ref string matchText,
          ref string hintName,
          ref string hintType,
          ref IDisposable disposable,
          ref Dictionary<string, (string, string)> declared,
          ref bool inDocstring,
          ref string[] docLines,
          ref int lineIndex,
          ref string docLine,
          ref Match match,
          ref int start,
          ref int end,
          ref int depth,
          ref int position,
          ref object functionNode,
          ref string parameterName,
          ref string parameterType,
          ref bool isOutput,
          ref string accessKind,
          ref string description,
          ref List<string> inputNames,
          ref object argumentsNode,
          ref object argumentList,
          ref object returnNode,
          ref object returnValue,
          ref List<string> outputNames,
          ref object element,
          ref object elements,
          ref IEnumerator elementEnumerator,
          ref object elementItem,
          ref int index,
          ref string name,
          ref bool added,
          ref string typeHint,
          CodeIDEPythonComponent component)
        {
          // Assigning DefaultDescription replaces any description set by an earlier run, so a
          // script without a docstring does not keep an old text.
          component.Description = component.DefaultDescription;
          // Returns null and moves on to state 202; the parsed parameter list stays in the shared
          // parameters variable.
          state = 202;
          return null;
        }

        /// <summary>
        /// Releases the GIL taken for running the script and leaves the run block.
        /// </summary>
        private static void ReleaseGilAfterRun(
          ref int state,
          ref int exitState,
          ref int resumeState,
          Exception error,
          ref string code,
          ref string fileName,
          ref Py.GILState gil,
          ref object lockObject,
          ref object globals,
          ref PyModule scope,
          ref RhinoDoc rhinoDoc,
          ref GH_Document ghDocument,
          ref PyObject result,
          ref Exception failure,
          CodeIDEPythonComponent component)
        {
          // Disposing the GILState releases the GIL on this thread. It must pair with the Py.GIL()
          // call that set gil, or other Python work can block.
          gil.Dispose();
          // exitState 3 is set only after the release, so the GIL is already released when the run
          // block is left.
          exitState = 3;
        }

        /// <summary>
        /// Moves the PATH scan on to its next step without changing any collected path.
        /// </summary>
        private static List<string> ContinuePathScan(
          ref int state,
          ref int exitState,
          ref int resumeState,
          Exception error,
          ref List<string> paths,
          ref bool isWindows,
          ref string pathVariable,
          ref object lockObject,
          ref IEnumerator<string> entries,
          ref string entry,
          ref string directory,
          ref string candidate)
        {
          // State 713 is the same state CheckDuplicatePath picks for an entry that is already
          // known.
          state = 713;
          return null;
        }

        /// <summary>
        /// Ends the environment setup step with exitState 0.
        /// </summary>
        private static void FinishEnvironmentSetup(
          ref int state,
          ref int exitState,
          ref int resumeState,
          ref string pythonHome,
          bool isWindows,
          PyRuntimeInfo runtime)
        {
          // pythonHome stays as earlier steps left it; nothing is reset here.
          exitState = 0;
        }

        /// <summary>
        /// Disposes the regex match enumerator used during parameter parsing and leaves the block.
        /// </summary>
        private static List<ScriptParam> DisposeRegexMatches(
          ref int state,
          ref int exitState,
          ref int resumeState,
          Exception error,
          ref List<ScriptParam> parameters,
          ref string code,
          ref string[] lines,
          ref object lockObject,
          ref string header,
          ref Py.GILState gil,
          ref object syntaxTree,
          ref object module,
          ref object body,
          ref IEnumerator nodes,
          ref object node,
          ref object target,
          ref string targetName,
          ref Dictionary<string, (string, string)> hints,
          ref Regex pattern,
          ref IEnumerator matches,
          ref string matchText,
          ref string hintName,
          ref string hintType,
          ref IDisposable disposable,
          ref Dictionary<string, (string, string)> declared,
          ref bool inDocstring,
          ref string[] docLines,
          ref int lineIndex,
          ref string docLine,
          ref Match match,
          ref int start,
          ref int end,
          ref int depth,
          ref int position,
          ref object functionNode,
          ref string parameterName,
          ref string parameterType,
          ref bool isOutput,
          ref string accessKind,
          ref string description,
          ref List<string> inputNames,
          ref object argumentsNode,
          ref object argumentList,
          ref object returnNode,
          ref object returnValue,
          ref List<string> outputNames,
          ref object element,
          ref object elements,
          ref IEnumerator elementEnumerator,
          ref object elementItem,
          ref int index,
          ref string name,
          ref bool added,
          ref string typeHint,
          CodeIDEPythonComponent component)
        {
          // The enumerator is kept in the shared disposable variable so this step can release it
          // after the match loop is left.
          disposable.Dispose();
          exitState = 3;
          return null;
        }

        /// <summary>
        /// Reports whether a runtime has the same Python version string as the component's selected
        /// runtime.
        /// </summary>
        private static bool IsSelectedVersion(
          ref int state,
          ref int exitState,
          ref int resumeState,
          CodeIDEPythonComponent component,
          PyRuntimeInfo runtime)
        {
          // The comparison is ordinal and ignores case. Two null version strings count as equal;
          // one null and one non-null do not.
          bool matches = String.Equals(component.SelectedRuntime.PythonVersion, runtime.PythonVersion, StringComparison.OrdinalIgnoreCase);
          exitState = 0;
          return matches;
        }

        /// <summary>
        /// Sets up runtime discovery: the platform flag, an empty result list and an enumerator
        /// over candidate interpreter paths.
        /// </summary>
        private static List<PyRuntimeInfo> BeginRuntimeDiscovery(
          ref int state,
          ref int exitState,
          ref int resumeState,
          Exception error,
          ref bool isWindows,
          ref List<PyRuntimeInfo> runtimes,
          ref List<string>.Enumerator candidates,
          ref string candidate,
          ref string output,
          ref PyRuntimeInfo info,
          ref string version,
          CodeIDEPythonComponent component)
        {
          bool windows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
          isWindows = windows;
          // The list starts empty, so if no candidate is found the flow ends with an empty list
          // and not null.
          List<PyRuntimeInfo> found = new List<PyRuntimeInfo>();
          runtimes = found;
          // List<string>.Enumerator is a struct. Storing it in the ref variable keeps one shared
          // copy, so MoveNext in later steps moves the same enumerator.
          List<string>.Enumerator enumerator = component.GetCandidatePythonPaths().GetEnumerator();
          candidates = enumerator;
          // State 560 starts the loop over the candidates.
          state = 560;
          return null;
        }

        /// <summary>
        /// Picks an item type from the first Python item and sets up a loop that converts each
        /// item.
        /// </summary>
        private static void BeginTypedOutputList(
          ref int state,
          ref int exitState,
          ref int resumeState,
          Exception error,
          ref List<PyObject> items,
          ref List<object> values,
          ref Type itemType,
          ref List<object> typedValues,
          ref List<PyObject>.Enumerator itemEnumerator,
          ref object current,
          ref object converted,
          PyObject result,
          IGH_DataAccess access,
          int outputIndex)
        {
          // items[0] is read directly, so the list must already hold at least one item. If the
          // first item converts to null, typeof(object) is used.
          Type type = items[0].AsManagedObject(typeof(object))?.GetType() ?? typeof(object);
          itemType = type;
          List<object> list = new List<object>();
          typedValues = list;
          // ToList makes a new list, so the loop walks a snapshot and is not affected if items
          // changes during the loop.
          List<PyObject>.Enumerator enumerator = items.ToList().GetEnumerator();
          itemEnumerator = enumerator;
          // The conversion loop continues at state 291 with itemType and an empty typedValues
          // list.
          state = 291;
        }

        /// <summary>
        /// Clears the OpenSSL text before the version output of a probed runtime is parsed.
        /// </summary>
        private static PyRuntimeInfo ResetProbeOutput(
          ref int state,
          ref int exitState,
          ref int resumeState,
          Exception error,
          ref object lockObject,
          ref Process process,
          ref string output,
          ref string errors,
          ref DefaultInterpolatedStringHandler message,
          ref PyRuntimeInfo info,
          ref string[] lines,
          ref PyRuntimeInfo parsed,
          ref string version,
          ref string architecture,
          ref Exception failure,
          ref string sslText,
          string executable,
          bool isWindows,
          bool verbose)
        {
          // An empty char array gives an empty sslText, so no OpenSSL text from an earlier
          // candidate carries over to this one.
          char[] buffer = new char[0];
          lockObject = buffer;
          sslText = new string(buffer);
          // Parsing continues at state 743.
          state = 743;
          return null;
        }

        /// <summary>
        /// Disposes the subdirectory enumerator of the path search and leaves the block.
        /// </summary>
        private static string DisposePathEnumerator(
          ref int state,
          ref int exitState,
          ref int resumeState,
          Exception error,
          ref List<string> results,
          ref string pathVariable,
          ref string home,
          ref object lockObject,
          ref string directory,
          ref List<string>.Enumerator directories,
          ref string currentDirectory,
          ref string[] parts,
          ref int partIndex,
          ref string part,
          ref IEnumerator<string> files,
          ref string file,
          ref IEnumerator<string> subDirectories,
          ref string subDirectory,
          ref string candidate)
        {
          // The disposal happens before exitState is set, so the file-system enumeration is closed
          // even when the search ends early.
          subDirectories.Dispose();
          exitState = 3;
          return null;
        }

        /// <summary>
        /// Looks up a Python home folder and branches on whether one was found.
        /// </summary>
        private static void ResolvePythonHome(
          ref int state,
          ref int exitState,
          ref int resumeState,
          ref string pythonHome,
          bool isWindows,
          PyRuntimeInfo runtime)
        {
          string home = FindPythonHome();
          pythonHome = home;
          // null and the empty string both count as not found, giving 0 + 584 = 584; any other
          // value gives 585.
          int found = String.IsNullOrEmpty(pythonHome) ? 0 : 1;
          state = found + 584;
        }

        /// <summary>
        /// Releases the GIL that was held during engine initialization and leaves with exitState 5.
        /// </summary>
        private static void ReleaseGilAfterInit(
          ref int state,
          ref int exitState,
          ref int resumeState,
          Exception error,
          ref Task initTask,
          ref object lockObject,
          ref TaskAwaiter awaiter,
          ref Py.GILState gil,
          ref Exception failure,
          ref Exception innerFailure,
          ref string message,
          CodeIDEPythonComponent component)
        {
          // The GIL must be released on the thread that took it, which is why this release is its
          // own step in the initialization flow.
          gil.Dispose();
          exitState = 5;
        }

        /// <summary>
        /// Leaves the parameter parsing block with exitState 5 and resumes at 150.
        /// </summary>
        private static List<ScriptParam> LeaveParameterParsing(
          ref int state,
          ref int exitState,
          ref int resumeState,
          Exception error,
          ref List<ScriptParam> parameters,
          ref string code,
          ref string[] lines,
          ref object lockObject,
          ref string header,
          ref Py.GILState gil,
          ref object syntaxTree,
          ref object module,
          ref object body,
          ref IEnumerator nodes,
          ref object node,
          ref object target,
          ref string targetName,
          ref Dictionary<string, (string, string)> hints,
          ref Regex pattern,
          ref IEnumerator matches,
          ref string matchText,
          ref string hintName,
          ref string hintType,
          ref IDisposable disposable,
          ref Dictionary<string, (string, string)> declared,
          ref bool inDocstring,
          ref string[] docLines,
          ref int lineIndex,
          ref string docLine,
          ref Match match,
          ref int start,
          ref int end,
          ref int depth,
          ref int position,
          ref object functionNode,
          ref string parameterName,
          ref string parameterType,
          ref bool isOutput,
          ref string accessKind,
          ref string description,
          ref List<string> inputNames,
          ref object argumentsNode,
          ref object argumentList,
          ref object returnNode,
          ref object returnValue,
          ref List<string> outputNames,
          ref object element,
          ref object elements,
          ref IEnumerator elementEnumerator,
          ref object elementItem,
          ref int index,
          ref string name,
          ref bool added,
          ref string typeHint,
          CodeIDEPythonComponent component)
        {
          // No parameter state is changed here, so the list built so far stays available to the
          // step at 150.
          exitState = 5;
          resumeState = 150;
          return null;
        }

        /// <summary>
        /// Parses the runtime's OpenSSL version and branches on whether parsing succeeded.
        /// </summary>
        private static bool CheckOpenSslVersion(
          ref int state,
          ref int exitState,
          ref int resumeState,
          ref object lockObject,
          ref Version version,
          ref Version openSslVersion,
          ref string text,
          PyRuntimeInfo runtime)
        {
          // The flag is inverted: a successful TryParseVersion gives 0 + 770 = 770, and a failed
          // one gives 771. The parsed value goes straight into the shared openSslVersion.
          int unparsed = TryParseVersion(runtime.OpenSslVersion, out openSslVersion) ? 0 : 1;
          state = unparsed + 770;
          return false;
        }

        /// <summary>
        /// Records a path in the seen set and ends the step.
        /// </summary>
        private static void AddSeenPath(ref int state, ref int exitState, ref int resumeState, ref int index, ref string path, HashSet<string> seen)
        {
          // HashSet.Add returns false for a path already present; that result is ignored, so
          // adding the same path again does nothing.
          seen.Add(path);
          exitState = 0;
        }

        /// <summary>
        /// Branches on whether a preview callback is set before the GIL is acquired.
        /// </summary>
        private static bool CheckPreviewCallback(
          ref int state,
          ref int exitState,
          ref int resumeState,
          Exception error,
          ref Py.GILState gilState,
          ref PyObject function,
          ref PyObject result,
          ref bool handled,
          CodeIDEPythonComponent component,
          PyObject callback,
          IGH_PreviewArgs args)
        {
          // The flag is inverted: a null callback gives 1 + 420 = 421, and a set callback gives
          // 420.
          int num1 = callback == null ? 1 : 0;
          state = num1 + 420;
          return false;
        }

        /// <summary>
        /// Branches on whether Python was made ready in the current solve.
        /// </summary>
        private static void CheckPythonReady(
          ref int state,
          ref int exitState,
          ref int resumeState,
          Exception error,
          ref object lockObject,
          ref List<ScriptParam> inputs,
          ref List<ScriptParam> outputs,
          ref object[] arguments,
          ref int argumentCount,
          ref int argumentIndex,
          ref object argumentValue,
          ref Type valueType,
          ref object instance,
          ref MethodInfo method,
          ref object[] methodArguments,
          ref MethodInfo secondMethod,
          ref object secondInstance,
          ref Type secondType,
          ref object thirdInstance,
          ref MethodInfo thirdMethod,
          ref object[] thirdArguments,
          ref Py.GILState gil,
          ref List<PyObject> pythonArguments,
          ref PyDict locals,
          ref int outputCount,
          ref bool hasResult,
          ref PyTuple argumentTuple,
          ref PyObject result,
          ref PyTuple resultTuple,
          ref int resultCount,
          ref int resultIndex,
          ref PyObject resultItem,
          ref PythonException pythonError,
          ref Exception failure,
          CodeIDEPythonComponent component,
          IGH_DataAccess access)
        {
          // pythonReadyThisSolve is a static flag that this step only reads. Ready gives 225, and
          // not ready gives 224.
          int ready = pythonReadyThisSolve ? 1 : 0;
          state = ready + 224;
        }

        /// <summary>
        /// Ends the import search with a negative result.
        /// </summary>
        private static bool ReturnNotFound(
          ref int state,
          ref int exitState,
          ref int resumeState,
          Exception error,
          ref string moduleName,
          ref object lockObject,
          ref HashSet<string> seen,
          ref PythonInterop.ImportScan scan,
          ref IEnumerator<string> names,
          ref string name,
          ref string normalized,
          ref bool found,
          CodeIDEPythonComponent component)
        {
          // The result is the literal false, not the shared found flag.
          bool result = false;
          exitState = 0;
          return result;
        }

        /// <summary>
        /// Cleans up a candidate interpreter path and checks that the file exists.
        /// </summary>
        private static List<string> NormalizeCandidatePath(
          ref int state,
          ref int exitState,
          ref int resumeState,
          Exception error,
          ref List<string> paths,
          ref bool isWindows,
          ref string pathVariable,
          ref object lockObject,
          ref IEnumerator<string> entries,
          ref string entry,
          ref string directory,
          ref string candidate)
        {
          // Whitespace is trimmed first and then double quotes. For example, ` "python.exe" `
          // becomes python.exe, while `" a "` becomes ` a ` with its inner spaces kept.
          string trimmed = candidate.Trim().Trim('"');
          candidate = trimmed;
          int missing = File.Exists(candidate) ? 0 : 1;
          // An existing file gives 0 * 9 + 690 = 690, and a missing one gives 1 * 9 + 690 = 699.
          state = missing * 9 + 690;
          return null;
        }

        /// <summary>
        /// Ends runtime selection with exitState 0.
        /// </summary>
        private static void FinishSelection(
          ref int state,
          ref int exitState,
          ref int resumeState,
          ref InitContext context,
          ref object lockObject,
          ref DefaultInterpolatedStringHandler message,
          CodeIDEPythonComponent component)
        {
          // No state is set, so the caller leaves the selection flow with whatever context earlier
          // steps built.
          exitState = 0;
        }

        /// <summary>
        /// Checks whether the current PATH entry is already in the collected list.
        /// </summary>
        private static List<string> CheckDuplicatePath(
          ref int state,
          ref int exitState,
          ref int resumeState,
          Exception error,
          ref List<string> paths,
          ref bool isWindows,
          ref string pathVariable,
          ref object lockObject,
          ref IEnumerator<string> entries,
          ref string entry,
          ref string directory,
          ref string candidate)
        {
          // List.Contains uses ordinal, case-sensitive string equality, so entries that differ
          // only in case count as different.
          int known = paths.Contains(entry) ? 1 : 0;
          // A known entry gives 713, and a new one gives 712.
          state = known + 712;
          return null;
        }

        /// <summary>
        /// Branches on the platform before two strings are compared.
        /// </summary>
        private static bool CheckPlatformForCompare(
          ref int state,
          ref int exitState,
          ref int resumeState,
          Exception error,
          ref StringComparison comparison,
          ref bool result,
          string first,
          string second)
        {
          // Windows gives 1 + 786 = 787, and other platforms give 786. This lets later steps
          // compare the strings differently on each platform.
          int windows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? 1 : 0;
          state = windows + 786;
          return false;
        }

        /// <summary>
        /// Records that the wanted module was found among the scanned imports and leaves the loop.
        /// </summary>
        private static bool MarkFound(
          ref int state,
          ref int exitState,
          ref int resumeState,
          Exception error,
          ref string moduleName,
          ref object lockObject,
          ref HashSet<string> seen,
          ref PythonInterop.ImportScan scan,
          ref IEnumerator<string> names,
          ref string name,
          ref string normalized,
          ref bool found,
          CodeIDEPythonComponent component)
        {
          bool value = true;
          // found is set before the block is left, so the step resumed at 511 can read it from the
          // shared variable.
          found = value;
          exitState = 4;
          resumeState = 511;
          return false;
        }

        /// <summary>
        /// Converts one managed argument to its Python form, in place, in the argument array.
        /// </summary>
        private static void ConvertArgument(
          ref int state,
          ref int exitState,
          ref int resumeState,
          Exception error,
          ref object lockObject,
          ref List<ScriptParam> inputs,
          ref List<ScriptParam> outputs,
          ref object[] arguments,
          ref int argumentCount,
          ref int argumentIndex,
          ref object argumentValue,
          ref Type valueType,
          ref object instance,
          ref MethodInfo method,
          ref object[] methodArguments,
          ref MethodInfo secondMethod,
          ref object secondInstance,
          ref Type secondType,
          ref object thirdInstance,
          ref MethodInfo thirdMethod,
          ref object[] thirdArguments,
          ref Py.GILState gil,
          ref List<PyObject> pythonArguments,
          ref PyDict locals,
          ref int outputCount,
          ref bool hasResult,
          ref PyTuple argumentTuple,
          ref PyObject result,
          ref PyTuple resultTuple,
          ref int resultCount,
          ref int resultIndex,
          ref PyObject resultItem,
          ref PythonException pythonError,
          ref Exception failure,
          CodeIDEPythonComponent component,
          IGH_DataAccess access)
        {
          // argumentIndex must be inside the bounds of arguments. Each call replaces exactly one
          // slot, and the other slots keep their values.
          arguments[argumentIndex] = PythonInterop.ValueConverter.ToPython(argumentValue);
          // State 235 goes on to the next argument or to the call.
          state = 235;
        }

        /// <summary>
        /// Leaves the run block with exitState 3 and does not release the GIL.
        /// </summary>
        private static void LeaveRunBlock(
          ref int state,
          ref int exitState,
          ref int resumeState,
          Exception error,
          ref string code,
          ref string fileName,
          ref Py.GILState gil,
          ref object lockObject,
          ref object globals,
          ref PyModule scope,
          ref RhinoDoc rhinoDoc,
          ref GH_Document ghDocument,
          ref PyObject result,
          ref Exception failure,
          CodeIDEPythonComponent component)
        {
          // Unlike ReleaseGilAfterRun, this path does not dispose gil, so the caller must already
          // have released the GIL or must release it elsewhere.
          exitState = 3;
        }
    }

}
