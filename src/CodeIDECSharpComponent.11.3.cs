using System.Text.Json;
using System.Windows.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Special;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Python.Runtime;
using Rhino.Geometry.Intersect;

namespace GhostWriter
{
  /// <summary>
  /// Create the custom C# Component for Grasshopper.
  /// </summary>
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
  }
}
