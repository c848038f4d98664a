using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis.Scripting;
using GH_IO.Serialization;
using GhostWriter.Properties;
using AssemblyC = System.Reflection.Assembly;
using static GhostWriter.HelpTipsClasses;
namespace GhostWriter
{
    /// <summary>
    /// Sealed C# variant of the IDE node; all behaviour is inherited from CodeIDEBaseComponent.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
    }
}
