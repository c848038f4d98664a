/*
 * Declares a public component class that adds no members, so all its behavior comes from
 * CodeIDEBaseComponent.
 */
using System.Collections.Concurrent;
using System.IO.Pipes;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;

using Python.Runtime;
using Rhino;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Smart;
using GH_IO.Serialization;

using Rhino.Geometry;

using GhostWriter.Properties;

namespace GhostWriter
{
    /// <summary>
    /// Sealed, so no type can derive from it.
    /// </summary>
    public sealed class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
    }
}
