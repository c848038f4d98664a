/*
 * Nested helper types for a Grasshopper component whose script lives in an external file that is
 * opened in an outside editor. A double-click on the canvas and EditorSelection.Apply both open
 * the script path in the selected editor and store the returned session on the owner. File-watcher
 * events move to a worker task, wait briefly, then run the owner's OnWatchedFileChanged on the
 * document editor's UI thread. The reload checks wait, then quit if the owner's ChangeVersion has
 * moved on since they captured Version, so only the latest change in a burst is applied. The
 * dialog state classes keep the Eto dialog and its text box, and their handlers set Result before
 * closing.
 */
using Eto.Forms;
using Eto.Drawing;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Undo;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using GhostWriter.src;

namespace GhostWriter
{
public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
/// <summary>
/// Cached snapshot of a file, with defaults that are empty rather than null: empty strings, an
/// empty hash array, Dirty false and LastModified at DateTime.MinValue.
/// </summary>
protected class FileContentInfo
        {
            public string Content { get; set; } = "";
            public DateTime LastModified { get; set; }
            public string Checksum { get; set; } = "";
            public byte[] LastHash { get; set; } = Array.Empty<byte>();
            public string FileId { get; set; } = "";
            public bool Dirty { get; set; }
        }

        private sealed partial class ScriptUndoAction : GH_ObjectUndoAction
        {
            /// <summary>
            /// Both flags are true, so undo or redo recomputes the solution and redraws the canvas.
            /// </summary>
            public override bool ExpiresSolution => true;

            public override bool ExpiresDisplay => true;

            /// <summary>
            /// Redo reuses Object_Undo, so it only reaches the redone state if Object_Undo swaps
            /// the stored and current state instead of just restoring one side.
            /// </summary>
            protected override void Object_Redo(GH_Document document, IGH_DocumentObject obj)
            {
                Object_Undo(document, obj);
            }
        }

        public class GHVScodeCSComponentAttribute : GH_ComponentAttributes
        {
            public GHVScodeCSComponentAttribute(CodeIDEBaseComponent owner) : base(owner)
            {
            }

            /// <summary>
            /// Opens the script file in the owner's selected editor and replaces EditorSession;
            /// returning Handled keeps the event from the default double-click handling.
            /// </summary>
            public override GH_ObjectResponse RespondToMouseDoubleClick(GH_Canvas sender, GH_CanvasMouseEvent e)
            {
                CodeIDEBaseComponent component = (CodeIDEBaseComponent)Owner;
                var absPath = component.GetScriptFilePath();
                component.EditorSession = component.OpenInEditor(component.SelectedEditorId, absPath);
                return GH_ObjectResponse.Handled;
            }
        }

        /// <summary>
        /// Holds the owner so Register and Reload can be passed as parameterless callbacks.
        /// </summary>
        private sealed class ComponentCallbacks
        {
            public CodeIDEBaseComponent Owner;

            internal void Register()
            {
                ScriptRegistry.Register(this.Owner);
            }

            internal void Reload()
            {
                this.Owner.ReloadScript();
            }
        }

        private sealed class EditorSelection
        {
            public CodeIDEBaseComponent Owner;

            public string ScriptPath;

            public string EditorId;

            /// <summary>
            /// SelectedEditorId is set first, so the new choice is stored on the owner and is the
            /// one OpenInEditor receives.
            /// </summary>
            internal void Apply()
            {
                this.Owner.SelectedEditorId = this.EditorId;
                this.Owner.EditorSession = this.Owner.OpenInEditor(this.Owner.SelectedEditorId, this.ScriptPath);
            }
        }

        private sealed class ScriptReloadCheck
        {
            public CodeIDEBaseComponent Owner;

            public int Version;

            /// <summary>
            /// Blocks for the debounce delay, so it has to run off the UI thread.
            /// </summary>
            internal void Run()
            {
                Thread.Sleep(250);

                // The newest change wins: if this check captured 3 and the owner reads 4 after the
                // wait, it returns and the check that captured 4 does the work.
                if (this.Version != this.Owner.ChangeVersion)
                {
                    return;
                }

                // Drops the reload when the file content is unchanged, for example when only the
                // timestamp was touched.
                if (!this.Owner.HasScriptChanged())
                {
                    return;
                }

                GH_DocumentEditor doc = Instances.DocumentEditor;

                // Invoke blocks this worker until ApplyScriptChanges has run on the editor's UI
                // thread; with no document editor open, the change is not applied.
                if (doc != null)
                {
                    ((System.Windows.Forms.Control)doc).Invoke(new Action(this.Owner.ApplyScriptChanges));
                }
            }
        }

        private sealed class SettingsReloadCheck
        {
            public CodeIDEBaseComponent Owner;

            public int Version;

            internal void Run()
            {
                Thread.Sleep(250);

                if (this.Version != this.Owner.ChangeVersion)
                {
                    return;
                }

                // Same debounce and version check as ScriptReloadCheck, but it applies settings
                // instead of the script, so an edit to the settings file alone is applied.
                GH_DocumentEditor doc = Instances.DocumentEditor;

                // As with scripts, without a document editor the settings change is dropped.
                if (doc != null)
                {
                    ((System.Windows.Forms.Control)doc).Invoke(new Action(this.Owner.ApplySettingsChanges));
                }
            }
        }

        private sealed class FileWatcherHandlers
        {
            public CodeIDEBaseComponent Owner;

            /// <summary>
            /// Set by the creator; renames are routed through it, so a rename is handled the same
            /// as a change.
            /// </summary>
            public FileSystemEventHandler ChangedHandler;

            private Action reloadAction;

            internal void OnRenamed(object sender, RenamedEventArgs e)
            {
                this.ChangedHandler.Invoke(sender, e);
            }

            internal void OnChanged(object sender, FileSystemEventArgs e)
            {
                // Created once and reused for every event instead of a new delegate each time.
                if (this.reloadAction == null)
                {
                    this.reloadAction = new Action(this.ReloadOnUiThread);
                }

                // Hands off to the thread pool so the watcher's event thread returns at once.
                Task.Run(this.reloadAction);
            }

            private void ReloadOnUiThread()
            {
                // Gives the writing process time before the owner reads the file.
                Thread.Sleep(150);

                GH_DocumentEditor doc = Instances.DocumentEditor;
                System.Action reload = new System.Action(this.Owner.OnWatchedFileChanged);

                if (doc != null)
                {
                    ((System.Windows.Forms.Control)doc).Invoke(reload);
                }
                else
                {
                    // With no document editor, the reload runs on this pool thread instead of the
                    // UI thread.
                    reload.Invoke();
                }
            }
        }

        /// <summary>
        /// Result stays null on cancel and holds the box text on OK or Enter; the dialog's bool
        /// return tells the two cases apart.
        /// </summary>
        private sealed class TextPromptState
        {
            public Dialog<bool> Dialog;

            public TextBox Input;

            public string Result;

            internal void OnOkClick(object sender, EventArgs e)
            {
                this.Result = this.Input.Text;
                this.Dialog.Close(true);
            }

            internal void OnCancelClick(object sender, EventArgs e)
            {
                this.Result = null;
                this.Dialog.Close(false);
            }

            internal void OnKeyDown(object sender, KeyEventArgs e)
            {
                // Enter acts like OK, and any other key is ignored.
                if (e.Key == Keys.Enter)
                {
                    this.Result = this.Input.Text;
                    this.Dialog.Close(true);
                }
            }
        }

        private sealed class ScriptPathDialogState
        {
            public CodeIDEBaseComponent Owner;

            public Dialog<bool> Dialog;

            public TextBox PathBox;

            public string Language;

            public string Result;

            internal void OnCancelClick(object sender, EventArgs e)
            {
                this.Result = null;
                this.Dialog.Close(false);
            }

            /// <summary>
            /// Asks for a save location, writes the script there, and puts the resulting path into
            /// PathBox.
            /// </summary>
            internal void BrowseForNewFile()
            {
                using (var saveFileDialog = new System.Windows.Forms.SaveFileDialog())
                {
                    // Only the file name of the current path pre-fills the dialog, not its folder.
                    string current = this.PathBox.Text?.Trim();

                    if (!string.IsNullOrWhiteSpace(current))
                    {
                        string currentName = Path.GetFileName(current);

                        if (!string.IsNullOrWhiteSpace(currentName))
                        {
                            saveFileDialog.FileName = currentName;
                        }
                    }

                    if (saveFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        return;
                    }

                    string fileName = saveFileDialog.FileName;
                    var dir = Path.GetDirectoryName(fileName);
                    var name = Path.GetFileNameWithoutExtension(fileName);
                    var ext = Path.GetExtension(fileName);

                    // A name with no directory part stops before anything is written.
                    if (string.IsNullOrWhiteSpace(dir))
                    {
                        return;
                    }

                    Directory.CreateDirectory(dir);
                    // The script is written before any extension is chosen, and receives only the
                    // directory and the base name.
                    this.Owner.WriteScriptFile(dir, name);

                    if (string.IsNullOrWhiteSpace(ext))
                    {
                        // For example, choosing "foo" with no extension gives "foo" plus
                        // GetDefaultExtension(Language).
                        ext = CodeIDEBaseComponent.GetDefaultExtension(this.Language);
                    }

                    string filePath = Path.Combine(dir, name + ext);
                    this.PathBox.Text = filePath;
                    // Eto's FromArgb takes red, green, blue, alpha here, so the path shows black
                    // if the file exists and red if it does not.
                    this.PathBox.TextColor = File.Exists(filePath) ? Color.FromArgb(0, 0, 0, 255) : Color.FromArgb(255, 0, 0, 255);
                }
            }

            internal void BrowseForExistingFile()
            {
                using (var openFileDialog = new System.Windows.Forms.OpenFileDialog())
                {
                    string current = this.PathBox.Text?.Trim();

                    // File.Exists is false for null or empty text, so the dialog only starts in
                    // the current file's folder when that file exists.
                    if (File.Exists(current))
                    {
                        string currentDirectory = Path.GetDirectoryName(current);
                        openFileDialog.InitialDirectory = currentDirectory;
                        openFileDialog.FileName = Path.GetFileName(current);
                    }

                    if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        this.PathBox.Text = openFileDialog.FileName;
                        this.PathBox.TextColor = File.Exists(openFileDialog.FileName) ? Color.FromArgb(0, 0, 0, 255) : Color.FromArgb(255, 0, 0, 255);
                    }
                }
            }
        }
    }
}
