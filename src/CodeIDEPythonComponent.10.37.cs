using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using Eto.Forms;
using Eto.Drawing;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Script;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using Rhino.Runtime;
using Rhino.UI;
using Attachment = Eto.Forms.Attachment;
using Button = Eto.Forms.Button;
using CheckBox = Eto.Forms.CheckBox;
using ColorDialog = Eto.Forms.ColorDialog;
using ContextMenu = Eto.Forms.ContextMenu;
using CustomTabPage = GhostWriter.TestWindowForm.CustomTabPage;
using Debug = System.Diagnostics.Debug;
using Label = Eto.Forms.Label;
using MenuItem = Eto.Forms.MenuItem;
using NumericStepper = Eto.Forms.NumericStepper;
using StackLayout = Eto.Forms.StackLayout;
using StackOrientation = Eto.Forms.Orientation;
using TabControl = Eto.Forms.TabControl;
using TabPage = Eto.Forms.TabPage;
using TextBox = Eto.Forms.TextBox;
using UserControl = Eto.Forms.UserControl;
using WindowStyle = Eto.Forms.WindowStyle;
using System.IO.Compression;
using System.Diagnostics;
using Microsoft.Win32;
using NuGet.Versioning;
using NuGet.Protocol;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Common;
using System.Text.Json.Serialization;
using NuGet.Packaging.Core;
using Constants = GhostWriter.Properties.Resources;
using File = System.IO.File;
using Point = Eto.Drawing.Point;
using Rectangle = Eto.Drawing.Rectangle;
using Bitmap = System.Drawing.Bitmap;
using System.Collections.Immutable;
using System.Net.Http;

namespace GhostWriter
{
    /// <summary>
    /// Declares no members of its own, so every behavior, including how script inputs and outputs
    /// map onto the node's parameters, comes from CodeIDEBaseComponent. Any Python-specific
    /// handling added here changes only this node type; changes made in the base class reach this
    /// node as well.
    /// </summary>
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
    }
}
