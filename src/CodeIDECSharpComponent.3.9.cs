using Grasshopper.Kernel;
using GH_IO.Serialization;
using Grasshopper.Kernel.Data;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using GhostWriter;
using Rhino;

namespace GhostWriter
{
    /// <summary>
    /// Declares no members of its own, so all behaviour comes from CodeIDEBaseComponent; being
    /// sealed, it cannot be subclassed further.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
    }
}
