using System.Collections.Immutable;
using System.Runtime.Versioning;
using System.Windows.Forms;

using Eto.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Scripting.Hosting;
using Rhino;

using Button = Eto.Forms.Button;
using Label = Eto.Forms.Label;

namespace GhostWriter
{
    /// <summary>
    /// Sealed and empty, so every behavior of this component comes from CodeIDEBaseComponent;
    /// nothing here overrides or adds to it.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
    }
}
