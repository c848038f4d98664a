/*
 * Declares a component type with no members of its own, so every behaviour it has is inherited
 * from CodeIDEBaseComponent.
 */
using System.Text.Json;
using Python.Runtime;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.GUI;
using Grasshopper.Kernel.Special;
using Rhino;
using Rhino.Geometry;
using Rhino.Geometry.Collections;
using Grasshopper.Kernel.Data;
using Grasshopper.GUI.Canvas;
using System.Collections.Concurrent;
using System.IO.Pipes;
using PyTypeObject = Python.Runtime.PyType;
using System.Windows.Forms;





namespace GhostWriter
{
    /// <summary>
    /// Being sealed, no other class can derive from it.
    /// </summary>
    public sealed class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
    }
}
