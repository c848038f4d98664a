/*
 * Holds three helper types nested in the script component: a record describing a stored file, an
 * undo action for script edits, and canvas attributes for the component. A double-click on the
 * component reloads its script text from the script file.
 */
using System;
using Eto.Forms;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.Kernel;
using Grasshopper.Plugin;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Undo;
using GH_IO.Serialization;
using System.Windows.Forms;
using GhostWriter.src;
using Grasshopper.GUI.Canvas;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        // --------------------------------------------------
        // Save/Load helpers
        // --------------------------------------------------
        protected class FileContentInfo
        {
            /// <summary>
            /// Raw file content; the other properties describe where it came from and when it
            /// changed.
            /// </summary>
            public byte[] PayloadBytes { get; set; }
            public DateTime LastUpdated { get; set; }
            public string FilePath { get; set; }
            public string FileName { get; set; }
            public string Extension { get; set; }
            public bool IsActive { get; set; }
        }

        // ---------------------------------------------
        // Undo support for script changes
        // ---------------------------------------------
        private sealed partial class ScriptUndoAction : GH_ObjectUndoAction
        {
            /// <summary>
            /// Undoing or redoing a script change marks the solution expired, so the component
            /// recomputes with the restored script.
            /// </summary>
            public override bool ExpiresSolution => true;

            public override bool ExpiresDisplay => true;

            protected override void Object_Redo(GH_Document doc, IGH_DocumentObject obj)
            {
                // Redo runs the same routine as undo instead of having its own logic.
                Object_Undo(doc, obj);
            }
        }

        // ---------------------------------------------
        // Custom Canvas Attributes for Code
        // ---------------------------------------------
        public class GHVScodeCSComponentAttribute : GH_ComponentAttributes
        {
            public GHVScodeCSComponentAttribute(IGH_Component owner) : base(owner)
            {
            }
        
        protected override GH_ObjectResponse RespondToMouseDoubleClick(GH_Canvas canvas, GH_CanvasMouseEvent e)
        {
            // The cast assumes these attributes are only attached to a CodeIDEBaseComponent; any
            // other owner throws InvalidCastException.
            CodeIDEBaseComponent owner = (CodeIDEBaseComponent)Owner;
            // Overwrites ScriptCode with the file's current content, discarding any script held in
            // memory.
            owner.ScriptCode = owner.readDynamicScript(owner.FileName, owner.GetScriptFilePath());
            // Reports the double-click as consumed, so the canvas does not handle it further.
            return GH_ObjectResponse.Handled;
        }
        }
    }
}
