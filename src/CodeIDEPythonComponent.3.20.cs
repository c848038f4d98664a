using Grasshopper;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;

namespace GhostWriter
{
    /// <summary>
    /// Sealed with an empty body, so all behavior comes from CodeIDEBaseComponent.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
    }
}
