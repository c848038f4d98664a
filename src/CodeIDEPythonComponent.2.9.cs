using System.CodeDom.Compiler;
using System.Drawing.Drawing2D;
using BoundingBox = Rhino.Geometry.BoundingBox;
using Grasshopper;

using GhostWriter.Properties;
using GhostWriter;
using Python.Runtime;
using Rhino;
using Rhino.Input;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Display;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using GH_IO.Serialization;

namespace GhostWriter
{
    /// <summary>
    /// Sealed and empty, so every member and all editor behaviour come from CodeIDEBaseComponent;
    /// nothing here overrides it.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
    }
}
