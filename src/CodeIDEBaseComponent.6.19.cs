/*
 * Nested helpers for a script component: a record of a file's name, path, text, bytes, existence
 * and write time; an undo action whose redo replays its undo; and canvas attributes that open an
 * editor on double-click.
 */
using System;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Undo;

namespace GhostWriter;

public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
{
    protected class FileContentInfo
    {
        public string FileName { get; set; }

        public string FilePath { get; set; }

        public string Content { get; set; }

        public byte[] Data { get; set; }

        public bool Exists { get; set; }

        public DateTime LastWriteTime { get; set; }
    }

    private sealed partial class ScriptUndoAction : GH_ObjectUndoAction
    {
        public override bool ExpiresSolution => true;

        public override bool ExpiresDisplay => true;

        /// <summary>
        /// Redo and undo share one path, so both directions run the same restore step.
        /// </summary>
        protected override void Object_Redo(GH_Document doc, IGH_DocumentObject obj)
        {
            Object_Undo(doc, obj);
        }
    }

    public class GHVScodeCSComponentAttribute : GH_ComponentAttributes
    {
        public GHVScodeCSComponentAttribute(CodeIDEBaseComponent owner) : base(owner)
        {
        }

        public override GH_ObjectResponse RespondToMouseDoubleClick(GH_Canvas sender, GH_CanvasMouseEvent e)
        {
            CodeIDEBaseComponent component = (CodeIDEBaseComponent)Owner;
            // The returned session replaces the stored one, launched with the component's session
            // id and script file path.
            component.EditorSession = component.LaunchEditor(component.EditorSessionId, component.GetScriptFilePath());
            return GH_ObjectResponse.Handled;
        }
    }
}
