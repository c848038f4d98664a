/*
 * Reads a menu entry's label through the same state-passing signature, and reports exitState 0 on
 * return.
 */
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text.Json;
using System.Windows.Forms;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.Win32;
using NuGet.Packaging;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using Rhino.PlugIns;
using static System.Net.Mime.MediaTypeNames;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private sealed partial class MenuEntry
        {
            /// <summary>
            /// Returns the private label field as stored, which may be null if it was never set,
            /// and marks the value as returned with exitState 0.
            /// </summary>
            private static string GetLabel(ref int state, ref int exitState, ref int resumeState, CodeIDEPythonComponent.MenuEntry entry)
            { string value = entry.label;
                exitState = 0;
                return value; }
        }
    }
}
