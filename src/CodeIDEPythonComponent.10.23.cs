/*
 * Holds single steps of several routines in a Grasshopper component that runs Python through
 * Python.NET, covering parameter parsing, solving, reading saved state, runtime setup, preview
 * drawing, path searches and external processes. Each step is a private static method that takes
 * its routine's working variables by reference, plus the owning component where needed. It does a
 * small piece of work and then writes either the number of the following step into next or an exit
 * code into exit, sometimes with a resume number. Two-way branches are arithmetic: a bool becomes
 * 0 or 1, which is scaled and added to a base number. Steps with identical signatures share one
 * routine's variables, so values written by one step, such as gil or an enumerator's position, are
 * read by later ones.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using ScriptParam = GhostWriter.Properties.ScriptParamParser.ParsedScript.ScriptParam;
using ImportScan = GhostWriter.Properties.ImportScanner.ImportScan;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Sends the module check unconditionally on to step 372. The routine's answer comes from
        /// ModuleCheckReturnResult, which returns found; steps that only set next, like this one,
        /// return false.
        /// </summary>
        private static bool ModuleCheckBeginLoop(ref int next, ref int exit, ref int resume, Exception error, ref string moduleName, ref string attributeName, ref HashSet<string> seen, ref Py.GILState gil, ref object pyModule, ref object pyTarget, ref object pyItems, ref object pyResult, ref IEnumerator outerItems, ref object outerItem, ref IEnumerator innerItems, ref object innerItem, ref string itemName, ref IDisposable disposable, ref int index, ref string entry, ref bool found, ref string text, CodeIDEPythonComponent owner)
        {
            next = 372;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Chooses between two paths of the string-collection routine. With includeAll true the
        /// step is 0 * 4 + 724 = 724; with it false the step is 1 * 4 + 724 = 728.
        /// </summary>
        private static List<string> CollectBranchOnFlag(ref int next, ref int exit, ref int resume, Exception error, ref List<string> result, ref bool includeAll, ref string text, ref object state, ref IEnumerator<string> items, ref string item, ref string candidate, ref string value)
        {
            next = (includeAll ? 0 : 1) * 4 + 724;
            List<string> collected = default;
            return collected;
        }

        /// <summary>
        /// Writes the Python result to the component's output index 0, then leaves the current
        /// block with exit code 5 and records 292 as the resume point.
        /// </summary>
        private static void SolveSetOutput(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref List<ScriptParam> declaredParams, ref List<ScriptParam> inputParams, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value, ref Type valueType, ref object typedValue, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getListMethod, ref object listValue, ref Type listType, ref object listInstance, ref MethodInfo genericMethod, ref object[] genericArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool hasResult, ref PyTuple resultTuple, ref PyObject result, ref PyTuple outputs, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception otherError, CodeIDEPythonComponent owner, IGH_DataAccess access)
        {
            // The index is fixed at 0, so on this path only the first output receives result,
            // whatever outputIndex or outputCount hold.
            owner.SetOutputValue(access, 0, result);
            exit = 5;
            resume = 292;
        }

        /// <summary>
        /// Disposing the GILState releases Python's global interpreter lock. Each Py.GIL()
        /// acquisition needs exactly one release, or other threads block on their next Python call.
        /// The step then exits with code 1.
        /// </summary>
        private static void InitReleaseGil(ref int next, ref int exit, ref int resume, Exception error, ref string code, ref string path, ref Py.GILState gil, ref object scope, ref object locals, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref PyObject pyObject, ref Exception failure, CodeIDEPythonComponent owner)
        {
            ((IDisposable)gil).Dispose();
            exit = 1;
        }

        /// <summary>
        /// Waits for the pending task, takes the Python lock, and continues at step 510.
        /// </summary>
        private static bool ReadAwaitAndAcquireGil(ref int next, ref int exit, ref int resume, Exception error, ref object state, ref byte[] data, ref SavedState settings, ref Version version, ref int length, ref Task pendingTask, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref PyObject pyObject, ref Exception failure, CodeIDEPythonComponent owner, GH_IReader reader)
        {
            // GetResult blocks until pendingTask has finished and rethrows the task's own
            // exception rather than an AggregateException. A failed background task therefore
            // surfaces here, before any Python work is attempted.
            TaskAwaiter taskAwaiter = pendingTask.GetAwaiter();
            awaiter = taskAwaiter;
            awaiter.GetResult();
            // The lock is taken only after the task completes. It is stored in gil so that a later
            // step can dispose it, matching the acquisition with a release.
            Py.GILState acquired = Py.GIL();
            gil = acquired;
            next = 510;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Converts one Python list element to targetType and appends it to items, then chooses
        /// between repeating the loop and leaving it.
        /// </summary>
        private static void ConvertListAddItem(ref int next, ref int exit, ref int resume, Exception error, ref List<PyObject> pyItems, ref List<object> converted, ref Type targetType, ref List<object> items, ref List<PyObject>.Enumerator enumerator, ref object item, ref object state, PyObject pyValue, IGH_DataAccess access, int outputIndex)
        {
            // Current is only meaningful after MoveNext has returned true. On entry, the
            // enumerator must already point at an element.
            object managed = enumerator.Current.AsManagedObject(targetType);
            item = managed;
            items.Add(item);
            // If another element exists, the step is 1 * -2 + 318 = 316, which repeats the loop.
            // Once the list is exhausted, the step is 0 * -2 + 318 = 318.
            next = (enumerator.MoveNext() ? 1 : 0) * -2 + 318;
        }

        /// <summary>
        /// In the path search, a non-null files enumerator leads to step 672 and a null one to step
        /// 673.
        /// </summary>
        private static string PathSearchCheckEnumerator(ref int next, ref int exit, ref int resume, Exception error, ref List<string> candidates, ref string fileName, ref string directory, ref object state, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string entry, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> files, ref string file, ref IEnumerator<string> folders, ref string folder, ref string result)
        {
            next = (files is not null ? 0 : 1) * 1 + 672;
            string found = default;
            return found;
        }

        /// <summary>
        /// Prevents duplicate entries in result. If item is already present the step is 1 + 734 =
        /// 735; if it is absent the step is 734.
        /// </summary>
        private static List<string> CollectCheckContains(ref int next, ref int exit, ref int resume, Exception error, ref List<string> result, ref bool includeAll, ref string text, ref object state, ref IEnumerator<string> items, ref string item, ref string candidate, ref string value)
        {
            next = (result.Contains(item) ? 1 : 0) * 1 + 734;
            List<string> collected = default;
            return collected;
        }

        /// <summary>
        /// InitializationTask is read without owner, so it is shared by every instance of the
        /// component. A non-null task leads to step 550 and a null task to step 551.
        /// </summary>
        private static Task InitCheckPendingTask(ref int next, ref int exit, ref int resume, Exception error, ref object state, ref bool started, ref Task task, CodeIDEPythonComponent owner)
        {
            next = (InitializationTask is not null ? 0 : 1) * 1 + 550;
            Task pending = default;
            return pending;
        }

        /// <summary>
        /// Records one regex match as a parameter hint and moves to the next match.
        /// </summary>
        private static List<ScriptParam> ParseParamsStoreMatch(ref int next, ref int exit, ref int resume, Exception error, ref List<ScriptParam> result, ref string code, ref string[] lines, ref object state, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyFunction, ref object pyArgs, ref IEnumerator argEnumerator, ref object arg, ref object annotation, ref string argName, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintDescription, ref IDisposable disposable, ref Dictionary<string, (string, string)> outputHints, ref bool inDocstring, ref string[] docLines, ref int docIndex, ref string docLine, ref Match docMatch, ref int lineIndex, ref int lineCount, ref int startIndex, ref int endIndex, ref object defaultValue, ref string typeName, ref string description, ref bool isList, ref string accessText, ref string paramName, ref List<string> outputNames, ref object pyReturn, ref object pyItems, ref object pyItem, ref object pyName, ref List<string> returnNames, ref object returnValue, ref object returnItem, ref IEnumerator returnEnumerator, ref object returnEntry, ref int outputIndex, ref string outputName, ref bool isOptional, ref string outputDescription, CodeIDEPythonComponent owner)
        {
            // matchEnumerator is non-generic, so Current is an object and must be cast back to
            // Match.
            Match match = (Match)matchEnumerator.Current;
            // Group 1 holds the parameter name, group 2 the type text and group 3 the description.
            // All three are read by position, so the pattern must keep this group order.
            string name = match.Groups[1].Value;
            hintName = name;
            string type = match.Groups[2].Value;
            hintType = type;
            string text = match.Groups[3].Value;
            hintDescription = text;
            // This uses indexer assignment rather than Add. A name hinted twice keeps its last
            // match instead of throwing.
            hints[hintName] = (hintType, hintDescription);
            // If another match exists, the step is 1 * -2 + 75 = 73. When the matches are
            // exhausted, the step is 75.
            next = (matchEnumerator.MoveNext() ? 1 : 0) * -2 + 75;
            List<ScriptParam> parsed = default;
            return parsed;
        }

        /// <summary>
        /// Advances the hint matches without recording the current one. It makes the same choice
        /// between 73 and 75 as ParseParamsStoreMatch.
        /// </summary>
        private static List<ScriptParam> ParseParamsNextMatch(ref int next, ref int exit, ref int resume, Exception error, ref List<ScriptParam> result, ref string code, ref string[] lines, ref object state, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyFunction, ref object pyArgs, ref IEnumerator argEnumerator, ref object arg, ref object annotation, ref string argName, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintDescription, ref IDisposable disposable, ref Dictionary<string, (string, string)> outputHints, ref bool inDocstring, ref string[] docLines, ref int docIndex, ref string docLine, ref Match docMatch, ref int lineIndex, ref int lineCount, ref int startIndex, ref int endIndex, ref object defaultValue, ref string typeName, ref string description, ref bool isList, ref string accessText, ref string paramName, ref List<string> outputNames, ref object pyReturn, ref object pyItems, ref object pyItem, ref object pyName, ref List<string> returnNames, ref object returnValue, ref object returnItem, ref IEnumerator returnEnumerator, ref object returnEntry, ref int outputIndex, ref string outputName, ref bool isOptional, ref string outputDescription, CodeIDEPythonComponent owner)
        {
            next = (matchEnumerator.MoveNext() ? 1 : 0) * -2 + 75;
            List<ScriptParam> parsed = default;
            return parsed;
        }

        /// <summary>
        /// Delegates wire preview drawing to the script function stored in PreviewWiresFunction. It
        /// returns that call's bool and exits with code 0.
        /// </summary>
        private static bool DrawPreviewStep(ref int next, ref int exit, ref int resume, CodeIDEPythonComponent owner, IGH_PreviewArgs args)
        {
            bool handled = owner.InvokePreviewFunction(owner.PreviewWiresFunction, args);
            exit = 0;
            return handled;
        }

        /// <summary>
        /// Applies runtime path settings for the current platform, then branches on pyRuntimeInfo.
        /// </summary>
        private static void InitRuntimeConfigure(ref int next, ref int exit, ref int resume, ref RuntimeSetup setup, ref object state, CodeIDEPythonComponent owner)
        {
            // The Windows check is passed in as a bool, so path handling can differ between
            // Windows and other systems.
            ConfigureRuntimePaths(pyRuntimeInfo, RuntimeInformation.IsOSPlatform(OSPlatform.Windows));
            // pyRuntimeInfo is tested after the call. Null leads to step 563 and non-null to step
            // 564.
            next = (pyRuntimeInfo is null ? 0 : 1) * 1 + 563;
        }

        /// <summary>
        /// ScriptParams mixes inputs and outputs, and the IsOutput flag sorts them. An output leads
        /// to step 1 * 9 + 251 = 260 and an input to step 251. paramIndex must be a valid index
        /// into ScriptParams.
        /// </summary>
        private static void SolveCheckIsOutput(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref List<ScriptParam> declaredParams, ref List<ScriptParam> inputParams, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value, ref Type valueType, ref object typedValue, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getListMethod, ref object listValue, ref Type listType, ref object listInstance, ref MethodInfo genericMethod, ref object[] genericArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool hasResult, ref PyTuple resultTuple, ref PyObject result, ref PyTuple outputs, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception otherError, CodeIDEPythonComponent owner, IGH_DataAccess access)
        {
            next = (owner.ScriptParams[paramIndex].IsOutput ? 1 : 0) * 9 + 251;
        }

        /// <summary>
        /// Leaves the block with exit code 1 and resume 327 without touching process.
        /// ProcessKillAndLeave leaves the same way after stopping it.
        /// </summary>
        private static void ProcessLeaveBlock(ref int next, ref int exit, ref int resume, Exception error, Process process)
        {
            exit = 1;
            resume = 327;
        }

        /// <summary>
        /// Reads the output name at outputIndex, then branches on whether any docstring output
        /// hints were found.
        /// </summary>
        private static List<ScriptParam> ParseParamsReadOutputName(ref int next, ref int exit, ref int resume, Exception error, ref List<ScriptParam> result, ref string code, ref string[] lines, ref object state, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyFunction, ref object pyArgs, ref IEnumerator argEnumerator, ref object arg, ref object annotation, ref string argName, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintDescription, ref IDisposable disposable, ref Dictionary<string, (string, string)> outputHints, ref bool inDocstring, ref string[] docLines, ref int docIndex, ref string docLine, ref Match docMatch, ref int lineIndex, ref int lineCount, ref int startIndex, ref int endIndex, ref object defaultValue, ref string typeName, ref string description, ref bool isList, ref string accessText, ref string paramName, ref List<string> outputNames, ref object pyReturn, ref object pyItems, ref object pyItem, ref object pyName, ref List<string> returnNames, ref object returnValue, ref object returnItem, ref IEnumerator returnEnumerator, ref object returnEntry, ref int outputIndex, ref string outputName, ref bool isOptional, ref string outputDescription, CodeIDEPythonComponent owner)
        {
            string name = outputNames[outputIndex];
            outputName = name;
            // With hints present, (1 - 1) * -1 * 2 + 185 = 185. With no hints, (0 - 1) * -1 * 2 +
            // 185 = 187.
            next = ((outputHints.Count > 0 ? 1 : 0) + -1) * -1 * 2 + 185;
            List<ScriptParam> parsed = default;
            return parsed;
        }

        /// <summary>
        /// Collects a child process's error text, allowing at most a minute before stopping the
        /// process.
        /// </summary>
        private static string RunProcessReadOutput(ref int next, ref int exit, ref int resume, ref object state, ref string arguments, ref Process startedProcess, ref Process process, ref Task<string> outputTask, ref Task<string> errorTask, ref string errorText, ref string outputText, CodeIDEPythonComponent owner)
        {
            // Both streams are drained asynchronously before waiting. If one pipe were read only
            // after exit, a child that fills the other pipe's buffer could block forever while
            // this thread waits for it.
            Task<string> outputRead = process.StandardOutput.ReadToEndAsync();
            outputTask = outputRead;
            Task<string> errorRead = process.StandardError.ReadToEndAsync();
            errorTask = errorRead;
            // The timeout is 60000 ms, which is 60 seconds. WaitForExit returns false if the
            // process is still running after that.
            bool exited = process.WaitForExit(60000);
            if (!exited)
            {
                // A process that timed out is stopped before the reads below are awaited.
                KillProcess(process);
            }

            // Result blocks until the stream ends. At this step the standard output text is
            // discarded and only the error text is kept.
            _ = outputTask.Result;
            string errors = errorTask.Result;
            errorText = errors;
            // A normal exit leads to step 1 + 397 = 398 and a timeout to step 397.
            next = (exited ? 1 : 0) * 1 + 397;
            string result = default;
            return result;
        }

        /// <summary>
        /// Saves the clipping box produced by the script and sets hasBox. hasBox tells later
        /// readers whether clippingBox holds a real value or its default. The step then leaves with
        /// exit code 5 and resume 439.
        /// </summary>
        private static bool ClippingBoxStore(ref int next, ref int exit, ref int resume, Exception error, ref PyObject pyFunction, ref Py.GILState gil, ref PyObject pyResult, ref object state, ref BoundingBox box, ref object pyBox, ref bool hasBox, ref BoundingBox clippingBox, CodeIDEPythonComponent owner)
        {
            clippingBox = box;
            bool stored = true;
            hasBox = stored;
            exit = 5;
            resume = 439;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Sends the version query unconditionally on to step 693.
        /// </summary>
        private static string VersionQueryStep(ref int next, ref int exit, ref int resume, Exception error, ref Process process, ref object state, ref Regex pattern, ref IEnumerator matches, ref string output, ref string errorText, ref string line, ref string key, ref string value, ref string result, ref IDisposable disposable)
        {
            next = 693;
            string found = default;
            return found;
        }

        /// <summary>
        /// PythonEngine.PythonHome only takes effect if it is set before the engine is initialized,
        /// so this step must run before initialization.
        /// </summary>
        private static void InitRuntimeSetHome(ref int next, ref int exit, ref int resume, ref RuntimeSetup setup, ref object state, CodeIDEPythonComponent owner)
        {
            PythonEngine.PythonHome = pyRuntimeInfo.PythonHome;
            // An empty or null SysPath leads to step 574, which skips the extra search paths. Any
            // other value leads to step 573.
            next = (string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) * 1 + 573;
        }

        /// <summary>
        /// Appends value and returns the same list instance, not a copy, then exits with code 0.
        /// This step performs no duplicate check itself.
        /// </summary>
        private static List<string> CollectAddAndReturn(ref int next, ref int exit, ref int resume, Exception error, ref List<string> result, ref bool includeAll, ref string text, ref object state, ref IEnumerator<string> items, ref string item, ref string candidate, ref string value)
        {
            result.Add(value);
            List<string> collected = result;
            exit = 0;
            return collected;
        }

        /// <summary>
        /// If another imported name exists, the step is 1 * -4 + 528 = 524. When the names are
        /// exhausted, the step is 528.
        /// </summary>
        private static bool ImportScanAdvance(ref int next, ref int exit, ref int resume, Exception error, ref string code, ref object state, ref HashSet<string> imports, ref ImportScan scan, ref IEnumerator<string> names, ref string name, ref string module, ref bool found, CodeIDEPythonComponent owner)
        {
            next = (names.MoveNext() ? 1 : 0) * -4 + 528;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Stops the process with Process.Kill, then leaves with exit code 1 and resume 327, like
        /// ProcessLeaveBlock.
        /// </summary>
        private static void ProcessKillAndLeave(ref int next, ref int exit, ref int resume, Exception error, Process process)
        {
            process.Kill();
            exit = 1;
            resume = 327;
        }

        /// <summary>
        /// If another outer item exists, the step is 1 * -27 + 373 = 346. When the outer items are
        /// exhausted, the step is 373.
        /// </summary>
        private static bool ModuleCheckAdvance(ref int next, ref int exit, ref int resume, Exception error, ref string moduleName, ref string attributeName, ref HashSet<string> seen, ref Py.GILState gil, ref object pyModule, ref object pyTarget, ref object pyItems, ref object pyResult, ref IEnumerator outerItems, ref object outerItem, ref IEnumerator innerItems, ref object innerItem, ref string itemName, ref IDisposable disposable, ref int index, ref string entry, ref bool found, ref string text, CodeIDEPythonComponent owner)
        {
            next = (outerItems.MoveNext() ? 1 : 0) * -27 + 373;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Reports a version string that could not be parsed by returning false with exit code 0.
        /// version is left as it was.
        /// </summary>
        private static bool VersionParseFail(ref int next, ref int exit, ref int resume, ref object state, ref Match match, ref Version version, string text)
        {
            bool parsed = false;
            exit = 0;
            return parsed;
        }

        /// <summary>
        /// Detects whether the script text changed since the last recorded hash.
        /// </summary>
        private static void ScriptHashCompare(ref int next, ref int exit, ref int resume, ref string code, ref bool changed, ref string hash, CodeIDEPythonComponent owner)
        {
            // The fresh hash is kept in hash so a later step can store it as the new
            // LastScriptHash. This step does not update LastScriptHash itself.
            string currentHash = owner.ComputeScriptHash();
            hash = currentHash;
            // The comparison is ordinal, so any difference in any character counts as a change.
            // Equal hashes lead to step 420 and differing hashes to step 421.
            next = (string.Equals(hash, owner.LastScriptHash, StringComparison.Ordinal) ? 0 : 1) * 1 + 420;
        }

        /// <summary>
        /// Blocks on the runtime setup task and rethrows its own exception if it failed. It then
        /// branches: a null pyRuntimeInfo leads to step 231, and a non-null one to step 232.
        /// </summary>
        private static void InitAwaitAndCheckRuntime(ref int next, ref int exit, ref int resume, Exception error, ref Task task, ref object state, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception failure, ref Exception inner, ref string message, CodeIDEPythonComponent owner)
        {
            TaskAwaiter taskAwaiter = task.GetAwaiter();
            awaiter = taskAwaiter;
            awaiter.GetResult();
            next = (pyRuntimeInfo is null ? 0 : 1) * 1 + 231;
        }

        /// <summary>
        /// On this path callers receive null rather than an empty dictionary, so they must check
        /// for null before reading options.
        /// </summary>
        private static Dictionary<string, object> OptionsReturnNull(ref int next, ref int exit, ref int resume, ref Dictionary<string, object> options, ref object state)
        {
            exit = 0;
            return null;
        }

        /// <summary>
        /// A known runtime leads to step 385. A null pyRuntimeInfo leads to step 386.
        /// </summary>
        private static string RunProcessCheckRuntime(ref int next, ref int exit, ref int resume, ref object state, ref string arguments, ref Process startedProcess, ref Process process, ref Task<string> outputTask, ref Task<string> errorTask, ref string errorText, ref string outputText, CodeIDEPythonComponent owner)
        {
            next = (pyRuntimeInfo is not null ? 0 : 1) * 1 + 385;
            string result = default;
            return result;
        }

        /// <summary>
        /// Climbs one directory level per pass, for example from C:\a\b to C:\a.
        /// </summary>
        private static string PathSearchParentDirectory(ref int next, ref int exit, ref int resume, Exception error, ref List<string> candidates, ref string fileName, ref string directory, ref object state, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string entry, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> files, ref string file, ref IEnumerator<string> folders, ref string folder, ref string result)
        {
            // Path.GetDirectoryName returns null at a root such as C:\. That null is what ends the
            // climb.
            string parent = Path.GetDirectoryName(directory);
            directory = parent;
            // An empty or null directory leads to step 648, ending the search upward. Any other
            // value leads to step 647, which continues from the parent.
            next = (string.IsNullOrEmpty(directory) ? 1 : 0) * 1 + 647;
            string found = default;
            return found;
        }

        /// <summary>
        /// Returns the collected list unchanged and exits with code 0.
        /// </summary>
        private static List<string> CollectReturn(ref int next, ref int exit, ref int resume, Exception error, ref List<string> result, ref bool includeAll, ref string text, ref object state, ref IEnumerator<string> items, ref string item, ref string candidate, ref string value)
        {
            List<string> collected = result;
            exit = 0;
            return collected;
        }

        /// <summary>
        /// Python.NET needs the GIL for ToPython, so this step must run while gil is held.
        /// </summary>
        private static bool PreviewConvertArgs(ref int next, ref int exit, ref int resume, Exception error, ref Py.GILState gil, ref PyObject pyArgs, ref PyObject pyResult, ref bool handled, CodeIDEPythonComponent owner, PyObject function, IGH_PreviewArgs args)
        {
            // Wraps the Grasshopper preview arguments as a Python object so the script's preview
            // function can receive them. The routine then continues at step 448.
            PyObject converted = args.ToPython();
            pyArgs = converted;
            next = 448;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Returns the folder reported by GetScriptFolderPath and exits with code 0.
        /// </summary>
        private static string ReturnScriptFolderPath(ref int next, ref int exit, ref int resume, ref object state, CodeIDEPythonComponent owner)
        {
            string folder = owner.GetScriptFolderPath();
            exit = 0;
            return folder;
        }

        /// <summary>
        /// Copies one parsed script parameter onto the component's matching input. paramIndex
        /// indexes ScriptParams, which also holds outputs, while inputIndex counts inputs only, so
        /// the two indices can differ. The routine then continues at step 211.
        /// </summary>
        private static void CopyInputParamInfo(ref int next, ref int exit, ref int resume, ref List<ScriptParam> declaredParams, ref List<ScriptParam> inputParams, ref int inputIndex, ref int paramIndex, ref Type inputType, ref IGH_Param newInput, ref IGH_Param oldInput, ref int outputIndex, ref int outputParamIndex, ref Type outputType, ref IGH_Param newOutput, ref IGH_Param oldOutput, ref object state, CodeIDEPythonComponent owner)
        {
            owner.Params.Input[inputIndex].Name = owner.ScriptParams[paramIndex].Name;
            // NickName is set from the same Name, so the label on the canvas matches the name used
            // in the script.
            owner.Params.Input[inputIndex].NickName = owner.ScriptParams[paramIndex].Name;
            owner.Params.Input[inputIndex].Description = owner.ScriptParams[paramIndex].Description;
            owner.Params.Input[inputIndex].Access = owner.ScriptParams[paramIndex].Access;
            owner.Params.Input[inputIndex].Optional = owner.ScriptParams[paramIndex].IsOptional;
            next = 211;
        }

        /// <summary>
        /// Ends the module check with exit code 0, returning whatever found holds at this point.
        /// </summary>
        private static bool ModuleCheckReturnResult(ref int next, ref int exit, ref int resume, Exception error, ref string moduleName, ref string attributeName, ref HashSet<string> seen, ref Py.GILState gil, ref object pyModule, ref object pyTarget, ref object pyItems, ref object pyResult, ref IEnumerator outerItems, ref object outerItem, ref IEnumerator innerItems, ref object innerItem, ref string itemName, ref IDisposable disposable, ref int index, ref string entry, ref bool found, ref string text, CodeIDEPythonComponent owner)
        {
            bool result = found;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Clipboard.SetText requires an STA thread and rejects a null or empty string, so
        /// ScriptCode must contain text when this runs. The step exits with code 0.
        /// </summary>
        private static void CopyScriptToClipboard(ref int next, ref int exit, ref int resume, CodeIDEPythonComponent owner)
        {
            Clipboard.SetText(owner.ScriptCode);
            exit = 0;
        }

        /// <summary>
        /// Leaves the native path lookup block with exit code 3 and resume 622, returning no path
        /// from this step.
        /// </summary>
        private static string NativePathLeaveBlock(ref int next, ref int exit, ref int resume, Exception error, ref uint bufferSize, ref uint length, ref nint handle, ref string path, ref string shortPath, ref object state, ref string result)
        {
            exit = 3;
            resume = 622;
            string found = default;
            return found;
        }

        /// <summary>
        /// An embedded runtime leads to step 578 and a non-embedded one to step 579.
        /// </summary>
        private static void InitRuntimeCheckEmbedded(ref int next, ref int exit, ref int resume, ref RuntimeSetup setup, ref object state, CodeIDEPythonComponent owner)
        {
            next = (pyRuntimeInfo.IsEmbedded ? 0 : 1) * 1 + 578;
        }

        /// <summary>
        /// Loads the environment before the component's own document handling runs.
        /// SharedEnvironment is static, so each instance added to a document reloads it, and the
        /// last load wins.
        /// </summary>
        private static void AddedToDocumentStep(ref int next, ref int exit, ref int resume, CodeIDEPythonComponent owner, GH_Document document)
        {
            SharedEnvironment = owner.LoadEnvironment();
            owner.AddedToDocument(document);
            exit = 0;
        }

        private static void SolveCheckHasParams(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref List<ScriptParam> declaredParams, ref List<ScriptParam> inputParams, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value, ref Type valueType, ref object typedValue, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getListMethod, ref object listValue, ref Type listType, ref object listInstance, ref MethodInfo genericMethod, ref object[] genericArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool hasResult, ref PyTuple resultTuple, ref PyObject result, ref PyTuple outputs, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception otherError, CodeIDEPythonComponent owner, IGH_DataAccess access)
        {
            // With inputs, (1 - 1) * -1 + 287 = 287. With an empty inputParams, (0 - 1) * -1 + 287
            // = 288.
            next = ((inputParams.Count > 0 ? 1 : 0) + -1) * -1 * 1 + 287;
        }

        /// <summary>
        /// Reads pyTarget[attributeName] through the cached dynamic get-item call site and keeps
        /// the value in pyResult.
        /// </summary>
        private static bool ModuleCheckInvokeSite(ref int next, ref int exit, ref int resume, Exception error, ref string moduleName, ref string attributeName, ref HashSet<string> seen, ref Py.GILState gil, ref object pyModule, ref object pyTarget, ref object pyItems, ref object pyResult, ref IEnumerator outerItems, ref object outerItem, ref IEnumerator innerItems, ref object innerItem, ref string itemName, ref IDisposable disposable, ref int index, ref string entry, ref bool found, ref string text, CodeIDEPythonComponent owner)
        {
            object value = CallSites.GetItemSite.Target.Invoke(CallSites.GetItemSite, pyTarget, attributeName);
            pyResult = value;
            // A ConvertSite that is already built leads to step 344. A null one leads to step 343,
            // where it is created before use.
            next = (CallSites.ConvertSite is null ? 0 : 1) * 1 + 343;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Leaves the state-reading block with exit code 6 and resume 518.
        /// </summary>
        private static bool ReadLeaveBlock(ref int next, ref int exit, ref int resume, Exception error, ref object state, ref byte[] data, ref SavedState settings, ref Version version, ref int length, ref Task pendingTask, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref PyObject pyObject, ref Exception failure, CodeIDEPythonComponent owner, GH_IReader reader)
        {
            exit = 6;
            resume = 518;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Disposes the list enumerator once conversion is finished, then exits with code 4.
        /// </summary>
        private static void ConvertListDispose(ref int next, ref int exit, ref int resume, Exception error, ref List<PyObject> pyItems, ref List<object> converted, ref Type targetType, ref List<object> items, ref List<PyObject>.Enumerator enumerator, ref object item, ref object state, PyObject pyValue, IGH_DataAccess access, int outputIndex)
        {
            enumerator.Dispose();
            exit = 4;
        }

        /// <summary>
        /// Releases the Python lock held during solving. The release must happen once, whether
        /// solving succeeded or failed. The step then exits with code 3.
        /// </summary>
        private static void SolveReleaseGil(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref List<ScriptParam> declaredParams, ref List<ScriptParam> inputParams, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value, ref Type valueType, ref object typedValue, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getListMethod, ref object listValue, ref Type listType, ref object listInstance, ref MethodInfo genericMethod, ref object[] genericArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool hasResult, ref PyTuple resultTuple, ref PyObject result, ref PyTuple outputs, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception otherError, CodeIDEPythonComponent owner, IGH_DataAccess access)
        {
            ((IDisposable)gil).Dispose();
            exit = 3;
        }
    }
}
