using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Windows.Forms;

namespace GhostWriter
{

    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        // Security: FileContentInfo and GHVScodeCSComponentAttribute repeat kept ones
        // (src/CodeIDEBaseComponent.Main.cs, src/CodeIDEBaseComponent.Steps.cs), so they are not built.
#if REPEATS_LEFT_OUT
        protected partial class FileContentInfo
        {
            private static string GetFirstText(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent.FileContentInfo info)
            {
                string value = info.StackStateMachineAttribute;
                leave = 0;
                return value;
            }
            private static void SetFirstText(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent.FileContentInfo info, string value)
            {
                info.StackStateMachineAttribute = value;
                leave = 0;
            }
            private static void SetBytes(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent.FileContentInfo info, byte[] value)
            {
                info.SerializationHeaderRecordMultiSeparate = value;
                leave = 0;
            }
            private static byte[] GetBytes(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent.FileContentInfo info)
            {
                byte[] value = info.SerializationHeaderRecordMultiSeparate;
                leave = 0;
                return value;
            }
            private static void SetSecondText(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent.FileContentInfo info, string value)
            {
                info.LPArrayComparer = value;
                leave = 0;
            }
            private static string GetThirdText(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent.FileContentInfo info)
            {
                string value = info.ISymbolScopeSystemAclAutoInherited;
                leave = 0;
                return value;
            }
            private static System.DateTime GetTimestamp(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent.FileContentInfo info)
            {
                System.DateTime value = info.setIdentityObjectIsMailNewsSave;
                leave = 0;
                return value;
            }
            private static bool GetFlag(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent.FileContentInfo info)
            {
                bool value = info.SetByIndexContainerInherit;
                leave = 0;
                return value;
            }
            private static void SetFlag(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent.FileContentInfo info, bool value)
            {
                info.SetByIndexContainerInherit = value;
                leave = 0;
            }
            private static void SetTimestamp(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent.FileContentInfo info, System.DateTime value)
            {
                info.setIdentityObjectIsMailNewsSave = value;
                leave = 0;
            }
            private static void SetThirdText(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent.FileContentInfo info, string value)
            {
                info.ISymbolScopeSystemAclAutoInherited = value;
                leave = 0;
            }
            private static string GetSecondText(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent.FileContentInfo info)
            {
                string value = info.LPArrayComparer;
                leave = 2;
                return value;
            }
            static FileContentInfo() => FImmediateBindencoder();
        }
        public partial class GHVScodeCSComponentAttribute : GH_ComponentAttributes
        {
            private static Grasshopper.GUI.Canvas.GH_ObjectResponse LaunchEditorHandled(ref int next, ref int leave, ref int resume, ref CodeIDEBaseComponent component, CodeIDEBaseComponent.GHVScodeCSComponentAttribute attributes)
            {
                var owner = (CodeIDEBaseComponent)attributes.Owner;
                component = owner;
                // A double-click launches the chosen editor on the script file and marks the event
                // handled, so the canvas does not process it further.
                component.RijndaelNotVisibleByDefault = component.getFieldNamesSecurityLogonType(component.GetIDispatchForObjectInContextLeftAltPressed, component.GetScriptFilePath());
                Grasshopper.GUI.Canvas.GH_ObjectResponse response = Grasshopper.GUI.Canvas.GH_ObjectResponse.Handled;
                leave = 0;
                return response;
            }
            static GHVScodeCSComponentAttribute() => IsFamilyOrAssemblyInvalidOperationEnumNotStarted();
        }
        [System.Serializable]
#endif

        sealed partial class LastAccessTimeGenericRead
        {
            private static string TrimEntry(ref int next, ref int leave, ref int resume, string entry)
            {
                string value = entry.Trim();
                leave = 0;
                return value;
            }
            private static void CreateSingleton(ref int next, ref int leave, ref int resume)
            {
                FloorReAllocCoTaskMem = new CodeIDEBaseComponent.LastAccessTimeGenericRead();
                leave = 2;
            }
            private static string PassEntry(ref int next, ref int leave, ref int resume, string entry)
            {
                string value = entry;
                leave = 0;
                return value;
            }
            private static bool CheckEntryLength(ref int next, ref int leave, ref int resume, ref object lockToken, string entry)
            {
                // Entries of length 2 or less, such as "*." or "", are rejected.
                next = ((entry.Length > 2 ? 1 : 0) + -1) * -1 * 1 + 7;
                return false;
            }
            private static bool RejectEntry(ref int next, ref int leave, ref int resume, ref object lockToken, string entry)
            {
                leave = 0;
                return false;
            }
        }
        sealed partial class StopRequestedSetupInformation
        {
            private static void RunEditorAction(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent.StopRequestedSetupInformation menuState)
            {
                Properties.IdeLaunching.IdeLauncher.Default.ShowOptions(menuState.BeqSGetHour);
                leave = 0;
            }
            private static void ClearFolderAndReport(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent.StopRequestedSetupInformation menuState)
            {
                // The script folder is passed to the cleanup call, then the event is reported.
                Workspace.ScriptStateCache.ClearCachedState(menuState.BeqSGetHour.GetScriptFolderPath());
                menuState.BeqSGetHour.ResetState();
                leave = 0;
            }
            private static void CopyFolderInfoToClipboard(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent.StopRequestedSetupInformation menuState)
            {
                // The script folder path is copied to the clipboard. Clipboard.SetText throws if
                // the text is null or empty.
                System.Windows.Forms.Clipboard.SetText(Workspace.WorkspaceWriter.GetDisplayPath(menuState.BeqSGetHour.GetScriptFolderPath()));
                leave = 0;
            }
            static StopRequestedSetupInformation() => getHasElementTypeFromEventKeywords();
        }
        sealed partial class BaseChannelObjectWithPropertiesConvRUn
        {
            private static void SelectEditor(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent.BaseChannelObjectWithPropertiesConvRUn editorState)
            {
                editorState.ByValTStrgetReflectionOnly.BeqSGetHour.SelectedIdeId = editorState.getViewFirstFourDayWeek.Id;
                // Choosing an editor stores its id and then immediately relaunches the script in
                // that editor.
                editorState.ByValTStrgetReflectionOnly.BeqSGetHour.ideProcess = editorState.ByValTStrgetReflectionOnly.BeqSGetHour.LaunchIde(editorState.ByValTStrgetReflectionOnly.BeqSGetHour.SelectedIdeId, editorState.ByValTStrgetReflectionOnly.getCancelBinaryCompatibility);
                leave = 0;
            }
            static BaseChannelObjectWithPropertiesConvRUn() => IIdentityEvidenceBase();
        }
        sealed partial class AllowPartiallyTrustedCallersAttributeStoreOperationInstallDeployment
        {
            private static void DelayAndCheckLatest(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent.AllowPartiallyTrustedCallersAttributeStoreOperationInstallDeployment closure)
            {
                // Debounce window. For events at 0, 100 and 200 ms, only the third still holds the
                // latest ticket when its 250 ms sleep ends.
                System.Threading.Thread.Sleep(250);
                // If a newer event has arrived since this ticket was taken, this run ends without
                // refreshing.
                next = ((closure.DependentAssemblygetIsFlowSuppressed == closure.ConsoleSpecialKeyFilter.fileChangeVersion ? 1 : 0) + -1) * -1 * 1 + 2;
            }
            private static void InvokeRefreshOnCanvas(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent.AllowPartiallyTrustedCallersAttributeStoreOperationInstallDeployment closure)
            {
                Grasshopper.GUI.GH_DocumentEditor editor = Grasshopper.Instances.DocumentEditor;
                if (editor == null) { leave = 0; return; }
                // Watcher callbacks run on a worker thread. The refresh is marshalled to the
                // canvas UI thread through Invoke, and skipped when no document editor exists.
                editor.Invoke(new System.Action(closure.ConsoleSpecialKeyFilter.ReloadChangedScript));
                leave = 0;
            }
            private static void Finish(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent.AllowPartiallyTrustedCallersAttributeStoreOperationInstallDeployment closure)
            {
                leave = 0;
            }
            private static void CheckDisabled(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent.AllowPartiallyTrustedCallersAttributeStoreOperationInstallDeployment closure)
            {
                // When the component reports the disabled state, the refresh is dropped even for
                // the latest ticket.
                next = (closure.ConsoleSpecialKeyFilter.WaitForScriptFilesReady() ? 1 : 0) * 1 + 3;
            }
            static AllowPartiallyTrustedCallersAttributeStoreOperationInstallDeployment() => ClsidCMSASSEMBLYDEPLOYMENTFLAGRUNAFTERINSTALL();
        }
        sealed partial class IsNestedFamORAssemHS
        {
            private static void CheckDisabled(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent.IsNestedFamORAssemHS closure)
            {
                next = (closure.IsPersistentsetXmlNamespace.WaitForScriptFilesReady() ? 1 : 0) * 1 + 3;
            }
            private static void InvokeRenameOnCanvas(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent.IsNestedFamORAssemHS closure)
            {
                Grasshopper.GUI.GH_DocumentEditor editor = Grasshopper.Instances.DocumentEditor;
                if (editor == null) { leave = 0; return; }
                // Rename handling is also marshalled onto the UI thread. It is skipped when the
                // editor window is gone.
                editor.Invoke(new System.Action(closure.IsPersistentsetXmlNamespace.ReloadRenamedScript));
                leave = 0;
            }
            private static void Finish(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent.IsNestedFamORAssemHS closure)
            {
                leave = 0;
            }
            private static void DelayAndCheckLatest(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent.IsNestedFamORAssemHS closure)
            {
                System.Threading.Thread.Sleep(250);
                next = ((closure.IntegerIdssetPathDiscovery == closure.IsPersistentsetXmlNamespace.fileChangeVersion ? 1 : 0) + -1) * -1 * 1 + 2;
            }
            static IsNestedFamORAssemHS() => ComRedirectionProxyBootstrapConext();
        }
        sealed partial class WinBuiltinTerminalServerLicenseServersSidcParamsOpt
        {
            private static void ForwardRename(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent.WinBuiltinTerminalServerLicenseServersSidcParamsOpt closure, object sender, System.IO.RenamedEventArgs args)
            {
                closure.FromResultGetRawCertData.Invoke(sender, args);
                leave = 0;
            }
            private static void Finish(ref int next, ref int leave, ref int resume, ref string path, ref object lockToken, ref Action reload, FileSystemEventArgs args, CodeIDEBaseComponent.WinBuiltinTerminalServerLicenseServersSidcParamsOpt closure)
            {
                leave = 0;
            }
            private static void ScheduleReload(ref int next, ref int leave, ref int resume, ref string path, ref object lockToken, ref Action reload, FileSystemEventArgs args, CodeIDEBaseComponent.WinBuiltinTerminalServerLicenseServersSidcParamsOpt closure)
            {
                Action action = closure.XmlTypeNameAccessAllowed;
                if (action == null)
                {
                    CodeIDEBaseComponent.WinBuiltinTerminalServerLicenseServersSidcParamsOpt target = closure;
                    Action created = new Action(closure.MatchNumberDelegateIRuntimeFieldInfo);
                    reload = created;
                    target.XmlTypeNameAccessAllowed = created;
                    action = reload;
                }
                // The reload delegate is created once and cached on the closure. Later events
                // reuse the same Action instead of allocating a new one.
                System.Threading.Tasks.Task.Run(action);
                leave = 0;
            }
            private static void PrepareDebugPrint(ref int next, ref int leave, ref int resume, ref Grasshopper.GUI.GH_DocumentEditor editor, ref Action print, CodeIDEBaseComponent.WinBuiltinTerminalServerLicenseServersSidcParamsOpt closure)
            {
                // Short wait before the debug print, so the editor has settled. When
                // DocumentEditor is null, the print runs directly on this thread instead of being
                // invoked.
                System.Threading.Thread.Sleep(150);
                editor = Grasshopper.Instances.DocumentEditor;
                print = new Action(closure.LetterNumberGetDeclaredMethodsd.OnSettingsChanged);
                next = (editor == null ? 1 : 0) * 1 + 7;
            }
            private static void RunDebugPrint(ref int next, ref int leave, ref int resume, ref Grasshopper.GUI.GH_DocumentEditor editor, ref Action print, CodeIDEBaseComponent.WinBuiltinTerminalServerLicenseServersSidcParamsOpt closure)
            {
                print();
                leave = 0;
            }
            private static void InvokeDebugPrint(ref int next, ref int leave, ref int resume, ref Grasshopper.GUI.GH_DocumentEditor editor, ref Action print, CodeIDEBaseComponent.WinBuiltinTerminalServerLicenseServersSidcParamsOpt closure)
            {
                editor.Invoke(print);
                leave = 0;
            }
            static WinBuiltinTerminalServerLicenseServersSidcParamsOpt() => getAsErrorgetChars();
        }
        sealed partial class MonthDayPatternSiteString
        {
            private static void ConfirmInput(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent.MonthDayPatternSiteString prompt)
            {
                prompt.ModuleResolveEventHandlerINVOCATIONFLAGSNOCTORINVOKE = ((Eto.Forms.TextControl)prompt.ValidOnsetInherited).Text;
                prompt.DXMNNNode.Close(true);
                leave = 0;
            }
            private static void CheckKey(ref int next, ref int leave, ref int resume, Eto.Forms.KeyEventArgs args, CodeIDEBaseComponent.MonthDayPatternSiteString prompt)
            {
                next = ((args.Key == (Eto.Forms.Keys)71 ? 1 : 0) + -1) * -1 * 1 + 4;
            }
            private static void CancelInput(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent.MonthDayPatternSiteString prompt)
            {
                prompt.ModuleResolveEventHandlerINVOCATIONFLAGSNOCTORINVOKE = null;
                prompt.DXMNNNode.Close(false);
                leave = 0;
            }
            private static void ConfirmInputFromKey(ref int next, ref int leave, ref int resume, Eto.Forms.KeyEventArgs args, CodeIDEBaseComponent.MonthDayPatternSiteString prompt)
            {
                prompt.ModuleResolveEventHandlerINVOCATIONFLAGSNOCTORINVOKE = ((Eto.Forms.TextControl)prompt.ValidOnsetInherited).Text;
                prompt.DXMNNNode.Close(true);
                leave = 0;
            }
            private static void FinishKey(ref int next, ref int leave, ref int resume, Eto.Forms.KeyEventArgs args, CodeIDEBaseComponent.MonthDayPatternSiteString prompt)
            {
                leave = 0;
            }
            static MonthDayPatternSiteString() => internalOptionsForReplicasDefineGlobalVariable();
        }
        sealed partial class haveWrittenPreamblegetCustomAttributeType
        {
            private static void ShowSaveDialog(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object lockToken, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentName, ref string directory, ref string baseName, ref string chosenExtension, ref string fullPath, ref Exception failure, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                next = ((dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK ? 1 : 0) + -1) * -1 * 9 + 31;
            }
            private static void CreateOpenDialog(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string currentPath, ref string currentDirectory, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                dialog = new System.Windows.Forms.OpenFileDialog();
                next = 2;
            }
            private static void SaveCheckCurrentExists(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object lockToken, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentName, ref string directory, ref string baseName, ref string chosenExtension, ref string fullPath, ref Exception failure, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                next = (!System.IO.File.Exists(currentPath) ? 1 : 0) * 1 + 22;
            }
            private static void SaveShowCombinedPath(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object lockToken, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentName, ref string directory, ref string baseName, ref string chosenExtension, ref string fullPath, ref Exception failure, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                fullPath = Path.Combine(directory, baseName + chosenExtension);
                ((Eto.Forms.TextControl)owner.FormatLiteralsgetDateTime).Text = fullPath;
                ((Eto.Forms.TextControl)owner.FormatLiteralsgetDateTime).TextColor = File.Exists(fullPath) ? Eto.Drawing.Color.FromArgb(0, 0, 0, 255) : Eto.Drawing.Color.FromArgb(255, 0, 0, 255);
                leave = 3;
                resume = 44;
            }
            private static void OpenLeaveAfterCancel(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string currentPath, ref string currentDirectory, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                leave = 19;
                resume = 10;
            }
            private static void OpenConfigure(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string currentPath, ref string currentDirectory, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                dialog.Filter = owner.WinRTClassActivatorAddOpcode;
                dialog.Title = owner.DestroyScoutInternalArrayTypeE;
                dialog.RestoreDirectory = true;
                currentPath = ((Eto.Forms.TextControl)owner.FormatLiteralsgetDateTime).Text?.Trim();
                // A blank current path leaves the dialog at its default location. Otherwise the
                // existing file or its directory seeds the dialog.
                next = (string.IsNullOrWhiteSpace(currentPath) ? 1 : 0) * 7 + 3;
            }
            private static void OpenUseDirectory(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string currentPath, ref string currentDirectory, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                dialog.InitialDirectory = currentDirectory;
                leave = 19;
                resume = 10;
            }
            private static void SaveConfigure(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object lockToken, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentName, ref string directory, ref string baseName, ref string chosenExtension, ref string fullPath, ref Exception failure, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                // DefaultExt expects no leading dot, so ".cs" is passed as "cs".
                dialog.DefaultExt = extension.TrimStart('.');
                currentPath = ((Eto.Forms.TextControl)owner.FormatLiteralsgetDateTime).Text?.Trim();
                next = (string.IsNullOrWhiteSpace(currentPath) ? 1 : 0) * 9 + 21;
            }
            private static void OpenShowResult(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string currentPath, ref string currentDirectory, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                ((Eto.Forms.TextControl)owner.FormatLiteralsgetDateTime).Text = dialog.FileName;
                ((Eto.Forms.TextControl)owner.FormatLiteralsgetDateTime).TextColor = File.Exists(dialog.FileName) ? Eto.Drawing.Color.FromArgb(0, 0, 0, 255) : Eto.Drawing.Color.FromArgb(255, 0, 0, 255);
                leave = 19;
                resume = 16;
            }
            private static void OpenShowDialog(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string currentPath, ref string currentDirectory, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                next = ((dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK ? 1 : 0) + -1) * -1 * 1 + 11;
            }
            private static void CreateSaveDialog(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object lockToken, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentName, ref string directory, ref string baseName, ref string chosenExtension, ref string fullPath, ref Exception failure, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                dialog = new System.Windows.Forms.SaveFileDialog();
                next = 18;
            }
            private static void SaveLeave(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object lockToken, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentName, ref string directory, ref string baseName, ref string chosenExtension, ref string fullPath, ref Exception failure, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                leave = 3;
                resume = 44;
            }
            private static void SaveWriteScript(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object lockToken, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentName, ref string directory, ref string baseName, ref string chosenExtension, ref string fullPath, ref Exception failure, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                owner.setIgnorePersistedDecisionPROCESSORIDARRAY.WriteScriptFile(directory, baseName);
                next = (!string.IsNullOrWhiteSpace(chosenExtension) ? 1 : 0) * 1 + 37;
            }
            private static void OpenFinish(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string currentPath, ref string currentDirectory, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                leave = 0;
            }
            private static void ConfirmPath(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                // Blank input is stored as null, not as an empty string, and the dialog closes
                // with a true result.
                owner.UtfJsonSetMethod = string.IsNullOrWhiteSpace(((Eto.Forms.TextControl)owner.FormatLiteralsgetDateTime).Text) ? null : ((Eto.Forms.TextControl)owner.FormatLiteralsgetDateTime).Text.Trim();
                owner.GetHandleGetPublicKeyToken.Close(true);
                leave = 0;
            }
            private static void OpenUseCurrentFile(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string currentPath, ref string currentDirectory, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                // An existing file pre-selects both its folder and its name in the dialog.
                dialog.InitialDirectory = Path.GetDirectoryName(currentPath);
                dialog.FileName = Path.GetFileName(currentPath);
                next = 8;
            }
            private static void OpenCheckDialog(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string currentPath, ref string currentDirectory, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                next = (dialog == null ? 1 : 0) * 1 + 14;
            }
            private static void CancelPath(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                // Cancel always clears the result to null, whatever was typed.
                owner.UtfJsonSetMethod = null;
                owner.GetHandleGetPublicKeyToken.Close(false);
                leave = 0;
            }
            private static void SaveUseCurrentFile(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object lockToken, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentName, ref string directory, ref string baseName, ref string chosenExtension, ref string fullPath, ref Exception failure, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                dialog.InitialDirectory = Path.GetDirectoryName(currentPath);
                dialog.FileName = Path.GetFileName(currentPath);
                next = 28;
            }
            private static void OpenCheckCurrentExists(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string currentPath, ref string currentDirectory, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                next = (!System.IO.File.Exists(currentPath) ? 1 : 0) * 1 + 4;
            }
            private static void SaveCreateDirectoryAndWrite(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object lockToken, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentName, ref string directory, ref string baseName, ref string chosenExtension, ref string fullPath, ref Exception failure, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                // The target directory is created first, because WriteScriptFile would fail on a
                // missing folder.
                Directory.CreateDirectory(directory);
                owner.setIgnorePersistedDecisionPROCESSORIDARRAY.WriteScriptFile(directory, baseName);
                next = (!string.IsNullOrWhiteSpace(chosenExtension) ? 1 : 0) * 1 + 37;
            }
            private static void SaveCheckDialog(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object lockToken, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentName, ref string directory, ref string baseName, ref string chosenExtension, ref string fullPath, ref Exception failure, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                next = (dialog == null ? 1 : 0) * 1 + 42;
            }
            private static void SaveTakeCurrentName(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object lockToken, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentName, ref string directory, ref string baseName, ref string chosenExtension, ref string fullPath, ref Exception failure, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                currentName = Path.GetFileName(currentPath);
                next = (string.IsNullOrWhiteSpace(currentName) ? 1 : 0) * 1 + 27;
            }
            private static void OpenLeave(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string currentPath, ref string currentDirectory, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                leave = 19;
                resume = 10;
            }
            private static void SaveApplyDefaultExtension(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object lockToken, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentName, ref string directory, ref string baseName, ref string chosenExtension, ref string fullPath, ref Exception failure, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                // The default extension comes from the first pattern in the filter. It is applied
                // only when the user typed a name without one.
                chosenExtension = CodeIDEBaseComponent.GetDefaultExtension(owner.WinRTClassActivatorAddOpcode);
                fullPath = Path.Combine(directory, baseName + chosenExtension);
                ((Eto.Forms.TextControl)owner.FormatLiteralsgetDateTime).Text = fullPath;
                ((Eto.Forms.TextControl)owner.FormatLiteralsgetDateTime).TextColor = File.Exists(fullPath) ? Eto.Drawing.Color.FromArgb(0, 0, 0, 255) : Eto.Drawing.Color.FromArgb(255, 0, 0, 255);
                leave = 3;
                resume = 44;
            }
            private static void SaveDispose(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object lockToken, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentName, ref string directory, ref string baseName, ref string chosenExtension, ref string fullPath, ref Exception failure, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                dialog.Dispose();
                leave = 4;
            }
            private static void OpenLeaveFinally(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string currentPath, ref string currentDirectory, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                leave = 20;
            }
            private static void SaveFinish(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object lockToken, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentName, ref string directory, ref string baseName, ref string chosenExtension, ref string fullPath, ref Exception failure, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                leave = 0;
            }
            private static void SaveSplitFileName(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object lockToken, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentName, ref string directory, ref string baseName, ref string chosenExtension, ref string fullPath, ref Exception failure, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                string chosenFile = dialog.FileName;
                directory = Path.GetDirectoryName(chosenFile);
                baseName = Path.GetFileNameWithoutExtension(chosenFile);
                chosenExtension = Path.GetExtension(chosenFile);
                // The chosen name is split into directory, base name and extension. A blank
                // directory or blank base name takes a different path and skips the write.
                next = (string.IsNullOrWhiteSpace(directory) ? 1 : 0) * 1 + 32;
            }
            private static void SaveUseName(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object lockToken, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentName, ref string directory, ref string baseName, ref string chosenExtension, ref string fullPath, ref Exception failure, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                dialog.FileName = currentName;
                leave = 3;
                resume = 30;
            }
            private static void SaveLeaveKeepName(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object lockToken, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentName, ref string directory, ref string baseName, ref string chosenExtension, ref string fullPath, ref Exception failure, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                leave = 3;
                resume = 30;
            }
            private static void SaveReadCurrentPath(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object lockToken, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentName, ref string directory, ref string baseName, ref string chosenExtension, ref string fullPath, ref Exception failure, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                currentPath = ((Eto.Forms.TextControl)owner.FormatLiteralsgetDateTime).Text?.Trim();
                next = (string.IsNullOrWhiteSpace(currentPath) ? 1 : 0) * 9 + 21;
            }
            private static void SaveResolveDirectory(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object lockToken, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentName, ref string directory, ref string baseName, ref string chosenExtension, ref string fullPath, ref Exception failure, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                currentDirectory = Path.GetDirectoryName(currentPath);
                next = (string.IsNullOrWhiteSpace(currentDirectory) ? 1 : 0) * 2 + 24;
            }
            private static void SaveCheckDirectory(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object lockToken, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentName, ref string directory, ref string baseName, ref string chosenExtension, ref string fullPath, ref Exception failure, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                next = (!System.IO.Directory.Exists(currentDirectory) ? 1 : 0) * 1 + 25;
            }
            private static void SaveLeaveToName(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object lockToken, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentName, ref string directory, ref string baseName, ref string chosenExtension, ref string fullPath, ref Exception failure, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                leave = 3;
                resume = 30;
            }
            private static void OpenResolveDirectory(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string currentPath, ref string currentDirectory, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                currentDirectory = Path.GetDirectoryName(currentPath);
                next = (string.IsNullOrWhiteSpace(currentDirectory) ? 1 : 0) * 2 + 6;
            }
            private static void OpenDispose(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string currentPath, ref string currentDirectory, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                // The dialog is disposed in the finally state on every exit path, including
                // cancel.
                dialog.Dispose();
                leave = 20;
            }
            private static void SaveLeaveFinally(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object lockToken, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentName, ref string directory, ref string baseName, ref string chosenExtension, ref string fullPath, ref Exception failure, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                leave = 4;
            }
            private static void OpenLeaveAfterResult(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string currentPath, ref string currentDirectory, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                leave = 19;
                resume = 16;
            }
            private static void OpenCheckDirectory(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string currentPath, ref string currentDirectory, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                next = (!System.IO.Directory.Exists(currentDirectory) ? 1 : 0) * 1 + 7;
            }
            private static void SaveCheckName(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object lockToken, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentName, ref string directory, ref string baseName, ref string chosenExtension, ref string fullPath, ref Exception failure, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                next = (!string.IsNullOrWhiteSpace(baseName) ? 1 : 0) * 1 + 33;
            }
            private static void SaveCheckTargetDirectory(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object lockToken, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentName, ref string directory, ref string baseName, ref string chosenExtension, ref string fullPath, ref Exception failure, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                next = (System.IO.Directory.Exists(directory) ? 1 : 0) * 1 + 35;
            }
            private static void SaveUseDirectory(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object lockToken, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentName, ref string directory, ref string baseName, ref string chosenExtension, ref string fullPath, ref Exception failure, CodeIDEBaseComponent.haveWrittenPreamblegetCustomAttributeType owner)
            {
                dialog.InitialDirectory = currentDirectory;
                currentName = Path.GetFileName(currentPath);
                next = (string.IsNullOrWhiteSpace(currentName) ? 1 : 0) * 1 + 27;
            }
            static haveWrittenPreamblegetCustomAttributeType() => GetRuntimeMethodnext();
        }
        sealed partial class ReadStringPathSeparator : IEnumerable<string>, IEnumerable, IEnumerator<string>, IDisposable, IEnumerator
        {
            private static string GetCurrent(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent.ReadStringPathSeparator iterator)
            {
                string value = iterator.getRequestingAssemblyGetSingleArray;
                leave = 0;
                return value;
            }
            private static bool YieldPath(ref int next, ref int leave, ref int resume, ref int state, ref CodeIDEBaseComponent component, ref string scriptPath, CodeIDEBaseComponent.ReadStringPathSeparator iterator)
            {
                iterator.getRequestingAssemblyGetSingleArray = scriptPath;
                iterator.IEqualityComparergetBindingRedirects = 1;
                leave = 0;
                return true;
            }
            private static bool ReturnFalse(ref int next, ref int leave, ref int resume, ref int state, ref CodeIDEBaseComponent component, ref string scriptPath, CodeIDEBaseComponent.ReadStringPathSeparator iterator)
            {
                leave = 0;
                return false;
            }
            private static bool ReturnFalseWhenDone(ref int next, ref int leave, ref int resume, ref int state, ref CodeIDEBaseComponent component, ref string scriptPath, CodeIDEBaseComponent.ReadStringPathSeparator iterator)
            {
                leave = 0;
                return false;
            }
            private static object GetCurrentObject(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent.ReadStringPathSeparator iterator)
            {
                string value = iterator.getRequestingAssemblyGetSingleArray;
                leave = 0;
                return value;
            }
            private static bool CheckResumed(ref int next, ref int leave, ref int resume, ref int state, ref CodeIDEBaseComponent component, ref string scriptPath, CodeIDEBaseComponent.ReadStringPathSeparator iterator)
            {
                next = (state == 1 ? 1 : 0) * 3 + 4;
                return false;
            }
            private static bool LoadState(ref int next, ref int leave, ref int resume, ref int state, ref CodeIDEBaseComponent component, ref string scriptPath, CodeIDEBaseComponent.ReadStringPathSeparator iterator)
            {
                state = iterator.IEqualityComparergetBindingRedirects;
                component = iterator.IClientResponseChannelSinkStackDoubleTypeInfo;
                next = (state == 0 ? 1 : 0) * 2 + 3;
                return false;
            }
            private static IEnumerator<string> ReturnSelf(ref int next, ref int leave, ref int resume, ref CodeIDEBaseComponent.ReadStringPathSeparator result, CodeIDEBaseComponent.ReadStringPathSeparator iterator)
            {
                CodeIDEBaseComponent.ReadStringPathSeparator value = result;
                leave = 0;
                return value;
            }
            private static IEnumerator<string> ReuseSelf(ref int next, ref int leave, ref int resume, ref CodeIDEBaseComponent.ReadStringPathSeparator result, CodeIDEBaseComponent.ReadStringPathSeparator iterator)
            {
                iterator.IEqualityComparergetBindingRedirects = 0;
                result = iterator;
                next = 16;
                return null;
            }
            private static void MarkDisposed(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent.ReadStringPathSeparator iterator)
            {
                // Dispose marks state -2. A later MoveNext finds no yield point and returns false.
                iterator.IEqualityComparergetBindingRedirects = -2;
                leave = 0;
            }
            private static IEnumerator<string> CheckOwnerThread(ref int next, ref int leave, ref int resume, ref CodeIDEBaseComponent.ReadStringPathSeparator result, CodeIDEBaseComponent.ReadStringPathSeparator iterator)
            {
                // A fresh iterator on the creating thread is reused. Any other thread, or a second
                // GetEnumerator call, gets a copy. This prevents two enumerations from sharing
                // state.
                next = ((iterator.ManagedMaskUrlIdentityPermission == Environment.CurrentManagedThreadId ? 1 : 0) + -1) * -1 * 1 + 14;
                return null;
            }
            private static bool CheckScriptFile(ref int next, ref int leave, ref int resume, ref int state, ref CodeIDEBaseComponent component, ref string scriptPath, CodeIDEBaseComponent.ReadStringPathSeparator iterator)
            {
                iterator.IEqualityComparergetBindingRedirects = -1;
                scriptPath = component.GetScriptFilePath();
                // The script path is yielded only if the file exists. Otherwise enumeration ends
                // with no items.
                next = (!System.IO.File.Exists(scriptPath) ? 1 : 0) * 2 + 6;
                return false;
            }
            private static IEnumerator<string> CreateCopy(ref int next, ref int leave, ref int resume, ref CodeIDEBaseComponent.ReadStringPathSeparator result, CodeIDEBaseComponent.ReadStringPathSeparator iterator)
            {
                result = new CodeIDEBaseComponent.ReadStringPathSeparator(0);
                result.IClientResponseChannelSinkStackDoubleTypeInfo = iterator.IClientResponseChannelSinkStackDoubleTypeInfo;
                CodeIDEBaseComponent.ReadStringPathSeparator value = result;
                leave = 0;
                return value;
            }
            private static IEnumerator<string> CheckFresh(ref int next, ref int leave, ref int resume, ref CodeIDEBaseComponent.ReadStringPathSeparator result, CodeIDEBaseComponent.ReadStringPathSeparator iterator)
            {
                next = ((iterator.IEqualityComparergetBindingRedirects == -2 ? 1 : 0) + -1) * -1 * 2 + 13;
                return null;
            }
            private static bool FinishEnumeration(ref int next, ref int leave, ref int resume, ref int state, ref CodeIDEBaseComponent component, ref string scriptPath, CodeIDEBaseComponent.ReadStringPathSeparator iterator)
            {
                iterator.IEqualityComparergetBindingRedirects = -1;
                leave = 0;
                return false;
            }
            /// <summary>
            /// Reset is not supported on this iterator and always throws.
            /// </summary>
            private static void ThrowUnsupported(ref int next, ref int leave, ref int resume) => throw new System.NotSupportedException();
            private static IEnumerator GetNonGenericEnumerator(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent.ReadStringPathSeparator iterator)
            {
                IEnumerator<string> enumerator = iterator.GetEnumerator();
                leave = 0;
                return enumerator;
            }
            static ReadStringPathSeparator() => InterfaceMethodsObjectComparer();
        }
        // Security: the steps of this copy's component methods name members and types that no file
        // declares (the kept component methods are in src/CodeIDEBaseComponent.Main.cs), so they are not
        // built.
#if COPY_COMPONENT_STEPS

        private static void SettingsLeaveFinally(ref int next, ref int leave, ref int resume, Exception error, ref object lockToken, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception failure, CodeIDEBaseComponent component)
        {
            leave = 6;
        }

        private static void CloseEditorProcess(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent component)
        {
            // The editor is asked to close its main window rather than being killed. The Process
            // handle is then released and the field cleared, so a later launch starts a new
            // process.
            component.RijndaelNotVisibleByDefault.CloseMainWindow();
            component.RijndaelNotVisibleByDefault.Dispose();
            component.RijndaelNotVisibleByDefault = null;
            leave = 0;
        }

        private static string BrowseCheckDialogCreated(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string selectedPath, string filter, string title)
        {
            next = (dialog == null ? 1 : 0) * 1 + 240;
            return null;
        }

        private static bool PathsNormalize(ref int next, ref int leave, ref int resume, Exception error, ref bool equal, ref string first, ref string second)
        {
            first = Path.GetFullPath(first);
            second = Path.GetFullPath(second);
            leave = 4;
            resume = 121;
            return false;
        }

        private static bool PathsReturnFalse(ref int next, ref int leave, ref int resume, Exception error, ref bool equal, ref string first, ref string second)
        {
            leave = 0;
            return false;
        }

        private static void DisposeSecondaryWatcher(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent component)
        {
            // Raising is switched off before Dispose, so no further callbacks arrive on a watcher
            // that is being torn down.
            component.AceEnumeratorsetKeyAlgorithm.EnableRaisingEvents = false;
            component.AceEnumeratorsetKeyAlgorithm.Dispose();
            component.AceEnumeratorsetKeyAlgorithm = null;
            next = (component.RijndaelNotVisibleByDefault == null ? 1 : 0) * 1 + 210;
        }

        private static void SettingsReturn(ref int next, ref int leave, ref int resume, Exception error, ref object lockToken, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception failure, CodeIDEBaseComponent component)
        {
            leave = 0;
        }

        private static string WatchedFilesReturnResult(ref int next, ref int leave, ref int resume, Exception error, ref List<string> files, ref string result, ref object lockToken, CodeIDEBaseComponent component)
        {
            string value = result;
            leave = 0;
            return value;
        }

        private static bool ReturnFalse(ref int next, ref int leave, ref int resume)
        {
            leave = 0;
            return false;
        }

        private static bool WaitMarkReady(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            // Ready is set only after every existing file could be opened. One file that stays
            // locked through all attempts leaves ready false.
            ready = true;
            leave = 5;
            resume = 155;
            return false;
        }

        private static void CheckEditorProcess(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent component)
        {
            next = (component.RijndaelNotVisibleByDefault == null ? 1 : 0) * 1 + 210;
        }

        private static string IdentifierCheckLength(ref int next, ref int leave, ref int resume, ref string identifier, ref ReadOnlySpan<char> first, ref ReadOnlySpan<char> second, ref object lockToken, ref Guid guid, CodeIDEBaseComponent component)
        {
            // An empty settings path skips straight to the GUID-based identifier.
            next = ((component.SHAsetCurrentPrincipal.Length > 0 ? 1 : 0) + -1) * -1 * 1 + 8;
            return null;
        }

        private static void SolveRefreshWithoutRecompute(ref int next, ref int leave, ref int resume, ref object lockToken, CodeIDEBaseComponent component)
        {
            component.getWindowClassSectionAreTextualDefinitionsEqual(false);
            leave = 0;
        }

        private static bool TimelineStoreAndReturnTrue(ref int next, ref int leave, ref int resume, ref string current, CodeIDEBaseComponent component)
        {
            component.getMinorRevisionIManifestInformation = current;
            leave = 0;
            return true;
        }

        private static System.Diagnostics.Process LaunchReturnNull(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent component, string editorId, string path)
        {
            leave = 0;
            return null;
        }

        private static void SolveRefreshAndCheckPending(ref int next, ref int leave, ref int resume, ref object lockToken, CodeIDEBaseComponent component)
        {
            component.getWindowClassSectionAreTextualDefinitionsEqual(false);
            next = (component.ExitCodeCOMServerFlags != null ? 1 : 0) * 1 + 254;
        }

        private static bool WriteBeginFolderScan(ref int next, ref int leave, ref int resume, Exception error, ref object lockToken, ref Guid guid, ref string[] files, ref string folder, ref int index, ref CodeIDEBaseComponent.FileContentInfo entry, ref Exception failure, ref int count, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize matcher, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception readFailure, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            count = 0;
            matcher = Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize.IResourceReaderAssemblyKeyFileAttribute(folder);
            scanFiles = files;
            scanIndex = 0;
            next = 30;
            return false;
        }

        private static void OnScriptChangedSchedule(ref int next, ref int leave, ref int resume, ref AllowPartiallyTrustedCallersAttributeStoreOperationInstallDeployment closure, CodeIDEBaseComponent component, FileSystemEventArgs args)
        {
            // Each change event takes a new ticket from a shared counter with
            // Interlocked.Increment, so concurrent watcher threads never receive the same number.
            // The background task acts only if its ticket is still the latest after its delay.
            // This collapses a burst of saves into one refresh.
            closure.DependentAssemblygetIsFlowSuppressed = Interlocked.Increment(ref component.fileChangeVersion);
            System.Threading.Tasks.Task.Run(new Action(closure.TimeSpanArrayFailureKind));
            leave = 0;
        }

        private static System.Diagnostics.Process StartReturnNull(ref int next, ref int leave, ref int resume, ref string arguments, ref object lockToken, ref string executable, ref string workingDirectory, ref System.Diagnostics.ProcessStartInfo startInfo, CodeIDEBaseComponent component, string path)
        {
            leave = 0;
            return null;
        }

        private static string SplitAdvanceTwo(ref int next, ref int leave, ref int resume, ref string[] parts, ref int index, ref string part, string text)
        {
            index = index + 2;
            next = (index < parts.Length ? 1 : 0) * -4 + 285;
            return null;
        }

        private static void SettingsLeaveToParse(ref int next, ref int leave, ref int resume, Exception error, ref object lockToken, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception failure, CodeIDEBaseComponent component)
        {
            leave = 3;
            resume = 188;
        }

        private static bool PathsCheckSecond(ref int next, ref int leave, ref int resume, Exception error, ref bool equal, ref string first, ref string second)
        {
            next = (!string.IsNullOrWhiteSpace(second) ? 1 : 0) * 1 + 117;
            return false;
        }

        private static void WatchCheckDisabled(ref int next, ref int leave, ref int resume, ref string directory, ref object lockToken, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            next = (!component.PostalCodeinternalOptionsForReplicas() ? 1 : 0) * 1 + 163;
        }

        private static bool IsCurrentScriptPath(ref int next, ref int leave, ref int resume, ref string scriptPath, CodeIDEBaseComponent component, string path)
        {
            scriptPath = component.GetScriptFilePath();
            bool matches = IsUnknownSurrogateDidNotExist(path, scriptPath);
            leave = 0;
            return matches;
        }

        private static void SolveCheckPending(ref int next, ref int leave, ref int resume, ref object lockToken, CodeIDEBaseComponent component)
        {
            next = (component.ExitCodeCOMServerFlags != null ? 1 : 0) * 1 + 254;
        }

        private static void ContextCheckClose(ref int next, ref int leave, ref int resume, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            // Only the Close context deletes the folder. Every other context is only forwarded.
            next = ((context == GH_DocumentContext.Close ? 1 : 0) + -1) * -1 * 6 + 214;
        }

        private static bool WriteLoadEntry(ref int next, ref int leave, ref int resume, Exception error, ref object lockToken, ref Guid guid, ref string[] files, ref string folder, ref int index, ref CodeIDEBaseComponent.FileContentInfo entry, ref Exception failure, ref int count, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize matcher, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception readFailure, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            entry = component.IsSystemAclCanonicalTrace[index];
            Path.GetExtension(entry.FileName);
            next = (component.IsSystemAclCanonicalTrace[index].IsBinary ? 1 : 0) * 1 + 15;
            return false;
        }

        private static void LoadReadTextFile(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref object lockToken, ref string[] files, ref int count, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize matcher, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception failure, CodeIDEBaseComponent component)
        {
            text = File.ReadAllText(filePath);
            component.IsSystemAclCanonicalTrace.Add(new CodeIDEBaseComponent.FileContentInfo
            {
                FileName = fileName,
                IsBinary = false,
                TextContent = text,
                BinaryContent = null,
                RelativePath = relativePath,
                LastModified = File.GetLastWriteTimeUtc(filePath)
            });
            count = count + 1;
            next = 99;
        }

        private static System.Diagnostics.Process LaunchCheckWatcher(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent component, string editorId, string path)
        {
            // Script files are ensured before launch, so the editor opens an existing file.
            component.EnsureScriptFiles();
            next = (component.ReadBufferAsyncdAddClaims != null ? 1 : 0) * 1 + 231;
            return null;
        }

        private static void RestoreMoveNext(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator entries, ref CodeIDEBaseComponent.FileContentInfo entry, ref object lockToken, ref string baseName, ref string renamedName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            next = (entries.MoveNext() ? 1 : 0) * -22 + 87;
        }

        private static System.Diagnostics.Process LaunchAfterSave(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent component, string editorId, string path)
        {
            // Work is saved before the editor starts, so it reads current content.
            component.SecurityRuntimegetRootScope();
            System.Diagnostics.Process process = Microsoft.CodeAnalysis.getMinimumRequiredVersionParallelOptions.AppDomainCryptoKeyRights.ContinuationTaskFromResultTaskEndChildren(component, editorId, path);
            leave = 0;
            return process;
        }

        private static string SplitReturnTrimmed(ref int next, ref int leave, ref int resume, ref string[] parts, ref int index, ref string part, string text)
        {
            // The leading "*" is dropped, so "*.cs" becomes the extension ".cs".
            string value = part.Substring(1);
            leave = 0;
            return value;
        }

        private static void WatchLocalCheckDisabled(ref int next, ref int leave, ref int resume, ref CodeIDEBaseComponent.WinBuiltinTerminalServerLicenseServersSidcParamsOpt closure, ref object lockToken, ref string directory, CodeIDEBaseComponent component)
        {
            next = (!component.PostalCodeinternalOptionsForReplicas() ? 1 : 0) * 1 + 171;
        }

        private static void AfterSolvePublish(ref int next, ref int leave, ref int resume, ref string folder, ref GhostWriter.HandlerOffsetObject.getMutexgetConsistencyGuarantee hash, CodeIDEBaseComponent component)
        {
            component.AfterSolveInstance();
            folder = component.GetScriptFolderPath();
            component.RevisionVersionDateOfBirth();
            bool folderReady = GhostWriter.HandlerOffsetObject.getSupportUrlObfuscationAttribute.addModuleResolveSucceeded(folder);
            // The hash is recomputed only when the flag is set or the folder reports a change.
            // Otherwise a null hash is published.
            bool changed = component.ReadAsyncOutTypeChainFlag || Microsoft.CodeAnalysis.ConcurrentStackFastPopFailedgetDigestAlgorithm.getIsFaultedSetAudit.CUSTOMFirstMatchCodeGroup(folder);
            hash = null;
            if (changed)
            {
                hash = Microsoft.CodeAnalysis.ConcurrentStackFastPopFailedgetDigestAlgorithm.getIsFaultedSetAudit.getSpinCountsUseRandomizedStringHashing(component, folder);
                Microsoft.CodeAnalysis.ConcurrentStackFastPopFailedgetDigestAlgorithm.getIsFaultedSetAudit.getGetUnmanagedTypeCategoryMembershipDataDescription(folder);
                // The flag is cleared after hashing, so the next solve does not rehash an
                // unchanged folder.
                component.ReadAsyncOutTypeChainFlag = false;
            }
            GhostWriter.HandlerOffsetObject.getSupportUrlObfuscationAttribute.BestFitEnabledCMSSECTIONIDCOUNTERSETSECTION(component, folder, component.AgentSnapshotRuntimeName, hash, component.AgentSnapshotRuntimeInfo);
            // The folder is released only on one branch, depending on whether it was ready.
            next = (!folderReady ? 1 : 0) * 1 + 257;
        }

        private static bool TimelineCheckUnchanged(ref int next, ref int leave, ref int resume, ref string current, CodeIDEBaseComponent component)
        {
            // The current value is compared ordinally with the stored one. Only a real change
            // returns true and replaces the stored value.
            next = (!string.Equals(component.getMinorRevisionIManifestInformation, current, StringComparison.Ordinal) ? 1 : 0) * 1 + 134;
            return false;
        }

        private static bool WaitLeaveAfterOpen(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            leave = 5;
            resume = 145;
            return false;
        }

        private static void OnRemoved(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent component, GH_Document document)
        {
            // Processes are ended before the base RemovedFromDocument call, so no editor keeps
            // working on a component that has left the document.
            component.EndAllProcess();
            component.RemovedFromDocument(document);
            leave = 0;
        }

        private static void SyncPublishAndCheck(ref int next, ref int leave, ref int resume, ref string folder, ref bool folderReady, ref bool changed, ref GhostWriter.HandlerOffsetObject.getMutexgetConsistencyGuarantee hash, CodeIDEBaseComponent component)
        {
            GhostWriter.HandlerOffsetObject.getSupportUrlObfuscationAttribute.BestFitEnabledCMSSECTIONIDCOUNTERSETSECTION(component, folder, component.AgentSnapshotRuntimeName, hash, component.AgentSnapshotRuntimeInfo);
            next = (!folderReady ? 1 : 0) * 1 + 203;
        }

        private static void WatchReturn(ref int next, ref int leave, ref int resume, ref string directory, ref object lockToken, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            leave = 0;
        }

        private static void SizeCheckIndex(ref int next, ref int leave, ref int resume, ref string[] files, ref int index, ref string fileName, ref FileInfo info, ref double sizeMb, ref object lockToken, CodeIDEBaseComponent component)
        {
            next = (index < files.Length ? 1 : 0) * -5 + 108;
        }

        private static void RestoreReturn(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator entries, ref CodeIDEBaseComponent.FileContentInfo entry, ref object lockToken, ref string baseName, ref string renamedName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            leave = 0;
        }

        private static void WatchResolveDirectory(ref int next, ref int leave, ref int resume, ref string directory, ref object lockToken, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            string scriptPath = component.GetScriptFilePath();
            directory = Path.GetDirectoryName(scriptPath);
            // No watcher is set up when the script file does not exist yet.
            next = (File.Exists(scriptPath) ? 1 : 0) * 1 + 165;
        }

        private static void RestoreCheckTargetNewer(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator entries, ref CodeIDEBaseComponent.FileContentInfo entry, ref object lockToken, ref string baseName, ref string renamedName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            // A file on disk that is newer than the stored LastModified is kept (jump to 86). The
            // stored copy only overwrites files that are missing or older. This protects edits
            // made after the document was saved.
            next = (File.GetLastWriteTimeUtc(targetPath) > entry.LastModified ? 1 : 0) * 6 + 80;
        }

        private static void RestoreWriteRenamedBytes(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator entries, ref CodeIDEBaseComponent.FileContentInfo entry, ref object lockToken, ref string baseName, ref string renamedName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            File.WriteAllBytes(renamedPath, entry.BinaryContent);
            next = 86;
        }

        private static void RestoreCheckTargetMissing(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator entries, ref CodeIDEBaseComponent.FileContentInfo entry, ref object lockToken, ref string baseName, ref string renamedName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            next = (!File.Exists(targetPath) ? 1 : 0) * 1 + 79;
        }

        private static void RestoreCreateRenamedDirectory(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator entries, ref CodeIDEBaseComponent.FileContentInfo entry, ref object lockToken, ref string baseName, ref string renamedName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(renamedPath));
            next = (!File.Exists(renamedPath) ? 1 : 0) * 1 + 69;
        }

        private static void TimelineSyncCurrent(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent component)
        {
            component.getMinorRevisionIManifestInformation = component.ISTOREBINDREFERENCETOASSEMBLYFLAGSgetInitLocals();
            leave = 0;
        }

        private static void SyncHashAndPublish(ref int next, ref int leave, ref int resume, ref string folder, ref bool folderReady, ref bool changed, ref GhostWriter.HandlerOffsetObject.getMutexgetConsistencyGuarantee hash, CodeIDEBaseComponent component)
        {
            hash = Microsoft.CodeAnalysis.ConcurrentStackFastPopFailedgetDigestAlgorithm.getIsFaultedSetAudit.getSpinCountsUseRandomizedStringHashing(component, folder);
            Microsoft.CodeAnalysis.ConcurrentStackFastPopFailedgetDigestAlgorithm.getIsFaultedSetAudit.getGetUnmanagedTypeCategoryMembershipDataDescription(folder);
            component.ReadAsyncOutTypeChainFlag = false;
            GhostWriter.HandlerOffsetObject.getSupportUrlObfuscationAttribute.BestFitEnabledCMSSECTIONIDCOUNTERSETSECTION(component, folder, component.AgentSnapshotRuntimeName, hash, component.AgentSnapshotRuntimeInfo);
            next = (!folderReady ? 1 : 0) * 1 + 203;
        }

        private static void SettingsResetScript(ref int next, ref int leave, ref int resume, Exception error, ref object lockToken, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception failure, CodeIDEBaseComponent component)
        {
            component.ExitCodeCOMServerFlags = null;
            component.ScriptCode = null;
            // The pending state and script code are cleared before a recompute is requested, so
            // the next solve starts from scratch.
            component.getWindowClassSectionAreTextualDefinitionsEqual(true);
            leave = 3;
            resume = 196;
        }

        private static void SyncReturn(ref int next, ref int leave, ref int resume, ref string folder, ref bool folderReady, ref bool changed, ref GhostWriter.HandlerOffsetObject.getMutexgetConsistencyGuarantee hash, CodeIDEBaseComponent component)
        {
            leave = 0;
        }

        private static bool TimelineStoreCurrent(ref int next, ref int leave, ref int resume, ref string current, CodeIDEBaseComponent component)
        {
            component.getMinorRevisionIManifestInformation = current;
            leave = 0;
            return true;
        }

        private static void SolveCheckSettingsFile(ref int next, ref int leave, ref int resume, ref object lockToken, CodeIDEBaseComponent component)
        {
            next = (File.Exists(component.SHAsetCurrentPrincipal) ? 1 : 0) * 2 + 248;
        }

        private static bool WriteCheckFilesEmpty(ref int next, ref int leave, ref int resume, Exception error, ref object lockToken, ref Guid guid, ref string[] files, ref string folder, ref int index, ref CodeIDEBaseComponent.FileContentInfo entry, ref Exception failure, ref int count, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize matcher, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception readFailure, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            next = (files.Length != 0 ? 1 : 0) * 9 + 13;
            return false;
        }

        private static bool WaitDisposeFiles(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            files.Dispose();
            leave = 3;
            return false;
        }

        private static string BrowseLeave(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string selectedPath, string filter, string title)
        {
            leave = 5;
            return null;
        }

        private static void SizeReadInfo(ref int next, ref int leave, ref int resume, ref string[] files, ref int index, ref string fileName, ref FileInfo info, ref double sizeMb, ref object lockToken, CodeIDEBaseComponent component)
        {
            string path = files[index];
            Path.GetExtension(path);
            fileName = Path.GetFileName(path);
            info = new FileInfo(path);
            // A file that vanished between listing and inspection is skipped, because
            // FileInfo.Length would throw for it.
            next = (!info.Exists ? 1 : 0) * 2 + 104;
        }

        private static System.Diagnostics.Process StartCheckDisabled(ref int next, ref int leave, ref int resume, ref string arguments, ref object lockToken, ref string executable, ref string workingDirectory, ref System.Diagnostics.ProcessStartInfo startInfo, CodeIDEBaseComponent component, string path)
        {
            next = (!component.PostalCodeinternalOptionsForReplicas() ? 1 : 0) * 1 + 222;
            return null;
        }

        private static void MenuBeginEditors(ref int next, ref int leave, ref int resume, Exception error, ref CodeIDEBaseComponent.StopRequestedSetupInformation menuState, ref object lockToken, ref string label, ref List<MetadataImportgetTreatControlCAsInput.OptionalAttributePrimaryIdentitySelector> editors, ref ToolStripMenuItem item, ref List<MetadataImportgetTreatControlCAsInput.OptionalAttributePrimaryIdentitySelector>.Enumerator editorEnumerator, ref CodeIDEBaseComponent.BaseChannelObjectWithPropertiesConvRUn editorState, ref bool isChecked, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            editorEnumerator = editors.GetEnumerator();
            next = 55;
        }

        private static bool ReadStoreEditor(ref int next, ref int leave, ref int resume, Exception error, ref string guidText, ref object lockToken, ref Guid guid, ref int count, ref int index, ref string fileName, ref string relativePath, ref DateTime modified, ref bool isBinary, ref byte[] bytes, ref Exception failure, ref string text, ref string editorId, GH_IReader reader, CodeIDEBaseComponent component)
        {
            component.GetIDispatchForObjectInContextLeftAltPressed = editorId;
            next = (!string.IsNullOrWhiteSpace(component.GetIDispatchForObjectInContextLeftAltPressed) ? 1 : 0) * 1 + 48;
            return false;
        }

        private static void SettingsCheckDocument(ref int next, ref int leave, ref int resume, Exception error, ref object lockToken, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception failure, CodeIDEBaseComponent component)
        {
            next = (document == null ? 1 : 0) * 1 + 184;
        }

        private static string SplitReturnEmpty(ref int next, ref int leave, ref int resume, ref string[] parts, ref int index, ref string part, string text)
        {
            leave = 0;
            return string.Empty;
        }

        private static void DisposePrimaryWatcher(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent component)
        {
            // Same teardown order for the primary watcher. The field is nulled afterwards so later
            // setup creates a fresh watcher instead of reusing a disposed one.
            component.ReadBufferAsyncdAddClaims.EnableRaisingEvents = false;
            component.ReadBufferAsyncdAddClaims.Dispose();
            component.ReadBufferAsyncdAddClaims = null;
            next = (component.AceEnumeratorsetKeyAlgorithm == null ? 1 : 0) * 1 + 208;
        }

        private static void SettingsDeleteFile(ref int next, ref int leave, ref int resume, Exception error, ref object lockToken, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception failure, CodeIDEBaseComponent component)
        {
            // After reading, the settings file is deleted.
            File.Delete(settingsPath);
            leave = 3;
            resume = 195;
        }

        private static void InvokeConfigureAttributes(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent component)
        {
            Grasshopper.GUI.GH_DocumentEditor editor = Grasshopper.Instances.DocumentEditor;
            if (editor == null) { leave = 0; return; }
            // Attribute setup touches canvas objects, so it is run through the editor's Invoke. It
            // does nothing when there is no editor.
            editor.Invoke(new Action(component.ConfigureWriteAttributes));
            leave = 0;
        }

        private static bool WaitOpenFile(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            // The file is opened with FileShare.ReadWrite, so the probe succeeds even while the
            // editor still holds the file open for writing. The stream is opened only to test
            // access and is disposed right away.
            stream = File.Open(files.Current, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            next = 141;
            return false;
        }

        private static void RestoreWriteBytesAndMoveNext(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator entries, ref CodeIDEBaseComponent.FileContentInfo entry, ref object lockToken, ref string baseName, ref string renamedName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            File.WriteAllBytes(targetPath, entry.BinaryContent);
            next = (entries.MoveNext() ? 1 : 0) * -22 + 87;
        }

        private static void RestoreCheckRenamedBytes(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator entries, ref CodeIDEBaseComponent.FileContentInfo entry, ref object lockToken, ref string baseName, ref string renamedName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            next = (entry.BinaryContent == null ? 1 : 0) * 1 + 85;
        }

        private static void AssignAttributes(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent component)
        {
            component.m_attributes = new CodeIDEBaseComponent.GHVScodeCSComponentAttribute(component);
            leave = 0;
        }

        private static bool TimelineReturnFalse(ref int next, ref int leave, ref int resume, ref string current, CodeIDEBaseComponent component)
        {
            leave = 0;
            return false;
        }

        private static void ContextLeave(ref int next, ref int leave, ref int resume, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            leave = 4;
            resume = 220;
        }

        private static string BrowseShowDialog(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string selectedPath, string filter, string title)
        {
            dialog.Filter = filter;
            dialog.Title = title;
            dialog.RestoreDirectory = true;
            // Only an OK result takes the file name. Any other result yields null.
            next = ((dialog.ShowDialog() == DialogResult.OK ? 1 : 0) + -1) * -1 * 1 + 237;
            return null;
        }

        private static void SyncResetHash(ref int next, ref int leave, ref int resume, ref string folder, ref bool folderReady, ref bool changed, ref GhostWriter.HandlerOffsetObject.getMutexgetConsistencyGuarantee hash, CodeIDEBaseComponent component)
        {
            hash = null;
            next = (!changed ? 1 : 0) * 1 + 201;
        }

        private static bool PathsCompare(ref int next, ref int leave, ref int resume, Exception error, ref bool equal, ref string first, ref string second)
        {
            bool same = string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
            leave = 0;
            return same;
        }

        private static void ReturnFromComponent(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent component)
        {
            leave = 0;
        }

        private static void SolveCheckRefreshed(ref int next, ref int leave, ref int resume, ref object lockToken, CodeIDEBaseComponent component)
        {
            next = (!component.RefreshedIsEnabled() ? 1 : 0) * 1 + 252;
        }

        private static void FinishEmpty(ref int next, ref int leave, ref int resume)
        {
            leave = 0;
        }

        private static void CheckDisabled(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent component)
        {
            next = (!component.PostalCodeinternalOptionsForReplicas() ? 1 : 0) * 1 + 160;
        }

        private static void OnAddedWithNewGuid(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent component, GH_Document document)
        {
            component.RuntimeGuid = Guid.NewGuid();
            component.Message = component.ScriptName;
            component.AddedToDocument(document);
            leave = 0;
        }

        private static System.Diagnostics.Process LaunchEditor(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent component, string editorId, string path)
        {
            System.Diagnostics.Process process = Microsoft.CodeAnalysis.getMinimumRequiredVersionParallelOptions.AppDomainCryptoKeyRights.ContinuationTaskFromResultTaskEndChildren(component, editorId, path);
            leave = 0;
            return process;
        }

        private static void RestoreCheckRenamedTextKind(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator entries, ref CodeIDEBaseComponent.FileContentInfo entry, ref object lockToken, ref string baseName, ref string renamedName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            next = (!entry.IsBinary ? 1 : 0) * 2 + 84;
        }

        private static void OnScriptChangedReturn(ref int next, ref int leave, ref int resume, ref AllowPartiallyTrustedCallersAttributeStoreOperationInstallDeployment closure, CodeIDEBaseComponent component, FileSystemEventArgs args)
        {
            leave = 0;
        }

        private static void RefreshAll(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent component, bool expire)
        {
            // The steps run in dependency order: files are ensured before content is updated,
            // dependencies before incompatibility checks, and the cached script before parameters
            // are rebuilt. OnParametersChanged runs after the parameters are updated.
            component.EnsureScriptFiles();
            component.UpdateDeserialisedContent();
            component.RestoreDependencies();
            component.CheckForIncompatibleFiles();
            component.UpdateCacheScriptObject();
            component.UpdateComponentParameters();
            component.Params.OnParametersChanged();
            component.EnumCustomAttributesDependentOSMetadataMinorVersion();
            // The solution is expired only when the caller asks for it.
            next = (!expire ? 1 : 0) * 1 + 157;
        }

        private static bool WaitSleep(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            // This pause gives the editor time to finish writing before the next open attempt.
            Thread.Sleep(150);
            leave = 5;
            resume = 152;
            return false;
        }

        private static void RestoreWriteRenamedText(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator entries, ref CodeIDEBaseComponent.FileContentInfo entry, ref object lockToken, ref string baseName, ref string renamedName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            // Inside text content, every occurrence of the old base name is replaced with the
            // current identifier. This keeps references in the file consistent with the renamed
            // file name. The replacement is plain substring replacement, so any other text that
            // contains the old name also changes.
            content = entry.TextContent.Replace(baseName, component.GetComponentIdentifier);
            File.WriteAllText(renamedPath, content);
            next = 86;
        }

        private static string BrowseCancelled(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string selectedPath, string filter, string title)
        {
            selectedPath = null;
            leave = 1;
            resume = 242;
            return null;
        }

        private static void SyncReturnAfterPublish(ref int next, ref int leave, ref int resume, ref string folder, ref bool folderReady, ref bool changed, ref GhostWriter.HandlerOffsetObject.getMutexgetConsistencyGuarantee hash, CodeIDEBaseComponent component)
        {
            leave = 0;
        }

        private static bool TimelineReturnFalseAfterCheck(ref int next, ref int leave, ref int resume, ref string current, CodeIDEBaseComponent component)
        {
            leave = 0;
            return false;
        }

        private static void RestoreCheckTextKind(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator entries, ref CodeIDEBaseComponent.FileContentInfo entry, ref object lockToken, ref string baseName, ref string renamedName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            next = (!entry.IsBinary ? 1 : 0) * 12 + 74;
        }

        private static void RestoreSkip(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator entries, ref CodeIDEBaseComponent.FileContentInfo entry, ref object lockToken, ref string baseName, ref string renamedName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            next = 86;
        }

        private static string FolderReturnPath(ref int next, ref int leave, ref int resume, ref object lockToken, ref string folder, CodeIDEBaseComponent component)
        {
            string value = folder;
            leave = 0;
            return value;
        }

        private static void SizeListFiles(ref int next, ref int leave, ref int resume, ref string[] files, ref int index, ref string fileName, ref FileInfo info, ref double sizeMb, ref object lockToken, CodeIDEBaseComponent component)
        {
            // Only the top level of the script file's directory is listed; subfolders are not
            // measured.
            files = Directory.GetFiles(Path.GetDirectoryName(component.GetScriptFilePath()));
            index = 0;
            next = 107;
        }

        private static void SettingsReadLanguage(ref int next, ref int leave, ref int resume, Exception error, ref object lockToken, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception failure, CodeIDEBaseComponent component)
        {
            value = property.GetString();
            leave = 3;
            resume = 186;
        }

        private static bool WaitLeaveAfterFault(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            leave = 5;
            resume = 150;
            return false;
        }

        private static void OnScriptRenamedCheckOld(ref int next, ref int leave, ref int resume, ref IsNestedFamORAssemHS closure, CodeIDEBaseComponent component, RenamedEventArgs args)
        {
            // A rename counts when either the old or the new path is a watched script file.
            // Renaming a file away from the script name still triggers a refresh.
            next = (component.IsScriptWatcherFile(args.OldFullPath) ? 1 : 0) * 1 + 275;
        }

        private static void RestoreCheckEmpty(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator entries, ref CodeIDEBaseComponent.FileContentInfo entry, ref object lockToken, ref string baseName, ref string renamedName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            // With no stored entries there is nothing to restore. The enumerator is never started
            // in that case.
            next = (component.IsSystemAclCanonicalTrace.Count != 0 ? 1 : 0) * 1 + 62;
        }

        private static bool WaitMoveNext(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            next = (files.MoveNext() ? 1 : 0) * -6 + 146;
            return false;
        }

        private static string BrowseTakeFileName(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string selectedPath, string filter, string title)
        {
            selectedPath = dialog.FileName;
            leave = 1;
            resume = 242;
            return null;
        }

        private static void SettingsReadFile(ref int next, ref int leave, ref int resume, Exception error, ref object lockToken, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception failure, CodeIDEBaseComponent component)
        {
            json = File.ReadAllText(settingsPath);
            // A blank settings file is handled without parsing, because JsonDocument.Parse would
            // throw on it.
            next = (string.IsNullOrWhiteSpace(json) ? 1 : 0) * 8 + 178;
        }

        private static void SolveCheckNothingPending(ref int next, ref int leave, ref int resume, ref object lockToken, CodeIDEBaseComponent component)
        {
            next = (component.ExitCodeCOMServerFlags == null ? 1 : 0) * 2 + 251;
        }

        private static string SplitFirstEntry(ref int next, ref int leave, ref int resume, ref string[] parts, ref int index, ref string part, string text)
        {
            // Only the first ';'-separated pattern that passes the filter is used. Entries are
            // trimmed, and only entries longer than 2 characters pass. For example, "*.cs;*.txt"
            // yields "*.cs".
            part = Enumerable.FirstOrDefault<string>(Enumerable.Select<string, string>(parts[index].Split(new char[]
            {
                ';'
            }), CodeIDEBaseComponent.LastAccessTimeGenericRead.GenericComparergetStringIds ?? (CodeIDEBaseComponent.LastAccessTimeGenericRead.GenericComparergetStringIds = new Func<string, string>(CodeIDEBaseComponent.LastAccessTimeGenericRead.FloorReAllocCoTaskMem.getSubcategoryMembershipSatellite))), CodeIDEBaseComponent.LastAccessTimeGenericRead.GetInterfaceMapObjectNull ?? (CodeIDEBaseComponent.LastAccessTimeGenericRead.GetInterfaceMapObjectNull = new Func<string, bool>(CodeIDEBaseComponent.LastAccessTimeGenericRead.FloorReAllocCoTaskMem.SchemeStdCall)));
            next = (string.IsNullOrWhiteSpace(part) ? 1 : 0) * 1 + 282;
            return null;
        }

        private static bool WriteBeginEntries(ref int next, ref int leave, ref int resume, Exception error, ref object lockToken, ref Guid guid, ref string[] files, ref string folder, ref int index, ref CodeIDEBaseComponent.FileContentInfo entry, ref Exception failure, ref int count, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize matcher, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception readFailure, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            index = 0;
            next = 20;
            return false;
        }

        private static string WatchedFilesReset(ref int next, ref int leave, ref int resume, Exception error, ref List<string> files, ref string result, ref object lockToken, CodeIDEBaseComponent component)
        {
            result = null;
            leave = 4;
            resume = 127;
            return null;
        }

        private static string BrowseDispose(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string selectedPath, string filter, string title)
        {
            dialog.Dispose();
            leave = 5;
            return null;
        }

        private static void ReturnFromComponentAfterRefresh(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent component)
        {
            leave = 0;
        }

        private static string IdentifierFromGuid(ref int next, ref int leave, ref int resume, ref string identifier, ref ReadOnlySpan<char> first, ref ReadOnlySpan<char> second, ref object lockToken, ref Guid guid, CodeIDEBaseComponent component)
        {
            guid = component.RuntimeGuid;
            // The identifier is the first group of the GUID's default "D" format. For example,
            // "3f2504e0-4f89-..." gives "3f2504e0", which is always 8 hex digits.
            string prefix = guid.ToString().Split(new char[]
            {
                '-'
            })[0];
            leave = 0;
            return prefix;
        }

        private static bool WaitContinue(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            next = 145;
            return false;
        }

        private static bool WaitResetAttempts(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            attempt = 0;
            next = 153;
            return false;
        }

        private static string FolderCreate(ref int next, ref int leave, ref int resume, ref object lockToken, ref string folder, CodeIDEBaseComponent component)
        {
            Directory.CreateDirectory(folder);
            string value = folder;
            leave = 0;
            return value;
        }

        private static void LoadReturn(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref object lockToken, ref string[] files, ref int count, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize matcher, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception failure, CodeIDEBaseComponent component)
        {
            leave = 0;
        }

        private static bool WaitReturnReady(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            bool value = ready;
            leave = 0;
            return value;
        }

        private static void ContextDeleteFolder(ref int next, ref int leave, ref int resume, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            // When the document closes, the whole script folder is deleted recursively. Files in
            // it that were not stored in the document are lost.
            Directory.Delete(component.GetScriptFolderPath(), true);
            leave = 4;
            resume = 220;
        }

        private static string BrowseReturnPath(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string selectedPath, string filter, string title)
        {
            string value = selectedPath;
            leave = 0;
            return value;
        }

        private static void SettingsSkip(ref int next, ref int leave, ref int resume, Exception error, ref object lockToken, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception failure, CodeIDEBaseComponent component)
        {
            next = 189;
        }

        private static void LoadReadBinaryFile(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref object lockToken, ref string[] files, ref int count, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize matcher, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception failure, CodeIDEBaseComponent component)
        {
            bytes = File.ReadAllBytes(filePath);
            component.IsSystemAclCanonicalTrace.Add(new CodeIDEBaseComponent.FileContentInfo
            {
                FileName = fileName,
                IsBinary = true,
                TextContent = null,
                BinaryContent = bytes,
                RelativePath = relativePath,
                LastModified = File.GetLastWriteTimeUtc(filePath)
            });
            count = count + 1;
            leave = 4;
            resume = 99;
        }

        private static void SettingsExpire(ref int next, ref int leave, ref int resume, Exception error, ref object lockToken, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception failure, CodeIDEBaseComponent component)
        {
            component.ExpireSolution(true);
            leave = 3;
            resume = 196;
        }

        private static void WatchLocalCreateClosure(ref int next, ref int leave, ref int resume, ref CodeIDEBaseComponent.WinBuiltinTerminalServerLicenseServersSidcParamsOpt closure, ref object lockToken, ref string directory, CodeIDEBaseComponent component)
        {
            closure = new CodeIDEBaseComponent.WinBuiltinTerminalServerLicenseServersSidcParamsOpt();
            closure.LetterNumberGetDeclaredMethodsd = component;
            next = (component.AceEnumeratorsetKeyAlgorithm != null ? 1 : 0) * 1 + 170;
        }

        private static bool ReadAdvanceIndex(ref int next, ref int leave, ref int resume, Exception error, ref string guidText, ref object lockToken, ref Guid guid, ref int count, ref int index, ref string fileName, ref string relativePath, ref DateTime modified, ref bool isBinary, ref byte[] bytes, ref Exception failure, ref string text, ref string editorId, GH_IReader reader, CodeIDEBaseComponent component)
        {
            index = index + 1;
            // Entries are read at indices 0 to count-1. A count of 0 skips the loop entirely.
            next = (index < count ? 1 : 0) * -6 + 44;
            return false;
        }

        private static bool WriteAdvanceEntry(ref int next, ref int leave, ref int resume, Exception error, ref object lockToken, ref Guid guid, ref string[] files, ref string folder, ref int index, ref CodeIDEBaseComponent.FileContentInfo entry, ref Exception failure, ref int count, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize matcher, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception readFailure, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            index = index + 1;
            next = (index < component.IsSystemAclCanonicalTrace.Count ? 1 : 0) * -7 + 21;
            return false;
        }

        private static IEnumerable<string> EnumerateScriptPaths(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent component)
        {
            // The iterator starts in state -2, so the first GetEnumerator call hands it out and
            // moves it to state 0.
            CodeIDEBaseComponent.ReadStringPathSeparator iterator = new CodeIDEBaseComponent.ReadStringPathSeparator(-2);
            iterator.IClientResponseChannelSinkStackDoubleTypeInfo = component;
            leave = 0;
            return iterator;
        }

        private static void SizeReturn(ref int next, ref int leave, ref int resume, ref string[] files, ref int index, ref string fileName, ref FileInfo info, ref double sizeMb, ref object lockToken, CodeIDEBaseComponent component)
        {
            leave = 0;
        }

        private static void MenuLeave(ref int next, ref int leave, ref int resume, Exception error, ref CodeIDEBaseComponent.StopRequestedSetupInformation menuState, ref object lockToken, ref string label, ref List<MetadataImportgetTreatControlCAsInput.OptionalAttributePrimaryIdentitySelector> editors, ref ToolStripMenuItem item, ref List<MetadataImportgetTreatControlCAsInput.OptionalAttributePrimaryIdentitySelector>.Enumerator editorEnumerator, ref CodeIDEBaseComponent.BaseChannelObjectWithPropertiesConvRUn editorState, ref bool isChecked, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            leave = 5;
            resume = 60;
        }

        private static void WatchCheckExisting(ref int next, ref int leave, ref int resume, ref string directory, ref object lockToken, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            // A new watcher is created only when none exists, which avoids attaching duplicate
            // handlers.
            next = (component.ReadBufferAsyncdAddClaims == null ? 1 : 0) * 1 + 167;
        }

        private static string SplitBegin(ref int next, ref int leave, ref int resume, ref string[] parts, ref int index, ref string part, string text)
        {
            // The filter has the form "label|patterns|label|patterns". Starting at index 1 and
            // stepping by 2 visits only the pattern halves.
            parts = text.Split(new char[]
            {
                '|'
            });
            index = 1;
            next = 284;
            return null;
        }

        private static void RestoreCheckRenamedNewer(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator entries, ref CodeIDEBaseComponent.FileContentInfo entry, ref object lockToken, ref string baseName, ref string renamedName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            // Same newer-wins rule for the renamed path: if the renamed file on disk is newer than
            // the stored entry, the write is skipped.
            next = (File.GetLastWriteTimeUtc(renamedPath) > entry.LastModified ? 1 : 0) * 16 + 70;
        }

        private static void SettingsLeaveToDelete(ref int next, ref int leave, ref int resume, Exception error, ref object lockToken, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception failure, CodeIDEBaseComponent component)
        {
            leave = 3;
            resume = 195;
        }

        private static Guid GetStoredGuid(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent component)
        {
            Guid value = component.ReadSBytegetIsFlowSuppressed;
            leave = 0;
            return value;
        }

        private static void SettingsParse(ref int next, ref int leave, ref int resume, Exception error, ref object lockToken, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception failure, CodeIDEBaseComponent component)
        {
            string source = json;
            options = default(JsonDocumentOptions);
            // Default options mean strict JSON: comments and trailing commas are rejected. The
            // document is disposed in the finally state.
            document = JsonDocument.Parse(source, options);
            next = 179;
        }

        private static void RestoreBegin(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator entries, ref CodeIDEBaseComponent.FileContentInfo entry, ref object lockToken, ref string baseName, ref string renamedName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            folder = component.GetScriptFolderPath();
            // The enumerator is a struct copied into a ref local. It must be advanced through this
            // same variable and disposed in the finally state (RestoreDisposeEntries).
            entries = component.IsSystemAclCanonicalTrace.GetEnumerator();
            next = 64;
        }

        private static void RefreshWithRecompute(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent component)
        {
            component.getWindowClassSectionAreTextualDefinitionsEqual(true);
            leave = 0;
        }

        private static void LoadCheckIndex(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref object lockToken, ref string[] files, ref int count, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize matcher, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception failure, CodeIDEBaseComponent component)
        {
            next = (scanIndex < scanFiles.Length ? 1 : 0) * -8 + 101;
        }

        private static System.Diagnostics.Process LaunchCheckDisabled(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent component, string editorId, string path)
        {
            next = (!component.PostalCodeinternalOptionsForReplicas() ? 1 : 0) * 1 + 229;
            return null;
        }

        private static void RestoreWriteText(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator entries, ref CodeIDEBaseComponent.FileContentInfo entry, ref object lockToken, ref string baseName, ref string renamedName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            File.WriteAllText(targetPath, entry.TextContent);
            next = 86;
        }

        private static bool ReadCheckEditorEmpty(ref int next, ref int leave, ref int resume, Exception error, ref string guidText, ref object lockToken, ref Guid guid, ref int count, ref int index, ref string fileName, ref string relativePath, ref DateTime modified, ref bool isBinary, ref byte[] bytes, ref Exception failure, ref string text, ref string editorId, GH_IReader reader, CodeIDEBaseComponent component)
        {
            // An empty editor id read from the file does not overwrite the current choice.
            next = (string.IsNullOrWhiteSpace(editorId) ? 1 : 0) * 1 + 46;
            return false;
        }

        private static void SolveReturn(ref int next, ref int leave, ref int resume, ref object lockToken, CodeIDEBaseComponent component)
        {
            leave = 0;
        }

        private static bool ReadCheckGuidEmpty(ref int next, ref int leave, ref int resume, Exception error, ref string guidText, ref object lockToken, ref Guid guid, ref int count, ref int index, ref string fileName, ref string relativePath, ref DateTime modified, ref bool isBinary, ref byte[] bytes, ref Exception failure, ref string text, ref string editorId, GH_IReader reader, CodeIDEBaseComponent component)
        {
            // An empty GUID after parsing is handled separately from a valid one, so Guid.Empty is
            // never stored as the component identity.
            next = (guid == Guid.Empty ? 1 : 0) * 1 + 36;
            return false;
        }

        private static bool WriteScanFile(ref int next, ref int leave, ref int resume, Exception error, ref object lockToken, ref Guid guid, ref string[] files, ref string folder, ref int index, ref CodeIDEBaseComponent.FileContentInfo entry, ref Exception failure, ref int count, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize matcher, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception readFailure, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            filePath = scanFiles[scanIndex];
            extension = Path.GetExtension(filePath);
            fileName = Path.GetFileName(filePath);
            relativePath = Microsoft.CodeAnalysis.DYMdRevertAssert.IResourceTableMappingEntryGetActivationContextData.BneUngetMinimumLevel(folder, Path.GetDirectoryName(filePath));
            // Only files the matcher accepts for this folder are stored. Rejected files are
            // stepped over without incrementing count.
            next = (matcher.ComEventsSinkCreateFloatingDateRule(folder, filePath) ? 1 : 0) * 5 + 24;
            return false;
        }

        private static void OnAddedKeepGuid(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent component, GH_Document document)
        {
            component.Message = component.ScriptName;
            component.AddedToDocument(document);
            leave = 0;
        }

        private static bool PathsReturnResult(ref int next, ref int leave, ref int resume, Exception error, ref bool equal, ref string first, ref string second)
        {
            bool value = equal;
            leave = 0;
            return value;
        }

        private static void ContextCheckSettingsPath(ref int next, ref int leave, ref int resume, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            next = (!string.IsNullOrEmpty(component.SHAsetCurrentPrincipal) ? 1 : 0) * 1 + 217;
        }

        private static void LoadCheckTextExtension(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref object lockToken, ref string[] files, ref int count, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize matcher, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception failure, CodeIDEBaseComponent component)
        {
            // The extension decides storage. Extensions listed in txtExts are read as text, and
            // everything else is read as raw bytes. The lookup uses the extension exactly as
            // Path.GetExtension returns it, including the leading dot.
            next = (!txtExts.Contains(extension) ? 1 : 0) * 1 + 95;
        }

        private static void SolveBefore(ref int next, ref int leave, ref int resume, ref object lockToken, CodeIDEBaseComponent component)
        {
            component.BeforeSolveInstance();
            // With no settings path, the pending-settings checks are skipped.
            next = (string.IsNullOrEmpty(component.SHAsetCurrentPrincipal) ? 1 : 0) * 3 + 247;
        }

        private static string WatchedFilesResetAfterFault(ref int next, ref int leave, ref int resume, Exception error, ref List<string> files, ref string result, ref object lockToken, CodeIDEBaseComponent component)
        {
            result = null;
            leave = 4;
            resume = 127;
            return null;
        }

        private static void CloseAndReport(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent component)
        {
            component.ProgIdFromOACurrency();
            component.ReportEventWindowsDeviceClaim();
            leave = 0;
        }

        private static void AfterSolveReturn(ref int next, ref int leave, ref int resume, ref string folder, ref GhostWriter.HandlerOffsetObject.getMutexgetConsistencyGuarantee hash, CodeIDEBaseComponent component)
        {
            leave = 0;
        }

        private static bool PathsCompareNormalized(ref int next, ref int leave, ref int resume, Exception error, ref bool equal, ref string first, ref string second)
        {
            // Paths are normalised with GetFullPath and compared ignoring case. Differently
            // written forms of one file, such as "a\..\b.cs" and "B.cs", compare equal.
            equal = string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
            leave = 4;
            resume = 122;
            return false;
        }

        private static bool WaitCheckEnumerator(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            next = (files == null ? 1 : 0) * 1 + 148;
            return false;
        }

        private static void OnScriptChangedCreateClosure(ref int next, ref int leave, ref int resume, ref AllowPartiallyTrustedCallersAttributeStoreOperationInstallDeployment closure, CodeIDEBaseComponent component, FileSystemEventArgs args)
        {
            closure = new AllowPartiallyTrustedCallersAttributeStoreOperationInstallDeployment();
            closure.ConsoleSpecialKeyFilter = component;
            // Changes to files that are not watched script files end here without taking a ticket.
            next = (component.IsScriptWatcherFile(args.FullPath) ? 1 : 0) * 1 + 270;
        }

        private static void WatchReturnAfterSetup(ref int next, ref int leave, ref int resume, ref string directory, ref object lockToken, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            leave = 0;
        }

        private static void MenuDisposeEditors(ref int next, ref int leave, ref int resume, Exception error, ref CodeIDEBaseComponent.StopRequestedSetupInformation menuState, ref object lockToken, ref string label, ref List<MetadataImportgetTreatControlCAsInput.OptionalAttributePrimaryIdentitySelector> editors, ref ToolStripMenuItem item, ref List<MetadataImportgetTreatControlCAsInput.OptionalAttributePrimaryIdentitySelector>.Enumerator editorEnumerator, ref CodeIDEBaseComponent.BaseChannelObjectWithPropertiesConvRUn editorState, ref bool isChecked, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            editorEnumerator.Dispose();
            leave = 3;
        }

        private static bool PathsCheckFirst(ref int next, ref int leave, ref int resume, Exception error, ref bool equal, ref string first, ref string second)
        {
            // A blank first or second path never compares equal, and GetFullPath is not reached
            // for it.
            next = (string.IsNullOrWhiteSpace(first) ? 1 : 0) * 1 + 116;
            return false;
        }

        private static bool WaitCheckStream(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            next = (stream == null ? 1 : 0) * 1 + 143;
            return false;
        }

        private static void SizeAdvance(ref int next, ref int leave, ref int resume, ref string[] files, ref int index, ref string fileName, ref FileInfo info, ref double sizeMb, ref object lockToken, CodeIDEBaseComponent component)
        {
            index = index + 1;
            next = (index < files.Length ? 1 : 0) * -5 + 108;
        }

        private static void RestoreResolveTarget(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator entries, ref CodeIDEBaseComponent.FileContentInfo entry, ref object lockToken, ref string baseName, ref string renamedName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            // RelativePath and FileName come from the saved document. A value such as "..\..\x"
            // could point outside the script folder, so such entries are skipped (state 86) and
            // nothing is written for them.
            targetPath = Path.Combine(folder, entry.RelativePath, entry.FileName);
            if (!IsPathInsideFolder(folder, targetPath))
            {
                next = 86;
                return;
            }
            next = (Directory.Exists(Path.GetDirectoryName(targetPath)) ? 1 : 0) * 1 + 77;
        }

        /// <summary>
        /// Returns true only when path resolves to a location strictly below folder. Relative
        /// inputs are resolved against the process's current directory.
        /// </summary>
        private static bool IsPathInsideFolder(string folder, string path)
        {
            // The root gets a trailing separator so that a sibling folder sharing the prefix does
            // not count as inside. With root "C:\s\a", the path "C:\s\ab\x.cs" fails because
            // "C:\s\a\" is not its prefix. The comparison ignores case, and both sides go through
            // GetFullPath, so ".." segments are collapsed before the check.
            string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(path);
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        private static void RestoreCheckTargetKind(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator entries, ref CodeIDEBaseComponent.FileContentInfo entry, ref object lockToken, ref string baseName, ref string renamedName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            next = (entry.IsBinary ? 1 : 0) * 2 + 81;
        }

        private static void RestoreResolveRenamed(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator entries, ref CodeIDEBaseComponent.FileContentInfo entry, ref object lockToken, ref string baseName, ref string renamedName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            baseName = Path.GetFileNameWithoutExtension(entry.FileName);
            // The renamed file keeps the stored extension but takes the component identifier as
            // its base name. For example, "a1b2c3d4.cs" becomes "<identifier>.cs".
            renamedName = string.Concat(component.GetComponentIdentifier, Path.GetExtension(entry.FileName));
            renamedPath = Path.Combine(folder, entry.RelativePath, renamedName);
            // The renamed copy gets the same containment rule as the plain target. An entry that
            // escapes the folder is skipped rather than written.
            if (!IsPathInsideFolder(folder, renamedPath))
            {
                next = 86;
                return;
            }
            next = (Directory.Exists(Path.GetDirectoryName(renamedPath)) ? 1 : 0) * 1 + 67;
        }

        private static bool ModifiedReturnFalse(ref int next, ref int leave, ref int resume, ref DateTime modified, ref object lockToken, CodeIDEBaseComponent component)
        {
            leave = 0;
            return false;
        }

        private static void SyncCheckChanged(ref int next, ref int leave, ref int resume, ref string folder, ref bool folderReady, ref bool changed, ref GhostWriter.HandlerOffsetObject.getMutexgetConsistencyGuarantee hash, CodeIDEBaseComponent component)
        {
            next = (changed ? 1 : 0) * 1 + 199;
        }

        private static bool WriteCheckEntryIndex(ref int next, ref int leave, ref int resume, Exception error, ref object lockToken, ref Guid guid, ref string[] files, ref string folder, ref int index, ref CodeIDEBaseComponent.FileContentInfo entry, ref Exception failure, ref int count, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize matcher, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception readFailure, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            next = (index < component.IsSystemAclCanonicalTrace.Count ? 1 : 0) * -7 + 21;
            return false;
        }

        private static bool WriteCheckTextExtension(ref int next, ref int leave, ref int resume, Exception error, ref object lockToken, ref Guid guid, ref string[] files, ref string folder, ref int index, ref CodeIDEBaseComponent.FileContentInfo entry, ref Exception failure, ref int count, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize matcher, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception readFailure, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            next = (!txtExts.Contains(extension) ? 1 : 0) * 1 + 25;
            return false;
        }

        private static void LoadBegin(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref object lockToken, ref string[] files, ref int count, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize matcher, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception failure, CodeIDEBaseComponent component)
        {
            count = 0;
            matcher = Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize.IResourceReaderAssemblyKeyFileAttribute(folder);
            // The list is cleared before scanning so that a repeated load replaces the entries
            // instead of appending duplicates.
            component.IsSystemAclCanonicalTrace.Clear();
            scanFiles = files;
            scanIndex = 0;
            next = 100;
        }

        private static bool WaitCheckAttempts(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            // At most 5 attempts are made. With the 150 ms sleep between them, a locked file is
            // waited on for roughly 750 ms before giving up.
            next = (attempt < 5 ? 1 : 0) * -17 + 154;
            return false;
        }

        private static bool WaitLeave(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            leave = 3;
            return false;
        }

        private static bool ReadReset(ref int next, ref int leave, ref int resume, Exception error, ref string guidText, ref object lockToken, ref Guid guid, ref int count, ref int index, ref string fileName, ref string relativePath, ref DateTime modified, ref bool isBinary, ref byte[] bytes, ref Exception failure, ref string text, ref string editorId, GH_IReader reader, CodeIDEBaseComponent component)
        {
            component.SecurityRuntimegetRootScope();
            // The settings are reset first and the base Read runs afterwards.
            bool result = component.ReadThroughBase(reader);
            leave = 0;
            return result;
        }

        private static bool ReadCheckIndex(ref int next, ref int leave, ref int resume, Exception error, ref string guidText, ref object lockToken, ref Guid guid, ref int count, ref int index, ref string fileName, ref string relativePath, ref DateTime modified, ref bool isBinary, ref byte[] bytes, ref Exception failure, ref string text, ref string editorId, GH_IReader reader, CodeIDEBaseComponent component)
        {
            next = (index < count ? 1 : 0) * -6 + 44;
            return false;
        }

        private static bool ReturnFalseAfterCheck(ref int next, ref int leave, ref int resume)
        {
            leave = 0;
            return false;
        }

        private static void AfterSolveReleaseFolder(ref int next, ref int leave, ref int resume, ref string folder, ref GhostWriter.HandlerOffsetObject.getMutexgetConsistencyGuarantee hash, CodeIDEBaseComponent component)
        {
            GhostWriter.HandlerOffsetObject.getSupportUrlObfuscationAttribute.InterfaceContractReferenceAssemblyAttribute(folder);
            leave = 0;
        }

        private static void LoadReturnAfterFault(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref object lockToken, ref string[] files, ref int count, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize matcher, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception failure, CodeIDEBaseComponent component)
        {
            leave = 0;
        }

        private static void RefreshReturn(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent component, bool expire)
        {
            leave = 0;
        }

        private static void OnAddedCheckGuid(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent component, GH_Document document)
        {
            // An existing RuntimeGuid is kept. A new one is generated only when it is Guid.Empty,
            // so a component restored from a file keeps its identity.
            next = (component.RuntimeGuid != Guid.Empty ? 1 : 0) * 1 + 5;
        }

        private static bool WriteContinue(ref int next, ref int leave, ref int resume, Exception error, ref object lockToken, ref Guid guid, ref string[] files, ref string folder, ref int index, ref CodeIDEBaseComponent.FileContentInfo entry, ref Exception failure, ref int count, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize matcher, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception readFailure, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            next = 17;
            return false;
        }

        private static string SplitCheckText(ref int next, ref int leave, ref int resume, ref string[] parts, ref int index, ref string part, string text)
        {
            // A null or blank filter returns an empty extension instead of splitting.
            next = (!string.IsNullOrWhiteSpace(text) ? 1 : 0) * 1 + 279;
            return null;
        }

        private static void CheckPrimaryWatcher(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent component)
        {
            next = (component.ReadBufferAsyncdAddClaims == null ? 1 : 0) * 1 + 206;
        }

        private static void SettingsReturnAfterFault(ref int next, ref int leave, ref int resume, Exception error, ref object lockToken, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception failure, CodeIDEBaseComponent component)
        {
            leave = 0;
        }

        private static bool ReadCheckStoredEditor(ref int next, ref int leave, ref int resume, Exception error, ref string guidText, ref object lockToken, ref Guid guid, ref int count, ref int index, ref string fileName, ref string relativePath, ref DateTime modified, ref bool isBinary, ref byte[] bytes, ref Exception failure, ref string text, ref string editorId, GH_IReader reader, CodeIDEBaseComponent component)
        {
            next = (!string.IsNullOrWhiteSpace(component.GetIDispatchForObjectInContextLeftAltPressed) ? 1 : 0) * 1 + 48;
            return false;
        }

        private static bool ReturnFalseDefault(ref int next, ref int leave, ref int resume)
        {
            leave = 0;
            return false;
        }

        private static void ContextEndProcesses(ref int next, ref int leave, ref int resume, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            // Editor processes are ended before the folder is removed, so files held open by the
            // editor do not block the delete.
            component.EndAllProcess();
            next = 215;
        }

        private static bool WaitBeginFiles(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            // Only watched files that currently exist are probed. Deleted or renamed-away paths
            // would otherwise make File.Open throw on every attempt.
            files = Enumerable.Where<string>(component.GetScriptWatcherFiles(), CodeIDEBaseComponent.ItemInfoMagicNumber.ConstructionLevelActivatorSubOvfUn ?? (CodeIDEBaseComponent.ItemInfoMagicNumber.ConstructionLevelActivatorSubOvfUn = new Func<string, bool>(File.Exists))).GetEnumerator();
            next = 139;
            return false;
        }

        private static void RefreshRecompute(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent component)
        {
            component.getWindowClassSectionAreTextualDefinitionsEqual(true);
            leave = 0;
        }

        private static bool ReadBase(ref int next, ref int leave, ref int resume, Exception error, ref string guidText, ref object lockToken, ref Guid guid, ref int count, ref int index, ref string fileName, ref string relativePath, ref DateTime modified, ref bool isBinary, ref byte[] bytes, ref Exception failure, ref string text, ref string editorId, GH_IReader reader, CodeIDEBaseComponent component)
        {
            bool result = component.ReadThroughBase(reader);
            leave = 0;
            return result;
        }

        private static void SettingsCheckLanguageString(ref int next, ref int leave, ref int resume, Exception error, ref object lockToken, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception failure, CodeIDEBaseComponent component)
        {
            // Only a string-valued property is read. Other kinds take the other branch instead of
            // throwing from GetString.
            next = ((property.ValueKind == JsonValueKind.String ? 1 : 0) + -1) * -1 * 1 + 181;
        }

        private static string WatchedFilesCollect(ref int next, ref int leave, ref int resume, Exception error, ref List<string> files, ref string result, ref object lockToken, CodeIDEBaseComponent component)
        {
            // Watched files that exist are mapped and ordered by a projected key. This keeps the
            // combined result independent of directory enumeration order.
            files = Enumerable.ToList<string>(Enumerable.OrderBy<string, string>(Enumerable.Select<string, string>(Enumerable.Where<string>(component.GetScriptWatcherFiles(), CodeIDEBaseComponent.ItemInfoMagicNumber.ConstructionLevelActivatorSubOvfUn ?? (CodeIDEBaseComponent.ItemInfoMagicNumber.ConstructionLevelActivatorSubOvfUn = new Func<string, bool>(File.Exists))), CodeIDEBaseComponent.LastAccessTimeGenericRead.DivideCreateSink ?? (CodeIDEBaseComponent.LastAccessTimeGenericRead.DivideCreateSink = new Func<string, string>(CodeIDEBaseComponent.LastAccessTimeGenericRead.FloorReAllocCoTaskMem.getDisallowApplicationBaseProbingDeploymentId))), CodeIDEBaseComponent.LastAccessTimeGenericRead.CompilerGlobalScopeAttributePoprefpopipopr ?? (CodeIDEBaseComponent.LastAccessTimeGenericRead.CompilerGlobalScopeAttributePoprefpopipopr = new Func<string, string>(CodeIDEBaseComponent.LastAccessTimeGenericRead.FloorReAllocCoTaskMem.ResWFilegetDirectory))));
            // With no existing watched files, the result is null.
            next = (files.Count != 0 ? 1 : 0) * 1 + 124;
            return null;
        }

        private static void RefreshExpire(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent component, bool expire)
        {
            component.ExpireSolution(true);
            leave = 0;
        }

        private static Dictionary<string, object> CreateEmptyMap(ref int next, ref int leave, ref int resume)
        {
            leave = 0;
            return null;
        }

        private static void SettingsLeaveFinallyAfterRead(ref int next, ref int leave, ref int resume, Exception error, ref object lockToken, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception failure, CodeIDEBaseComponent component)
        {
            leave = 6;
        }

        private static void OnScriptRenamedCreateClosure(ref int next, ref int leave, ref int resume, ref CodeIDEBaseComponent.IsNestedFamORAssemHS closure, CodeIDEBaseComponent component, RenamedEventArgs args)
        {
            closure = new CodeIDEBaseComponent.IsNestedFamORAssemHS();
            closure.IsPersistentsetXmlNamespace = component;
            next = (component.IsScriptWatcherFile(args.FullPath) ? 1 : 0) * 2 + 274;
        }

        private static void SizeMeasure(ref int next, ref int leave, ref int resume, ref string[] files, ref int index, ref string fileName, ref FileInfo info, ref double sizeMb, ref object lockToken, CodeIDEBaseComponent component)
        {
            // Bytes are converted to mebibytes by dividing by 1,048,576. For example, 3,145,728
            // bytes gives 3.0. Files above 2000.0 take the other branch.
            sizeMb = info.Length / 1048576.0;
            next = ((!(sizeMb <= 2000.0) ? 1 : 0) + -1) * -1 * 1 + 105;
        }

        private static void RestoreCheckBytes(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator entries, ref CodeIDEBaseComponent.FileContentInfo entry, ref object lockToken, ref string baseName, ref string renamedName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            // A binary entry without bytes has nothing to write, so it falls through to the skip
            // state instead of calling WriteAllBytes with null.
            next = (entry.BinaryContent == null ? 1 : 0) * 11 + 75;
        }

        private static bool TimelineLoadCurrent(ref int next, ref int leave, ref int resume, ref string current, CodeIDEBaseComponent component)
        {
            current = component.ISTOREBINDREFERENCETOASSEMBLYFLAGSgetInitLocals();
            // A null current value never counts as a change.
            next = (current != null ? 1 : 0) * 1 + 130;
            return false;
        }

        private static void RestoreCheckText(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator entries, ref CodeIDEBaseComponent.FileContentInfo entry, ref object lockToken, ref string baseName, ref string renamedName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            // A text entry with null content is skipped for the same reason.
            next = (entry.TextContent == null ? 1 : 0) * 1 + 82;
        }

        private static void OnScriptRenamedReturn(ref int next, ref int leave, ref int resume, ref CodeIDEBaseComponent.IsNestedFamORAssemHS closure, CodeIDEBaseComponent component, RenamedEventArgs args)
        {
            leave = 0;
        }

        private static bool WriteAdvanceScan(ref int next, ref int leave, ref int resume, Exception error, ref object lockToken, ref Guid guid, ref string[] files, ref string folder, ref int index, ref CodeIDEBaseComponent.FileContentInfo entry, ref Exception failure, ref int count, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize matcher, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception readFailure, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            scanIndex = scanIndex + 1;
            next = (scanIndex < scanFiles.Length ? 1 : 0) * -8 + 31;
            return false;
        }

        private static void RestoreCreateTargetDirectory(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator entries, ref CodeIDEBaseComponent.FileContentInfo entry, ref object lockToken, ref string baseName, ref string renamedName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(targetPath));
            next = (!File.Exists(targetPath) ? 1 : 0) * 1 + 79;
        }

        private static void RestoreCheckTargetText(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator entries, ref CodeIDEBaseComponent.FileContentInfo entry, ref object lockToken, ref string baseName, ref string renamedName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            next = (entry.TextContent == null ? 1 : 0) * 1 + 72;
        }

        private static bool WriteSkipEntry(ref int next, ref int leave, ref int resume, Exception error, ref object lockToken, ref Guid guid, ref string[] files, ref string folder, ref int index, ref CodeIDEBaseComponent.FileContentInfo entry, ref Exception failure, ref int count, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize matcher, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception readFailure, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            next = 27;
            return false;
        }

        private static bool PathsContinue(ref int next, ref int leave, ref int resume, Exception error, ref bool equal, ref string first, ref string second)
        {
            next = 119;
            return false;
        }

        private static void SettingsLeaveToRead(ref int next, ref int leave, ref int resume, Exception error, ref object lockToken, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception failure, CodeIDEBaseComponent component)
        {
            leave = 3;
            resume = 186;
        }

        private static void ContextCheckFolder(ref int next, ref int leave, ref int resume, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            next = (!component.ScriptFolderPathExist() ? 1 : 0) * 2 + 216;
        }

        private static void RestoreCheckKind(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator entries, ref CodeIDEBaseComponent.FileContentInfo entry, ref object lockToken, ref string baseName, ref string renamedName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            next = (entry.IsBinary ? 1 : 0) * 2 + 71;
        }

        private static void RestoreLeave(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator entries, ref CodeIDEBaseComponent.FileContentInfo entry, ref object lockToken, ref string baseName, ref string renamedName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            leave = 5;
            resume = 89;
        }

        private static bool WriteCheckScanIndex(ref int next, ref int leave, ref int resume, Exception error, ref object lockToken, ref Guid guid, ref string[] files, ref string folder, ref int index, ref CodeIDEBaseComponent.FileContentInfo entry, ref Exception failure, ref int count, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize matcher, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception readFailure, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            next = (scanIndex < scanFiles.Length ? 1 : 0) * -8 + 31;
            return false;
        }

        private static void StoreGuid(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent component, Guid guid)
        {
            component.ReadSBytegetIsFlowSuppressed = guid;
            leave = 0;
        }

        private static void MenuAppendEditor(ref int next, ref int leave, ref int resume, Exception error, ref CodeIDEBaseComponent.StopRequestedSetupInformation menuState, ref object lockToken, ref string label, ref List<MetadataImportgetTreatControlCAsInput.OptionalAttributePrimaryIdentitySelector> editors, ref ToolStripMenuItem item, ref List<MetadataImportgetTreatControlCAsInput.OptionalAttributePrimaryIdentitySelector>.Enumerator editorEnumerator, ref CodeIDEBaseComponent.BaseChannelObjectWithPropertiesConvRUn editorState, ref bool isChecked, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            editorState = new CodeIDEBaseComponent.BaseChannelObjectWithPropertiesConvRUn();
            editorState.ByValTStrgetReflectionOnly = menuState;
            editorState.getViewFirstFourDayWeek = editorEnumerator.Current;
            // The menu check mark follows the stored editor id, compared ignoring case.
            isChecked = string.Equals(component.GetIDispatchForObjectInContextLeftAltPressed, editorState.getViewFirstFourDayWeek.Id, StringComparison.OrdinalIgnoreCase);
            GH_DocumentObject.Menu_AppendItem(menu, editorState.getViewFirstFourDayWeek.Label, new EventHandler(editorState.ProtectedKeyedCollection), true, isChecked);
            // Items are appended in list order until the enumerator is exhausted. The enumerator
            // is disposed in the finally state.
            next = (editorEnumerator.MoveNext() ? 1 : 0) * -2 + 58;
        }

        private static bool ReadParseGuid(ref int next, ref int leave, ref int resume, Exception error, ref string guidText, ref object lockToken, ref Guid guid, ref int count, ref int index, ref string fileName, ref string relativePath, ref DateTime modified, ref bool isBinary, ref byte[] bytes, ref Exception failure, ref string text, ref string editorId, GH_IReader reader, CodeIDEBaseComponent component)
        {
            // An unparsable GUID string jumps away from this path instead of throwing.
            next = (!Guid.TryParse(guidText, out guid) ? 1 : 0) * 2 + 35;
            return false;
        }

        private static string BrowseCreateDialog(ref int next, ref int leave, ref int resume, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string selectedPath, string filter, string title)
        {
            dialog = new System.Windows.Forms.OpenFileDialog();
            next = 236;
            return null;
        }

        private static void CheckSecondaryWatcher(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent component)
        {
            next = (component.AceEnumeratorsetKeyAlgorithm == null ? 1 : 0) * 1 + 208;
        }

        private static bool WaitReturnFalse(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            leave = 0;
            return false;
        }

        private static string SplitCheckIndex(ref int next, ref int leave, ref int resume, ref string[] parts, ref int index, ref string part, string text)
        {
            next = (index < parts.Length ? 1 : 0) * -4 + 285;
            return null;
        }

        private static void RestoreDisposeEntries(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator entries, ref CodeIDEBaseComponent.FileContentInfo entry, ref object lockToken, ref string baseName, ref string renamedName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            entries.Dispose();
            leave = 4;
        }

        private static void RestoreCheckRenamedMissing(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator entries, ref CodeIDEBaseComponent.FileContentInfo entry, ref object lockToken, ref string baseName, ref string renamedName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            next = (!File.Exists(renamedPath) ? 1 : 0) * 1 + 69;
        }

        private static void ContextLeaveAfterDelete(ref int next, ref int leave, ref int resume, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            leave = 4;
            resume = 220;
        }

        private static bool WaitNextAttempt(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            attempt = attempt + 1;
            next = (attempt < 5 ? 1 : 0) * -17 + 154;
            return false;
        }

        private static void LoadSkip(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref object lockToken, ref string[] files, ref int count, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize matcher, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception failure, CodeIDEBaseComponent component)
        {
            next = 97;
        }

        private static void LoadScanFile(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref object lockToken, ref string[] files, ref int count, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize matcher, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception failure, CodeIDEBaseComponent component)
        {
            filePath = scanFiles[scanIndex];
            extension = Path.GetExtension(filePath);
            fileName = Path.GetFileName(filePath);
            relativePath = Microsoft.CodeAnalysis.DYMdRevertAssert.IResourceTableMappingEntryGetActivationContextData.BneUngetMinimumLevel(folder, Path.GetDirectoryName(filePath));
            // Same matcher rule as when writing, so load and save agree on which files belong to
            // the script.
            next = (matcher.ComEventsSinkCreateFloatingDateRule(folder, filePath) ? 1 : 0) * 5 + 94;
        }

        private static void SettingsContinue(ref int next, ref int leave, ref int resume, Exception error, ref object lockToken, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception failure, CodeIDEBaseComponent component)
        {
            next = 193;
        }

        private static void LoadAdvance(ref int next, ref int leave, ref int resume, Exception error, ref string folder, ref object lockToken, ref string[] files, ref int count, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize matcher, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception failure, CodeIDEBaseComponent component)
        {
            scanIndex = scanIndex + 1;
            next = (scanIndex < scanFiles.Length ? 1 : 0) * -8 + 101;
        }

        private static void MenuContinue(ref int next, ref int leave, ref int resume, Exception error, ref CodeIDEBaseComponent.StopRequestedSetupInformation menuState, ref object lockToken, ref string label, ref List<MetadataImportgetTreatControlCAsInput.OptionalAttributePrimaryIdentitySelector> editors, ref ToolStripMenuItem item, ref List<MetadataImportgetTreatControlCAsInput.OptionalAttributePrimaryIdentitySelector>.Enumerator editorEnumerator, ref CodeIDEBaseComponent.BaseChannelObjectWithPropertiesConvRUn editorState, ref bool isChecked, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            next = 57;
        }

        private static bool WaitDisposeStream(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            stream.Dispose();
            leave = 3;
            return false;
        }

        private static void OnScriptRenamedSchedule(ref int next, ref int leave, ref int resume, ref IsNestedFamORAssemHS closure, CodeIDEBaseComponent component, RenamedEventArgs args)
        {
            // Renames use the same counter as changes, so a rename and a change arriving close
            // together also collapse into a single refresh.
            closure.IntegerIdssetPathDiscovery = Interlocked.Increment(ref component.fileChangeVersion);
            System.Threading.Tasks.Task.Run(new Action(closure.InspectableArrayIndexRange));
            leave = 0;
        }

        private static void WatchLocalReturn(ref int next, ref int leave, ref int resume, ref CodeIDEBaseComponent.WinBuiltinTerminalServerLicenseServersSidcParamsOpt closure, ref object lockToken, ref string directory, CodeIDEBaseComponent component)
        {
            leave = 0;
        }

        private static void SyncReleaseFolder(ref int next, ref int leave, ref int resume, ref string folder, ref bool folderReady, ref bool changed, ref GhostWriter.HandlerOffsetObject.getMutexgetConsistencyGuarantee hash, CodeIDEBaseComponent component)
        {
            GhostWriter.HandlerOffsetObject.getSupportUrlObfuscationAttribute.InterfaceContractReferenceAssemblyAttribute(folder);
            leave = 0;
        }

        private static void RefreshRecomputeAfterSync(ref int next, ref int leave, ref int resume, CodeIDEBaseComponent component)
        {
            component.getWindowClassSectionAreTextualDefinitionsEqual(true);
            leave = 0;
        }

        private static void MenuMoveNext(ref int next, ref int leave, ref int resume, Exception error, ref CodeIDEBaseComponent.StopRequestedSetupInformation menuState, ref object lockToken, ref string label, ref List<MetadataImportgetTreatControlCAsInput.OptionalAttributePrimaryIdentitySelector> editors, ref ToolStripMenuItem item, ref List<MetadataImportgetTreatControlCAsInput.OptionalAttributePrimaryIdentitySelector>.Enumerator editorEnumerator, ref CodeIDEBaseComponent.BaseChannelObjectWithPropertiesConvRUn editorState, ref bool isChecked, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            next = (editorEnumerator.MoveNext() ? 1 : 0) * -2 + 58;
        }

        private static IGH_Param CreateNoParameter(ref int next, ref int leave, ref int resume)
        {
            leave = 0;
            return null;
        }

        private static void SettingsDisposeDocument(ref int next, ref int leave, ref int resume, Exception error, ref object lockToken, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception failure, CodeIDEBaseComponent component)
        {
            document.Dispose();
            leave = 6;
        }

        private static string SplitReturnEmptyDefault(ref int next, ref int leave, ref int resume, ref string[] parts, ref int index, ref string part, string text)
        {
            leave = 0;
            return string.Empty;
        }

        private static void SyncCheckFolder(ref int next, ref int leave, ref int resume, ref string folder, ref bool folderReady, ref bool changed, ref GhostWriter.HandlerOffsetObject.getMutexgetConsistencyGuarantee hash, CodeIDEBaseComponent component)
        {
            folder = component.GetScriptFolderPath();
            folderReady = GhostWriter.HandlerOffsetObject.getSupportUrlObfuscationAttribute.addModuleResolveSucceeded(folder);
            // Readiness and change state are read together before branching, so both branches act
            // on the same snapshot.
            changed = Microsoft.CodeAnalysis.ConcurrentStackFastPopFailedgetDigestAlgorithm.getIsFaultedSetAudit.CUSTOMFirstMatchCodeGroup(folder);
            next = (folderReady ? 1 : 0) * 2 + 198;
        }

        private static bool WaitLeaveLoop(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            leave = 3;
            return false;
        }

        private static void ContextForward(ref int next, ref int leave, ref int resume, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            component.DocumentContextChanged(document, context);
            leave = 0;
        }

        private static bool WaitStart(ref int next, ref int leave, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            next = 138;
            return false;
        }

        private static bool TimelineCheckStored(ref int next, ref int leave, ref int resume, ref string current, CodeIDEBaseComponent component)
        {
            next = (component.getMinorRevisionIManifestInformation != null ? 1 : 0) * 1 + 132;
            return false;
        }

        private static System.Diagnostics.Process StartCheckWatcher(ref int next, ref int leave, ref int resume, ref string arguments, ref object lockToken, ref string executable, ref string workingDirectory, ref System.Diagnostics.ProcessStartInfo startInfo, CodeIDEBaseComponent component, string path)
        {
            component.EnsureScriptFiles();
            next = (component.ReadBufferAsyncdAddClaims != null ? 1 : 0) * 1 + 224;
            return null;
        }
#endif
    }
}
