using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using GhostWriter.Properties;
using System.Security.Policy;
using System.Text.Json;
using System.Windows.Forms;


using GH_IO.Serialization;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp;
using GH_IO;
using System.Text.Json.Nodes;
using Microsoft.CodeAnalysis;
using Rhino.DocObjects;


namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
    }
}
