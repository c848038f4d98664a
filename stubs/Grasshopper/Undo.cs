// Stand-in for Grasshopper's undo records (the node editor is not rebuilt).
using System;
using System.Collections.Generic;
using Grasshopper.Kernel;

namespace Grasshopper.Kernel.Undo
{
    public interface IGH_UndoAction
    {
        bool ExpiresSolution { get; }
        bool ExpiresDisplay { get; }
        void Undo(GH_Document doc);
        void Redo(GH_Document doc);
    }

    /// <summary>An undo step bound to one object of the document.</summary>
    public abstract class GH_ObjectUndoAction : IGH_UndoAction
    {
        protected GH_ObjectUndoAction(Guid objectId)
        {
            ObjectId = objectId;
        }

        public Guid ObjectId { get; }

        public virtual bool ExpiresSolution => false;

        public virtual bool ExpiresDisplay => false;

        protected abstract void Object_Undo(GH_Document doc, IGH_DocumentObject obj);

        protected abstract void Object_Redo(GH_Document doc, IGH_DocumentObject obj);

        public void Undo(GH_Document doc) => Object_Undo(doc, doc.FindObject(ObjectId, true));

        public void Redo(GH_Document doc) => Object_Redo(doc, doc.FindObject(ObjectId, true));
    }

    /// <summary>The document's undo and redo stacks.</summary>
    public class GH_UndoServer
    {
        private readonly Stack<KeyValuePair<string, IGH_UndoAction>> undo = new Stack<KeyValuePair<string, IGH_UndoAction>>();
        private readonly Stack<KeyValuePair<string, IGH_UndoAction>> redo = new Stack<KeyValuePair<string, IGH_UndoAction>>();

        public int UndoCount => undo.Count;

        public void PushUndoRecord(string name, IGH_DocumentObject obj, IGH_UndoAction action)
        {
            undo.Push(new KeyValuePair<string, IGH_UndoAction>(name, action));
            redo.Clear();
        }

        public void Undo(GH_Document doc)
        {
            var record = undo.Pop();
            record.Value.Undo(doc);
            redo.Push(record);
            if (record.Value.ExpiresSolution)
            {
                doc.NewSolution(false);
            }
        }

        public void Redo(GH_Document doc)
        {
            var record = redo.Pop();
            record.Value.Redo(doc);
            undo.Push(record);
            if (record.Value.ExpiresSolution)
            {
                doc.NewSolution(false);
            }
        }
    }
}
