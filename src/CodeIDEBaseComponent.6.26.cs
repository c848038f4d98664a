using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Undo;
using Color = Eto.Drawing.Color;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, Grasshopper.Kernel.IGH_VariableParameterComponent
    {
        /// <summary>
        /// Advances the line enumerator and picks the next state: 174 while another line is
        /// available, 180 once the lines are used up. It always returns false, so the caller has to
        /// read nextState rather than the return value.
        /// </summary>
        private static bool MoveNextLine(ref int nextState, ref int exitState, ref int leaveState, Exception exception, ref int lineIndex, ref IEnumerator<string> lines, ref FileStream stream, ref bool found, CodeIDEBaseComponent component)
        {
            // The factor -6 turns the MoveNext result into a state offset. For example, true gives
            // 1 * -6 + 180 = 174 and false gives 180.
            int switchValue = (lines.MoveNext() ? 1 : 0) * -6 + 180;
            nextState = switchValue;
            return false;
        }

        /// <summary>
        /// Chooses the watcher path from IsFileAccessBlocked. It sets state 222 when that call
        /// returns true and 223 otherwise. It returns nothing and has no other effects.
        /// </summary>
        private static void SelectWatcherBranch(ref int nextState, ref int exitState, ref int leaveState, ref CodeIDEBaseComponent.AttributeMarshalByRefObject closure, ref object sender, ref string path, CodeIDEBaseComponent component)
        {
            int branch;
            if (component.IsFileAccessBlocked())
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            // Branch 0 or 1 is added to 222, so only states 222 and 223 can result here.
            nextState = branch * 1 + 222;
        }

        /// <summary>
        /// Chooses the process path in the same way, with state 286 when IsFileAccessBlocked is
        /// true and 287 otherwise. It always returns null and never starts a process itself.
        /// </summary>
        private static Process SelectProcessBranch(ref int nextState, ref int exitState, ref int leaveState, CodeIDEBaseComponent component, string fileName, string arguments)
        {
            int branch;
            if (component.IsFileAccessBlocked())
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            nextState = branch * 1 + 286;
            return null;
        }

        /// <summary>
        /// Advances the component enumerator. It sets state 195 while another component is
        /// available and 197 when the list is exhausted. The enumerator is passed by ref because
        /// List&lt;T&gt;.Enumerator is a struct, and a copy would not advance the caller's
        /// position.
        /// </summary>
        private static void MoveNextComponent(ref int nextState, ref int exitState, ref int leaveState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component, bool flag)
        {
            // For example, true gives 1 * -2 + 197 = 195 and false gives 197.
            int switchValue = (components.MoveNext() ? 1 : 0) * -2 + 197;
            nextState = switchValue;
        }

        /// <summary>
        /// Stores the given Guid on the component and ends the step with exit state 0.
        /// </summary>
        private static void AssignGuid(ref int nextState, ref int exitState, ref int leaveState, CodeIDEBaseComponent component, Guid id)
        {
            component.RuntimeGuid = id;
            exitState = 0;
        }

#if REPEATS_LEFT_OUT
        /// <summary>
        /// Holds one tracked script file: its path, name, raw bytes, last write time, a binary flag
        /// and the text content. No rules tie these together, so a caller that changes Data also
        /// has to keep Content and IsBinary in step.
        /// </summary>
        protected class FileContentInfo
        {
            public string FilePath
            {
                get;
                set;
            }

            public string FileName
            {
                get;
                set;
            }

            public byte[] Data
            {
                get;
                set;
            }

            public DateTime LastWriteTime
            {
                get;
                set;
            }

            public bool IsBinary
            {
                get;
                set;
            }

            public string Content
            {
                get;

                set;

            }

            private static string ReadContent(ref int nextState, ref int exitState, ref int leaveState, CodeIDEBaseComponent.FileContentInfo info)
            {
                string content = info.Content;
                exitState = 0;
                return content;
            }

            private static void WriteFilePath(ref int nextState, ref int exitState, ref int leaveState, CodeIDEBaseComponent.FileContentInfo info, string value)
            {
                info.FilePath = value;
                exitState = 0;
            }

            private static void WriteData(ref int nextState, ref int exitState, ref int leaveState, CodeIDEBaseComponent.FileContentInfo info, byte[] value)
            {
                info.Data = value;
                exitState = 0;
            }

            private static DateTime ReadLastWriteTime(ref int nextState, ref int exitState, ref int leaveState, CodeIDEBaseComponent.FileContentInfo info)
            {
                DateTime lastWriteTime = info.LastWriteTime;
                exitState = 0;
                return lastWriteTime;
            }

            private static bool ReadIsBinary(ref int nextState, ref int exitState, ref int leaveState, CodeIDEBaseComponent.FileContentInfo info)
            {
                bool isBinary = info.IsBinary;
                exitState = 0;
                return isBinary;
            }

            private static void WriteContent(ref int nextState, ref int exitState, ref int leaveState, CodeIDEBaseComponent.FileContentInfo info, string value)
            {
                info.Content = value;
                exitState = 0;
            }

            /// <summary>
            /// This accessor ends with exit state 2, while every other accessor in this class ends
            /// with 0. Callers that test the exit state will treat it differently.
            /// </summary>
            private static string ReadFileName(ref int nextState, ref int exitState, ref int leaveState, CodeIDEBaseComponent.FileContentInfo info)
            {
                string fileName = info.FileName;
                exitState = 2;
                return fileName;
            }

            private static string ReadFilePath(ref int nextState, ref int exitState, ref int leaveState, CodeIDEBaseComponent.FileContentInfo info)
            {
                string filePath = info.FilePath;
                exitState = 0;
                return filePath;
            }

            private static void WriteFileName(ref int nextState, ref int exitState, ref int leaveState, CodeIDEBaseComponent.FileContentInfo info, string value)
            {
                info.FileName = value;
                exitState = 0;
            }

            private static void WriteLastWriteTime(ref int nextState, ref int exitState, ref int leaveState, CodeIDEBaseComponent.FileContentInfo info, DateTime value)
            {
                info.LastWriteTime = value;
                exitState = 0;
            }

            private static void WriteIsBinary(ref int nextState, ref int exitState, ref int leaveState, CodeIDEBaseComponent.FileContentInfo info, bool value)
            {
                info.IsBinary = value;
                exitState = 0;
            }

            private static byte[] ReadData(ref int nextState, ref int exitState, ref int leaveState, CodeIDEBaseComponent.FileContentInfo info)
            {
                byte[] data = info.Data;
                exitState = 0;
                return data;
            }

            static FileContentInfo() => SetWindowSizeServerIdentity();
        }
#endif
        private sealed partial class IIDIStoregetRaiseMethod : GH_ObjectUndoAction
        {
            private static bool CanUndo(ref int nextState, ref int exitState, ref int leaveState)
            {
                exitState = 0;
                return true;
            }
            /// <summary>
            /// Forwards to the base object-undo handler for the given document and object.
            /// </summary>
            private static void InvokeObjectUndo(ref int nextState, ref int exitState, ref int leaveState, global::GhostWriter.CodeIDEBaseComponent.IIDIStoregetRaiseMethod undoAction, global::Grasshopper.Kernel.GH_Document document, global::Grasshopper.Kernel.IGH_DocumentObject documentObject)
            {
                undoAction.Object_Undo(document, documentObject);
                exitState = 0;
            }
            private static bool CanRedo(ref int nextState, ref int exitState, ref int leaveState)
            {
                exitState = 0;
                return true;
            }

            static IIDIStoregetRaiseMethod() => SecureStringSX();
        }
#if REPEATS_LEFT_OUT
        public partial class GHVScodeCSComponentAttribute : GH_ComponentAttributes
        {
            /// <summary>
            /// Handles an action on the component's attributes. It casts Owner to
            /// CodeIDEBaseComponent, which throws InvalidCastException for any other owner type. It
            /// then recomputes a stored value from the component's SelectedIdeId and its
            /// current script file path, and reports the event as handled so the canvas stops
            /// processing it.
            /// </summary>
            private static GH_ObjectResponse OpenScriptOfOwner(ref int nextState, ref int exitState, ref int leaveState, ref global::GhostWriter.CodeIDEBaseComponent component, global::GhostWriter.CodeIDEBaseComponent.GHVScodeCSComponentAttribute attributes)
            {
                // The cast comes first because the ref parameter hands the resolved owner back to
                // the caller.
                CodeIDEBaseComponent ownerComponent = (CodeIDEBaseComponent)attributes.Owner;
                component = ownerComponent;
                component.ideProcess = component.LaunchIde(component.SelectedIdeId, component.GetScriptFilePath());
                global::Grasshopper.GUI.Canvas.GH_ObjectResponse response = GH_ObjectResponse.Handled;
                exitState = 0;
                return response;
            }

            static GHVScodeCSComponentAttribute() => dwTickCountDeadlineFreeBuffer();
        }
#endif
        [System.Serializable]
        private sealed partial class getCurrencyNativeNameFileGroup
        {
            /// <summary>
            /// Trims leading and trailing white space. This throws if text is null.
            /// </summary>
            private static string TrimText(ref int nextState, ref int exitState, ref int leaveState, string text)
            {
                string trimmed = text.Trim();
                exitState = 0;
                return trimmed;
            }
            /// <summary>
            /// Replaces the shared instance with a new one and ends with exit state 2, unlike the
            /// other steps here.
            /// </summary>
            private static void CreateInstance(ref int nextState, ref int exitState, ref int leaveState)
            {
                AdministerIsolatedStorageByUserLog = new global::GhostWriter.CodeIDEBaseComponent.getCurrencyNativeNameFileGroup();
                exitState = 2;
            }
            private static string PassText(ref int nextState, ref int exitState, ref int leaveState, string text)
            {
                string result = text;
                exitState = 0;
                return result;
            }
            /// <summary>
            /// Rejects every input, whatever the pattern or text.
            /// </summary>
            private static bool RejectText(ref int nextState, ref int exitState, ref int leaveState, ref object pattern, string text)
            {
                exitState = 0;
                return false;
            }
            /// <summary>
            /// Routes on text length. Lengths greater than 2 go to state 7, and lengths 0 to 2 go
            /// to state 8. Reading Length throws on null text.
            /// </summary>
            private static bool CheckTextLength(ref int nextState, ref int exitState, ref int leaveState, ref object pattern, string text)
            {
                // For example, length 5 gives ((1 - 1) * -1) + 7 = 7, and length 2 gives ((0 - 1)
                // * -1) + 7 = 8.
                int switchValue = ((text.Length > 2 ? 1 : 0) + -1) * -1 * 1 + 7;
                nextState = switchValue;
                return false;
            }
            /// <summary>
            /// Builds a fixed three-character pattern, stores it through the ref parameter for
            /// later steps, and reports whether the text differs from it by ordinal string
            /// comparison.
            /// </summary>
            private static bool DiffersFromWildcard(ref int nextState, ref int exitState, ref int leaveState, ref object pattern, string text)
            {
                string format = text;
                object obj = new char[] { (char)(167u ^ 141u), (char)(228u ^ 202u), (char)(197u ^ 239u) };
                pattern = obj;
                // The != operator on string compares values, not references, so an equal text
                // built elsewhere still counts as the same.
                bool differs = format != new string((char[])pattern);
                exitState = 0;
                return differs;
            }
        }
        private sealed partial class FaultCodeCMSSECTIONIDFILESECTION
        {
            // Security: the menu step that calls a component method declared in no file; no kept
            // step settles which member it is (the kept reset item does two calls), so it is not built.
#if MEMBERS_IN_NO_FILE
            /// <summary>
            /// Calls a method on the component held by this closure. It throws if that field is
            /// null.
            /// </summary>
            private static void InvokeOnComponent(ref int nextState, ref int exitState, ref int leaveState, global::GhostWriter.CodeIDEBaseComponent.FaultCodeCMSSECTIONIDFILESECTION closure)
            {
                closure.RemoveAuditRuleSpecificsetChangeAccessControl.InlineBrTargetFromCanceled();
                exitState = 0;
            }
#endif
            private static void PassComponent(ref int nextState, ref int exitState, ref int leaveState, global::GhostWriter.CodeIDEBaseComponent.FaultCodeCMSSECTIONIDFILESECTION closure)
            {
                GhostWriter.Properties.IdeLaunching.IdeLauncher.Default.ShowOptions(closure.RemoveAuditRuleSpecificsetChangeAccessControl);
                exitState = 0;
            }

            static FaultCodeCMSSECTIONIDFILESECTION() => getCurrentUICultureStartDTDSubset();
        }
        private sealed partial class ManifestEnvelopeLPWStr
        {
            /// <summary>
            /// Copies the Id of the object held in the closure onto the component. It then
            /// recomputes the stored value from that id and the text path in the closure. The order
            /// matters because the second line reads the id that the first line writes.
            /// </summary>
            private static void RefreshScriptPath(ref int nextState, ref int exitState, ref int leaveState, global::GhostWriter.CodeIDEBaseComponent.ManifestEnvelopeLPWStr closure)
            {
                closure.DynDataConstants.RemoveAuditRuleSpecificsetChangeAccessControl.SelectedIdeId = closure.VARSTATICBitField.Id;
                closure.DynDataConstants.RemoveAuditRuleSpecificsetChangeAccessControl.ideProcess = closure.DynDataConstants.RemoveAuditRuleSpecificsetChangeAccessControl.LaunchIde(closure.DynDataConstants.RemoveAuditRuleSpecificsetChangeAccessControl.SelectedIdeId, closure.DynDataConstants.GetMemberRefPropsCreateText);
                exitState = 0;
            }

            static ManifestEnvelopeLPWStr() => RightToLeftEmbeddingSEPMinuteSuff();
        }
        private sealed partial class MayFailKeyValuePairComparator
        {
            /// <summary>
            /// Tests the component and sets state 4 when the check returns true and state 3
            /// otherwise.
            /// </summary>
            private static void CheckComponentState(ref int nextState, ref int exitState, ref int leaveState, global::GhostWriter.CodeIDEBaseComponent.MayFailKeyValuePairComparator closure)
            {
                int switchValue = (closure.CreateFromBinaryFormgetIsImpersonating.WaitForScriptFilesReady() ? 1 : 0) * 1 + 3;
                nextState = switchValue;
            }
            /// <summary>
            /// Waits 250 ms, then compares the value captured in the closure with the component's
            /// current value. Equal values go to state 2 and unequal values go to state 3.
            /// </summary>
            private static void WaitAndCompare(ref int nextState, ref int exitState, ref int leaveState, global::GhostWriter.CodeIDEBaseComponent.MayFailKeyValuePairComparator closure)
            {
                // The pause lets the external writer finish before the values are compared.
                // Because it blocks the calling thread, this step should only run off the UI
                // thread.
                Thread.Sleep(250);
                // For example, equal gives ((1 - 1) * -1) + 2 = 2 and unequal gives ((0 - 1) * -1)
                // + 2 = 3.
                int switchValue = ((closure.FieldInfoTCEAdapterGenerator == closure.CreateFromBinaryFormgetIsImpersonating.fileChangeVersion ? 1 : 0) + -1) * -1 * 1 + 2;
                nextState = switchValue;
            }
            private static void Finish(ref int nextState, ref int exitState, ref int leaveState, global::GhostWriter.CodeIDEBaseComponent.MayFailKeyValuePairComparator closure)
            {
                exitState = 0;
            }
            /// <summary>
            /// Runs the component's refresh on the UI thread through Control.Invoke. Invoke blocks
            /// until the delegate finishes, and it is needed because canvas controls may only be
            /// touched from their own thread.
            /// </summary>
            private static void InvokeOnEditor(ref int nextState, ref int exitState, ref int leaveState, global::GhostWriter.CodeIDEBaseComponent.MayFailKeyValuePairComparator closure)
            {
                GH_DocumentEditor documentEditor = Grasshopper.Instances.DocumentEditor;
                // When no document editor exists, for example while Grasshopper is closing, the
                // step ends quietly instead of throwing.
                if ((object)documentEditor == null)
                {
                    exitState = 0;
                    return;
                }
                ((Control)documentEditor).Invoke(new Action(closure.CreateFromBinaryFormgetIsImpersonating.ReloadChangedScript));
                exitState = 0;
            }

            static MayFailKeyValuePairComparator() => mnamegetIsClass();
        }
        private sealed partial class TokenGroupsAndPrivilegesIPermission
        {
            /// <summary>
            /// This mirrors the check in the class above for another component field: state 4 when
            /// the check returns true, state 3 otherwise.
            /// </summary>
            private static void CheckComponentState(ref int nextState, ref int exitState, ref int leaveState, global::GhostWriter.CodeIDEBaseComponent.TokenGroupsAndPrivilegesIPermission closure)
            {
                int switchValue = (closure.setPrimaryIdentitySelectorUnicodeDataHeader.WaitForScriptFilesReady() ? 1 : 0) * 1 + 3;
                nextState = switchValue;
            }
            /// <summary>
            /// Marshals a different component action onto the UI thread. A missing editor is
            /// skipped in the same way.
            /// </summary>
            private static void InvokeOnEditor(ref int nextState, ref int exitState, ref int leaveState, global::GhostWriter.CodeIDEBaseComponent.TokenGroupsAndPrivilegesIPermission closure)
            {
                GH_DocumentEditor docEditor = Instances.DocumentEditor;
                if ((object)docEditor == null)
                {
                    exitState = 0;
                    return;
                }
                ((Control)docEditor).Invoke(new Action(closure.setPrimaryIdentitySelectorUnicodeDataHeader.ReloadRenamedScript));
                exitState = 0;
            }

            private static void Finish(ref int nextState, ref int exitState, ref int leaveState, global::GhostWriter.CodeIDEBaseComponent.TokenGroupsAndPrivilegesIPermission closure)
            {
                exitState = 0;
            }
            /// <summary>
            /// Waits 250 ms, then compares the captured value with the current one: state 2 when
            /// they are equal, state 3 otherwise. It blocks the calling thread for that time.
            /// </summary>
            private static void WaitAndCompare(ref int nextState, ref int exitState, ref int leaveState, global::GhostWriter.CodeIDEBaseComponent.TokenGroupsAndPrivilegesIPermission closure)
            {
                Thread.Sleep(250);
                int switchValue = ((closure.STOREASSEMBLYSTATUSFLAGSNotContentIndexed == closure.setPrimaryIdentitySelectorUnicodeDataHeader.fileChangeVersion ? 1 : 0) + -1) * -1 * 1 + 2;
                nextState = switchValue;
            }

            static TokenGroupsAndPrivilegesIPermission() => DeliverServerContextToClientContextExclusiveScheduler();
        }
        private sealed partial class AttributeMarshalByRefObject
        {
            /// <summary>
            /// Runs the prepared action directly on the current thread. This path is used when no
            /// editor is available to marshal to.
            /// </summary>
            private static void InvokeAction(ref int nextState, ref int exitState, ref int leaveState, ref GH_DocumentEditor documentEditor, ref Action action, global::GhostWriter.CodeIDEBaseComponent.AttributeMarshalByRefObject closure)
            {
                action.Invoke();
                exitState = 0;
            }
            /// <summary>
            /// Handles a file-system change. It creates the handler delegate once, caches it in the
            /// closure, and then reuses it. The delegate runs through Task.Run, so the watcher
            /// thread returns at once and the handler runs on the thread pool.
            /// </summary>
            private static void RunChangeHandler(ref int nextState, ref int exitState, ref int leaveState, ref string path, ref object sender, ref Action cachedAction, FileSystemEventArgs args, global::GhostWriter.CodeIDEBaseComponent.AttributeMarshalByRefObject closure)
            {
                Action action = closure.CngSignatureIDRunningFirstTime;
                // The cache is checked before a new delegate is made, so repeated events do not
                // allocate a new Action each time.
                if ((object)action == null)
                {
                    global::GhostWriter.CodeIDEBaseComponent.AttributeMarshalByRefObject target = closure;
                    Action newAction = new Action(closure.GetSoapActionFromMethodBaseConnectorPunctuation);
                    cachedAction = newAction;
                    target.CngSignatureIDRunningFirstTime = newAction;
                    action = cachedAction;
                }
                Task.Run(action);
                exitState = 0;
            }
            /// <summary>
            /// Marshals the action onto the editor's UI thread and blocks until it finishes.
            /// documentEditor must not be null here.
            /// </summary>
            private static void InvokeOnEditor(ref int nextState, ref int exitState, ref int leaveState, ref GH_DocumentEditor documentEditor, ref Action action, global::GhostWriter.CodeIDEBaseComponent.AttributeMarshalByRefObject closure)
            {
                ((Control)documentEditor).Invoke(action);
                exitState = 0;
            }
            /// <summary>
            /// Forwards a rename event unchanged to the stored handler. It throws if no handler is
            /// stored.
            /// </summary>
            private static void ForwardRename(ref int nextState, ref int exitState, ref int leaveState, global::GhostWriter.CodeIDEBaseComponent.AttributeMarshalByRefObject closure, object sender, RenamedEventArgs args)
            {
                closure.NumberLockUpn.Invoke(sender, args);
                exitState = 0;
            }
            private static void Finish(ref int nextState, ref int exitState, ref int leaveState, ref string path, ref object sender, ref Action cachedAction, FileSystemEventArgs args, global::GhostWriter.CodeIDEBaseComponent.AttributeMarshalByRefObject closure)
            {
                exitState = 0;
            }
            /// <summary>
            /// Waits 150 ms so that a burst of file events can settle. It then looks up the
            /// document editor and prepares the refresh action. A present editor leads to state 7,
            /// which marshals the action to the UI thread, and a missing editor leads to state 8.
            /// </summary>
            private static void PrepareEditorAction(ref int nextState, ref int exitState, ref int leaveState, ref GH_DocumentEditor documentEditor, ref Action action, global::GhostWriter.CodeIDEBaseComponent.AttributeMarshalByRefObject closure)
            {
                Thread.Sleep(150);
                // The editor is read after the pause because it can appear or disappear during
                // that time.
                GH_DocumentEditor editor = Instances.DocumentEditor;
                documentEditor = editor;
                action = new Action(closure.EncoderNLSGetMonth.OnSettingsChanged);
                int branch;
                if ((object)documentEditor != null)
                {
                    branch = 0;
                }
                else
                {
                    branch = 1;
                }
                nextState = branch * 1 + 7;
            }

            static AttributeMarshalByRefObject() => ScopeObjectHandleOnStack();
        }
        private sealed partial class DXYNSTOREASSEMBLYFILESTATUSFLAGPRESENT
        {
            /// <summary>
            /// Routes on the key pressed in the input dialog. The one key compared here goes to
            /// state 4 and every other key goes to state 5.
            /// </summary>
            private static void CheckKey(ref int nextState, ref int exitState, ref int leaveState, Eto.Forms.KeyEventArgs keyArgs, global::GhostWriter.CodeIDEBaseComponent.DXYNSTOREASSEMBLYFILESTATUSFLAGPRESENT closure)
            {
                int switchValue = ((keyArgs.Key == (Eto.Forms.Keys)71 ? 1 : 0) + -1) * -1 * 1 + 4;
                nextState = switchValue;
            }
            /// <summary>
            /// Clears the result and closes the dialog with false, so a caller reading the result
            /// after a cancel gets null.
            /// </summary>
            private static void CancelDialog(ref int nextState, ref int exitState, ref int leaveState, global::GhostWriter.CodeIDEBaseComponent.DXYNSTOREASSEMBLYFILESTATUSFLAGPRESENT closure)
            {
                // The result is cleared before Close so that any code running during closing
                // already sees null.
                closure.CreateSinkHSTRINGHEADER = null;
                closure.EnumerableTypeInfoCustomAttributeNamedArgument.Close(false);
                exitState = 0;
            }
            private static void IgnoreKey(ref int nextState, ref int exitState, ref int leaveState, Eto.Forms.KeyEventArgs keyArgs, global::GhostWriter.CodeIDEBaseComponent.DXYNSTOREASSEMBLYFILESTATUSFLAGPRESENT closure)
            {
                exitState = 0;
            }
            /// <summary>
            /// Copies the text box contents into the result before closing with true. The order
            /// matters because the dialog's result is read after Close returns.
            /// </summary>
            private static void AcceptDialog(ref int nextState, ref int exitState, ref int leaveState, global::GhostWriter.CodeIDEBaseComponent.DXYNSTOREASSEMBLYFILESTATUSFLAGPRESENT closure)
            {
                closure.CreateSinkHSTRINGHEADER = closure.InsufficientExecutionStackExceptiontpwItems.Text;
                closure.EnumerableTypeInfoCustomAttributeNamedArgument.Close(true);
                exitState = 0;
            }
            /// <summary>
            /// Has the same effect as AcceptDialog, but is reached from a key press instead of a
            /// button.
            /// </summary>
            private static void AcceptDialogOnKey(ref int nextState, ref int exitState, ref int leaveState, Eto.Forms.KeyEventArgs keyArgs, global::GhostWriter.CodeIDEBaseComponent.DXYNSTOREASSEMBLYFILESTATUSFLAGPRESENT closure)
            {
                closure.CreateSinkHSTRINGHEADER = closure.InsufficientExecutionStackExceptiontpwItems.Text;
                closure.EnumerableTypeInfoCustomAttributeNamedArgument.Close(true);
                exitState = 0;
            }

            static DXYNSTOREASSEMBLYFILESTATUSFLAGPRESENT() => EndNoGCRegionStatusIClientChannelSinkProvider();
        }
        private sealed partial class FileIOPermissionAttributeMakeArrayType
        {
            /// <summary>
            /// Uses the directory of the current script as the open dialog's starting folder, then
            /// continues to the step that shows the dialog.
            /// </summary>
            private static void SetOpenInitialDirectory(ref int nextState, ref int exitState, ref int leaveState, Exception exception, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory, global::GhostWriter.CodeIDEBaseComponent.FileIOPermissionAttributeMakeArrayType owner)
            {
                dialog.InitialDirectory = initialDirectory;
                exitState = 18;
                leaveState = 10;
            }
            /// <summary>
            /// Proposes the current file name in the save dialog before it is shown.
            /// </summary>
            private static void SetSaveFileName(ref int nextState, ref int exitState, ref int leaveState, Exception exception, ref SaveFileDialog dialog, ref object dialogState, ref string defaultName, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string nameWithoutExtension, ref string extension, ref string outputPath, ref Exception error, global::GhostWriter.CodeIDEBaseComponent.FileIOPermissionAttributeMakeArrayType owner)
            {
                dialog.FileName = fileName;
                exitState = 3;
                leaveState = 30;
            }
            /// <summary>
            /// Takes the folder of the current script as the save dialog's start directory. A null
            /// or blank folder goes to state 26, which skips it, and any other folder goes to state
            /// 24. GetDirectoryName returns null for a root path or a path without a folder.
            /// </summary>
            private static void ReadSaveDirectory(ref int nextState, ref int exitState, ref int leaveState, Exception exception, ref SaveFileDialog dialog, ref object dialogState, ref string defaultName, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string nameWithoutExtension, ref string extension, ref string outputPath, ref Exception error, global::GhostWriter.CodeIDEBaseComponent.FileIOPermissionAttributeMakeArrayType owner)
            {
                string currentDirectory = Path.GetDirectoryName(currentPath);
                initialDirectory = currentDirectory;
                // For example, "C:\s\a.cs" gives "C:\s" and state 24, and "a.cs" gives an empty
                // folder and state 26.
                int switchValue = (string.IsNullOrWhiteSpace(initialDirectory) ? 1 : 0) * 2 + 24;
                nextState = switchValue;
            }
            /// <summary>
            /// Cancels the file dialog: it clears the chosen path and closes the form with false.
            /// </summary>
            private static void CancelDialog(ref int nextState, ref int exitState, ref int leaveState, global::GhostWriter.CodeIDEBaseComponent.FileIOPermissionAttributeMakeArrayType owner)
            {
                owner.AuditFlagsFromOACurrency = null;
                owner.SerializedArgUserApplicationTrusts.Close(false);
                exitState = 0;
            }
            /// <summary>
            /// Does the same for the open dialog: a blank folder goes to state 8 and any other
            /// folder goes to state 6.
            /// </summary>
            private static void ReadOpenDirectory(ref int nextState, ref int exitState, ref int leaveState, Exception exception, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory, global::GhostWriter.CodeIDEBaseComponent.FileIOPermissionAttributeMakeArrayType owner)
            {
                string currentDirectory = Path.GetDirectoryName(currentPath);
                initialDirectory = currentDirectory;
                int switchValue = (string.IsNullOrWhiteSpace(initialDirectory) ? 1 : 0) * 2 + 6;
                nextState = switchValue;
            }
            private static void LeaveToSaveFileName(ref int nextState, ref int exitState, ref int leaveState, Exception exception, ref SaveFileDialog dialog, ref object dialogState, ref string defaultName, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string nameWithoutExtension, ref string extension, ref string outputPath, ref Exception error, global::GhostWriter.CodeIDEBaseComponent.FileIOPermissionAttributeMakeArrayType owner)
            {
                exitState = 3;
                leaveState = 30;
            }
            private static void LeaveOpen(ref int nextState, ref int exitState, ref int leaveState, Exception exception, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory, global::GhostWriter.CodeIDEBaseComponent.FileIOPermissionAttributeMakeArrayType owner)
            {
                exitState = 21;
            }
            private static void CreateSaveDialog(ref int nextState, ref int exitState, ref int leaveState, Exception exception, ref SaveFileDialog dialog, ref object dialogState, ref string defaultName, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string nameWithoutExtension, ref string extension, ref string outputPath, ref Exception error, global::GhostWriter.CodeIDEBaseComponent.FileIOPermissionAttributeMakeArrayType owner)
            {
                dialog = new SaveFileDialog();
                nextState = 18;
            }
            /// <summary>
            /// Sends an existing target folder to state 36 and a missing one to state 35, which
            /// creates the folder before writing.
            /// </summary>
            private static void CheckTargetDirectory(ref int nextState, ref int exitState, ref int leaveState, Exception exception, ref SaveFileDialog dialog, ref object dialogState, ref string defaultName, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string nameWithoutExtension, ref string extension, ref string outputPath, ref Exception error, global::GhostWriter.CodeIDEBaseComponent.FileIOPermissionAttributeMakeArrayType owner)
            {
                int switchValue = (Directory.Exists(directory) ? 1 : 0) * 1 + 35;
                nextState = switchValue;
            }
            /// <summary>
            /// A start folder that still exists goes to state 7, which applies it. A folder that
            /// has since been deleted goes to state 8 and is left off the dialog.
            /// </summary>
            private static void CheckOpenDirectory(ref int nextState, ref int exitState, ref int leaveState, Exception exception, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory, global::GhostWriter.CodeIDEBaseComponent.FileIOPermissionAttributeMakeArrayType owner)
            {
                int branch;
                if (Directory.Exists(initialDirectory))
                {
                    branch = 0;
                }
                else
                {
                    branch = 1;
                }
                nextState = branch * 1 + 7;
            }
            /// <summary>
            /// Creates the target folder and then writes the script there. CreateDirectory does
            /// nothing if the folder already exists, so running this twice is harmless. After that,
            /// a blank extension goes to state 37 and any other extension goes to state 38.
            /// </summary>
            private static void CreateDirectoryAndWrite(ref int nextState, ref int exitState, ref int leaveState, Exception exception, ref SaveFileDialog dialog, ref object dialogState, ref string defaultName, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string nameWithoutExtension, ref string extension, ref string outputPath, ref Exception error, global::GhostWriter.CodeIDEBaseComponent.FileIOPermissionAttributeMakeArrayType owner)
            {

                int switchValue;
                Directory.CreateDirectory(directory);
                owner.EnumCategoriesFlagsgetViewAccessControl.WriteScriptFile(directory, nameWithoutExtension);
                if (string.IsNullOrWhiteSpace(extension))
                {
                    switchValue = 0;
                }

                else
                {
                    switchValue = 1;
                }
                nextState = switchValue * 1 + 37;
            }
            /// <summary>
            /// Shows the chosen file path. The text is black when the file exists and red when it
            /// does not, so a wrong or missing path is easy to spot.
            /// </summary>
            private static void ShowOpenedPath(ref int nextState, ref int exitState, ref int leaveState, Exception exception, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory, global::GhostWriter.CodeIDEBaseComponent.FileIOPermissionAttributeMakeArrayType owner)
            {
                owner.StandardDateCharCapacity.Text = dialog.FileName;
                owner.StandardDateCharCapacity.TextColor = File.Exists(dialog.FileName) ? Color.FromArgb(0, 0, 0, 255) : Color.FromArgb(255, 0, 0, 255);
                exitState = 18;
                leaveState = 16;
            }
            /// <summary>
            /// Rebuilds the output path from the folder, the bare name and the extension, then
            /// shows it with the same black and red colouring. For example, "C:\s", "a" and ".cs"
            /// give "C:\s\a.cs", and a blank extension gives "C:\s\a".
            /// </summary>
            private static void ShowSavedPath(ref int nextState, ref int exitState, ref int leaveState, Exception exception, ref SaveFileDialog dialog, ref object dialogState, ref string defaultName, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string nameWithoutExtension, ref string extension, ref string outputPath, ref Exception error, global::GhostWriter.CodeIDEBaseComponent.FileIOPermissionAttributeMakeArrayType owner)
            {
                string combined = Path.Combine(directory, string.Concat(nameWithoutExtension, extension));
                outputPath = combined;
                owner.StandardDateCharCapacity.Text = outputPath;
                owner.StandardDateCharCapacity.TextColor = File.Exists(outputPath) ? Color.FromArgb(0, 0, 0, 255) : Color.FromArgb(255, 0, 0, 255);
                exitState = 3;
                leaveState = 44;
            }
            /// <summary>
            /// Writes the script into a folder that already exists, then branches on the extension
            /// in the same way as CreateDirectoryAndWrite.
            /// </summary>
            private static void WriteScript(ref int nextState, ref int exitState, ref int leaveState, Exception exception, ref SaveFileDialog dialog, ref object dialogState, ref string defaultName, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string nameWithoutExtension, ref string extension, ref string outputPath, ref Exception error, global::GhostWriter.CodeIDEBaseComponent.FileIOPermissionAttributeMakeArrayType owner)
            {
                owner.EnumCategoriesFlagsgetViewAccessControl.WriteScriptFile(directory, nameWithoutExtension);
                int branch;
                if (string.IsNullOrWhiteSpace(extension))
                {
                    branch = 0;
                }
                else
                {
                    branch = 1;
                }
                nextState = branch * 1 + 37;
            }
            private static void FinishSave(ref int nextState, ref int exitState, ref int leaveState, Exception exception, ref SaveFileDialog dialog, ref object dialogState, ref string defaultName, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string nameWithoutExtension, ref string extension, ref string outputPath, ref Exception error, global::GhostWriter.CodeIDEBaseComponent.FileIOPermissionAttributeMakeArrayType owner)
            {
                exitState = 0;
            }
            private static void FinishOpen(ref int nextState, ref int exitState, ref int leaveState, Exception exception, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory, global::GhostWriter.CodeIDEBaseComponent.FileIOPermissionAttributeMakeArrayType owner)
            {
                exitState = 0;
            }
            private static void LeaveSave(ref int nextState, ref int exitState, ref int leaveState, Exception exception, ref SaveFileDialog dialog, ref object dialogState, ref string defaultName, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string nameWithoutExtension, ref string extension, ref string outputPath, ref Exception error, global::GhostWriter.CodeIDEBaseComponent.FileIOPermissionAttributeMakeArrayType owner)
            {
                exitState = 4;
            }
            /// <summary>
            /// Splits the chosen path into folder, bare name and extension. A blank folder goes to
            /// state 33 and any other folder goes to state 32. For example, "C:\s\a.cs" gives
            /// "C:\s", "a" and ".cs".
            /// </summary>
            private static void SplitChosenPath(ref int nextState, ref int exitState, ref int leaveState, Exception exception, ref SaveFileDialog dialog, ref object dialogState, ref string defaultName, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string nameWithoutExtension, ref string extension, ref string outputPath, ref Exception error, global::GhostWriter.CodeIDEBaseComponent.FileIOPermissionAttributeMakeArrayType owner)
            {
                string chosenPath = dialog.FileName;
                directory = Path.GetDirectoryName(chosenPath);
                nameWithoutExtension = Path.GetFileNameWithoutExtension(chosenPath);
                extension = Path.GetExtension(chosenPath);
                int switchValue = (string.IsNullOrWhiteSpace(directory) ? 1 : 0) * 1 + 32;
                nextState = switchValue;
            }
            private static void CreateOpenDialog(ref int nextState, ref int exitState, ref int leaveState, Exception exception, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory, global::GhostWriter.CodeIDEBaseComponent.FileIOPermissionAttributeMakeArrayType owner)
            {
                dialog = new OpenFileDialog();
                nextState = 2;
            }
            /// <summary>
            /// A start folder that exists goes to state 25, where it is applied. A missing folder
            /// goes to state 26, and the dialog opens without one.
            /// </summary>
            private static void CheckSaveDirectory(ref int nextState, ref int exitState, ref int leaveState, Exception exception, ref SaveFileDialog dialog, ref object dialogState, ref string defaultName, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string nameWithoutExtension, ref string extension, ref string outputPath, ref Exception error, global::GhostWriter.CodeIDEBaseComponent.FileIOPermissionAttributeMakeArrayType owner)
            {
                int branch;
                if (Directory.Exists(initialDirectory))
                {
                    branch = 0;
                }
                else
                {
                    branch = 1;
                }
                nextState = branch * 1 + 25;
            }
            private static void LeaveToShowPath(ref int nextState, ref int exitState, ref int leaveState, Exception exception, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory, global::GhostWriter.CodeIDEBaseComponent.FileIOPermissionAttributeMakeArrayType owner)
            {
                exitState = 18;
                leaveState = 16;
            }
            private static void LeaveToInitialDirectory(ref int nextState, ref int exitState, ref int leaveState, Exception exception, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory, global::GhostWriter.CodeIDEBaseComponent.FileIOPermissionAttributeMakeArrayType owner)
            {
                exitState = 18;
                leaveState = 10;
            }
            /// <summary>
            /// Sends an existing current file to state 4, where its folder is read. A missing file
            /// goes to state 5, which skips the start folder.
            /// </summary>
            private static void CheckCurrentFile(ref int nextState, ref int exitState, ref int leaveState, Exception exception, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory, global::GhostWriter.CodeIDEBaseComponent.FileIOPermissionAttributeMakeArrayType owner)
            {
                int branch;
                if (File.Exists(currentPath))
                {
                    branch = 0;
                }
                else
                {
                    branch = 1;
                }
                nextState = branch * 1 + 4;
            }
            /// <summary>
            /// Releases the dialog's native resources once the dialog is finished.
            /// </summary>
            private static void DisposeOpenDialog(ref int nextState, ref int exitState, ref int leaveState, Exception exception, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory, global::GhostWriter.CodeIDEBaseComponent.FileIOPermissionAttributeMakeArrayType owner)
            {
                dialog.Dispose();
                exitState = 21;
            }
            /// <summary>
            /// Shows the modal save dialog. OK goes to state 31, where the chosen path is split,
            /// and any other result goes to state 40.
            /// </summary>
            private static void ShowSaveDialog(ref int nextState, ref int exitState, ref int leaveState, Exception exception, ref SaveFileDialog dialog, ref object dialogState, ref string defaultName, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string nameWithoutExtension, ref string extension, ref string outputPath, ref Exception error, global::GhostWriter.CodeIDEBaseComponent.FileIOPermissionAttributeMakeArrayType owner)
            {
                // For example, OK gives ((1 - 1) * -1 * 9) + 31 = 31, and Cancel gives ((0 - 1) *
                // -1 * 9) + 31 = 40.
                int switchValue = ((((CommonDialog)dialog).ShowDialog() == DialogResult.OK ? 1 : 0) + -1) * -1 * 9 + 31;
                nextState = switchValue;
            }
            /// <summary>
            /// Applies the start folder and proposes the current file name. A blank name goes to
            /// state 28 and skips the proposal, and any other name goes to state 27.
            /// </summary>
            private static void ApplySaveDirectory(ref int nextState, ref int exitState, ref int leaveState, Exception exception, ref SaveFileDialog dialog, ref object dialogState, ref string defaultName, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string nameWithoutExtension, ref string extension, ref string outputPath, ref Exception error, global::GhostWriter.CodeIDEBaseComponent.FileIOPermissionAttributeMakeArrayType owner)
            {
                dialog.InitialDirectory = initialDirectory;
                fileName = Path.GetFileName(currentPath);
                int switchValue = (string.IsNullOrWhiteSpace(fileName) ? 1 : 0) * 1 + 27;
                nextState = switchValue;
            }
        }
    }
}
