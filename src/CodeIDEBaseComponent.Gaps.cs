using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GhostWriter.Properties.IdeLaunching;
using GhostWriter.src.Ignore;

namespace GhostWriter
{
    // Members of the base component that its callers (src/CodeIDEBaseComponent.Main.cs and the
    // script components) use and that no compiled file declares. Where a fragment copy of the
    // class (src/CodeIDEBaseComponent.FragmentSteps.cs names its steps plainly) settles the behaviour, it is
    // followed here.
    public abstract partial class CodeIDEBaseComponent
    {
        protected CodeIDEBaseComponent(string name, string nickname, string description, string category, string subCategory)
            : base(name, nickname, description, category, subCategory)
        {
            Runtime.AssemblyResolver.Register();
        }

        private FileSystemWatcher scriptWatcher;

        private FileSystemWatcher folderWatcher;

        private Process ideProcess;

        private int fileChangeVersion;

        private string lastScriptSnapshot;

        private bool pendingCacheRestore;

        private bool isScriptReady;

        // The script folder's files: read from disk before a write, read back by Read and written
        // out again by RestoreDeserialisedFileContent.
        private readonly List<FileContentInfo> contentFiles = new List<FileContentInfo>();

        // The identifier the stored files were named with, read back by Read.
        private string storedIdentifier;

        // Extensions stored as text; every other file is stored as bytes. The original list is
        // set in an initializer that no file holds; the script's own extension counts as text.
        private static readonly HashSet<string> txtExts = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        public Guid RuntimeGuid { get; set; }

        /// <summary>An outside script file the component links to; empty when it has its own.</summary>
        public string LinkedFilePath { get; set; } = string.Empty;

        public string SelectedIdeId { get; set; }

        public string ScriptCode { get; set; }

        public object ScriptInstance { get; set; }

        public string ScriptName => Path.GetFileName(GetScriptFilePath());

        /// <summary>
        /// The script file's name without extension: the linked file's own name, else the first
        /// group of the runtime id ("3f2504e0-4f89-..." gives "3f2504e0").
        /// </summary>
        public string GetComponentIdentifier => string.IsNullOrEmpty(LinkedFilePath)
            ? RuntimeGuid.ToString().Split('-')[0]
            : Path.GetFileNameWithoutExtension(LinkedFilePath);

        // Filled by the script components.
        protected abstract string LanguageName { get; }

        protected abstract string FileDialogFilter { get; }

        protected abstract string GetDefaultScriptCode();

        /// <summary>The parameters that the script declares.</summary>
        internal abstract List<ParamInfo> ParseScriptParams();

        /// <summary>Overridden to provide script content, or reimplemented in the subclass.</summary>
        protected virtual void RunScript(object[] inputArray, ref object[] outputArray)
        {
        }

        protected virtual string RuntimeName => LanguageName;

        protected virtual object RuntimeInfo => null;

        protected virtual bool TryDrawScriptViewportMeshes(IGH_PreviewArgs args) => false;

        protected virtual bool TryDrawScriptViewportWires(IGH_PreviewArgs args) => false;

        protected virtual void RestoreDependencies()
        {
        }

        protected virtual void CheckForIncompatibleFiles()
        {
        }

        /// <summary>Caches the script's code; the compiled object is made again on the next solve.</summary>
        protected virtual void UpdateCacheScriptObject()
        {
            ScriptCode = ReadScriptSnapshot();
            ScriptInstance = null;
        }

        protected string ScriptExtension => GetDefaultExtension(FileDialogFilter);

        public string GetScriptFolderPath() => string.IsNullOrEmpty(LinkedFilePath)
            ? Path.Combine(Path.GetTempPath(), "DynamicCodeComponent", RuntimeGuid.ToString())
            : Path.GetDirectoryName(LinkedFilePath);

        public string GetScriptFilePath() => string.IsNullOrEmpty(LinkedFilePath)
            ? Path.Combine(GetScriptFolderPath(), GetComponentIdentifier + ScriptExtension)
            : LinkedFilePath;

        public bool ScriptFolderPathExist() => Directory.Exists(GetScriptFolderPath());

        /// <summary>Writes the default script code as name + script extension in the folder.</summary>
        public void WriteScriptFile(string folder, string name)
        {
            File.WriteAllText(Path.Combine(folder, name + ScriptExtension), GetDefaultScriptCode());
        }

        /// <summary>Makes the script folder, and the script file with the default code when missing.</summary>
        public void EnsureScriptFiles()
        {
            if (!isScriptReady)
            {
                return;
            }
            string folder = GetScriptFolderPath();
            Directory.CreateDirectory(folder);
            if (!File.Exists(GetScriptFilePath()))
            {
                WriteScriptFile(folder, GetComponentIdentifier);
            }
        }

        private void InitializeAfterAdd()
        {
            ApplyRuntimeIdentity(RuntimeGuid, LinkedFilePath, contentFiles.Count > 0, false);
        }

        /// <summary>A locked (disabled) component opens nothing.</summary>
        private bool IsFileAccessBlocked() => Locked;

        /// <summary>The script's text, or null when it is missing or can't be read.</summary>
        private string ReadScriptSnapshot()
        {
            try
            {
                string path = GetScriptFilePath();
                return File.Exists(path) ? File.ReadAllText(path) : null;
            }
            catch (IOException)
            {
                return null;
            }
        }

        private void UpdateStatus()
        {
            Message = ScriptName;
        }

        private void RefreshStatusDisplay()
        {
            Message = ScriptName;
        }

        /// <summary>With no fallback, the first available editor of the catalog is chosen.</summary>
        private void RefreshIdeSelection(IdeRegistry catalog)
        {
            SelectedIdeId = catalog.Entries.FirstOrDefault(entry => entry.IsAvailable)?.Entry.Id;
        }

        private void ReloadChangedScript()
        {
            string previous = ScriptCode;
            if (!HasScriptChanged())
            {
                return;
            }
            if (previous != null)
            {
                RecordUndoEvent("Script change", new ScriptUndoAction(this, previous));
            }
            RefreshSharedComponents(true);
        }

        private void ReloadRenamedScript()
        {
            ReloadChangedScript();
        }

        /// <summary>Reads the script folder's files (less the ignored ones) into contentFiles.</summary>
        private void UpdateDeserialisedContent()
        {
            string folder = GetScriptFolderPath();
            contentFiles.Clear();
            if (!Directory.Exists(folder))
            {
                return;
            }
            // Files matched by the folder's ignore rules are neither stored nor counted (as the
            // fragment copies' scans do).
            IgnoreRules ignoreRules = IgnoreRules.Load(folder);
            foreach (string filePath in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
            {
                if (ignoreRules.IsIgnored(folder, filePath))
                {
                    continue;
                }
                string extension = Path.GetExtension(filePath);
                bool isText = txtExts.Contains(extension) || string.Equals(extension, ScriptExtension, StringComparison.OrdinalIgnoreCase);
                contentFiles.Add(new FileContentInfo
                {
                    FileName = Path.GetFileName(filePath),
                    IsBinary = !isText,
                    TextContent = isText ? File.ReadAllText(filePath) : null,
                    BinaryContent = isText ? null : File.ReadAllBytes(filePath),
                    RelativePath = GetRelativeFolder(folder, Path.GetDirectoryName(filePath)),
                    LastModified = File.GetLastWriteTimeUtc(filePath)
                });
            }
        }

        private static string GetRelativeFolder(string folder, string directory)
        {
            string relative = Utilities.PathHelper.GetRelativePath(folder, directory);
            return relative == "." ? string.Empty : relative;
        }

        /// <summary>
        /// Writes the files read back by Read into the script folder. A file named after the
        /// stored identifier takes the current one, and so does that name inside text files; a
        /// file on disk that is newer than the stored one is kept.
        /// </summary>
        private void RestoreDeserialisedFileContent()
        {
            string folder = GetScriptFolderPath();
            foreach (FileContentInfo file in contentFiles)
            {
                string fileName = file.FileName;
                string text = file.TextContent;
                if (!string.IsNullOrEmpty(storedIdentifier))
                {
                    if (Path.GetFileNameWithoutExtension(fileName) == storedIdentifier)
                    {
                        fileName = GetComponentIdentifier + Path.GetExtension(fileName);
                    }
                    text = text?.Replace(storedIdentifier, GetComponentIdentifier);
                }
                string path = Path.Combine(folder, file.RelativePath ?? string.Empty, fileName);
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                if (File.Exists(path) && File.GetLastWriteTimeUtc(path) >= file.LastModified)
                {
                    continue;
                }
                if (file.IsBinary)
                {
                    File.WriteAllBytes(path, file.BinaryContent);
                }
                else
                {
                    File.WriteAllText(path, text);
                }
                File.SetLastWriteTimeUtc(path, file.LastModified);
            }
            contentFiles.Clear();
        }

        /// <summary>
        /// Rebuilds both parameter sides from what the script declares. A parameter whose name
        /// matches one already there is kept with its wires; the others are made new, and those
        /// the script no longer declares are removed.
        /// </summary>
        protected void UpdateComponentParameters()
        {
            List<ParamInfo> declared = ParseScriptParams() ?? new List<ParamInfo>();
            UpdateParameterSide(declared.Where(info => !info.IsOutput).ToList(), false);
            UpdateParameterSide(declared.Where(info => info.IsOutput).ToList(), true);
        }

        private void UpdateParameterSide(List<ParamInfo> infos, bool isOutput)
        {
            List<IGH_Param> existing = isOutput ? Params.Output : Params.Input;
            var kept = new List<IGH_Param>();
            foreach (ParamInfo info in infos)
            {
                IGH_Param param = existing.FirstOrDefault(p => string.Equals(p.Name, info.Name, StringComparison.Ordinal) && !kept.Contains(p))
                    ?? new Param_GenericObject { Name = info.Name, NickName = info.Name };
                param.Description = info.Description ?? string.Empty;
                param.Access = info.Access;
                param.Optional = info.IsOptional;
                kept.Add(param);
            }
            foreach (IGH_Param param in existing.Where(p => !kept.Contains(p)).ToList())
            {
                if (isOutput)
                {
                    Params.UnregisterOutputParameter(param);
                }
                else
                {
                    Params.UnregisterInputParameter(param);
                }
            }
            existing.Clear();
            existing.AddRange(kept);
        }

        public override bool Write(GH_IWriter writer)
        {
            UpdateDeserialisedContent();
            writer.SetGuid("RuntimeGuid", RuntimeGuid);
            writer.SetString("Identifier", GetComponentIdentifier);
            writer.SetString("SelectedIde", SelectedIdeId ?? string.Empty);
            writer.SetString("LinkedFilePath", LinkedFilePath ?? string.Empty);
            writer.SetInt32("FileCount", contentFiles.Count);
            for (int i = 0; i < contentFiles.Count; i++)
            {
                FileContentInfo file = contentFiles[i];
                GH_IWriter chunk = writer.CreateChunk("File", i);
                chunk.SetString("FileName", file.FileName);
                chunk.SetBoolean("IsBinary", file.IsBinary);
                if (file.IsBinary)
                {
                    chunk.SetByteArray("BinaryContent", file.BinaryContent);
                }
                else
                {
                    chunk.SetString("TextContent", file.TextContent);
                }
                chunk.SetString("RelativePath", file.RelativePath);
                chunk.SetDate("LastModified", file.LastModified);
            }
            contentFiles.Clear();
            return base.Write(writer);
        }

        public override bool Read(GH_IReader reader)
        {
            Guid id = Guid.Empty;
            // An empty or missing id leaves the component to take a new one when it is added.
            if (reader.TryGetGuid("RuntimeGuid", ref id) && id != Guid.Empty)
            {
                RuntimeGuid = id;
            }
            string text = null;
            if (reader.TryGetString("SelectedIde", ref text) && !string.IsNullOrWhiteSpace(text))
            {
                SelectedIdeId = text;
            }
            string linked = null;
            LinkedFilePath = reader.TryGetString("LinkedFilePath", ref linked) ? linked : string.Empty;
            string identifier = null;
            storedIdentifier = reader.TryGetString("Identifier", ref identifier) ? identifier : null;
            int count = 0;
            reader.TryGetInt32("FileCount", ref count);
            contentFiles.Clear();
            for (int i = 0; i < count; i++)
            {
                GH_IReader chunk = reader.FindChunk("File", i);
                bool isBinary = chunk.GetBoolean("IsBinary");
                contentFiles.Add(new FileContentInfo
                {
                    FileName = chunk.GetString("FileName"),
                    IsBinary = isBinary,
                    TextContent = isBinary ? null : chunk.GetString("TextContent"),
                    BinaryContent = isBinary ? chunk.GetByteArray("BinaryContent") : null,
                    RelativePath = chunk.GetString("RelativePath"),
                    LastModified = chunk.GetDate("LastModified")
                });
            }
            return base.Read(reader);
        }

        /// <summary>
        /// The right-click menu: the script component's own items, then one item per available
        /// editor (ticked for the stored one; a click stores it and opens the script), reset,
        /// the editors' options and a copy of the script folder's path. The original's labels are
        /// hidden text, so the items here carry the names of what they do.
        /// </summary>
        protected override void AppendAdditionalMenuItems(ToolStripDropDown menu)
        {
            AppendAdditionalComponentMenuItems(menu);
            Menu_AppendSeparator(menu);
            // The clicks run the fragment copy's closure steps (src/CodeIDEBaseComponent.FragmentSteps.cs).
            var closure = new MenuClosure { component = this };
            foreach (IdeAvailability entry in IdeLauncher.Default.GetLocator(this).Entries.Where(entry => entry.IsAvailable))
            {
                string id = entry.Entry.Id;
                var item = new IdeMenuItemClosure { parent = closure, entry = entry, scriptPath = GetScriptFilePath() };
                Menu_AppendItem(menu, entry.Entry.Label ?? id, item.SelectIde, true, string.Equals(id, SelectedIdeId, StringComparison.OrdinalIgnoreCase));
            }
            Menu_AppendItem(menu, nameof(ResetState), closure.Reset);
            Menu_AppendItem(menu, nameof(IdeLauncher.ShowOptions), closure.ShowOptions);
            Menu_AppendItem(menu, nameof(GetScriptFolderPath), (sender, e) => Clipboard.SetText(GetScriptFolderPath()));
        }

        public virtual void AppendAdditionalComponentMenuItems(ToolStripDropDown menu)
        {
        }

        /// <summary>
        /// After the reset step has cleared the cached state: clears the compiled script and the
        /// code, then reloads the script and expires the solution, so nothing cached survives it.
        /// </summary>
        private void ResetState()
        {
            ScriptInstance = null;
            ScriptCode = null;
            ResetScriptSnapshot();
            RefreshScript(true);
        }

        // The parameter layout comes from the script, so the user can never add or remove
        // parameters by hand (as src/CodeIDEBaseComponent.44.cs has it).
        public bool CanInsertParameter(GH_ParameterSide side, int index) => false;

        public bool CanRemoveParameter(GH_ParameterSide side, int index) => false;

        public IGH_Param CreateParameter(GH_ParameterSide side, int index) => null;

        public bool DestroyParameter(GH_ParameterSide side, int index) => false;

        public void VariableParameterMaintenance()
        {
        }

        /// <summary>
        /// Holds the script's text from before a change; undo writes it back and keeps the text it
        /// replaced, so redo (the same call) swaps them again.
        /// </summary>
        private sealed partial class ScriptUndoAction
        {
            private string code;

            public ScriptUndoAction(CodeIDEBaseComponent owner, string code)
                : base(owner.InstanceGuid)
            {
                this.code = code;
            }

            protected override void Object_Undo(GH_Document doc, IGH_DocumentObject obj)
            {
                var component = (CodeIDEBaseComponent)obj;
                string current = component.ReadScriptSnapshot();
                File.WriteAllText(component.GetScriptFilePath(), code);
                code = current;
                component.ResetScriptSnapshot();
                component.RefreshScript(false);
            }
        }
    }
}
