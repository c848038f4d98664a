using System;
using Grasshopper.Kernel;

namespace GhostWriter
{
    // Security: the parts of the undo action in src/CodeIDEBaseComponent.ToggleUndoAction.cs (an older copy of the
    // kept ScriptUndoAction) that no file holds: the constructor its base needs and its undo, whose
    // own steps are in no file. Nothing creates it.
    public abstract partial class CodeIDEBaseComponent
    {
        private sealed partial class ToggleUndoAction
        {
            public ToggleUndoAction(Guid objectId)
                : base(objectId)
            {
            }

            protected override void Object_Undo(GH_Document doc, IGH_DocumentObject obj) => throw UndoHeldByNoFile();
        }
    }
}
