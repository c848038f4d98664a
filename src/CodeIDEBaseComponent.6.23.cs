/*
 * Ties the component's lifetime in a Grasshopper document to a list of active instances and to the
 * script watchers. When added, it starts monitoring, ensures script files, registers itself, and
 * on the first add loads the watcher files that pass the filter. When removed, it unregisters and
 * disposes the watchers once no instance of its concrete type is left.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Set on the first add so that adding the component again does not reload the script
        /// files.
        /// </summary>
        protected bool hasInitialized;

        protected partial class FileContentInfo
        {
        }

        protected override void AddedToDocument(GH_Document document)
        {
            base.AddedToDocument(document);
            MonitorDirectory();
            EnsureScriptFiles();
            RegisterInstance();
            if (!hasInitialized)
            {
                hasInitialized = true;
                GetScriptWatcherFiles().Where(ShouldLoadScriptFile).ToList().ForEach(LoadScriptFile);
            }
        }

        private void RegisterInstance()
        {
            // The Contains check keeps each instance listed once, even if it is added repeatedly.
            if (!ActiveInstances.Contains(this)) 
                ActiveInstances.Add(this);
        }

        protected override void RemovedFromDocument(GH_Document document)
        {
            if (ActiveInstances.Contains(this)) ActiveInstances.Remove(this);

            // Only dispose if this is the last instance of this specific component
            int sameComponentCount = ActiveInstances
                .Count(c => c.GetType() == GetType());

            // The count is by exact runtime type, so instances of other subclasses do not keep
            // these watchers alive.
            if (sameComponentCount == 0)
            {
                DisposeOfWatchers();
            }

            base.RemovedFromDocument(document);
        }
    }
}
