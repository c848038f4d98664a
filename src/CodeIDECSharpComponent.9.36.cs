using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using System.Runtime.Loader;
using System.Runtime.Versioning;
using System.Windows.Forms;

namespace GhostWriter
{
    /// <summary>
    /// CSharp IDE component.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
    }
}
