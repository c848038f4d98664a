using GH_IO.Serialization;
using GhostWriter.Properties;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis.Scripting;
using Python.Runtime;
using Rhino;
using Microsoft.CodeAnalysis;
using System.Collections.Immutable;
using Path = System.IO.Path;
using File = System.IO.File;


namespace GhostWriter

{
    /// <summary>
    /// Declares no members of its own, so every input, output and script behavior comes from
    /// CodeIDEBaseComponent.
    /// </summary>
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {

    }
}
