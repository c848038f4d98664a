using System.IO;
using System.Windows.Forms;
using Grasshopper.Kernel;
using System.Linq.Expressions;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Python.Runtime;
using Rhino.Geometry;
using GH_IO.Serialization;
using Path = System.IO.Path;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Emit;

namespace GhostWriter
{
    /// <summary>
    /// Sealed and partial; this part adds no members, so its behaviour comes from
    /// CodeIDEBaseComponent and the other parts of the class.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
    }
}
