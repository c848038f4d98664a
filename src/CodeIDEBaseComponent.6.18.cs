namespace GhostWriter
{
    using Eto.Drawing;
    using Eto.Forms;
    using GH_IO.Serialization;
    using Grasshopper.GUI;
    using Grasshopper.Kernel;
    using Grasshopper.Kernel.Attributes;
    using Grasshopper.Kernel.Types;
    using Grasshopper.Kernel.Undo;
    using Rhino.Geometry;

    /// <summary>
    /// Base abstract class for Code IDE components.
    /// </summary>
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {

    }
}
