/*
 * Manages the component's variable input and output parameters and the script file path. The
 * constructor starts with one generic input nicknamed "+" and one generic output nicknamed "<".
 * AddInputsHelper grows the inputs to one fewer than the outputs, and AddInputs may take each new
 * input's nickname from the script context text. The two RemoveUnused methods trim parameters from
 * the end. SetReference copies the first input's type hint, and sometimes its data, onto the first
 * output, and Grasshopper calls it through VariableParameterMaintenance. ShowScriptFileDialog lets
 * the user pick or save a script path and returns it.
 */
using Eto.Drawing;
using Eto.Forms;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Text.Json;
using System.Windows.Forms;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
using Python.Runtime;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Only checks that the directory part of the script path is non-blank, not that the folder
        /// exists on disk; a bare file name such as "a.py" gives an empty directory and so false.
        /// </summary>
        public bool ScriptFolderPathExist()
        {
            // get directory
            string directory = System.IO.Path.GetDirectoryName(this.GetScriptFilePath());

            return string.IsNullOrWhiteSpace(directory) is false;
        }

        /// <summary>
        /// Yields the script path at most once and yields nothing when ScriptFolderPathExist is
        /// false, so callers can enumerate the result without a null check.
        /// </summary>
        public IEnumerable<string> GetScriptFilePaths()
        {
            if (ScriptFolderPathExist())
            {
                yield return GetScriptFilePath();
            }
        }

        /// <summary>
        /// Only the OK button sets the result, so closing the window another way returns null; on
        /// OK, blank text also gives null and any other text is returned trimmed.
        /// </summary>
        public string ShowScriptFileDialog(string scriptFilePath, string language)
        {
            string selectedPath = null;

            var dialog = new Eto.Forms.Dialog<bool> { Title = "Script file", Resizable = true };

            var pathTextBox = new Eto.Forms.TextBox { Text = scriptFilePath };

            var openButton = new Eto.Forms.Button { Text = "Open..." };
            openButton.Click += (sender, e) =>
            {
                using (var openFileDialog = new System.Windows.Forms.OpenFileDialog())
                {
                    string currentPath = pathTextBox.Text;
                    // GetDirectoryName can throw on a malformed path; the picker then simply opens
                    // without an initial folder.
                    try
                    {
                        string directory = Path.GetDirectoryName(currentPath);
                        if (!string.IsNullOrWhiteSpace(directory) && Directory.Exists(directory))
                        {
                            openFileDialog.InitialDirectory = directory;
                        }
                    }
                    catch (Exception)
                    {
                    }

                    if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        pathTextBox.Text = openFileDialog.FileName;
                        // Red text marks a path that does not point to an existing file.
                        pathTextBox.TextColor = File.Exists(openFileDialog.FileName) ? Eto.Drawing.Colors.Black : Eto.Drawing.Colors.Red;
                    }
                }
            };

            var saveButton = new Eto.Forms.Button { Text = "Save as..." };
            saveButton.Click += (sender, e) =>
            {
                using (var saveFileDialog = new System.Windows.Forms.SaveFileDialog())
                {
                    string currentPath = pathTextBox.Text?.Trim();
                    if (!string.IsNullOrWhiteSpace(currentPath))
                    {
                        try
                        {
                            string currentDirectory = Path.GetDirectoryName(currentPath);
                            if (Directory.Exists(currentDirectory))
                            {
                                saveFileDialog.InitialDirectory = currentDirectory;
                            }

                            string currentFileName = Path.GetFileName(currentPath);
                            if (!string.IsNullOrWhiteSpace(currentFileName))
                            {
                                saveFileDialog.FileName = currentFileName;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }

                    // Cancelling leaves the path box unchanged.
                    if (saveFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

                    string fileName = saveFileDialog.FileName;
                    string directory = Path.GetDirectoryName(fileName);
                    string name = Path.GetFileNameWithoutExtension(fileName);
                    string extension = Path.GetExtension(fileName);

                    // Nothing is written when the chosen path lacks a folder or a base name, or
                    // when the folder does not exist.
                    if (string.IsNullOrWhiteSpace(directory) || string.IsNullOrWhiteSpace(name)) return;

                    if (!Directory.Exists(directory)) return;

                    // WriteScriptFile receives only the folder and the base name, never the
                    // extension the user typed.
                    WriteScriptFile(directory, name);

                    // With no typed extension, the language's default extension is appended only
                    // for the displayed path: name foo in folder d becomes d/foo plus that
                    // extension. The colour then shows whether that file exists after the write.
                    if (string.IsNullOrWhiteSpace(extension))
                    {
                        extension = GetScriptFileExtension(language);
                    }

                    string fullPath = Path.Combine(directory, string.Concat(name, extension));
                    pathTextBox.Text = fullPath;
                    pathTextBox.TextColor = File.Exists(fullPath) ? Eto.Drawing.Colors.Black : Eto.Drawing.Colors.Red;
                }
            };

            var okButton = new Eto.Forms.Button { Text = "OK" };
            okButton.Click += (sender, e) =>
            {
                selectedPath = string.IsNullOrWhiteSpace(pathTextBox.Text) ? null : pathTextBox.Text.Trim();
                dialog.Close(true);
            };

            dialog.Content = new Eto.Forms.TableLayout
            {
                Padding = new Eto.Drawing.Padding(10),
                Spacing = new Eto.Drawing.Size(5, 5),
                Rows = { new Eto.Forms.TableRow(pathTextBox, openButton, saveButton, okButton) }
            };

            dialog.ShowModal();

            return selectedPath;
        }

        /// <summary>
        /// A passed hint is stored in Hint, but the output's type hint is always copied from the
        /// first input, not from the argument.
        /// </summary>
        public void SetReference(IGH_TypeHint hint = null)
        {
            if (hint != null)
            {
                this.Hint = hint;
            }

            IGH_Param param = Params.Output[0];

            param.TypeHint = Params.Input[0].TypeHint;

            // Output data is cleared on every call, so repeated calls never accumulate items.
            param.ClearData();

            // Input data is mirrored only when the first input has no wired sources; with sources
            // connected, the output is left empty here.
            if (Params.Input[0].SourceCount == 0)
            {
                param.AddVolatileDataTree(Params.Input[0].VolatileData);
            }
        }

        /// <summary>
        /// Grasshopper's variable-parameter maintenance re-syncs the first output with the first
        /// input.
        /// </summary>
        void IGH_VariableParameterComponent.VariableParameterMaintenance() { SetReference(); }
        
        public override Guid ComponentGuid => new Guid("257b3374-8f7d-4303-9ec3-b9fb5985140b");

        /// <summary>
        /// Returns the folder holding the assembly that defines GhostWriterComponent.
        /// </summary>
        public string path_of_assembly()
        {
            return System.IO.Path.GetDirectoryName(Assembly.GetAssembly(typeof(GhostWriterComponent)).Location);
        }

        public bool bHasContents = false;

        /// <summary>
        /// Appends string inputs named "input" until there are min_inputs_required of them; does
        /// nothing if the count is already at or above that.
        /// </summary>
        public void AddInputs(int min_inputs_required)
        {
            while (Params.Input.Count < min_inputs_required)
            {
                var new_param = new Grasshopper.Kernel.Parameters.Param_String() { Name = "input", NickName = "input" };

                // repopulated before set solve method is called
                // Here is the correct timing
                if (this.ScriptContextDocument_textfilepath.Length > 0)
                {
                    // The text is split on CRLF only, so text with bare LF line endings stays a
                    // single line.
                    string[] script_args = this.get_script_context()
                                              .Split(new string[] { "\r\n" },
                                              StringSplitOptions.None
                                                    );
                    var index = this.Params.Output.Count - 1;
                    if (Params.Input.Count <= script_args.Length)
                    {
                        // Takes the text after the first "[//]:# " marker; a line without that
                        // marker keeps the default nickname.
                        var parts = script_args[index].Split(new string[] { "[//]:# " }, StringSplitOptions.None);
                        if (parts.Length > 1)
                        {
                            new_param.NickName = parts[1];
                        }
                    }
                }
                Params.RegisterInputParam(new_param);
            }
        }

        /// <summary>
        /// Returns the collision predicate from DoesParameterImpliedtCollidesByName, which matches
        /// parameters with the same type and Name as param.
        /// </summary>
        internal static Func<Grasshopper.Kernel.IGH_Param, bool> TryPredicateName(Grasshopper.Kernel.IGH_Param param)
        {
            return DoesParameterImpliedtCollidesByName(param);
        }

        /// <summary>
        /// Returns a lookup that gives a parameter's position in the list by reference equality, or
        /// -1 when it is absent.
        /// </summary>
        internal static Func<Grasshopper.Kernel.IGH_Param, int> IndexOfParam(List<Grasshopper.Kernel.IGH_Param> parameters)
        {
            return param => parameters.FindIndex(p => p == param);
        }

        /// <summary>
        /// Removes inputs from the end until min_inputs_required remain, then calls
        /// RemoveParamsWhoWhereNamed with "&lt;".
        /// </summary>
        public void RemoveUnusedInputParams(int min_inputs_required)
        {
            while (Params.Input.Count > min_inputs_required)
            {
                Params.UnregisterInputParameter(Params.Input.Last(), true);
            }

            RemoveParamsWhoWhereNamed("<");
        }

        /// <summary>
        /// Trims outputs from the end in the same way; despite its name, min_inputs_required bounds
        /// the output count here.
        /// </summary>
        public void RemoveUnusedOutputParams(int min_inputs_required)
        {
            while (Params.Output.Count > min_inputs_required)
            {
                Params.UnregisterOutputParameter(Params.Output.Last(), true);
            }

            RemoveParamsWhoWhereNamed("<");
        }

        /// <summary>
        /// Ensures at least outputs-minus-one inputs and returns true; 4 outputs ensure 3 inputs.
        /// With one output or none, nothing is added and false is returned.
        /// </summary>
        public bool AddInputsHelper()
        {
            if (Params.Output.Count > 1)
            {
                AddInputs(Params.Output.Count - 1);
            }
            else return false;

            return true;
        }

        /// <summary>
        /// Ignores the GUID and returns a generic result with an empty type name and
        /// GhostWriterVariableOutputParam as the type.
        /// </summary>
        public static (bool isGeneric, string typeName, Type variableParamType) TryGetRuntimeType(Guid variableParameterGUID)
        {
            return (true, "", typeof(GhostWriter.GhostWriterVariableOutputParam));
        }

        /// <summary>
        /// Name and NickName combine the access and the index, so list access with index 2 gives
        /// "list2"; marking the parameter Optional lets solving proceed when it has no data.
        /// </summary>
        public GhostWriterVariableInputParam CreateParameterI(GH_ParamAccess access, int paramIndex)
        {
            GhostWriterVariableInputParam param = new GhostWriterVariableInputParam();

            string combined_string = $"{access}{paramIndex}";

            param.Name = param.NickName = combined_string;

            param.Description = "Description";

            param.Access = access;

            param.Optional = true;

            return param;
        }

        /// <summary>
        /// Output counterpart of CreateParameterI with the same naming rule, so item access with
        /// index 0 gives "item0".
        /// </summary>
        public GhostWriterVariableOutputParam CreateParameterO(GH_ParamAccess access, int paramIndex)
        {
            GhostWriterVariableOutputParam param = new GhostWriterVariableOutputParam();

            string combined_string = $"{access}{paramIndex}";

            param.Name = param.NickName = combined_string;

            param.Description = "Description";

            param.Access = access;

            param.Optional = true;

            return param;
        }

        public CodeIDEBaseComponent(
                                    string name,
                                    string nickname,
                                    string description,
                                    string subcategory,
                                    GH_ParamAccess access
            )
            : base(name, nickname, description, "GhostWriterComponent", subcategory)
        {
            // The component starts with exactly one "+" input and one "<" output, both
            // generic-object parameters.
            var new_param = new Grasshopper.Kernel.Parameters.Param_GenericObject() { NickName = "+" };
            InitialGuid = new Guid("ad6fbd8c-97a8-4bd4-8845-8cdcc612e324");
            Params.RegisterInputParam(new_param);
            Params.RegisterOutputParam(new Grasshopper.Kernel.Parameters.Param_GenericObject() { NickName = "<" });
        }

        public Guid InitialGuid { get; set; }

        public Guid SecondaryGuid { get; set; }

        public bool Excuted { get; set; }
    }
}
