#nullable enable
using System.Text.Json;
using System.Runtime.CompilerServices;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Eto.Forms;
using Rhino;
using Rhino.Geometry;
using Rhino.Runtime;
using GH_IO.Serialization;
using Rhino.Geometry.Collections;
using Python.Runtime;
using System.Timers;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Emit;
using System.Runtime.Loader;
using System.Collections.Concurrent;
using System.Collections.Immutable;

namespace GhostWriter
{
    // ##############################################################
    #region CodeIDEPythonComponent - Integrated IDE for Python scripting in Grasshopper
    // ##############################################################

    /// <summary>
    /// CodeIDEPythonComponent: Integrated code editing environment for dynamic Python scripting within Grasshopper.
    /// </summary>
    public sealed class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Toolbar exposure of the component.
        /// </summary>
        public override GH_Exposure Exposure => GH_Exposure.tertiary;
    }
    #endregion
}
