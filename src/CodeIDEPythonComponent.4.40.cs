/*
 * Grasshopper component that reads Python script source and creates a generic item input or output
 * for each assignment it finds. After data is processed, PostProcessData parses the source with
 * ParseScriptParams and splits the variables into inputs and outputs. It registers only those
 * whose names are not already among the existing parameters, then pushes counts and the variable
 * lists to the editor panels on the Eto UI thread. AddRequiredAssemblyReferences does not load
 * assemblies; it may switch the language settings and always reports success.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using GhostWriter.Messages;
using System.Linq;
using System.CodeDom;
using System.ComponentModel;

namespace GhostWriter
{
    public class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Result of the most recent parse; it is replaced on every PostProcessData call.
        /// </summary>
        private List<GH_ScriptInstance.VariableParameter> scriptVariables;

        public CodeIDEPythonComponent() : base()
        {
            this.Params.ParametersChanged += Params_ParametersChanged;
        }

        public override VariableParameterMaintenanceType getParameterType
        {
            get { return VariableParameterMaintenanceType.Python; }
        }

        #region GhenericcomponentmethodspythonpostVarResparamautoruncheck

        public override bool AddRequiredAssemblyReferences(string loc, bool saveToMemory, bool showErrorOutput, HashSet<string> installedPackages, bool use64Bit, ERROR_DIALOG err = ERROR_DIALOG.NONE, Action<string> response = null)
        {
            return AddRequiredAssemblyReferencesUnified(loc, saveToMemory, showErrorOutput, installedPackages, use64Bit, err, response);
        }
        /// <summary>
        /// Exceptions inside the block are swallowed, and the method returns true whether or not
        /// the language switch happened.
        /// </summary>
        private bool AddRequiredAssemblyReferencesUnified(string loc, bool saveToMemory, bool showErrorOutput, HashSet<string> installedPackages, bool use64Bit, ERROR_DIALOG err = ERROR_DIALOG.NONE, Action<string> response = null)
        {
            // The language switch runs only for non-empty source that isPythonExecutable rejects.
            if (!isPythonExecutable(ScriptSource) && ScriptSource.Length > 0)
            {
                try
                {
                    bool preLanguageChange = !languageInfo.darkmodecodescan;

                    languageInfo = Utils.LanguageProcessing.Find((s) => s.forRhino7);

                    // This is true when the new language entry's darkmodecodescan equals the old
                    // one. For example, old true gives preLanguageChange false, and new true then
                    // gives true != false, which is true.
                    darkmodecodescan = languageInfo.darkmodecodescan != preLanguageChange;
                }
                catch
                {
                }
            }
            return true;
        }
        #endregion


        /// <summary>
        /// Returns one variable per line that has '=' after its first character, once any '#'
        /// comment is dropped. For example, "pt = x # note" yields "pt", and "f(a)=1" yields "fa)"
        /// because only '(' characters are removed.
        /// </summary>
        private List<GH_ScriptInstance.VariableParameter> ParseScriptParams()
        {
            var variables = new List<GH_ScriptInstance.VariableParameter>();

            foreach (var line in ScriptSource.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.None))
            {
                int commentStart = line.IndexOf('#');
                string cleanLine = commentStart >= 0 ? line.Substring(0, commentStart) : line;

                int equalIndex = cleanLine.IndexOf('=');
                // Index 0 is excluded, so a line starting with '=' produces no variable.
                if (equalIndex > 0)
                {
                    var name = cleanLine.Substring(0, equalIndex).Trim().Replace("(", "");
                    variables.Add(new GH_ScriptInstance.VariableParameter { Name = name });
                }
            }

            return variables;
        }

        protected override void PostProcessData()
        {
            // Create Param_GenericObject parameters automatically
            scriptVariables = ParseScriptParams();

            var inputParams = scriptVariables.Where(v => v.IsInputParameter).ToList();
            var outputParams = scriptVariables.Where(v => v.IsOutputParameter).ToList();

            // These are snapshots taken before registration, so a name that appears twice in the
            // script is registered once for each time it appears.
            var inputref = Params.Input.ToList();
            var outputref = Params.Output.ToList();

            int numRequiredInputParams = inputParams.Count, numRequiredOutputParams = outputParams.Count;

            for (int i = 0; i < numRequiredInputParams; i++)
            {
                string scriptName = inputParams[i].Name;
                if (inputref.Any(p => p.Name == scriptName))
                    continue;

                string sDataReferenceGet = inputParams[i].Name;
                string sRef = Escape(sDataReferenceGet).Replace("_", " ");
                // If Escape leaves "my_pt" as is, the hint tells the user to write "my pt".
                var helpMessage = "Use the context menu to select a data type for this input." + (Escape(sDataReferenceGet).Contains("_") ? $" (Use: \"{sRef}\" in script source to reference the data passed in.)" : "");

                var param = inputParams[i];

                // A null name falls back to an empty string, which then becomes the new
                // parameter's Name and NickName.
                param.WireName = param.Name ?? string.Empty;
                param.WireNickname = param.Name ?? string.Empty;
                param.CurrentValue = param.Name ?? string.Empty;
                param.CreatedTime = DateTime.Now;
                param.MemoData = string.Empty;

                Params.RegisterInputParam(new Param_GenericObject
                {
                    Name = inputParams[i].WireName,
                    NickName = inputParams[i].WireNickname,
                    Description = helpMessage,
                    Access = GH_ParamAccess.item
                });
            }

            for (int i = 0; i < numRequiredOutputParams; i++)
            {
                string scriptName = outputParams[i].Name;
                if (outputref.Any(p => p.Name == scriptName))
                    continue;

                string sDataReferenceGet = outputParams[i].Name;
                string sRef = Escape(sDataReferenceGet).Replace("_", " ");
                var helpMessage = "Use the context menu to select a data type for this output." + (Escape(sDataReferenceGet).Contains("_") ? $" (Use: \"{sRef}\" in script source to reference the data passed in.)" : "");

                var param = outputParams[i];

                param.WireName = param.Name ?? string.Empty;
                param.WireNickname = param.Name ?? string.Empty;
                param.CurrentValue = param.Name ?? string.Empty;
                param.CreatedTime = DateTime.Now;
                param.MemoData = string.Empty;

                Params.RegisterOutputParam(new Param_GenericObject
                {
                    Name = outputParams[i].WireName,
                    NickName = outputParams[i].WireNickname,
                    Description = helpMessage,
                    Access = GH_ParamAccess.item
                });
            }

            // Counts cover every parsed input, including ones skipped as already present. For
            // example, 2 gives "2 Python script inputs registered".
            string GetMello = String.Join(" ", $"{numRequiredInputParams}", "Python script inputs registered");
            string GetHello = String.Join(" ", $"{numRequiredOutputParams}", "Python script outputs registered");

            var return_debug = "";

            var python_debug = "No Debug info :)";

            Action refreshLanguageSpecificDocks = () =>
            {
                // MasterConfig is read before the UI call, and the panel updates are skipped when
                // it is null.
                var masterConfig = this.MasterConfig;
                // Eto's Application.Invoke runs the block on the UI thread and waits for it to
                // finish.
                Eto.Forms.Application.Instance.Invoke(() =>
                {
                    if (masterConfig != null)
                    {
                        #region TokenReplace
                        ghEasel().PythonOutputText = $"{return_debug}{python_debug}" ?? "";

                        ghEasel().GetOutputType = $"{GetMello}, {GetHello} | {python_debug}";
                        
                        // The default message changes only when the parse found at least one input
                        // or output.
                        if (numRequiredInputParams + numRequiredOutputParams > 0) messageSetDefault = $"{GetMello}, {GetHello} | {python_debug}";

                        ghEasel().PythonInputs = inputParams;
                        ghEasel().PythonOutputs = outputParams;
                        #endregion
                    }
                });
            };

            // The action runs once, right away, at the end of each PostProcessData call.
            refreshLanguageSpecificDocks.Invoke();
        }

        /// <summary>
        /// This handler is subscribed in the constructor, but its body is empty, so parameter
        /// changes trigger nothing here.
        /// </summary>
        private void Params_ParametersChanged(object sender, GH_ParamServerEventArgs e)
        {
        }
    }
}
