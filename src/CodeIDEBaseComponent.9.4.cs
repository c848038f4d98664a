using Eto.Drawing;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using System.IO.Compression;
using System.Net;
using System.Text.Json;
using System.Windows.Forms;
using static Rhino.DocObjects.PhysicallyBasedMaterial;
using static System.Net.WebRequestMethods;
using Control = Eto.Forms.Control;
using Label = Eto.Forms.Label;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;
using ParamType = Grasshopper.Kernel.Parameters.Param_String;
using SaveFileDialog = System.Windows.Forms.SaveFileDialog;
using TextBox = Eto.Forms.TextBox;

namespace GhostWriter
{
    /// <summary>
    /// Provides an interface for editing scripts directly within a 
    /// Grasshopper component.
    /// </summary>
    /// <remarks>
    /// CodeIDEBaseComponent extends GH_Component to provide an integrated development 
    /// environment (IDE) within Grasshopper. The component supports 
    /// code persistence in script files and dynamic input parameter 
    /// management.
    /// </remarks>
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
    }
}
