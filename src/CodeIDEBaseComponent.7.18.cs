/*
 * Locates a component's script file and lets the user pick or save files through Windows Forms
 * dialogs tied to an Eto text box. The folder helpers derive everything from the stored script
 * path. The open dialog starts in a folder taken from the text box. The save dialog also pre-fills
 * the file name, calls WriteScriptFile with the chosen folder and base name, then puts the
 * resulting path back in the box and colours it by whether that file exists.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Rhino;
using Rhino.Geometry;
using Rhino.Display;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Types;
using Eto.Forms;
using Eto.Drawing;
namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent: 
        GH_Component, IGH_VariableParameterComponent
    {
		#nullable disable

        #region Properties and Constructors

        public string GetScriptFilePath() => scriptFilePath;
        /// <summary>
        /// Path.GetDirectoryName gives null for a null or root path, and Directory.Exists(null) is
        /// false, so ScriptFolderPathExist reports false in that case.
        /// </summary>
        public string GetScriptFolderPath() => Path.GetDirectoryName(GetScriptFilePath());

        public bool ScriptFolderPathExist() => Directory.Exists(GetScriptFolderPath());

        #endregion

        #region Methods

        protected IEnumerable<string> GetScriptFiles()
        {
            // Only the folder is checked, not the file, so the path can be yielded even if the
            // file itself is absent; otherwise the sequence is empty.
            if (ScriptFolderPathExist())
            {
                yield return GetScriptFilePath();
            }
        }

        private static Predicate<IGH_Param> MatchesParameter(IGH_Param parameter)
        {
            Type parameterType = parameter.GetType();
            // Matches need the exact same runtime type and a case-sensitive equal name, so
            // same-named parameters of different types don't match.
            return p => p.GetType() == parameterType && string.Equals(p.Name, parameter.Name, StringComparison.Ordinal);
        }

        private static Func<IGH_Param, int> IndexInParameters(List<IGH_Param> parameters)
        {
            // Compares by reference and returns -1 for a parameter not in the list.
            return parameter => parameters.FindIndex(p => p == parameter);
        }

        private static void OpenFileDialog(TextBox testLocation, string filter, string title)
        {
            using var dialog = new System.Windows.Forms.OpenFileDialog();

            dialog.Filter = filter;
            dialog.Title = title;
            dialog.RestoreDirectory = true;
            // Validate and clean the path
            String filePath = testLocation.Text?.Trim();

            if (!string.IsNullOrWhiteSpace(filePath))
            {
                try
                {
                    // An existing file path yields its folder, so "C:\s\a.py" starts the dialog in
                    // "C:\s"; any other text is tried as a folder itself.
                    string folder = File.Exists(filePath) ? Path.GetDirectoryName(filePath) : filePath;
                    if (!string.IsNullOrWhiteSpace(folder) && Directory.Exists(folder))
                    {
                        dialog.InitialDirectory = folder;
                    }
                }
                catch (Exception)
                {
                    // Keep the dialog's default folder when the path can't be used
                }
            }
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                testLocation.Text = dialog.FileName;
                // Black marks an existing file and red a missing one; the same rule is used after
                // saving.
                testLocation.TextColor = File.Exists(dialog.FileName) ? Color.FromArgb(0, 0, 0, 255) : Color.FromArgb(255, 0, 0, 255);
            }
        }

        private void SaveFileDialog(TextBox testLocation, string filter)
        {
            using var saveFileDialog = new System.Windows.Forms.SaveFileDialog();

            saveFileDialog.Filter = filter;
            saveFileDialog.Title = "Save As";
            saveFileDialog.FilterIndex = 1;
            string fileExtension = GetExtensionFromFilter(filter);
            if (!string.IsNullOrWhiteSpace(fileExtension))
            {
                // DefaultExt is set without its leading dot.
                saveFileDialog.DefaultExt = fileExtension.TrimStart('.');
            }
            
            // Validate and clean the path
            String filePath = testLocation.Text?.Trim();

            if (!string.IsNullOrWhiteSpace(filePath))
            {
                try
                {
                    string folder = Path.GetDirectoryName(filePath);
                    // The folder is used as the start location only when the file exists;
                    // otherwise just the name is pre-filled.
                    if (File.Exists(filePath) && !string.IsNullOrWhiteSpace(folder) && Directory.Exists(folder))
                    {
                        saveFileDialog.InitialDirectory = Path.GetDirectoryName(filePath);
                        saveFileDialog.FileName = Path.GetFileName(filePath);
                    }
                    else
                    {
                        saveFileDialog.FileName = Path.GetFileName(filePath);
                    }
                }
                catch (Exception)
                {
                    // Keep the dialog's defaults when the path can't be used
                }
            }
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    string savedPath = saveFileDialog.FileName;
                    string dir = Path.GetDirectoryName(savedPath);
                    string name = Path.GetFileNameWithoutExtension(savedPath);
                    string ext = Path.GetExtension(savedPath);

                    if (!string.IsNullOrWhiteSpace(dir))
                    {
                        if (!Directory.Exists(dir))
                        {
                            Directory.CreateDirectory(dir);
                        }
                        // Receives the folder and the name without extension, so "C:\s\tool.py"
                        // passes "C:\s" and "tool".
                        WriteScriptFile(dir, name);

                        if (string.IsNullOrWhiteSpace(ext))
                        {
                            // When the typed name has no extension, the filter's extension is used
                            // so the box shows a complete path.
                            ext = GetExtensionFromFilter(filter);
                        }
                        string fullPath = Path.Combine(dir, name + ext);
                        testLocation.Text = fullPath;
                        testLocation.TextColor = File.Exists(fullPath) ? Color.FromArgb(0, 0, 0, 255) : Color.FromArgb(255, 0, 0, 255);
                    }
                }
                catch (Exception ex)
                {
                    // Failures in creating the folder or writing are reported on the Rhino command
                    // line instead of being thrown.
                    RhinoApp.WriteLine($"Error saving script file.{Environment.NewLine}Exception:  {ex.Message}");
                }
            }
        }

        #endregion
    }
}
