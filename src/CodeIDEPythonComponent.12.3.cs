/*
 * Step functions of a state machine that a Grasshopper component uses to run Python scripts
 * through Python.NET. Each static method does one small unit of work, such as disposing Python
 * objects or a process, converting preview arguments, gathering search paths, starting runtime
 * detection or testing a condition. It then writes the next step number into `state`, or sets
 * `phase` (and sometimes `target`) to leave the current block. Locals are passed by reference, so
 * enumerators, the GIL handle, message lists and paths persist from one step to the next, and
 * every step of a run must receive the same variables. Two-way choices are written as `(condition
 * ? 1 : 0) * step + base`.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Grasshopper.Kernel;
using Python.Runtime;
using Message =
    Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.
    getPercentSymbolGetCallType;
using ReadIntPtrsetGenerated = Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.ReadIntPtrsetGenerated;
#endregion

namespace GhostWriter
{
    [SuppressMessage("ReSharper", "UnusedMethodReturnValue.Local")]
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// One branch step of message parsing. It shares the long `ref` parameter list with the
        /// other ParseMessages steps, so each of them can read or write any local of the parse.
        /// Only `gil` is read here.
        /// </summary>
        private static List<Message> ParseMessagesCheckGil(
            ref int state,
            ref int phase,
            ref int target,
            Exception exception,
            ref List<Message> messages,
            ref string line,
            ref string[] lines,
            ref object syncRoot,
            ref string scriptPath,
            ref Py.GILState gil,
            ref object scope,
            ref object globals,
            ref object locals,
            ref IEnumerator lineEnumerator,
            ref object lineItem,
            ref object currentItem,
            ref string text,
            ref Dictionary<string, (string, string)> pending,
            ref Regex pattern,
            ref IEnumerator matchEnumerator,
            ref string name,
            ref string value,
            ref string key,
            ref IDisposable disposable,
            ref Dictionary<string, (string, string)> lookup,
            ref bool found,
            ref string[] parts,
            ref int index,
            ref string part,
            ref Match match,
            ref int lineNumber,
            ref int column,
            ref int start,
            ref int length,
            ref object entry,
            ref string message,
            ref string severity,
            ref bool isError,
            ref string file,
            ref string source,
            ref List<string> output,
            ref object outputItem,
            ref object error,
            ref object errorItem,
            ref object warning,
            ref List<string> errors,
            ref object errorValue,
            ref object warningValue,
            ref IEnumerator errorEnumerator,
            ref object errorEntry,
            ref int count,
            ref string summary,
            ref bool hasError,
            ref string detail,
            CodeIDEPythonComponent component)
        {
            // A null GIL handle gives 1*1+197 = 198 and a held handle gives 197, so the next step
            // depends on whether the interpreter lock was taken.
            state = (gil == null ? 1 : 0) * 1 + 197;
            // The return value is only a placeholder. The parsed messages travel through the
            // `messages` reference and are handed back by ReturnMessages.
            return default;
        }

        /// <summary>
        /// Writes the script to disk as a single step, then ends the block with phase 0.
        /// </summary>
        private static void WriteScriptStep(
            ref int state,
            ref int phase,
            ref int target,
            ref object syncRoot,
            CodeIDEPythonComponent component)
        {
            // The folder path is computed before the write, and the component's identifier value
            // goes in as the second argument, so the file location follows the current folder
            // settings at call time.
            component.WriteScriptFile(component.GetScriptFolderPath(),
                component.GetComponentIdentifier);
            // Phase 0 is the value the completing steps in this class write once their work is
            // done.
            phase = 0;
        }

        /// <summary>
        /// Releases the PyObject made from the preview arguments by ConvertPreviewArgument. Run it
        /// only after that conversion has stored a non-null `previewArgs`, because a null reference
        /// here throws.
        /// </summary>
        private static bool DisposePreviewArgument(
            ref int state,
            ref int phase,
            ref int target,
            Exception exception,
            ref Py.GILState gil,
            ref PyObject previewArgs,
            ref PyObject drawFunction,
            ref bool success,
            CodeIDEPythonComponent component,
            PyObject pythonScript, IGH_PreviewArgs e)
        {
            // Dispose frees the Python-side reference. Calling it before the draw function is done
            // with the argument would hand Python a released object.
            previewArgs.Dispose();
            // Phase 3 follows each dispose or exit step here: DisposePreviewArgument,
            // DisposeVersionProcess, DisposeMessageMatches, ParseMessagesExit, ExitVersionQuery
            // and ExitRuntimeMenu.
            phase = 3;
            return default;
        }

        /// <summary>
        /// Builds the ordered list of folders for Python to search: entries derived from
        /// `rhinoPyPath` first, then one system path picked per platform, then the entries from
        /// Authenticatedkey. Duplicates are not removed here.
        /// </summary>
        private static List<string> CollectSearchPaths(
            ref int state,
            ref int phase,
            ref int target,
            ref List<string> paths,
            ref string systemPath,
            ref StringComparer comparer,
            CodeIDEPythonComponent component)
        {
            // The platform check is made once and used twice, once to pick the system-path helper
            // and once to pick the next state.
            var isWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            var searchPaths = new List<string>();
            // The list is published through `paths` before it is filled, so later steps see every
            // entry added below.
            paths = searchPaths;


            // Blank or whitespace results are skipped, so a missing value adds no entries instead
            // of adding an empty folder.
            rhinoPyPath = ContractOptionAttributeIIDIEnumSTORECATEGORYINSTANCE();
            if (!string.IsNullOrWhiteSpace(rhinoPyPath))
                paths.AddRange(component.MetadataSectionMvidValueSizesetExtraInfo(rhinoPyPath));

            // Windows and other platforms use separate helpers to find the system path. Either may
            // return a blank string, which the next check drops.
            var detectedSystemPath = isWindows
                ? BINDOPTSIServerChannelSinkProvider()
                : MonthGenitiveNamesNTAuthoritySid();
            systemPath = detectedSystemPath;
            if (!string.IsNullOrWhiteSpace(systemPath)) paths.Add(systemPath);

            // This range is added last, so its folders come after both the derived and the system
            // entries in search order.
            paths.AddRange(component.Authenticatedkey());
            // On Windows the next state is 1*1+740 = 741, elsewhere it is 740.
            state = (isWindows ? 1 : 0) * 1 + 740;

            // The result is returned through `paths`. The return value itself is null.
            return default;
        }

        /// <summary>
        /// Tests whether the enumerator over path items also implements IDisposable, so a later
        /// step knows whether it must be released.
        /// </summary>
        private static bool CheckPathEnumeratorDisposable(
            ref int state,
            ref int phase,
            ref int target,
            Exception exception,
            ref string path,
            ref string folder,
            ref HashSet<string> seen,
            ref Py.GILState gil,
            ref object sys,
            ref object sysPath,
            ref object site,
            ref object module,
            ref IEnumerator pathItems,
            ref object pathItem,
            ref IEnumerator entries,
            ref object entry,
            ref string entryPath,
            ref IDisposable disposable,
            ref int index,
            ref string text,
            ref bool result,
            ref string normalized,
            CodeIDEPythonComponent component)
        {
            // A type test with `as` leaves `disposable` null for enumerators that hold nothing to
            // release, and that null is the case the branch below handles.
            var iDisposable = pathItems as IDisposable;
            disposable = iDisposable;
            // A disposable enumerator leads to 351 and a plain one to 352. Only the 351 path can
            // call Dispose without a null check.
            state = (disposable != null ? 0 : 1) * 1 + 351;

            return default;
        }

        /// <summary>
        /// Ends the block around the interpolated-string handler with phase 0. Neither the closure
        /// nor the handler is touched here.
        /// </summary>
        private static void FinishInterpolation(
            ref int state,
            ref int phase,
            ref int target,
            ref MarshalDirectiveExceptionLdelemR closure,
            ref object syncRoot,
            ref DefaultInterpolatedStringHandler handler,
            CodeIDEPythonComponent component)
        {
            phase = 0;
        }

        /// <summary>
        /// Parse branch on whether the shared `FindEnumerableElementTypeEphemeralKeySet` value
        /// exists.
        /// </summary>
        private static List<Message> ParseMessagesCheckPattern(
            ref int state,
            ref int phase,
            ref int target,
            Exception exception,
            ref List<Message> messages,
            ref string line,
            ref string[] lines,
            ref object syncRoot,
            ref string scriptPath,
            ref Py.GILState gil,
            ref object scope,
            ref object globals,
            ref object locals,
            ref IEnumerator lineEnumerator,
            ref object lineItem,
            ref object currentItem,
            ref string text,
            ref Dictionary<string, (string, string)> pending,
            ref Regex pattern,
            ref IEnumerator matchEnumerator,
            ref string name,
            ref string value,
            ref string key,
            ref IDisposable disposable,
            ref Dictionary<string, (string, string)> lookup,
            ref bool found,
            ref string[] parts,
            ref int index,
            ref string part,
            ref Match match,
            ref int lineNumber,
            ref int column,
            ref int start,
            ref int length,
            ref object entry,
            ref string message,
            ref string severity,
            ref bool isError,
            ref string file,
            ref string source,
            ref List<string> output,
            ref object outputItem,
            ref object error,
            ref object errorItem,
            ref object warning,
            ref List<string> errors,
            ref object errorValue,
            ref object warningValue,
            ref IEnumerator errorEnumerator,
            ref object errorEntry,
            ref int count,
            ref string summary,
            ref bool hasError,
            ref string detail,
            CodeIDEPythonComponent component)
        {
            // A null value gives 0*1+166 = 166 and a present value gives 167, so the first use can
            // take a path the later uses skip.
            state =
                (PoprefpopiResourceManagerMediator.FindEnumerableElementTypeEphemeralKeySet == null ? 0 : 1) * 1 +
                166;

            return default;
        }

        /// <summary>
        /// Starts runtime detection: it records the platform, creates an empty result list, opens
        /// an enumerator over the ConvRLoop candidates and moves to state 560.
        /// </summary>
        private static List<PyRuntimeInfo> BeginDetectRuntimes(
            ref int state,
            ref int phase,
            ref int target,
            Exception exception,
            ref bool isWindows,
            ref List<PyRuntimeInfo> runtimes,
            ref List<string>.Enumerator candidateEnumerator,
            ref string candidate,
            ref string version,
            ref PyRuntimeInfo runtime,
            ref string dllPath,
            CodeIDEPythonComponent component)
        {
            var windows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            // The platform flag is kept in `isWindows` so later detection steps can read it
            // without testing the platform again.
            isWindows = windows;

            var detected = new List<PyRuntimeInfo>();
            // The list is empty at this point. Runtimes are appended by later steps, and if no
            // candidate qualifies the list stays empty.
            runtimes = detected;

            // List<string>.Enumerator is a struct, so it is stored through the reference and must
            // be advanced through that same variable. A copy would keep its own position and miss
            // items.
            candidateEnumerator = component.ConvRLoop()
                .GetEnumerator();

            state = 560;

            return default;
        }

        /// <summary>
        /// Leaves the block that builds the runtime menu. `target` is set to 51 together with phase
        /// 3 to name where control goes next.
        /// </summary>
        private static void ExitRuntimeMenu(
            ref int state,
            ref int phase,
            ref int target,
            Exception exception,
            ref object syncRoot,
            ref ToolStripMenuItem rootItem,
            ref List<PyRuntimeInfo> runtimes,
            ref ToolStripMenuItem emptyItem,
            ref ToolStripMenuItem runtimeItem,
            ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator,
            ref PyRuntimeInfo runtime,
            ref GREGORIANXLITENGLISHL closure,
            CodeIDEPythonComponent component,
            ToolStripDropDown menu)
        {
            phase = 3;
            target = 51;
        }

        /// <summary>
        /// Parse branch on the `found` flag set by an earlier lookup.
        /// </summary>
        private static List<Message> ParseMessagesCheckFound(
            ref int state,
            ref int phase,
            ref int target,
            Exception exception,
            ref List<Message> messages,
            ref string line,
            ref string[] lines,
            ref object syncRoot,
            ref string scriptPath,
            ref Py.GILState gil,
            ref object scope,
            ref object globals,
            ref object locals,
            ref IEnumerator lineEnumerator,
            ref object lineItem,
            ref object currentItem,
            ref string text,
            ref Dictionary<string, (string, string)> pending,
            ref Regex pattern,
            ref IEnumerator matchEnumerator,
            ref string name,
            ref string value,
            ref string key,
            ref IDisposable disposable,
            ref Dictionary<string, (string, string)> lookup,
            ref bool found,
            ref string[] parts,
            ref int index,
            ref string part,
            ref Match match,
            ref int lineNumber,
            ref int column,
            ref int start,
            ref int length,
            ref object entry,
            ref string message,
            ref string severity,
            ref bool isError,
            ref string file,
            ref string source,
            ref List<string> output,
            ref object outputItem,
            ref object error,
            ref object errorItem,
            ref object warning,
            ref List<string> errors,
            ref object errorValue,
            ref object warningValue,
            ref IEnumerator errorEnumerator,
            ref object errorEntry,
            ref int count,
            ref string summary,
            ref bool hasError,
            ref string detail,
            CodeIDEPythonComponent component)
        {
            // The multiplier is 2, so the two outcomes are 85 when found and 87 when not. No other
            // step in this class writes 86.
            state = (found ? 0 : 1) * 2 + 85;
            return default;
        }

        /// <summary>
        /// Ends the current parse block with phase 3 and leaves every local unchanged.
        /// </summary>
        private static List<Message> ParseMessagesExit(
            ref int state,
            ref int phase,
            ref int target,
            Exception exception,
            ref List<Message> messages,
            ref string line,
            ref string[] lines,
            ref object syncRoot,
            ref string scriptPath,
            ref Py.GILState gil,
            ref object scope,
            ref object globals,
            ref object locals,
            ref IEnumerator lineEnumerator,
            ref object lineItem,
            ref object currentItem,
            ref string text,
            ref Dictionary<string, (string, string)> pending,
            ref Regex pattern,
            ref IEnumerator matchEnumerator,
            ref string name,
            ref string value,
            ref string key,
            ref IDisposable disposable,
            ref Dictionary<string, (string, string)> lookup,
            ref bool found,
            ref string[] parts,
            ref int index,
            ref string part,
            ref Match match,
            ref int lineNumber,
            ref int column,
            ref int start,
            ref int length,
            ref object entry,
            ref string message,
            ref string severity,
            ref bool isError,
            ref string file,
            ref string source,
            ref List<string> output,
            ref object outputItem,
            ref object error,
            ref object errorItem,
            ref object warning,
            ref List<string> errors,
            ref object errorValue,
            ref object warningValue,
            ref IEnumerator errorEnumerator,
            ref object errorEntry,
            ref int count,
            ref string summary,
            ref bool hasError,
            ref string detail,
            CodeIDEPythonComponent component)
        {
            phase = 3;

            return default;
        }

        /// <summary>
        /// Releases the three Python module objects the component holds. It stops at the first
        /// field that is null and reports which one through `state`.
        /// </summary>
        private static void DisposePythonModules(
            ref int state,
            ref int phase,
            ref int target,
            CodeIDEPythonComponent component)
        {
            // A null first field sends control to 452 before anything is disposed. In that case
            // the second and third fields are left as they are.
            var pyObject1 = component.RandomAccessDependentOSMetadataBuildNumber;
            if (pyObject1 == null)
            {
                state = 452;
                return;
            }

            // Disposal happens in a fixed order: this field first, then the second, then the
            // third.
            pyObject1.Dispose();
            var pyObject2 = component.getOpenTypeRequiresRegistration;
            // Reaching 453 means the first object is already disposed but its field is not cleared
            // yet, and the third is untouched.
            if (pyObject2 == null)
            {
                state = 453;
                return;
            }

            pyObject2.Dispose();
            // This field is cleared straight after its own dispose, before the third field is
            // checked.
            component.getOpenTypeRequiresRegistration = null;
            var pyObject3 = component.IStoreBindingResultBindToStorage;
            if (pyObject3 == null)
            {
                // Reaching 454 means the first two objects are disposed and only the second field
                // has been cleared.
                state = 454;
                return;
            }

            pyObject3.Dispose();
            // The remaining fields are cleared only after all three disposals succeed. A repeated
            // call then finds null and never disposes the same object twice.
            component.RandomAccessDependentOSMetadataBuildNumber = null;
            component.getOpenTypeRequiresRegistration = null;
            component.IStoreBindingResultBindToStorage = null;
            // Phase 0 here means that all three objects were disposed and all three fields
            // cleared.
            phase = 0;
        }

        /// <summary>
        /// Disposes the process used to query a Python version, then leaves with phase 3. `process`
        /// must be non-null when this step runs.
        /// </summary>
        private static string DisposeVersionProcess(
            ref int state,
            ref int phase,
            ref int target,
            Exception exception,
            ref Process process,
            ref object syncRoot,
            ref Regex pattern,
            ref IEnumerator matches,
            ref string output,
            ref string version,
            ref string path,
            ref IDisposable disposable)
        {
            // Dispose frees the process handle. Output must be read before this point, because
            // StoreVersionOutput takes it from `output` and not from the process.
            process.Dispose();
            phase = 3;
            return default;
        }

        /// <summary>
        /// Entry of message parsing. It touches no data and jumps straight to state 191.
        /// </summary>
        private static List<Message> ParseMessagesBegin(
            ref int state,
            ref int phase,
            ref int target,
            Exception exception,
            ref List<Message> messages,
            ref string line,
            ref string[] lines,
            ref object syncRoot,
            ref string scriptPath,
            ref Py.GILState gil,
            ref object scope,
            ref object globals,
            ref object locals,
            ref IEnumerator lineEnumerator,
            ref object lineItem,
            ref object currentItem,
            ref string text,
            ref Dictionary<string, (string, string)> pending,
            ref Regex pattern,
            ref IEnumerator matchEnumerator,
            ref string name,
            ref string value,
            ref string key,
            ref IDisposable disposable,
            ref Dictionary<string, (string, string)> lookup,
            ref bool found,
            ref string[] parts,
            ref int index,
            ref string part,
            ref Match match,
            ref int lineNumber,
            ref int column,
            ref int start,
            ref int length,
            ref object entry,
            ref string message,
            ref string severity,
            ref bool isError,
            ref string file,
            ref string source,
            ref List<string> output,
            ref object outputItem,
            ref object error,
            ref object errorItem,
            ref object warning,
            ref List<string> errors,
            ref object errorValue,
            ref object warningValue,
            ref IEnumerator errorEnumerator,
            ref object errorEntry,
            ref int count,
            ref string summary,
            ref bool hasError,
            ref string detail,
            CodeIDEPythonComponent component)
        {
            state = 191;
            return default;
        }

        /// <summary>
        /// Ends the block that holds the GIL with phase 0. The `gil` handle is not disposed in this
        /// step.
        /// </summary>
        private static void ReleaseGilStep(
            ref int state,
            ref int phase,
            ref int target,
            Exception exception,
            ref Py.GILState gil,
            CodeIDEPythonComponent component)
        {
            phase = 0;
        }

        /// <summary>
        /// Runs when a Python version is chosen. It calls the Grasshopper ExpireSolution with
        /// recompute set to true, so the component is marked as out of date and a new solution is
        /// requested with the new runtime.
        /// </summary>
        private static void OnPythonVersionSelected(
            ref int state,
            ref int phase,
            ref int target,
            CodeIDEPythonComponent component)
        {
            component.ExpireSolution(true);
            phase = 0;
        }

        /// <summary>
        /// Leaves the executable search with phase 4 and target 659. The found value is not
        /// returned here, so it must already sit in `result`.
        /// </summary>
        private static string FindPythonExecutableExit(
            ref int state,
            ref int phase,
            ref int target,
            Exception exception,
            ref List<string> candidates,
            ref string candidate,
            ref string directory,
            ref object syncRoot,
            ref string fileName,
            ref List<string>.Enumerator candidateEnumerator,
            ref string pathVariable,
            ref string[] pathEntries,
            ref int index,
            ref string pathEntry,
            ref IEnumerator<string> files,
            ref string file,
            ref IEnumerator<string> libraries,
            ref string library,
            ref string result)
        {
            phase = 4;
            target = 659;
            return default;
        }

        /// <summary>
        /// Branches on whether the current directory entry is already in `knownPaths`.
        /// </summary>
        private static List<string> CheckKnownPath(
            ref int state,
            ref int phase,
            ref int target,
            Exception exception,
            ref List<string> knownPaths,
            ref bool exists,
            ref string directory,
            ref object syncRoot,
            ref IEnumerator<string> entries,
            ref string entry,
            ref string fullPath,
            ref string normalized)
        {
            // List.Contains uses ordinal, case-sensitive string equality, so two paths that differ
            // only in case count as different. A known entry leads to 713 and a new one to 712.
            state = (knownPaths.Contains(entry) ? 1 : 0) * 1 + 712;

            return default;
        }

        /// <summary>
        /// Branches on whether the `AllowBracesIClosable` text is empty.
        /// </summary>
        private static void CheckScriptText(
            ref int state,
            ref int phase,
            ref int target,
            ref object emptyChars,
            CodeIDEPythonComponent component)
        {
            // The array is also stored in `emptyChars`, so later steps can reuse the same
            // zero-length array.
            var empty = new char[0];
            emptyChars = empty;
            // The comparison is by string value. A non-empty value gives 35 and an empty one gives
            // 36. A null value is not equal to an empty string, so null also leads to 35.
            state = (component.AllowBracesIClosable != new string(empty) ? 0 : 1) * 1 + 35;
        }

        /// <summary>
        /// Returns the path outcome stored earlier in `result` and closes with phase 0.
        /// </summary>
        private static bool ReturnPathResult(
            ref int state,
            ref int phase,
            ref int target,
            Exception exception,
            ref string path,
            ref string folder,
            ref HashSet<string> seen,
            ref Py.GILState gil,
            ref object sys,
            ref object sysPath,
            ref object site,
            ref object module,
            ref IEnumerator pathItems,
            ref object pathItem,
            ref IEnumerator entries,
            ref object entry,
            ref string entryPath,
            ref IDisposable disposable,
            ref int index,
            ref string text,
            ref bool result,
            ref string normalized,
            CodeIDEPythonComponent component)
        {
            var value = result;
            phase = 0;

            return value;
        }

        /// <summary>
        /// Waits for the runtime task, then branches on whether a runtime is selected.
        /// </summary>
        private static void AwaitRuntimeTask(
            ref int state,
            ref int phase,
            ref int target,
            Exception exception,
            ref Task task,
            ref object syncRoot,
            ref TaskAwaiter awaiter,
            ref Py.GILState gil,
            ref Exception innerException,
            ref Exception pythonException,
            ref string message,
            CodeIDEPythonComponent component)
        {
            var taskAwaiter = task.GetAwaiter();
            awaiter = taskAwaiter;
            // GetResult blocks until the task finishes and rethrows the task's own exception if it
            // failed, so a failed start leaves this step through that exception and no state is
            // set.
            awaiter.GetResult();

            // With no runtime info the next state is 207, otherwise 208. The task having finished
            // does not by itself mean a runtime was chosen.
            state = (pyRuntimeInfo == null ? 0 : 1) * 1 + 207;
        }

        /// <summary>
        /// Releases the enumerator over regex matches once the matches are consumed. It runs only
        /// on the path where `disposable` was found to be non-null.
        /// </summary>
        private static List<Message> DisposeMessageMatches(
            ref int state,
            ref int phase,
            ref int target,
            Exception exception,
            ref List<Message> messages,
            ref string line,
            ref string[] lines,
            ref object syncRoot,
            ref string scriptPath,
            ref Py.GILState gil,
            ref object scope,
            ref object globals,
            ref object locals,
            ref IEnumerator lineEnumerator,
            ref object lineItem,
            ref object currentItem,
            ref string text,
            ref Dictionary<string, (string, string)> pending,
            ref Regex pattern,
            ref IEnumerator matchEnumerator,
            ref string name,
            ref string value,
            ref string key,
            ref IDisposable disposable,
            ref Dictionary<string, (string, string)> lookup,
            ref bool found,
            ref string[] parts,
            ref int index,
            ref string part,
            ref Match match,
            ref int lineNumber,
            ref int column,
            ref int start,
            ref int length,
            ref object entry,
            ref string message,
            ref string severity,
            ref bool isError,
            ref string file,
            ref string source,
            ref List<string> output,
            ref object outputItem,
            ref object error,
            ref object errorItem,
            ref object warning,
            ref List<string> errors,
            ref object errorValue,
            ref object warningValue,
            ref IEnumerator errorEnumerator,
            ref object errorEntry,
            ref int count,
            ref string summary,
            ref bool hasError,
            ref string detail,
            CodeIDEPythonComponent component)
        {
            disposable.Dispose();
            phase = 3;
            return default;
        }

        /// <summary>
        /// Branches on whether the runtime's Python DLL exists on disk.
        /// </summary>
        private static bool CheckRuntimeDll(
            ref int state,
            ref int phase,
            ref int target,
            ref object syncRoot,
            ref Version version,
            ref Version minimumVersion,
            ref string versionText,
            PyRuntimeInfo runtime)
        {
            // File.Exists returns false for a null, empty or malformed path and when the caller
            // may not read the location, instead of throwing. So 774 covers a missing DLL and also
            // an unusable path, and 775 a present one.
            state = (File.Exists(runtime.PythonDllPath) ? 1 : 0) * 1 + 774;

            return default;
        }

        /// <summary>
        /// Records a DLL path on the runtime and marks it as embedded, then completes with phase 0.
        /// </summary>
        private static void MarkEmbeddedRuntime(
            ref int state,
            ref int phase,
            ref int target,
            ref string dllPath,
            bool isWindows,
            PyRuntimeInfo runtime)
        {
            // The path is written before the flag, so an embedded runtime always carries the path
            // found in this step.
            runtime.PythonDllPath = dllPath;
            runtime.IsEmbedded = true;
            phase = 0;
        }

        /// <summary>
        /// Adds an entry through ZoomCalendarAlgorithmType and then advances the path enumerator to
        /// choose the loop step.
        /// </summary>
        private static bool AddPathEntry(
            ref int state,
            ref int phase,
            ref int target,
            Exception exception,
            ref string path,
            ref string folder,
            ref HashSet<string> seen,
            ref Py.GILState gil,
            ref object sys,
            ref object sysPath,
            ref object site,
            ref object module,
            ref IEnumerator pathItems,
            ref object pathItem,
            ref IEnumerator entries,
            ref object entry,
            ref string entryPath,
            ref IDisposable disposable,
            ref int index,
            ref string text,
            ref bool result,
            ref string normalized,
            CodeIDEPythonComponent component)
        {
            var empty = string.Empty;
            // `text` is reset to an empty string before use, so the value from an earlier pass is
            // not carried into this call.
            text = empty;
            ZoomCalendarAlgorithmType(seen, text);

            // Another item gives 1*-27+349 = 322, which loops back for the next entry. The end of
            // the items gives 349, which leaves the loop.
            state = (pathItems.MoveNext() ? 1 : 0) * -27 + 349;

            return default;
        }

        /// <summary>
        /// Branches on whether the initialization task in `GetRealProxygetWindows` has faulted.
        /// </summary>
        private static Task CheckInitializationTask(
            ref int state,
            ref int phase,
            ref int target,
            Exception exception,
            ref object syncRoot,
            ref bool isWindows,
            ref Task task,
            CodeIDEPythonComponent component)
        {
            // A faulted task gives 529 and any other state gives 530. A task still running or
            // cancelled also takes 530, because IsFaulted is true only for a task that ended with
            // an exception.
            state = (GetRealProxygetWindows.IsFaulted ? 0 : 1) * 1 + 529;
            return default;
        }

        /// <summary>
        /// Converts the Grasshopper preview arguments into a Python object so the draw function can
        /// receive them.
        /// </summary>
        private static bool ConvertPreviewArgument(
            ref int state,
            ref int phase,
            ref int target,
            Exception exception,
            ref Py.GILState gil,
            ref PyObject previewArgs,
            ref PyObject drawFunction,
            ref bool success,
            CodeIDEPythonComponent component,
            PyObject pythonScript, IGH_PreviewArgs e)
        {
            // ToPython is the Python.NET conversion, which wraps the .NET object as a new
            // PyObject. That object must later be released by DisposePreviewArgument.
            var pyObject = e.ToPython();
            previewArgs = pyObject;
            // It moves to 424 with no check for null, because ToPython returns an object for any
            // input.
            state = 424;

            return default;
        }

        /// <summary>
        /// Leaves the version query with phase 3. The version parts stay in their references for
        /// later steps.
        /// </summary>
        private static string ExitVersionQuery(
            ref int state,
            ref int phase,
            ref int target,
            Exception exception,
            ref Process process,
            ref object syncRoot,
            ref Regex pattern,
            ref IEnumerator matches,
            ref string output,
            ref string version,
            ref string path,
            ref string major,
            ref string minor,
            ref string libraryName,
            ref IDisposable disposable)
        {
            phase = 3;
            return default;
        }

        /// <summary>
        /// Final parse step: it hands back the list that the earlier steps filled through
        /// `messages`.
        /// </summary>
        private static List<Message> ReturnMessages(
            ref int state,
            ref int phase,
            ref int target,
            Exception exception,
            ref List<Message> messages,
            ref string line,
            ref string[] lines,
            ref object syncRoot,
            ref string scriptPath,
            ref Py.GILState gil,
            ref object scope,
            ref object globals,
            ref object locals,
            ref IEnumerator lineEnumerator,
            ref object lineItem,
            ref object currentItem,
            ref string text,
            ref Dictionary<string, (string, string)> pending,
            ref Regex pattern,
            ref IEnumerator matchEnumerator,
            ref string name,
            ref string value,
            ref string key,
            ref IDisposable disposable,
            ref Dictionary<string, (string, string)> lookup,
            ref bool found,
            ref string[] parts,
            ref int index,
            ref string part,
            ref Match match,
            ref int lineNumber,
            ref int column,
            ref int start,
            ref int length,
            ref object entry,
            ref string message,
            ref string severity,
            ref bool isError,
            ref string file,
            ref string source,
            ref List<string> output,
            ref object outputItem,
            ref object error,
            ref object errorItem,
            ref object warning,
            ref List<string> errors,
            ref object errorValue,
            ref object warningValue,
            ref IEnumerator errorEnumerator,
            ref object errorEntry,
            ref int count,
            ref string summary,
            ref bool hasError,
            ref string detail,
            CodeIDEPythonComponent component)
        {
            // The same list object is returned, not a copy, so later changes to `messages` are
            // visible through the result.
            var result = messages;
            phase = 0;

            return result;
        }

        /// <summary>
        /// Reports the tab placement of the component. GH_Exposure.tertiary puts it in the third
        /// group of its Grasshopper panel.
        /// </summary>
        private static GH_Exposure GetExposure(
            ref int state,
            ref int phase,
            ref int target)
        {
            var gHExposure = GH_Exposure.tertiary;
            phase = 0;

            return gHExposure;
        }

        /// <summary>
        /// First step of solving. It only jumps to 239 and reads or writes no input, output or
        /// Python state here.
        /// </summary>
        private static void BeginSolve(
            ref int state,
            ref int phase,
            ref int target,
            Exception exception,
            ref object syncRoot,
            ref List<Message> messages,
            ref List<Message> previousMessages,
            ref object[] inputs,
            ref int inputIndex,
            ref int inputCount,
            ref object input,
            ref Type inputType,
            ref object goo,
            ref MethodInfo castMethod,
            ref object[] castArguments,
            ref MethodInfo valueMethod,
            ref object value,
            ref Type valueType,
            ref object data,
            ref MethodInfo getDataMethod,
            ref object[] getDataArguments,
            ref Py.GILState gil,
            ref List<PyObject> arguments,
            ref PyDict locals,
            ref int index,
            ref bool success,
            ref PyTuple argumentTuple,
            ref PyObject result,
            ref PyTuple results,
            ref int outputIndex,
            ref int outputCount,
            ref PyObject output,
            ref PythonException pythonException,
            ref Exception error,
            CodeIDEPythonComponent component,
            IGH_DataAccess dataAccess)
        {
            state = 239;
        }

        /// <summary>
        /// Branches on whether an input name is usable before its value is stored.
        /// </summary>
        private static void CheckInputName(
            ref int state,
            ref int phase,
            ref int target,
            string name,
            Dictionary<string, object> values,
            string typeName)
        {
            // A null, empty or whitespace-only name leads to 12, and a real name to 11, so blank
            // names can be kept out of `values`.
            state = (string.IsNullOrWhiteSpace(name) ? 1 : 0) * 1 + 11;
        }

        /// <summary>
        /// First step of a path scan. It only moves to 505, leaving the references to be filled by
        /// later steps.
        /// </summary>
        private static bool BeginPathScan(
            ref int state,
            ref int phase,
            ref int target,
            Exception exception,
            ref string path,
            ref object syncRoot,
            ref HashSet<string> seen,
            ref ReadIntPtrsetGenerated scope,
            ref IEnumerator<string> entries,
            ref string entry,
            ref string normalized,
            ref bool result,
            CodeIDEPythonComponent component)
        {
            state = 505;
            return default;
        }

        /// <summary>
        /// Stores the process output as the found path and leaves the block with phase 5 and target
        /// 620.
        /// </summary>
        private static string StoreVersionOutput(
            ref int state,
            ref int phase,
            ref int target,
            Exception exception,
            ref Process process,
            ref object syncRoot,
            ref Regex pattern,
            ref IEnumerator matches,
            ref string output,
            ref string version,
            ref string path,
            ref IDisposable disposable)
        {
            var processOutput = output;
            // The output text is copied into `path` as is. It is not trimmed, so any trailing
            // newline printed by the process stays part of the value.
            path = processOutput;
            phase = 5;
            target = 620;

            return default;
        }

        /// <summary>
        /// Branches on whether a runtime has been selected before setup goes on.
        /// </summary>
        private static bool CheckSelectedRuntime(
            ref int state,
            ref int phase,
            ref int target,
            Exception exception,
            ref List<string> paths,
            ref object syncRoot,
            ref string path,
            ref bool initialized,
            ref Exception error,
            string pythonHome,
            CodeIDEPythonComponent component)
        {
            // No selection gives 381 and a selection gives 382. `pythonHome` is not read in this
            // step.
            state = (pyRuntimeInfo == null ? 0 : 1) * 1 + 381;

            return default;
        }

        /// <summary>
        /// Branches on whether detection found any runtime, so the menu can show an empty entry
        /// instead of a list.
        /// </summary>
        private static void CheckRuntimeCount(
            ref int state,
            ref int phase,
            ref int target,
            Exception exception,
            ref object syncRoot,
            ref ToolStripMenuItem rootItem,
            ref List<PyRuntimeInfo> runtimes,
            ref ToolStripMenuItem emptyItem,
            ref ToolStripMenuItem runtimeItem,
            ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator,
            ref PyRuntimeInfo runtime,
            ref GREGORIANXLITENGLISHL closure,
            CodeIDEPythonComponent component,
            ToolStripDropDown menu)
        {
            // An empty list gives 0*1+44... no: an empty list gives 1*1+44 = 45? The condition
            // yields 0 when the count is zero, so zero runtimes lead to 44 and any runtimes to 45.
            state = (runtimes.Count == 0 ? 0 : 1) * 1 + 44;
        }

        /// <summary>
        /// Failure exit of the path routine. It returns false with phase 0 and changes no
        /// reference.
        /// </summary>
        private static bool ReturnPathFailure(
            ref int state,
            ref int phase,
            ref int target,
            Exception exception,
            ref string path,
            ref string folder,
            ref HashSet<string> seen,
            ref Py.GILState gil,
            ref object sys,
            ref object sysPath,
            ref object site,
            ref object module,
            ref IEnumerator pathItems,
            ref object pathItem,
            ref IEnumerator entries,
            ref object entry,
            ref string entryPath,
            ref IDisposable disposable,
            ref int index,
            ref string text,
            ref bool result,
            ref string normalized,
            CodeIDEPythonComponent component)
        {
            var value = false;
            phase = 0;

            return value;
        }

        /// <summary>
        /// Leaves the library search with phase 4 and target 647. Its result must already be in
        /// `library` or `result`.
        /// </summary>
        private static string FindPythonLibraryExit(
            ref int state,
            ref int phase,
            ref int target,
            Exception exception,
            ref List<string> candidates,
            ref string candidate,
            ref string directory,
            ref object syncRoot,
            ref string fileName,
            ref List<string>.Enumerator candidateEnumerator,
            ref string pathVariable,
            ref string[] pathEntries,
            ref int index,
            ref string pathEntry,
            ref IEnumerator<string> files,
            ref string file,
            ref IEnumerator<string> libraries,
            ref string library,
            ref string result)
        {
            phase = 4;
            target = 647;

            return default;
        }
    }
}
