using Grasshopper.Kernel;
using System.Text.Json;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
    }
}
