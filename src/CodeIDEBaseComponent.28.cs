namespace GhostWriter
{
    using System.Collections.Immutable;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography;
    using System.Drawing.Drawing2D;
    using System.Text.Json;
    using System.Windows.Forms;
#if NETCOREAPP
    using System.Text.Unicode;
#endif
    using Grasshopper.Kernel;
    using Grasshopper.Kernel.Parameters;
    using Grasshopper.Kernel.Types;
    using Grasshopper.Kernel.Special;
    using GhostWriter.src;


    using Rhino.UI;
    using Rhino.Geometry;


    // IGH_VariableParameterComponent is used to enable the dynamic addition or removal of input parameters in the Grasshopper component.
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
    }
}
