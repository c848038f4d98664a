using System.Collections.Concurrent;
using System.IO.Compression;
using System.Runtime.Versioning;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Microsoft.CSharp;
using Rhino.Geometry;
using Rhino.Render;
using GhostWriter.src;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
    }
}
