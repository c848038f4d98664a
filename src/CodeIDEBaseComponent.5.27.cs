using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Undo;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Eto.Drawing;

namespace GhostWriter
{    
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
#if REPEATS_LEFT_OUT
        private sealed partial class ScriptUndoAction : Grasshopper.Kernel.Undo.GH_ObjectUndoAction
        {
            private static Boolean ReturnTrueStep(ref Int32 state, ref Int32 exit, ref Int32 resume) { Boolean result = true; exit = 0; return result;}
            private static Boolean ReturnTrueStepAlt(ref Int32 state, ref Int32 exit, ref Int32 resume) { Boolean result = true; exit = 0; return result;}
            private static void UndoObjectStep (ref Int32 state, ref Int32 exit, ref Int32 resume, CodeIDEBaseComponent.ScriptUndoAction action, GH_Document doc, IGH_DocumentObject obj) {action.Object_Undo (doc, obj); exit = 0; return;}
            /// <summary>
            /// The static constructor runs the initializer before any member of the type is used.
            /// </summary>
            static ScriptUndoAction () { InitializeUndoAction (); }
        }
#endif

#if REPEATS_LEFT_OUT
        public partial class GHVScodeCSComponentAttribute : GH_ComponentAttributes
        {
            /// <summary>
            /// Returning Handled stops the canvas from also processing this mouse event.
            /// </summary>
            private static Grasshopper.GUI.Canvas.GH_ObjectResponse OpenScriptSessionStep (ref Int32 state, ref Int32 exit, ref Int32 resume, ref CodeIDEBaseComponent component, CodeIDEBaseComponent.GHVScodeCSComponentAttribute attribute) { CodeIDEBaseComponent owner = (CodeIDEBaseComponent)attribute.Owner; component = owner; component.ScriptSession = component.OpenScriptSession (component.SessionId, component.GetScriptFilePath ()); Grasshopper.GUI.Canvas.GH_ObjectResponse response = Grasshopper.GUI.Canvas.GH_ObjectResponse.Handled; exit = 0; return response;}
            static GHVScodeCSComponentAttribute () { InitializeComponentAttribute (); }
        }
#endif

#if REPEATS_LEFT_OUT
        [Serializable]
        private sealed partial class LambdaCache
        {
          /// <summary>
          /// This is the only step here that leaves with exit 1 instead of 0.
          /// </summary>
          private static void CreateInstanceStep (ref Int32 state, ref Int32 exit, ref Int32 resume) { Instance = new CodeIDEBaseComponent.LambdaCache (); exit = 1; }
          /// <summary>
          /// The two-character prefix is assembled into buffer at run time. A pattern starting with
          /// it gives state 6, anything else state 8. The pattern must not be null.
          /// </summary>
          private static Boolean CheckWildcardPrefixStep (ref Int32 state, ref Int32 exit, ref Int32 resume, ref Object buffer, String pattern)
          { String text = pattern; buffer = new char[2]; ((Array)buffer).SetValue( unchecked((char)(225 ^ 203)), 0); ((Array)buffer).SetValue( unchecked((char)(225 ^ 207)), 1); state = (text.StartsWith (new String ((Char[])buffer)) ? 0 : 1)* 2 + 6; return default(Boolean);}
          private static Boolean ReturnFalseStep (ref Int32 state, ref Int32 exit, ref Int32 resume, ref Object buffer, String pattern){ Boolean result = false; exit = 0; return result;}
          /// <summary>
          /// A length above 2 gives state 7 and a length of 2 or less gives state 8. A pattern that
          /// is only the prefix therefore takes the other branch.
          /// </summary>
          private static Boolean CheckLengthStep (ref Int32 state, ref Int32 exit, ref Int32 resume, ref Object buffer, String pattern){state = (((pattern.Length > 2 ? 1 : 0)+ -1)*-1) * 1 + 7; return default(Boolean);}
          private static String PassThroughStep (ref Int32 state, ref Int32 exit, ref Int32 resume, String value) { String result = value; exit = 0; return result;}
          /// <summary>
          /// A null value throws here. Surrounding whitespace is dropped so padded input compares
          /// equal.
          /// </summary>
          private static String TrimStep (ref Int32 state, ref Int32 exit, ref Int32 resume, String value) { String result = value.Trim (); exit = 0; return result;}
        }
#endif

        private sealed partial class RegistrationClosure
        {
          // Security: a menu step that calls a component method declared in no file; no kept step
          // settles which member it is (the kept reset item does two calls), so it is not built.
#if MEMBERS_IN_NO_FILE
          private static void RefreshOwnerStep (ref Int32 state, ref Int32 exit, ref Int32 resume, CodeIDEBaseComponent.RegistrationClosure self) { self.Owner.RefreshScriptState (); exit = 0; }
#endif
          private static void RegisterOwnerStep (ref Int32 state, ref Int32 exit, ref Int32 resume, CodeIDEBaseComponent.RegistrationClosure self) { Properties.IdeLaunching.IdeLauncher.Default.ShowOptions (self.Owner); exit = 0; }
          static RegistrationClosure () { InitializeRegistrationClosure (); }
        }

        private sealed partial class SessionClosure
        {
          /// <summary>
          /// SelectedIdeId is assigned before LaunchIde so that the editor opens under the
          /// source's id.
          /// </summary>
          private static void OpenSessionStep (ref Int32 state, ref Int32 exit, ref Int32 resume, CodeIDEBaseComponent.SessionClosure self) { self.Outer.Owner.SelectedIdeId = self.Source.Id; self.Outer.Owner.ideProcess = self.Outer.Owner.LaunchIde (self.Outer.Owner.SelectedIdeId, self.Outer.ScriptPath); exit = 0; }
          static SessionClosure () { InitializeSessionClosure (); }
        }
        
        private sealed partial class EditorRefreshClosure
        {
          /// <summary>
          /// Script files that are ready give state 4, which refreshes; otherwise state 3 leaves.
          /// </summary>
          private static void CheckBusyStep (ref Int32 state, ref Int32 exit, ref Int32 resume, CodeIDEBaseComponent.EditorRefreshClosure self) => state = ((self.Owner.WaitForScriptFilesReady () ? 1 : 0) * 1) + 3;
          private static void ExitStep (ref Int32 state, ref Int32 exit, ref Int32 resume, CodeIDEBaseComponent.EditorRefreshClosure self) {exit = 0;} 
          /// <summary>
          /// When no document editor exists, there is no UI thread to marshal to and the refresh is
          /// dropped. Invoke runs ReloadChangedScript on the editor's thread, because canvas work from
          /// the background thread is not allowed.
          /// </summary>
          private static void InvokeRefreshStep (ref Int32 state, ref Int32 exit, ref Int32 resume, CodeIDEBaseComponent.EditorRefreshClosure self) { GH_DocumentEditor editor = Instances.DocumentEditor; if (editor == null) { exit = 0; return; } editor.Invoke (new Action (self.Owner.ReloadChangedScript)); exit = 0; }
          /// <summary>
          /// Pauses 250 ms, then compares the counter captured when this refresh was queued with
          /// the owner's current fileChangeVersion. An unchanged counter sets state 2. A differing
          /// counter sets state 3, so a burst of edits leads to one refresh rather than many.
          /// </summary>
          private static void WaitForChangeStep (ref Int32 state, ref Int32 exit, ref Int32 resume, CodeIDEBaseComponent.EditorRefreshClosure self) {System.Threading.Thread.Sleep (250); state = ((self.ExpectedCounter == self.Owner.fileChangeVersion ? 1 : 0) + -1 )* -1 * 1 + 2;} 
          static EditorRefreshClosure () { InitializeEditorRefreshClosure (); }
        }

        private sealed partial class EditorUpdateClosure
        {
          /// <summary>
          /// Ready files give state 4 and others state 3, matching the refresh closure's check.
          /// </summary>
          private static void CheckBusyStep (ref Int32 state, ref Int32 exit, ref Int32 resume, CodeIDEBaseComponent.EditorUpdateClosure self) => state = ((self.Owner.WaitForScriptFilesReady () ? 1 : 0) * 1) + 3;
          /// <summary>
          /// Same debounce as the refresh closure. After 250 ms, an unchanged fileChangeVersion gives
          /// state 2 and a newer change gives state 3.
          /// </summary>
          private static void WaitForChangeStep (ref Int32 state, ref Int32 exit, ref Int32 resume, CodeIDEBaseComponent.EditorUpdateClosure self) {System.Threading.Thread.Sleep (250); state = ((self.ExpectedCounter == self.Owner.fileChangeVersion ? 1 : 0) + -1 )* -1 * 1 + 2;} 
          /// <summary>
          /// With no editor the update is dropped. Otherwise ReloadRenamedScript is marshalled to the
          /// editor's UI thread.
          /// </summary>
          private static void InvokeUpdateStep (ref Int32 state, ref Int32 exit, ref Int32 resume, CodeIDEBaseComponent.EditorUpdateClosure self) { GH_DocumentEditor editor = Instances.DocumentEditor; if (editor == null) { exit = 0; return; } editor.Invoke (new Action (self.Owner.ReloadRenamedScript)); exit = 0; }
          private static void ExitStep (ref Int32 state, ref Int32 exit, ref Int32 resume, CodeIDEBaseComponent.EditorUpdateClosure self) {exit = 0;}
          static EditorUpdateClosure () { InitializeEditorUpdateClosure ();	}
        }
 
        private sealed partial class FileWatcherClosure
        {
          /// <summary>
          /// RenamedEventArgs derives from FileSystemEventArgs, so a rename, such as an editor
          /// saving through a temporary file, is handled exactly like a content change.
          /// </summary>
          private static void ForwardRenamedStep (ref Int32 state, ref Int32 exit, ref Int32 resume, CodeIDEBaseComponent.FileWatcherClosure self, Object sender, RenamedEventArgs args) {self.ChangedHandler.Invoke (sender, (FileSystemEventArgs)args); exit = 0;}
          private static void ExitOnChangeStep (ref Int32 state, ref Int32 exit, ref Int32 resume, ref String path, ref Object tag, ref Action action, FileSystemEventArgs args, CodeIDEBaseComponent.FileWatcherClosure self) {exit = 0;}
          /// <summary>
          /// Waits 150 ms before reloading, which gives the writer of the file time to finish. With
          /// a document editor present, state 7 marshals the reload onto the editor. Without one,
          /// state 8 runs it directly on the watcher thread.
          /// </summary>
          private static void PrepareEditorInvokeStep (ref Int32 state, ref Int32 exit, ref Int32 resume, ref GH_DocumentEditor editor, ref Action action, CodeIDEBaseComponent.FileWatcherClosure self) { System.Threading.Thread.Sleep (150); GH_DocumentEditor current = Instances.DocumentEditor; editor = current; var reload = new Action (self.Outer.OnSettingsChanged); action = reload; state = ((object)editor != null ? 0 : 1) * 1 + 7;}
          /// <summary>
          /// The background reload delegate is created once and cached in ReloadAction, so repeated
          /// file events reuse the same instance. The task is not awaited, which lets the watcher
          /// callback return at once.
          /// </summary>
          private static void RunReloadTaskStep (ref Int32 state, ref Int32 exit, ref Int32 resume, ref String path, ref Object tag, ref Action action, FileSystemEventArgs args, CodeIDEBaseComponent.FileWatcherClosure self) { Action reloadAction = self.ReloadAction; if (reloadAction == null) { var created = new Action (self.ReloadInBackground); action = created; self.ReloadAction = created; reloadAction = action; } _ = Task.Run (reloadAction); exit = 0;}
          /// <summary>
          /// This is reached only when no document editor exists, so the reload runs on the calling
          /// thread.
          /// </summary>
          private static void InvokeDirectStep (ref Int32 state, ref Int32 exit, ref Int32 resume, ref GH_DocumentEditor editor, ref Action action, CodeIDEBaseComponent.FileWatcherClosure self) {action.Invoke (); exit = 0;}
          /// <summary>
          /// Control.Invoke blocks this thread until the reload has run on the UI thread.
          /// </summary>
          private static void InvokeOnEditorStep (ref Int32 state, ref Int32 exit, ref Int32 resume, ref GH_DocumentEditor editor, ref Action action, CodeIDEBaseComponent.FileWatcherClosure self) {editor.Invoke (action); exit = 0;}
          static FileWatcherClosure () { InitializeFileWatcherClosure (); }
        }

         private sealed partial class InputDialogClosure
         {
           /// <summary>
           /// Pressing Enter takes the same path as the accept button, so both return the current
           /// text.
           /// </summary>
           private static void AcceptOnKeyStep (ref Int32 state, ref Int32 exit, ref Int32 resume, Eto.Forms.KeyEventArgs args, CodeIDEBaseComponent.InputDialogClosure self) {self.Result = self.InputBox.Text; self.Dialog.Close (true); exit = 0;}
           /// <summary>
           /// Null, unlike an empty string, tells callers the input was cancelled rather than left
           /// empty.
           /// </summary>
           private static void CancelStep (ref Int32 state, ref Int32 exit, ref Int32 resume, CodeIDEBaseComponent.InputDialogClosure self) {self.Result = null; self.Dialog.Close (false); exit = 0;}
           /// <summary>
           /// Enter gives state 4, which accepts the text. Any other key gives state 5, which
           /// ignores it.
           /// </summary>
           private static void CheckEnterKeyStep (ref Int32 state, ref Int32 exit, ref Int32 resume, Eto.Forms.KeyEventArgs args, CodeIDEBaseComponent.InputDialogClosure self) {state = ((args.Key == Eto.Forms.Keys.Enter ? 1 : 0) + -1) * -1 * 1 + 4;}
           private static void AcceptStep (ref Int32 state, ref Int32 exit, ref Int32 resume, CodeIDEBaseComponent.InputDialogClosure self) { self.Result = self.InputBox.Text; self.Dialog.Close (true); exit = 0;}
           private static void IgnoreKeyStep (ref Int32 state, ref Int32 exit, ref Int32 resume, Eto.Forms.KeyEventArgs args, CodeIDEBaseComponent.InputDialogClosure self) {exit = 0;}
           static InputDialogClosure () { InitializeInputDialogClosure (); }
         }

         private sealed partial class FilePathDialogClosure
         {
          /// <summary>
          /// An existing file gives state 22, which seeds the directory and name. A missing file
          /// gives state 23, which falls back to the directory part.
          /// </summary>
          private static void CheckSaveFileExistsStep (ref Int32 state, ref Int32 exit, ref Int32 resume, Exception exc, ref SaveFileDialog sfd, ref Object tag, ref String sfdDefaultExt, ref String sfdFilePath, ref String sfdFileDir, ref String sfdFileName, ref String sfdNewFileDir, ref String sfdNewFileName, ref String sfdFileExtStr, ref String sfdNewFilePath, ref Exception exc2, CodeIDEBaseComponent.FilePathDialogClosure self) => state = (File.Exists (sfdFilePath) ? 0 : 1) * 1 + 22;
          private static void SaveExitStep (ref Int32 state, ref Int32 exit, ref Int32 resume, Exception exc, ref SaveFileDialog sfd, ref Object tag, ref String sfdDefaultExt, ref String sfdFilePath, ref String sfdFileDir, ref String sfdFileName, ref String sfdNewFileDir, ref String sfdNewFileName, ref String sfdFileExtStr, ref String sfdNewFilePath, ref Exception exc2, CodeIDEBaseComponent.FilePathDialogClosure self) { exit = 3;} 
          /// <summary>
          /// A blank new name gives state 33, so nothing is written to the path box. Otherwise the
          /// flow goes to state 34.
          /// </summary>
          private static void CheckNewFileNameStep (ref Int32 state, ref Int32 exit, ref Int32 resume, Exception exc, ref SaveFileDialog sfd, ref Object tag, ref String sfdDefaultExt, ref String sfdFilePath, ref String sfdFileDir, ref String sfdFileName, ref String sfdNewFileDir, ref String sfdNewFileName, ref String sfdFileExtStr, ref String sfdNewFilePath, ref Exception exc2, CodeIDEBaseComponent.FilePathDialogClosure self) {state = (String.IsNullOrWhiteSpace (sfdNewFileName) ? 0 : 1) * 1 + 33;}
          /// <summary>
          /// This repeats the path read. Blank gives state 30 and non-blank gives state 21.
          /// </summary>
          private static void ReadSavePathStep (ref Int32 state, ref Int32 exit, ref Int32 resume, Exception exc, ref SaveFileDialog sfd, ref Object tag, ref String sfdDefaultExt, ref String sfdFilePath, ref String sfdFileDir, ref String sfdFileName, ref String sfdNewFileDir, ref String sfdNewFileName, ref String sfdFileExtStr, ref String sfdNewFilePath, ref Exception exc2, CodeIDEBaseComponent.FilePathDialogClosure self) { sfdFilePath = self.PathBox.Text?.Trim (); state = ((String.IsNullOrWhiteSpace (sfdFilePath) ? 1 : 0))* 9 + 21;}
          /// <summary>
          /// The chosen path is blue when the file exists and red when it does not. Eto's FromArgb
          /// takes red, green, blue, alpha, so the last 255 is full opacity.
          /// </summary>
          private static void ApplyOpenResultStep (ref Int32 state, ref Int32 exit, ref Int32 resume, Exception exc, ref OpenFileDialog ofd, ref String ofdFilePath, ref String ofdFileDir, CodeIDEBaseComponent.FilePathDialogClosure self) {self.PathBox.Text = ofd.FileName; self.PathBox.TextColor = (File.Exists (ofd.FileName) ? Color.FromArgb(0, 0, 0, 255) : Color.FromArgb(255, 0, 0, 255)); exit = 17; resume = 16;}
          /// <summary>
          /// A blank name gives state 28 and a present name gives state 27.
          /// </summary>
          private static void ReadSaveFileNameStep (ref Int32 state, ref Int32 exit, ref Int32 resume, Exception exc, ref SaveFileDialog sfd, ref Object tag, ref String sfdDefaultExt, ref String sfdFilePath, ref String sfdFileDir, ref String sfdFileName, ref String sfdNewFileDir, ref String sfdNewFileName, ref String sfdFileExtStr, ref String sfdNewFilePath, ref Exception exc2, CodeIDEBaseComponent.FilePathDialogClosure self) { sfdFileName = Path.GetFileName (sfdFilePath); state = (String.IsNullOrWhiteSpace (sfdFileName) ? 1 : 0) * 1 + 27;}
          private static void OpenSkipStep (ref Int32 state, ref Int32 exit, ref Int32 resume, Exception exc, ref OpenFileDialog ofd, ref String ofdFilePath, ref String ofdFileDir, CodeIDEBaseComponent.FilePathDialogClosure self) { exit = 17; resume = 16; }
          /// <summary>
          /// An existing target folder gives state 36. A missing one gives state 35.
          /// </summary>
          private static void CheckNewDirectoryStep (ref Int32 state, ref Int32 exit, ref Int32 resume, Exception exc, ref SaveFileDialog sfd, ref Object tag, ref String sfdDefaultExt, ref String sfdFilePath, ref String sfdFileDir, ref String sfdFileName, ref String sfdNewFileDir, ref String sfdNewFileName, ref String sfdFileExtStr, ref String sfdNewFilePath, ref Exception exc2, CodeIDEBaseComponent.FilePathDialogClosure self) => state = ((Directory.Exists (sfdNewFileDir)? 1:0))* 1 + 35;
          private static void SaveFinallyStep (ref Int32 state, ref Int32 exit, ref Int32 resume, Exception exc, ref SaveFileDialog sfd, ref Object tag, ref String sfdDefaultExt, ref String sfdFilePath, ref String sfdFileDir, ref String sfdFileName, ref String sfdNewFileDir, ref String sfdNewFileName, ref String sfdFileExtStr, ref String sfdNewFilePath, ref Exception exc2, CodeIDEBaseComponent.FilePathDialogClosure self) { exit = 4; resume = 30; }
          private static void CreateSaveDialogStep (ref Int32 state, ref Int32 exit, ref Int32 resume, Exception exc, ref SaveFileDialog sfd, ref Object tag, ref String sfdDefaultExt, ref String sfdFilePath, ref String sfdFileDir, ref String sfdFileName, ref String sfdNewFileDir, ref String sfdNewFileName, ref String sfdFileExtStr, ref String sfdNewFilePath, ref Exception exc2, CodeIDEBaseComponent.FilePathDialogClosure self) { sfd = new SaveFileDialog (); state = 18;}
          /// <summary>
          /// A blank file name part, as for a path ending in a separator, gives state 28. Otherwise
          /// state 27 presets the name.
          /// </summary>
          private static void SetSaveDirectoryStep (ref Int32 state, ref Int32 exit, ref Int32 resume, Exception exc, ref SaveFileDialog sfd, ref Object tag, ref String sfdDefaultExt, ref String sfdFilePath, ref String sfdFileDir, ref String sfdFileName, ref String sfdNewFileDir, ref String sfdNewFileName, ref String sfdFileExtStr, ref String sfdNewFilePath, ref Exception exc2, CodeIDEBaseComponent.FilePathDialogClosure self) { sfd.InitialDirectory = sfdFileDir; sfdFileName = Path.GetFileName (sfdFilePath); state = ((String.IsNullOrWhiteSpace (sfdFileName) ? 1 : 0)) * 1 + 27; }
          private static void OpenFinallyStep (ref Int32 state, ref Int32 exit, ref Int32 resume, Exception exc, ref OpenFileDialog ofd, ref String ofdFilePath, ref String ofdFileDir, CodeIDEBaseComponent.FilePathDialogClosure self) { exit = 21; }
          private static void SetOpenDirectoryStep (ref Int32 state, ref Int32 exit, ref Int32 resume, Exception exc, ref OpenFileDialog ofd, ref String ofdFilePath, ref String ofdFileDir, CodeIDEBaseComponent.FilePathDialogClosure self) { ofd.InitialDirectory = ofdFileDir; exit = 17; resume = 10; }
          /// <summary>
          /// A null SelectedPath together with Close(false) marks the dialog as cancelled.
          /// </summary>
          private static void CancelStep (ref Int32 state, ref Int32 exit, ref Int32 resume, CodeIDEBaseComponent.FilePathDialogClosure self) { self.SelectedPath = null; self.Dialog.Close (false); exit = 0; }
          private static void SetSaveFileStep (ref Int32 state, ref Int32 exit, ref Int32 resume, Exception exc, ref SaveFileDialog sfd, ref Object tag, ref String sfdDefaultExt, ref String sfdFilePath, ref String sfdFileDir, ref String sfdFileName, ref String sfdNewFileDir, ref String sfdNewFileName, ref String sfdFileExtStr, ref String sfdNewFilePath, ref Exception exc2, CodeIDEBaseComponent.FilePathDialogClosure self) {sfd.InitialDirectory = Path.GetDirectoryName (sfdFilePath); sfd.FileName = Path.GetFileName (sfdFilePath); state = 28;}
          /// <summary>
          /// OK gives state 11, which applies the result. Cancel or close gives state 12, which
          /// leaves the path box untouched.
          /// </summary>
          private static void ShowOpenDialogStep (ref Int32 state, ref Int32 exit, ref Int32 resume, Exception exc, ref OpenFileDialog ofd, ref String ofdFilePath, ref String ofdFileDir, CodeIDEBaseComponent.FilePathDialogClosure self) => state = (ofd.ShowDialog ()== DialogResult.OK ? 0 : 1) * 1 + 11;
          private static void OpenCancelledStep (ref Int32 state, ref Int32 exit, ref Int32 resume, Exception exc, ref OpenFileDialog ofd, ref String ofdFilePath, ref String ofdFileDir, CodeIDEBaseComponent.FilePathDialogClosure self) { exit = 17; resume = 10; }
          /// <summary>
          /// RestoreDirectory puts the process working directory back after the dialog closes. A
          /// blank or whitespace path box jumps to state 10, skipping directory seeding. Otherwise
          /// the flow goes to state 3.
          /// </summary>
          private static void ConfigureOpenDialogStep (ref Int32 state, ref Int32 exit, ref Int32 resume, Exception exc, ref OpenFileDialog ofd, ref String ofdFilePath, ref String ofdFileDir, CodeIDEBaseComponent.FilePathDialogClosure self) {ofd.Filter = self.Filter; ofd.Title = self.Title; ofd.RestoreDirectory = true; ofdFilePath = self.PathBox.Text?.Trim (); state = (String.IsNullOrWhiteSpace (ofdFilePath) ? 1 : 0) * 7 + 3;}
          private static void CreateOpenDialogStep (ref Int32 state, ref Int32 exit, ref Int32 resume, Exception exc, ref OpenFileDialog ofd, ref String ofdFilePath, ref String ofdFileDir, CodeIDEBaseComponent.FilePathDialogClosure self) { ofd = new OpenFileDialog (); state = 2;}
          /// <summary>
          /// The extension comes from the filter rather than the typed name. For example, folder
          /// "C:\s" with name "a" and extension ".cs" gives "C:\s\a.cs". The colour shows whether
          /// that file already exists, blue or red.
          /// </summary>
          private static void ComposeNewPathStep (ref Int32 state, ref Int32 exit, ref Int32 resume, Exception exc, ref SaveFileDialog sfd, ref Object tag, ref String sfdDefaultExt, ref String sfdFilePath, ref String sfdFileDir, ref String sfdFileName, ref String sfdNewFileDir, ref String sfdNewFileName, ref String sfdFileExtStr, ref String sfdNewFilePath, ref Exception exc2, CodeIDEBaseComponent.FilePathDialogClosure self) { sfdFileExtStr = GetDefaultExtension (self.Filter); sfdNewFilePath = Path.Combine (sfdNewFileDir, sfdNewFileName + sfdFileExtStr ); self.PathBox.Text = sfdNewFilePath; self.PathBox.TextColor = File.Exists (sfdNewFilePath) ? Color.FromArgb(0, 0, 0, 255) : Color.FromArgb(255, 0, 0, 255); exit = 4; resume = 44;}
          /// <summary>
          /// An existing file gives state 4, which seeds both directory and file name. A missing
          /// one gives state 5, which tries the directory alone.
          /// </summary>
          private static void CheckOpenFileExistsStep (ref Int32 state, ref Int32 exit, ref Int32 resume, Exception exc, ref OpenFileDialog ofd, ref String ofdFilePath, ref String ofdFileDir, CodeIDEBaseComponent.FilePathDialogClosure self) => state = (File.Exists (ofdFilePath)? 0 : 1) * 1 + 4;
          /// <summary>
          /// The dialog is disposed only when it was created. Not null gives state 42 and null
          /// gives state 43.
          /// </summary>
          private static void CheckSaveDialogCreatedStep (ref Int32 state, ref Int32 exit, ref Int32 resume, Exception exc, ref SaveFileDialog sfd, ref Object tag, ref String sfdDefaultExt, ref String sfdFilePath, ref String sfdFileDir, ref String sfdFileName, ref String sfdNewFileDir, ref String sfdNewFileName, ref String sfdFileExtStr, ref String sfdNewFilePath, ref Exception exc2, CodeIDEBaseComponent.FilePathDialogClosure self) => state = (sfd != null? 0 : 1) * 1 + 42;
          private static void ExitStep (ref Int32 state, ref Int32 exit, ref Int32 resume, Exception exc, ref SaveFileDialog sfd, ref Object tag, ref String sfdDefaultExt, ref String sfdFilePath, ref String sfdFileDir, ref String sfdFileName, ref String sfdNewFileDir, ref String sfdNewFileName, ref String sfdFileExtStr, ref String sfdNewFilePath, ref Exception exc2, CodeIDEBaseComponent.FilePathDialogClosure self) => exit = 0;
          private static void SetSaveFileNameStep (ref Int32 state, ref Int32 exit, ref Int32 resume, Exception exc, ref SaveFileDialog sfd, ref Object tag, ref String sfdDefaultExt, ref String sfdFilePath, ref String sfdFileDir, ref String sfdFileName, ref String sfdNewFileDir, ref String sfdNewFileName, ref String sfdFileExtStr, ref String sfdNewFilePath, ref Exception exc2, CodeIDEBaseComponent.FilePathDialogClosure self) { sfd.FileName = sfdFileName; exit = 4; resume = 30; }
          /// <summary>
          /// DefaultExt is stored without a leading dot, e.g. ".cs" becomes "cs". sfdDefaultExt
          /// must be non-null here. A blank path box gives state 30, otherwise state 21.
          /// </summary>
          private static void ConfigureSaveDialogStep (ref Int32 state, ref Int32 exit, ref Int32 resume, Exception exc, ref SaveFileDialog sfd, ref Object tag, ref String sfdDefaultExt, ref String sfdFilePath, ref String sfdFileDir, ref String sfdFileName, ref String sfdNewFileDir, ref String sfdNewFileName, ref String sfdFileExtStr, ref String sfdNewFilePath, ref Exception exc2, CodeIDEBaseComponent.FilePathDialogClosure self) { sfd.DefaultExt = sfdDefaultExt.TrimStart ('.'); sfdFilePath = self.PathBox.Text?.Trim (); state = (String.IsNullOrWhiteSpace (sfdFilePath) ? 1: 0) * 9 + 21;}
          /// <summary>
          /// OK gives state 31, which reads the chosen name. Anything else gives state 40, the exit
          /// path.
          /// </summary>
          private static void ShowSaveDialogStep (ref Int32 state, ref Int32 exit, ref Int32 resume, Exception exc, ref SaveFileDialog sfd, ref Object tag, ref String sfdDefaultExt, ref String sfdFilePath, ref String sfdFileDir, ref String sfdFileName, ref String sfdNewFileDir, ref String sfdNewFileName, ref String sfdFileExtStr, ref String sfdNewFilePath, ref Exception exc2, CodeIDEBaseComponent.FilePathDialogClosure self) => state = ((sfd.ShowDialog () == DialogResult.OK ? 1 : 0) + -1) * -1 * 9 + 31;
          /// <summary>
          /// A path with no directory part, e.g. "a.cs", yields an empty directory and goes to
          /// state 8. Otherwise it goes to state 6.
          /// </summary>
          private static void ReadOpenDirectoryStep (ref Int32 state, ref Int32 exit, ref Int32 resume, Exception exc, ref OpenFileDialog ofd, ref String ofdFilePath, ref String ofdFileDir, CodeIDEBaseComponent.FilePathDialogClosure self) { ofdFileDir = Path.GetDirectoryName (ofdFilePath); state = (String.IsNullOrWhiteSpace (ofdFileDir) ? 1 : 0) * 2 + 6; }
          /// <summary>
          /// Whitespace-only text gives a null SelectedPath. Any other text is trimmed, so callers
          /// never see padding.
          /// </summary>
          private static void AcceptStep (ref Int32 state, ref Int32 exit, ref Int32 resume, CodeIDEBaseComponent.FilePathDialogClosure self) { self.SelectedPath = String.IsNullOrWhiteSpace (self.PathBox.Text)? null : self.PathBox.Text.Trim (); self.Dialog.Close (true); exit = 0; }
          private static void SetOpenFileStep (ref Int32 state, ref Int32 exit, ref Int32 resume, Exception exc, ref OpenFileDialog ofd, ref String ofdFilePath, ref String ofdFileDir, CodeIDEBaseComponent.FilePathDialogClosure self) { ofd.InitialDirectory = Path.GetDirectoryName (ofdFilePath); ofd.FileName = Path.GetFileName (ofdFilePath); state = 8;}
          /// <summary>
          /// SaveFileDialog holds native resources, so it is released on every exit path.
          /// </summary>
          private static void DisposeSaveDialogStep (ref Int32 state, ref Int32 exit, ref Int32 resume, Exception exc, ref SaveFileDialog sfd, ref Object tag, ref String sfdDefaultExt, ref String sfdFilePath, ref String sfdFileDir, ref String sfdFileName, ref String sfdNewFileDir, ref String sfdNewFileName, ref String sfdFileExtStr, ref String sfdNewFilePath, ref Exception exc2, CodeIDEBaseComponent.FilePathDialogClosure self) { sfd.Dispose (); exit = 3;}
          private static void SaveDoneStep (ref Int32 state, ref Int32 exit, ref Int32 resume, Exception exc, ref SaveFileDialog sfd, ref Object tag, ref String sfdDefaultExt, ref String sfdFilePath, ref String sfdFileDir, ref String sfdFileName, ref String sfdNewFileDir, ref String sfdNewFileName, ref String sfdFileExtStr, ref String sfdNewFilePath, ref Exception exc2, CodeIDEBaseComponent.FilePathDialogClosure self) { exit = 4; resume = 30; }
          /// <summary>
          /// An empty directory part gives state 26 and a non-empty one gives state 24.
          /// </summary>
          private static void ReadSaveDirectoryStep (ref Int32 state, ref Int32 exit, ref Int32 resume, Exception exc, ref SaveFileDialog sfd, ref Object tag, ref String sfdDefaultExt, ref String sfdFilePath, ref String sfdFileDir, ref String sfdFileName, ref String sfdNewFileDir, ref String sfdNewFileName, ref String sfdFileExtStr, ref String sfdNewFilePath, ref Exception exc2, CodeIDEBaseComponent.FilePathDialogClosure self) { sfdFileDir = Path.GetDirectoryName (sfdFilePath); state = (String.IsNullOrWhiteSpace (sfdFileDir) ? 1 : 0) * 2 + 24;}
          /// <summary>
          /// InitialDirectory is used only when the folder exists, giving state 7. A missing folder
          /// gives state 8.
          /// </summary>
          private static void CheckOpenDirectoryStep (ref Int32 state, ref Int32 exit, ref Int32 resume, Exception exc, ref OpenFileDialog ofd, ref String ofdFilePath, ref String ofdFileDir, CodeIDEBaseComponent.FilePathDialogClosure self) => state = (Directory.Exists (ofdFileDir) ? 0 : 1) * 1 + 7;
          private static void OpenDoneStep (ref Int32 state, ref Int32 exit, ref Int32 resume, Exception exc, ref OpenFileDialog ofd, ref String ofdFilePath, ref String ofdFileDir, CodeIDEBaseComponent.FilePathDialogClosure self) { exit = 17; resume = 10; }
        }
    }
}
