/*
 * Nested helpers for a script-editing Grasshopper component: a record holding a file's
 * last-modified time and content hash, canvas attributes whose double-click refreshes the owner's
 * file watchers for its script path, and an undo action whose redo simply replays undo.
 */
using System;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Undo;


namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        protected class FileContentInfo
        {
            public DateTime LastModifiedTime { get; set; }

            public byte[] FileContentHash { get; set; }

            public string FileContentHashString { get; set; }
        }


        public class GHVScodeCSComponentAttribute : GH_ComponentAttributes
        {
            public GHVScodeCSComponentAttribute(CodeIDEBaseComponent owner) : base(owner)
            {
            }

            public override GH_ObjectResponse RespondToMouseDoubleClick(GH_Canvas sender, GH_CanvasMouseEvent e)
            {
                var owner = (CodeIDEBaseComponent)Owner;
                // The result replaces the owner's fileWatchers, using its file register and
                // current script path.
                owner.fileWatchers = owner.CheckCreateFileWatchers(owner.fileRegister, owner.GetScriptFilePath());
                return GH_ObjectResponse.Handled;
            }
        }


        private sealed partial class ScriptUndoAction : GH_ObjectUndoAction
        {
            public ScriptUndoAction(Guid objectId) : base(objectId)
            {
            }

            /// <summary>
            /// Undo or redo of a script change triggers a recompute and, below, a redraw.
            /// </summary>
            public override bool ExpiresSolution => true;

            public override bool ExpiresDisplay => true;

            protected override void Object_Redo(GH_Document document, IGH_DocumentObject obj)
            {
                // Redo reruns the undo logic, so Object_Undo must reverse itself when applied
                // again.
                Object_Undo(document, obj);
            }
        }


    }
}
