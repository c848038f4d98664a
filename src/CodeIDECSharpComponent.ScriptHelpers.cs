using System.Threading;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        protected override System.Drawing.Bitmap Icon
        {
            get
            {
                return GhostWriter.Properties.Resources.CsCartoon2;
            }
        }

        /// <summary>Folder that holds the script files of this component.</summary>
        private string ScriptFolder => GetScriptFolderPath();

        /// <summary>Location of the RhinoCommon assembly, used as a script reference.</summary>
        private static string RhinoCommonLocation => typeof(Rhino.Geometry.Curve).Assembly.Location;

        /// <summary>Location of the GH_IO assembly, used as a script reference.</summary>
        private static string GhIoLocation => typeof(GH_IO.GH_ISerializable).Assembly.Location;

        private void SaveScriptFile()
        {
            WriteScriptFile(GetScriptFolderPath(), GetComponentIdentifier);
        }

        /// <summary>
        /// Copies name, description, access and optional flag of a script parameter onto an input.
        /// </summary>
        private void ApplyScriptParameterToInput(int inputIndex, int parameterIndex)
        {
            var info = ScriptParameters[parameterIndex];
            var input = Params.Input[inputIndex];

            input.Name = info.Name;
            // NickName is set to the same text as Name, so the input shows the parameter name
            // either way.
            input.NickName = info.Name;
            // An empty string stands in for a missing description.
            input.Description = info.Description ?? "";
            input.Access = info.Access;
            input.Optional = info.IsOptional;

            // Raised after all fields are set, so listeners see one consistent change.
            Params.OnParametersChanged();
        }

        /// <summary>
        /// Runs the compiled script and keeps its return value.
        /// </summary>
        private bool RunScript(Script<object> script)
        {
            // Blocks the calling thread until the script finishes. Globals and an options-free
            // cancellation token are passed, so a running script cannot be stopped from here. A
            // failure in the script surfaces from Result wrapped in an AggregateException.
            ScriptState<object> state = script.RunAsync(null, null, default(CancellationToken)).Result;
            ScriptReturnValue = state.ReturnValue;
            // False both when the script produced no value and when it returned null; callers
            // cannot tell these apart.
            return ScriptReturnValue != null;
        }

        private bool HasCsprojFile()
        {
            GetScriptFilePath();
            // A zero-length path counts as no project file.
            return GetCsprojFilePath().Length > 0;
        }
    }
}
