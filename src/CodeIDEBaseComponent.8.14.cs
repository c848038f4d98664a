/*
 * Part of an abstract Grasshopper component class. It holds a nested object that carries the state
 * of a script path prompt. Its button handlers do three things: fill the path box from an
 * open-file dialog, create a new script file through the owning component, and close the dialog
 * with a trimmed path or null. Small helpers return the script file path only when its folder
 * exists, map parameters to their list positions, and look up a parameter by exact runtime type
 * and name. All fields must be set before the handlers run, and Result is read after the dialog
 * closes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Grasshopper.Kernel;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        // State shared by the script path prompt and its button handlers.
        private sealed class ScriptPathPrompt
        {
            public CodeIDEBaseComponent Owner;
            public Eto.Forms.Dialog<bool> Dialog;
            public Eto.Forms.TextBox PathBox;
            public string Filter;
            public string Title;
            /// <summary>
            /// Null after Cancel or when the box is blank; otherwise the trimmed box text.
            /// </summary>
            public string Result;

            public void OnBrowse(object sender, EventArgs e)
            {
                using (var openDialog = new System.Windows.Forms.OpenFileDialog())
                {
                    openDialog.Filter = Filter;
                    openDialog.Title = Title;
                    openDialog.RestoreDirectory = true;

                    string current = PathBox.Text?.Trim();
                    if (!string.IsNullOrWhiteSpace(current))
                    {
                        // A bare name such as "a.py" has an empty directory part, which
                        // Directory.Exists rejects, so the dialog opens without a seeded location.
                        string currentDir = Path.GetDirectoryName(current);
                        if (Directory.Exists(currentDir))
                        {
                            openDialog.InitialDirectory = Path.GetDirectoryName(current);
                            openDialog.FileName = Path.GetFileName(current);
                        }
                    }

                    if (openDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        PathBox.Text = openDialog.FileName;
                        // The text turns black when the file exists and red when it does not,
                        // using the same rule as OnCreate.
                        PathBox.TextColor = File.Exists(openDialog.FileName) ? Eto.Drawing.Color.FromArgb(0, 0, 0, 255) : Eto.Drawing.Color.FromArgb(255, 0, 0, 255);
                    }
                }
            }

            public void OnCreate(object sender, EventArgs e)
            {
                using (var saveDialog = new System.Windows.Forms.SaveFileDialog())
                {
                    string current = PathBox.Text?.Trim();
                    if (!string.IsNullOrWhiteSpace(current))
                    {
                        // An existing file seeds both folder and name. Otherwise each part is used
                        // on its own, as long as it is valid.
                        if (File.Exists(current))
                        {
                            saveDialog.InitialDirectory = Path.GetDirectoryName(current);
                            saveDialog.FileName = Path.GetFileName(current);
                        }
                        else
                        {
                            string currentDir = Path.GetDirectoryName(current);
                            if (!string.IsNullOrWhiteSpace(currentDir) && Directory.Exists(currentDir))
                                saveDialog.InitialDirectory = currentDir;

                            string currentName = Path.GetFileName(current);
                            if (!string.IsNullOrWhiteSpace(currentName))
                                saveDialog.FileName = currentName;
                        }
                    }

                    if (saveDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        return;

                    string chosen = saveDialog.FileName;
                    string dir = Path.GetDirectoryName(chosen);
                    string name = Path.GetFileNameWithoutExtension(chosen);
                    string ext = Path.GetExtension(chosen);
                    // Stops before writing anything when the chosen path has no folder part or its
                    // name is blank, such as ".py".
                    if (string.IsNullOrWhiteSpace(dir) || string.IsNullOrWhiteSpace(name))
                        return;

                    if (!Directory.Exists(dir))
                        Directory.CreateDirectory(dir);
                    // The owner receives the folder and the name without its extension. For
                    // "C:\s\foo.py" it gets "C:\s" and "foo", and the box then shows
                    // "C:\s\foo.py".
                    Owner.WriteScriptFile(dir, name);

                    // The extension only builds the displayed path. When the typed name has none,
                    // it is taken from the dialog filter.
                    if (string.IsNullOrWhiteSpace(ext))
                        ext = GetExtensionFromFilter(Filter);

                    string fullPath = Path.Combine(dir, string.Concat(name, ext));
                    PathBox.Text = fullPath;
                    PathBox.TextColor = File.Exists(fullPath) ? Eto.Drawing.Color.FromArgb(0, 0, 0, 255) : Eto.Drawing.Color.FromArgb(255, 0, 0, 255);
                }
            }

            public void OnOk(object sender, EventArgs e)
            {
                Result = string.IsNullOrWhiteSpace(PathBox.Text) ? null : PathBox.Text.Trim();
                Dialog.Close(true);
            }

            public void OnCancel(object sender, EventArgs e)
            {
                Result = null;
                Dialog.Close(false);
            }
        }

        /// <summary>
        /// Yields at most one path. When the folder is missing, the sequence is empty instead of
        /// null.
        /// </summary>
        private IEnumerable<string> GetExistingScriptFilePaths()
        {
            if (ScriptFolderPathExist())
                yield return GetScriptFilePath();
        }

        /// <summary>
        /// Matches by reference. The result follows the order of items, with -1 for any item not in
        /// source.
        /// </summary>
        private static int[] IndicesOf(List<IGH_Param> source, IEnumerable<IGH_Param> items)
            => items.Select(item => source.FindIndex(p => p == item)).ToArray();

        /// <summary>
        /// The type must match exactly, so subclasses are skipped. Names compare case-sensitively,
        /// and the result is null when nothing matches.
        /// </summary>
        private static IGH_Param FindParamByTypeAndName(IEnumerable<IGH_Param> candidates, Type type, IGH_Param reference)
            => candidates.FirstOrDefault(p => p.GetType() == type && string.Equals(p.Name, reference.Name, StringComparison.Ordinal));
    }
}
