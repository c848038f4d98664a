/*
 * Lets the user pick or create the script file behind the component through a modal Eto dialog
 * whose text box holds the path. Browse and New open WinForms file dialogs that start from
 * whatever the box holds, and New also writes the chosen file through WriteScriptFile before
 * putting its path in the box. Only the OK button sets the returned value, so closing the dialog
 * any other way returns null. A separate iterator yields the path from GetScriptFilePath when that
 * file exists, giving zero or one item.
 */
using Eto.Forms;
using System;
using System.IO;
using System.Collections.Generic;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Shows a dialog where the user can type a script path, browse for an existing
        /// script file or create a new one. Returns the chosen path, or null.
        /// </summary>
        protected string PromptForScriptPath(string title, string filter, string initialPath)
        {
            // Captured by the click handlers below: it is set inside the OK handler and read only
            // after ShowModal returns.
            string result = null;

            var dialog = new Dialog<bool> { Title = title, Padding = 10, Resizable = true };
            var pathBox = new TextBox { Text = initialPath ?? string.Empty, Width = 400 };
            var browseButton = new Button { Text = "Browse..." };
            var newButton = new Button { Text = "New..." };
            var okButton = new Button { Text = "OK" };

            browseButton.Click += (sender, args) =>
            {
                using (var dlg = new System.Windows.Forms.OpenFileDialog())
                {
                    dlg.Filter = filter;
                    dlg.Title = title;
                    // Puts the process's current directory back after the dialog closes, so
                    // browsing does not change later relative-path lookups.
                    dlg.RestoreDirectory = true;

                    string current = pathBox.Text?.Trim();
                    // If the box names an existing file, the dialog opens in its folder with that
                    // file selected. Otherwise only an existing parent folder is used.
                    if (!string.IsNullOrWhiteSpace(current))
                    {
                        // Any exception from the path checks is swallowed, so a malformed entry
                        // only loses the starting location and the dialog still opens.
                        try
                        {
                            if (File.Exists(current))
                            {
                                dlg.InitialDirectory = Path.GetDirectoryName(current);
                                dlg.FileName = Path.GetFileName(current);
                            }
                            else
                            {
                                string dir = Path.GetDirectoryName(current);
                                if (!string.IsNullOrWhiteSpace(dir) && Directory.Exists(dir))
                                    dlg.InitialDirectory = dir;
                            }
                        }
                        catch
                        {
                        }
                    }

                    if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        pathBox.Text = dlg.FileName;
                }
            };

            newButton.Click += (sender, args) =>
            {
                string extension = GetScriptFileExtension();
                using (var dlg = new System.Windows.Forms.SaveFileDialog())
                {
                    dlg.Filter = filter;
                    dlg.Title = title;
                    // The dialog wants the extension without its dot, so a value like ".cs"
                    // becomes "cs". It is appended when the user types a name with no extension.
                    dlg.DefaultExt = extension.TrimStart('.');

                    string current = pathBox.Text?.Trim();
                    if (!string.IsNullOrWhiteSpace(current))
                    {
                        try
                        {
                            if (File.Exists(current))
                            {
                                dlg.InitialDirectory = Path.GetDirectoryName(current);
                                dlg.FileName = Path.GetFileName(current);
                            }
                            else
                            {
                                string dir = Path.GetDirectoryName(current);
                                if (!string.IsNullOrWhiteSpace(dir) && Directory.Exists(dir))
                                {
                                    dlg.InitialDirectory = dir;
                                    // Unlike Browse, a typed path that does not exist yet keeps
                                    // its file name here, so it is offered as the name to save
                                    // under.
                                    string name = Path.GetFileName(current);
                                    if (!string.IsNullOrWhiteSpace(name))
                                        dlg.FileName = name;
                                }
                            }
                        }
                        catch
                        {
                        }
                    }

                    if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        try
                        {
                            string path = dlg.FileName;
                            string folder = Path.GetDirectoryName(path);
                            string fileName = Path.GetFileName(path);
                            if (!string.IsNullOrWhiteSpace(fileName))
                            {
                                // Missing folders are created first so that WriteScriptFile gets a
                                // directory that exists.
                                if (!Directory.Exists(folder))
                                    Directory.CreateDirectory(folder);
                                WriteScriptFile(folder, fileName);
                                // The box changes only after the write succeeds. On failure the
                                // message box shows the error and the old text stays.
                                if (!string.IsNullOrWhiteSpace(path))
                                    pathBox.Text = path;
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, MessageBoxType.Error);
                        }
                    }
                }
            };

            okButton.Click += (sender, args) =>
            {
                // Blank or whitespace-only text returns null. Any other text is trimmed, so "
                // a.cs " returns "a.cs".
                result = string.IsNullOrWhiteSpace(pathBox.Text) ? null : pathBox.Text.Trim();
                dialog.Close(true);
            };

            // Makes the Enter key run the OK handler.
            dialog.DefaultButton = okButton;
            dialog.Content = new StackLayout
            {
                Spacing = 6,
                HorizontalContentAlignment = HorizontalAlignment.Stretch,
                Items =
                {
                    pathBox,
                    new StackLayout
                    {
                        Orientation = Orientation.Horizontal,
                        Spacing = 6,
                        Items = { browseButton, newButton, okButton }
                    }
                }
            };

            // Blocks until the dialog closes, so result already holds its final value on the next
            // line.
            dialog.ShowModal();
            return result;
        }

        /// <summary>
        /// Yields the script file path if the file exists.
        /// </summary>
        protected IEnumerable<string> EnumerateScriptFiles()
        {
            // Iterator code runs lazily, so this existence check happens when the sequence is
            // enumerated, not when the method is called. A missing file yields an empty sequence.
            string path = GetScriptFilePath();
            if (File.Exists(path))
                yield return path;
        }
    }
}
