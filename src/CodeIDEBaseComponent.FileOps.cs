using Grasshopper.Kernel;

namespace GhostWriter
{
    public partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
    }
}
