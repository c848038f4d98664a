using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
using Rhino;
using System.Drawing.Imaging;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using System.Collections.Immutable;
using System.Windows.Forms;
using Microsoft.CodeAnalysis.CSharp.Syntax;

namespace GhostWriter
{
    /// <summary>
    /// CodeIDE: C# executor that compiles and runs script code in place.
    /// Inputs and outputs of the component are defined in xml.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
    }
}
