/*
 * Declares nested helpers of the abstract Grasshopper script component: a record of a file's
 * bytes, text and timestamp, an undo action for script changes, and canvas attributes that open an
 * editor on double-click. The undo action's redo replays its undo step, and both steps trigger
 * recomputation and redraw. Double-clicking starts an editor session for the component's source id
 * and script file path, then stores it on the component.
 */
using Eto.Drawing;
using Eto.Forms;
using GhostWriter.Properties;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI.HTML;
using Grasshopper.GUI.Script;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Undo;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Emit;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Reflection.Emit;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Windows.Forms;
using Button = System.Windows.Forms.Button;
using Color = System.Drawing.Color;
using Font = System.Drawing.Font;
using Image = System.Drawing.Image;
using KeyEventArgs = Eto.Forms.KeyEventArgs;
using ListBox = System.Windows.Forms.ListBox;
using ListView = System.Windows.Forms.ListView;
using MessageBox = System.Windows.Forms.MessageBox;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
using Orientation = Eto.Forms.Orientation;
using Path = System.IO.Path;
using PointF = System.Drawing.PointF;
using RichTextBox = System.Windows.Forms.RichTextBox;
using SaveFileDialog = System.Windows.Forms.SaveFileDialog;
using Splitter = Eto.Forms.Splitter;
using TabControl = System.Windows.Forms.TabControl;
using TextBox = System.Windows.Forms.TextBox;
using Vector3d = Rhino.Geometry.Vector3d;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Mutable record of one file read: raw bytes, encoding name, decoded text, a binary flag
        /// and the UTC last-write time.
        /// </summary>
        protected class FileContentInfo
        {
            public string FilePath { get; set; }
            public byte[] Bytes { get; set; }
            public string Encoding { get; set; }
            public string Content { get; set; }
            public bool IsBinary { get; set; }
            public DateTime LastWriteTimeUtc { get; set; }
        }

        private sealed partial class ScriptUndoAction : GH_ObjectUndoAction
        {
            protected override void Object_Redo(GH_Document doc, IGH_DocumentObject obj)
            {
                // Redo reruns the undo step, so the undo step must be its own inverse, swapping
                // stored and current state, for redo to reapply the change.
                Object_Undo(doc, obj);
            }

            /// <summary>
            /// Returning true makes Grasshopper recompute the solution after undo or redo, so
            /// outputs match the restored script.
            /// </summary>
            public override bool ExpiresSolution => true;

            /// <summary>
            /// Returning true also makes the canvas redraw after undo or redo.
            /// </summary>
            public override bool ExpiresDisplay => true;
        }

        public partial class GHVScodeCSComponentAttribute : GH_ComponentAttributes
        {
            public override GH_ObjectResponse RespondToMouseDoubleClick(GH_Canvas sender, GH_CanvasMouseEvent e)
            {
                // The cast throws InvalidCastException if these attributes are attached to any
                // other owner type.
                CodeIDEBaseComponent component = (CodeIDEBaseComponent)Owner;

                // The new session replaces whatever EditorSession the component held before.
                component.EditorSession = component.StartEditorSession(component.SourceId, component.GetScriptFilePath());

                // Handled stops the canvas from applying its own double-click behaviour.
                return GH_ObjectResponse.Handled;
            }
        }
    }
}
