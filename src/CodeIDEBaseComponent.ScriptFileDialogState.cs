/*
 * Drives two file dialogs for a script component and exposes the component's script path as a
 * sequence. The open flow reads the path box, presets a Windows Forms open dialog from it, and
 * writes the chosen file back into the box. The save flow presets a save dialog the same way,
 * writes the script through the component's WriteScriptFile, and puts the resulting full path in
 * the box. Each step is a static method that receives the flow's locals by reference and picks the
 * step that follows by setting next, or by setting exit and resume. The enumerator keeps its
 * progress in State and its result in CurrentPath.
 */
using Eto.Forms;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Parameters;
using NuGet.Versioning;
using Python.Runtime;
using Rhino;
using Rhino.FileIO;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.IO.Compression;
using System.Xml.Serialization;
using Color = Eto.Drawing.Color;
using CommonDialog = System.Windows.Forms.CommonDialog;
using DialogResult = System.Windows.Forms.DialogResult;
using FileDialog = System.Windows.Forms.FileDialog;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;
using SaveFileDialog = System.Windows.Forms.SaveFileDialog;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        private sealed partial class ScriptFileDialogState
        {
            /// <summary>
            /// First open-dialog step: copies the filter and title from the shared state, turns on
            /// RestoreDirectory, and reads the path box before any branching on it.
            /// </summary>
            private static void ConfigureOpenDialog(ref int next, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory, CodeIDEBaseComponent.ScriptFileDialogState state)
            {
                dialog.Filter = state.Filter;
                dialog.Title = state.Title;
                dialog.RestoreDirectory = true;
                // The null-conditional Trim turns missing text into a null path, which the blank
                // test below treats the same as an empty or whitespace path.
                currentPath = ((TextControl)state.PathTextBox).Text?.Trim();
                // A blank path gives 1 * 7 + 3 = 10 and a filled one gives 0 * 7 + 3 = 3, so only
                // a non-blank path leads to a step that can preset the dialog from it.
                int nextState = (string.IsNullOrWhiteSpace(currentPath) ? 1 : 0) * 7 + 3;
                next = nextState;
            }

            /// <summary>
            /// Decides whether the computed initial directory can be handed to the open dialog.
            /// </summary>
            private static void CheckOpenInitialDirectory(ref int next, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory, CodeIDEBaseComponent.ScriptFileDialogState state)
            {
                int missing;
                if (Directory.Exists(initialDirectory))
                    missing = 0;
                else
                {
                    missing = 1;
                }
                // An existing directory gives 0 * 1 + 7 = 7 and a missing one gives 8.
                // Directory.Exists also returns false for a null or empty string, so an unset
                // initialDirectory takes the 8 branch.
                int num = missing * 1 + 7;
                next = num;
            }

            /// <summary>
            /// Runs after the chosen file name has been split. The 35 or 36 target decides whether
            /// the folder must be created before the script is written.
            /// </summary>
            private static void CheckSaveDirectoryExists(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object boxedResult, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caughtError, CodeIDEBaseComponent.ScriptFileDialogState state)
            {
                // An existing directory gives 1 * 1 + 35 = 36 and a missing one gives 35, the step
                // that creates it.
                int nextState = (Directory.Exists(directory) ? 1 : 0) * 1 + 35;
                next = nextState;
            }

            /// <summary>
            /// Breaks the file name chosen in the save dialog into directory, base name and
            /// extension, which later steps use separately.
            /// </summary>
            private static void SplitSavedFileName(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object boxedResult, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caughtError, CodeIDEBaseComponent.ScriptFileDialogState state)
            {
                string selectedFileName = ((FileDialog)dialog).FileName;
                // For a choice of C:\scripts\a.py this yields directory C:\scripts, base name a
                // and extension .py. Path.GetDirectoryName returns null for a root path, and the
                // blank test below catches that.
                string directoryName = Path.GetDirectoryName(selectedFileName);
                directory = directoryName;
                string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(selectedFileName);
                baseName = fileNameWithoutExtension;
                string selectedExtension = Path.GetExtension(selectedFileName);
                extension = selectedExtension;
                // A blank directory goes to 33 and any other goes to 32. CheckSaveBaseName also
                // sends a blank base name to 33, so both kinds of incomplete name meet in one
                // step.
                int nextState = (string.IsNullOrWhiteSpace(directory) ? 1 : 0) * 1 + 32;
                next = nextState;
            }

            /// <summary>
            /// Puts the file picked in the open dialog into the path box, then colours the text by
            /// whether that file exists.
            /// </summary>
            private static void ApplyOpenedFile(ref int next, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory, CodeIDEBaseComponent.ScriptFileDialogState state)
            {
                ((TextControl)state.PathTextBox).Text = ((FileDialog)dialog).FileName;
                ((TextControl)state.PathTextBox).TextColor = File.Exists(((FileDialog)dialog).FileName) ? Color.FromArgb(0, 0, 0, 255) : Color.FromArgb(255, 0, 0, 255);
                // Ends with exit 21 and resume 16. The other open-flow endings use resume 10, so
                // this success path resumes at a different point.
                exit = 21;
                resume = 16;
            }

            /// <summary>
            /// Used when the path box holds a path. It splits that path so the dialog opens in the
            /// file's folder with the file name already filled in.
            /// </summary>
            private static void PresetOpenFileFromPath(ref int next, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory, CodeIDEBaseComponent.ScriptFileDialogState state)
            {
                ((FileDialog)dialog).InitialDirectory = Path.GetDirectoryName(currentPath);
                ((FileDialog)dialog).FileName = Path.GetFileName(currentPath);
                next = 8;
            }

            /// <summary>
            /// Checks that the chosen name still has a base part before anything is written.
            /// </summary>
            private static void CheckSaveBaseName(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object boxedResult, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caughtError, CodeIDEBaseComponent.ScriptFileDialogState state)
            {
                int hasName;
                if (string.IsNullOrWhiteSpace(baseName))
                    hasName = 0;
                else
                {
                    hasName = 1;
                }
                // A blank base name gives 0 * 1 + 33 = 33 and a present one gives 34, the opposite
                // encoding from the missing flags used elsewhere in this file.
                int num = hasName * 1 + 33;
                next = num;
            }

            /// <summary>
            /// Leaves the save flow without writing anything and without touching the path box.
            /// </summary>
            private static void LeaveSaveDialog(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object boxedResult, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caughtError, CodeIDEBaseComponent.ScriptFileDialogState state)
            {
                // Uses the same exit 5 and resume 44 pair that ApplySavedFile sets, so the cancel
                // path and the success path resume at the same point.
                exit = 5;
                resume = 44;
            }

            /// <summary>
            /// Releases the save dialog's native resources once the flow is over, then ends with
            /// exit 1. Other save-flow endings use exit 0 or exit 5.
            /// </summary>
            private static void DisposeSaveDialog(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object boxedResult, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caughtError, CodeIDEBaseComponent.ScriptFileDialogState state)
            {
                ((IDisposable)dialog).Dispose();
                exit = 1;
            }

            /// <summary>
            /// Points the open dialog at the computed initial directory.
            /// </summary>
            private static void SetOpenInitialDirectory(ref int next, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory, CodeIDEBaseComponent.ScriptFileDialogState state)
            {
                ((FileDialog)dialog).InitialDirectory = initialDirectory;
                // Sets the same exit 21 and resume 10 pair as LeaveOpenDialog and
                // SkipOpenInitialDirectory.
                exit = 21;
                resume = 10;
            }

            /// <summary>
            /// Save-flow branch on whether the path currently in the box names an existing file.
            /// </summary>
            private static void CheckSaveCurrentFileExists(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object boxedResult, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caughtError, CodeIDEBaseComponent.ScriptFileDialogState state)
            {
                int missing;
                if (File.Exists(currentPath))
                    missing = 0;
                else
                {
                    missing = 1;
                }
                // An existing file gives 22 and a missing one gives 23. File.Exists returns false
                // for null, empty or invalid paths instead of throwing, so a bad path takes the 23
                // branch.
                int num = missing * 1 + 22;
                next = num;
            }

            /// <summary>
            /// Fills the save dialog's file box with the name taken from the current path, so
            /// confirming the dialog reuses that name.
            /// </summary>
            private static void PresetSaveFileName(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object boxedResult, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caughtError, CodeIDEBaseComponent.ScriptFileDialogState state)
            {
                ((FileDialog)dialog).FileName = fileName;
                // Ends with exit 5 and resume 30. The other save endings use resume 44, so this
                // path resumes elsewhere.
                exit = 5;
                resume = 30;
            }

            /// <summary>
            /// Open-flow ending that changes nothing on the dialog or in the path box.
            /// </summary>
            private static void LeaveOpenDialog(ref int next, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory, CodeIDEBaseComponent.ScriptFileDialogState state)
            {
                exit = 21;
                resume = 10;
            }

            /// <summary>
            /// Plain save-flow ending with exit 0. Unlike DisposeSaveDialog, it does not dispose
            /// the dialog.
            /// </summary>
            private static void FinishSaveDialog(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object boxedResult, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caughtError, CodeIDEBaseComponent.ScriptFileDialogState state)
            {
                exit = 0;
            }

            /// <summary>
            /// Open-flow ending reached without assigning InitialDirectory, so the dialog uses its
            /// own default folder.
            /// </summary>
            private static void SkipOpenInitialDirectory(ref int next, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory, CodeIDEBaseComponent.ScriptFileDialogState state)
            {
                exit = 21;
                resume = 10;
            }

            /// <summary>
            /// Branches on whether an open dialog object was actually created.
            /// </summary>
            private static void CheckOpenDialogCreated(ref int next, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory, CodeIDEBaseComponent.ScriptFileDialogState state)
            {
                int missing;
                if (dialog != null)
                    missing = 0;
                else
                {
                    missing = 1;
                }
                // A live dialog gives 14 and a null one gives 15.
                int num = missing * 1 + 14;
                next = num;
            }

            /// <summary>
            /// Takes only the file-name part of the current path for the save dialog.
            /// </summary>
            private static void ReadSaveFileName(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object boxedResult, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caughtError, CodeIDEBaseComponent.ScriptFileDialogState state)
            {
                string currentFileName = Path.GetFileName(currentPath);
                fileName = currentFileName;
                // For C:\scripts\a.py the name is a.py, which is not blank, so next is 27. A path
                // ending in a separator gives an empty name and next 28.
                int nextState = (string.IsNullOrWhiteSpace(fileName) ? 1 : 0) * 1 + 27;
                next = nextState;
            }

            /// <summary>
            /// Closes the dialog window.
            /// </summary>
            private static void CloseDialog(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent.ScriptFileDialogState state)
            {
                // Callback is cleared before Close runs, so any code that runs while the window
                // closes sees a null callback.
                state.Callback = null;
                state.Dialog.Close(false);
                exit = 0;
            }

            /// <summary>
            /// Save-flow variant of the path-box read. It uses the same 9 and 21 encoding as
            /// ConfigureSaveDialog.
            /// </summary>
            private static void ReadSaveCurrentPath(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object boxedResult, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caughtError, CodeIDEBaseComponent.ScriptFileDialogState state)
            {
                string text = ((TextControl)state.PathTextBox).Text?.Trim();
                currentPath = text;
                // A blank path gives 1 * 9 + 21 = 30 and a filled one gives 21.
                int nextState = (string.IsNullOrWhiteSpace(currentPath) ? 1 : 0) * 9 + 21;
                next = nextState;
            }

            /// <summary>
            /// Writes the script into a folder that already exists, using the directory and base
            /// name taken from the dialog.
            /// </summary>
            private static void WriteScriptToExistingDirectory(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object boxedResult, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caughtError, CodeIDEBaseComponent.ScriptFileDialogState state)
            {
                // The write happens before the extension is checked, so the file is written even
                // when the chosen name has no extension.
                state.Component.WriteScriptFile(directory, baseName);
                int hasExtension;
                if (string.IsNullOrWhiteSpace(extension))
                    hasExtension = 0;
                else
                {
                    hasExtension = 1;
                }
                // A missing extension gives 37 and a present one gives 38.
                int num = hasExtension * 1 + 37;
                next = num;
            }

            /// <summary>
            /// Completes a save by working out the full path and showing it in the path box.
            /// </summary>
            private static void ApplySavedFile(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object boxedResult, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caughtError, CodeIDEBaseComponent.ScriptFileDialogState state)
            {
                // The extension parsed from the dialog's choice is replaced here by the one
                // GetDefaultExtension derives from the filter. Typing a different extension
                // therefore does not change the path shown.
                string text = GetDefaultExtension(state.Filter);
                extension = text;
                // With directory C:\scripts, base name a and a returned extension of .py, the path
                // box receives C:\scripts\a.py.
                string text2 = Path.Combine(directory, baseName + extension);
                fullPath = text2;
                ((TextControl)state.PathTextBox).Text = fullPath;
                ((TextControl)state.PathTextBox).TextColor = File.Exists(fullPath) ? Color.FromArgb(0, 0, 0, 255) : Color.FromArgb(255, 0, 0, 255);
                exit = 5;
                resume = 44;
            }

            /// <summary>
            /// Opens the save dialog in the computed directory, then derives the file name from the
            /// current path.
            /// </summary>
            private static void PresetSaveDirectory(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object boxedResult, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caughtError, CodeIDEBaseComponent.ScriptFileDialogState state)
            {
                ((FileDialog)dialog).InitialDirectory = initialDirectory;
                string currentFileName = Path.GetFileName(currentPath);
                fileName = currentFileName;
                // Uses the same encoding as ReadSaveFileName: 27 for a non-blank name and 28 for a
                // blank one.
                int nextState = (string.IsNullOrWhiteSpace(fileName) ? 1 : 0) * 1 + 27;
                next = nextState;
            }

            /// <summary>
            /// First save-dialog step after the dialog exists. It sets the default extension, then
            /// reads the path box.
            /// </summary>
            private static void ConfigureSaveDialog(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object boxedResult, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caughtError, CodeIDEBaseComponent.ScriptFileDialogState state)
            {
                ((FileDialog)dialog).DefaultExt = defaultExtension.TrimStart('.');
                string text = ((TextControl)state.PathTextBox).Text?.Trim();
                currentPath = text;
                // Routes exactly as ReadSaveCurrentPath does: 30 when the path is blank and 21
                // otherwise.
                int nextState = (string.IsNullOrWhiteSpace(currentPath) ? 1 : 0) * 9 + 21;
                next = nextState;
            }

            /// <summary>
            /// Same as WriteScriptToExistingDirectory, except that the folder is created first.
            /// </summary>
            private static void CreateDirectoryAndWriteScript(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object boxedResult, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caughtError, CodeIDEBaseComponent.ScriptFileDialogState state)
            {
                // CreateDirectory also builds any missing parent folders and does nothing if the
                // folder already exists. The write on the next line therefore has a target folder.
                Directory.CreateDirectory(directory);
                state.Component.WriteScriptFile(directory, baseName);
                int hasExtension;
                if (string.IsNullOrWhiteSpace(extension))
                    hasExtension = 0;
                else
                {
                    hasExtension = 1;
                }
                int num = hasExtension * 1 + 37;
                next = num;
            }

            /// <summary>
            /// Shows the open dialog modally and branches on how it was closed.
            /// </summary>
            private static void ShowOpenDialog(ref int next, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory, CodeIDEBaseComponent.ScriptFileDialogState state)
            {
                // DialogResult value 1 is OK. num is 0 when the user confirms and -1 for any other
                // result, such as cancel.
                int num = (((CommonDialog)dialog).ShowDialog() == (DialogResult)1 ? 1 : 0) + -1;
                // Confirming gives -0 + 11 = 11 and any other result gives 1 + 11 = 12.
                int nextState = ((-num) * 1) + 11;
                next = nextState;
            }

            /// <summary>
            /// Branches on whether a save dialog object was actually created.
            /// </summary>
            private static void CheckSaveDialogCreated(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object boxedResult, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caughtError, CodeIDEBaseComponent.ScriptFileDialogState state)
            {
                int missing;
                if (dialog != null)
                    missing = 0;
                else
                {
                    missing = 1;
                }
                // A live dialog gives 42 and a null one gives 43.
                int num = missing * 1 + 42;
                next = num;
            }

            /// <summary>
            /// Ends the open flow with exit 19, a value no other step here uses.
            /// </summary>
            private static void FinishOpenDialog(ref int next, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string initialDirectory, CodeIDEBaseComponent.ScriptFileDialogState state)
            {
                exit = 19;
            }

            /// <summary>
            /// Shows the save dialog modally and routes on the result.
            /// </summary>
            private static void ShowSaveDialog(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object boxedResult, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caughtError, CodeIDEBaseComponent.ScriptFileDialogState state)
            {
                int num = (((CommonDialog)dialog).ShowDialog() == (DialogResult)1 ? 1 : 0) + -1;
                // OK makes num 0, giving 31. Any other result makes num -1, giving 9 + 31 = 40.
                int nextState = ((-num) * 9) + 31;
                next = nextState;
            }

            /// <summary>
            /// The runtime runs this once, before the first use of the type, so the shared static
            /// setup is in place before any step executes.
            /// </summary>
            static ScriptFileDialogState() => InitializeDialogStateStatics();
        }

        private sealed partial class ScriptFilePathEnumerator : IEnumerable<string>, IEnumerable, IEnumerator<string>, IEnumerator, IDisposable
        {
            /// <summary>
            /// Ends a MoveNext call with no element, returning false with exit 0.
            /// </summary>
            private static bool MoveNextDone(ref int next, ref int exit, ref int resume, ref int state, ref CodeIDEBaseComponent owner, CodeIDEBaseComponent.ScriptFilePathEnumerator iterator)
            {
                bool result = false;
                exit = 0;
                return result;
            }

            /// <summary>
            /// Reset is not supported. An enumerator obtained here cannot be rewound, and a new one
            /// must be requested instead.
            /// </summary>
            private static void ResetUnsupported(ref int next, ref int exit, ref int resume)
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// Sets State to -2, the value CheckEnumeratorUnused looks for. A disposed instance can
            /// therefore be handed out again as a fresh enumerator.
            /// </summary>
            private static void DisposeIterator(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent.ScriptFilePathEnumerator iterator)
            {
                iterator.State = -2;
                exit = 0;
            }

            /// <summary>
            /// Only the thread that created the iterator may reuse the iterator object itself.
            /// </summary>
            private static IEnumerator<string> CheckGetEnumeratorThread(ref int next, ref int exit, ref int resume, ref CodeIDEBaseComponent.ScriptFilePathEnumerator result, CodeIDEBaseComponent.ScriptFilePathEnumerator iterator)
            {
                // The same thread gives num 0 and next 14. Any other thread gives num 1 and next
                // 15.
                int num = ((iterator.InitialThreadId == Environment.CurrentManagedThreadId ? 1 : 0) + -1) * -1;
                int num2 = ((num * 1) + 14);
                next = num2;
                return default(IEnumerator<string>);
            }

            /// <summary>
            /// First MoveNext from State 0. Setting State to -1 before the owner is queried means
            /// that if the query throws, the enumerator is left in a finished state rather than a
            /// startable one.
            /// </summary>
            private static bool StartMoveNext(ref int next, ref int exit, ref int resume, ref int state, ref CodeIDEBaseComponent owner, CodeIDEBaseComponent.ScriptFilePathEnumerator iterator)
            {
                iterator.State = -1;
                // If the owner reports that its script folder exists, next is 7. Otherwise it is
                // 6.
                int nextState = (owner.ScriptFolderPathExist() ? 1 : 0) * 1 + 6;
                next = nextState;
                bool result = default(bool);
                return result;
            }

            /// <summary>
            /// Produces the single value: the owner's script file path is stored as Current, and
            /// State 1 marks the position to resume from.
            /// </summary>
            private static bool YieldScriptFilePath(ref int next, ref int exit, ref int resume, ref int state, ref CodeIDEBaseComponent owner, CodeIDEBaseComponent.ScriptFilePathEnumerator iterator)
            {
                iterator.CurrentPath = owner.GetScriptFilePath();
                iterator.State = 1;
                bool result = true;
                exit = 0;
                return result;
            }

            /// <summary>
            /// Builds a separate enumerator starting at State 0 that shares the same owner. Callers
            /// on other threads, or callers arriving while the original is still in use, get
            /// independent progress.
            /// </summary>
            private static IEnumerator<string> CreateFreshEnumerator(ref int next, ref int exit, ref int resume, ref CodeIDEBaseComponent.ScriptFilePathEnumerator result, CodeIDEBaseComponent.ScriptFilePathEnumerator iterator)
            {
                ScriptFilePathEnumerator created = new ScriptFilePathEnumerator(0);
                result = created;
                result.Owner = iterator.Owner;
                CodeIDEBaseComponent.ScriptFilePathEnumerator enumerator = result;
                exit = 0;
                return enumerator;
            }

            /// <summary>
            /// Returns the enumerator already placed in result by an earlier step.
            /// </summary>
            private static IEnumerator<string> ReturnEnumerator(ref int next, ref int exit, ref int resume, ref CodeIDEBaseComponent.ScriptFilePathEnumerator result, CodeIDEBaseComponent.ScriptFilePathEnumerator iterator)
            {
                CodeIDEBaseComponent.ScriptFilePathEnumerator enumerator = result;
                exit = 0;
                return enumerator;
            }

            /// <summary>
            /// State -2 means the iterator has not yet been handed out, or has been disposed. Only
            /// then may the object be reused.
            /// </summary>
            private static IEnumerator<string> CheckEnumeratorUnused(ref int next, ref int exit, ref int resume, ref CodeIDEBaseComponent.ScriptFilePathEnumerator result, CodeIDEBaseComponent.ScriptFilePathEnumerator iterator)
            {
                // State -2 gives num 0 and next 13. Any other state gives num 1 and next 2 + 13 =
                // 15, the fresh-enumerator target, which other-thread callers also reach.
                int num = ((iterator.State == -2 ? 1 : 0) + -1) * -1;
                int num2 = ((num * 2) + 13);
                next = num2;
                return default(IEnumerator<string>);
            }

            /// <summary>
            /// Reached when MoveNext resumes after the value was yielded. It sets State to -1 so
            /// later calls keep returning false.
            /// </summary>
            private static bool FinishMoveNext(ref int next, ref int exit, ref int resume, ref int state, ref CodeIDEBaseComponent owner, CodeIDEBaseComponent.ScriptFilePathEnumerator iterator)
            {
                iterator.State = -1;
                bool result = false;
                exit = 0;
                return result;
            }

            /// <summary>
            /// The non-generic GetEnumerator defers to the generic one, so both kinds of caller
            /// follow the same reuse rules.
            /// </summary>
            private static IEnumerator GetNonGenericEnumerator(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent.ScriptFilePathEnumerator iterator)
            {
                IEnumerator<string> result = iterator.GetEnumerator();
                exit = 0;
                return result;
            }

            /// <summary>
            /// Resets State to 0 so MoveNext starts from the beginning, then passes the iterator
            /// itself on as the result through next 16.
            /// </summary>
            private static IEnumerator<string> ReuseEnumerator(ref int next, ref int exit, ref int resume, ref CodeIDEBaseComponent.ScriptFilePathEnumerator result, CodeIDEBaseComponent.ScriptFilePathEnumerator iterator)
            {
                iterator.State = 0;
                CodeIDEBaseComponent.ScriptFilePathEnumerator enumerator = iterator;
                result = enumerator;
                next = 16;
                return default(IEnumerator<string>);
            }

            /// <summary>
            /// With State 1, the value has already been yielded and next becomes 8. Any other
            /// resumed state gives 4.
            /// </summary>
            private static bool CheckResumedState(ref int next, ref int exit, ref int resume, ref int state, ref CodeIDEBaseComponent owner, CodeIDEBaseComponent.ScriptFilePathEnumerator iterator)
            {
                int nextState = (state == 1 ? 1 : 0) * 4 + 4;
                next = nextState;
                bool result = default(bool);
                return result;
            }

            /// <summary>
            /// Copies State and Owner into locals for this MoveNext call.
            /// </summary>
            private static bool ReadMoveNextState(ref int next, ref int exit, ref int resume, ref int state, ref CodeIDEBaseComponent owner, CodeIDEBaseComponent.ScriptFilePathEnumerator iterator)
            {
                int currentState = iterator.State;
                state = currentState;
                CodeIDEBaseComponent currentOwner = iterator.Owner;
                owner = currentOwner;
                int isStart;
                if (state != 0)
                    isStart = 0;
                else
                {
                    isStart = 1;
                }
                // State 0 means not yet started and gives 2 + 3 = 5. Any other state gives 3,
                // which leads on to the resume check.
                int num = isStart * 2 + 3;
                next = num;
                bool result = default(bool);
                return result;
            }

            /// <summary>
            /// Current holds the value stored by the last successful MoveNext. Before that, it
            /// holds the field's default value.
            /// </summary>
            private static string GetCurrent(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent.ScriptFilePathEnumerator iterator)
            {
                string currentPath = iterator.CurrentPath;
                exit = 0;
                return currentPath;
            }

            /// <summary>
            /// Another no-element ending: it returns false with exit 0 and changes no state.
            /// </summary>
            private static bool MoveNextNoResult(ref int next, ref int exit, ref int resume, ref int state, ref CodeIDEBaseComponent owner, CodeIDEBaseComponent.ScriptFilePathEnumerator iterator)
            {
                bool result = false;
                exit = 0;
                return result;
            }

            /// <summary>
            /// Non-generic Current returns the same stored path as an object.
            /// </summary>
            private static object GetCurrentObject(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent.ScriptFilePathEnumerator iterator)
            {
                string currentPath = iterator.CurrentPath;
                exit = 0;
                return currentPath;
            }

            /// <summary>
            /// Runs once, before the first use of the enumerator type, to set up its shared static
            /// data.
            /// </summary>
            static ScriptFilePathEnumerator() => InitializeEnumeratorStatics();
        }
    }
}
