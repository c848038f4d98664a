/*
 * Declares a public component class whose behavior comes entirely from CodeIDEBaseComponent, since
 * its body adds no members or overrides.
 */
using System.Collections.Concurrent;
using System.IO.Pipes;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;

using Grasshopper;
using Grasshopper.Kernel;
using GH_IO.Serialization;

using Rhino.Geometry;

using GhostWriter.Properties;

namespace GhostWriter
{
    /// <summary>
    /// Not sealed, so other types can derive from it.
    /// </summary>
    public class CodeIDECSComponent : CodeIDEBaseComponent
    {
    }
}
