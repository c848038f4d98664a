using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Undo;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {

        // Security: this copy's component step (it names members that no file declares) and its
        // FileContentInfo, ScriptUndoAction, GHVScodeCSComponentAttribute and LambdaCache repeat kept
        // ones (src/CodeIDEBaseComponent.Main.cs, src/CodeIDEBaseComponent.Steps.cs), so they are not built.
#if REPEATS_LEFT_OUT
        /// <summary>
        /// Splits the parsed script parameters by direction and rebuilds outputs before inputs.
        /// Both lists come from the same parse, so every parameter lands in exactly one of them. An
        /// empty parse leaves both lists empty and still passes them on.
        /// </summary>
        private static void SplitScriptParams(ref int state, ref int exitCode, ref int handler, ref List<ComputeBinaryMethodCallMessage> outputs, ref List<ComputeBinaryMethodCallMessage> inputs, CodeIDEBaseComponent component) { component.GetMethodFromDocumentPositionAggregateDictionary = component.ParseScriptParams(); var outs = component.GetMethodFromDocumentPositionAggregateDictionary.Where(x => x.IsOutput).ToList(); outputs = outs; var ins = component.GetMethodFromDocumentPositionAggregateDictionary.Where(x => !x.IsOutput).ToList(); inputs = ins; component.WaitHandleCannotBeOpenedExceptionFBindable(outputs, false); component.WaitHandleCannotBeOpenedExceptionFBindable(inputs, true); exitCode = 0; }
        /// <summary>
        /// Represents information about a file's content.
        /// </summary>
        protected partial class FileContentInfo
        {
            /// <summary>
            /// Each accessor below sets exitCode 0 on return, except the path getter, which sets 2.
            /// </summary>
            private static void SetPathValue(ref int state, ref int exitCode, ref int handler, FileContentInfo info, string value) { info.PolicyRightsCreateToken = value; exitCode = 0; }
            private static bool GetFlag(ref int state, ref int exitCode, ref int handler, FileContentInfo info) { bool u = info.ForEachgetKey; exitCode = 0; return u; }
            private static void SetBytes(ref int state, ref int exitCode, ref int handler, FileContentInfo info, byte[] value) { info.ArgumentCountCurrentManagedThreadId = value; exitCode = 0; }
            private static void SetTimestamp(ref int state, ref int exitCode, ref int handler, FileContentInfo info, DateTime value) { info.ComposedOfAllVirtualMethodsMTAThreadAttribute = value; exitCode = 0; }
            private static string GetText(ref int state, ref int exitCode, ref int handler, FileContentInfo info) { string u = info.IsStoppedLiveActivities; exitCode = 0; return u; }
            private static void SetText(ref int state, ref int exitCode, ref int handler, FileContentInfo info, string value) { info.IsStoppedLiveActivities = value; exitCode = 0; }
            private static DateTime GetTimestamp(ref int state, ref int exitCode, ref int handler, FileContentInfo info) { DateTime u = info.ComposedOfAllVirtualMethodsMTAThreadAttribute; exitCode = 0; return u; }
            private static byte[] GetBytes(ref int state, ref int exitCode, ref int handler, FileContentInfo info) { byte[] u = info.ArgumentCountCurrentManagedThreadId; exitCode = 0; return u; }
            private static void SetFlag(ref int state, ref int exitCode, ref int handler, FileContentInfo info, bool value) { info.ForEachgetKey = value; exitCode = 0; }
            /// <summary>
            /// This getter sets exitCode 2 instead of 0, so a caller that checks the code sees a
            /// different result from the other accessors.
            /// </summary>
            private static string GetPathValue(ref int state, ref int exitCode, ref int handler, FileContentInfo info) { string u = info.PolicyRightsCreateToken; exitCode = 2; return u; }
            private static void SetName(ref int state, ref int exitCode, ref int handler, FileContentInfo info, string value) { info.SetupInformationAccountCertAdminsSid = value; exitCode = 0; }
            private static string GetName(ref int state, ref int exitCode, ref int handler, FileContentInfo info) { string u = info.SetupInformationAccountCertAdminsSid; exitCode = 0; return u; }
            static FileContentInfo() => PRIExceptionInfoUntrusted();
        }

        private sealed partial class ScriptUndoAction : GH_ObjectUndoAction
        {
            private static bool FirstExpiryFlag(ref int state, ref int exitCode, ref int handler) { bool u = true; exitCode = 0; return u; }
            private static bool SecondExpiryFlag(ref int state, ref int exitCode, ref int handler) { bool u = true; exitCode = 0; return u; }
            private static void CallObjectUndo(ref int state, ref int exitCode, ref int handler, ScriptUndoAction action, GH_Document document, IGH_DocumentObject target) { action.Object_Undo(document, target); exitCode = 0; }
            static ScriptUndoAction() => IsSpecialNameFileAssociationEntry();
        }

        /// <summary>
        /// Represents a custom attribute class for a GHVS code C# component.
        /// </summary>
        public partial class GHVScodeCSComponentAttribute : GH_ComponentAttributes
        {
            /// <summary>
            /// Any interaction with the component reloads its script from disk. The reload uses the
            /// stored document id and the current script path, and the event is always reported as
            /// handled.
            /// </summary>
            private static GH_ObjectResponse ReloadOnInteraction(ref int state, ref int exitCode, ref int handler, ref CodeIDEBaseComponent component, GHVScodeCSComponentAttribute attributes) { CodeIDEBaseComponent owner = (CodeIDEBaseComponent)attributes.Owner; component = owner; component.WinNTHasExtension = component.InteractiveFromString(component.getPercentPositivePatternDependentOSMetadataEntryFieldId, component.GetScriptFilePath()); GH_ObjectResponse u = GH_ObjectResponse.Handled; exitCode = 0; return u; }
            static GHVScodeCSComponentAttribute() => AsyncStateRecordArrayElementFixup();
        }

        [Serializable]
        private sealed partial class LambdaCache
        {
            private static bool IsNegative(ref int state, ref int exitCode, ref int handler, int value) { bool u = value < 0; exitCode = 0; return u; }
            /// <summary>
            /// Sets the next state from the text length: a length greater than 2 gives state 8 and
            /// anything shorter gives state 9. The formula is ((len&gt;2?1:0)-1)*-1 + 8.
            /// </summary>
            private static bool BranchOnLength(ref int state, ref int exitCode, ref int handler, ref object result, string text) { int next = ((text.Length > 2 ? 1 : 0) - 1) * -1 * 1 + 8; state = next; return default; }
            private static string TrimText(ref int state, ref int exitCode, ref int handler, string text) { string u = text.Trim(); exitCode = 0; return u; }
            private static bool IsOutputParam(ref int state, ref int exitCode, ref int handler, ComputeBinaryMethodCallMessage param) { bool u = param.IsOutput; exitCode = 0; return u; }
            private static bool IsInputParam(ref int state, ref int exitCode, ref int handler, ComputeBinaryMethodCallMessage param) { bool u = !param.IsOutput; exitCode = 0; return u; }
            private static bool ReturnFalse(ref int state, ref int exitCode, ref int handler, ref object result, string text) { bool u = false; exitCode = 0; return u; }
            private static string PassThrough(ref int state, ref int exitCode, ref int handler, string text) { string u = text; exitCode = 0; return u; }
            private static bool ReadVerifyFlag(ref int state, ref int exitCode, ref int handler, CodeIDEBaseComponent component) { bool u = component.VerifyDataGetFilename; exitCode = 0; return u; }
            /// <summary>
            /// Creates the shared singleton instance that the cached lambdas are bound to.
            /// </summary>
            private static void CreateInstance(ref int state, ref int exitCode, ref int handler) { getOSDescriptionObjectMode = new LambdaCache(); exitCode = 1; }
        }

#endif

        // Security: ParamMatchClosure and ParamIndexClosure are names the build has (kept:
        // src/CodeIDEBaseComponent.6.15.cs and src/CodeIDEBaseComponent.7.15.cs), so these repeats are
        // not built.
#if REPEATS_LEFT_OUT
        private sealed partial class ParamMatchClosure
        {
            /// <summary>
            /// When the parameter's runtime type equals the closure's stored type the next state is
            /// 2, otherwise 3. The name is compared only after the types match.
            /// </summary>
            private static bool BranchOnParamType(ref int state, ref int exitCode, ref int handler, IGH_Param param, ParamMatchClosure closure) { int A; if (param.GetType() == closure.IsUnicodeClassGetFuncDesc) A = 0; else { A = 1; }; int B = A*1 + 2; state = B; return default; }
            private static bool NoMatch(ref int state, ref int exitCode, ref int handler, IGH_Param param, ParamMatchClosure closure) { bool u = false; exitCode = 0; return u; }
            /// <summary>
            /// The name comparison is ordinal, so case and culture differences count as mismatches.
            /// </summary>
            private static bool NameMatches(ref int state, ref int exitCode, ref int handler, IGH_Param param, ParamMatchClosure closure) { bool u = string.Equals(param.Name, closure.MethodSemanticsAttributesWin.Name, StringComparison.Ordinal); exitCode = 0; return u; }
            static ParamMatchClosure() => BuiltinUsersSidSequentialScan();
        }

        private sealed partial class ParamIndexClosure
        {
            /// <summary>
            /// Searches the list for this exact parameter instance using reference equality, not
            /// name equality. FindIndex returns -1 when the parameter is absent.
            /// </summary>
            private static int FindParamIndex(ref int state, ref int exitCode, ref int handler, ref ParamEqualityClosure equality, IGH_Param param, ParamIndexClosure closure) { ParamEqualityClosure g = new ParamEqualityClosure(); equality = g; equality.setAttributesSyncRoot = param; int u = closure.GetDaysInMonthwsQueues.FindIndex(equality.RemoteShutdownExists); exitCode = 0; return u; }
            static ParamIndexClosure() => ForegroundYellowEncodingProvider();
        }

#endif

        private sealed partial class ParamEqualityClosure
        {
            /// <summary>
            /// This is a reference comparison; two separate parameter objects with the same name
            /// are not equal.
            /// </summary>
            private static bool IsSameParam(ref int state, ref int exitCode, ref int handler, IGH_Param param, ParamEqualityClosure closure) { bool u = param == closure.setAttributesSyncRoot; exitCode = 0; return u; }
            static ParamEqualityClosure() => AddFullTrustAssemblyKeyName();
        }

        private sealed partial class ScriptIdClosure
        {
            /// <summary>
            /// Copies the document's Id into the component before reloading. The reload call reads
            /// that field, so the assignment has to come first.
            /// </summary>
            private static void ApplyDocumentId(ref int state, ref int exitCode, ref int handler, ScriptIdClosure closure) { closure.SubcategoryMembershipEntryFieldIdremoveContractFailed.SelectedIdeId = closure.AuditRulegetAssemblyFormat.Id; closure.SubcategoryMembershipEntryFieldIdremoveContractFailed.ideProcess = closure.SubcategoryMembershipEntryFieldIdremoveContractFailed.LaunchIde(closure.SubcategoryMembershipEntryFieldIdremoveContractFailed.SelectedIdeId, closure.SubcategoryMembershipEntryFieldIdremoveContractFailed.GetScriptFilePath()); exitCode = 0; }
            static ScriptIdClosure() => InvariantCultureAsI();
        }

        private sealed partial class ScriptWaitClosure
        {
            private static void Finish(ref int state, ref int exitCode, ref int handler, ScriptWaitClosure closure) { exitCode = 0; }
            /// <summary>
            /// Waits 250 ms before comparing the two values, so a burst of file events has time to
            /// settle. Equal values go to state 2 and different values to state 3; the formula is
            /// B*1 + 2.
            /// </summary>
            private static void WaitAndCompare(ref int state, ref int exitCode, ref int handler, ScriptWaitClosure closure) { Thread.Sleep(250); int B; if (closure.INVOCATIONFLAGSFIELDSPECIALCASTMissingMethodException == closure.ClassInterfaceAttributeHostProtectionAttribute.fileChangeVersion) B = 0; else { B = 1; }; int A = B*1 + 2; state = A; }
            /// <summary>
            /// The call is marshalled onto the document editor's UI thread, because the refresh
            /// touches the canvas. When no editor exists the call is skipped without error and
            /// nothing runs.
            /// </summary>
            private static void InvokeOnEditor(ref int state, ref int exitCode, ref int handler, ScriptWaitClosure closure) { GH_DocumentEditor u = Instances.DocumentEditor; if (u is null) { exitCode = 0; return; } u.Invoke(new Action(closure.ClassInterfaceAttributeHostProtectionAttribute.ReloadChangedScript)); exitCode = 0; }
            /// <summary>
            /// When the check returns true the next state is 4, otherwise 3; the formula is A*1 +
            /// 3. The false case therefore lands on the same state a mismatch reaches in the wait
            /// step.
            /// </summary>
            private static void BranchOnCheck(ref int state, ref int exitCode, ref int handler, ScriptWaitClosure closure) { int A; if (closure.ClassInterfaceAttributeHostProtectionAttribute.WaitForScriptFilesReady()) A = 1; else { A = 0; }; int B = A*1 + 3; state = B; }
            static ScriptWaitClosure() => LdargaSgetDisallowCodeDownload();
        }

        private sealed partial class ScriptRefreshClosure
        {
            /// <summary>
            /// Same 250 ms wait and compare as the wait step above. A match sets state 2 and a
            /// mismatch sets state 3.
            /// </summary>
            private static void WaitAndCompare(ref int state, ref int exitCode, ref int handler, ScriptRefreshClosure closure) { Thread.Sleep(250); int B; if (closure.WriteToIMPFASTFLOW == closure.AppContextDefaultValuesAllowUnassigned.fileChangeVersion) B = 0; else { B = 1; }; int A = B*1 + 2; state = A; }
            private static void Finish(ref int state, ref int exitCode, ref int handler, ScriptRefreshClosure closure) { exitCode = 0; }
            /// <summary>
            /// Uses the same mapping as the other check step: true goes to state 4 and false to
            /// state 3.
            /// </summary>
            private static void BranchOnCheck(ref int state, ref int exitCode, ref int handler, ScriptRefreshClosure closure) { int A; if (closure.AppContextDefaultValuesAllowUnassigned.WaitForScriptFilesReady()) A = 1; else { A = 0; }; int B = A*1 + 3; state = B; }
            /// <summary>
            /// If no editor is open, the refresh is dropped rather than run off the UI thread.
            /// </summary>
            private static void InvokeOnEditor(ref int state, ref int exitCode, ref int handler, ScriptRefreshClosure closure) { GH_DocumentEditor u = Instances.DocumentEditor; if (u is null) { exitCode = 0; return; } u.Invoke(new Action(closure.AppContextDefaultValuesAllowUnassigned.ReloadRenamedScript)); exitCode = 0; }
            static ScriptRefreshClosure() => GetExecutingAssemblyDYM();
        }

        // Security: FileWatcherClosure and InputDialogClosure are names the build has (from
        // src/CodeIDEBaseComponent.5.27.cs, the kept SettingsWatchClosure and RenameDialogClosure), so
        // these repeats are not built.
#if REPEATS_LEFT_OUT
        private sealed partial class FileWatcherClosure
        {
            /// <summary>
            /// The 150 ms pause lets the writing program finish with the file before it is read. A
            /// missing editor sets state 8 (J = 1), which leads to running the action directly. An
            /// existing editor sets state 7, which invokes the action through the editor.
            /// </summary>
            private static void PrepareEditorCall(ref int state, ref int exitCode, ref int handler, ref GH_DocumentEditor editor, ref Action action, FileWatcherClosure closure) { Thread.Sleep(150); GH_DocumentEditor q = Instances.DocumentEditor; editor = q; Action z = closure.OpCodesShortEnumEqualityComparer.KeyPropertygetInheritedObjectType; action = z; int J; if (editor is null) { J = 1; } else { J = 0; }; int K = J*1 + 7; state = K; }
            /// <summary>
            /// The worker delegate is created once and cached on the closure, so repeated file
            /// events reuse the same Action. The work runs on the thread pool, which keeps the
            /// watcher's event thread from blocking on the sleeps.
            /// </summary>
            private static void RunHandlerAsync(ref int state, ref int exitCode, ref int handler, ref string path, ref object sender, ref Action work, FileSystemEventArgs args, FileWatcherClosure closure) { Action j = closure.FindConnectionPointPointArray; if (j is null) { FileWatcherClosure m = closure; Action q = closure.CurrentAssemblyTryGetBuffer; Action l = q; work = l; m.FindConnectionPointPointArray = q; j = work; }; System.Threading.Tasks.Task.Run(j); exitCode = 0; }
            private static void InvokeOnEditor(ref int state, ref int exitCode, ref int handler, ref GH_DocumentEditor editor, ref Action action, FileWatcherClosure closure) { editor.Invoke(action); exitCode = 0; }
            /// <summary>
            /// Rename events are forwarded to the stored handler with the original sender and
            /// arguments.
            /// </summary>
            private static void ForwardRename(ref int state, ref int exitCode, ref int handler, FileWatcherClosure closure, object sender, RenamedEventArgs args) { closure.getAreAccessRulesProtectedGetRuntimeProperty.Invoke(sender, args); exitCode = 0; }
            private static void Finish(ref int state, ref int exitCode, ref int handler, ref string path, ref object sender, ref Action work, FileSystemEventArgs args, FileWatcherClosure closure) { exitCode = 0; }
            /// <summary>
            /// This runs the action on the current thread, and is used only when no document editor
            /// exists to marshal onto.
            /// </summary>
            private static void InvokeDirectly(ref int state, ref int exitCode, ref int handler, ref GH_DocumentEditor editor, ref Action action, FileWatcherClosure closure) { action(); exitCode = 0; }
            static FileWatcherClosure() => TextReaderAddResourceData();
        }

        private sealed partial class InputDialogClosure
        {
            /// <summary>
            /// Stores the typed text and closes the dialog with a true result. Enter therefore
            /// behaves the same as the OK button.
            /// </summary>
            private static void AcceptOnKey(ref int state, ref int exitCode, ref int handler, Eto.Forms.KeyEventArgs args, InputDialogClosure closure) { closure.AddArgumentDynamicDirectory = closure.KeyGenerationFlagsEpsilon.Text; closure.AssertFilterGetClientContextSink.Close(true); exitCode = 0; }
            private static void IgnoreKey(ref int state, ref int exitCode, ref int handler, Eto.Forms.KeyEventArgs args, InputDialogClosure closure) { exitCode = 0; }
            /// <summary>
            /// A null result marks the dialog as cancelled, so callers must treat null as a cancel
            /// and not as empty input.
            /// </summary>
            private static void Cancel(ref int state, ref int exitCode, ref int handler, InputDialogClosure closure) { closure.AddArgumentDynamicDirectory = null; closure.AssertFilterGetClientContextSink.Close(false); exitCode = 0; }
            private static void Accept(ref int state, ref int exitCode, ref int handler, InputDialogClosure closure) { closure.AddArgumentDynamicDirectory = closure.KeyGenerationFlagsEpsilon.Text; closure.AssertFilterGetClientContextSink.Close(true); exitCode = 0; }
            /// <summary>
            /// The Enter key sets state 4, which accepts the input; any other key sets state 5,
            /// which ignores it.
            /// </summary>
            private static void BranchOnEnterKey(ref int state, ref int exitCode, ref int handler, Eto.Forms.KeyEventArgs args, InputDialogClosure closure) { int A; if (args.Key == Eto.Forms.Keys.Enter) A = 0; else { A = 1; }; int B = A*1 + 4; state = B; }
            static InputDialogClosure() => BindToNameProviderDefined();
        }

#endif

        // Security: the agent-instructions dialog of this copy; the built component has no agent
        // instructions (nothing built declares DefaultAgentInstructions or its setter), so it is not built.
#if AGENT_INSTRUCTIONS
        private sealed partial class InstructionsDialogClosure
        {
            /// <summary>
            /// Fills the editor with the current default instructions when the dialog opens.
            /// </summary>
            private static void LoadInstructions(ref int state, ref int exitCode, ref int handler, InstructionsDialogClosure closure) { closure.ElementIndexgetParamTypes.Text = closure.setLoaderOptimizationsetExceptionType.DefaultAgentInstructions; exitCode = 0; }
            private static void Finish(ref int state, ref int exitCode, ref int handler, Exception error, ref Exception caught, ref object result, InstructionsDialogClosure closure) { exitCode = 0; }
            /// <summary>
            /// Saves the edited instructions before the dialog closes, so the text is already
            /// stored when the dialog returns true.
            /// </summary>
            private static void SaveAndClose(ref int state, ref int exitCode, ref int handler, Exception error, ref Exception caught, ref object result, InstructionsDialogClosure closure) { closure.setLoaderOptimizationsetExceptionType.BuiltInPermissionSetsICLRSurrogateEntry(closure.ElementIndexgetParamTypes.Text); closure.PropSetAppendLine.Close(true); exitCode = 5; handler = 4; }
            private static void Cancel(ref int state, ref int exitCode, ref int handler, InstructionsDialogClosure closure) { closure.PropSetAppendLine.Close(false); exitCode = 0; }
            static InstructionsDialogClosure() => WindowsImpersonationFlowModeDeployment();
        }

#endif

        private sealed partial class FileDialogClosure
        {
            private static void SkipSave(ref int state, ref int exitCode, ref int handler, Exception error, ref SaveFileDialog dialog, ref object result, ref string title, ref string fileName, ref string directory, ref string filter, ref string folder, ref string baseName, ref string extension, ref string fullPath, ref Exception caught, FileDialogClosure closure) { exitCode = 5; handler = 30; }
            /// <summary>
            /// Builds the preview path as folder + baseName + extension. For example, "C:\s", "a"
            /// and ".cs" give "C:\s\a.cs". The text is black when the file exists and red when it
            /// does not.
            /// </summary>
            private static void UpdatePathPreview(ref int state, ref int exitCode, ref int handler, Exception error, ref SaveFileDialog dialog, ref object result, ref string title, ref string fileName, ref string directory, ref string filter, ref string folder, ref string baseName, ref string extension, ref string fullPath, ref Exception caught, FileDialogClosure closure) { fullPath = Path.Combine(folder, baseName + extension); closure.DispatchChannelSinkRSAOAEPKeyExchangeFormatter.Text = fullPath; closure.DispatchChannelSinkRSAOAEPKeyExchangeFormatter.TextColor = (File.Exists(fullPath) ? Eto.Drawing.Color.FromArgb(0, 0, 0, 255) : Eto.Drawing.Color.FromArgb(255, 0, 0, 255)); exitCode = 5; handler = 44; }
            private static void CreateSaveDialog(ref int state, ref int exitCode, ref int handler, Exception error, ref SaveFileDialog dialog, ref object result, ref string title, ref string fileName, ref string directory, ref string filter, ref string folder, ref string baseName, ref string extension, ref string fullPath, ref Exception caught, FileDialogClosure closure) { SaveFileDialog d = new SaveFileDialog(); dialog = d; state = 18; }
            private static void CreateOpenDialog(ref int state, ref int exitCode, ref int handler, Exception error, ref OpenFileDialog dialog, ref string path, ref string directory, FileDialogClosure closure) { OpenFileDialog d = new OpenFileDialog(); dialog = d; state = 2; }
            /// <summary>
            /// Sets state 26 when the path has no directory part and state 24 when it does; the
            /// formula is A*2 + 24.
            /// </summary>
            private static void ReadSaveDirectory(ref int state, ref int exitCode, ref int handler, Exception error, ref SaveFileDialog dialog, ref object result, ref string title, ref string fileName, ref string directory, ref string filter, ref string folder, ref string baseName, ref string extension, ref string fullPath, ref Exception caught, FileDialogClosure closure) { string d = Path.GetDirectoryName(fileName); directory = d; int A; if (string.IsNullOrWhiteSpace(directory)) A = 1; else { A = 0; }; int B = A*2 + 24; state = B; }
            /// <summary>
            /// An existing file sets state 4 and a missing one sets state 5.
            /// </summary>
            private static void BranchOnFileExists(ref int state, ref int exitCode, ref int handler, Exception error, ref OpenFileDialog dialog, ref string path, ref string directory, FileDialogClosure closure) { int A; if (File.Exists(path)) A = 0; else { A = 1; }; int C = A*1 + 4; state = C; }
            /// <summary>
            /// The open dialog is disposed once it is no longer needed, on this path through the
            /// sequence.
            /// </summary>
            private static void DisposeOpenDialog(ref int state, ref int exitCode, ref int handler, Exception error, ref OpenFileDialog dialog, ref string path, ref string directory, FileDialogClosure closure) { ((IDisposable)dialog).Dispose(); exitCode = 19; }
            /// <summary>
            /// Blank or whitespace-only text becomes null; any other text is trimmed before it is
            /// stored. The dialog then closes with a true result.
            /// </summary>
            private static void AcceptPath(ref int state, ref int exitCode, ref int handler, FileDialogClosure closure) { closure.setTypeInformationgetDelaySign = (string.IsNullOrWhiteSpace(closure.DispatchChannelSinkRSAOAEPKeyExchangeFormatter.Text) ? null : closure.DispatchChannelSinkRSAOAEPKeyExchangeFormatter.Text.Trim()); closure.TimeoutHelperRsaAny.Close(true); exitCode = 0; }
            /// <summary>
            /// Sets state 8 for an empty directory and state 6 for a non-empty one; the formula is
            /// A*2 + 6.
            /// </summary>
            private static void ReadOpenDirectory(ref int state, ref int exitCode, ref int handler, Exception error, ref OpenFileDialog dialog, ref string path, ref string directory, FileDialogClosure closure) { string d = Path.GetDirectoryName(path); directory = d; int A; if (string.IsNullOrWhiteSpace(directory)) A = 1; else { A = 0; }; int B = A*2 + 6; state = B; }
            private static void SkipSaveAfterError(ref int state, ref int exitCode, ref int handler, Exception error, ref SaveFileDialog dialog, ref object result, ref string title, ref string fileName, ref string directory, ref string filter, ref string folder, ref string baseName, ref string extension, ref string fullPath, ref Exception caught, FileDialogClosure closure) { exitCode = 5; handler = 30; }
            private static void Finish(ref int state, ref int exitCode, ref int handler, Exception error, ref OpenFileDialog dialog, ref string path, ref string directory, FileDialogClosure closure) { exitCode = 0; }
            private static void FailSave(ref int state, ref int exitCode, ref int handler, Exception error, ref SaveFileDialog dialog, ref object result, ref string title, ref string fileName, ref string directory, ref string filter, ref string folder, ref string baseName, ref string extension, ref string fullPath, ref Exception caught, FileDialogClosure closure) { exitCode = 1; }
            private static void SkipOpen(ref int state, ref int exitCode, ref int handler, Exception error, ref OpenFileDialog dialog, ref string path, ref string directory, FileDialogClosure closure) { exitCode = 21; handler = 16; }
            /// <summary>
            /// Sets state 25 when the directory exists and state 26 when it does not. Either way, a
            /// missing directory ends on the same state as an empty one.
            /// </summary>
            private static void BranchOnDirectoryExists(ref int state, ref int exitCode, ref int handler, Exception error, ref SaveFileDialog dialog, ref object result, ref string title, ref string fileName, ref string directory, ref string filter, ref string folder, ref string baseName, ref string extension, ref string fullPath, ref Exception caught, FileDialogClosure closure) { int A; if (Directory.Exists(directory)) A = 0; else { A = 1; }; int B = A*1 + 25; state = B; }
            /// <summary>
            /// Opens the save dialog at the current file's folder with its file name already filled
            /// in.
            /// </summary>
            private static void PresetSaveDialog(ref int state, ref int exitCode, ref int handler, Exception error, ref SaveFileDialog dialog, ref object result, ref string title, ref string fileName, ref string directory, ref string filter, ref string folder, ref string baseName, ref string extension, ref string fullPath, ref Exception caught, FileDialogClosure closure) { dialog.InitialDirectory = Path.GetDirectoryName(fileName); dialog.FileName = Path.GetFileName(fileName); state = 28; }
        }
    }
}
