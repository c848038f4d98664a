using Grasshopper;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Timers;
using System.Windows.Forms;
using Microsoft.CodeAnalysis;

namespace GhostWriter
{
    /// <summary>
    /// Sealed Grasshopper component whose behaviour all comes from CodeIDEBaseComponent; it
    /// declares no members of its own.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
    }
}
