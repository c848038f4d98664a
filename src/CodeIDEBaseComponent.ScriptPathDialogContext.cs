/*
 * Lets a component resolve its linked script file and backs a modal dialog where the user types or
 * browses for a script path. ScriptPathDialogContext holds the shared state: the path text box,
 * the file filter and title, the Eto dialog and the result. Confirm and Cancel set SelectedPath
 * and close the dialog with true or false. The two browse methods seed a Windows Forms file dialog
 * from the current text, then write the chosen path back into the box, coloured by whether that
 * file exists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Grasshopper.Kernel;
using Eto.Forms;
using Eto.Drawing;

namespace GhostWriter
{
    /// <summary>
    /// Base class for CodeIDE components in the Ghost Writer plugin.
    /// </summary>
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        #region Script Resolution

        /// <summary>
        /// Yields the script file path when the script folder path exists.
        /// </summary>
        /// <returns>The script file path, or nothing.</returns>
        private IEnumerable<string> EnumerateLinkedScriptPath()
        {
            // As an iterator this runs only when enumerated and yields zero or one path, so
            // GetScriptFilePath is never called unless the folder check passes.
            if (ScriptFolderPathExist())
                yield return GetScriptFilePath();
        }

        #endregion

        #region Script Path Dialog

        /// <summary>
        /// State shared by the script path dialog and its button handlers.
        /// </summary>
        private sealed class ScriptPathDialogContext
        {
            /// <summary>
            /// While the dialog is open the path lives only in this box: the browse methods write
            /// to it and Confirm reads it.
            /// </summary>
            public TextBox PathBox;
            /// <summary>
            /// Passed unchanged to both file dialogs and also used to derive a default extension
            /// when saving.
            /// </summary>
            public string Filter;
            public string Title;
            /// <summary>
            /// Null after Cancel or a blank confirm, otherwise the trimmed box text.
            /// </summary>
            public string SelectedPath;
            public Dialog<bool> Dialog;

            /// <summary>
            /// Accepts the typed path and closes the dialog.
            /// </summary>
            public void Confirm()
            {
                // Whitespace-only input counts as no path, and a padded entry such as " a.py " is
                // stored as "a.py".
                SelectedPath = string.IsNullOrWhiteSpace(PathBox.Text) ? null : PathBox.Text.Trim();
                Dialog.Close(true);
            }

            /// <summary>
            /// Discards the path and closes the dialog.
            /// </summary>
            public void Cancel()
            {
                SelectedPath = null;
                Dialog.Close(false);
            }

            /// <summary>
            /// Lets the user pick an existing script file.
            /// </summary>
            public void BrowseForFile()
            {
                using (var openDialog = new System.Windows.Forms.OpenFileDialog())
                {
                    openDialog.Filter = Filter;
                    openDialog.Title = Title;
                    openDialog.RestoreDirectory = true;

                    // The null-conditional keeps a null Text from throwing before the blank check.
                    string current = PathBox.Text?.Trim();
                    if (!string.IsNullOrWhiteSpace(current))
                    {
                        // Path parsing can throw on malformed text, and the empty catch then
                        // leaves the dialog at its default folder and name.
                        try
                        {
                            // For an existing file the dialog opens in its folder with it
                            // preselected; otherwise only an existing parent folder is used.
                            if (File.Exists(current))
                            {
                                openDialog.InitialDirectory = Path.GetDirectoryName(current);
                                openDialog.FileName = Path.GetFileName(current);
                            }
                            else
                            {
                                string directory = Path.GetDirectoryName(current);
                                if (!string.IsNullOrWhiteSpace(directory) && Directory.Exists(directory))
                                    openDialog.InitialDirectory = directory;
                            }
                        }
                        catch
                        {
                        }
                    }

                    // If the user cancels, the box keeps its previous text.
                    if (openDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        PathBox.Text = openDialog.FileName;
                        // Eto's FromArgb takes red, green, blue, alpha, so an existing file shows
                        // black and a missing one shows red.
                        PathBox.TextColor = File.Exists(openDialog.FileName) ? Color.FromArgb(0, 0, 0, 255) : Color.FromArgb(255, 0, 0, 255);
                    }
                }
            }

            /// <summary>
            /// Lets the user choose where the script file is saved.
            /// </summary>
            public void BrowseForSaveLocation()
            {
                using (var saveDialog = new System.Windows.Forms.SaveFileDialog())
                {
                    saveDialog.Filter = Filter;
                    saveDialog.Title = Title;
                    saveDialog.RestoreDirectory = true;

                    string current = PathBox.Text?.Trim();
                    if (!string.IsNullOrWhiteSpace(current))
                    {
                        try
                        {
                            // The folder and file name are seeded only when the folder exists, so
                            // a typed name in a missing folder is dropped.
                            string directory = Path.GetDirectoryName(current);
                            if (!string.IsNullOrWhiteSpace(directory) && Directory.Exists(directory))
                            {
                                saveDialog.InitialDirectory = directory;
                                string fileName = Path.GetFileName(current);
                                if (!string.IsNullOrWhiteSpace(fileName))
                                    saveDialog.FileName = fileName;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }

                    if (saveDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        string chosen = saveDialog.FileName;
                        string directory = Path.GetDirectoryName(chosen);
                        string name = Path.GetFileNameWithoutExtension(chosen);
                        string extension = Path.GetExtension(chosen);

                        // If the chosen path lacks a folder or a base name, the box is left
                        // unchanged.
                        if (!string.IsNullOrWhiteSpace(directory) && !string.IsNullOrWhiteSpace(name))
                        {
                            // For example, choosing "C:\scripts\run" with no extension appends
                            // GetDefaultExtension(Filter) before the parts are recombined.
                            if (string.IsNullOrWhiteSpace(extension))
                                extension = GetDefaultExtension(Filter);

                            string target = Path.Combine(directory, string.Concat(name, extension));
                            PathBox.Text = target;
                            // Red here usually means the file does not exist yet and the path
                            // names a new save target.
                            PathBox.TextColor = File.Exists(target) ? Color.FromArgb(0, 0, 0, 255) : Color.FromArgb(255, 0, 0, 255);
                        }
                    }
                }
            }
        }

        #endregion
    }
}
