/*
 * Holds helpers for the component's script file and parameter lookups, plus ScriptPathPrompt, the
 * state behind a dialog that asks for a script path. The caller must set the prompt's Dialog and
 * PathBox before any of its handlers runs, and Language before BrowseSave runs. The browse
 * handlers only rewrite PathBox. Accept and Cancel set Result and close Dialog with true or false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Eto.Forms;
using Grasshopper.Kernel;
using Color = Eto.Drawing.Color;
using WinForms = System.Windows.Forms;


namespace GhostWriter
{
    /// <summary>
    /// Base class for GhostWriter component implementations.
    /// </summary>
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Yields the script file path only when ScriptFolderPathExist returns true, else nothing.
        /// Being an iterator, the check runs when the sequence is enumerated, not when the method
        /// is called.
        /// </summary>
        private IEnumerable<string> GetExistingScriptFilePaths()
        {
            if (ScriptFolderPathExist())
                yield return GetScriptFilePath();
        }

        /// <summary>
        /// The predicate needs the exact same runtime type, so a subclass does not match, and a
        /// case-sensitive ordinal name match.
        /// </summary>
        private static Predicate<IGH_Param> MatchesParameter(IGH_Param parameter)
        {
            Type parameterType = parameter.GetType();
            return candidate => candidate.GetType() == parameterType
                && string.Equals(candidate.Name, parameter.Name, StringComparison.Ordinal);
        }

        /// <summary>
        /// Compares by reference and returns -1 for a parameter not in the list. The list is
        /// captured, not copied, so later changes to it affect the result.
        /// </summary>
        private static Func<IGH_Param, int> IndexIn(List<IGH_Param> parameters)
        {
            return parameter => parameters.FindIndex(candidate => candidate == parameter);
        }

        private sealed class ScriptPathPrompt
        {
            public Dialog<bool> Dialog;
            public TextBox PathBox;
            public string Language;
            public string Result;

            public void Accept(object sender, EventArgs e)
            {
                // Empty or whitespace-only text gives a null Result, as Cancel does. Only the true
                // dialog result tells the two apart.
                Result = string.IsNullOrWhiteSpace(PathBox.Text) ? null : PathBox.Text.Trim();
                Dialog.Close(true);
            }

            public void Cancel(object sender, EventArgs e)
            {
                Result = null;
                Dialog.Close(false);
            }

            public void BrowseOpen(object sender, EventArgs e)
            {
                using (var dialog = new WinForms.OpenFileDialog())
                {
                    // An existing file is preselected. For a path that does not exist, only its
                    // directory is used to start the browser.
                    string path = PathBox.Text?.Trim();
                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        if (File.Exists(path))
                        {
                            dialog.InitialDirectory = Path.GetDirectoryName(path);
                            dialog.FileName = Path.GetFileName(path);
                        }
                        else
                        {
                            string directory = Path.GetDirectoryName(path);
                            if (!string.IsNullOrWhiteSpace(directory))
                                dialog.InitialDirectory = directory;
                        }
                    }

                    if (dialog.ShowDialog() == WinForms.DialogResult.OK)
                        PathBox.Text = dialog.FileName;
                }
            }

            public void BrowseSave(object sender, EventArgs e)
            {
                using (var dialog = new WinForms.SaveFileDialog())
                {
                    string extension = GetDefaultExtension(Language);
                    // The dialog's DefaultExt takes no leading dot, so the dot is trimmed off.
                    dialog.DefaultExt = extension.TrimStart('.');

                    string path = PathBox.Text?.Trim();
                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        if (File.Exists(path))
                        {
                            dialog.InitialDirectory = Path.GetDirectoryName(path);
                            dialog.FileName = Path.GetFileName(path);
                        }
                        else
                        {
                            string directory = Path.GetDirectoryName(path);
                            if (!string.IsNullOrWhiteSpace(directory))
                                dialog.InitialDirectory = directory;

                            // Unlike BrowseOpen, a file name that does not exist yet is kept, so
                            // the user can name a new script.
                            string fileName = Path.GetFileName(path);
                            if (!string.IsNullOrWhiteSpace(fileName))
                                dialog.FileName = fileName;
                        }
                    }

                    if (dialog.ShowDialog() != WinForms.DialogResult.OK)
                        return;

                    string selected = dialog.FileName;
                    string folder = Path.GetDirectoryName(selected);
                    string name = Path.GetFileNameWithoutExtension(selected);
                    string chosenExtension = Path.GetExtension(selected);

                    // Leaves PathBox unchanged when the chosen path has no folder or no base name.
                    if (string.IsNullOrWhiteSpace(folder) || string.IsNullOrWhiteSpace(name))
                        return;

                    // A name chosen without an extension gets the language default. If
                    // GetDefaultExtension returns ".py", "C:\s\tool" becomes "C:\s\tool.py".
                    if (string.IsNullOrWhiteSpace(chosenExtension))
                        chosenExtension = GetDefaultExtension(Language);

                    string fullPath = Path.Combine(folder, name + chosenExtension);
                    PathBox.Text = fullPath;
                    // Eto's FromArgb takes red, green, blue and then alpha, so an existing file's
                    // path is shown in black and a new file's path in red.
                    PathBox.TextColor = File.Exists(fullPath)
                        ? Color.FromArgb(0, 0, 0, 255)
                        : Color.FromArgb(255, 0, 0, 255);
                }
            }
        }
    }
}
