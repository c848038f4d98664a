using System;
using System.IO;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Eto.Drawing;
using Eto.Forms;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.Geometry;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        // Security: ParamIndexClosure and ParamMatchClosure repeat the kept ones
        // (src/CodeIDEBaseComponent.7.15.cs, src/CodeIDEBaseComponent.6.15.cs), so they are not built.
#if REPEATS_LEFT_OUT
        private sealed partial class ParamIndexClosure
        {
            private static int FindParamIndex(ref int state, ref int exitCode, ref int jump, ref ParamMatchClosure match, IGH_Param param, ParamIndexClosure closure)
            {
                match = new ParamMatchClosure
                {
                    Param = param
                };
                // FindIndex returns -1 when the parameter is not in the list.
                int index = closure.Params.FindIndex(new Predicate<IGH_Param>(match.IsSameParam));
                exitCode = 0;
                return index;
            }

            static ParamIndexClosure() => InitParamIndexClosure();
        }

        private sealed partial class ParamMatchClosure
        {
            private static bool MatchParam(ref int state, ref int exitCode, ref int jump, IGH_Param candidate, ParamMatchClosure closure)
            {
                // This compares by reference, so two distinct parameters that compare equal by
                // value are still different entries.
                bool isSame = ReferenceEquals(candidate, closure.Param);
                exitCode = 0;
                return isSame;
            }

            static ParamMatchClosure() => InitParamMatchClosure();
        }

#endif

        private sealed partial class ScriptKeyClosure
        {
            private static void AssignScriptKey(ref int state, ref int exitCode, ref int jump, ScriptKeyClosure closure)
            {
                closure.Component.SelectedIdeId = closure.IdSource.Id;
                // SelectedIdeId must be assigned before the launch, because LaunchIde reads
                // the freshly set id together with the current script file path.
                closure.Component.ideProcess = closure.Component.LaunchIde(closure.Component.SelectedIdeId, closure.Component.GetScriptFilePath());
                exitCode = 0;
            }

            static ScriptKeyClosure() => InitScriptKeyClosure();
        }

        private sealed partial class FileRefreshClosure
        {
            private static void WaitForQuietFile(ref int state, ref int exitCode, ref int jump, FileRefreshClosure closure)
            {
                Thread.Sleep(250);
                // The stamp was captured before the sleep. If no newer change has bumped
                // fileChangeVersion during the 250 ms, this gives state 2 (0 * 1 + 2); otherwise it
                // gives state 3. A burst of edits therefore lets only the last waiter through.
                int nextState = Convert.ToInt32((closure.Stamp == closure.Component.fileChangeVersion ? 0 : 1) * 1 + 2);
                state = nextState;
            }

            private static void CheckCanRefresh(ref int state, ref int exitCode, ref int jump, FileRefreshClosure closure)
            {
                // Maps WaitForScriptFilesReady onto the next state: true gives 4 (1 * 1 + 3) and false gives 3.
                // This check comes after the quiet wait, so it sees the component as it is once
                // the edits have settled.
                int nextState = Convert.ToInt32((closure.Component.WaitForScriptFilesReady() ? 1 : 0) * 1 + 3);
                state = nextState;
            }

            private static void SkipFileRefresh(ref int state, ref int exitCode, ref int jump, FileRefreshClosure closure)
            {
                exitCode = 0;
            }

            private static void RefreshFileOnEditor(ref int state, ref int exitCode, ref int jump, FileRefreshClosure closure)
            {
                var editor = Instances.DocumentEditor;
                // With no open document editor there is nowhere to marshal the call, so the
                // refresh is dropped rather than run off the UI thread.
                if (editor is null) { exitCode = 0; return; }
                // Invoke runs ReloadChangedScript on the editor's UI thread, because this code runs
                // after a Thread.Sleep on a worker thread.
                editor.Invoke((Action)(closure.Component.ReloadChangedScript));
                exitCode = 0;
            }

            static FileRefreshClosure() => InitFileRefreshClosure();
        }

        private sealed partial class SolutionRefreshClosure
        {
            private static void RefreshSolutionOnEditor(ref int state, ref int exitCode, ref int jump, SolutionRefreshClosure closure)
            {
                var editor = Instances.DocumentEditor;
                if (editor is null) { exitCode = 0; return; }
                // Marshals ReloadRenamedScript onto the UI thread, for the same reason as the file
                // refresh.
                editor.Invoke((Action)(closure.Component.ReloadRenamedScript));
                exitCode = 0;
            }

            private static void WaitForQuietSolution(ref int state, ref int exitCode, ref int jump, SolutionRefreshClosure closure)
            {
                Thread.Sleep(250);
                // Uses the same quiet-period rule as the file refresh. An unchanged stamp gives
                // state 2, and any change during the sleep gives state 3, so rapid edits collapse
                // into one solution refresh.
                int nextState = Convert.ToInt32((closure.Stamp == closure.Component.fileChangeVersion ? 0 : 1) * 1 + 2);
                state = nextState;
            }

            private static void SkipSolutionRefresh(ref int state, ref int exitCode, ref int jump, SolutionRefreshClosure closure)
            {
                exitCode = 0;
            }

            private static void CheckCanRefreshSolution(ref int state, ref int exitCode, ref int jump, SolutionRefreshClosure closure)
            {
                // Same mapping as the file path: WaitForScriptFilesReady true gives state 4 and false gives
                // state 3.
                int nextState = Convert.ToInt32((closure.Component.WaitForScriptFilesReady() ? 1 : 0) * 1 + 3);
                state = nextState;
            }

            static SolutionRefreshClosure() => InitSolutionRefreshClosure();
        }

        private sealed partial class FileWatchClosure
        {
            private static void SkipChange(ref int state, ref int exitCode, ref int jump, ref string changedPath, ref object sender, ref Action work, System.IO.FileSystemEventArgs args, FileWatchClosure closure)
            {
                exitCode = 0;
            }

            private static void CaptureEditor(ref int state, ref int exitCode, ref int jump, ref Grasshopper.GUI.GH_DocumentEditor editor, ref Action reload, FileWatchClosure closure)
            {
                // This short pause lets the file-system event settle before the reload. A watcher
                // can raise an event while the writer still holds the file.
                Thread.Sleep(150);
                var currentEditor = Instances.DocumentEditor;
                editor = currentEditor;
                Action reloadAction = closure.Component.OnSettingsChanged;
                reload = reloadAction;
                // A missing editor gives state 8 (1 * 1 + 7) and a present one gives state 7. This
                // lets the reload run either directly or through the editor's Invoke.
                int nextState = Convert.ToInt32(((editor is null ? 1 : 0)) * 1 + 7);
                state = nextState;
            }

            private static void ForwardRename(ref int state, ref int exitCode, ref int jump, FileWatchClosure closure, object sender, RenamedEventArgs args)
            {
                // Rename events are passed to the same handler as other changes, so a rename
                // triggers the same reload path.
                closure.Handler.Invoke(sender, args);
                exitCode = 0;
            }

            private static void InvokeOnEditor(ref int state, ref int exitCode, ref int jump, ref GH_DocumentEditor editor, ref Action reload, FileWatchClosure closure)
            {
                // The reload goes through the editor's thread whenever an editor exists.
                editor.Invoke(reload);
                exitCode = 0;
            }

            private static void InvokeDirectly(ref int state, ref int exitCode, ref int jump, ref GH_DocumentEditor editor, ref Action reload, FileWatchClosure closure)
            {
                // With no editor, the reload runs on the calling worker thread.
                reload();
                exitCode = 0;
            }

            private static void QueueChange(ref int state, ref int exitCode, ref int jump, ref string changedPath, ref object sender, ref Action work, System.IO.FileSystemEventArgs args, FileWatchClosure closure)
            {
                // The ProcessChange delegate is created once per closure and reused, so repeated
                // watcher events do not allocate a new Action each time.
                Action cachedWork = closure.CachedWork;
                if (cachedWork == null)
                {
                    FileWatchClosure owner = closure;
                    Action newWork = new Action(closure.ProcessChange);
                    Action created = newWork;
                    work = created;
                    owner.CachedWork = newWork;
                    cachedWork = work;
                }
                // The work runs on the thread pool, which keeps the watcher's own event thread
                // from blocking during the sleep in CaptureEditor.
                Task.Run(cachedWork);
                exitCode = 0;
            }

            static FileWatchClosure() => InitFileWatchClosure();
        }

        private sealed partial class PromptClosure
        {
            private static void CheckEscapeKey(ref int state, ref int exitCode, ref int jump, KeyEventArgs args, PromptClosure closure)
            {
                // Escape gives state 4 (0 * 1 + 4), and any other key gives state 5.
                int nextState = Convert.ToInt32(((args.Key == Keys.Escape ? 0 : 1)) * 1 + 4);
                state = nextState;
            }

            private static void CancelPrompt(ref int state, ref int exitCode, ref int jump, PromptClosure closure)
            {
                // A cancelled prompt reports null, which callers can tell apart from an empty
                // accepted input.
                closure.Result = null;
                closure.Dialog.Close(false);
                exitCode = 0;
            }

            private static void AcceptPromptOnKey(ref int state, ref int exitCode, ref int jump, KeyEventArgs args, PromptClosure closure)
            {
                closure.Result = closure.Input.Text;
                closure.Dialog.Close(true);
                exitCode = 0;
            }

            private static void AcceptPrompt(ref int state, ref int exitCode, ref int jump, PromptClosure closure)
            {
                closure.Result = closure.Input.Text;
                closure.Dialog.Close(true);
                exitCode = 0;
            }

            private static void IgnoreKey(ref int state, ref int exitCode, ref int jump, KeyEventArgs args, PromptClosure closure)
            {
                exitCode = 0;
            }

            static PromptClosure() => InitPromptClosure();
        }

        // Security: the agent-instructions dialog's steps call component members that no built file
        // declares (the agent instructions, their default), so they are not built.
#if MEMBERS_IN_NO_FILE
        private sealed partial class InstructionsClosure
        {
            private static void CancelInstructions(ref int state, ref int exitCode, ref int jump, InstructionsClosure closure)
            {
                closure.Dialog.Close(false);
                exitCode = 0;
            }

            private static void SaveInstructions(ref int state, ref int exitCode, ref int jump, Exception error, ref System.Exception failure, ref object sender, InstructionsClosure closure)
            {
                // The instructions are stored before the dialog closes, so a failure in
                // SetAgentInstructions leaves the dialog open.
                closure.Component.SetAgentInstructions(closure.InstructionsBox.Text);
                closure.Dialog.Close(true);
                exitCode = 1;
                jump = 4;
            }

            private static void ResetInstructions(ref int state, ref int exitCode, ref int jump, InstructionsClosure closure)
            {
                // This only refills the text box. Nothing is saved until the save action runs.
                closure.InstructionsBox.Text = closure.Component.DefaultAgentInstructions;
                exitCode = 0;
            }

            private static void IgnoreSaveError(ref int state, ref int exitCode, ref int jump, Exception error, ref System.Exception failure, ref object sender, InstructionsClosure closure)
            {
                exitCode = 0;
            }

            static InstructionsClosure() => InitInstructionsClosure();
        }

#endif
        // Security: PathDialogClosure repeats the kept one (src/CodeIDEBaseComponent.FragmentSteps.cs), so it is not built.
#if REPEATS_LEFT_OUT
        private sealed partial class PathDialogClosure
        {
            private static void ApplyInitialDirectory(ref int state, ref int exitCode, ref int jump, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object sender, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref System.Exception failure, PathDialogClosure closure)
            {
                dialog.InitialDirectory = initialDirectory;
                fileName = Path.GetFileName(currentPath);
                // An empty or whitespace file name gives state 28 (1 * 1 + 27), and a usable name
                // gives 27. The dialog's FileName is only preset when there is a name to preset.
                int nextState = Convert.ToInt32((string.IsNullOrWhiteSpace(fileName) ? 1 : 0) * 1 + 27);
                state = nextState;
            }

            private static void ApplySavedPath(ref int state, ref int exitCode, ref int jump, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object sender, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref System.Exception failure, PathDialogClosure closure)
            {
                // The extension is taken from the dialog filter rather than from the chosen name.
                // A name typed without an extension, or with a different one, still ends in the
                // filter's extension.
                extension = GetExtensionFromFilter(closure.Filter);
                fullPath = Path.Combine(directory, baseName + extension);
                closure.PathBox.Text = fullPath;
                // The text turns black when the file exists and red when it does not.
                // Color.FromArgb here takes the alpha last, so 255 is fully opaque.
                closure.PathBox.TextColor = File.Exists(fullPath) ? Color.FromArgb(0, 0, 0, 255) : Color.FromArgb(255, 0, 0, 255);
                exitCode = 4;
                jump = 44;
            }

            private static void ShowSaveDialog(ref int state, ref int exitCode, ref int jump, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object sender, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref System.Exception failure, PathDialogClosure closure)
            {
                // OK gives state 31 (0 * 9 + 31). Any other result gives 40 (1 * 9 + 31), which
                // skips the path split and write steps.
                int nextState = Convert.ToInt32(((dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK ? 0 : 1)) * 9 + 31);
                state = nextState;
            }

            private static void DisposeOpenDialog(ref int state, ref int exitCode, ref int jump, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string currentPath, ref string defaultDirectory, PathDialogClosure closure)
            {
                // The Windows Forms dialog holds native resources, so it is released when this
                // path is done with it.
                dialog.Dispose();
                exitCode = 19;
            }

            private static void ApplyOpenedPath(ref int state, ref int exitCode, ref int jump, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string currentPath, ref string defaultDirectory, PathDialogClosure closure)
            {
                closure.PathBox.Text = dialog.FileName;
                // Uses the same colour rule as the save path: black for an existing file and red
                // for a missing one.
                closure.PathBox.TextColor = File.Exists(dialog.FileName) ? Color.FromArgb(0, 0, 0, 255) : Color.FromArgb(255, 0, 0, 255);
                exitCode = 20;
                jump = 16;
            }

            private static void CheckSaveDialogCreated(ref int state, ref int exitCode, ref int jump, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object sender, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref System.Exception failure, PathDialogClosure closure)
            {
                // A null dialog gives state 43 and a created one gives 42. The dispose step is
                // only reached when there is an instance to release.
                int nextState = Convert.ToInt32(((dialog is null ? 1 : 0)) * 1 + 42);
                state = nextState;
            }

            private static void SplitSavePath(ref int state, ref int exitCode, ref int jump, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object sender, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref System.Exception failure, PathDialogClosure closure)
            {
                string chosenPath = dialog.FileName;
                directory = Path.GetDirectoryName(chosenPath);
                baseName = Path.GetFileNameWithoutExtension(chosenPath);
                extension = Path.GetExtension(chosenPath);
                // An empty directory part gives state 33 (1 * 1 + 32), and a real directory gives
                // 32. Path.GetDirectoryName returns null for a root or a bare name, and
                // IsNullOrWhiteSpace covers that case.
                int nextState = Convert.ToInt32((string.IsNullOrWhiteSpace(directory) ? 1 : 0) * 1 + 32);
                state = nextState;
            }

            private static void CheckCurrentFileExists(ref int state, ref int exitCode, ref int jump, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string currentPath, ref string defaultDirectory, PathDialogClosure closure)
            {
                // An existing current file gives state 4 and a missing one gives 5.
                int nextState = Convert.ToInt32(((File.Exists(currentPath) ? 0 : 1)) * 1 + 4);
                state = nextState;
            }

            private static void SkipOpen(ref int state, ref int exitCode, ref int jump, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string currentPath, ref string defaultDirectory, PathDialogClosure closure)
            {
                exitCode = 0;
            }

            private static void FinishOpen(ref int state, ref int exitCode, ref int jump, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string currentPath, ref string defaultDirectory, PathDialogClosure closure)
            {
                exitCode = 19;
            }

            private static void AcceptPath(ref int state, ref int exitCode, ref int jump, PathDialogClosure closure)
            {
                // A blank box yields a null result rather than an empty string, and any other text
                // is trimmed.
                closure.Result = string.IsNullOrWhiteSpace(closure.PathBox.Text) ? null : closure.PathBox.Text.Trim();
                closure.Dialog.Close(true);
                exitCode = 0;
            }

            private static void DisposeSaveDialog(ref int state, ref int exitCode, ref int jump, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object sender, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref System.Exception failure, PathDialogClosure closure)
            {
                // Releases the save dialog once the flow is finished with it.
                dialog.Dispose();
                exitCode = 3;
            }

            private static void ApplyCurrentFile(ref int state, ref int exitCode, ref int jump, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object sender, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref System.Exception failure, PathDialogClosure closure)
            {
                // The dialog is seeded from an existing file so it opens in that file's folder
                // with its name preselected.
                dialog.InitialDirectory = Path.GetDirectoryName(currentPath);
                dialog.FileName = Path.GetFileName(currentPath);
                state = 28;
            }

            private static void CheckSaveFileExists(ref int state, ref int exitCode, ref int jump, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object sender, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref System.Exception failure, PathDialogClosure closure)
            {
                // An existing current file gives state 22 and a missing one gives 23.
                int nextState = Convert.ToInt32(((File.Exists(currentPath) ? 0 : 1)) * 1 + 22);
                state = nextState;
            }

            private static void ConfigureOpenDialog(ref int state, ref int exitCode, ref int jump, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string currentPath, ref string defaultDirectory, PathDialogClosure closure)
            {
                dialog.Filter = closure.Filter;
                dialog.Title = closure.Title;
                // RestoreDirectory puts the process working directory back after the dialog
                // closes.
                dialog.RestoreDirectory = true;
                // The box text is trimmed, and a null Text stays null, which the whitespace check
                // below treats as empty.
                currentPath = closure.PathBox.Text?.Trim();
                // An empty path box gives state 10 (1 * 7 + 3) and skips seeding the dialog from
                // the current path. A non-empty box gives state 3.
                int nextState = Convert.ToInt32((string.IsNullOrWhiteSpace(currentPath) ? 1 : 0) * 7 + 3);
                state = nextState;
            }

            private static void ReadInitialDirectory(ref int state, ref int exitCode, ref int jump, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object sender, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref System.Exception failure, PathDialogClosure closure)
            {
                initialDirectory = Path.GetDirectoryName(currentPath);
                // A blank directory part gives state 26 (1 * 2 + 24) and skips the existence
                // check. A non-blank one gives 24.
                int nextState = Convert.ToInt32((string.IsNullOrWhiteSpace(initialDirectory) ? 1 : 0) * 2 + 24);
                state = nextState;
            }

            private static void ReadFileName(ref int state, ref int exitCode, ref int jump, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object sender, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref System.Exception failure, PathDialogClosure closure)
            {
                fileName = Path.GetFileName(currentPath);
                int nextState = Convert.ToInt32((string.IsNullOrWhiteSpace(fileName) ? 1 : 0) * 1 + 27);
                state = nextState;
            }

            private static void ApplyDefaultDirectory(ref int state, ref int exitCode, ref int jump, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string currentPath, ref string defaultDirectory, PathDialogClosure closure)
            {
                // This runs only when the default directory exists, as decided in
                // CheckDefaultDirectory.
                dialog.InitialDirectory = defaultDirectory;
                exitCode = 20;
                jump = 10;
            }

            private static void ApplyOpenFile(ref int state, ref int exitCode, ref int jump, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string currentPath, ref string defaultDirectory, PathDialogClosure closure)
            {
                // Seeds the open dialog from the existing file's folder and name.
                dialog.InitialDirectory = Path.GetDirectoryName(currentPath);
                dialog.FileName = Path.GetFileName(currentPath);
                state = 8;
            }

            private static void WriteScript(ref int state, ref int exitCode, ref int jump, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object sender, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref System.Exception failure, PathDialogClosure closure)
            {
                // CreateDirectory does nothing if the folder already exists. It must run before
                // WriteScriptFile so the write has a target folder.
                Directory.CreateDirectory(directory);
                closure.Component.WriteScriptFile(directory, baseName);
                // A blank extension gives state 37 and a present one gives 38.
                int nextState = Convert.ToInt32(((string.IsNullOrWhiteSpace(extension) ? 0 : 1)) * 1 + 37);
                state = nextState;
            }

            private static void ConfigureSaveDialog(ref int state, ref int exitCode, ref int jump, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object sender, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref System.Exception failure, PathDialogClosure closure)
            {
                // SaveFileDialog expects DefaultExt without the leading dot, so ".cs" becomes
                // "cs".
                dialog.DefaultExt = defaultExtension.TrimStart('.');
                currentPath = closure.PathBox.Text?.Trim();
                // An empty path box gives state 30 (1 * 9 + 21), and a typed path gives 21. The
                // multiplier of 9 jumps over the steps that read the current path.
                int nextState = Convert.ToInt32((string.IsNullOrWhiteSpace(currentPath) ? 1 : 0) * 9 + 21);
                state = nextState;
            }

            private static void CheckBaseName(ref int state, ref int exitCode, ref int jump, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object sender, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref System.Exception failure, PathDialogClosure closure)
            {
                // Note the inverted test: a blank base name gives state 33, and a real name gives
                // 34.
                int nextState = Convert.ToInt32(((string.IsNullOrWhiteSpace(baseName) ? 0 : 1)) * 1 + 33);
                state = nextState;
            }

            private static void SkipDefaultDirectory(ref int state, ref int exitCode, ref int jump, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string currentPath, ref string defaultDirectory, PathDialogClosure closure)
            {
                exitCode = 20;
                jump = 10;
            }

            private static void CreateSaveDialog(ref int state, ref int exitCode, ref int jump, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object sender, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref System.Exception failure, PathDialogClosure closure)
            {
                System.Windows.Forms.SaveFileDialog saveDialog = new System.Windows.Forms.SaveFileDialog();
                dialog = saveDialog;
                state = 18;
            }

            private static void SkipOpenDirectory(ref int state, ref int exitCode, ref int jump, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string currentPath, ref string defaultDirectory, PathDialogClosure closure)
            {
                exitCode = 20;
                jump = 10;
            }

            private static void CheckInitialDirectory(ref int state, ref int exitCode, ref int jump, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object sender, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref System.Exception failure, PathDialogClosure closure)
            {
                // An existing directory gives state 25 and an absent one gives 26.
                // InitialDirectory is only set when the folder is really on disk.
                int nextState = Convert.ToInt32(((Directory.Exists(initialDirectory) ? 0 : 1)) * 1 + 25);
                state = nextState;
            }

            private static void SkipSave(ref int state, ref int exitCode, ref int jump, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object sender, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref System.Exception failure, PathDialogClosure closure)
            {
                exitCode = 0;
            }

            private static void ReadCurrentPath(ref int state, ref int exitCode, ref int jump, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object sender, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref System.Exception failure, PathDialogClosure closure)
            {
                currentPath = closure.PathBox.Text?.Trim();
                // Same branch as ConfigureSaveDialog: a blank box gives state 30, and anything
                // else gives 21.
                int nextState = Convert.ToInt32((string.IsNullOrWhiteSpace(currentPath) ? 1 : 0) * 9 + 21);
                state = nextState;
            }

            private static void FinishSave(ref int state, ref int exitCode, ref int jump, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object sender, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref System.Exception failure, PathDialogClosure closure)
            {
                exitCode = 3;
            }

            private static void CancelPath(ref int state, ref int exitCode, ref int jump, PathDialogClosure closure)
            {
                closure.Result = null;
                closure.Dialog.Close(false);
                exitCode = 0;
            }

            private static void CheckDirectoryExists(ref int state, ref int exitCode, ref int jump, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object sender, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref System.Exception failure, PathDialogClosure closure)
            {
                // An existing directory gives state 36 (1 * 1 + 35), and a missing one gives 35.
                int nextState = Convert.ToInt32(((Directory.Exists(directory) ? 1 : 0)) * 1 + 35);
                state = nextState;
            }

            private static void SkipFileName(ref int state, ref int exitCode, ref int jump, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object sender, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref System.Exception failure, PathDialogClosure closure)
            {
                exitCode = 4;
                jump = 30;
            }

            private static void CheckOpenDialogCreated(ref int state, ref int exitCode, ref int jump, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string currentPath, ref string defaultDirectory, PathDialogClosure closure)
            {
                // A null dialog gives state 15 and a created one gives 14.
                int nextState = Convert.ToInt32(((dialog is null ? 1 : 0)) * 1 + 14);
                state = nextState;
            }

            private static void CheckDefaultDirectory(ref int state, ref int exitCode, ref int jump, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string currentPath, ref string defaultDirectory, PathDialogClosure closure)
            {
                // An existing default directory gives state 7 and a missing one gives 8.
                int nextState = Convert.ToInt32(((Directory.Exists(defaultDirectory) ? 0 : 1)) * 1 + 7);
                state = nextState;
            }

            private static void ApplyFileName(ref int state, ref int exitCode, ref int jump, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object sender, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref System.Exception failure, PathDialogClosure closure)
            {
                dialog.FileName = fileName;
                exitCode = 4;
                jump = 30;
            }
        }
#endif
    }
}
