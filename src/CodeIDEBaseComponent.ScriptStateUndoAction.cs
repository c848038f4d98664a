/*
 * Records an undo step for the component's script state that expires both solution and display
 * when applied.
 */
namespace GhostWriter
{
    using Grasshopper.Kernel;
    using Grasshopper.Kernel.Undo;

    public abstract partial class CodeIDEBaseComponent
    {
        /// <summary>
        /// Undo action for the code IDE component.
        /// </summary>
        private sealed partial class ScriptStateUndoAction : GH_ObjectUndoAction
        {
            public override bool ExpiresSolution => true;

            public override bool ExpiresDisplay => true;

            protected override void Object_Redo(GH_Document doc, IGH_DocumentObject obj)
            {
                // Redo reuses the undo routine, so that routine must toggle state both ways.
                Object_Undo(doc, obj);
            }
        }
    }
}
