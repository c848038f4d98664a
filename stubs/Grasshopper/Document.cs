// Stand-in for Grasshopper's document (the node editor is not rebuilt): it holds objects, tells
// them when they are added, removed or the document changes, and solves them in order.
using System;
using System.Collections.Generic;
using System.Linq;
using Grasshopper.Kernel.Undo;

namespace Grasshopper.Kernel
{
    public class GH_Document
    {
        private readonly List<IGH_DocumentObject> objects = new List<IGH_DocumentObject>();
        private readonly List<GH_ScheduleDelegate> scheduled = new List<GH_ScheduleDelegate>();
        private bool solving;

        public Guid RuntimeID { get; } = Guid.NewGuid();

        public string FilePath { get; set; }

        public bool IsFilePathDefined => !string.IsNullOrEmpty(FilePath);

        public bool Enabled { get; set; } = true;

        public GH_DocumentContext Context { get; private set; } = GH_DocumentContext.Unknown;

        public IList<IGH_DocumentObject> Objects => objects.AsReadOnly();

        public int ObjectCount => objects.Count;

        public GH_UndoServer UndoServer { get; } = new GH_UndoServer();

        /// <summary>Number of solutions run, for the host to read.</summary>
        public int SolutionCount { get; private set; }

        public IGH_DocumentObject FindObject(Guid id, bool topLevelOnly) => objects.FirstOrDefault(o => o.InstanceGuid == id);

        public bool AddObject(IGH_DocumentObject obj, bool update)
        {
            objects.Add(obj);
            if (obj is GH_DocumentObject documentObject)
            {
                documentObject.document = this;
                documentObject.AddedToDocument(this);
            }
            if (update)
            {
                NewSolution(false);
            }
            return true;
        }

        public void RemoveObject(IGH_DocumentObject obj, bool update)
        {
            if (!objects.Remove(obj))
            {
                return;
            }
            if (obj is GH_DocumentObject documentObject)
            {
                documentObject.RemovedFromDocument(this);
                documentObject.document = null;
            }
            if (update)
            {
                NewSolution(false);
            }
        }

        /// <summary>Host side: the document is opened, closed, locked, ...</summary>
        public void SetContext(GH_DocumentContext context)
        {
            Context = context;
            foreach (GH_DocumentObject obj in objects.OfType<GH_DocumentObject>().ToList())
            {
                obj.DocumentContextChanged(this, context);
            }
        }

        /// <summary>Solves every active object in the order it was added; then runs what was scheduled meanwhile.</summary>
        public void NewSolution(bool expireAllObjects)
        {
            if (solving || !Enabled)
            {
                return;
            }
            solving = true;
            try
            {
                foreach (GH_ActiveObject obj in objects.OfType<GH_ActiveObject>().ToList())
                {
                    if (!obj.Locked)
                    {
                        obj.ComputeData();
                    }
                }
                SolutionCount++;
            }
            finally
            {
                solving = false;
            }
            RunScheduled();
        }

        /// <summary>Calls back after the current solution (at once when none runs), then solves again.</summary>
        public void ScheduleSolution(int delay, GH_ScheduleDelegate callback)
        {
            if (callback != null)
            {
                scheduled.Add(callback);
            }
            if (!solving)
            {
                RunScheduled();
                NewSolution(false);
            }
        }

        public void ScheduleSolution(int delay) => ScheduleSolution(delay, null);

        private void RunScheduled()
        {
            List<GH_ScheduleDelegate> callbacks = scheduled.ToList();
            scheduled.Clear();
            foreach (GH_ScheduleDelegate callback in callbacks)
            {
                callback(this);
            }
        }
    }
}
