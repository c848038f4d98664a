/*
 * Holds the step methods of several resumable routines of the Python component: reading saved
 * settings, running a Python process, finding runtimes and building the setup, walking path and
 * file lists, scanning packages and modules, calling a Python function during a solve, and
 * checking tasks. Each method does one small step. It receives every local of its routine by ref
 * and writes the number of the next step into state, or sets exitKind and sometimes resumeState to
 * leave. Because the locals are shared by ref, a value one step assigns, such as settings, inputs
 * or resultTuple, is what later steps read. Value-returning steps set exitKind to 0; the rest
 * return default.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {

        #region Read

        /// <summary>
        /// Turns the stored JSON bytes into the settings object and branches on whether anything
        /// came back. For example, the JSON text null gives null settings and goes to 443.
        /// Malformed JSON makes JsonSerializer throw instead of branching.
        /// </summary>
        private static bool ReadDeserializeState(ref int state, ref int exitKind, ref int resumeState, Exception pendingException,
            ref object pending, ref byte[] json, ref CodeIDEPythonComponent.MemberPrimitiveUnTypedInitializeServerObject settings,
            ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil,
            ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception error,
            CodeIDEPythonComponent component, GH_IReader reader)
        {
            settings = JsonSerializer.Deserialize<CodeIDEPythonComponent.MemberPrimitiveUnTypedInitializeServerObject>(json);
            // 443 is also where ReadParseVersion goes after a successful parse, so null settings
            // skip version parsing and arrive at the same step a parsed version would.
            state = settings != null ? 442 : 443;
            return default;
        }

        /// <summary>
        /// Hands the component's IPermissiongetIsInputRedirected value to CancelAfterAddSurrogate
        /// before leaving. This is the same value that CompareStoredPath compares against the
        /// current path.
        /// </summary>
        private static bool ReadApplyStoredPath(ref int state, ref int exitKind, ref int resumeState, Exception pendingException,
            ref object pending, ref byte[] json, ref CodeIDEPythonComponent.MemberPrimitiveUnTypedInitializeServerObject settings,
            ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil,
            ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception error,
            CodeIDEPythonComponent component, GH_IReader reader)
        {
            component.CancelAfterAddSurrogate(component.IPermissiongetIsInputRedirected);
            // Exit code 6 and resume point 461 are set together, so both must change as a pair if
            // the routine is renumbered.
            exitKind = 6;
            resumeState = 461;
            return default;
        }

        /// <summary>
        /// Disposing a Py.GILState releases the Python global interpreter lock taken by Py.GIL().
        /// It must run on the thread that acquired it, and gil must be non-null here, because
        /// unlike SolveCheckGil this step does not test it.
        /// </summary>
        private static bool ReadReleaseGil(ref int state, ref int exitKind, ref int resumeState, Exception pendingException,
            ref object pending, ref byte[] json, ref CodeIDEPythonComponent.MemberPrimitiveUnTypedInitializeServerObject settings,
            ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil,
            ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception error,
            CodeIDEPythonComponent component, GH_IReader reader)
        {
            gil.Dispose();
            // Only exitKind changes here; resumeState keeps whatever an earlier step left in it.
            exitKind = 1;
            return default;
        }

        /// <summary>
        /// Reads settings.PythonVersion, so settings must be non-null on entry.
        /// </summary>
        private static bool ReadParseVersion(ref int state, ref int exitKind, ref int resumeState, Exception pendingException,
            ref object pending, ref byte[] json, ref CodeIDEPythonComponent.MemberPrimitiveUnTypedInitializeServerObject settings,
            ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil,
            ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception error,
            CodeIDEPythonComponent component, GH_IReader reader)
        {
            // Version.TryParse needs at least major and minor parts. "3.11" parses and goes to
            // 443. "3", an empty string or null fails and goes to 444, leaving version at its
            // default of null.
            state = Version.TryParse(settings.PythonVersion, out version) ? 443 : 444;
            return default;
        }

        #endregion

        #region Process

        /// <summary>
        /// Hands back the text accumulated in result, with exitKind 0, the same code every
        /// value-returning step in this file uses.
        /// </summary>
        private static string ProcessReturnOutput(ref int state, ref int exitKind, ref int resumeState, Exception pendingException,
            ref Process process, ref object pending, ref Regex pattern, ref IEnumerator matchEnumerator,
            ref string output, ref string error, ref string line, ref string version, ref string result, ref string text,
            ref IDisposable disposable)
        {
            string value = result;
            exitKind = 0;
            return value;
        }

        /// <summary>
        /// Leaves with exit code 5 and records 647 as the resume point. No output value is
        /// produced.
        /// </summary>
        private static string ProcessExit(ref int state, ref int exitKind, ref int resumeState, Exception pendingException,
            ref Process process, ref object pending, ref Regex pattern, ref IEnumerator matchEnumerator,
            ref string output, ref string error, ref string line, ref string version, ref string result, ref string text,
            ref IDisposable disposable)
        {
            exitKind = 5;
            resumeState = 647;
            return default;
        }

        /// <summary>
        /// Exits with code 3 and does not touch resumeState, unlike ProcessExit, which also sets a
        /// resume point.
        /// </summary>
        private static string VersionProcessExit(ref int state, ref int exitKind, ref int resumeState, Exception pendingException,
            ref Process process, ref object pending, ref Regex pattern, ref IEnumerator matchEnumerator,
            ref string output, ref string error, ref string line, ref IDisposable disposable)
        {
            exitKind = 3;
            return default;
        }

        /// <summary>
        /// pyRuntimeInfo is read without going through the component, so the selected runtime is
        /// shared rather than per instance. It must be non-null here; SetupCheckRuntimeMissing is
        /// the step that tests it for null.
        /// </summary>
        private static string RunCheckPythonExe(ref int state, ref int exitKind, ref int resumeState, ref object pending,
            ref string arguments, ref Process process, ref Process runningProcess,
            ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string outputFile,
            CodeIDEPythonComponent component)
        {
            // IsNullOrWhiteSpace treats null, "" and "   " alike, so each sends the routine to
            // 386. Any other path goes to 387, with no check that the file exists.
            state = string.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe) ? 386 : 387;
            return default;
        }

        /// <summary>
        /// File.WriteAllText with an empty string creates the file or truncates an existing one to
        /// zero length. outputFile must be a valid path whose directory already exists, or the call
        /// throws.
        /// </summary>
        private static string RunClearOutputFile(ref int state, ref int exitKind, ref int resumeState, ref object pending,
            ref string arguments, ref Process process, ref Process runningProcess,
            ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string outputFile,
            CodeIDEPythonComponent component)
        {
            File.WriteAllText(outputFile, string.Empty);
            // The empty string returned here matches the truncated file, so callers see no output
            // text when none was produced.
            string result = string.Empty;
            exitKind = 0;
            return result;
        }

        #endregion

        #region Setup

        /// <summary>
        /// Replaces whatever attributes object the component held with a new UrlValueIsVolatile
        /// bound to this component, then finishes with exitKind 0.
        /// </summary>
        private static void CreateAttributesStep(ref int state, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component)
        {
            component.m_attributes = new CodeIDEPythonComponent.UrlValueIsVolatile(component);
            exitKind = 0;
        }

        /// <summary>
        /// List&lt;string&gt;.Enumerator is a struct, so it must stay passed by ref. A copy would
        /// advance only itself and the stored position would never move. Changing the candidate
        /// list during the walk makes MoveNext throw.
        /// </summary>
        private static List<CodeIDEPythonComponent.PyRuntimeInfo> DetectNextCandidate(ref int state, ref int exitKind, ref int resumeState, Exception pendingException,
            ref bool includeDefault, ref List<CodeIDEPythonComponent.PyRuntimeInfo> installs,
            ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string pythonExe,
            ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string directory, CodeIDEPythonComponent component)
        {
            // 526 handles the next candidate and 530 runs once the list is exhausted, including at
            // once when the list is empty.
            state = candidateEnumerator.MoveNext() ? 526 : 530;
            return default;
        }

        /// <summary>
        /// Recomputes the current path and compares it with the stored
        /// IPermissiongetIsInputRedirected value before deciding whether anything changed.
        /// </summary>
        private static void CompareStoredPath(ref int state, ref int exitKind, ref int resumeState, ref string storedPath,
            ref bool changed, ref string currentPath, CodeIDEPythonComponent component)
        {
            currentPath = component.ContainerInheritsetSkipVerification();
            // The comparison is ordinal, so it is case-sensitive. "C:\Py" and "c:\py" count as
            // different and go to 421; only an exact match goes to 420.
            state = string.Equals(currentPath, component.IPermissiongetIsInputRedirected, StringComparison.Ordinal) ? 420 : 421;
        }

        /// <summary>
        /// Exits with code 3 and resume point 310 once the runtime-message walk is done. The
        /// message enumerator is a struct held by ref, so its position is not kept once the routine
        /// moves on.
        /// </summary>
        private static void RuntimeMessagesFinish(ref int state, ref int exitKind, ref int resumeState, Exception pendingException,
            ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator,
            ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            exitKind = 3;
            resumeState = 310;
        }

        private static void ExecuteCheckScope(ref int state, ref int exitKind, ref int resumeState, Exception pendingException,
            ref string code, ref string output, ref Py.GILState gil, ref object scope, ref object result,
            ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception error,
            CodeIDEPythonComponent component)
        {
            // Branches on whether SetFlagsFImmediateBind is set: 427 when it holds a value, 428
            // when it is null.
            state = component.SetFlagsFImmediateBind != null ? 427 : 428;
        }

        /// <summary>
        /// Performs no work of its own; it only moves the menu-building routine to step 46. The
        /// dropDown argument is not used in this step.
        /// </summary>
        private static void MenuStart(ref int state, ref int exitKind, ref int resumeState, Exception pendingException,
            ref object pending, ref ToolStripMenuItem menuItem, ref List<CodeIDEPythonComponent.PyRuntimeInfo> installs,
            ref ToolStripMenuItem installMenu, ref ToolStripMenuItem installItem,
            ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator installEnumerator,
            ref CodeIDEPythonComponent.PyRuntimeInfo install, ref CodeIDEPythonComponent.DateTimeIChannelDataStore closure,
            CodeIDEPythonComponent component, ToolStripDropDown dropDown)
        {
            state = 46;
        }

        private static void SetupCheckRuntimeMissing(ref int state, ref int exitKind, ref int resumeState,
            ref CodeIDEPythonComponent.opImplicitCreateServerChannelSinkChain closure, ref object pending,
            CodeIDEPythonComponent component)
        {
            // Tests pyRuntimeInfo for null; SetupCheckRuntimePresent tests the same value the
            // other way, sending null to 523.
            state = pyRuntimeInfo == null ? 506 : 507;
        }

        private static void SetupCheckRuntimePresent(ref int state, ref int exitKind, ref int resumeState,
            ref CodeIDEPythonComponent.opImplicitCreateServerChannelSinkChain closure, ref object pending,
            CodeIDEPythonComponent component)
        {
            // A present runtime goes to 519 and a missing one to 523.
            state = pyRuntimeInfo != null ? 519 : 523;
        }

        /// <summary>
        /// Derives a directory from the component's SyncSortedListgetHour path and returns it with
        /// exitKind 0.
        /// </summary>
        private static string GetParentDirectory(ref int state, ref int exitKind, ref int resumeState, ref object pending,
            CodeIDEPythonComponent component)
        {
            // GetParent resolves the path to a full path first, so a relative path is taken
            // against the current working directory. For example, C:\Tools\py\python.exe gives
            // C:\Tools\py. The path must have a parent, because GetParent returns null for a root
            // such as C:\, and reading FullName then throws.
            string directory = Directory.GetParent(component.SyncSortedListgetHour).FullName;
            exitKind = 0;
            return directory;
        }

        /// <summary>
        /// Chooses between two paths depending on checkVersion: 722 when the runtime's version
        /// should be checked, 723 when it is not needed.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo VerifyCheckFlag(ref int state, ref int exitKind, ref int resumeState, Exception pendingException,
            ref object pending, ref Process process, ref string output, ref string version,
            ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string[] parts, ref CodeIDEPythonComponent.PyRuntimeInfo existing,
            ref string pythonExe, ref string directory, ref Exception error, ref string name,
            string path, bool checkVersion, bool includeDefault)
        {
            state = checkVersion ? 722 : 723;
            return default;
        }

        #endregion

        #region PathList

        /// <summary>
        /// Returns the joined path text held in result, ending the path-list routine with exitKind
        /// 0.
        /// </summary>
        private static string PathListReturnResult(ref int state, ref int exitKind, ref int resumeState, Exception pendingException,
            ref List<string> entries, ref string path, ref string entry, ref object pending, ref string current,
            ref List<string>.Enumerator entryEnumerator, ref string part, ref string[] parts, ref int index, ref string trimmed,
            ref IEnumerator<string> lineEnumerator, ref string line, ref IEnumerator<string> otherEnumerator,
            ref string other, ref string result)
        {
            string value = result;
            exitKind = 0;
            return value;
        }

        /// <summary>
        /// index is compared with parts.Length, so parts must be non-null. An empty parts array
        /// goes straight to 619, and with three parts, indices 0, 1 and 2 go to 598 and index 3
        /// goes to 619.
        /// </summary>
        private static string PathListNextPart(ref int state, ref int exitKind, ref int resumeState, Exception pendingException,
            ref List<string> entries, ref string path, ref string entry, ref object pending, ref string current,
            ref List<string>.Enumerator entryEnumerator, ref string part, ref string[] parts, ref int index, ref string trimmed,
            ref IEnumerator<string> lineEnumerator, ref string line, ref IEnumerator<string> otherEnumerator,
            ref string other, ref string result)
        {
            state = index < parts.Length ? 598 : 619;
            return default;
        }

        /// <summary>
        /// Exits with code 5 and leaves resumeState unchanged.
        /// </summary>
        private static string PathListExit(ref int state, ref int exitKind, ref int resumeState, Exception pendingException,
            ref List<string> entries, ref string path, ref string entry, ref object pending, ref string current,
            ref List<string>.Enumerator entryEnumerator, ref string part, ref string[] parts, ref int index, ref string trimmed,
            ref IEnumerator<string> lineEnumerator, ref string line, ref IEnumerator<string> otherEnumerator,
            ref string other, ref string result)
        {
            exitKind = 5;
            return default;
        }

        /// <summary>
        /// Exits with code 1 and sets the resume point to 622.
        /// </summary>
        private static string PathListResume(ref int state, ref int exitKind, ref int resumeState, Exception pendingException,
            ref List<string> entries, ref string path, ref string entry, ref object pending, ref string current,
            ref List<string>.Enumerator entryEnumerator, ref string part, ref string[] parts, ref int index, ref string trimmed,
            ref IEnumerator<string> lineEnumerator, ref string line, ref IEnumerator<string> otherEnumerator,
            ref string other, ref string result)
        {
            exitKind = 1;
            resumeState = 622;
            return default;
        }

        /// <summary>
        /// Exits the file-listing routine with code 4 and resume point 689. It returns no list, so
        /// files is not handed back by this step.
        /// </summary>
        private static List<string> FileListExit(ref int state, ref int exitKind, ref int resumeState, Exception pendingException,
            ref List<string> files, ref bool recursive, ref string directory, ref object pending,
            ref IEnumerator<string> fileEnumerator, ref string file, ref string extension, ref string result)
        {
            exitKind = 4;
            resumeState = 689;
            return default;
        }

        #endregion

        #region Packages

        /// <summary>
        /// Leaves the package routine with exit code 6. It returns no list of its own, and
        /// resumeState is left as it was.
        /// </summary>
        private static List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> PackagesExit(ref int state, ref int exitKind, ref int resumeState, Exception pendingException,
            ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> results, ref string name, ref string[] parts, ref object pending,
            ref string text, ref Py.GILState gil, ref object sys, ref object sysPath, ref object pathItem, ref IEnumerator pathEnumerator,
            ref object current, ref object module, ref string moduleName, ref Dictionary<string, ValueTuple<string, string>> packages,
            ref Regex pattern, ref IEnumerator matchEnumerator, ref string packageName, ref string packageVersion, ref string packageLine,
            ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> knownPackages, ref bool found,
            ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int major, ref int minor, ref int build,
            ref int count, ref object scope, ref string key, ref string value, ref bool installed, ref string installedName,
            ref string installedVersion, ref List<string> installedList, ref object pip, ref object pipMain, ref object pipResult,
            ref object pipArgs, ref List<string> missing, ref object distribution, ref object distributions,
            ref IEnumerator distributionEnumerator, ref object distributionItem, ref int index, ref string message,
            ref bool success, ref string error, CodeIDEPythonComponent component)
        {
            exitKind = 6;
            return default;
        }

        /// <summary>
        /// Branches on a static member of DoFixupsPrimarySid, so the outcome is shared across all
        /// component instances: 164 when SetComObjectDataAssemblyQualifiedName is null, 165
        /// otherwise.
        /// </summary>
        private static List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> PackagesCheckFilterCache(ref int state, ref int exitKind, ref int resumeState, Exception pendingException,
            ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> results, ref string name, ref string[] parts, ref object pending,
            ref string text, ref Py.GILState gil, ref object sys, ref object sysPath, ref object pathItem, ref IEnumerator pathEnumerator,
            ref object current, ref object module, ref string moduleName, ref Dictionary<string, ValueTuple<string, string>> packages,
            ref Regex pattern, ref IEnumerator matchEnumerator, ref string packageName, ref string packageVersion, ref string packageLine,
            ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> knownPackages, ref bool found,
            ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int major, ref int minor, ref int build,
            ref int count, ref object scope, ref string key, ref string value, ref bool installed, ref string installedName,
            ref string installedVersion, ref List<string> installedList, ref object pip, ref object pipMain, ref object pipResult,
            ref object pipArgs, ref List<string> missing, ref object distribution, ref object distributions,
            ref IEnumerator distributionEnumerator, ref object distributionItem, ref int index, ref string message,
            ref bool success, ref string error, CodeIDEPythonComponent component)
        {
            state = CodeIDEPythonComponent.DoFixupsPrimarySid.SetComObjectDataAssemblyQualifiedName == null ? 164 : 165;
            return default;
        }

        /// <summary>
        /// Copies the current sys.path item and then branches on another static member of
        /// DoFixupsPrimarySid.
        /// </summary>
        private static List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> PackagesTakeCurrent(ref int state, ref int exitKind, ref int resumeState, Exception pendingException,
            ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> results, ref string name, ref string[] parts, ref object pending,
            ref string text, ref Py.GILState gil, ref object sys, ref object sysPath, ref object pathItem, ref IEnumerator pathEnumerator,
            ref object current, ref object module, ref string moduleName, ref Dictionary<string, ValueTuple<string, string>> packages,
            ref Regex pattern, ref IEnumerator matchEnumerator, ref string packageName, ref string packageVersion, ref string packageLine,
            ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> knownPackages, ref bool found,
            ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int major, ref int minor, ref int build,
            ref int count, ref object scope, ref string key, ref string value, ref bool installed, ref string installedName,
            ref string installedVersion, ref List<string> installedList, ref object pip, ref object pipMain, ref object pipResult,
            ref object pipArgs, ref List<string> missing, ref object distribution, ref object distributions,
            ref IEnumerator distributionEnumerator, ref object distributionItem, ref int index, ref string message,
            ref bool success, ref string error, CodeIDEPythonComponent component)
        {
            // A non-generic enumerator's Current is only valid after MoveNext has returned true,
            // so a step that advanced pathEnumerator must run before this one.
            current = pathEnumerator.Current;
            // Null sends the routine to 62 and any value to 63. This check does not depend on the
            // item just read.
            state = CodeIDEPythonComponent.DoFixupsPrimarySid.removeDesignerNamespaceResolvegetCategoryMembershipData == null ? 62 : 63;
            return default;
        }

        private static List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> PackagesNextMatch(ref int state, ref int exitKind, ref int resumeState, Exception pendingException,
            ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> results, ref string name, ref string[] parts, ref object pending,
            ref string text, ref Py.GILState gil, ref object sys, ref object sysPath, ref object pathItem, ref IEnumerator pathEnumerator,
            ref object current, ref object module, ref string moduleName, ref Dictionary<string, ValueTuple<string, string>> packages,
            ref Regex pattern, ref IEnumerator matchEnumerator, ref string packageName, ref string packageVersion, ref string packageLine,
            ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> knownPackages, ref bool found,
            ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int major, ref int minor, ref int build,
            ref int count, ref object scope, ref string key, ref string value, ref bool installed, ref string installedName,
            ref string installedVersion, ref List<string> installedList, ref object pip, ref object pipMain, ref object pipResult,
            ref object pipArgs, ref List<string> missing, ref object distribution, ref object distributions,
            ref IEnumerator distributionEnumerator, ref object distributionItem, ref int index, ref string message,
            ref bool success, ref string error, CodeIDEPythonComponent component)
        {
            // Moves to the next regex match. 114 processes it, and 118 runs once the matches are
            // used up or when there were none.
            state = matchEnumerator.MoveNext() ? 114 : 118;
            return default;
        }

        /// <summary>
        /// Exits with code 3 and resume point 475. The found flag and version are left as earlier
        /// steps set them.
        /// </summary>
        private static bool PackageCheckExit(ref int state, ref int exitKind, ref int resumeState, Exception pendingException,
            ref string name, ref object pending, ref HashSet<string> names,
            ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey package,
            ref IEnumerator<string> nameEnumerator, ref string current, ref string version, ref bool found,
            CodeIDEPythonComponent component)
        {
            exitKind = 3;
            resumeState = 475;
            return default;
        }

        #endregion

        #region Modules

        /// <summary>
        /// Records the current entry with the modules set before advancing, so the entry read in
        /// the previous step is kept even when it was the last one.
        /// </summary>
        private static bool ModulesAddAndNext(ref int state, ref int exitKind, ref int resumeState, Exception pendingException,
            ref string name, ref string path, ref HashSet<string> modules, ref Py.GILState gil,
            ref object sys, ref object pkgutil, ref object iterModules, ref object moduleInfo, ref IEnumerator moduleEnumerator,
            ref object current, ref IEnumerator innerEnumerator, ref object inner, ref string moduleName, ref IDisposable disposable,
            ref int count, ref string entry, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            getYearMonthPatternAcquireReaderLock(modules, entry);
            // 346 handles the next module item and 373 runs once iteration ends.
            state = moduleEnumerator.MoveNext() ? 346 : 373;
            return default;
        }

        /// <summary>
        /// Leaves the module routine with exit code 4 without setting a resume point.
        /// </summary>
        private static bool ModulesExit(ref int state, ref int exitKind, ref int resumeState, Exception pendingException,
            ref string name, ref string path, ref HashSet<string> modules, ref Py.GILState gil,
            ref object sys, ref object pkgutil, ref object iterModules, ref object moduleInfo, ref IEnumerator moduleEnumerator,
            ref object current, ref IEnumerator innerEnumerator, ref object inner, ref string moduleName, ref IDisposable disposable,
            ref int count, ref string entry, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            exitKind = 4;
            return default;
        }

        #endregion

        #region Solve

        /// <summary>
        /// position and inputIndex move together, so the gap between them stays fixed through the
        /// loop.
        /// </summary>
        private static void ParamsAdvance(ref int state, ref int exitKind, ref int resumeState,
            ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputs, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputs,
            ref int position, ref int inputIndex, ref Type inputType, ref IGH_Param param, ref IGH_Param source,
            ref int outputIndex, ref int count, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param outputSource,
            ref object pending, CodeIDEPythonComponent component)
        {
            position = position + 1;
            inputIndex = inputIndex + 1;
            // The bound is the full LimitSizeHeaderName count, not the filtered inputs list. With
            // a count of 3, inputIndex becomes 1 and 2 and goes to 205, then becomes 3 and goes to
            // 214.
            state = inputIndex < component.LimitSizeHeaderName.Count ? 205 : 214;
        }

        /// <summary>
        /// Reads one element of the tuple returned by the Python call. resultIndex must be below
        /// the tuple's length, or the Python.NET indexer raises a PythonException. The step then
        /// always continues at 279.
        /// </summary>
        private static void SolveTakeTupleItem(ref int state, ref int exitKind, ref int resumeState, Exception pendingException,
            ref object pending, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputs,
            ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputs, ref object[] values, ref int inputIndex,
            ref int outputIndex, ref object value, ref Type type, ref object instance, ref MethodInfo method, ref object[] methodArgs,
            ref MethodInfo getMethod, ref object target, ref Type targetType, ref object converted, ref MethodInfo convertMethod,
            ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex,
            ref bool hasResult, ref PyTuple argsTuple, ref PyObject function, ref PyTuple resultTuple, ref int resultCount,
            ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception error,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            item = resultTuple[resultIndex];
            state = 279;
        }

        private static void SolveCheckGil(ref int state, ref int exitKind, ref int resumeState, Exception pendingException,
            ref object pending, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputs,
            ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputs, ref object[] values, ref int inputIndex,
            ref int outputIndex, ref object value, ref Type type, ref object instance, ref MethodInfo method, ref object[] methodArgs,
            ref MethodInfo getMethod, ref object target, ref Type targetType, ref object converted, ref MethodInfo convertMethod,
            ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex,
            ref bool hasResult, ref PyTuple argsTuple, ref PyObject function, ref PyTuple resultTuple, ref int resultCount,
            ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception error,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Branches on whether the interpreter lock is held: 298 when gil is set, 299 when it
            // is null.
            state = gil != null ? 298 : 299;
        }

        /// <summary>
        /// Prepares the solve by splitting the component's parameters into inputs and outputs,
        /// sizing the input value array and resetting both cursors.
        /// </summary>
        private static void SolveSplitParams(ref int state, ref int exitKind, ref int resumeState, Exception pendingException,
            ref object pending, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputs,
            ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputs, ref object[] values, ref int inputIndex,
            ref int outputIndex, ref object value, ref Type type, ref object instance, ref MethodInfo method, ref object[] methodArgs,
            ref MethodInfo getMethod, ref object target, ref Type targetType, ref object converted, ref MethodInfo convertMethod,
            ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex,
            ref bool hasResult, ref PyTuple argsTuple, ref PyObject function, ref PyTuple resultTuple, ref int resultCount,
            ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception error,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // The two filters run independently, so a parameter passing both predicates lands in
            // both lists and one passing neither is dropped. ToList takes snapshots, so later
            // changes to LimitSizeHeaderName do not alter these lists.
            inputs = component.LimitSizeHeaderName
                .Where(CodeIDEPythonComponent.BindToFieldUCOMIConnectionPointContainer.UnicodeDataHeaderLogRemotingStage.IsParamDefEndOfString)
                .ToList();
            outputs = component.LimitSizeHeaderName
                .Where(CodeIDEPythonComponent.BindToFieldUCOMIConnectionPointContainer.UnicodeDataHeaderLogRemotingStage.DateTimeOffsetTypedByRef)
                .ToList();
            // values gets one slot per filtered input. For example, five parameters of which three
            // pass the input filter give a length of 3.
            values = new object[inputs.Count];
            inputIndex = 0;
            outputIndex = 0;
            state = 261;
        }

        /// <summary>
        /// The tuple keeps pyArgs in list order, so that order becomes the positional argument
        /// order of the Python call. An empty pyArgs gives an empty tuple. Creating a PyTuple needs
        /// the interpreter lock to be held.
        /// </summary>
        private static void SolveBuildArgsTuple(ref int state, ref int exitKind, ref int resumeState, Exception pendingException,
            ref object pending, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputs,
            ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputs, ref object[] values, ref int inputIndex,
            ref int outputIndex, ref object value, ref Type type, ref object instance, ref MethodInfo method, ref object[] methodArgs,
            ref MethodInfo getMethod, ref object target, ref Type targetType, ref object converted, ref MethodInfo convertMethod,
            ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex,
            ref bool hasResult, ref PyTuple argsTuple, ref PyObject function, ref PyTuple resultTuple, ref int resultCount,
            ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception error,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            argsTuple = new PyTuple(pyArgs.ToArray());
            state = 273;
        }

        #endregion

        #region Tasks

        /// <summary>
        /// Branches on the static StdCallVarpop: 234 when it is null, 239 otherwise.
        /// </summary>
        private static void ShutdownCheckState(ref int state, ref int exitKind, ref int resumeState, Exception pendingException,
            ref Task task, ref object pending, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error,
            ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            state = StdCallVarpop == null ? 234 : 239;
        }

        /// <summary>
        /// Checks whether a background task has failed. IsFaulted is true only for a task that
        /// ended with an unhandled exception. A task that is still running, has completed or was
        /// canceled goes to 495.
        /// </summary>
        private static Task TaskCheckFaulted(ref int state, ref int exitKind, ref int resumeState, Exception pendingException,
            ref object pending, ref bool wait, ref Task task, CodeIDEPythonComponent component)
        {
            // The task tested is the one held in PortgetLargeObjectHeapCompactionMode, not the
            // task local of this routine.
            state = PortgetLargeObjectHeapCompactionMode.IsFaulted ? 494 : 495;
            return default;
        }

        /// <summary>
        /// Returns the task local with exitKind 0. If it was never assigned, the result is null.
        /// </summary>
        private static Task TaskReturn(ref int state, ref int exitKind, ref int resumeState, Exception pendingException,
            ref object pending, ref bool wait, ref Task task, CodeIDEPythonComponent component)
        {
            Task result = task;
            exitKind = 0;
            return result;
        }

        #endregion
    }
}
