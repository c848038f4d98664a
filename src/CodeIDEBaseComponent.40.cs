/*
 * Holds single steps of the component's longer routines, each a static helper that moves a shared
 * state machine forward. Each helper gets three values by reference: the current step number
 * (state), an exit code (exitKind) and a resume point (resumeState). Some also get their routine's
 * locals and a reader, writer, document or event argument. A step does one of three things: picks
 * the next state from a test, sets an exit code with a resume point, or sets exitKind to 0,
 * sometimes returning a value. The steps reach shared data only through the component passed in,
 * such as its file list, cached script fields, Message and RuntimeGuid. Steps link only by state
 * numbers, so a changed target must still name the step its routine expects next.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Error-path branch of an evaluation routine: the only test here is whether
        /// getUIFamilyCodePageGenericRead returns zero, which sends control to state 128, and any
        /// other value to 129; the exception and error locals are carried through untouched.
        /// </summary>
        private static void EvaluationErrorBranch(ref int state, ref int exitKind, ref int resumeState, Exception error, ref Guid id, ref string key, ref getFlowControlDictionaryKeyCollection errorInfo, ref object data, ref Exception thrown, ref Exception wrapped, ref Exception reported, CodeIDEBaseComponent component)
        {
            state = component.getUIFamilyCodePageGenericRead() == 0 ? 128 : 129;
        }

        /// <summary>
        /// One of several steps of the save routine sharing the full writer signature; every local
        /// of that routine is passed by reference, so this step could reach any of them, though it
        /// reads none.
        /// </summary>
        private static bool WriteJumpToEnd(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object lockTaken, ref Guid id, ref string[] lines, ref string text, ref int fileIndex, ref FileContentInfo file, ref DefaultInterpolatedStringHandler message1, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref DefaultInterpolatedStringHandler message6, ref DefaultInterpolatedStringHandler message7, ref DefaultInterpolatedStringHandler message8, ref DefaultInterpolatedStringHandler message9, ref DefaultInterpolatedStringHandler message10, ref Exception innerError, ref int count, ref ResolvePerform.DllNotFoundExceptionSoapAction action, ref string[] parts, ref int partIndex, ref string filePath, ref string extension, ref string relativePath, ref string fileName, ref DefaultInterpolatedStringHandler message11, ref string content, ref DefaultInterpolatedStringHandler message12, ref DefaultInterpolatedStringHandler message13, ref DefaultInterpolatedStringHandler message14, ref DefaultInterpolatedStringHandler message15, ref DefaultInterpolatedStringHandler message16, ref byte[] bytes, ref DefaultInterpolatedStringHandler message17, ref DefaultInterpolatedStringHandler message18, ref DefaultInterpolatedStringHandler message19, ref DefaultInterpolatedStringHandler message20, ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            // Unconditional jump; nothing is written to the writer in this step.
            state = 36;
            // The false return comes with the state change and is not a result of the save; steps
            // that end a routine set exitKind to 0 instead.
            return false;
        }

        /// <summary>
        /// Final step of the load routine: after the loop over stored entries ends, it hands the
        /// reader to GH_Component's own Read and returns that call's success flag as the routine's
        /// result.
        /// </summary>
        private static bool ReadAndFinish(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string key, ref object lockTaken, ref Guid id, ref int count, ref int index, ref DefaultInterpolatedStringHandler message1, ref string name, ref string path, ref DateTime modified, ref bool isBinary, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref byte[] bytes, ref Exception readError, ref DefaultInterpolatedStringHandler message6, ref string relativePath, ref string content, GH_IReader reader, CodeIDEBaseComponent component)
        {
            // Called for its effect only; any return value is discarded before the base read runs.
            component.getIsInvalidWaitAny();
            // A static method cannot use base, so the call goes through the ReadThroughBase
            // instance helper to reach GH_Component's Read.
            bool result = component.ReadThroughBase(reader);
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Bridge for the static steps: base.Read runs GH_Component's implementation directly,
        /// skipping any override of Read in this class, so calling it cannot re-enter the
        /// component's own load routine.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Step taken when the document context changes: running processes are ended before the
        /// routine moves on to state 272, so nothing started by the component outlives that change.
        /// </summary>
        private static void EndProcessesOnContextChange(ref int state, ref int exitKind, ref int resumeState, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            component.EndAllProcess();
            state = 272;
        }

        /// <summary>
        /// Guards the line loop: a null enumerator goes to state 183 instead of the MoveNext step
        /// at 182, so MoveNextLine never runs on null.
        /// </summary>
        private static bool CheckLineEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception error, ref int lineCount, ref IEnumerator<string> lines, ref FileStream stream, ref bool found, CodeIDEBaseComponent component)
        {
            state = lines != null ? 182 : 183;
            return false;
        }

        /// <summary>
        /// Same call as RefreshWithRuntime and RefreshWithRuntimeAgain but with false, then ends
        /// the routine; the flag is the only difference between these paths.
        /// </summary>
        private static void RefreshWithoutRuntime(ref int state, ref int exitKind, ref int resumeState, ref ResolvePerform.getFeatureCustomAttributeData ideInfo, ref object lockTaken, CodeIDEBaseComponent component)
        {
            component.DispatchWrapperTypeReuseSlot(false);
            exitKind = 0;
        }

        /// <summary>
        /// Looks up the owning document with Grasshopper's OnPingDocument, which yields null when
        /// the component is not placed in a document.
        /// </summary>
        private static List<CodeIDEBaseComponent> FindOwnerDocument(ref int state, ref int exitKind, ref int resumeState, ref GH_Document document, ref List<CodeIDEBaseComponent> components, CodeIDEBaseComponent component)
        {
            document = component.OnPingDocument();
            // A missing document goes to 123, the same state CheckRuntimeGuid picks for an empty
            // RuntimeGuid, so both cases share one exit path.
            state = document != null ? 122 : 123;
            // Only the lookup and the branch happen here; the component list is not built, so null
            // is returned alongside the state change.
            return null;
        }

        /// <summary>
        /// Splits a pipe-delimited string for a loop that walks the pieces by partIndex.
        /// </summary>
        private static string SplitPipeText(ref int state, ref int exitKind, ref int resumeState, ref string[] parts, ref int partIndex, ref string part, string text)
        {
            // StringSplitOptions.None keeps empty pieces, so positions stay fixed: "a|b|c" gives
            // ["a","b","c"], "a||c" gives ["a","","c"], and a string with no pipe gives one
            // element.
            parts = text.Split('|', StringSplitOptions.None);
            // Starting at 1 skips parts[0]; for "a|b|c" the first piece visited at state 345 is
            // "b".
            partIndex = 1;
            state = 345;
            return null;
        }

        /// <summary>
        /// Ending for the IDE-opening routine that does no more work once earlier steps are done.
        /// </summary>
        private static void FinishOpenIde(ref int state, ref int exitKind, ref int resumeState, ref ResolvePerform.getFeatureCustomAttributeData ideInfo, ref CodeGroupStackFrameState.KerbSULogonAddHours entry, ref string path, CodeIDEBaseComponent component)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Recursive delete: the script folder from GetScriptFolderPath is removed with all
        /// subfolders and files, and Directory.Delete throws if the folder does not exist or a file
        /// in it cannot be removed.
        /// </summary>
        private static void DeleteScriptFolder(ref int state, ref int exitKind, ref int resumeState, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            Directory.Delete(component.GetScriptFolderPath(), true);
            // Sets the same exit code and resume point as EnterDeleteFolderRegion, so the routine
            // continues at 277 whether or not the delete ran here.
            exitKind = 3;
            resumeState = 277;
        }

        /// <summary>
        /// Opens the region that reads settings; exitKind 7 with resume point 239 differs from the
        /// write region (248) and the refresh variant (253) only in where control resumes.
        /// </summary>
        private static void EnterSettingsReadRegion(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object lockTaken, ref string settingsPath, ref string json, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception settingsError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            exitKind = 7;
            resumeState = 239;
        }

        /// <summary>
        /// Empty-list test on IntTypeInfoSuppressMergeCheckAttribute: a count of zero goes to state
        /// 73, any entries to 74, which leads to the file-writing loop.
        /// </summary>
        private static void CheckFileContentsEmpty(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string folderPath, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object lockTaken, ref string fullPath, ref string directory, ref string text, ref string extension, ref string relativePath, CodeIDEBaseComponent component)
        {
            state = component.IntTypeInfoSuppressMergeCheckAttribute.Count == 0 ? 73 : 74;
        }

        private static void FinishStep(ref int state, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Plain jump to state 240 within the settings routine; no local is changed.
        /// </summary>
        private static void GoToSettingsCleanup(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object lockTaken, ref string settingsPath, ref string json, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception settingsError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            state = 240;
        }

        /// <summary>
        /// Jumps to 97, the same state CheckBinaryFile picks for text entries, so this path joins
        /// the text-handling branch.
        /// </summary>
        private static void GoToFileLoop(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string folderPath, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object lockTaken, ref string fullPath, ref string directory, ref string text, ref string extension, ref string relativePath, CodeIDEBaseComponent component)
        {
            state = 97;
        }

        /// <summary>
        /// Plain jump to 153; the comparison inputs first and second are left as they are.
        /// </summary>
        private static bool GoToCheckResult(ref int state, ref int exitKind, ref int resumeState, Exception error, ref bool result, ref string first, ref string second)
        {
            state = 153;
            return false;
        }

        /// <summary>
        /// Rebinds the component to a new runtime: running processes end first, then the identity
        /// and library path are replaced and cached script data is dropped, so nothing from the old
        /// runtime is kept.
        /// </summary>
        private static void ResetRuntime(ref int state, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component, Guid runtimeGuid, string libraryPath, bool storeLocation, bool hasEditor)
        {
            // Must come before the fields change so ended processes still see the old runtime
            // settings.
            component.EndAllProcess();
            component.RuntimeGuid = runtimeGuid;
            // A null library path is stored as an empty string, so the field is never null after a
            // reset.
            component.AssemblyContentTypeEndInvokeCalled = libraryPath ?? string.Empty;
            // The three cached values are cleared together; CheckCachedCode later sees
            // getCanReuseTransformMinusOne as null and takes its null branch (state 166).
            component.PinvokeImplOpenWrite = null;
            component.ScriptCode = null;
            component.getCanReuseTransformMinusOne = null;
            // Message is the caption Grasshopper draws under the component; it returns to the
            // plain script name.
            component.Message = component.ScriptName;
            // storeLocation picks 140 or 141; hasEditor is not read in this step.
            state = storeLocation ? 140 : 141;
        }

        /// <summary>
        /// Exit code 6 with no resume point, unlike the region-entry steps beside it that also set
        /// resumeState.
        /// </summary>
        private static void LeaveToFinally(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object lockTaken, ref string settingsPath, ref string json, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception settingsError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            exitKind = 6;
        }

        /// <summary>
        /// Starts the pass that writes stored file contents out to the script folder.
        /// </summary>
        private static void BeginFileContentLoop(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string folderPath, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object lockTaken, ref string fullPath, ref string directory, ref string text, ref string extension, ref string relativePath, CodeIDEBaseComponent component)
        {
            // The folder path is read once here and reused by every pass of the loop, so
            // GetScriptFolderPath is not called again for each file.
            folderPath = component.GetScriptFolderPath();
            // List<T>.Enumerator is a struct held in the caller's slot; if the list is changed
            // while this enumerator is in use, its next MoveNext throws InvalidOperationException.
            files = component.IntTypeInfoSuppressMergeCheckAttribute.GetEnumerator();
            state = 75;
        }

        private static void EnterDeleteFolderRegion(ref int state, ref int exitKind, ref int resumeState, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            exitKind = 3;
            resumeState = 277;
        }

        /// <summary>
        /// Loop step of the save routine: index-based, not enumerator-based, so the list may be
        /// read by position.
        /// </summary>
        private static bool AdvanceFileIndex(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object lockTaken, ref Guid id, ref string[] lines, ref string text, ref int fileIndex, ref FileContentInfo file, ref DefaultInterpolatedStringHandler message1, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref DefaultInterpolatedStringHandler message6, ref DefaultInterpolatedStringHandler message7, ref DefaultInterpolatedStringHandler message8, ref DefaultInterpolatedStringHandler message9, ref DefaultInterpolatedStringHandler message10, ref Exception innerError, ref int count, ref ResolvePerform.DllNotFoundExceptionSoapAction action, ref string[] parts, ref int partIndex, ref string filePath, ref string extension, ref string relativePath, ref string fileName, ref DefaultInterpolatedStringHandler message11, ref string content, ref DefaultInterpolatedStringHandler message12, ref DefaultInterpolatedStringHandler message13, ref DefaultInterpolatedStringHandler message14, ref DefaultInterpolatedStringHandler message15, ref DefaultInterpolatedStringHandler message16, ref byte[] bytes, ref DefaultInterpolatedStringHandler message17, ref DefaultInterpolatedStringHandler message18, ref DefaultInterpolatedStringHandler message19, ref DefaultInterpolatedStringHandler message20, ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            fileIndex = fileIndex + 1;
            // Worked case: with 3 entries and fileIndex 2, the increment gives 3, 3 < 3 is false,
            // and control leaves the loop at 30; with 0 entries the first increment from 0 makes 1
            // and also exits.
            state = fileIndex < component.IntTypeInfoSuppressMergeCheckAttribute.Count ? 23 : 30;
            return false;
        }

        /// <summary>
        /// ExpireSolution(true) marks the component's results stale and asks Grasshopper to
        /// recompute, so new script state is picked up by a fresh solve.
        /// </summary>
        private static void ExpireAndFinish(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            component.ExpireSolution(true);
            exitKind = 0;
        }

        /// <summary>
        /// Forwards the context change to the component's own DocumentContextChanged; as a normal
        /// virtual call it runs any override, unlike the base-only read bridge.
        /// </summary>
        private static void ForwardDocumentContextChanged(ref int state, ref int exitKind, ref int resumeState, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            component.DocumentContextChanged(document, context);
            exitKind = 0;
        }

        private static void Finish(ref int state, ref int exitKind, ref int resumeState)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Advances the line enumerator: a new line goes to 174, the end of the sequence goes to
        /// 180; CheckLineEnumerator has already ruled out null.
        /// </summary>
        private static bool MoveNextLine(ref int state, ref int exitKind, ref int resumeState, Exception error, ref int lineCount, ref IEnumerator<string> lines, ref FileStream stream, ref bool found, CodeIDEBaseComponent component)
        {
            state = lines.MoveNext() ? 174 : 180;
            return false;
        }

        /// <summary>
        /// Ending step for the entry routine; entry, path and the lock slot are not touched.
        /// </summary>
        private static void FinishEntry(ref int state, ref int exitKind, ref int resumeState, ref AssemblyFileVersionAttributeEntryPointFlags entry, ref object lockTaken, ref string path, CodeIDEBaseComponent component)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Releases the file handle by disposing the stream, then sets exit code 1 rather than 0,
        /// so the routine has not fully ended at this step.
        /// </summary>
        private static bool DisposeFileStream(ref int state, ref int exitKind, ref int resumeState, Exception error, ref int lineCount, ref IEnumerator<string> lines, ref FileStream stream, ref bool found, CodeIDEBaseComponent component)
        {
            ((IDisposable)stream).Dispose();
            exitKind = 1;
            return false;
        }

        /// <summary>
        /// Passes the detected IDE information to the component, then ends the routine.
        /// </summary>
        private static void ApplyIdeInfo(ref int state, ref int exitKind, ref int resumeState, ref ResolvePerform.getFeatureCustomAttributeData ideInfo, ref CodeGroupStackFrameState.KerbSULogonAddHours entry, ref string path, CodeIDEBaseComponent component)
        {
            component.DynamicPartitionerForIndexRangeAbstractgetNameClaimType(ideInfo);
            exitKind = 0;
        }

        /// <summary>
        /// Runs bodyAllowCurrencySymbol on the Grasshopper editor window's thread.
        /// </summary>
        private static void InvokeOnDocumentEditor(ref int state, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component)
        {
            Grasshopper.GUI.GH_DocumentEditor editor = Grasshopper.Instances.DocumentEditor;
            // With no document editor open there is no window to marshal onto, so the step ends
            // without calling anything.
            if (editor == null)
            {
                exitKind = 0;
                return;
            }
            ((Control)editor).Invoke(new Action(component.bodyAllowCurrencySymbol));
            exitKind = 0;
        }

        /// <summary>
        /// BeforeSolveInstance is called before IDE detection so the component is prepared first;
        /// HasAvailableIde then picks 305 when an IDE was found and 304 when none was.
        /// </summary>
        private static void DetectIde(ref int state, ref int exitKind, ref int resumeState, ref ResolvePerform.getFeatureCustomAttributeData ideInfo, ref object lockTaken, CodeIDEBaseComponent component)
        {
            component.BeforeSolveInstance();
            ideInfo = CategoryCreateOriginSchemeAccess.ThreadTransferReceiveObjEnumConnectionPoints.setLastWriteTimeUtcSerializationNullKey(component);
            state = ideInfo.HasAvailableIde ? 305 : 304;
        }

        /// <summary>
        /// Write-side twin of EnterSettingsReadRegion, resuming at 248 instead of 239.
        /// </summary>
        private static void EnterSettingsWriteRegion(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object lockTaken, ref string settingsPath, ref string json, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception settingsError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            exitKind = 7;
            resumeState = 248;
        }

        /// <summary>
        /// Menu-building loop step: each entry gets its own pass at 67, and running out of entries
        /// ends the loop at 69.
        /// </summary>
        private static void MoveNextMenuEntry(ref int state, ref int exitKind, ref int resumeState, Exception error, ref ParenthesisFormatTerminalServerSid closure, ref int index, ref DefaultInterpolatedStringHandler label, ref object lockTaken, ref string name, ref ResolvePerform.getFeatureCustomAttributeData ideInfo, ref ToolStripMenuItem item, ref List<CodeGroupStackFrameState.KerbSULogonAddHours>.Enumerator entries, ref CodeGroupStackFrameState.KerbSULogonAddHours entry, ref NowAdjustmentRule menuClosure, ref bool isChecked, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            state = entries.MoveNext() ? 67 : 69;
        }

        /// <summary>
        /// Exit code 3 with resume point 209 brackets the loop over components that starts in
        /// BeginComponentLoop.
        /// </summary>
        private static void EnterComponentLoopRegion(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            exitKind = 3;
            resumeState = 209;
        }

        /// <summary>
        /// Hands the path to InternPurgeAudit and ends; the lock-related locals are not read here.
        /// </summary>
        private static void PurgeEntry(ref int state, ref int exitKind, ref int resumeState, ref string path, ref bool first, ref bool second, ref ResolvePerform.getFrameworkDescriptiongetLocked locked, CodeIDEBaseComponent component)
        {
            CodeGroupStackFrameState.GetMethodImplementationFlagsConcat.InternPurgeAudit(path);
            exitKind = 0;
        }

        /// <summary>
        /// Jumps back to 68 within the menu loop without touching the entry enumerator.
        /// </summary>
        private static void GoToMenuLoop(ref int state, ref int exitKind, ref int resumeState, Exception error, ref ParenthesisFormatTerminalServerSid closure, ref int index, ref DefaultInterpolatedStringHandler label, ref object lockTaken, ref string name, ref ResolvePerform.getFeatureCustomAttributeData ideInfo, ref ToolStripMenuItem item, ref List<CodeGroupStackFrameState.KerbSULogonAddHours>.Enumerator entries, ref CodeGroupStackFrameState.KerbSULogonAddHours entry, ref NowAdjustmentRule menuClosure, ref bool isChecked, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            state = 68;
        }

        /// <summary>
        /// An empty RuntimeGuid goes to 123, the same place FindOwnerDocument sends a missing
        /// document; any set value goes to 124.
        /// </summary>
        private static List<CodeIDEBaseComponent> CheckRuntimeGuid(ref int state, ref int exitKind, ref int resumeState, ref GH_Document document, ref List<CodeIDEBaseComponent> components, CodeIDEBaseComponent component)
        {
            state = component.RuntimeGuid == Guid.Empty ? 123 : 124;
            return null;
        }

        /// <summary>
        /// The list from GetCustomAttributesCrossAppDomainSerializer is turned into a struct
        /// enumerator held by the caller; iteration starts at 203, where MoveNextComponent decides
        /// the first pass.
        /// </summary>
        private static void BeginComponentLoop(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            components = component.GetCustomAttributesCrossAppDomainSerializer().GetEnumerator();
            state = 203;
        }

        /// <summary>
        /// Copies the routine's result local into the return value and ends the routine, making it
        /// the value returned from the comparison routine.
        /// </summary>
        private static bool ReturnResult(ref int state, ref int exitKind, ref int resumeState, Exception error, ref bool result, ref string first, ref string second)
        {
            bool value = result;
            exitKind = 0;
            return value;
        }

        /// <summary>
        /// Resets Message to the script name before AddedToDocument runs, so the component shows
        /// its plain name as soon as it is in the document;
        /// ContractFailureKindPercentPositivePattern runs last.
        /// </summary>
        private static void RestoreAfterAdded(ref int state, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component, GH_Document document)
        {
            component.Message = component.ScriptName;
            component.AddedToDocument(document);
            component.ContractFailureKindPercentPositivePattern();
            exitKind = 0;
        }

        /// <summary>
        /// Load-loop guard: while index &lt; count control goes to 47 to read another entry,
        /// otherwise to 53; with count 0 no entry is read at all.
        /// </summary>
        private static bool CheckReadIndex(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string key, ref object lockTaken, ref Guid id, ref int count, ref int index, ref DefaultInterpolatedStringHandler message1, ref string name, ref string path, ref DateTime modified, ref bool isBinary, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref byte[] bytes, ref Exception readError, ref DefaultInterpolatedStringHandler message6, ref string relativePath, ref string content, GH_IReader reader, CodeIDEBaseComponent component)
        {
            state = index < count ? 47 : 53;
            return false;
        }

        /// <summary>
        /// Each watcher event gets a new closure object holding the component, so delegates created
        /// later in this routine capture that event's component and not shared state.
        /// </summary>
        private static void HandleWatcherChange(ref int state, ref int exitKind, ref int resumeState, ref IgnorePortablePDBsInStackTracesAddToken closure, CodeIDEBaseComponent component, FileSystemEventArgs args)
        {
            closure = new IgnorePortablePDBsInStackTracesAddToken();
            closure.IsObjectOutOfAppDomainTranslate = component;
            // Only paths that IsScriptWatcherFile accepts go on to 332; other paths go to 331.
            state = component.IsScriptWatcherFile(args.FullPath) ? 332 : 331;
        }

        /// <summary>
        /// The locked value is dropped before the branch, so neither path (258 or 259) sees the
        /// earlier value.
        /// </summary>
        private static void ClearLockedState(ref int state, ref int exitKind, ref int resumeState, ref string path, ref bool first, ref bool second, ref ResolvePerform.getFrameworkDescriptiongetLocked locked, CodeIDEBaseComponent component)
        {
            locked = null;
            state = second ? 258 : 259;
        }

        /// <summary>
        /// No process is returned on this path; callers must handle a null Process.
        /// </summary>
        private static System.Diagnostics.Process ReturnNoProcess(ref int state, ref int exitKind, ref int resumeState, ref string fileName, ref object plugin, ref string folder, ref string path, ref DefaultInterpolatedStringHandler message, CodeIDEBaseComponent component, string dllName)
        {
            exitKind = 0;
            return null;
        }

        /// <summary>
        /// A further component goes to 204, the end of the list to 207.
        /// </summary>
        private static void MoveNextComponent(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            state = components.MoveNext() ? 204 : 207;
        }

        private static void RefreshWithRuntime(ref int state, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component)
        {
            component.DispatchWrapperTypeReuseSlot(true);
            exitKind = 0;
        }

        /// <summary>
        /// Binary entries go to 95; text entries go to 97, where CheckTextContent can test
        /// TextContent.
        /// </summary>
        private static void CheckBinaryFile(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string folderPath, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object lockTaken, ref string fullPath, ref string directory, ref string text, ref string extension, ref string relativePath, CodeIDEBaseComponent component)
        {
            state = file.IsBinary ? 95 : 97;
        }

        /// <summary>
        /// Disposes the component enumerator when leaving the loop region entered at resume point
        /// 209, with exit code 4.
        /// </summary>
        private static void DisposeComponentLoop(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            components.Dispose();
            exitKind = 4;
        }

        private static void RefreshWithRuntimeAgain(ref int state, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component)
        {
            component.DispatchWrapperTypeReuseSlot(true);
            exitKind = 0;
        }

        private static void FinishEvaluationError(ref int state, ref int exitKind, ref int resumeState, Exception error, ref Guid id, ref string key, ref getFlowControlDictionaryKeyCollection errorInfo, ref object data, ref Exception thrown, ref Exception wrapped, ref Exception reported, CodeIDEBaseComponent component)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Calls DispatchWrapperTypeReuseSlot(true) before entering the settings region, so the
        /// refresh has happened before the region starts at resume point 253.
        /// </summary>
        private static void RefreshAndEnterSettingsRegion(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object lockTaken, ref string settingsPath, ref string json, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception settingsError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            component.DispatchWrapperTypeReuseSlot(true);
            exitKind = 7;
            resumeState = 253;
        }

        /// <summary>
        /// An entry with null TextContent goes to 94, so only entries that carry text reach 93.
        /// </summary>
        private static void CheckTextContent(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string folderPath, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object lockTaken, ref string fullPath, ref string directory, ref string text, ref string extension, ref string relativePath, CodeIDEBaseComponent component)
        {
            state = file.TextContent != null ? 93 : 94;
        }

        /// <summary>
        /// Body of the loop that clears script data on every component: Current is read before
        /// MoveNext, because advancing first would skip one component and read past the end after
        /// the last.
        /// </summary>
        private static void ClearComponentScript(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object lockTaken, ref string settingsPath, ref string json, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception settingsError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            CodeIDEBaseComponent current = components.Current;
            current.PinvokeImplOpenWrite = null;
            current.ScriptCode = null;
            // Another component loops back to 244; the end of the list goes to 246.
            state = components.MoveNext() ? 244 : 246;
        }

        /// <summary>
        /// Ends a routine by asking Grasshopper to recompute the component.
        /// </summary>
        private static void ExpireSolutionAndFinish(ref int state, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component, bool recompute)
        {
            component.ExpireSolution(true);
            exitKind = 0;
        }

        private static bool ReturnFalse(ref int state, ref int exitKind, ref int resumeState)
        {
            bool result = false;
            exitKind = 0;
            return result;
        }

        private static bool CheckTextExtension(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object lockTaken, ref Guid id, ref string[] lines, ref string text, ref int fileIndex, ref FileContentInfo file, ref DefaultInterpolatedStringHandler message1, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref DefaultInterpolatedStringHandler message6, ref DefaultInterpolatedStringHandler message7, ref DefaultInterpolatedStringHandler message8, ref DefaultInterpolatedStringHandler message9, ref DefaultInterpolatedStringHandler message10, ref Exception innerError, ref int count, ref ResolvePerform.DllNotFoundExceptionSoapAction action, ref string[] parts, ref int partIndex, ref string filePath, ref string extension, ref string relativePath, ref string fileName, ref DefaultInterpolatedStringHandler message11, ref string content, ref DefaultInterpolatedStringHandler message12, ref DefaultInterpolatedStringHandler message13, ref DefaultInterpolatedStringHandler message14, ref DefaultInterpolatedStringHandler message15, ref DefaultInterpolatedStringHandler message16, ref byte[] bytes, ref DefaultInterpolatedStringHandler message17, ref DefaultInterpolatedStringHandler message18, ref DefaultInterpolatedStringHandler message19, ref DefaultInterpolatedStringHandler message20, ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            // An extension found in txtExts goes to 34, any other to 35; matching follows whatever
            // comparer txtExts was built with.
            state = txtExts.Contains(extension) ? 34 : 35;
            return false;
        }

        /// <summary>
        /// Expire loop: each further component goes to 195, the end goes to 197.
        /// </summary>
        private static void MoveNextExpireComponent(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component, bool recompute)
        {
            state = components.MoveNext() ? 195 : 197;
        }

        private static void FinishRename(ref int state, ref int exitKind, ref int resumeState, ref GetSubKeyNamessetSystemAcl closure, CodeIDEBaseComponent component, RenamedEventArgs args)
        {
            exitKind = 0;
        }

        /// <summary>
        /// A null getCanReuseTransformMinusOne, as after ResetRuntime, goes to 166; a cached value
        /// goes to 167.
        /// </summary>
        private static bool CheckCachedCode(ref int state, ref int exitKind, ref int resumeState, ref string code, CodeIDEBaseComponent component)
        {
            state = component.getCanReuseTransformMinusOne == null ? 166 : 167;
            return false;
        }

        /// <summary>
        /// Final step of the expire loop: after every component is visited, FormUnsafeInterfaces
        /// runs once and the routine ends.
        /// </summary>
        private static void UpdateFormsAndFinish(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component, bool recompute)
        {
            component.FormUnsafeInterfaces();
            exitKind = 0;
        }

        /// <summary>
        /// Loads one script-folder file as text into the component's file list.
        /// </summary>
        private static void AddTextFileContent(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string folderPath, ref object lockTaken, ref string[] filePaths, ref int fileIndex, ref ResolvePerform.DllNotFoundExceptionSoapAction action, ref string[] parts, ref int partIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string content, ref byte[] bytes, ref Exception readError, CodeIDEBaseComponent component)
        {
            // File.ReadAllText reads the whole file, detecting encoding from a byte-order mark and
            // otherwise using UTF-8, and throws if the file is missing or locked.
            content = File.ReadAllText(filePath);
            // Text entries always have IsBinary false and BinaryContent null, so later steps
            // branch on IsBinary and TextContent.
            component.IntTypeInfoSuppressMergeCheckAttribute.Add(new FileContentInfo
            {
                FileName = fileName,
                IsBinary = false,
                TextContent = content,
                BinaryContent = null,
                RelativePath = relativePath,
                LastModified = File.GetLastWriteTimeUtc(filePath)
            });
            // The index moves forward only after a successful add; a throw from ReadAllText leaves
            // fileIndex unchanged.
            fileIndex = fileIndex + 1;
            state = 110;
        }
    }
}
