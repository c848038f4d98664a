/*
 * Ties a Grasshopper script component to an external IDE editing its script file. When the
 * component is added it gets a runtime Guid if it has none. On removal or document close it stops
 * its file watchers and asks the launched IDE to close; on close it also deletes the script folder
 * when no linked file is set. After each solve it writes a workspace into the script folder,
 * folding in any cached state. Components holding the same RuntimeGuid share one script, so
 * refresh and expiry fan out to all of them. File events are debounced through a shared counter,
 * waited on until readable, then reloaded on the document editor's thread.
 */
using Eto.Drawing;
using Eto.Forms;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Undo;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Runtime;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;
using Control = Eto.Forms.Control;
using Keys = Eto.Forms.Keys;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        public override void AddedToDocument(GH_Document document)
        {
            // A non-empty Guid is kept, so a component that already has an identity stays linked
            // to the others sharing it; only Guid.Empty is replaced with a new one.
            if (RuntimeGuid == Guid.Empty)
            {
                RuntimeGuid = Guid.NewGuid();
            }
            Message = ScriptName;
            base.AddedToDocument(document);
            // InitializeAfterAdd runs after the base call, so the component is already registered
            // with the document when it initialises.
            InitializeAfterAdd();
        }

        public override void RemovedFromDocument(GH_Document document)
        {
            // Watchers and the IDE process are stopped before the base removal, so file events can
            // no longer trigger reloads on a component that has left the document.
            EndAllProcess();
            base.RemovedFromDocument(document);
        }

        public override void DocumentContextChanged(GH_Document document, GH_DocumentContext context)
        {
            if (context == GH_DocumentContext.Close)
            {
                EndAllProcess();
                // The folder is deleted only when the script is not linked to an external file.
                // Deletion failures are swallowed so that closing the document goes on regardless.
                if (ScriptFolderPathExist() && string.IsNullOrEmpty(LinkedFilePath))
                {
                    try
                    {
                        Directory.Delete(GetScriptFolderPath(), true);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            base.DocumentContextChanged(document, context);
        }

        public override void CreateAttributes()
        {
            // These attributes supply the double-click handler that launches the IDE.
            m_attributes = new GHVScodeCSComponentAttribute(this);
        }

        protected override void AfterSolveInstance()
        {
            base.AfterSolveInstance();
            string folder = GetScriptFolderPath();
            UpdateStatus();
            // Presence is checked before Write, so RefreshWorkspace afterwards runs only when a
            // workspace was already there before this write.
            bool hasWorkspace = Workspace.WorkspaceWriter.HasWorkspace(folder);
            // The cache is loaded, then cleared on disk, and the pending flag is reset, so a
            // cached state is applied to exactly one workspace write.
            bool restoreCache = pendingCacheRestore || Workspace.ScriptStateCache.HasCachedState(folder);
            Properties.CacheModels.CacheState cache = null;
            if (restoreCache)
            {
                cache = Workspace.ScriptStateCache.LoadCachedState(this, folder);
                Workspace.ScriptStateCache.ClearCachedState(folder);
                pendingCacheRestore = false;
            }
            Workspace.WorkspaceWriter.Write(this, folder, RuntimeName, cache, RuntimeInfo);
            if (hasWorkspace)
            {
                Workspace.WorkspaceWriter.RefreshWorkspace(folder);
            }
        }

        /// <summary>
        /// Does the same write and refresh as AfterSolveInstance but skips status updates. It
        /// returns early when there is neither a workspace nor a cache, so here the pending flag
        /// alone never triggers a cache load.
        /// </summary>
        private void SyncWorkspace()
        {
            string folder = GetScriptFolderPath();
            bool hasWorkspace = Workspace.WorkspaceWriter.HasWorkspace(folder);
            bool hasCache = Workspace.ScriptStateCache.HasCachedState(folder);
            if (!hasWorkspace && !hasCache)
            {
                return;
            }
            Properties.CacheModels.CacheState cache = null;
            if (hasCache)
            {
                cache = Workspace.ScriptStateCache.LoadCachedState(this, folder);
                Workspace.ScriptStateCache.ClearCachedState(folder);
                pendingCacheRestore = false;
            }
            Workspace.WorkspaceWriter.Write(this, folder, RuntimeName, cache, RuntimeInfo);
            if (hasWorkspace)
            {
                Workspace.WorkspaceWriter.RefreshWorkspace(folder);
            }
        }

        /// <summary>
        /// Example: with an invalid base box and a script box (0,0,0)-(1,1,1), the script box alone
        /// is returned; with both valid, their union is returned.
        /// </summary>
        public override BoundingBox ClippingBox
        {
            get
            {
                BoundingBox box = base.ClippingBox;
                if (!TryGetScriptClippingBox(out BoundingBox scriptBox) || !scriptBox.IsValid)
                {
                    return box;
                }
                if (!box.IsValid)
                {
                    return scriptBox;
                }
                return BoundingBox.Union(box, scriptBox);
            }
        }

        /// <summary>
        /// The default reports no script box; derived components override this to add their own
        /// geometry to the clipping box.
        /// </summary>
        protected virtual bool TryGetScriptClippingBox(out BoundingBox box)
        {
            box = BoundingBox.Empty;
            return false;
        }

        /// <summary>
        /// A derived override that returns true takes over drawing entirely; otherwise the base
        /// component previews its outputs.
        /// </summary>
        public override void DrawViewportMeshes(IGH_PreviewArgs args)
        {
            if (!TryDrawScriptViewportMeshes(args))
            {
                base.DrawViewportMeshes(args);
            }
        }

        public override void DrawViewportWires(IGH_PreviewArgs args)
        {
            if (!TryDrawScriptViewportWires(args))
            {
                base.DrawViewportWires(args);
            }
        }

        /// <summary>
        /// Order matters: processes and watchers stop first. Instance, code and snapshot are
        /// cleared so the next change check treats the file as new. Files are then ensured and the
        /// script refreshed, and watchers restart for the new identity.
        /// </summary>
        public void ApplyRuntimeIdentity(Guid runtimeGuid, string linkedFilePath, bool restoreContent, bool expire)
        {
            EndAllProcess();
            RuntimeGuid = runtimeGuid;
            LinkedFilePath = linkedFilePath ?? string.Empty;
            ScriptInstance = null;
            ScriptCode = null;
            lastScriptSnapshot = null;
            Message = ScriptName;
            if (restoreContent)
            {
                // isScriptReady is held false only while deserialised content is restored, and set
                // true before files and refresh run.
                isScriptReady = false;
                RestoreDeserialisedFileContent();
            }
            isScriptReady = true;
            EnsureScriptFiles();
            RefreshScript(expire);
            StartWatchers();
            UpdateStatus();
        }

        private void ExchangeRuntimeIdentity(ref Guid runtimeGuid, ref string linkedFilePath)
        {
            Guid previousGuid = RuntimeGuid;
            string previousPath = LinkedFilePath;
            // Content is not restored and nothing is expired. The ref arguments come back holding
            // this component's previous values, so a second call with the same variables swaps the
            // identity back.
            ApplyRuntimeIdentity(runtimeGuid, linkedFilePath, false, false);
            runtimeGuid = previousGuid;
            linkedFilePath = previousPath;
        }

        protected void RefreshScript(bool expire)
        {
            // Files are ensured before content is read. Parameter changes are announced only after
            // the script object is cached. Expiry is optional so callers refreshing several
            // components can expire them together.
            EnsureScriptFiles();
            UpdateDeserialisedContent();
            RestoreDependencies();
            CheckForIncompatibleFiles();
            UpdateCacheScriptObject();
            UpdateComponentParameters();
            Params.OnParametersChanged();
            RefreshStatusDisplay();
            if (expire)
            {
                ExpireSolution(true);
            }
        }

        private void RefreshSharedComponents(bool expire)
        {
            // Each sharer, this one included, is refreshed without expiry; expiry then goes
            // through ExpireSharedComponents so a single recompute is requested.
            foreach (CodeIDEBaseComponent component in GetComponentsSharingGuid())
            {
                component.RefreshScript(false);
            }
            if (expire)
            {
                ExpireSharedComponents();
            }
        }

        private void ExpireSharedComponents()
        {
            foreach (CodeIDEBaseComponent component in GetComponentsSharingGuid())
            {
                if (ReferenceEquals(component, this))
                {
                    continue;
                }
                // Other sharers are only marked expired; the final ExpireSolution(true) on this
                // component asks the document to solve once for all of them.
                component.ExpireSolution(false);
            }
            ExpireSolution(true);
        }

        private List<CodeIDEBaseComponent> GetComponentsSharingGuid()
        {
            GH_Document document = OnPingDocument();
            // Without a document or with an empty Guid, the component shares with nobody and the
            // list holds only itself.
            if (document == null || RuntimeGuid == Guid.Empty)
            {
                return new List<CodeIDEBaseComponent> { this };
            }
            List<CodeIDEBaseComponent> components = document.Objects
                .OfType<CodeIDEBaseComponent>()
                .Where(component => RuntimeGuid == component.RuntimeGuid)
                .ToList();
            // This component is appended if the query missed it, so the result always contains it.
            if (!components.Contains(this))
            {
                components.Add(this);
            }
            return components;
        }

        private int CountOtherInstances()
        {
            // Example: three components with the same Guid give a list of 3, so this returns 2.
            return GetComponentsSharingGuid().Count(component => !ReferenceEquals(this, component));
        }

        private void ValidateIdeSelection()
        {
            var catalog = Properties.IdeLaunching.IdeLauncher.Default.GetLocator(this);
            // A known and available selection is left as it is. Otherwise the next available ID
            // replaces it; when there is none, the selection is refreshed from the catalogue
            // instead.
            if (catalog.TryGetEntry(SelectedIdeId, out var entry) && entry.IsAvailable)
            {
                return;
            }
            string fallbackId = catalog.GetNextAvailableIdeId(SelectedIdeId);
            if (string.IsNullOrWhiteSpace(fallbackId))
            {
                RefreshIdeSelection(catalog);
                return;
            }
            SelectedIdeId = fallbackId;
        }

        private Process LaunchIde(string ideId, string path)
        {
            // Returns null when file access is blocked. Files and watchers are set up before
            // launching so that edits made in the IDE are picked up.
            if (IsFileAccessBlocked())
            {
                return null;
            }
            EnsureScriptFiles();
            if (scriptWatcher == null)
            {
                StartWatchers();
            }
            return Properties.IdeLaunching.IdeLauncher.Default.Launch(this, ideId, path);
        }

        public void EndAllProcess()
        {
            if (scriptWatcher != null)
            {
                // Events are disabled before Dispose so no further callbacks fire. Fields are
                // nulled so LaunchIde knows to start watchers again.
                scriptWatcher.EnableRaisingEvents = false;
                scriptWatcher.Dispose();
                scriptWatcher = null;
            }
            if (folderWatcher != null)
            {
                folderWatcher.EnableRaisingEvents = false;
                folderWatcher.Dispose();
                folderWatcher = null;
            }
            if (ideProcess != null)
            {
                // Asks the IDE to close its main window rather than killing it, so unsaved work
                // can prompt; the handle is released either way. An editor that has already
                // exited (a launcher that hands the file on) has no window to ask.
                if (!ideProcess.HasExited)
                {
                    ideProcess.CloseMainWindow();
                }
                ideProcess.Dispose();
                ideProcess = null;
            }
        }

        private bool HasScriptChanged()
        {
            string snapshot = ReadScriptSnapshot();
            // A null snapshot counts as no change and leaves the stored snapshot untouched.
            if (snapshot == null)
            {
                return false;
            }
            // The first readable snapshot counts as a change; after that, only an ordinally
            // different text does, and the stored copy is updated each time.
            if (lastScriptSnapshot == null)
            {
                lastScriptSnapshot = snapshot;
                return true;
            }
            if (string.Equals(lastScriptSnapshot, snapshot, StringComparison.Ordinal))
            {
                return false;
            }
            lastScriptSnapshot = snapshot;
            return true;
        }

        private void ResetScriptSnapshot()
        {
            // After this, HasScriptChanged reports false until the file content differs from what
            // is read now.
            lastScriptSnapshot = ReadScriptSnapshot();
        }

        private bool WaitForScriptFilesReady()
        {
            bool ready = false;
            // Makes up to 5 passes, opening each existing watched file for shared read. An
            // IOException restarts the pass after 150 ms, so it gives up with false after about
            // 750 ms.
            for (int attempt = 0; attempt < 5; attempt++)
            {
                try
                {
                    foreach (string file in GetScriptWatcherFiles().Where(File.Exists))
                    {
                        using (File.Open(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                        {
                        }
                    }
                    ready = true;
                    break;
                }
                catch (IOException)
                {
                    Thread.Sleep(150);
                }
            }
            return ready;
        }

        private void OnScriptFileChanged(object sender, FileSystemEventArgs e)
        {
            if (!IsScriptWatcherFile(e.FullPath))
            {
                return;
            }
            // Each event bumps the shared counter. The task waits 250 ms and goes on only if no
            // newer event arrived, so a burst of saves leads to a single reload by its last event.
            // Interlocked keeps versions unique across watcher threads.
            int version = Interlocked.Increment(ref fileChangeVersion);
            Task.Run(() =>
            {
                Thread.Sleep(250);
                if (version != fileChangeVersion)
                {
                    return;
                }
                if (!WaitForScriptFilesReady())
                {
                    return;
                }
                // The reload is marshalled to the document editor's UI thread; when no editor
                // exists, it is skipped.
                Instances.DocumentEditor?.Invoke(new Action(ReloadChangedScript));
            });
        }

        private void OnScriptFileRenamed(object sender, RenamedEventArgs e)
        {
            // A rename counts when either the old or the new path is the script file, which covers
            // saves done by renaming a temporary file over the original.
            if (!IsScriptWatcherFile(e.FullPath) && !IsScriptWatcherFile(e.OldFullPath))
            {
                return;
            }
            // Uses the same counter as change events, so a mixed burst of changes and renames
            // collapses into one reload by whichever event came last.
            int version = Interlocked.Increment(ref fileChangeVersion);
            Task.Run(() =>
            {
                Thread.Sleep(250);
                if (version != fileChangeVersion)
                {
                    return;
                }
                if (!WaitForScriptFilesReady())
                {
                    return;
                }
                Instances.DocumentEditor?.Invoke(new Action(ReloadRenamedScript));
            });
        }

        private bool IsScriptWatcherFile(string path)
        {
            string scriptPath = GetScriptFilePath();
            return PathsEqual(path, scriptPath);
        }

        private static bool PathsEqual(string first, string second)
        {
            // Blank paths never match. Both paths are normalised and compared case-insensitively,
            // e.g. C:\a\..\b.cs equals c:\B.CS; if normalising throws, the strings are compared as
            // far as they got.
            if (string.IsNullOrWhiteSpace(first) || string.IsNullOrWhiteSpace(second))
            {
                return false;
            }
            try
            {
                first = Path.GetFullPath(first);
                second = Path.GetFullPath(second);
            }
            catch (Exception)
            {
                return string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
            }
            return string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns the chosen path, or null when the dialog is cancelled; RestoreDirectory puts the
        /// current directory back afterwards.
        /// </summary>
        private static string PickFile(string filter, string title)
        {
            string fileName;
            using (var dialog = new System.Windows.Forms.OpenFileDialog())
            {
                dialog.Filter = filter;
                dialog.Title = title;
                dialog.RestoreDirectory = true;
                fileName = dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK ? dialog.FileName : null;
            }
            return fileName;
        }

        private static string GetDefaultExtension(string filter)
        {
            if (string.IsNullOrWhiteSpace(filter))
            {
                return string.Empty;
            }
            // Filters alternate description|pattern, so only odd indices hold patterns. Example:
            // "C# files|*.cs;*.csx" gives ".cs". Empty input or no "*.x" pattern gives an empty
            // string.
            string[] parts = filter.Split('|');
            for (int i = 1; i < parts.Length; i += 2)
            {
                string pattern = parts[i]
                    .Split(';')
                    .Select(part => part.Trim())
                    .FirstOrDefault(part => part.StartsWith("*.") && part.Length > 2);
                if (!string.IsNullOrWhiteSpace(pattern))
                {
                    return pattern.Substring(1);
                }
            }
            return string.Empty;
        }

        protected partial class FileContentInfo
        {
            public string FileName { get; set; }

            public bool IsBinary { get; set; }

            public string TextContent { get; set; }

            public byte[] BinaryContent { get; set; }

            public string RelativePath { get; set; }

            public DateTime LastModified { get; set; }
        }

        private sealed partial class ScriptUndoAction : GH_ObjectUndoAction
        {
            public override bool ExpiresSolution => true;

            public override bool ExpiresDisplay => true;

            protected override void Object_Redo(GH_Document doc, IGH_DocumentObject obj)
            {
                Object_Undo(doc, obj);
            }
        }

        public partial class GHVScodeCSComponentAttribute : GH_ComponentAttributes
        {
            public GHVScodeCSComponentAttribute(CodeIDEBaseComponent owner)
                : base(owner)
            {
            }

            public override GH_ObjectResponse RespondToMouseDoubleClick(GH_Canvas sender, GH_CanvasMouseEvent e)
            {
                CodeIDEBaseComponent owner = (CodeIDEBaseComponent)Owner;
                // The returned process, or null when file access is blocked, replaces ideProcess,
                // which EndAllProcess later closes. The event is always marked handled, so
                // Grasshopper's default double-click behaviour does not also run.
                owner.ideProcess = owner.LaunchIde(owner.SelectedIdeId, owner.GetScriptFilePath());
                return GH_ObjectResponse.Handled;
            }
        }
    }
}
