using Grasshopper;
using Grasshopper.Kernel;
using Rhino;
using Rhino.Geometry;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using GrasshopperAsyncComponent;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using System.Reflection.Emit;
using System.Windows.Forms;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Text;

namespace GhostWriter
{
    /// <summary>
    /// Sealed with an empty body, so all behaviour comes from CodeIDEBaseComponent; it only gives
    /// the C# variant its own component type.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {

    }

}
