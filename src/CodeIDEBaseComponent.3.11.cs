/*
 * Supplies two members of the abstract scripting component: Grasshopper's attribute hook, which
 * installs a GHVScodeCSComponentAttribute bound to this instance, and a helper that shortens
 * RuntimeGuid into a compact identifier string.
 */
using System;
using System.IO.Compression;
using System.Text.Json;
using System.Windows.Forms;
using Eto.Drawing;
using Eto.Forms;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI.Widgets;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Common;
using NuGet.Protocol;
using Python.Runtime;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using Rhino.NodeInCode;
using Rhino.PlugIns;
using Rhino.UI;
using GhostWriter.Properties;
using System.Collections.Concurrent;
using Rhino.Runtime;
using SD = System.Drawing;
using Bold = Eto.Drawing.FontStyle;
using FontFamily = System.Drawing.FontFamily;
using Image = System.Drawing.Image;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Grasshopper calls this to build the object that lays out and draws the component on the
        /// canvas, and the canvas uses whatever is stored in m_attributes.
        /// </summary>
        public override void CreateAttributes()
        {
            m_attributes = new GHVScodeCSComponentAttribute(this);
        }

        protected string GetShortRuntimeId()
        {
            Guid runtimeGuid = RuntimeGuid;
            // The default Guid text format is five hyphen-separated hex groups, so element 0 is
            // the first eight hex digits: a GUID beginning 1a2b3c4d- yields "1a2b3c4d". Two GUIDs
            // that share their first group give the same short ID.
            return runtimeGuid.ToString().Split('-', StringSplitOptions.None)[0];
        }
    }
}
