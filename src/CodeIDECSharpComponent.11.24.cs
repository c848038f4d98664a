using System.Windows.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Special;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Versioning;
using Rhino.Geometry;
using GhostWriter.Helpers;
using Microsoft.CodeAnalysis.CSharp.Scripting;

namespace GhostWriter
{
    /// <summary>
    /// Sealed, so no further component type can derive from this C# variant of the base code
    /// component.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
    }
}
