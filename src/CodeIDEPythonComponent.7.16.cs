using System.Windows.Forms;
using System.IO.Compression;
using System.Drawing.Printing;

using Rhino.Geometry;
using Rhino.Geometry.Collections;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel;
using Grasshopper.GUI.Gradient;
using Grasshopper;
using GH_IO;
using GH_IO.Serialization;

using Rhino;
using Rhino.Runtime;
using Rhino.Render;
using Grasshopper.Documentation;
using Python.Runtime;
using NuGet;
using NuGet.Packaging.Core;
using NuGet.Packaging.Signing;
using NuGet.Versioning;

namespace GhostWriter
{
    /// <summary>
    /// Sealed, so nothing derives from it; with an empty body, every member and all node behaviour
    /// come from CodeIDEBaseComponent.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        
    }
}
