using Grasshopper.Kernel;
using Rhino.Geometry;

namespace GhostWriter
{
    /// <summary>
    /// Written for Security from its callers: the class a C# script derives from. The C# component
    /// finds the script's class by this base, compiles against this assembly, and hands the preview
    /// calls on to the overrides that the script declares.
    /// </summary>
    public abstract class CodeIDEScriptBase
    {
        /// <summary>The box the script's preview needs; empty when the script draws nothing.</summary>
        public virtual BoundingBox ClippingBox => BoundingBox.Empty;

        public virtual void DrawViewportWires(IGH_PreviewArgs args)
        {
        }

        public virtual void DrawViewportMeshes(IGH_PreviewArgs args)
        {
        }
    }
}
