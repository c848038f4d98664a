using System.Text.Json;
using Rhino;
using Rhino.Geometry;
using System.Windows.Forms;
using Grasshopper.Kernel;
using Rhino.Display;
using Eto.Forms;
using Drawing = System.Drawing;
using Eto.Drawing;
using System.IO;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using File = System.IO.File;
using System.Reflection;
using System.Runtime.Loader;
using System.Collections.Immutable;
using System.IO.Packaging;
using NuGet.Frameworks;
using NuGet.Versioning;
using NuGet.Packaging;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using System.Text.Json.Serialization;
using Microsoft.CodeAnalysis.Emit;
using Microsoft.CodeAnalysis.FlowAnalysis;
using System.Reflection.Emit;
using System.Drawing.Text;
using TypeInfo = System.Reflection.TypeInfo;
using GhostWriter.Helpers;

namespace GhostWriter
{
  /// <summary>
  /// Declares no members of its own, so everything this component does, including its inputs,
  /// outputs and compiling, comes from CodeIDEBaseComponent. Any behaviour specific to C# would
  /// have to be added here as overrides.
  /// </summary>
  public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
       
  }
}
