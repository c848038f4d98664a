using Grasshopper.Kernel;
using Grasshopper;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using Grasshopper.Kernel.Parameters;
using Rhino;
using System.Windows.Forms;
using System.Text.Json;
using Rhino.Geometry;
using System.Linq.Expressions;
using Python.Runtime;
using Eto.Drawing;
using NuGet.Versioning;
using NuGet.Protocol.Core.Types;
using NuGet.Protocol;
using NuGet.Configuration;
using NuGet.Packaging.Core;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {

    }
}
