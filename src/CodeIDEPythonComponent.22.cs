using System.Collections.Concurrent;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using System.Text.Json;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;

namespace GhostWriter
{
    /// <summary>
    /// Sealed, so no further subclassing; all behaviour comes from CodeIDEBaseComponent.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
    }
}
