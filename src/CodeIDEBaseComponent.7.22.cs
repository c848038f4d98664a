using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Undo;
using System;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Used to cache file content together with its timestamp and checksum.
        /// </summary>
        protected class FileContentInfo
        {
            public DateTime LastWriteTimeUTC { get; set; } = DateTime.MinValue;
            public byte[] FileChecksum { get; set; }
            public string ScriptText { get; private set; }
            public void SetScriptText(string s) => ScriptText = s;
            public string FilePath { get; set; }
            public bool Exists { get; private set; }
            public string FileName { get; private set; }
        }

        private sealed partial class ComponentUndoAction : GH_ObjectUndoAction
        {
            /// <summary>
            /// Expiring both the solution and the display makes an undo or redo recompute outputs
            /// and redraw the canvas.
            /// </summary>
            public override bool ExpiresSolution => true;

            public override bool ExpiresDisplay => true;

            protected override void Object_Redo(GH_Document doc, IGH_DocumentObject obj)
            {
                // Redo calls the undo path, so the action must restore a state it recorded itself
                // rather than undo a fixed change; undoing and redoing then swap between the two
                // captured states.
                Object_Undo(doc, obj);
            }
        }

        public class GHVScodeCSComponentAttribute : GH_ComponentAttributes
        {
            public GHVScodeCSComponentAttribute(IGH_Component owner) : base(owner) { }

            /// <summary>
            /// Any mouse-down on the component rereads the script file and replaces the cached
            /// content, then passes the event on to the default handling.
            /// </summary>
            public override GH_ObjectResponse RespondToMouseDown(GH_Canvas sender, GH_CanvasMouseEvent e)
            {
                // This cast only succeeds when the owner derives from CodeIDEBaseComponent.
                var temp = (CodeIDEBaseComponent)Owner;

                temp.currentFileContent = temp.ReadFileContent(temp.scriptId, temp.GetScriptFilePath());

                return base.RespondToMouseDown(sender, e);
            }
        }
    }
}
