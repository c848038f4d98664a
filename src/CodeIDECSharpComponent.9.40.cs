using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Python.Runtime;
using System.Collections.Immutable;
using System.Text.Json;
using GhostWriter.Properties;
using GhostWriter.View;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Rhino;

namespace GhostWriter
{
    /// <summary>
    /// Declares no members of its own, so every input, output and evaluation behaviour comes from
    /// CodeIDEBaseComponent.
    /// </summary>
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
    }
}
