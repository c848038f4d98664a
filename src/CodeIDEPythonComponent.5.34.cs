/*
 * Static step functions that each perform one small action of a larger routine and then record in
 * `state` which step runs next, or set `exitState` (sometimes with `resumeState`) to leave. Every
 * step of one routine takes the same working variables by ref, so values written by one step, such
 * as an enumerator, a path being walked or a loop index, are seen by the steps that follow.
 * Branches are chosen arithmetically: a 0/1 flag times a stride plus a base gives the next step
 * number. The steps cover looking for a Python runtime (walking up from the host executable,
 * checking candidate folders, inspecting a parent process and its modules), parsing version text,
 * invoking dynamic call sites while holding the Python lock, registering Grasshopper input
 * parameters and turning a Python result list into managed values. Most steps return `default`, so
 * the outcome travels only through the ref arguments and `state`.
 */
using Grasshopper;
using Rhino;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using Grasshopper.Kernel;
using System.Threading.Tasks;
using Python.Runtime;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using GhostWriter.Properties;


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Trims a candidate entry and records where its first dot is, then picks the next step
        /// from that position. `seen` is not read here.
        /// </summary>
        private static void TrimEntryStep(ref int state, ref int exitState, ref int resumeState, ref int dotIndex, ref string entry, System.Collections.Generic.HashSet<string> seen)
        {
            // Trimming comes first, so surrounding spaces do not shift the dot position that
            // decides the branch.
            string trimmed = entry.Trim();
            entry = trimmed;
            int index = entry.IndexOf('.');
            dotIndex = index;
            // Evaluates to 331 when the dot is past the first character and to 332 otherwise. For
            // "3.11", dotIndex is 1, giving (1 - 1) * -1 + 331 = 331. For "311", dotIndex is -1,
            // giving (0 - 1) * -1 + 331 = 332. A leading dot (".x", index 0) also gives 332.
            int next = ((dotIndex > 0 ? 1 : 0) + -1) * -1 * 1 + 331;
            state = next;
        }

        /// <summary>
        /// Compares the parent and current process ids that ReadCurrentProcessIdStep set up, and
        /// branches on the result. The returned string is always null, so the result lies only in
        /// `state`.
        /// </summary>
        private static string CompareProcessIdStep(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref uint currentProcessId, ref uint parentProcessId, ref nint processHandle, ref string processPath, ref string processName, ref object temp, ref string result)
        {
            // A parent id below the current id gives 1 * -11 + 563 = 552. An equal or higher
            // parent id, including the 0 written by ReadCurrentProcessIdStep, gives 563.
            int next = (parentProcessId < currentProcessId ? 1 : 0) * -11 + 563;
            state = next;
            string value = default;
            return value;
        }

        /// <summary>
        /// Branches on whether the candidate enumerator has been created. This step does not touch
        /// the candidate list itself.
        /// </summary>
        private static System.Collections.Generic.List<string> CheckEnumeratorStep(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<string> candidates, ref bool isWindows, ref string home, ref object temp, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string candidate, ref string configuredPath)
        {
            int flag;
            if (enumerator != null)
                flag = 0;
            else
            {
                flag = 1;
            }

            // A non-null enumerator continues at 681. A null one continues at 682, one step
            // further along.
            int next = flag * 1 + 681;
            state = next;
            System.Collections.Generic.List<string> value = default;
            return value;
        }

        /// <summary>
        /// Ends the routine with exit code 0 and nothing else. `message`, `found` and `runtime` are
        /// neither read nor changed, so anything they must hold has to be set by earlier steps.
        /// </summary>
        private static void FinishRuntimeCheckStep(ref int state, ref int exitState, ref int resumeState, ref string message, bool found, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            exitState = 0;
        }

        /// <summary>
        /// Releases the Python interpreter lock held in `gil` and leaves with exit code 4. It must
        /// run exactly once for each Py.GIL() acquisition; skipping it leaves the lock held for
        /// other threads, and running it twice disposes the same state again.
        /// </summary>
        private static bool ReleaseGilStep(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref string folder, ref string script, ref System.Collections.Generic.HashSet<string> known, ref Python.Runtime.Py.GILState gil, ref object sysModule, ref object sysPath, ref object pyValue1, ref object pyValue2, ref System.Collections.IEnumerator pathEnumerator, ref object pathEntry, ref System.Collections.IEnumerator innerEnumerator, ref object innerItem, ref string text, ref System.IDisposable disposable, ref int index, ref string name, ref bool result, ref string value, CodeIDEPythonComponent component)
        {
            gil.Dispose();
            exitState = 4;
            bool returned = default;
            return returned;
        }

        /// <summary>
        /// Asks the component whether its script folder path exists, and branches on the answer
        /// without reading or changing any of the other ref arguments.
        /// </summary>
        private static bool CheckScriptFolderStep(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref string folder, ref object lockObject, ref System.Collections.Generic.HashSet<string> seen, ref GhostWriter.Properties.GetMethodBodyGetSerializedString.IEnumerableprocessorCount items, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string name, ref bool result, CodeIDEPythonComponent component)
        {
            // Path found gives 465. Path missing gives 464.
            int next = (component.ScriptFolderPathExist() ? 1 : 0) * 1 + 464;
            state = next;
            bool value = default;
            return value;
        }

        /// <summary>
        /// Parses the runtime's PythonVersion text into a System.Version. The parsed value is
        /// written directly into a field of the shared `closure` object, so later steps read it
        /// from there rather than from a local.
        /// </summary>
        private static CodeIDEPythonComponent.fVersionedIsBrowserDisplay ParsePythonVersionStep(ref int state, ref int exitState, ref int resumeState, ref CodeIDEPythonComponent.getIsReEntrantNoCodeDownload closure, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref object temp, ref CodeIDEPythonComponent.PyRuntimeInfo best, ref CodeIDEPythonComponent.PyRuntimeInfo candidate, ref CodeIDEPythonComponent.PyRuntimeInfo selected, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref string message, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler secondBuilder, CodeIDEPythonComponent.IsSubclassOfIgnoreReturn predicate, CodeIDEPythonComponent component)
        {
            // Version.TryParse needs two to four dot-separated numbers. "3.11" and "3.11.4"
            // succeed and lead to 543; "3", an empty string or null fail, leaving the closure
            // field null and leading to 542.
            int next = (System.Version.TryParse(closure.AssemblyReferenceEntryAptca.PythonVersion, out closure.NewPermissionElementgetGlobalResourceContextBestFitCultureInfo) ? 1 : 0) * 1 + 542;
            state = next;
            CodeIDEPythonComponent.fVersionedIsBrowserDisplay value = default;
            return value;
        }

        /// <summary>
        /// Branches on whether the working directory for a process launch exists on disk.
        /// </summary>
        private static string CheckDirectoryStep(ref int state, ref int exitState, ref int resumeState, ref object temp, ref string workingDirectory, ref System.Diagnostics.Process process, ref System.Diagnostics.Process startedProcess, ref System.Threading.Tasks.Task<string> outputTask, ref System.Threading.Tasks.Task<string> errorTask, ref string output, ref string errorText, CodeIDEPythonComponent component)
        {
            // Directory.Exists returns false rather than throwing for null, empty or malformed
            // paths, so all of those take 389 together with directories that are truly absent. An
            // existing directory takes 390.
            int next = (System.IO.Directory.Exists(workingDirectory) ? 1 : 0) * 1 + 389;
            state = next;
            string value = default;
            return value;
        }

        /// <summary>
        /// Reads the file path of the process module the enumerator is currently on. The enumerator
        /// must already have been advanced with MoveNext, and its Current must be a ProcessModule,
        /// or the cast throws.
        /// </summary>
        private static string ReadModuleFileNameStep(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Diagnostics.Process process, ref object temp, ref System.Text.RegularExpressions.Regex namePattern, ref System.Collections.IEnumerator moduleEnumerator, ref string modulePath, ref string moduleName, ref string moduleDirectory, ref string candidatePath, ref string fileText, ref string result, ref System.IDisposable disposable)
        {
            string fileName = ((System.Diagnostics.ProcessModule)moduleEnumerator.Current).FileName;
            modulePath = fileName;
            // An empty or null path skips ahead to 630 + 6 = 636, the same step that
            // ReadModuleDirectoryStep and MatchModuleNameStep jump to when a module does not
            // qualify. A usable path continues at 630.
            int next = (string.IsNullOrEmpty(modulePath) ? 1 : 0) * 6 + 630;
            state = next;
            string value = default;
            return value;
        }

        /// <summary>
        /// Branches on whether the static field DigestAlgorithmbyteBuffer of the nested holder type
        /// is null. The returned list is always `default`, so only `state` carries the outcome.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> CheckFirstCallSiteStep(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> parameters, ref string source, ref string[] lines, ref object tempValue, ref string line, ref Python.Runtime.Py.GILState gil, ref object scope, ref object module, ref object function, ref System.Collections.IEnumerator enumerator, ref object item, ref object itemValue, ref string name, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hints, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintText, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hintsCopy, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int firstIndex, ref int secondIndex, ref int thirdIndex, ref int fourthIndex, ref object pyValue1, ref string firstText, ref string secondText, ref bool isOptional, ref string thirdText, ref string fourthText, ref System.Collections.Generic.List<string> names, ref object pyValue2, ref object pyValue3, ref object pyValue4, ref object pyValue5, ref System.Collections.Generic.List<string> otherNames, ref object pyValue6, ref object pyValue7, ref System.Collections.IEnumerator otherEnumerator, ref object pyValue8, ref int count, ref string fifthText, ref bool otherFlag, ref string sixthText, CodeIDEPythonComponent component)
        {
            int flag;
            if (CodeIDEPythonComponent.CurrentThreadRequiresSecurityContextCaptureThreadPoolGlobals.DigestAlgorithmbyteBuffer == null)
                flag = 0;
            else
            {
                flag = 1;
            }

            // A null field continues at 126. A non-null field continues at 127.
            int next = flag * 1 + 126;
            state = next;
            System.Collections.Generic.List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> value = default;
            return value;
        }

        /// <summary>
        /// Resolves which Python runtime to use from the component's configured runtime, stores the
        /// resolution and publishes its Runtime in the static pyRuntimeInfo field, then branches on
        /// whether the resolution carries a message.
        /// </summary>
        private static void ResolveRuntimeStep(ref int state, ref int exitState, ref int resumeState, ref CodeIDEPythonComponent.fVersionedIsBrowserDisplay resolution, ref object temp, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, CodeIDEPythonComponent component)
        {
            CodeIDEPythonComponent.fVersionedIsBrowserDisplay resolved = component.ReadBlockAsyncInternaldGenericExecute(component.FormKDPOLICYSETAUDITREQUIREMENTS);
            resolution = resolved;
            // This writes a static field shared by all instances, and it happens before the
            // message check. The field is therefore replaced even when the resolution reports a
            // message, and CheckEmbeddedStep reads whatever is stored here.
            pyRuntimeInfo = resolution.Runtime;
            int flag;
            if (resolution.Message != null)
                flag = 0;
            else
            {
                flag = 1;
            }

            // A non-null message continues at 502. A null message continues at 503.
            int next = flag * 1 + 502;
            state = next;
        }

        /// <summary>
        /// Builds a three-part version from a regex match and ends the routine with true and exit
        /// code 0.
        /// </summary>
        private static bool BuildVersionStep(ref int state, ref int exitState, ref int resumeState, ref object temp, ref System.Text.RegularExpressions.Match match, ref System.Version version, string text)
        {
            // Groups 1 to 3 must each hold a number. If they capture "3", "11" and "4", the result
            // is Version(3, 11, 4). An empty or non-numeric group makes int.Parse throw
            // FormatException, and a value above int.MaxValue such as "99999999999" throws
            // OverflowException.
            version = new System.Version(int.Parse(match.Groups[1].Value), int.Parse(match.Groups[2].Value), int.Parse(match.Groups[3].Value));
            bool result = true;
            exitState = 0;
            return result;
        }

        /// <summary>
        /// The counterpart of CheckFirstCallSiteStep for the static field
        /// APPXFLAGSAPPXMASKWaitOrTimerCallback, which is the call site that InvokeCallSiteStep
        /// later reads its Target delegate from.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> CheckSecondCallSiteStep(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> parameters, ref string source, ref string[] lines, ref object tempValue, ref string line, ref Python.Runtime.Py.GILState gil, ref object scope, ref object module, ref object function, ref System.Collections.IEnumerator enumerator, ref object item, ref object itemValue, ref string name, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hints, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintText, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hintsCopy, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int firstIndex, ref int secondIndex, ref int thirdIndex, ref int fourthIndex, ref object pyValue1, ref string firstText, ref string secondText, ref bool isOptional, ref string thirdText, ref string fourthText, ref System.Collections.Generic.List<string> names, ref object pyValue2, ref object pyValue3, ref object pyValue4, ref object pyValue5, ref System.Collections.Generic.List<string> otherNames, ref object pyValue6, ref object pyValue7, ref System.Collections.IEnumerator otherEnumerator, ref object pyValue8, ref int count, ref string fifthText, ref bool otherFlag, ref string sixthText, CodeIDEPythonComponent component)
        {
            int flag;
            if (CodeIDEPythonComponent.CurrentThreadRequiresSecurityContextCaptureThreadPoolGlobals.APPXFLAGSAPPXMASKWaitOrTimerCallback == null)
                flag = 0;
            else
            {
                flag = 1;
            }

            // A null field continues at 68. A non-null field continues at 69.
            int next = flag * 1 + 68;
            state = next;
            System.Collections.Generic.List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> value = default;
            return value;
        }

        /// <summary>
        /// Ends the path search with no result: returns null and sets exit code 0.
        /// </summary>
        private static string ReturnNoPathStep(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<string> candidates, ref string hostPath, ref string directory, ref object temp, ref string candidate, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, ref string current, ref string[] parts, ref int partIndex, ref string part, ref System.Collections.Generic.IEnumerator<string> fileEnumerator, ref string file, ref System.Collections.Generic.IEnumerator<string> folderEnumerator, ref string folder, ref string result)
        {
            exitState = 0;
            return null;
        }

        /// <summary>
        /// Takes the folder part of the current module's path, so files beside the module can be
        /// looked up.
        /// </summary>
        private static string ReadModuleDirectoryStep(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Diagnostics.Process process, ref object temp, ref System.Text.RegularExpressions.Regex namePattern, ref System.Collections.IEnumerator moduleEnumerator, ref string modulePath, ref string moduleName, ref string moduleDirectory, ref string candidatePath, ref string fileText, ref string result, ref System.IDisposable disposable)
        {
            // Path.GetDirectoryName returns null for a root path such as "C:\" or "/", and that
            // null is what the branch below tests.
            string directory = System.IO.Path.GetDirectoryName(modulePath);
            moduleDirectory = directory;
            int flag;
            if (moduleDirectory != null)
                flag = 0;
            else
            {
                flag = 1;
            }

            // A null directory skips to 632 + 4 = 636, the same step used for modules with an
            // empty path or an unmatched name. A directory continues at 632.
            int next = flag * 4 + 632;
            state = next;
            string value = default;
            return value;
        }

        /// <summary>
        /// Leaves the current block with exit code 5 and stores 622 in `resumeState`. Unlike the
        /// exits that set only `exitState`, this one gives the caller a step number to continue
        /// from afterwards.
        /// </summary>
        private static string LeaveSearchStep(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<string> candidates, ref string hostPath, ref string directory, ref object temp, ref string candidate, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, ref string current, ref string[] parts, ref int partIndex, ref string part, ref System.Collections.Generic.IEnumerator<string> fileEnumerator, ref string file, ref System.Collections.Generic.IEnumerator<string> folderEnumerator, ref string folder, ref string result)
        {
            exitState = 5;
            resumeState = 622;
            string value = default;
            return value;
        }

        /// <summary>
        /// Keeps only the file name of the module path and tests it against `namePattern`, so only
        /// modules whose name fits the pattern are looked at further.
        /// </summary>
        private static string MatchModuleNameStep(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Diagnostics.Process process, ref object temp, ref System.Text.RegularExpressions.Regex namePattern, ref System.Collections.IEnumerator moduleEnumerator, ref string modulePath, ref string moduleName, ref string moduleDirectory, ref string candidatePath, ref string fileText, ref string result, ref System.IDisposable disposable)
        {
            string fileName = System.IO.Path.GetFileName(modulePath);
            moduleName = fileName;
            int flag;
            if (namePattern.IsMatch(moduleName))
                flag = 0;
            else
            {
                flag = 1;
            }

            // A matching name continues at 631. A non-matching name gives 1 * 5 + 631 = 636, the
            // common step for modules that do not qualify.
            int next = flag * 5 + 631;
            state = next;
            string value = default;
            return value;
        }

        /// <summary>
        /// Marks Python as ready for the current solve in a static flag, then branches on a static
        /// PyObject field.
        /// </summary>
        private static void MarkPythonReadyStep(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Threading.Tasks.Task task, ref object temp, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref System.Exception innerError, ref System.Exception outerError, ref string message, CodeIDEPythonComponent component)
        {
            // The flag is static, so it is shared by every component instance, not only this one.
            pythonReadyThisSolve = true;
            // The field is compared against a null cast to PyObject. A null field continues at
            // 234; a set field continues at 233.
            int next = (EnforceJapaneseEraYearRangesFire == (Python.Runtime.PyObject)null ? 1 : 0) * 1 + 233;
            state = next;
        }

        /// <summary>
        /// Starts the upward folder walk from the directory that holds the host executable. It
        /// always continues at 589, where MoveToParentDirectoryStep can then climb from
        /// `directory`.
        /// </summary>
        private static string ReadHostDirectoryStep(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<string> candidates, ref string hostPath, ref string directory, ref object temp, ref string candidate, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, ref string current, ref string[] parts, ref int partIndex, ref string part, ref System.Collections.Generic.IEnumerator<string> fileEnumerator, ref string file, ref System.Collections.Generic.IEnumerator<string> folderEnumerator, ref string folder, ref string result)
        {
            string hostDirectory = System.IO.Path.GetDirectoryName(hostPath);
            directory = hostDirectory;
            state = 589;
            string value = default;
            return value;
        }

        /// <summary>
        /// Tries to get a handle for the parent process whose id was found earlier, and branches on
        /// whether one came back.
        /// </summary>
        private static string OpenParentProcessStep(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref uint currentProcessId, ref uint parentProcessId, ref nint processHandle, ref string processPath, ref string processName, ref object temp, ref string result)
        {
            nint handle = GetSurrogateApplicationActivator(parentProcessId);
            processHandle = handle;
            // IntPtr.Zero means no handle was returned and gives 0 * ... no: it gives 1 * 8 + 553
            // = 561. Any other handle continues at 553, where the process path can be read.
            int next = (processHandle == System.IntPtr.Zero ? 1 : 0) * 8 + 553;
            state = next;
            string value = default;
            return value;
        }

        /// <summary>
        /// Reads the next candidate folder from the list enumerator and checks that it exists
        /// before it is searched. The enumerator must already have been advanced.
        /// </summary>
        private static string CheckCandidateDirectoryStep(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<string> candidates, ref string hostPath, ref string directory, ref object temp, ref string candidate, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, ref string current, ref string[] parts, ref int partIndex, ref string part, ref System.Collections.Generic.IEnumerator<string> fileEnumerator, ref string file, ref System.Collections.Generic.IEnumerator<string> folderEnumerator, ref string folder, ref string result)
        {
            string entry = candidateEnumerator.Current;
            current = entry;
            int flag;
            if (System.IO.Directory.Exists(current))
                flag = 0;
            else
            {
                flag = 1;
            }

            // An existing folder continues at 597. A missing one gives 1 * 22 + 597 = 619, which
            // is also where NextPathPartStep goes once the path parts run out, so a missing folder
            // skips its part loop entirely.
            int next = flag * 22 + 597;
            state = next;
            string value = default;
            return value;
        }

        /// <summary>
        /// Climbs one folder level in the upward walk that began at the host executable's
        /// directory.
        /// </summary>
        private static string MoveToParentDirectoryStep(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<string> candidates, ref string hostPath, ref string directory, ref object temp, ref string candidate, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, ref string current, ref string[] parts, ref int partIndex, ref string part, ref System.Collections.Generic.IEnumerator<string> fileEnumerator, ref string file, ref System.Collections.Generic.IEnumerator<string> folderEnumerator, ref string folder, ref string result)
        {
            string parent = System.IO.Path.GetDirectoryName(directory);
            directory = parent;
            // The walk ends once no parent is left. For example "C:\A\B" becomes "C:\A", then
            // "C:\", then null, and that null takes 591. Every non-empty parent continues at 590
            // for the next level.
            int next = (string.IsNullOrEmpty(directory) ? 1 : 0) * 1 + 590;
            state = next;
            string value = default;
            return value;
        }

        /// <summary>
        /// Starts the search for a runtime path. It creates a fresh candidate list and reads the
        /// full path of the host process executable.
        /// </summary>
        private static string ReadHostPathStep(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<string> candidates, ref string hostPath, ref string directory, ref object temp, ref string candidate, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, ref string current, ref string[] parts, ref int partIndex, ref string part, ref System.Collections.Generic.IEnumerator<string> fileEnumerator, ref string file, ref System.Collections.Generic.IEnumerator<string> folderEnumerator, ref string folder, ref string result)
        {
            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
            candidates = list;
            // MainModule can be null, and the null-conditional operator turns that case into a
            // null path instead of an exception.
            string fileName = System.Diagnostics.Process.GetCurrentProcess().MainModule?.FileName;
            hostPath = fileName;
            // An empty or null host path gives 1 * 7 + 587 = 594 and skips the host-directory
            // steps. A real path continues at 587.
            int next = (string.IsNullOrEmpty(hostPath) ? 1 : 0) * 7 + 587;
            state = next;
            string value = default;
            return value;
        }

        /// <summary>
        /// Creates and registers one Grasshopper input parameter for the entry at inputIndex in
        /// component.NormalIMethodReturnMessage, then moves the loop forward. The ref `inputs` list
        /// is not read; every value comes from the component's list.
        /// </summary>
        private static void RegisterInputParamStep(ref int state, ref int exitState, ref int resumeState, ref System.Collections.Generic.List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> inputs, ref System.Collections.Generic.List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> outputs, ref int registered, ref int inputIndex, ref System.Type inputType, ref Grasshopper.Kernel.IGH_Param existingInput, ref Grasshopper.Kernel.IGH_Param newInput, ref int registeredOutputs, ref int outputIndex, ref System.Type outputType, ref Grasshopper.Kernel.IGH_Param existingOutput, ref Grasshopper.Kernel.IGH_Param newOutput, ref object temp, CodeIDEPythonComponent component)
        {
            // inputType must have a public parameterless constructor and must implement IGH_Param.
            // Otherwise Activator.CreateInstance throws, or the cast throws InvalidCastException.
            Grasshopper.Kernel.IGH_Param param = (Grasshopper.Kernel.IGH_Param)System.Activator.CreateInstance(inputType);
            newInput = param;
            // The same entry Name is used for both Name and NickName on the next line, so the
            // parameter shows the same text in both display modes.
            newInput.Name = component.NormalIMethodReturnMessage[inputIndex].Name;
            newInput.NickName = component.NormalIMethodReturnMessage[inputIndex].Name;
            newInput.Description = component.NormalIMethodReturnMessage[inputIndex].Description;
            newInput.Access = component.NormalIMethodReturnMessage[inputIndex].Access;
            newInput.Optional = component.NormalIMethodReturnMessage[inputIndex].IsOptional;
            // Registration happens before the counters move, so `registered` counts only
            // parameters that were actually added.
            component.Params.RegisterInputParam(newInput);
            int nextRegistered = registered + 1;
            registered = nextRegistered;
            int nextIndex = inputIndex + 1;
            inputIndex = nextIndex;
            // Works as a loop test. With 3 entries and inputIndex now 2, the test is true and
            // gives 1 * -9 + 214 = 205, the loop body. When inputIndex reaches 3, the result is
            // 214, the step after the loop.
            int next = (inputIndex < component.NormalIMethodReturnMessage.Count ? 1 : 0) * -9 + 214;
            state = next;
        }

        /// <summary>
        /// Leaves the block with exit code 4 and stores 303 in `resumeState` as the step to
        /// continue from afterwards.
        /// </summary>
        private static void LeaveSolveStep(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref object temp, ref System.Collections.Generic.List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> inputs, ref System.Collections.Generic.List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> outputs, ref object[] arguments, ref int inputIndex, ref int outputIndex, ref object value, ref System.Type valueType, ref object target, ref System.Reflection.MethodInfo getMethod, ref object[] getArguments, ref System.Reflection.MethodInfo listMethod, ref object listTarget, ref System.Type listType, ref object listValue, ref System.Reflection.MethodInfo setMethod, ref object[] setArguments, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> values, ref Python.Runtime.PyDict locals, ref int count, ref bool isList, ref Python.Runtime.PyTuple resultTuple, ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple outputTuple, ref int tupleIndex, ref int tupleCount, ref Python.Runtime.PyObject item, ref Python.Runtime.PythonException pythonError, ref System.Exception innerError, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            exitState = 4;
            resumeState = 303;
        }

        /// <summary>
        /// Branches on whether the runtime in the static pyRuntimeInfo field is embedded.
        /// ResolveRuntimeStep must already have stored a runtime there.
        /// </summary>
        private static void CheckEmbeddedStep(ref int state, ref int exitState, ref int resumeState, ref CodeIDEPythonComponent.fVersionedIsBrowserDisplay resolution, ref object temp, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, CodeIDEPythonComponent component)
        {
            int flag;
            if (pyRuntimeInfo.IsEmbedded)
                flag = 0;
            else
            {
                flag = 1;
            }

            // An embedded runtime continues at 521. Any other runtime continues at 522.
            int next = flag * 1 + 521;
            state = next;
        }

        /// <summary>
        /// Ends with the result of getHasShutdownStartedgetSave, called with the component's
        /// configured PythonExe first and the candidate runtime's PythonExe second, and sets exit
        /// code 0.
        /// </summary>
        private static bool IsSameRuntimeStep(ref int state, ref int exitState, ref int resumeState, CodeIDEPythonComponent component, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            bool result = getHasShutdownStartedgetSave(component.FormKDPOLICYSETAUDITREQUIREMENTS.PythonExe, runtime.PythonExe);
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Moves the input loop of the solve on to the next entry.
        /// </summary>
        private static void NextInputStep(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref object temp, ref System.Collections.Generic.List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> inputs, ref System.Collections.Generic.List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> outputs, ref object[] arguments, ref int inputIndex, ref int outputIndex, ref object value, ref System.Type valueType, ref object target, ref System.Reflection.MethodInfo getMethod, ref object[] getArguments, ref System.Reflection.MethodInfo listMethod, ref object listTarget, ref System.Type listType, ref object listValue, ref System.Reflection.MethodInfo setMethod, ref object[] setArguments, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> values, ref Python.Runtime.PyDict locals, ref int count, ref bool isList, ref Python.Runtime.PyTuple resultTuple, ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple outputTuple, ref int tupleIndex, ref int tupleCount, ref Python.Runtime.PyObject item, ref Python.Runtime.PythonException pythonError, ref System.Exception innerError, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            int nextIndex = inputIndex + 1;
            inputIndex = nextIndex;
            // With 2 entries, index 0 becomes 1 and gives 1 * -12 + 262 = 250, which goes back
            // into the loop. Index 1 becomes 2, and 2 < 2 is false, so the result is 262, the step
            // after the loop.
            int next = (inputIndex < component.NormalIMethodReturnMessage.Count ? 1 : 0) * -12 + 262;
            state = next;
        }

        /// <summary>
        /// Ends with no dictionary: returns null and sets exit code 0, leaving `values` unchanged.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, object> ReturnNoDictionaryStep(ref int state, ref int exitState, ref int resumeState, ref System.Collections.Generic.Dictionary<string, object> values, ref object temp)
        {
            exitState = 0;
            return null;
        }

        /// <summary>
        /// Frees the inspected Process object and leaves with exit code 4. `process` must be
        /// non-null at this point.
        /// </summary>
        private static string DisposeProcessStep(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Diagnostics.Process process, ref object temp, ref System.Text.RegularExpressions.Regex namePattern, ref System.Collections.IEnumerator moduleEnumerator, ref string modulePath, ref string moduleName, ref string moduleDirectory, ref System.IDisposable disposable)
        {
            process.Dispose();
            exitState = 4;
            string value = default;
            return value;
        }

        /// <summary>
        /// Prepares to convert a list of Python objects into managed values. The element type is
        /// taken from the first item only.
        /// </summary>
        private static void ConvertOutputListStep(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<Python.Runtime.PyObject> items, ref System.Collections.Generic.List<object> values, ref System.Type itemType, ref System.Collections.Generic.List<object> converted, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator enumerator, ref object current, ref object temp, Python.Runtime.PyObject value, Grasshopper.Kernel.IGH_DataAccess access, int index)
        {
            // items[0] needs a non-empty list, or it throws ArgumentOutOfRangeException. If the
            // first item converts to a string, itemType is String even when later items are
            // numbers. A first item that converts to null falls back to typeof(object).
            System.Type type = ((object)items[0].AsManagedObject(typeof(object)))?.GetType() ?? typeof(object);
            itemType = type;
            System.Collections.Generic.List<object> list = new System.Collections.Generic.List<object>();
            converted = list;
            // ToList builds a new list, so the enumerator walks that copy and is not invalidated
            // if `items` changes while the conversion is running. Control then always moves to
            // 315, where the enumeration starts.
            System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator itemEnumerator = System.Linq.Enumerable.ToList<Python.Runtime.PyObject>((System.Collections.Generic.IEnumerable<Python.Runtime.PyObject>)items).GetEnumerator();
            enumerator = itemEnumerator;
            state = 315;
        }

        /// <summary>
        /// Leaves the block with exit code 3 and stores 148 in `resumeState` as the step to
        /// continue from afterwards.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> LeaveParseStep(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> parameters, ref string source, ref string[] lines, ref object tempValue, ref string line, ref Python.Runtime.Py.GILState gil, ref object scope, ref object module, ref object function, ref System.Collections.IEnumerator enumerator, ref object item, ref object itemValue, ref string name, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hints, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintText, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hintsCopy, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int firstIndex, ref int secondIndex, ref int thirdIndex, ref int fourthIndex, ref object pyValue1, ref string firstText, ref string secondText, ref bool isOptional, ref string thirdText, ref string fourthText, ref System.Collections.Generic.List<string> names, ref object pyValue2, ref object pyValue3, ref object pyValue4, ref object pyValue5, ref System.Collections.Generic.List<string> otherNames, ref object pyValue6, ref object pyValue7, ref System.Collections.IEnumerator otherEnumerator, ref object pyValue8, ref int count, ref string fifthText, ref bool otherFlag, ref string sixthText, CodeIDEPythonComponent component)
        {
            exitState = 3;
            resumeState = 148;
            System.Collections.Generic.List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> value = default;
            return value;
        }

        /// <summary>
        /// Reads the current process id and resets the parent id to 0 before the parent lookup
        /// starts at 562. The reset makes sure a value left over from an earlier search cannot be
        /// compared in CompareProcessIdStep.
        /// </summary>
        private static string ReadCurrentProcessIdStep(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref uint currentProcessId, ref uint parentProcessId, ref nint processHandle, ref string processPath, ref string processName, ref object temp, ref string result)
        {
            uint processId = IAssemblyReferenceDependentAssemblyEntrySetGetMethod();
            currentProcessId = processId;
            uint parentId = 0u;
            parentProcessId = parentId;
            state = 562;
            string value = default;
            return value;
        }

        /// <summary>
        /// Moves to the next part of the split path string for the candidate being searched.
        /// </summary>
        private static string NextPathPartStep(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<string> candidates, ref string hostPath, ref string directory, ref object temp, ref string candidate, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, ref string current, ref string[] parts, ref int partIndex, ref string part, ref System.Collections.Generic.IEnumerator<string> fileEnumerator, ref string file, ref System.Collections.Generic.IEnumerator<string> folderEnumerator, ref string folder, ref string result)
        {
            int nextIndex = partIndex + 1;
            partIndex = nextIndex;
            // If more parts remain, the result is 1 * -21 + 619 = 598, back into the part loop.
            // Otherwise it is 619, the same step a missing candidate folder jumps to.
            int next = (partIndex < parts.Length ? 1 : 0) * -21 + 619;
            state = next;
            string value = default;
            return value;
        }

        /// <summary>
        /// Disposes the folder-name enumerator and leaves with exit code 3. The enumerator must be
        /// non-null here.
        /// </summary>
        private static bool DisposeEnumeratorStep(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref string folder, ref object lockObject, ref System.Collections.Generic.HashSet<string> seen, ref GhostWriter.Properties.GetMethodBodyGetSerializedString.IEnumerableprocessorCount items, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string name, ref bool result, CodeIDEPythonComponent component)
        {
            enumerator.Dispose();
            exitState = 3;
            bool value = default;
            return value;
        }

        /// <summary>
        /// Invokes the dynamic call site stored in the static field with `scope` and `item`, stores
        /// the result in itemValue, and then branches on another static call-site field.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> InvokeCallSiteStep(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> parameters, ref string source, ref string[] lines, ref object tempValue, ref string line, ref Python.Runtime.Py.GILState gil, ref object scope, ref object module, ref object function, ref System.Collections.IEnumerator enumerator, ref object item, ref object itemValue, ref string name, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hints, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintText, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hintsCopy, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int firstIndex, ref int secondIndex, ref int thirdIndex, ref int fourthIndex, ref object pyValue1, ref string firstText, ref string secondText, ref bool isOptional, ref string thirdText, ref string fourthText, ref System.Collections.Generic.List<string> names, ref object pyValue2, ref object pyValue3, ref object pyValue4, ref object pyValue5, ref System.Collections.Generic.List<string> otherNames, ref object pyValue6, ref object pyValue7, ref System.Collections.IEnumerator otherEnumerator, ref object pyValue8, ref int count, ref string fifthText, ref bool otherFlag, ref string sixthText, CodeIDEPythonComponent component)
        {
            // A CallSite<T>'s Target delegate takes the call site itself as its first argument,
            // which is why the site is passed both as the receiver of Target and as its first
            // argument. The field must be non-null here, or reading Target throws
            // NullReferenceException.
            object invoked = GhostWriter.CodeIDEPythonComponent.CurrentThreadRequiresSecurityContextCaptureThreadPoolGlobals.APPXFLAGSAPPXMASKWaitOrTimerCallback.Target.Invoke((System.Runtime.CompilerServices.CallSite)CodeIDEPythonComponent.CurrentThreadRequiresSecurityContextCaptureThreadPoolGlobals.APPXFLAGSAPPXMASKWaitOrTimerCallback, scope, item);
            itemValue = invoked;
            int flag;
            if (CodeIDEPythonComponent.CurrentThreadRequiresSecurityContextCaptureThreadPoolGlobals.LdfldCorrectionAlgorithm == null)
                flag = 0;
            else
            {
                flag = 1;
            }

            // A null LdfldCorrectionAlgorithm field continues at 70. A non-null one continues at
            // 71.
            int next = flag * 1 + 70;
            state = next;
            System.Collections.Generic.List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> value = default;
            return value;
        }

        /// <summary>
        /// Starts building the list of candidate runtime locations. It notes whether the host is
        /// Windows and branches on whether a path has been configured.
        /// </summary>
        private static System.Collections.Generic.List<string> StartCandidateListStep(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<string> candidates, ref bool isWindows, ref string home, ref object temp, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string candidate, ref string configuredPath)
        {
            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
            candidates = list;
            // The result is stored in `isWindows`, so later steps can choose platform-specific
            // locations without asking the runtime again.
            bool windows = System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows);
            isWindows = windows;
            int flag;
            if (string.IsNullOrWhiteSpace(configuredPath))
                flag = 0;
            else
            {
                flag = 1;
            }

            // A null, empty or whitespace-only configured path continues at 653. A usable one
            // continues at 654.
            int next = flag * 1 + 653;
            state = next;
            System.Collections.Generic.List<string> value = default;
            return value;
        }

        /// <summary>
        /// Removes duplicates from the candidate list while keeping the order in which entries
        /// first appear.
        /// </summary>
        private static System.Collections.Generic.List<string> AddUniqueCandidateStep(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref object temp, ref string text, ref System.Collections.Generic.List<string> unique, ref System.Collections.Generic.HashSet<string> seen, ref string[] parts, ref int index, ref string part, ref System.Collections.Generic.List<string>.Enumerator enumerator, ref string current, CodeIDEPythonComponent component)
        {
            string entry = enumerator.Current;
            current = entry;
            int flag;
            // HashSet.Add returns true only the first time a value is seen. For ["a", "b", "a"],
            // the steps are 697, 697 and then 698 for the repeated "a", so the duplicate goes to a
            // different step.
            if (seen.Add(current))
                flag = 0;
            else
            {
                flag = 1;
            }

            int next = flag * 1 + 697;
            state = next;
            System.Collections.Generic.List<string> value = default;
            return value;
        }

        /// <summary>
        /// Skips the current input entry without registering a parameter, so `registered` is
        /// unchanged. It uses the same loop test as RegisterInputParamStep, so both paths rejoin at
        /// 205 or 214.
        /// </summary>
        private static void SkipInputStep(ref int state, ref int exitState, ref int resumeState, ref System.Collections.Generic.List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> inputs, ref System.Collections.Generic.List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> outputs, ref int registered, ref int inputIndex, ref System.Type inputType, ref Grasshopper.Kernel.IGH_Param existingInput, ref Grasshopper.Kernel.IGH_Param newInput, ref int registeredOutputs, ref int outputIndex, ref System.Type outputType, ref Grasshopper.Kernel.IGH_Param existingOutput, ref Grasshopper.Kernel.IGH_Param newOutput, ref object temp, CodeIDEPythonComponent component)
        {
            int nextIndex = inputIndex + 1;
            inputIndex = nextIndex;
            int next = (inputIndex < component.NormalIMethodReturnMessage.Count ? 1 : 0) * -9 + 214;
            state = next;
        }

        /// <summary>
        /// Leaves the block with exit code 3 and stores 244 in `resumeState` as the step to
        /// continue from afterwards.
        /// </summary>
        private static void LeaveReadyStep(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Threading.Tasks.Task task, ref object temp, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref System.Exception innerError, ref System.Exception outerError, ref string message, CodeIDEPythonComponent component)
        {
            exitState = 3;
            resumeState = 244;
        }

        /// <summary>
        /// Checks whether the non-generic sys.path enumerator also implements IDisposable, so it
        /// can be disposed only when that is possible.
        /// </summary>
        private static bool CaptureDisposableStep(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref string folder, ref string script, ref System.Collections.Generic.HashSet<string> known, ref Python.Runtime.Py.GILState gil, ref object sysModule, ref object sysPath, ref object pyValue1, ref object pyValue2, ref System.Collections.IEnumerator pathEnumerator, ref object pathEntry, ref System.Collections.IEnumerator innerEnumerator, ref object innerItem, ref string text, ref System.IDisposable disposable, ref int index, ref string name, ref bool result, ref string value, CodeIDEPythonComponent component)
        {
            // The non-generic IEnumerator interface does not include IDisposable, so an `as` cast
            // is used; it yields null instead of throwing when the interface is absent.
            System.IDisposable enumeratorDisposable = (object)pathEnumerator as System.IDisposable;
            disposable = enumeratorDisposable;
            int flag;
            if (disposable != null)
                flag = 0;
            else
            {
                flag = 1;
            }

            // A disposable enumerator continues at 375. Otherwise the result is 376, which skips
            // the dispose.
            int next = flag * 1 + 375;
            state = next;
            bool returned = default;
            return returned;
        }
    }
}
