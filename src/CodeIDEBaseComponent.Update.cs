/*
 * Holds the step functions of state-driven routines on CodeIDEBaseComponent. Each static method
 * receives the shared nextState, exitMode and leaveState by reference, along with the locals of
 * the routine it belongs to. It does one small piece of work on the owner, then either sets the
 * next step number or sets exitMode to end. The steps cover archive read and write, the post-load
 * refresh, path comparison, watcher and dependency file scans, menu entries, IDE launch
 * preparation and JSON settings parsing. Branches turn a boolean into 0 or 1 and add it, scaled,
 * to a base step number, so the ref locals must survive between calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Rhino.Geometry;


namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Branches on MaxSupportedDateTimeINVOCATIONFLAGS without doing any other work. The
        /// ternary turns true into 0 and false into 1, so true continues at step 226 and false at
        /// step 227.
        /// </summary>
        private static void CheckReadyState(ref int nextState, ref int exitMode, ref int leaveState, CodeIDEBaseComponent owner)
        {
            nextState = (owner.MaxSupportedDateTimeINVOCATIONFLAGS() ? 0 : 1) * 1 + 226;
        }

        /// <summary>
        /// Starts the watcher file scan by jumping to step 187. The return value is default because
        /// this step does not end the routine: exitMode is left unchanged.
        /// </summary>
        private static bool BeginWatcherFileScan(ref int nextState, ref int exitMode, ref int leaveState, Exception error, ref int fileIndex, ref IEnumerator<string> files, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent owner)
        {
            nextState = 187;
            return default;
        }

        /// <summary>
        /// Ends the path comparison by returning whatever isSame holds at this point; exitMode 0
        /// marks a normal return of that value.
        /// </summary>
        private static bool ReturnPathComparison(ref int nextState, ref int exitMode, ref int leaveState, Exception error, ref bool isSame, ref string firstPath, ref string secondPath)
        {
            var result = isSame;
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// Delegates to GH_Component.Read through ReadThroughBase and returns its result. The long
        /// list of ref parameters is the shared local set of the reading routine, and none of it is
        /// touched here.
        /// </summary>
        private static bool ReadFromArchive(ref int nextState, ref int exitMode, ref int leaveState, Exception error, ref string text, ref object boxedValue, ref Guid id, ref int count, ref int index, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler firstHandler, ref string name, ref string path, ref DateTime timestamp, ref bool flag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler secondHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler thirdHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler fourthHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler fifthHandler, ref byte[] data, ref Exception caught, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler sixthHandler, ref string folder, ref string content, GH_IReader reader, CodeIDEBaseComponent owner)
        {
            var result = owner.ReadThroughBase(reader);
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// Runs the refresh sequence in a fixed order: script files, deserialised content,
        /// dependencies, the incompatibility check, the cached script object, then parameters.
        /// Params.OnParametersChanged comes after UpdateComponentParameters so that Grasshopper is
        /// notified about the updated parameter set, not the old one.
        /// </summary>
        private static void RefreshComponentState(ref int nextState, ref int exitMode, ref int leaveState, CodeIDEBaseComponent owner, bool skipNext)
        {
            owner.EnsureScriptFiles();
            owner.UpdateDeserialisedContent();
            owner.RestoreDependencies();
            owner.CheckForIncompatibleFiles();
            owner.UpdateCacheScriptObject();
            owner.UpdateComponentParameters();
            owner.Params.OnParametersChanged();
            owner.getSyncRootfVersioned();
            // skipNext true gives 0 + 206 = 206; skipNext false gives 1 + 206 = 207.
            nextState = (skipNext ? 0 : 1) * 1 + 206;
        }

        /// <summary>
        /// Writes BoundingBox.Empty into the ref box and returns false, so a caller using the
        /// return value as a success flag sees no box was produced.
        /// </summary>
        private static bool ReturnEmptyBoundingBox(ref int nextState, ref int exitMode, ref int leaveState, ref BoundingBox box)
        {
            box = BoundingBox.Empty;
            exitMode = 0;
            return false;
        }

        /// <summary>
        /// Allocates a UIntPtrHOSTED object holding the owner, so that later steps can reach the
        /// component through it.
        /// </summary>
        private static void CreateCaptureForOwner(ref int nextState, ref int exitMode, ref int leaveState, ref UIntPtrHOSTED capture, ref object boxedValue, ref string text, CodeIDEBaseComponent owner)
        {
            capture = new UIntPtrHOSTED();
            capture.InlineTypeVariantBool = owner;
            // A null ForegroundYellowDelimiter continues at 236; any other value continues at 237.
            nextState = (owner.ForegroundYellowDelimiter == null ? 0 : 1) * 1 + 236;
        }

        /// <summary>
        /// Fills getOutToOADate from getDigestAlgorithmAllocateNamedDataSlot. The same field is set
        /// directly by StoreScriptSource and reset to null by ApplyCompilationResult.
        /// </summary>
        private static void AssignGeneratedScriptSource(ref int nextState, ref int exitMode, ref int leaveState, CodeIDEBaseComponent owner)
        {
            owner.getOutToOADate = owner.getDigestAlgorithmAllocateNamedDataSlot();
            exitMode = 0;
        }

        /// <summary>
        /// Compares two paths ordinally, ignoring case, so "C:\A\x.cs" and "c:\a\X.CS" count as
        /// equal. String.Equals returns true when both are null and false when only one is.
        /// </summary>
        private static bool ComparePathsIgnoreCase(ref int nextState, ref int exitMode, ref int leaveState, Exception error, ref bool isSame, ref string firstPath, ref string secondPath)
        {
            var result = string.Equals(firstPath, secondPath, StringComparison.OrdinalIgnoreCase);
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// Stores the given source text into getOutToOADate and reports success with true.
        /// </summary>
        private static bool StoreScriptSource(ref int nextState, ref int exitMode, ref int leaveState, ref string source, CodeIDEBaseComponent owner)
        {
            owner.getOutToOADate = source;
            exitMode = 0;
            return true;
        }

        /// <summary>
        /// Drives the menu entry loop. When MoveNext finds another entry, the result is 1 * -2 + 69
        /// = 67. When the list is exhausted, the result is 0 + 69 = 69.
        /// </summary>
        private static void AdvanceMenuEntry(ref int nextState, ref int exitMode, ref int leaveState, Exception error, ref CreateSpecificCultureYearEnd capture, ref int index, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref object boxedValue, ref string text, ref System.Runtime.CompilerServices.NameUIPermission.AuditRuleTripleDES.PausedCurrentTimeZone settings, ref ToolStripMenuItem menuItem, ref List<System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.ZeroFreeCoTaskMemUnicodeSetActorAsReferenceWhenCopyingClaimsIdentity>.Enumerator entries, ref System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.ZeroFreeCoTaskMemUnicodeSetActorAsReferenceWhenCopyingClaimsIdentity entry, ref EmitgetControlDomainPolicy entryCapture, ref bool isChecked, CodeIDEBaseComponent owner, ToolStripDropDown menu)
        {
            nextState = (entries.MoveNext() ? 1 : 0) * -2 + 69;
        }

        /// <summary>
        /// Ends the launch routine with a null Process, so callers must check for null before using
        /// the result.
        /// </summary>
        private static System.Diagnostics.Process ReturnNoProcess(ref int nextState, ref int exitMode, ref int leaveState, CodeIDEBaseComponent owner, string path, string arguments)
        {
            exitMode = 0;
            return null;
        }

        /// <summary>
        /// Ends with false, reporting that the given text was not handled.
        /// </summary>
        private static bool ReturnNotHandled(ref int nextState, ref int exitMode, ref int leaveState, ref string text, CodeIDEBaseComponent owner)
        {
            exitMode = 0;
            return false;
        }

        /// <summary>
        /// Reads the dependency file at fileIndex, so fileIndex must be inside the files array. It
        /// derives the extension, the file name and a folder relative to rootFolder from that path.
        /// </summary>
        private static void InspectDependencyFile(ref int nextState, ref int exitMode, ref int leaveState, Exception error, ref string rootFolder, ref object boxedValue, ref string[] lines, ref int lineIndex, ref System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.ArithmeticExceptionitem filter, ref string[] files, ref int fileIndex, ref string filePath, ref string extension, ref string fileName, ref string relativeFolder, ref string targetPath, ref byte[] data, ref Exception caught, CodeIDEBaseComponent owner)
        {
            filePath = files[fileIndex];
            extension = Path.GetExtension(filePath);
            fileName = Path.GetFileName(filePath);
            relativeFolder = UnregisterTypeForComClientsFixupHolder.getIsSpecialNameDoNotIgnoreWhiteSpaces.cbAlignmentgetReason(rootFolder, Path.GetDirectoryName(filePath));
            // If the filter accepts the file, the result is 1 * 5 + 105 = 110; a rejected file
            // continues at 105.
            nextState = (filter.getActivationDataSetUserEntryPoint(rootFolder, filePath) ? 1 : 0) * 5 + 105;
        }

        /// <summary>
        /// A non-null ScopeActionFreeBufferNull continues at 278; a null one continues at 279.
        /// </summary>
        private static void CheckScriptObjectPresent(ref int nextState, ref int exitMode, ref int leaveState, CodeIDEBaseComponent owner)
        {
            nextState = (owner.ScopeActionFreeBufferNull != null ? 0 : 1) * 1 + 278;
        }

        /// <summary>
        /// Finishes the content file loop with exitMode 0. Because the method is void, no value is
        /// produced.
        /// </summary>
        private static void FinishContentFileLoop(ref int nextState, ref int exitMode, ref int leaveState, Exception error, ref string rootFolder, ref List<FileContentInfo>.Enumerator contents, ref FileContentInfo content, ref object boxedValue, ref string baseName, ref string fileName, ref string targetPath, ref string existing, ref string text, CodeIDEBaseComponent owner)
        {
            exitMode = 0;
        }

        /// <summary>
        /// Calls EnsureScriptFiles before testing ScopeActionFreeBufferNull, so the branch sees the
        /// state after that call. A null value continues at 303 and a non-null value at 304.
        /// </summary>
        private static System.Diagnostics.Process EnsureFilesBeforeLaunch(ref int nextState, ref int exitMode, ref int leaveState, CodeIDEBaseComponent owner, string path, string arguments)
        {
            owner.EnsureScriptFiles();
            nextState = (owner.ScopeActionFreeBufferNull == null ? 0 : 1) * 1 + 303;
            return default;
        }

        /// <summary>
        /// Leaves with exitMode 6 and resumes at step 292. LeaveWriteAfterFailure sets exactly the
        /// same pair.
        /// </summary>
        private static void LeaveWriteOnError(ref int nextState, ref int exitMode, ref int leaveState, Exception error, GH_DocumentContext context, CodeIDEBaseComponent owner, GH_Document document)
        {
            exitMode = 6;
            leaveState = 292;
        }

        /// <summary>
        /// BeforeSolveInstance runs before the settings are read from the owner. HasAvailableIde
        /// true continues at 320; false continues at 319.
        /// </summary>
        private static void PrepareIdeLaunch(ref int nextState, ref int exitMode, ref int leaveState, ref System.Runtime.CompilerServices.NameUIPermission.AuditRuleTripleDES.PausedCurrentTimeZone settings, ref object boxedValue, CodeIDEBaseComponent owner)
        {
            owner.BeforeSolveInstance();
            settings = System.Runtime.CompilerServices.UCOMIEnumeratorSetEntryPoint.getPriorityOnCompleted.NumberTokengetOut(owner);
            nextState = (settings.HasAvailableIde ? 1 : 0) * 1 + 319;
        }

        /// <summary>
        /// Copies the dialog's chosen file into selectedFile rather than returning it, then leaves
        /// with exitMode 4 toward step 314. The selected name therefore travels in the ref local,
        /// and the default return is not the result.
        /// </summary>
        private static string TakeDialogFileName(ref int nextState, ref int exitMode, ref int leaveState, Exception error, ref OpenFileDialog dialog, ref string selectedFile, string title, string filter)
        {
            selectedFile = dialog.FileName;
            exitMode = 4;
            leaveState = 314;
            return default;
        }

        /// <summary>
        /// Returns the ref result rather than box, so the step that computed result must run before
        /// this one.
        /// </summary>
        private static BoundingBox ReturnComputedBoundingBox(ref int nextState, ref int exitMode, ref int leaveState, ref BoundingBox box, ref BoundingBox result, CodeIDEBaseComponent owner)
        {
            var computed = result;
            exitMode = 0;
            return computed;
        }

        /// <summary>
        /// Enters the write routine by jumping to step 36. The writer and the many shared locals
        /// are untouched at this point.
        /// </summary>
        private static bool BeginWrite(ref int nextState, ref int exitMode, ref int leaveState, Exception error, ref object boxedValue, ref Guid id, ref string[] files, ref string rootFolder, ref int fileIndex, ref FileContentInfo content, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref Exception caught, ref int count, ref System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.ArithmeticExceptionitem filter, ref string[] dependencyFiles, ref int dependencyIndex, ref string filePath, ref string extension, ref string fileName, ref string relativeFolder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref string text, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler12, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler13, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler14, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler15, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler16, ref byte[] data, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler17, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler18, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler19, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler20, ref Exception innerCaught, GH_IWriter writer, CodeIDEBaseComponent owner)
        {
            nextState = 36;
            return default;
        }

        /// <summary>
        /// Branches on MaxSupportedDateTimeINVOCATIONFLAGS: true continues at 237 and false at 238.
        /// </summary>
        private static void CheckReadyStateForCapture(ref int nextState, ref int exitMode, ref int leaveState, ref UIntPtrHOSTED capture, ref object boxedValue, ref string text, CodeIDEBaseComponent owner)
        {
            nextState = (owner.MaxSupportedDateTimeINVOCATIONFLAGS() ? 0 : 1) * 1 + 237;
        }

        /// <summary>
        /// Looks up the owning document with OnPingDocument, which gives null when the component is
        /// not attached to a document. A found document continues at 137 and null continues at 138.
        /// </summary>
        private static List<CodeIDEBaseComponent> FetchDocumentForReferences(ref int nextState, ref int exitMode, ref int leaveState, ref GH_Document document, ref List<CodeIDEBaseComponent> components, CodeIDEBaseComponent owner)
        {
            document = owner.OnPingDocument();
            nextState = (document != null ? 0 : 1) * 1 + 137;
            return default;
        }

        /// <summary>
        /// Reads the script folder once, then checks it twice, once into hasIde and once into
        /// hasProject. The hasIde branch uses a scale of 2: true gives 272 and false gives 270.
        /// </summary>
        private static void InspectScriptFolder(ref int nextState, ref int exitMode, ref int leaveState, ref string folder, ref bool hasIde, ref bool hasProject, ref System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.IntersectStaticMethodOnly runtime, CodeIDEBaseComponent owner)
        {
            folder = owner.GetScriptFolderPath();
            hasIde = System.Runtime.CompilerServices.NameUIPermission.AuditRuleTripleDES.AddChannelIObjectHandle.UseDllDirectoryForDependenciesActivityControl(folder);
            hasProject = System.Runtime.CompilerServices.EventCacheKeyEqualityComparerWindowObject.EventLevelgetOSVersion.SuppressFlowToArray(folder);
            nextState = (hasIde ? 1 : 0) * 2 + 270;
        }

        /// <summary>
        /// Compares the given path with the component's own script file path through
        /// SynchronousAsyncResultTaskWaitBegin and returns that comparison directly.
        /// </summary>
        private static bool MatchesScriptFilePath(ref int nextState, ref int exitMode, ref int leaveState, ref string scriptPath, CodeIDEBaseComponent owner, string path)
        {
            scriptPath = owner.GetScriptFilePath();
            var result = SynchronousAsyncResultTaskWaitBegin(path, scriptPath);
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// hasProject true continues at 272; false continues at 271.
        /// </summary>
        private static void BranchOnProjectCheck(ref int nextState, ref int exitMode, ref int leaveState, ref string folder, ref bool hasIde, ref bool hasProject, ref System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.IntersectStaticMethodOnly runtime, CodeIDEBaseComponent owner)
        {
            nextState = (hasProject ? 1 : 0) * 1 + 271;
        }

        /// <summary>
        /// Disposes the component enumerator before leaving with exitMode 4. No leaveState is set
        /// here.
        /// </summary>
        private static void DisposeComponentEnumerator(ref int nextState, ref int exitMode, ref int leaveState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner, bool flag)
        {
            components.Dispose();
            exitMode = 4;
        }

        /// <summary>
        /// Calls FormatExceptionIsWellKnownEqualityComparer on the owner before the base Read, so
        /// the owner is in that state before archive data is read.
        /// </summary>
        private static bool ResetAndRead(ref int nextState, ref int exitMode, ref int leaveState, Exception error, ref string text, ref object boxedValue, ref Guid id, ref int count, ref int index, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler firstHandler, ref string name, ref string path, ref DateTime timestamp, ref bool flag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler secondHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler thirdHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler fourthHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler fifthHandler, ref byte[] data, ref Exception caught, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler sixthHandler, ref string folder, ref string content, GH_IReader reader, CodeIDEBaseComponent owner)
        {
            owner.FormatExceptionIsWellKnownEqualityComparer();
            var result = owner.ReadThroughBase(reader);
            exitMode = 0;
            return result;
        }
        /// <summary>
        /// Static step methods have no base access, so this instance wrapper is the only way for
        /// them to reach GH_Component.Read.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader) => base.Read(reader);

        /// <summary>
        /// Calls EndAllProcess before replacing RuntimeGuid and the type name. A null typeName is
        /// stored as an empty string, which matches the IsNullOrEmpty check in ApplyIdeSettings.
        /// </summary>
        private static void ApplyCompilationResult(ref int nextState, ref int exitMode, ref int leaveState, CodeIDEBaseComponent owner, Guid runtimeGuid, string typeName, bool skipNext, bool flag)
        {
            owner.EndAllProcess();
            owner.RuntimeGuid = runtimeGuid;
            owner.GetInvalidPathCharsgetApplicationUrl = typeName ?? String.Empty;
            // Clears the script fields so they are rebuilt from the new runtime. The component
            // message is reset to ScriptName.
            owner.GetParamCustDatasetAlgorithm = null;
            owner.ScriptCode = null;
            owner.getOutToOADate = null;
            owner.Message = owner.ScriptName;
            // skipNext true continues at 155; false continues at 156.
            nextState = (skipNext ? 0 : 1) * 1 + 155;
        }

        /// <summary>
        /// Expires the current component without an immediate recompute, which is what the false
        /// argument means in Grasshopper. If MoveNext then finds another component, 1 * -3 + 222 =
        /// 219 loops back; when none are left, it continues at 222.
        /// </summary>
        private static void ExpireAndAdvance(ref int nextState, ref int exitMode, ref int leaveState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent owner)
        {
            current.ExpireSolution(false);
            nextState = (components.MoveNext() ? 1 : 0) * -3 + 222;
        }

        /// <summary>
        /// A JSON string value continues at 247; any other value kind continues at 248.
        /// </summary>
        private static void CheckJsonStringValue(ref int nextState, ref int exitMode, ref int leaveState, Exception error, ref object boxedValue, ref string settingsPath, ref string json, ref string text, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement valueElement, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner)
        {
            nextState = (valueElement.ValueKind == JsonValueKind.String ? 0 : 1) * 1 + 247;
        }

        /// <summary>
        /// Ends the argument lookup with String.Empty as its result.
        /// </summary>
        private static string ReturnEmptyText(ref int nextState, ref int exitMode, ref int leaveState, ref string[] arguments, ref int index, ref string value, string key)
        {
            var result = String.Empty;
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// Same loop branch as ExpireAndAdvance, but this one moves past the current component
        /// without expiring it.
        /// </summary>
        private static void AdvanceComponentEnumerator(ref int nextState, ref int exitMode, ref int leaveState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent owner)
        {
            nextState = (components.MoveNext() ? 1 : 0) * -3 + 222;
        }

        /// <summary>
        /// Leaves with exitMode 6 toward step 292, the same exit as LeaveWriteOnError.
        /// </summary>
        private static void LeaveWriteAfterFailure(ref int nextState, ref int exitMode, ref int leaveState, Exception error, GH_DocumentContext context, CodeIDEBaseComponent owner, GH_Document document)
        {
            exitMode = 6;
            leaveState = 292;
        }

        /// <summary>
        /// Stores the owner in a new ExtensibleClassFactoryNotInProgress holder. The check uses
        /// args.FullPath, which for a rename is the new path. A watcher file gives 1 * 2 + 348 =
        /// 350; any other file gives 348.
        /// </summary>
        private static void HandleWatcherRename(ref int nextState, ref int exitMode, ref int leaveState, ref ExtensibleClassFactoryNotInProgress capture, CodeIDEBaseComponent owner, RenamedEventArgs args)
        {
            capture = new ExtensibleClassFactoryNotInProgress();
            capture.EditAndContinueHelperMetadataSectionSchemaVersion = owner;
            nextState = (owner.IsScriptWatcherFile(args.FullPath) ? 1 : 0) * 2 + 348;
        }

        /// <summary>
        /// A valid box continues at 125; an invalid one continues at 124.
        /// </summary>
        private static BoundingBox CheckBoundingBoxValid(ref int nextState, ref int exitMode, ref int leaveState, ref BoundingBox box, ref BoundingBox result, CodeIDEBaseComponent owner)
        {
            nextState = (box.IsValid ? 1 : 0) * 1 + 124;
            return default;
        }

        /// <summary>
        /// Finishes the dependency scan with exitMode 0.
        /// </summary>
        private static void FinishDependencyScan(ref int nextState, ref int exitMode, ref int leaveState, Exception error, ref string rootFolder, ref object boxedValue, ref string[] lines, ref int lineIndex, ref System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.ArithmeticExceptionitem filter, ref string[] files, ref int fileIndex, ref string filePath, ref string extension, ref string fileName, ref string relativeFolder, ref string targetPath, ref byte[] data, ref Exception caught, CodeIDEBaseComponent owner)
        {
            exitMode = 0;
        }

        /// <summary>
        /// Takes a fresh enumerator over settings.Entries, so settings must already be filled, then
        /// jumps to step 66.
        /// </summary>
        private static void StartMenuEntries(ref int nextState, ref int exitMode, ref int leaveState, Exception error, ref CreateSpecificCultureYearEnd capture, ref int index, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref object boxedValue, ref string text, ref System.Runtime.CompilerServices.NameUIPermission.AuditRuleTripleDES.PausedCurrentTimeZone settings, ref ToolStripMenuItem menuItem, ref List<System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.ZeroFreeCoTaskMemUnicodeSetActorAsReferenceWhenCopyingClaimsIdentity>.Enumerator entries, ref System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.ZeroFreeCoTaskMemUnicodeSetActorAsReferenceWhenCopyingClaimsIdentity entry, ref EmitgetControlDomainPolicy entryCapture, ref bool isChecked, CodeIDEBaseComponent owner, ToolStripDropDown menu)
        {
            entries = settings.Entries.GetEnumerator();
            nextState = 66;
        }

        /// <summary>
        /// Calls getProgIdExplicit with true and ends the routine.
        /// </summary>
        private static void RefreshWithRecompute(ref int nextState, ref int exitMode, ref int leaveState, CodeIDEBaseComponent owner)
        {
            owner.getProgIdExplicit(true);
            exitMode = 0;
        }

        /// <summary>
        /// Reads the watcher file at fileIndex and wraps it in a FileInfo. An existing file
        /// continues at 115; a missing one continues at 117.
        /// </summary>
        private static void InspectWatcherFile(ref int nextState, ref int exitMode, ref int leaveState, ref string[] files, ref int fileIndex, ref string fileName, ref FileInfo fileInfo, ref double size, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref object boxedValue, CodeIDEBaseComponent owner)
        {
            var filePath = files[fileIndex];
            Path.GetExtension(filePath);
            fileName = Path.GetFileName(filePath);
            fileInfo = new FileInfo(filePath);
            nextState = (fileInfo.Exists ? 0 : 1) * 2 + 115;
        }

        /// <summary>
        /// Applies the IDE settings to the owner first. Then an empty
        /// GetInvalidPathCharsgetApplicationUrl gives 1 * 3 + 321 = 324, and a non-empty one
        /// continues at 321.
        /// </summary>
        private static void ApplyIdeSettings(ref int nextState, ref int exitMode, ref int leaveState, ref System.Runtime.CompilerServices.NameUIPermission.AuditRuleTripleDES.PausedCurrentTimeZone settings, ref object boxedValue, CodeIDEBaseComponent owner)
        {
            owner.DependentOSMetadataDescriptionDefaultFilter(settings);
            nextState = (string.IsNullOrEmpty(owner.GetInvalidPathCharsgetApplicationUrl) ? 1 : 0) * 3 + 321;
        }

        /// <summary>
        /// Stores the given id in SerObjectInfoCacheGetObjectUri and ends.
        /// </summary>
        private static void AssignComponentGuid(ref int nextState, ref int exitMode, ref int leaveState, CodeIDEBaseComponent owner, Guid id)
        {
            owner.SerObjectInfoCacheGetObjectUri = id;
            exitMode = 0;
        }

        /// <summary>
        /// Where(File.Exists) is deferred, so each file is checked only when the enumerator reaches
        /// it. A file deleted before that point is skipped. The step then jumps to 188.
        /// </summary>
        private static bool OpenExistingWatcherFiles(ref int nextState, ref int exitMode, ref int leaveState, Exception error, ref int fileIndex, ref IEnumerator<string> files, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent owner)
        {
            files = owner.GetScriptWatcherFiles().Where(File.Exists).GetEnumerator();
            nextState = 188;
            return default;
        }

        /// <summary>
        /// A non-null getIsGenericParameterCertificate continues at 282; a null one continues at
        /// 283.
        /// </summary>
        private static void CheckWatcherPresent(ref int nextState, ref int exitMode, ref int leaveState, CodeIDEBaseComponent owner)
        {
            nextState = (owner.getIsGenericParameterCertificate != null ? 0 : 1) * 1 + 282;
        }

        /// <summary>
        /// Deletes the settings file; File.Delete does not throw when the file is already gone.
        /// Then it leaves with exitMode 5 toward 267.
        /// </summary>
        private static void DeleteSettingsFile(ref int nextState, ref int exitMode, ref int leaveState, Exception error, ref object boxedValue, ref string settingsPath, ref string json, ref string text, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement valueElement, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner)
        {
            File.Delete(settingsPath);
            exitMode = 5;
            leaveState = 267;
        }

        /// <summary>
        /// Stores the owner in a new holder for the change handler. A change to a watcher file
        /// continues at 345 and any other path at 344.
        /// </summary>
        private static void HandleWatcherChange(ref int nextState, ref int exitMode, ref int leaveState, ref ExternalProcessMgmtGregorianCalendarTypes capture, CodeIDEBaseComponent owner, FileSystemEventArgs args)
        {
            capture = new ExternalProcessMgmtGregorianCalendarTypes();
            capture.setAssemblyNameHandleRef = owner;
            nextState = (owner.IsScriptWatcherFile(args.FullPath) ? 1 : 0) * 1 + 344;
        }

        /// <summary>
        /// Branches on MaxSupportedDateTimeINVOCATIONFLAGS before starting a process: true
        /// continues at 301 and false at 302.
        /// </summary>
        private static System.Diagnostics.Process CheckReadyStateBeforeStart(ref int nextState, ref int exitMode, ref int leaveState, CodeIDEBaseComponent owner, string path, string arguments)
        {
            nextState = (owner.MaxSupportedDateTimeINVOCATIONFLAGS() ? 0 : 1) * 1 + 301;
            return default;
        }

        /// <summary>
        /// Resolves both paths to full form against the current directory, so "dir\..\a.cs" and
        /// "a.cs" become comparable. It then leaves with exitMode 4 toward 170, after which the
        /// comparison step runs.
        /// </summary>
        private static bool NormalizePaths(ref int nextState, ref int exitMode, ref int leaveState, Exception error, ref bool isSame, ref string firstPath, ref string secondPath)
        {
            firstPath = Path.GetFullPath(firstPath);
            secondPath = Path.GetFullPath(secondPath);
            exitMode = 4;
            leaveState = 170;
            return default;
        }

        /// <summary>
        /// Hands the folder to REVISIONNUMBERGenericTypeParameterBuilder and ends.
        /// </summary>
        private static void PrepareScriptFolder(ref int nextState, ref int exitMode, ref int leaveState, ref string folder, ref System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.IntersectStaticMethodOnly runtime, CodeIDEBaseComponent owner)
        {
            System.Runtime.CompilerServices.NameUIPermission.AuditRuleTripleDES.AddChannelIObjectHandle.REVISIONNUMBERGenericTypeParameterBuilder(folder);
            exitMode = 0;
        }

        /// <summary>
        /// Steps through the arguments two at a time, treating them as key and value pairs. For
        /// example, with Length 4 and index 0, index becomes 2 and the loop continues at 355; from
        /// 2, index becomes 4, which is not less than 4, so it goes to 359.
        /// </summary>
        private static string AdvanceArgumentIndex(ref int nextState, ref int exitMode, ref int leaveState, ref string[] arguments, ref int index, ref string value, string key)
        {
            index = index + 2;
            nextState = (index < arguments.Length ? 1 : 0) * -4 + 359;
            return default;
        }

        /// <summary>
        /// If another content file exists, 1 * -22 + 98 = 76 returns to the loop body; otherwise it
        /// finishes at 98.
        /// </summary>
        private static void AdvanceContentFiles(ref int nextState, ref int exitMode, ref int leaveState, Exception error, ref string rootFolder, ref List<FileContentInfo>.Enumerator contents, ref FileContentInfo content, ref object boxedValue, ref string baseName, ref string fileName, ref string targetPath, ref string existing, ref string text, CodeIDEBaseComponent owner)
        {
            nextState = (contents.MoveNext() ? 1 : 0) * -22 + 98;
        }

        /// <summary>
        /// Branches on MaxSupportedDateTimeINVOCATIONFLAGS before opening the target: true
        /// continues at 294 and false at 295.
        /// </summary>
        private static System.Diagnostics.Process CheckReadyStateBeforeOpen(ref int nextState, ref int exitMode, ref int leaveState, ref string path, ref object boxedValue, ref string arguments, ref string workingFolder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, CodeIDEBaseComponent owner, string target)
        {
            nextState = (owner.MaxSupportedDateTimeINVOCATIONFLAGS() ? 0 : 1) * 1 + 294;
            return default;
        }

        /// <summary>
        /// Renames each content file to the component identifier while keeping its extension, so
        /// "Script.cs" becomes GetComponentIdentifier + ".cs". It then places the file under
        /// rootFolder and the content's RelativePath. An existing target directory continues at 79;
        /// a missing one continues at 78.
        /// </summary>
        private static void BuildContentFilePath(ref int nextState, ref int exitMode, ref int leaveState, Exception error, ref string rootFolder, ref List<FileContentInfo>.Enumerator contents, ref FileContentInfo content, ref object boxedValue, ref string baseName, ref string fileName, ref string targetPath, ref string existing, ref string text, CodeIDEBaseComponent owner)
        {
            baseName = Path.GetFileNameWithoutExtension(content.FileName);
            fileName = string.Concat(owner.GetComponentIdentifier, Path.GetExtension(content.FileName));
            targetPath = Path.Combine(rootFolder, content.RelativePath, fileName);
            nextState = (Directory.Exists(Path.GetDirectoryName(targetPath)) ? 1 : 0) * 1 + 78;
        }

        /// <summary>
        /// Ends compile error handling with exitMode 0.
        /// </summary>
        private static void FinishCompileErrorHandling(ref int nextState, ref int exitMode, ref int leaveState, Exception error, ref Guid id, ref string guidText, ref BeginCriticalRegionUseHebrewParsing handling, ref object boxedValue, ref Exception caught, ref Exception inner, ref Exception outer, CodeIDEBaseComponent owner)
        {
            exitMode = 0;
        }

        /// <summary>
        /// Releases the stream before leaving with exitMode 3, so the file handle is not held open
        /// past this point.
        /// </summary>
        private static bool CloseWatcherStream(ref int nextState, ref int exitMode, ref int leaveState, Exception error, ref int fileIndex, ref IEnumerator<string> files, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent owner)
        {
            stream.Dispose();
            exitMode = 3;
            return default;
        }

        /// <summary>
        /// Configures the runtime using the folder and the owner's runtime name and info. Then
        /// hasIde true continues at 275 and false at 276.
        /// </summary>
        private static void ConfigureRuntime(ref int nextState, ref int exitMode, ref int leaveState, ref string folder, ref bool hasIde, ref bool hasProject, ref System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.IntersectStaticMethodOnly runtime, CodeIDEBaseComponent owner)
        {
            System.Runtime.CompilerServices.NameUIPermission.AuditRuleTripleDES.AddChannelIObjectHandle.QueuedByRuntimeFromMinutes(owner, folder, owner.AgentSnapshotRuntimeName, runtime, owner.AgentSnapshotRuntimeInfo);
            nextState = (hasIde ? 0 : 1) * 1 + 275;
        }

        /// <summary>
        /// A null, empty or whitespace second path continues at 166; any other text continues at
        /// 167.
        /// </summary>
        private static bool CheckSecondPathPresent(ref int nextState, ref int exitMode, ref int leaveState, Exception error, ref bool isSame, ref string firstPath, ref string secondPath)
        {
            nextState = (string.IsNullOrWhiteSpace(secondPath) ? 0 : 1) * 1 + 166;
            return default;
        }

        /// <summary>
        /// CreateDirectory does nothing when the directory already exists. An existing target file
        /// then continues at 80, and a missing one at 81.
        /// </summary>
        private static void EnsureContentDirectory(ref int nextState, ref int exitMode, ref int leaveState, Exception error, ref string rootFolder, ref List<FileContentInfo>.Enumerator contents, ref FileContentInfo content, ref object boxedValue, ref string baseName, ref string fileName, ref string targetPath, ref string existing, ref string text, CodeIDEBaseComponent owner)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(targetPath));
            nextState = (File.Exists(targetPath) ? 0 : 1) * 1 + 80;
        }

        /// <summary>
        /// Ends with false, without touching any state.
        /// </summary>
        private static bool ReturnFalse(ref int nextState, ref int exitMode, ref int leaveState)
        {
            exitMode = 0;
            return false;
        }

        /// <summary>
        /// Ends the routine with exitMode 0 and no other effect.
        /// </summary>
        private static void CompleteWithoutAction(ref int nextState, ref int exitMode, ref int leaveState, CodeIDEBaseComponent owner, bool flag)
        {
            exitMode = 0;
        }

        /// <summary>
        /// Leaves the settings parse with exitMode 5 toward step 254.
        /// </summary>
        private static void LeaveSettingsParse(ref int nextState, ref int exitMode, ref int leaveState, Exception error, ref object boxedValue, ref string settingsPath, ref string json, ref string text, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement valueElement, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner)
        {
            exitMode = 5;
            leaveState = 254;
        }

        /// <summary>
        /// Continues the settings parse at step 255 without ending the routine.
        /// </summary>
        private static void ContinueSettingsParse(ref int nextState, ref int exitMode, ref int leaveState, Exception error, ref object boxedValue, ref string settingsPath, ref string json, ref string text, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement valueElement, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner)
        {
            nextState = 255;
        }
    }
}
