using System.Text.Json;
using System.Windows.Forms;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Rhino;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using GhostWriter.CEF;
using Grasshopper.Kernel.Data;
using Python.Runtime;
using System.Collections.Immutable;



namespace GhostWriter
{
    /// <summary>
    /// Sealed and adds no members, so every input, output, compile and preview behavior comes from
    /// CodeIDEBaseComponent.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
    }
}
