/*
 * Handles the script file dialogs and a script-path sequence for CodeIDEBaseComponent as many
 * small static step methods. Each step reads and writes locals passed by ref and picks what runs
 * next: it writes an index into nextState, or it ends a stretch by writing leaveState and
 * sometimes leaveTarget. ScriptFileDialogState has two chains. The open chain sets up an
 * OpenFileDialog from the path typed into the text control held in SerializationInfoEnumeratorTab,
 * shows it, and writes the chosen file back into that control. The save chain sets up a
 * SaveFileDialog the same way, writes the script through SchemeBrowserHome, and puts the combined
 * path into the control, black when the file exists and red when not. ScriptFilePathEnumerator
 * keeps its progress in TypeLibImportClassAttributeReferenceMatchesDefinition, using the values
 * -2, 0, 1 and -1, and its only step that returns true stores the owner's GetScriptFilePath
 * result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Eto.Drawing;
using Grasshopper.Kernel;
using TextControl = Eto.Forms.TextControl;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        private sealed partial class ScriptFileDialogState
        {
            /// <summary>
            /// Picks the next index from whether an OpenFileDialog was created. A live dialog gives
            /// created 0, so 0*1+14 = 14. A null dialog gives 1*1+14 = 15. Only DisposeOpenDialog
            /// calls Dispose, so the null case needs an index of its own.
            /// </summary>
            private static void BranchOnDialogCreated(ref int nextState, ref int leaveState, ref int leaveTarget, Exception pendingException, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory, ScriptFileDialogState state)
            {
                int created;
                if (dialog != null)
                    created = 0;
                else
                {
                    created = 1;
                }
                var num = created * 1 + 14;
                nextState = num;
            }

            /// <summary>
            /// Used when the extension has to come from the filter string in IsNestedAssemblyHash
            /// rather than from fileExtension as already held. The derived extension is stored back
            /// into the ref fileExtension, so any later step sees it. Exits with leaveState 4 and
            /// leaveTarget 44, the same pair as ApplySavedPath and LeaveAfterSave.
            /// </summary>
            private static void ApplyPathWithFilterExtension(ref int nextState, ref int leaveState, ref int leaveTarget, Exception pendingException, ref SaveFileDialog dialog, ref object tag, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string targetFolder, ref string baseName, ref string fileExtension, ref string fullPath, ref Exception caughtException, ScriptFileDialogState state)
            {
                var extension = ThreadContextChangedManifestError(state.IsNestedAssemblyHash);
                fileExtension = extension;
                // baseName and fileExtension are joined by plain string concatenation before
                // Path.Combine, so the extension needs its own leading dot. For example, folder
                // "Scripts", name "demo" and ".py" give "Scripts\demo.py" on Windows, but "py"
                // would give "demopy".
                var combinedPath = Path.Combine(targetFolder, baseName + fileExtension);
                // The control shows the path, and its colour follows File.Exists. Eto's FromArgb
                // takes red, green, blue, then alpha, so (0,0,0,255) is opaque black for an
                // existing file and (255,0,0,255) is opaque red otherwise.
                fullPath = combinedPath;
                ((TextControl)state.SerializationInfoEnumeratorTab).Text = fullPath;
                ((TextControl)state.SerializationInfoEnumeratorTab).TextColor = (File.Exists(fullPath) ? Color.FromArgb(0, 0, 0, 255) : Color.FromArgb(255, 0, 0, 255));
                leaveState = 4;
                leaveTarget = 44;
            }

            /// <summary>
            /// Takes the name part of the typed path. The branch runs the opposite way to the
            /// directory checks: a usable name gives 0*1+27 = 27, while a blank name, such as for
            /// "C:\Scripts\", gives 1*1+27 = 28.
            /// </summary>
            private static void ResolveSaveFileName(ref int nextState, ref int leaveState, ref int leaveTarget, Exception pendingException, ref SaveFileDialog dialog, ref object tag, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string targetFolder, ref string baseName, ref string fileExtension, ref string fullPath, ref Exception caughtException, ScriptFileDialogState state)
            {
                var name = Path.GetFileName(currentPath);
                fileName = name;
                var num = (string.IsNullOrWhiteSpace(fileName) ? 1 : 0) * 1 + 27;
                nextState = num;
            }

            /// <summary>
            /// Starts the save chain. Because dialog is passed by ref, the SaveFileDialog made here
            /// is the one every later save step configures and shows. Index 18 follows.
            /// </summary>
            private static void CreateSaveDialog(ref int nextState, ref int leaveState, ref int leaveTarget, Exception pendingException, ref SaveFileDialog dialog, ref object tag, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string targetFolder, ref string baseName, ref string fileExtension, ref string fullPath, ref Exception caughtException, ScriptFileDialogState state)
            {
                var fileDialog = new SaveFileDialog();
                dialog = fileDialog;
                nextState = 18;
            }

            /// <summary>
            /// Exits with the same leaveState 4 and leaveTarget 44 that the two path-building steps
            /// use, so this road joins theirs without touching the text control.
            /// </summary>
            private static void LeaveAfterSave(ref int nextState, ref int leaveState, ref int leaveTarget, Exception pendingException, ref SaveFileDialog dialog, ref object tag, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string targetFolder, ref string baseName, ref string fileExtension, ref string fullPath, ref Exception caughtException, ScriptFileDialogState state)
            {
                leaveState = 4;
                leaveTarget = 44;
            }

            /// <summary>
            /// An existing target folder gives 1*1+35 = 36, and a missing one gives 35.
            /// CreateFolderAndWriteScript and WriteScript differ only in the
            /// Directory.CreateDirectory call, so the two indices pick between them.
            /// </summary>
            private static void CheckTargetFolderExists(ref int nextState, ref int leaveState, ref int leaveTarget, Exception pendingException, ref SaveFileDialog dialog, ref object tag, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string targetFolder, ref string baseName, ref string fileExtension, ref string fullPath, ref Exception caughtException, ScriptFileDialogState state)
            {
                var num = ((Directory.Exists(targetFolder) ? 1 : 0) * 1 + 35);
                nextState = num;
            }

            /// <summary>
            /// Uses the directory already found to exist. It exits through leaveState 19 with
            /// leaveTarget 10, the same pair as LeaveToDialog, so both roads go on identically
            /// apart from InitialDirectory.
            /// </summary>
            private static void ApplyInitialDirectory(ref int nextState, ref int leaveState, ref int leaveTarget, Exception pendingException, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory, ScriptFileDialogState state)
            {
                dialog.InitialDirectory = initialDirectory;
                leaveState = 19;
                leaveTarget = 10;
            }

            /// <summary>
            /// Exits with leaveState 19 and leaveTarget 16, the same pair ApplySelectedFile uses.
            /// The path after the dialog therefore goes on the same way whether or not a file was
            /// applied.
            /// </summary>
            private static void LeaveAfterSelection(ref int nextState, ref int leaveState, ref int leaveTarget, Exception pendingException, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory, ScriptFileDialogState state)
            {
                leaveState = 19;
                leaveTarget = 16;
            }

            /// <summary>
            /// Path.GetDirectoryName returns null for a root path and an empty string for a bare
            /// file name, and IsNullOrWhiteSpace treats both as blank. A blank directory gives
            /// 1*2+6 = 8, the same index CheckDirectoryExists picks for a missing folder. A usable
            /// one gives 6.
            /// </summary>
            private static void ResolveCurrentDirectory(ref int nextState, ref int leaveState, ref int leaveTarget, Exception pendingException, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory, ScriptFileDialogState state)
            {
                var directoryName = Path.GetDirectoryName(currentPath);
                initialDirectory = directoryName;
                var num = (string.IsNullOrWhiteSpace(initialDirectory) ? 1 : 0) * 2 + 6;
                nextState = num;
            }

            /// <summary>
            /// Sets InitialDirectory, then applies the same name rule as ResolveSaveFileName: a
            /// usable name leads to 27 and a blank name to 28. Either step can therefore lead into
            /// the same two follow-ups.
            /// </summary>
            private static void ApplySaveDirectory(ref int nextState, ref int leaveState, ref int leaveTarget, Exception pendingException, ref SaveFileDialog dialog, ref object tag, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string targetFolder, ref string baseName, ref string fileExtension, ref string fullPath, ref Exception caughtException, ScriptFileDialogState state)
            {
                dialog.InitialDirectory = initialDirectory;
                var name = Path.GetFileName(currentPath);
                fileName = name;
                var num = (string.IsNullOrWhiteSpace(fileName) ? 1 : 0) * 1 + 27;
                nextState = num;
            }

            /// <summary>
            /// Exits with leaveState 20, the same code DisposeOpenDialog sets after disposing. This
            /// is the exit taken when there is nothing to dispose.
            /// </summary>
            private static void LeaveToEnd(ref int nextState, ref int leaveState, ref int leaveTarget, Exception pendingException, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory, ScriptFileDialogState state)
            {
                leaveState = 20;
            }

            /// <summary>
            /// Exits with the same leaveState 19 and leaveTarget 10 as ApplyInitialDirectory, but
            /// leaves the dialog's InitialDirectory at its default.
            /// </summary>
            private static void LeaveToDialog(ref int nextState, ref int leaveState, ref int leaveTarget, Exception pendingException, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory, ScriptFileDialogState state)
            {
                leaveState = 19;
                leaveTarget = 10;
            }

            /// <summary>
            /// Directory.CreateDirectory does nothing when the folder already exists, and it also
            /// creates any missing parent folders before the script is written. The extension test
            /// below runs the opposite way to the blank checks elsewhere: a blank fileExtension
            /// gives 0*1+37 = 37, and a set one gives 38.
            /// </summary>
            private static void CreateFolderAndWriteScript(ref int nextState, ref int leaveState, ref int leaveTarget, Exception pendingException, ref SaveFileDialog dialog, ref object tag, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string targetFolder, ref string baseName, ref string fileExtension, ref string fullPath, ref Exception caughtException, ScriptFileDialogState state)
            {
                Directory.CreateDirectory(targetFolder);
                state.SchemeBrowserHome.WriteScriptFile(targetFolder, baseName);
                int num;
                if (string.IsNullOrWhiteSpace(fileExtension))
                    num = 0;
                else
                {
                    num = 1;
                }
                var index = num * 1 + 37;
                nextState = index;
            }

            /// <summary>
            /// Copies the resolved name into the dialog, then exits with leaveState 4 and
            /// leaveTarget 30. Index 30 is also where ConfigureSaveDialog jumps when the typed path
            /// is blank.
            /// </summary>
            private static void ApplySaveFileName(ref int nextState, ref int leaveState, ref int leaveTarget, Exception pendingException, ref SaveFileDialog dialog, ref object tag, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string targetFolder, ref string baseName, ref string fileExtension, ref string fullPath, ref Exception caughtException, ScriptFileDialogState state)
            {
                dialog.FileName = fileName;
                leaveState = 4;
                leaveTarget = 30;
            }

            /// <summary>
            /// Exits with leaveState 3 and no leaveTarget. No other step shown here uses this code.
            /// </summary>
            private static void LeaveWithError(ref int nextState, ref int leaveState, ref int leaveTarget, Exception pendingException, ref SaveFileDialog dialog, ref object tag, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string targetFolder, ref string baseName, ref string fileExtension, ref string fullPath, ref Exception caughtException, ScriptFileDialogState state)
            {
                leaveState = 3;
            }

            /// <summary>
            /// Works like ResolveCurrentDirectory for the save chain. A usable folder gives 24, and
            /// a blank one gives 1*2+24 = 26, the same index CheckSaveDirectoryExists picks for a
            /// missing folder.
            /// </summary>
            private static void ResolveSaveDirectory(ref int nextState, ref int leaveState, ref int leaveTarget, Exception pendingException, ref SaveFileDialog dialog, ref object tag, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string targetFolder, ref string baseName, ref string fileExtension, ref string fullPath, ref Exception caughtException, ScriptFileDialogState state)
            {
                var directoryName = Path.GetDirectoryName(currentPath);
                initialDirectory = directoryName;
                var num = (string.IsNullOrWhiteSpace(initialDirectory) ? 1 : 0) * 2 + 24;
                nextState = num;
            }

            /// <summary>
            /// ShowDialog blocks until the dialog closes. OK gives ((1-1)*-1)*1+11 = 11. Cancel or
            /// any other result gives ((0-1)*-1)*1+11 = 12.
            /// </summary>
            private static void ShowOpenDialog(ref int nextState, ref int leaveState, ref int leaveTarget, Exception pendingException, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory, ScriptFileDialogState state)
            {
                var num = ((((dialog.ShowDialog() == DialogResult.OK) ? 1 : 0) + -1) * -1 * 1 + 11);
                nextState = num;
            }

            /// <summary>
            /// Builds the path from fileExtension as it already stands, with no lookup from the
            /// filter string. It updates the text control with the same black/red rule and exits
            /// through leaveState 4 with leaveTarget 44.
            /// </summary>
            private static void ApplySavedPath(ref int nextState, ref int leaveState, ref int leaveTarget, Exception pendingException, ref SaveFileDialog dialog, ref object tag, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string targetFolder, ref string baseName, ref string fileExtension, ref string fullPath, ref Exception caughtException, ScriptFileDialogState state)
            {
                var combinedPath = Path.Combine(targetFolder, baseName + fileExtension);
                fullPath = combinedPath;
                ((TextControl)state.SerializationInfoEnumeratorTab).Text = fullPath;
                ((TextControl)state.SerializationInfoEnumeratorTab).TextColor = (File.Exists(fullPath) ? Color.FromArgb(0, 0, 0, 255) : Color.FromArgb(255, 0, 0, 255));
                leaveState = 4;
                leaveTarget = 44;
            }

            /// <summary>
            /// Existence here leads to 25. A missing folder adds 1 and reaches 26, matching the
            /// blank-folder result of ResolveSaveDirectory.
            /// </summary>
            private static void CheckSaveDirectoryExists(ref int nextState, ref int leaveState, ref int leaveTarget, Exception pendingException, ref SaveFileDialog dialog, ref object tag, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string targetFolder, ref string baseName, ref string fileExtension, ref string fullPath, ref Exception caughtException, ScriptFileDialogState state)
            {
                var num = ((Directory.Exists(initialDirectory) ? 0 : 1) * 1 + 25);
                nextState = num;
            }

            /// <summary>
            /// Ends the open chain with leaveState 0, the same code used by FinishSave,
            /// ReleaseResources and every enumerator step that returns a result.
            /// </summary>
            private static void FinishOpen(ref int nextState, ref int leaveState, ref int leaveTarget, Exception pendingException, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory, ScriptFileDialogState state)
            {
                leaveState = 0;
            }

            /// <summary>
            /// The filter comes from IsNestedAssemblyHash, the same string the save chain passes to
            /// ThreadContextChangedManifestError, and the title comes from BindEndOfString.
            /// RestoreDirectory makes the dialog put the process's current directory back when it
            /// closes.
            /// </summary>
            private static void ConfigureOpenDialog(ref int nextState, ref int leaveState, ref int leaveTarget, Exception pendingException, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory, ScriptFileDialogState state)
            {
                dialog.Filter = state.IsNestedAssemblyHash;
                dialog.Title = state.BindEndOfString;
                dialog.RestoreDirectory = true;
                // The ?. operator leaves currentPath null when the control has no text, and
                // IsNullOrWhiteSpace below treats that the same as empty or spaces.
                var text = ((TextControl)state.SerializationInfoEnumeratorTab).Text?.Trim();
                currentPath = text;
                // A usable path gives 0*7+3 = 3. A blank one gives 1*7+3 = 10, the leaveTarget
                // that ApplyInitialDirectory and LeaveToDialog hand out, so the directory lookup
                // is skipped.
                var num = (string.IsNullOrWhiteSpace(currentPath) ? 1 : 0) * 7 + 3;
                nextState = num;
            }

            /// <summary>
            /// Starts the open chain. The ref dialog carries this instance through every open step,
            /// and index 2 is next.
            /// </summary>
            private static void CreateOpenDialog(ref int nextState, ref int leaveState, ref int leaveTarget, Exception pendingException, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory, ScriptFileDialogState state)
            {
                var openFileDialog = new OpenFileDialog();
                dialog = openFileDialog;
                nextState = 2;
            }

            /// <summary>
            /// Disposes the dialog created by CreateOpenDialog and exits with leaveState 20, the
            /// same code LeaveToEnd uses without disposing.
            /// </summary>
            private static void DisposeOpenDialog(ref int nextState, ref int leaveState, ref int leaveTarget, Exception pendingException, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory, ScriptFileDialogState state)
            {
                dialog.Dispose();
                leaveState = 20;
            }

            private static void ConfigureSaveDialog(ref int nextState, ref int leaveState, ref int leaveTarget, Exception pendingException, ref SaveFileDialog dialog, ref object tag, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string targetFolder, ref string baseName, ref string fileExtension, ref string fullPath, ref Exception caughtException, ScriptFileDialogState state)
            {
                // TrimStart strips every leading dot, so ".py" and "..py" both become "py".
                // defaultExtension must not be null here, because TrimStart is called on it
                // directly.
                dialog.DefaultExt = defaultExtension.TrimStart('.');
                var text = ((TextControl)state.SerializationInfoEnumeratorTab).Text?.Trim();
                currentPath = text;
                // A usable path gives 21. A blank path gives 1*9+21 = 30, the leaveTarget
                // ApplySaveFileName exits with, so all folder and name seeding is skipped.
                var num = (string.IsNullOrWhiteSpace(currentPath) ? 1 : 0) * 9 + 21;
                nextState = num;
            }

            /// <summary>
            /// Writes the chosen file into the control and colours it with the same black/red
            /// File.Exists rule used in the save chain. It exits through leaveState 19 with
            /// leaveTarget 16, like LeaveAfterSelection.
            /// </summary>
            private static void ApplySelectedFile(ref int nextState, ref int leaveState, ref int leaveTarget, Exception pendingException, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory, ScriptFileDialogState state)
            {
                ((TextControl)state.SerializationInfoEnumeratorTab).Text = dialog.FileName;
                ((TextControl)state.SerializationInfoEnumeratorTab).TextColor = (File.Exists(dialog.FileName) ? Color.FromArgb(0, 0, 0, 255) : Color.FromArgb(255, 0, 0, 255));
                leaveState = 19;
                leaveTarget = 16;
            }

            /// <summary>
            /// Clears GetDigitValueEventPayload and calls Close(false) on GetFieldsSetIn before
            /// ending with leaveState 0. These names are used as they stand.
            /// </summary>
            private static void ReleaseResources(ref int nextState, ref int leaveState, ref int leaveTarget, ScriptFileDialogState state)
            {
                state.GetDigitValueEventPayload = null;
                state.GetFieldsSetIn.Close(false);
                leaveState = 0;
            }

            /// <summary>
            /// An existing directory gives 0*1+7 = 7, and a missing one gives 8, the index
            /// ResolveCurrentDirectory also picks for a blank directory.
            /// </summary>
            private static void CheckDirectoryExists(ref int nextState, ref int leaveState, ref int leaveTarget, Exception pendingException, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory, ScriptFileDialogState state)
            {
                int num;
                if (Directory.Exists(initialDirectory))
                    num = 0;
                else
                {
                    num = 1;
                }
                var num2 = (num * 1 + 7);
                nextState = num2;
            }

            /// <summary>
            /// Writes the script into a folder already known to exist, without calling
            /// CreateDirectory. It then branches on fileExtension exactly as
            /// CreateFolderAndWriteScript does: blank gives 37 and set gives 38.
            /// </summary>
            private static void WriteScript(ref int nextState, ref int leaveState, ref int leaveTarget, Exception pendingException, ref SaveFileDialog dialog, ref object tag, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string targetFolder, ref string baseName, ref string fileExtension, ref string fullPath, ref Exception caughtException, ScriptFileDialogState state)
            {
                state.SchemeBrowserHome.WriteScriptFile(targetFolder, baseName);
                int num;
                if (string.IsNullOrWhiteSpace(fileExtension))
                    num = 0;
                else
                {
                    num = 1;
                }
                var index = num * 1 + 37;
                nextState = index;
            }

            /// <summary>
            /// OK gives ((1-1)*-1)*9+31 = 31. Any other result gives ((0-1)*-1)*9+31 = 40, so the
            /// writing steps are only reached from the 31 branch.
            /// </summary>
            private static void ShowSaveDialog(ref int nextState, ref int leaveState, ref int leaveTarget, Exception pendingException, ref SaveFileDialog dialog, ref object tag, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string targetFolder, ref string baseName, ref string fileExtension, ref string fullPath, ref Exception caughtException, ScriptFileDialogState state)
            {
                var num = (((((dialog.ShowDialog() == DialogResult.OK) ? 1 : 0) + -1) * -1 * 9 + 31));
                nextState = num;
            }

            /// <summary>
            /// A blank baseName gives 0*1+33 = 33, and a usable one gives 34. As in the extension
            /// test, the blank case takes the lower index.
            /// </summary>
            private static void CheckBaseName(ref int nextState, ref int leaveState, ref int leaveTarget, Exception pendingException, ref SaveFileDialog dialog, ref object tag, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string targetFolder, ref string baseName, ref string fileExtension, ref string fullPath, ref Exception caughtException, ScriptFileDialogState state)
            {
                int num;
                if (string.IsNullOrWhiteSpace(baseName))
                    num = 0;
                else
                {
                    num = 1;
                }
                var index = num * 1 + 33;
                nextState = index;
            }

            /// <summary>
            /// An existing file gives 0*1+22 = 22. A path that names no file on disk gives 23.
            /// </summary>
            private static void CheckCurrentFileExists(ref int nextState, ref int leaveState, ref int leaveTarget, Exception pendingException, ref SaveFileDialog dialog, ref object tag, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string targetFolder, ref string baseName, ref string fileExtension, ref string fullPath, ref Exception caughtException, ScriptFileDialogState state)
            {
                int num;
                if (File.Exists(currentPath))
                    num = 0;
                else
                {
                    num = 1;
                }
                var num2 = (num * 1 + 22);
                nextState = num2;
            }

            /// <summary>
            /// Seeds the dialog with the existing file's folder and name in one step. It then jumps
            /// to 28, the same index a blank name reaches in ResolveSaveFileName and
            /// ApplySaveDirectory.
            /// </summary>
            private static void ApplyCurrentFile(ref int nextState, ref int leaveState, ref int leaveTarget, Exception pendingException, ref SaveFileDialog dialog, ref object tag, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string targetFolder, ref string baseName, ref string fileExtension, ref string fullPath, ref Exception caughtException, ScriptFileDialogState state)
            {
                dialog.InitialDirectory = Path.GetDirectoryName(currentPath);
                dialog.FileName = Path.GetFileName(currentPath);
                nextState = 28;
            }

            /// <summary>
            /// Ends the save chain with leaveState 0.
            /// </summary>
            private static void FinishSave(ref int nextState, ref int leaveState, ref int leaveTarget, Exception pendingException, ref SaveFileDialog dialog, ref object tag, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string targetFolder, ref string baseName, ref string fileExtension, ref string fullPath, ref Exception caughtException, ScriptFileDialogState state)
            {
                leaveState = 0;
            }

            /// <summary>
            /// The runtime runs this once, before the first use of ScriptFileDialogState.
            /// </summary>
            static ScriptFileDialogState()
            {
                ArrayRemotingTypeCachedData();
            }
        }

        private sealed partial class ScriptFilePathEnumerator : IEnumerable<string>, IEnumerable, IEnumerator<string>, IDisposable, System.Collections.IEnumerator
        {
            /// <summary>
            /// Compares the thread id stored in IndexOutOfRangeExceptionSByteTypeInfo with the
            /// calling thread. The same thread gives 14 and another thread gives 15. The null it
            /// returns is not a result, because this step only sets nextState and never leaveState
            /// 0.
            /// </summary>
            private static IEnumerator<string> CheckOwningThread(ref int nextState, ref int leaveState, ref int leaveTarget, ref ScriptFilePathEnumerator enumerator, ScriptFilePathEnumerator source)
            {
                var num = (((source.IndexOutOfRangeExceptionSByteTypeInfo == Environment.CurrentManagedThreadId ? 1 : 0) + -1) * -1 * 1 + 14);
                nextState = num;
                IEnumerator<string> result = default;
                return result;
            }

            /// <summary>
            /// -2 gives ((1-1)*-1)*2+13 = 13, leading on to the thread check. Any other state gives
            /// ((0-1)*-1)*2+13 = 15, the same index a foreign thread gets, so an instance already
            /// in use is not handed out again.
            /// </summary>
            private static IEnumerator<string> CheckInitialState(ref int nextState, ref int leaveState, ref int leaveTarget, ref ScriptFilePathEnumerator enumerator, ScriptFilePathEnumerator source)
            {
                var num = (((source.TypeLibImportClassAttributeReferenceMatchesDefinition == -2 ? 1 : 0) + -1) * -1 * 2 + 13);
                nextState = num;
                IEnumerator<string> result = default;
                return result;
            }

            /// <summary>
            /// Puts the state back to -2, the one value CheckInitialState accepts before it looks
            /// at the thread.
            /// </summary>
            private static void MarkDisposed(ref int nextState, ref int leaveState, ref int leaveTarget, ScriptFilePathEnumerator enumerator)
            {
                enumerator.TypeLibImportClassAttributeReferenceMatchesDefinition = -2;
                leaveState = 0;
            }

            /// <summary>
            /// Sets the state to 0, the value LoadState treats as not started, and returns this
            /// same instance through the ref enumerator. Index 16 is next.
            /// </summary>
            private static IEnumerator<string> ReuseInstance(ref int nextState, ref int leaveState, ref int leaveTarget, ref ScriptFilePathEnumerator enumerator, ScriptFilePathEnumerator source)
            {
                source.TypeLibImportClassAttributeReferenceMatchesDefinition = 0;
                var instance = source;
                enumerator = instance;
                nextState = 16;
                IEnumerator<string> result = default;
                return result;
            }

            private static System.Collections.IEnumerator GetNonGenericEnumerator(ref int nextState, ref int leaveState, ref int leaveTarget, ScriptFilePathEnumerator enumerator)
            {
                // Returns whatever this helper produces and ends the call with leaveState 0.
                var result = enumerator.__n323c416ccb3048cb4319b21e();
                leaveState = 0;
                return result;
            }

            /// <summary>
            /// Builds a separate instance with 0 passed to the constructor and copies the owning
            /// component across. The new sequence therefore asks the same CodeIDEBaseComponent for
            /// its path while this one is left untouched.
            /// </summary>
            private static IEnumerator<string> CreateFreshInstance(ref int nextState, ref int leaveState, ref int leaveTarget, ref ScriptFilePathEnumerator enumerator, ScriptFilePathEnumerator source)
            {
                var instance = new ScriptFilePathEnumerator(0);
                enumerator = instance;
                enumerator.ControllerCommandService = source.ControllerCommandService;
                ScriptFilePathEnumerator result = enumerator;
                leaveState = 0;
                return result;
            }

            /// <summary>
            /// Reset is refused outright. A caller who wants the sequence again must ask for a new
            /// enumerator instead.
            /// </summary>
            private static void ResetNotSupported(ref int nextState, ref int leaveState, ref int leaveTarget)
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// Stores the owner's script path as the current value and moves the state to 1. This
            /// is the only step that returns true, so each sequence can produce a value only by
            /// passing through here.
            /// </summary>
            private static bool YieldScriptFilePath(ref int nextState, ref int leaveState, ref int leaveTarget, ref int currentState, ref CodeIDEBaseComponent owner, ScriptFilePathEnumerator enumerator)
            {
                enumerator.UnboxWinBuiltinTerminalServerLicenseServersSid = owner.GetScriptFilePath();
                enumerator.TypeLibImportClassAttributeReferenceMatchesDefinition = 1;
                var result = true;
                leaveState = 0;
                return result;
            }

            /// <summary>
            /// State 1, meaning a value was already produced, gives 1*4+4 = 8. Any other state
            /// gives 4.
            /// </summary>
            private static bool CheckYielded(ref int nextState, ref int leaveState, ref int leaveTarget, ref int currentState, ref CodeIDEBaseComponent owner, ScriptFilePathEnumerator enumerator)
            {
                var num = ((((currentState == 1) ? 1 : 0) * 4 + 4));
                nextState = num;
                bool result = default;
                return result;
            }

            private static IEnumerator<string> ReturnEnumerator(ref int nextState, ref int leaveState, ref int leaveTarget, ref ScriptFilePathEnumerator enumerator, ScriptFilePathEnumerator source)
            {
                var result = enumerator;
                leaveState = 0;
                return result;
            }

            /// <summary>
            /// Marks the sequence finished with -1 and reports that there is no further value.
            /// </summary>
            private static bool FinishEnumeration(ref int nextState, ref int leaveState, ref int leaveTarget, ref int currentState, ref CodeIDEBaseComponent owner, ScriptFilePathEnumerator enumerator)
            {
                enumerator.TypeLibImportClassAttributeReferenceMatchesDefinition = -1;
                var result = false;
                leaveState = 0;
                return result;
            }

            /// <summary>
            /// Copies the stored state and owner into the ref locals that later steps read. For
            /// example, right after ReuseInstance the state is 0, giving 1*2+3 = 5. After a yield
            /// the state is 1, giving 3, which leads toward CheckYielded's test.
            /// </summary>
            private static bool LoadState(ref int nextState, ref int leaveState, ref int leaveTarget, ref int currentState, ref CodeIDEBaseComponent owner, ScriptFilePathEnumerator enumerator)
            {
                var num = (currentState = enumerator.TypeLibImportClassAttributeReferenceMatchesDefinition);
                owner = enumerator.ControllerCommandService;
                var num2 = (((currentState != 0) ? 0 : 1) * 2 + 3);
                nextState = num2;
                bool result = default;
                return result;
            }

            /// <summary>
            /// Returns false without touching the state, unlike FinishEnumeration.
            /// </summary>
            private static bool StopEnumeration(ref int nextState, ref int leaveState, ref int leaveTarget, ref int currentState, ref CodeIDEBaseComponent owner, ScriptFilePathEnumerator enumerator)
            {
                var result = false;
                leaveState = 0;
                return result;
            }

            /// <summary>
            /// Sets the state to -1 before calling ScriptFolderPathExist, so an exception from that
            /// call leaves the enumerator marked finished rather than not started. An existing
            /// folder gives 7 and a missing one gives 6.
            /// </summary>
            private static bool CheckScriptFolder(ref int nextState, ref int leaveState, ref int leaveTarget, ref int currentState, ref CodeIDEBaseComponent owner, ScriptFilePathEnumerator enumerator)
            {
                enumerator.TypeLibImportClassAttributeReferenceMatchesDefinition = -1;
                var num = ((owner.ScriptFolderPathExist() ? 1 : 0) * 1 + 6);
                nextState = num;
                bool result = default;
                return result;
            }

            /// <summary>
            /// Reads the same field as GetCurrent, so both views of Current give the value stored
            /// by YieldScriptFilePath.
            /// </summary>
            private static object GetCurrentObject(ref int nextState, ref int leaveState, ref int leaveTarget, ScriptFilePathEnumerator enumerator)
            {
                var current = enumerator.UnboxWinBuiltinTerminalServerLicenseServersSid;
                leaveState = 0;
                return current;
            }

            private static string GetCurrent(ref int nextState, ref int leaveState, ref int leaveTarget, ScriptFilePathEnumerator enumerator)
            {
                var current = enumerator.UnboxWinBuiltinTerminalServerLicenseServersSid;
                leaveState = 0;
                return current;
            }

            /// <summary>
            /// Returns false with leaveState 0 and leaves the state field as it is.
            /// </summary>
            private static bool EndEnumeration(ref int nextState, ref int leaveState, ref int leaveTarget, ref int currentState, ref CodeIDEBaseComponent owner, ScriptFilePathEnumerator enumerator)
            {
                var result = false;
                leaveState = 0;
                return result;
            }

            /// <summary>
            /// The runtime runs this once, before the first use of ScriptFilePathEnumerator.
            /// </summary>
            static ScriptFilePathEnumerator()
            {
                ObjectAceTypePresentTop();
            }
        }
    }
}
