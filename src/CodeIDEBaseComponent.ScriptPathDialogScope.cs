/*
 * Holds the step methods behind a script-path dialog: a Browse flow that shows an OpenFileDialog,
 * a Save flow that shows a SaveFileDialog, writes the owner's script file and puts the chosen path
 * into pathBox, and Accept and Cancel steps that close pathDialog. Each step is a static method
 * that gets the flow's locals by ref, so a value one step writes (currentPath, directory,
 * baseName, extension) is the value a later step reads. A step chooses what comes next by writing
 * a number into state, or by setting exit and target. Conditional steps compute that number as a
 * 0-or-1 flag times a stride plus a base. The nested ScriptPathIterator uses the same step style
 * to enumerate the owner's script file path, with iteratorState tracking its progress.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Grasshopper.Kernel;
using Color = Eto.Drawing.Color;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;
using SaveFileDialog = System.Windows.Forms.SaveFileDialog;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        private sealed partial class ScriptPathDialogScope
        {
            static ScriptPathDialogScope()
            {
                // A static constructor runs once, before the first instance is created or any
                // static member is used, so InitializeScope has run before any step method is
                // reached.
                InitializeScope();
            }

            private static void SaveReadFileName(ref int state, ref int exit, ref int target, Exception error, ref SaveFileDialog dialog, ref object result, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caught, ScriptPathDialogScope scope)
            {
                // Takes only the last path segment: "C:\scripts\a.py" gives "a.py", and a path
                // ending in a separator gives an empty name.
                string name = Path.GetFileName(currentPath);
                fileName = name;
                // A blank name gives 1 * 1 + 27 = 28; any other name gives 27.
                int next = (string.IsNullOrWhiteSpace(fileName) ? 1 : 0) * 1 + 27;
                state = next;
            }

            private static void SaveReadDirectory(ref int state, ref int exit, ref int target, Exception error, ref SaveFileDialog dialog, ref object result, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caught, ScriptPathDialogScope scope)
            {
                // Path.GetDirectoryName returns null for a root path or a null input, and
                // IsNullOrWhiteSpace treats that null as blank.
                string folder = Path.GetDirectoryName(currentPath);
                initialDirectory = folder;
                // The stride is 2, so a blank directory gives 26 and a usable one gives 24; this
                // skips past the state 25 that sits between them.
                int next = (string.IsNullOrWhiteSpace(initialDirectory) ? 1 : 0) * 2 + 24;
                state = next;
            }

            private static void SaveDisposeDialog(ref int state, ref int exit, ref int target, Exception error, ref SaveFileDialog dialog, ref object result, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caught, ScriptPathDialogScope scope)
            {
                // The dialog is disposed before exit is set, so no later step in this flow may
                // still touch dialog.
                dialog.Dispose();
                exit = 1;
            }

            private static void SaveSetFileName(ref int state, ref int exit, ref int target, Exception error, ref SaveFileDialog dialog, ref object result, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caught, ScriptPathDialogScope scope)
            {
                // Copies the name that SaveReadFileName or SaveSetInitialDirectory derived from
                // the text box, so the dialog opens with the current file preselected.
                dialog.FileName = fileName;
                // Writes exit and target instead of a next state; the pair 4 and 30 is the same
                // one SaveLeaveToShow sets.
                exit = 4;
                target = 30;
            }

            private static void AcceptPath(ref int state, ref int exit, ref int target, ScriptPathDialogScope scope)
            {
                // A blank box yields a null selectedPath rather than an empty string, and a
                // non-blank entry is trimmed, so "  a.py " becomes "a.py".
                scope.selectedPath = string.IsNullOrWhiteSpace(scope.pathBox.Text) ? null : scope.pathBox.Text.Trim();
                // selectedPath is assigned before Close, so it already holds the result when the
                // dialog reports true.
                scope.pathDialog.Close(true);
                exit = 0;
            }

            private static void OpenCheckDialog(ref int state, ref int exit, ref int target, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string directory, ScriptPathDialogScope scope)
            {
                int isMissing;
                // Guards against a dialog that was never created; a null dialog gives isMissing =
                // 1.
                if (dialog != null)
                    isMissing = 0;
                else
                {
                    isMissing = 1;
                }
                // A present dialog gives 14 and a null one gives 15.
                int next = isMissing * 1 + 14;
                state = next;
            }

            private static void SaveLeaveToFinish(ref int state, ref int exit, ref int target, Exception error, ref SaveFileDialog dialog, ref object result, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caught, ScriptPathDialogScope scope)
            {
                // Sets the same exit 4 and target 44 pair that SaveApplyPath and
                // SaveApplyPathWithFilterExtension set after updating the box.
                exit = 4;
                target = 44;
            }

            private static void OpenSetInitialDirectory(ref int state, ref int exit, ref int target, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string directory, ScriptPathDialogScope scope)
            {
                // directory was set by OpenReadDirectory and checked by OpenCheckDirectory, so the
                // dialog starts in the folder of the path currently typed.
                dialog.InitialDirectory = directory;
                exit = 21;
                target = 10;
            }

            private static void SaveCheckBaseName(ref int state, ref int exit, ref int target, Exception error, ref SaveFileDialog dialog, ref object result, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caught, ScriptPathDialogScope scope)
            {
                int hasName;
                // The flag is inverted compared with the other checks here: a non-blank base name
                // sets 1, so a name gives 34 and a blank one gives 33.
                if (string.IsNullOrWhiteSpace(baseName))
                    hasName = 0;
                else
                {
                    hasName = 1;
                }
                int next = hasName * 1 + 33;
                state = next;
            }

            private static void OpenApplyFileName(ref int state, ref int exit, ref int target, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string directory, ScriptPathDialogScope scope)
            {
                // Copies the chosen file into the box. Unlike the Save flow, it is not trimmed or
                // split, so the box shows exactly what the dialog returned.
                scope.pathBox.Text = dialog.FileName;
                // The color reflects whether the file exists right now: an existing file gets the
                // first color and a missing one the second, the same rule the Save steps use.
                scope.pathBox.TextColor = File.Exists(dialog.FileName) ? Color.FromArgb(0, 0, 0, 255) : Color.FromArgb(255, 0, 0, 255);
                exit = 21;
                target = 16;
            }

            private static void OpenLeave(ref int state, ref int exit, ref int target, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string directory, ScriptPathDialogScope scope)
            {
                // Sets exit 18 without a target; OpenDisposeDialog sets exit 18 too, after
                // disposing the dialog.
                exit = 18;
            }

            private static void SaveReadCurrentPath(ref int state, ref int exit, ref int target, Exception error, ref SaveFileDialog dialog, ref object result, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caught, ScriptPathDialogScope scope)
            {
                // The null-conditional leaves currentPath null when the box has no text, and
                // IsNullOrWhiteSpace below counts that null as blank.
                string text = scope.pathBox.Text?.Trim();
                currentPath = text;
                // The stride of 9 jumps far: a blank path gives 30, skipping the steps that read a
                // directory and a file name from it, while a non-blank path gives 21.
                int next = (string.IsNullOrWhiteSpace(currentPath) ? 1 : 0) * 9 + 21;
                state = next;
            }

            private static void OpenLeaveToShow(ref int state, ref int exit, ref int target, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string directory, ScriptPathDialogScope scope)
            {
                // Sets the same exit 21 and target 10 pair as OpenSetInitialDirectory and
                // OpenLeaveAfterShow.
                exit = 21;
                target = 10;
            }

            private static void OpenCheckDirectory(ref int state, ref int exit, ref int target, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string directory, ScriptPathDialogScope scope)
            {
                int isMissing;
                // Directory.Exists returns false for a null or empty string, so a path with no
                // folder part also counts as missing here.
                if (Directory.Exists(directory))
                    isMissing = 0;
                else
                {
                    isMissing = 1;
                }
                // An existing folder gives 7 and a missing one gives 8.
                int next = isMissing * 1 + 7;
                state = next;
            }

            private static void OpenDisposeDialog(ref int state, ref int exit, ref int target, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string directory, ScriptPathDialogScope scope)
            {
                // Disposes the Open dialog and then sets exit 18, the same exit value OpenLeave
                // uses without disposing.
                dialog.Dispose();
                exit = 18;
            }

            private static void SaveLeaveToShow(ref int state, ref int exit, ref int target, Exception error, ref SaveFileDialog dialog, ref object result, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caught, ScriptPathDialogScope scope)
            {
                // Sets the exit 4 and target 30 pair that SaveSetFileName also sets, here without
                // assigning a file name first.
                exit = 4;
                target = 30;
            }

            private static void SaveCreateDirectoryAndWrite(ref int state, ref int exit, ref int target, Exception error, ref SaveFileDialog dialog, ref object result, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caught, ScriptPathDialogScope scope)
            {
                // CreateDirectory has no effect when the folder already exists, and it creates any
                // missing parent folders, so the write below has a folder to go into.
                Directory.CreateDirectory(directory);
                // Only the folder and the base name are passed, not the extension, so the
                // extension shown in the box is chosen separately by the steps that follow.
                scope.owner.WriteScriptFile(directory, baseName);
                int hasExtension;
                // A blank extension sets 0, which gives 37; an extension typed in the dialog gives
                // 38. The same branch appears in SaveWriteScript.
                if (string.IsNullOrWhiteSpace(extension))
                    hasExtension = 0;
                else
                {
                    hasExtension = 1;
                }
                int next = hasExtension * 1 + 37;
                state = next;
            }

            private static void SaveSplitFileName(ref int state, ref int exit, ref int target, Exception error, ref SaveFileDialog dialog, ref object result, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caught, ScriptPathDialogScope scope)
            {
                // Splits the chosen file into three parts: "C:\s\a.py" gives directory "C:\s",
                // baseName "a" and extension ".py", and "C:\s\a" gives an empty extension.
                string v = dialog.FileName;
                string folder = Path.GetDirectoryName(v);
                directory = folder;
                string name = Path.GetFileNameWithoutExtension(v);
                baseName = name;
                string ext = Path.GetExtension(v);
                extension = ext;
                // A file name with no folder part gives 33, the same state SaveCheckBaseName
                // reaches for a blank base name; otherwise 32.
                int next = (string.IsNullOrWhiteSpace(directory) ? 1 : 0) * 1 + 32;
                state = next;
            }

            private static void SaveSetInitialDirectory(ref int state, ref int exit, ref int target, Exception error, ref SaveFileDialog dialog, ref object result, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caught, ScriptPathDialogScope scope)
            {
                // initialDirectory was already checked as non-blank by SaveReadDirectory before
                // this step.
                dialog.InitialDirectory = initialDirectory;
                // This repeats SaveReadFileName's work, so the file name is derived both with and
                // without an initial directory.
                string name = Path.GetFileName(currentPath);
                fileName = name;
                // A blank file name gives 28 and any other name gives 27, the same arithmetic as
                // SaveReadFileName.
                int next = (string.IsNullOrWhiteSpace(fileName) ? 1 : 0) * 1 + 27;
                state = next;
            }

            private static void SaveUseExistingPath(ref int state, ref int exit, ref int target, Exception error, ref SaveFileDialog dialog, ref object result, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caught, ScriptPathDialogScope scope)
            {
                // Sets folder and name straight from currentPath without the blank checks the
                // other steps make, and then goes to state 28 unconditionally.
                dialog.InitialDirectory = Path.GetDirectoryName(currentPath);
                dialog.FileName = Path.GetFileName(currentPath);
                state = 28;
            }

            private static void OpenCheckFileExists(ref int state, ref int exit, ref int target, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string directory, ScriptPathDialogScope scope)
            {
                int isMissing;
                // File.Exists returns false for null, empty or invalid paths and does not throw,
                // so any unusable text counts as missing.
                if (File.Exists(currentPath))
                    isMissing = 0;
                else
                {
                    isMissing = 1;
                }
                // An existing file gives 4 and a missing one gives 5.
                int next = isMissing * 1 + 4;
                state = next;
            }

            private static void SaveCreateDialog(ref int state, ref int exit, ref int target, Exception error, ref SaveFileDialog dialog, ref object result, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caught, ScriptPathDialogScope scope)
            {
                // Each pass through the Save flow creates a new dialog, and SaveDisposeDialog
                // disposes it.
                SaveFileDialog created = new SaveFileDialog();
                dialog = created;
                state = 18;
            }

            private static void SaveApplyPath(ref int state, ref int exit, ref int target, Exception error, ref SaveFileDialog dialog, ref object result, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caught, ScriptPathDialogScope scope)
            {
                // Path.Combine puts a separator between the parts: directory "C:\s", baseName "a"
                // and extension ".py" give "C:\s\a.py".
                string combined = Path.Combine(directory, baseName + extension);
                fullPath = combined;
                scope.pathBox.Text = fullPath;
                // Checks the combined path just after WriteScriptFile ran, so it reports whether a
                // file exists at the full name including its extension.
                scope.pathBox.TextColor = File.Exists(fullPath) ? Color.FromArgb(0, 0, 0, 255) : Color.FromArgb(255, 0, 0, 255);
                exit = 4;
                target = 44;
            }

            private static void CancelPath(ref int state, ref int exit, ref int target, ScriptPathDialogScope scope)
            {
                // Cancel always clears selectedPath, whatever the box holds, so a dismissed dialog
                // never passes back a half-edited path.
                scope.selectedPath = null;
                // Closing with false is how the result signals that no path was accepted.
                scope.pathDialog.Close(false);
                exit = 0;
            }

            private static void OpenCreateDialog(ref int state, ref int exit, ref int target, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string directory, ScriptPathDialogScope scope)
            {
                // As in the Save flow, a new dialog is created for each Browse and
                // OpenDisposeDialog disposes it.
                OpenFileDialog created = new OpenFileDialog();
                dialog = created;
                state = 2;
            }

            private static void SaveSetDefaultExtension(ref int state, ref int exit, ref int target, Exception error, ref SaveFileDialog dialog, ref object result, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caught, ScriptPathDialogScope scope)
            {
                // WinForms DefaultExt takes the extension without its dot, so ".py" becomes "py".
                // A null defaultExtension would throw here.
                dialog.DefaultExt = defaultExtension.TrimStart('.');
                string text = scope.pathBox.Text?.Trim();
                currentPath = text;
                // Same branch as SaveReadCurrentPath: a blank path gives 30 and any other path
                // gives 21.
                int next = (string.IsNullOrWhiteSpace(currentPath) ? 1 : 0) * 9 + 21;
                state = next;
            }

            private static void SaveLeave(ref int state, ref int exit, ref int target, Exception error, ref SaveFileDialog dialog, ref object result, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caught, ScriptPathDialogScope scope)
            {
                // Sets exit 1 without disposing, whereas SaveDisposeDialog disposes the dialog
                // before setting the same exit.
                exit = 1;
            }

            private static void SaveApplyPathWithFilterExtension(ref int state, ref int exit, ref int target, Exception error, ref SaveFileDialog dialog, ref object result, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caught, ScriptPathDialogScope scope)
            {
                // Used when the dialog returned no extension: the extension is taken from the
                // filter string, so a name typed as "a" is shown with the filter's extension.
                string ext = CodeIDEBaseComponent.GetDefaultExtension(scope.filter);
                extension = ext;
                string combined = Path.Combine(directory, baseName + extension);
                fullPath = combined;
                scope.pathBox.Text = fullPath;
                // As in SaveApplyPath, the color marks whether the combined path exists at this
                // moment.
                scope.pathBox.TextColor = File.Exists(fullPath) ? Color.FromArgb(0, 0, 0, 255) : Color.FromArgb(255, 0, 0, 255);
                exit = 4;
                target = 44;
            }

            private static void SaveWriteScript(ref int state, ref int exit, ref int target, Exception error, ref SaveFileDialog dialog, ref object result, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caught, ScriptPathDialogScope scope)
            {
                // Same as SaveCreateDirectoryAndWrite but without creating the folder;
                // SaveCheckDirectoryExists is the step that tells the two cases apart.
                scope.owner.WriteScriptFile(directory, baseName);
                int hasExtension;
                if (string.IsNullOrWhiteSpace(extension))
                    hasExtension = 0;
                else
                {
                    hasExtension = 1;
                }
                // A blank extension gives 37 and a non-blank one gives 38.
                int next = hasExtension * 1 + 37;
                state = next;
            }

            private static void OpenReadDirectory(ref int state, ref int exit, ref int target, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string directory, ScriptPathDialogScope scope)
            {
                string folder = Path.GetDirectoryName(currentPath);
                directory = folder;
                // A path with no folder part gives 8, the same state OpenCheckDirectory reaches
                // for a missing folder; otherwise 6.
                int next = (string.IsNullOrWhiteSpace(directory) ? 1 : 0) * 2 + 6;
                state = next;
            }

            private static void OpenConfigureDialog(ref int state, ref int exit, ref int target, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string directory, ScriptPathDialogScope scope)
            {
                // filter and title come from the scope, so the Browse dialog shows the same file
                // types the Save steps use to derive an extension.
                dialog.Filter = scope.filter;
                dialog.Title = scope.title;
                // RestoreDirectory makes the dialog restore the process's current directory after
                // it closes, so browsing does not change relative-path resolution elsewhere.
                dialog.RestoreDirectory = true;
                string text = scope.pathBox.Text?.Trim();
                currentPath = text;
                // A blank box gives 1 * 7 + 3 = 10 and any other text gives 3.
                int next = (string.IsNullOrWhiteSpace(currentPath) ? 1 : 0) * 7 + 3;
                state = next;
            }

            private static void SaveCheckDirectoryExists(ref int state, ref int exit, ref int target, Exception error, ref SaveFileDialog dialog, ref object result, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caught, ScriptPathDialogScope scope)
            {
                // An existing folder gives 36 and a missing one gives 35, the case where
                // SaveCreateDirectoryAndWrite has to create it first.
                int next = (Directory.Exists(directory) ? 1 : 0) * 1 + 35;
                state = next;
            }

            private static void OpenLeaveAfterShow(ref int state, ref int exit, ref int target, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string directory, ScriptPathDialogScope scope)
            {
                // Sets the same exit 21 and target 10 pair as OpenLeaveToShow.
                exit = 21;
                target = 10;
            }

            private static void SaveCheckDialog(ref int state, ref int exit, ref int target, Exception error, ref SaveFileDialog dialog, ref object result, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caught, ScriptPathDialogScope scope)
            {
                int isMissing;
                // A non-null dialog gives 42 and a null one gives 43.
                if (dialog != null)
                    isMissing = 0;
                else
                {
                    isMissing = 1;
                }
                int next = isMissing * 1 + 42;
                state = next;
            }
        }

        private sealed partial class ScriptPathIterator : IEnumerable<string>, IEnumerable, IEnumerator<string>, IDisposable, IEnumerator
        {
            /// <summary>
            /// A static constructor runs once before the type is first used, so InitializeIterator
            /// has run before any enumeration starts.
            /// </summary>
            static ScriptPathIterator()
            {
                InitializeIterator();
            }

            private static bool MoveNextFinished(ref int state, ref int exit, ref int target, ref int savedState, ref CodeIDEBaseComponent owner, ScriptPathIterator iterator)
            {
                // Returns false, which ends enumeration with nothing more produced, and sets exit
                // 0 like every terminal step here.
                bool flag;
                exit = 0;
                flag = false;
                return flag;
            }

            private static IEnumerator<string> GetEnumeratorCheckState(ref int state, ref int exit, ref int target, ref ScriptPathIterator result, ScriptPathIterator source)
            {
                // The arithmetic selects by iteratorState: -2 gives (1 - 1) * -1 * 2 + 13 = 13,
                // and any other value gives (0 - 1) * -1 * 2 + 13 = 15.
                int next = ((source.iteratorState == -2 ? 1 : 0) + -1) * -1 * 2 + 13;
                state = next;
                IEnumerator<string> none = default(IEnumerator<string>);
                return none;
            }

            private static IEnumerator<string> GetEnumeratorReuse(ref int state, ref int exit, ref int target, ref ScriptPathIterator result, ScriptPathIterator source)
            {
                // Reuses this instance as its own enumerator by moving iteratorState from -2 to 0,
                // the value MoveNextReadState treats as a fresh start.
                source.iteratorState = 0;
                ScriptPathIterator reused = source;
                result = reused;
                // Reuse only sets result and moves to state 16; GetEnumeratorReturn is the step
                // that hands result back to the caller.
                state = 16;
                IEnumerator<string> none = default(IEnumerator<string>);
                return none;
            }

            private static bool MoveNextAfterYield(ref int state, ref int exit, ref int target, ref int savedState, ref CodeIDEBaseComponent owner, ScriptPathIterator iterator)
            {
                // Sets -1 before returning false, so the yielded path is produced once and a later
                // MoveNext does not yield it again.
                iterator.iteratorState = -1;
                bool flag;
                exit = 0;
                flag = false;
                return flag;
            }

            private static bool MoveNextNoFolder(ref int state, ref int exit, ref int target, ref int savedState, ref CodeIDEBaseComponent owner, ScriptPathIterator iterator)
            {
                bool flag;
                // Returns false without setting current when the owner's script folder does not
                // exist, so the sequence is empty.
                exit = 0;
                flag = false;
                return flag;
            }

            private static object GetCurrentObject(ref int state, ref int exit, ref int target, ScriptPathIterator iterator)
            {
                // Returns the same field as GetCurrent, boxed as object for the non-generic
                // IEnumerator.Current.
                string value = iterator.current;
                exit = 0;
                return value;
            }

            private static bool MoveNextYieldPath(ref int state, ref int exit, ref int target, ref int savedState, ref CodeIDEBaseComponent owner, ScriptPathIterator iterator)
            {
                // current is set before true is returned, so Current is valid by the time the
                // caller reads it.
                iterator.current = owner.GetScriptFilePath();
                // State 1 records that a value has been yielded; MoveNextCheckResumed branches on
                // it.
                iterator.iteratorState = 1;
                bool flag;
                exit = 0;
                flag = true;
                return flag;
            }

            private static string GetCurrent(ref int state, ref int exit, ref int target, ScriptPathIterator iterator)
            {
                // Returns whatever MoveNextYieldPath last stored; before the first successful
                // MoveNext this is the field's initial value.
                string value = iterator.current;
                exit = 0;
                return value;
            }

            private static IEnumerator<string> GetEnumeratorReturn(ref int state, ref int exit, ref int target, ref ScriptPathIterator result, ScriptPathIterator source)
            {
                ScriptPathIterator enumerator = result;
                exit = 0;
                return enumerator;
            }

            private static void DisposeIterator(ref int state, ref int exit, ref int target, ScriptPathIterator iterator)
            {
                // Dispose sets -2, the same value GetEnumeratorCheckState tests to decide whether
                // this instance may be reused as its enumerator.
                iterator.iteratorState = -2;
                exit = 0;
            }

            private static void ResetIterator(ref int state, ref int exit, ref int target)
            {
                // Reset is not supported, so enumerating again needs a new call to GetEnumerator.
                throw new NotSupportedException();
            }

            private static IEnumerator<string> GetEnumeratorCheckThread(ref int state, ref int exit, ref int target, ref ScriptPathIterator result, ScriptPathIterator source)
            {
                // The same-thread test: the creating thread gives (1 - 1) * -1 + 14 = 14, and any
                // other thread gives 15, the same state a failed -2 check reaches.
                int next = ((source.initialThreadId == Environment.CurrentManagedThreadId ? 1 : 0) + -1) * -1 * 1 + 14;
                state = next;
                IEnumerator<string> none = default(IEnumerator<string>);
                return none;
            }

            private static bool MoveNextCheckResumed(ref int state, ref int exit, ref int target, ref int savedState, ref CodeIDEBaseComponent owner, ScriptPathIterator iterator)
            {
                // A saved state of 1 (a value has been yielded) gives 8; any other value gives 4.
                int next = (savedState == 1 ? 1 : 0) * 4 + 4;
                state = next;
                bool result = default(bool);
                return result;
            }

            private static bool MoveNextReadState(ref int state, ref int exit, ref int target, ref int savedState, ref CodeIDEBaseComponent owner, ScriptPathIterator iterator)
            {
                int current = iterator.iteratorState;
                // The state and owner are copied into ref locals first, so later steps read these
                // snapshots rather than the fields.
                savedState = current;
                CodeIDEBaseComponent component = iterator.owner;
                owner = component;
                int isStart;
                if (savedState != 0)
                    isStart = 0;
                else
                {
                    isStart = 1;
                }
                // A fresh start (savedState 0) gives 1 * 2 + 3 = 5; any other state gives 3.
                int next = isStart * 2 + 3;
                state = next;
                bool result = default(bool);
                return result;
            }

            private static IEnumerator<string> GetEnumeratorCreate(ref int state, ref int exit, ref int target, ref ScriptPathIterator result, ScriptPathIterator source)
            {
                // A second enumerator is created in state 0 and shares the same owner, so each
                // enumeration keeps its own progress.
                ScriptPathIterator created = new ScriptPathIterator(0);
                result = created;
                result.owner = source.owner;
                ScriptPathIterator enumerator = result;
                exit = 0;
                return enumerator;
            }

            private static bool MoveNextCheckFolder(ref int state, ref int exit, ref int target, ref int savedState, ref CodeIDEBaseComponent owner, ScriptPathIterator iterator)
            {
                // Sets -1 before checking the folder, so the iterator is not at its start state
                // while this pass is running.
                iterator.iteratorState = -1;
                // An existing script folder gives 7 and a missing one gives 6.
                int next = (owner.ScriptFolderPathExist() ? 1 : 0) * 1 + 6;
                state = next;
                bool result = default(bool);
                return result;
            }

            private static IEnumerator GetNonGenericEnumerator(ref int state, ref int exit, ref int target, ScriptPathIterator iterator)
            {
                // The non-generic path goes through the generic GetEnumerator, so it follows the
                // same reuse-or-create rules.
                IEnumerator<string> enumerator = iterator.GetEnumerator();
                exit = 0;
                return enumerator;
            }
        }
    }
}
