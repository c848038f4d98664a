#region Usings
using System.Collections.Concurrent;
using System.Text.Json;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using GhostWriter.Properties;
#endregion

namespace GhostWriter
{
    /// <summary>
    /// CodeIDEPythonComponent: A Grasshopper component for running Python scripts.
    /// </summary>
    public sealed class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
    }
}
