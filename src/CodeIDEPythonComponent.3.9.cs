/*
 * Declares a sealed component type that adds no members and takes all its behavior from
 * CodeIDEBaseComponent.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Grasshopper.Rhinoceros.Model;
using Grasshopper.Kernel.Undo;
using Grasshopper.Kernel.Undo.Actions;
using Rhino.Geometry;
using Python.Runtime;
using System.Text.Json;

namespace GhostWriter
{
    /// <summary>
    /// Sealed, so no other type can derive from this one.
    /// </summary>
    public sealed class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
    }
}
