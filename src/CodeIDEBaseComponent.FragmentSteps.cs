/*
 * Keeps a Grasshopper component's script in a folder on disk. It launches an external editor,
 * watches the script and settings files, and copies folder files into and out of the saved
 * document. Each private static method is one step of a larger routine: it takes that routine's
 * locals by reference and either stores the index of the following step in `next` or sets
 * `exitKind` (plus `resumeAt` when leaving a protected block) to finish or unwind. Steps with
 * identical parameter lists belong to the same routine, such as writing, loading, restoring,
 * reading settings JSON, waiting for files or choosing an IDE. The steps share state through the
 * component's fields: `contentFiles`, `scriptWatcher`, `folderWatcher`, `ideProcess`,
 * `fileChangeVersion`, `lastScriptSnapshot` and `pendingCacheRestore`. File events bump
 * `fileChangeVersion` and start a background wait, and only the closure still holding the newest
 * version reloads the script on the editor thread.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using GhostWriter.src.Ignore;
using GhostWriter.Properties.IdeLaunching;
using IdeEntry = GhostWriter.IdeAvailability;
using IdeLocator = GhostWriter.IdeRegistry;
using Snapshot = GhostWriter.Properties.CacheModels.CacheState;
using Path = System.IO.Path;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Loop test for the folder scan in the write routine. The index is 40 minus 8 when another
        /// file remains, so it is step 32 while `scanIndex &lt; scanFiles.Length` and step 40 once
        /// the array is exhausted. An empty `scanFiles` goes straight to 40, so no file is visited.
        /// </summary>
        private static bool WriteCheckScanLoop(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref object boxed, ref Guid id, ref string[] files, ref string folder, ref int contentIndex, ref FileContentInfo content, ref DefaultInterpolatedStringHandler text1, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref DefaultInterpolatedStringHandler text6, ref DefaultInterpolatedStringHandler text7, ref DefaultInterpolatedStringHandler text8, ref DefaultInterpolatedStringHandler text9, ref DefaultInterpolatedStringHandler text10, ref Exception writeError, ref int savedCount, ref IgnoreRules ignoreRules, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref DefaultInterpolatedStringHandler text11, ref string entryKey, ref DefaultInterpolatedStringHandler text12, ref DefaultInterpolatedStringHandler text13, ref DefaultInterpolatedStringHandler text14, ref DefaultInterpolatedStringHandler text15, ref DefaultInterpolatedStringHandler text16, ref byte[] bytes, ref DefaultInterpolatedStringHandler text17, ref DefaultInterpolatedStringHandler text18, ref DefaultInterpolatedStringHandler text19, ref DefaultInterpolatedStringHandler text20, ref Exception fileError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            int index = 40 - (((scanIndex < scanFiles.Length) ? 1 : 0) * 8);
            next = index;
            return false;
        }
        /// <summary>
        /// Entry step of the path comparison. It does no checking and moves unconditionally to step
        /// 128, where the blank-string checks on both paths begin.
        /// </summary>
        private static bool CompareStart(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref bool equal, ref string first, ref string second)
        {
            next = 128;
            return false;
        }
        /// <summary>
        /// Reached when there is no script watcher to dispose. It picks step 217 when
        /// `folderWatcher` exists and step 218 when it is null, so the settings-watcher teardown
        /// runs only if there is a watcher. `DisposeScriptWatcher` makes the same choice after it
        /// has disposed the script watcher.
        /// </summary>
        private static void DisposeCheckSettingsWatcher(ref int next, ref int exitKind, ref int resumeAt, CodeIDEBaseComponent component)
        {
            int index = 217 + ((component.folderWatcher != null) ? 0 : 1);
            next = index;
        }
        /// <summary>
        /// Result of the file-readiness wait on its failing path. It returns false with exitKind 0,
        /// so callers such as `CheckReadyStep` do not reload the script.
        /// </summary>
        private static bool WaitFilesReturnFalse(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            bool result = false;
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Debounces change events. `Interlocked.Increment` returns the new counter value, and that
        /// value is stored in the closure before `WaitAndNotify` starts on the thread pool. If
        /// another event arrives while the first closure is sleeping, the counter moves on.
        /// Example: two saves 100 ms apart stamp versions 7 and 8, so after its 250 ms sleep the
        /// first closure sees 8 and drops out.
        /// </summary>
        private static void OnChangedStartWait(ref int next, ref int exitKind, ref int resumeAt, ref FileChangeClosure closure, CodeIDEBaseComponent component, FileSystemEventArgs args)
        {
            closure.version = System.Threading.Interlocked.Increment(ref component.fileChangeVersion);
            System.Threading.Tasks.Task.Run(new Action(closure.WaitAndNotify));
            exitKind = 0;
        }
        /// <summary>
        /// Adds a non-text file as raw bytes. `TextContent` stays null and `LastModified` is the
        /// UTC write time, which the restore steps later compare against the disk copy. The count
        /// goes up only after `Add` succeeds. exitKind 5 with resume step 108 leaves the per-file
        /// guarded block and lands on the same step that `LoadAddTextFile` reaches through `next`.
        /// </summary>
        private static void LoadAddBinaryFile(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string folder, ref object boxed, ref string[] files, ref int loadedCount, ref IgnoreRules ignoreRules, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception fileError, CodeIDEBaseComponent component)
        {
            byte[] array = File.ReadAllBytes(filePath);
            bytes = array;
            component.contentFiles.Add(new FileContentInfo
            {
                FileName = fileName,
                IsBinary = true,
                TextContent = null,
                BinaryContent = bytes,
                RelativePath = relativePath,
                LastModified = File.GetLastWriteTimeUtc(filePath)
            });
            int num = loadedCount + 1;
            loadedCount = num;
            exitKind = 5;
            resumeAt = 108;
        }
        /// <summary>
        /// Reads the whole settings file as text before parsing. Whitespace-only or empty text
        /// computes 1*8+187 = step 195, the same step the read routine resumes at after extracting
        /// a value, so no parse is attempted. Any other text goes to step 187.
        /// </summary>
        private static void SettingsReadText(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref object boxed, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception readError, CodeIDEBaseComponent component)
        {
            string text = File.ReadAllText(settingsPath);
            json = text;
            int index = ((string.IsNullOrWhiteSpace(json) ? 1 : 0) * 8) + 187;
            next = index;
        }
        /// <summary>
        /// Creates the open-file dialog and continues at step 245. The dialog is stored in the
        /// `dialog` local so a later step can dispose it.
        /// </summary>
        private static string BrowseCreateDialog(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref OpenFileDialog dialog, ref string selected, string filter, string title)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            dialog = openFileDialog;
            next = 245;
            return default(string);
        }
        /// <summary>
        /// Starts rename handling with a fresh closure bound to this component. It goes to step 287
        /// when the new full path is a watched script file and to step 285 otherwise.
        /// `OnRenamedCheckOld` can also reach 287 when the old path was a script file, so renaming
        /// a file either into or out of a script name gets the same treatment.
        /// </summary>
        private static void OnRenamedStart(ref int next, ref int exitKind, ref int resumeAt, ref FileRenameClosure closure, CodeIDEBaseComponent component, RenamedEventArgs args)
        {
            FileRenameClosure renameClosure = new FileRenameClosure();
            closure = renameClosure;
            closure.component = component;
            int index = ((component.IsScriptWatcherFile(args.FullPath) ? 1 : 0) * 2) + 285;
            next = index;
        }
        /// <summary>
        /// Ends a void routine with exitKind 0 and no further work.
        /// </summary>
        private static void ReturnStep(ref int next, ref int exitKind, ref int resumeAt)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Answers "not modified" on this path, returning false with exitKind 0.
        /// </summary>
        private static bool CheckModifiedReturnFalse(ref int next, ref int exitKind, ref int resumeAt, ref DateTime modified, ref object boxed, CodeIDEBaseComponent component)
        {
            bool result = false;
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// The rename counterpart of `OnChangedStartWait`. Renames and changes increment the same
        /// `fileChangeVersion`, so a rename followed quickly by a change (or the reverse) still
        /// produces only one reload.
        /// </summary>
        private static void OnRenamedStartWait(ref int next, ref int exitKind, ref int resumeAt, ref FileRenameClosure closure, CodeIDEBaseComponent component, RenamedEventArgs args)
        {
            closure.version = System.Threading.Interlocked.Increment(ref component.fileChangeVersion);
            System.Threading.Tasks.Task.Run(new Action(closure.WaitAndNotify));
            exitKind = 0;
        }
        /// <summary>
        /// Looks up the currently selected IDE id in the locator. A known id goes to step 8, where
        /// `SelectIdeCheckAvailable` checks availability; an unknown id goes to step 10. An
        /// unavailable entry also reaches step 10, so both failures are handled by the same step.
        /// </summary>
        private static void SelectIdeFindEntry(ref int next, ref int exitKind, ref int resumeAt, ref IdeLocator locator, ref IdeEntry entry, ref string ideId, CodeIDEBaseComponent component)
        {
            IdeLocator ideLocator = IdeLauncher.Default.GetLocator(component);
            locator = ideLocator;
            int index = 8 + ((locator.TryGetEntry(component.SelectedIdeId, out entry)) ? 0 : 2);
            next = index;
        }
        /// <summary>
        /// Moves to step 106 without loading the current file.
        /// </summary>
        private static void LoadSkipFile(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string folder, ref object boxed, ref string[] files, ref int loadedCount, ref IgnoreRules ignoreRules, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception fileError, CodeIDEBaseComponent component)
        {
            next = 106;
        }
        /// <summary>
        /// Leaves the settings read block with exitKind 4, resuming at step 195.
        /// </summary>
        private static void SettingsLeaveToEnd(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref object boxed, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception readError, CodeIDEBaseComponent component)
        {
            exitKind = 4;
            resumeAt = 195;
        }
        /// <summary>
        /// Reloads the script without forcing it, then chooses step 266 when a script instance
        /// exists and step 265 when the reload left `ScriptInstance` null.
        /// </summary>
        private static void ReloadCheckScript(ref int next, ref int exitKind, ref int resumeAt, ref IdeLocator locator, ref object boxed, CodeIDEBaseComponent component)
        {
            component.RefreshScript(false);
            int index = 265 + ((component.ScriptInstance != null) ? 1 : 0);
            next = index;
        }
        /// <summary>
        /// Returns null with exitKind 0, so the caller gets no parameter.
        /// </summary>
        private static IGH_Param ReturnNoParam(ref int next, ref int exitKind, ref int resumeAt)
        {
            exitKind = 0;
            return null;
        }
        private static void SelectIdeReturn(ref int next, ref int exitKind, ref int resumeAt, ref IdeLocator locator, ref IdeEntry entry, ref string ideId, CodeIDEBaseComponent component)
        {
            exitKind = 0;
        }
        private static void OnChangedReturn(ref int next, ref int exitKind, ref int resumeAt, ref FileChangeClosure closure, CodeIDEBaseComponent component, FileSystemEventArgs args)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Builds the list of script files that actually exist. It filters watcher files with
        /// `File.Exists`, projects each through the cached `selectName` delegate and sorts by the
        /// cached `orderKey` delegate. The delegates are created once and reused through
        /// `LambdaCache`'s static fields. A non-empty list goes to step 134 and an empty one to
        /// step 133.
        /// </summary>
        private static string ListScriptFiles(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref List<string> files, ref string found, ref object boxed, CodeIDEBaseComponent component)
        {
            List<string> list = Enumerable.ToList(Enumerable.OrderBy(Enumerable.Select(Enumerable.Where(component.GetScriptWatcherFiles(), new Func<string, bool>(File.Exists)), LambdaCache.selectName ?? (LambdaCache.selectName = new Func<string, string>(LambdaCache.Instance.SelectFileName))), LambdaCache.orderKey ?? (LambdaCache.orderKey = new Func<string, string>(LambdaCache.Instance.OrderKey))));
            files = list;
            int index = 133 + ((files.Count != 0) ? 1 : 0);
            next = index;
            return default(string);
        }
        /// <summary>
        /// Returns the flag stored by `CompareStoreEquals`, after the normalised paths have been
        /// compared.
        /// </summary>
        private static bool CompareReturnResult(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref bool equal, ref string first, ref string second)
        {
            bool result = equal;
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Leaves the document-context block with exitKind 3, resuming at step 229.
        /// `DocDeleteFolder` and `DocLeaveAfterError` resume at the same step, so every exit from
        /// the folder-removal region ends in one place.
        /// </summary>
        private static void DocLeaveToEnd(ref int next, ref int exitKind, ref int resumeAt, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            exitKind = 3;
            resumeAt = 229;
        }
        /// <summary>
        /// Step 127 when `second` has content and step 126 when it is blank. `CompareCheckFirst`
        /// also sends a blank `first` to 126, so a blank value on either side ends in the same
        /// branch.
        /// </summary>
        private static bool CompareCheckSecond(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref bool equal, ref string first, ref string second)
        {
            int index = 126 + ((!string.IsNullOrWhiteSpace(second)) ? 1 : 0);
            next = index;
            return default(bool);
        }
        private static void SettingsReturn(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref object boxed, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception readError, CodeIDEBaseComponent component)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Resolves both paths with `Path.GetFullPath` so that relative segments and `..` parts
        /// compare equal. Example: `C:\a\..\b\x.cs` becomes `C:\b\x.cs`. `GetFullPath` throws on
        /// malformed input, and the step leaves its block through exitKind 1 with resume step 130.
        /// </summary>
        private static bool CompareNormalize(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref bool equal, ref string first, ref string second)
        {
            string fullPath = Path.GetFullPath(first);
            first = fullPath;
            string fullPath2 = Path.GetFullPath(second);
            second = fullPath2;
            exitKind = 1;
            resumeAt = 130;
            return default(bool);
        }
        /// <summary>
        /// Starts the file watchers before calling the base `Read`, so watching is active as soon
        /// as the component has been deserialised. The base result is returned unchanged.
        /// </summary>
        private static bool ReadCallBase(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string guidText, ref object boxed, ref Guid id, ref int entryCount, ref int entryIndex, ref DefaultInterpolatedStringHandler text1, ref string entryName, ref string entryPath, ref DateTime modified, ref bool isBinary, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref byte[] bytes, ref Exception readError, ref DefaultInterpolatedStringHandler text6, ref string entryText, ref string ideId, GH_IReader reader, CodeIDEBaseComponent component)
        {
            component.StartWatchers();
            bool result = component.ReadThroughBase(reader);
            exitKind = 0;
            return result;
        }
        private static void SettingsEndFinally(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref object boxed, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception readError, CodeIDEBaseComponent component)
        {
            exitKind = 3;
        }
        /// <summary>
        /// Ends any launched editor processes first, then resets the component's state.
        /// </summary>
        private static void RemoveCleanup(ref int next, ref int exitKind, ref int resumeAt, CodeIDEBaseComponent component)
        {
            component.EndAllProcess();
            component.ResetState();
            exitKind = 0;
        }
        /// <summary>
        /// Disposes the entry enumerator before leaving through exitKind 4.
        /// `List&lt;T&gt;.Enumerator` is a struct held by reference, so disposing the local
        /// releases the same enumerator the loop used.
        /// </summary>
        private static void MenuDisposeEntries(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref MenuClosure closure, ref object boxed, ref IdeLocator locator, ref ToolStripMenuItem item, ref List<IdeEntry>.Enumerator entries, ref IdeEntry entry, ref IdeMenuItemClosure itemClosure, ref bool isCurrent, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            entries.Dispose();
            exitKind = 4;
        }
        /// <summary>
        /// Ends the solve routine with exitKind 0.
        /// </summary>
        private static void SolveReturn(ref int next, ref int exitKind, ref int resumeAt, ref string folder, ref bool hasChanges, ref bool hasPending, ref Snapshot snapshot, CodeIDEBaseComponent component)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Starts the readiness retry counter at zero and goes to step 162, where the attempt limit
        /// is tested.
        /// </summary>
        private static bool WaitFilesResetAttempt(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            int start = 0;
            attempt = start;
            next = 162;
            return default(bool);
        }
        /// <summary>
        /// Loop test for the size scan. The index is 117 minus 5 when another file remains, so it
        /// is step 112 while `fileIndex &lt; files.Length` and step 117 when finished.
        /// </summary>
        private static void ScanCheckLoop(ref int next, ref int exitKind, ref int resumeAt, ref string[] files, ref int fileIndex, ref string fileName, ref FileInfo info, ref double sizeMb, ref DefaultInterpolatedStringHandler text, ref object boxed, CodeIDEBaseComponent component)
        {
            int index = 117 - (((fileIndex < files.Length) ? 1 : 0) * 5);
            next = index;
        }
        /// <summary>
        /// `Directory.CreateDirectory` does nothing when the folder already exists, so this step
        /// can run again without error. It returns the same path it received.
        /// </summary>
        private static string FolderCreateAndReturn(ref int next, ref int exitKind, ref int resumeAt, ref object boxed, ref string folder, CodeIDEBaseComponent component)
        {
            Directory.CreateDirectory(folder);
            string value = folder;
            exitKind = 0;
            return value;
        }
        /// <summary>
        /// After a successful parse, a non-empty id goes to step 45 and `Guid.Empty` goes to step
        /// 46. `ReadParseGuid` sends text that fails to parse to 46 as well, so an unparsable id
        /// and an empty id are handled alike.
        /// </summary>
        private static bool ReadCheckGuid(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string guidText, ref object boxed, ref Guid id, ref int entryCount, ref int entryIndex, ref DefaultInterpolatedStringHandler text1, ref string entryName, ref string entryPath, ref DateTime modified, ref bool isBinary, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref byte[] bytes, ref Exception readError, ref DefaultInterpolatedStringHandler text6, ref string entryText, ref string ideId, GH_IReader reader, CodeIDEBaseComponent component)
        {
            int index = 45 + ((id != Guid.Empty) ? 0 : 1);
            next = index;
            return default(bool);
        }
        /// <summary>
        /// Leaves the browse dialog block with exitKind 1 and no result of its own.
        /// </summary>
        private static string BrowseLeaveFinally(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref OpenFileDialog dialog, ref string selected, string filter, string title)
        {
            exitKind = 1;
            return default(string);
        }
        /// <summary>
        /// Ends a void routine for the component with exitKind 0.
        /// </summary>
        private static void ReturnForComponent(ref int next, ref int exitKind, ref int resumeAt, CodeIDEBaseComponent component)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Reports "no code change" by returning false.
        /// </summary>
        private static bool CheckCodeReturnFalse(ref int next, ref int exitKind, ref int resumeAt, ref string code, CodeIDEBaseComponent component)
        {
            bool result = false;
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Checks the path the file had before the rename. It chooses step 287 when that old path
        /// was a watched script file and step 286 otherwise.
        /// </summary>
        private static void OnRenamedCheckOld(ref int next, ref int exitKind, ref int resumeAt, ref FileRenameClosure closure, CodeIDEBaseComponent component, RenamedEventArgs args)
        {
            int index = 286 + ((component.IsScriptWatcherFile(args.OldFullPath) ? 1 : 0) * 1);
            next = index;
        }
        /// <summary>
        /// Leaves the current guarded block of the readiness wait through exitKind 6, resuming at
        /// step 159.
        /// </summary>
        private static bool WaitFilesLeaveToNext(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            exitKind = 6;
            resumeAt = 159;
            return default(bool);
        }
        /// <summary>
        /// Counts one more readiness attempt. The index is 163 minus 17 while fewer than five
        /// attempts have run: step 146 to try again, otherwise step 163. Because
        /// `WaitFilesResetAttempt` starts `attempt` at 0, rounds run for attempts 0 through 4, five
        /// rounds at most.
        /// </summary>
        private static bool WaitFilesNextAttempt(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            int num = attempt + 1;
            attempt = num;
            int index = 163 + (((attempt < 5) ? 1 : 0) * -17);
            next = index;
            return default(bool);
        }
        /// <summary>
        /// Step 126 when `first` is null or whitespace, step 125 otherwise.
        /// </summary>
        private static bool CompareCheckFirst(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref bool equal, ref string first, ref string second)
        {
            int index = 125 + (string.IsNullOrWhiteSpace(first) ? 1 : 0);
            next = index;
            return default(bool);
        }
        /// <summary>
        /// Refreshes the workspace files for the script folder after solving, then returns.
        /// </summary>
        private static void AfterSolveRefresh(ref int next, ref int exitKind, ref int resumeAt, ref string folder, ref Snapshot snapshot, CodeIDEBaseComponent component)
        {
            Workspace.WorkspaceWriter.RefreshWorkspace(folder);
            exitKind = 0;
        }
        /// <summary>
        /// Builds the restore target from the folder, the stored relative path and the file name.
        /// `IsPathInsideFolder` rejects any target that resolves outside the script folder, such as
        /// a relative path of `..\..`, and those entries skip to step 95. Otherwise it goes to step
        /// 87 when the parent directory already exists and to step 86 when it must be created.
        /// </summary>
        private static void RestoreBuildPath(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator contents, ref FileContentInfo content, ref object boxed, ref string oldName, ref string newFileName, ref string newPath, ref string newText, ref string path, CodeIDEBaseComponent component)
        {
            string text = Path.Combine(folder, content.RelativePath, content.FileName);
            path = text;
            if (!IsPathInsideFolder(folder, path))
            {
                next = 95;
                return;
            }
            int index = 86 + ((!Directory.Exists(Path.GetDirectoryName(path))) ? 0 : 1);
            next = index;
        }
        /// <summary>
        /// Normalises both paths with `GetFullPath`, so `..` segments are resolved before the
        /// prefix test. A trailing separator is added so that `C:\proj` does not match
        /// `C:\proj2\x.cs`. The match ignores case. This also catches an absolute `RelativePath`,
        /// because `Path.Combine` then discards the folder and the result falls outside it.
        /// </summary>
        private static bool IsPathInsideFolder(string folder, string path)
        {
            string root = Path.GetFullPath(folder);
            if (!root.EndsWith(Path.DirectorySeparatorChar))
            {
                root += Path.DirectorySeparatorChar;
            }
            string full = Path.GetFullPath(path);
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Ends the watcher setup with exitKind 0.
        /// </summary>
        private static void WatchReturn(ref int next, ref int exitKind, ref int resumeAt, ref string folder, ref object boxed, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Skips the current restore entry by jumping to step 95.
        /// </summary>
        private static void RestoreNext(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator contents, ref FileContentInfo content, ref object boxed, ref string oldName, ref string newFileName, ref string newPath, ref string newText, ref string path, CodeIDEBaseComponent component)
        {
            next = 95;
        }
        /// <summary>
        /// Returns null with exitKind 0, so the caller gets no value dictionary.
        /// </summary>
        private static Dictionary<string, object> ReturnNoValues(ref int next, ref int exitKind, ref int resumeAt)
        {
            exitKind = 0;
            return null;
        }
        /// <summary>
        /// Splits the current scan path into extension, file name and the directory relative to the
        /// script folder; these locals are stored for the following steps. Files matched by the
        /// ignore rules go to step 38 (33+5) and are not saved; other files go to step 33.
        /// </summary>
        private static bool WriteReadScanFile(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref object boxed, ref Guid id, ref string[] files, ref string folder, ref int contentIndex, ref FileContentInfo content, ref DefaultInterpolatedStringHandler text1, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref DefaultInterpolatedStringHandler text6, ref DefaultInterpolatedStringHandler text7, ref DefaultInterpolatedStringHandler text8, ref DefaultInterpolatedStringHandler text9, ref DefaultInterpolatedStringHandler text10, ref Exception writeError, ref int savedCount, ref IgnoreRules ignoreRules, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref DefaultInterpolatedStringHandler text11, ref string entryKey, ref DefaultInterpolatedStringHandler text12, ref DefaultInterpolatedStringHandler text13, ref DefaultInterpolatedStringHandler text14, ref DefaultInterpolatedStringHandler text15, ref DefaultInterpolatedStringHandler text16, ref byte[] bytes, ref DefaultInterpolatedStringHandler text17, ref DefaultInterpolatedStringHandler text18, ref DefaultInterpolatedStringHandler text19, ref DefaultInterpolatedStringHandler text20, ref Exception fileError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            string text = scanFiles[scanIndex];
            filePath = text;
            string ext = Path.GetExtension(filePath);
            extension = ext;
            string name = Path.GetFileName(filePath);
            fileName = name;
            string relative = GhostWriter.Utilities.PathHelper.GetRelativePath(folder, Path.GetDirectoryName(filePath));
            relativePath = relative;
            int index = 33 + ((!ignoreRules.IsIgnored(folder, filePath)) ? 0 : 5);
            next = index;
            return default(bool);
        }
        /// <summary>
        /// Returns false with exitKind 0.
        /// </summary>
        private static bool ReturnFalse(ref int next, ref int exitKind, ref int resumeAt)
        {
            bool result = false;
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// The arithmetic gives 17 + (1-1)*-1 = step 17 when `LinkedFilePath` is non-empty, and 17
        /// + (0-1)*-1 = step 18 when it is empty.
        /// </summary>
        private static string IdentifierCheckPath(ref int next, ref int exitKind, ref int resumeAt, ref string identifier, ref ReadOnlySpan<char> head, ref ReadOnlySpan<char> tail, ref object boxed, ref Guid guid, CodeIDEBaseComponent component)
        {
            int index = 17 + ((((component.LinkedFilePath.Length > 0) ? 1 : 0) - 1) * -1);
            next = index;
            return default(string);
        }
        /// <summary>
        /// Calls the base `Read` without starting the watchers, unlike `ReadCallBase`.
        /// </summary>
        private static bool ReadCallBaseDirect(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string guidText, ref object boxed, ref Guid id, ref int entryCount, ref int entryIndex, ref DefaultInterpolatedStringHandler text1, ref string entryName, ref string entryPath, ref DateTime modified, ref bool isBinary, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref byte[] bytes, ref Exception readError, ref DefaultInterpolatedStringHandler text6, ref string entryText, ref string ideId, GH_IReader reader, CodeIDEBaseComponent component)
        {
            bool result = component.ReadThroughBase(reader);
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Static steps cannot use `base.`, so this instance wrapper exposes the base
        /// `GH_Component.Read` to them.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader) => base.Read(reader);
        /// <summary>
        /// Runs the component's own pre-solve work before asking the launcher for a locator. It
        /// goes to step 257 when at least one IDE is available and to step 256 otherwise.
        /// </summary>
        private static void BeforeSolveLocate(ref int next, ref int exitKind, ref int resumeAt, ref IdeLocator locator, ref object boxed, CodeIDEBaseComponent component)
        {
            component.BeforeSolveInstance();
            IdeLocator ideLocator = IdeLauncher.Default.GetLocator(component);
            locator = ideLocator;
            int index = 256 + ((locator.HasAvailableIde ? 1 : 0) * 1);
            next = index;
        }
        /// <summary>
        /// Returns `found`, which is null when either catch step below has run.
        /// </summary>
        private static string ListReturnResult(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref List<string> files, ref string found, ref object boxed, CodeIDEBaseComponent component)
        {
            string result = found;
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Step 81 when the entry has text content, step 82 when `TextContent` is null.
        /// </summary>
        private static void RestoreCheckText(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator contents, ref FileContentInfo content, ref object boxed, ref string oldName, ref string newFileName, ref string newPath, ref string newText, ref string path, CodeIDEBaseComponent component)
        {
            int index = 81 + ((content.TextContent != null) ? 0 : 1);
            next = index;
        }
        /// <summary>
        /// Sets the ready flag once a file has opened, then leaves the guarded block through
        /// exitKind 6 with resume step 164, ending the retry rounds.
        /// </summary>
        private static bool WaitFilesMarkReady(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            bool flag = true;
            ready = flag;
            exitKind = 6;
            resumeAt = 164;
            return default(bool);
        }
        /// <summary>
        /// Moves on to step 36.
        /// </summary>
        private static bool WriteToScanStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref object boxed, ref Guid id, ref string[] files, ref string folder, ref int contentIndex, ref FileContentInfo content, ref DefaultInterpolatedStringHandler text1, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref DefaultInterpolatedStringHandler text6, ref DefaultInterpolatedStringHandler text7, ref DefaultInterpolatedStringHandler text8, ref DefaultInterpolatedStringHandler text9, ref DefaultInterpolatedStringHandler text10, ref Exception writeError, ref int savedCount, ref IgnoreRules ignoreRules, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref DefaultInterpolatedStringHandler text11, ref string entryKey, ref DefaultInterpolatedStringHandler text12, ref DefaultInterpolatedStringHandler text13, ref DefaultInterpolatedStringHandler text14, ref DefaultInterpolatedStringHandler text15, ref DefaultInterpolatedStringHandler text16, ref byte[] bytes, ref DefaultInterpolatedStringHandler text17, ref DefaultInterpolatedStringHandler text18, ref DefaultInterpolatedStringHandler text19, ref DefaultInterpolatedStringHandler text20, ref Exception fileError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            next = 36;
            return default(bool);
        }
        /// <summary>
        /// Ends the expire routine with exitKind 0.
        /// </summary>
        private static void ExpireReturn(ref int next, ref int exitKind, ref int resumeAt, CodeIDEBaseComponent component, bool recompute)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Step 180 when file access is blocked, step 181 otherwise. `SettingsWatchStart` also
        /// sends an existing watcher to step 180, so either condition skips creating a new settings
        /// watcher.
        /// </summary>
        private static void SettingsWatchCheckDisabled(ref int next, ref int exitKind, ref int resumeAt, ref SettingsWatchClosure closure, ref object boxed, ref string folder, CodeIDEBaseComponent component)
        {
            int index = 180 + ((component.IsFileAccessBlocked()) ? 0 : 1);
            next = index;
        }
        /// <summary>
        /// Computes 22 + 9 = step 31 when there are files to scan and step 22 when the array is
        /// empty.
        /// </summary>
        private static bool WriteCheckFiles(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref object boxed, ref Guid id, ref string[] files, ref string folder, ref int contentIndex, ref FileContentInfo content, ref DefaultInterpolatedStringHandler text1, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref DefaultInterpolatedStringHandler text6, ref DefaultInterpolatedStringHandler text7, ref DefaultInterpolatedStringHandler text8, ref DefaultInterpolatedStringHandler text9, ref DefaultInterpolatedStringHandler text10, ref Exception writeError, ref int savedCount, ref IgnoreRules ignoreRules, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref DefaultInterpolatedStringHandler text11, ref string entryKey, ref DefaultInterpolatedStringHandler text12, ref DefaultInterpolatedStringHandler text13, ref DefaultInterpolatedStringHandler text14, ref DefaultInterpolatedStringHandler text15, ref DefaultInterpolatedStringHandler text16, ref byte[] bytes, ref DefaultInterpolatedStringHandler text17, ref DefaultInterpolatedStringHandler text18, ref DefaultInterpolatedStringHandler text19, ref DefaultInterpolatedStringHandler text20, ref Exception fileError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            int index = 22 + ((files.Length != 0) ? 9 : 0);
            next = index;
            return default(bool);
        }
        /// <summary>
        /// Sleeps 150 ms on the calling thread between attempts, giving the process writing the
        /// file time to release it. It then leaves through exitKind 6, resuming at step 161.
        /// </summary>
        private static bool WaitFilesSleep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            Thread.Sleep(150);
            exitKind = 6;
            resumeAt = 161;
            return default(bool);
        }
        /// <summary>
        /// Continues the menu entry loop at step 66.
        /// </summary>
        private static void MenuNextEntry(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref MenuClosure closure, ref object boxed, ref IdeLocator locator, ref ToolStripMenuItem item, ref List<IdeEntry>.Enumerator entries, ref IdeEntry entry, ref IdeMenuItemClosure itemClosure, ref bool isCurrent, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            next = 66;
        }
        /// <summary>
        /// Step 169 when file access is blocked, step 170 when watching may start.
        /// </summary>
        private static void WatchCheckDisabled(ref int next, ref int exitKind, ref int resumeAt, CodeIDEBaseComponent component)
        {
            int index = 169 + ((component.IsFileAccessBlocked()) ? 0 : 1);
            next = index;
        }
        /// <summary>
        /// Step 225 when the script folder exists and step 227 when it does not, so the delete is
        /// tried only on an existing folder.
        /// </summary>
        private static void DocCheckFolder(ref int next, ref int exitKind, ref int resumeAt, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            int index = 225 + ((component.ScriptFolderPathExist()) ? 0 : 2);
            next = index;
        }
        /// <summary>
        /// Compares the two strings as they stand, ordinal and ignoring case, and returns the
        /// result directly without path normalisation.
        /// </summary>
        private static bool CompareEquals(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref bool equal, ref string first, ref string second)
        {
            bool result = string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Disposes the open-file dialog through `IDisposable`, then leaves with exitKind 1.
        /// </summary>
        private static string BrowseDisposeDialog(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref OpenFileDialog dialog, ref string selected, string filter, string title)
        {
            ((IDisposable)dialog).Dispose();
            exitKind = 1;
            return default(string);
        }
        /// <summary>
        /// Creates the closure for this change event. It goes to step 282 when the changed path is
        /// a watched script file and to step 281 otherwise, so events for other files in the folder
        /// go no further.
        /// </summary>
        private static void OnChangedStart(ref int next, ref int exitKind, ref int resumeAt, ref FileChangeClosure closure, CodeIDEBaseComponent component, FileSystemEventArgs args)
        {
            FileChangeClosure changeClosure = new FileChangeClosure();
            closure = changeClosure;
            closure.component = component;
            int index = 281 + ((component.IsScriptWatcherFile(args.FullPath) ? 1 : 0) * 1);
            next = index;
        }
        /// <summary>
        /// Returns the folder path without creating it.
        /// </summary>
        private static string FolderReturn(ref int next, ref int exitKind, ref int resumeAt, ref object boxed, ref string folder, CodeIDEBaseComponent component)
        {
            string value = folder;
            exitKind = 0;
            return value;
        }
        /// <summary>
        /// Converts the byte length to mebibytes by dividing by 1,048,576. Example: 3,145,728 bytes
        /// give 3.0, which is at most 2000 and goes to step 115. A file of 2,147,483,648 bytes
        /// gives 2048.0, which exceeds the limit and goes to step 114.
        /// </summary>
        private static void ScanMeasureSize(ref int next, ref int exitKind, ref int resumeAt, ref string[] files, ref int fileIndex, ref string fileName, ref FileInfo info, ref double sizeMb, ref DefaultInterpolatedStringHandler text, ref object boxed, CodeIDEBaseComponent component)
        {
            double num = (double)info.Length / 1048576.0;
            sizeMb = num;
            int index = 114 + ((sizeMb <= 2000.0) ? 1 : 0);
            next = index;
        }
        /// <summary>
        /// Lists only the top-level files in the script file's directory; `Directory.GetFiles`
        /// without a search option does not recurse. It starts the index at zero and moves to the
        /// loop test at step 116.
        /// </summary>
        private static void ScanListFiles(ref int next, ref int exitKind, ref int resumeAt, ref string[] files, ref int fileIndex, ref string fileName, ref FileInfo info, ref double sizeMb, ref DefaultInterpolatedStringHandler text, ref object boxed, CodeIDEBaseComponent component)
        {
            string[] found = Directory.GetFiles(Path.GetDirectoryName(component.GetScriptFilePath()));
            files = found;
            int start = 0;
            fileIndex = start;
            next = 116;
        }
        /// <summary>
        /// Step 91 when the entry has text, step 92 when `TextContent` is null.
        /// </summary>
        private static void RestoreCheckTextAgain(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator contents, ref FileContentInfo content, ref object boxed, ref string oldName, ref string newFileName, ref string newPath, ref string newText, ref string path, CodeIDEBaseComponent component)
        {
            int index = 91 + ((content.TextContent != null) ? 0 : 1);
            next = index;
        }
        /// <summary>
        /// Keeps newer edits on disk. When the file at the renamed path was written no later than
        /// the stored `LastModified`, the step goes to 79, the branch `RestoreCheckRenamedExists`
        /// takes for a missing file. When the disk copy is newer it goes to 95 and the entry is
        /// skipped. Example: stored 10:00 UTC and disk 10:05 UTC gives 79+16 = step 95.
        /// </summary>
        private static void RestoreCheckRenamedNewer(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator contents, ref FileContentInfo content, ref object boxed, ref string oldName, ref string newFileName, ref string newPath, ref string newText, ref string path, CodeIDEBaseComponent component)
        {
            int index = 79 + ((File.GetLastWriteTimeUtc(newPath) <= content.LastModified) ? 0 : 16);
            next = index;
        }
        /// <summary>
        /// Step 231 when file access is blocked, step 232 when launching may continue.
        /// </summary>
        private static Process LaunchCheckDisabled(ref int next, ref int exitKind, ref int resumeAt, ref string ideId, ref object boxed, ref string path, ref string arguments, ref DefaultInterpolatedStringHandler text, CodeIDEBaseComponent component, string scriptPath)
        {
            int index = 231 + ((component.IsFileAccessBlocked()) ? 0 : 1);
            next = index;
            return default(Process);
        }
        /// <summary>
        /// Forces a script reload with `RefreshScript(true)`.
        /// </summary>
        private static void ReloadForced(ref int next, ref int exitKind, ref int resumeAt, CodeIDEBaseComponent component)
        {
            component.RefreshScript(true);
            exitKind = 0;
        }
        /// <summary>
        /// Deletes the script folder and everything under it (`recursive: true`). It then leaves
        /// through exitKind 3 and resumes at step 229, where the other exits of this region also
        /// land.
        /// </summary>
        private static void DocDeleteFolder(ref int next, ref int exitKind, ref int resumeAt, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            Directory.Delete(component.GetScriptFolderPath(), true);
            exitKind = 3;
            resumeAt = 229;
        }
        /// <summary>
        /// Loads the entry at `contentIndex` into `content`; the extension lookup result is not
        /// used. Binary entries go to step 25 and text entries to step 24.
        /// </summary>
        private static bool WriteTakeContent(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref object boxed, ref Guid id, ref string[] files, ref string folder, ref int contentIndex, ref FileContentInfo content, ref DefaultInterpolatedStringHandler text1, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref DefaultInterpolatedStringHandler text6, ref DefaultInterpolatedStringHandler text7, ref DefaultInterpolatedStringHandler text8, ref DefaultInterpolatedStringHandler text9, ref DefaultInterpolatedStringHandler text10, ref Exception writeError, ref int savedCount, ref IgnoreRules ignoreRules, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref DefaultInterpolatedStringHandler text11, ref string entryKey, ref DefaultInterpolatedStringHandler text12, ref DefaultInterpolatedStringHandler text13, ref DefaultInterpolatedStringHandler text14, ref DefaultInterpolatedStringHandler text15, ref DefaultInterpolatedStringHandler text16, ref byte[] bytes, ref DefaultInterpolatedStringHandler text17, ref DefaultInterpolatedStringHandler text18, ref DefaultInterpolatedStringHandler text19, ref DefaultInterpolatedStringHandler text20, ref Exception fileError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            FileContentInfo fileContentInfo = component.contentFiles[contentIndex];
            content = fileContentInfo;
            Path.GetExtension(content.FileName);
            int index = 24 + ((component.contentFiles[contentIndex].IsBinary ? 1 : 0) * 1);
            next = index;
            return default(bool);
        }
        /// <summary>
        /// Step 82 for a binary entry, step 80 for a text entry.
        /// </summary>
        private static void RestoreCheckBinaryRenamed(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator contents, ref FileContentInfo content, ref object boxed, ref string oldName, ref string newFileName, ref string newPath, ref string newText, ref string path, CodeIDEBaseComponent component)
        {
            int index = 80 + ((content.IsBinary ? 1 : 0) * 2);
            next = index;
        }
        /// <summary>
        /// Applies the filter and title, and sets `RestoreDirectory` so the process's current
        /// directory is put back after the dialog closes. `ShowDialog` blocks until the user closes
        /// the dialog. OK goes to step 246; cancel or any other result goes to step 247.
        /// </summary>
        private static string BrowseShowDialog(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref OpenFileDialog dialog, ref string selected, string filter, string title)
        {
            ((FileDialog)dialog).Filter = filter;
            ((FileDialog)dialog).Title = title;
            ((FileDialog)dialog).RestoreDirectory = true;
            int index = 246 + ((((CommonDialog)dialog).ShowDialog() == DialogResult.OK) ? 0 : 1);
            next = index;
            return default(string);
        }
        /// <summary>
        /// Step 209 when a cached state is pending, step 208 otherwise.
        /// </summary>
        private static void SolveCheckSnapshotNeeded(ref int next, ref int exitKind, ref int resumeAt, ref string folder, ref bool hasChanges, ref bool hasPending, ref Snapshot snapshot, CodeIDEBaseComponent component)
        {
            int index = 208 + ((hasPending) ? 1 : 0);
            next = index;
        }
        /// <summary>
        /// The failure exit of the document-context block. It uses the same exitKind 3 and resume
        /// step 229 as the normal exits, so an error during folder removal does not stop the rest
        /// of the handling.
        /// </summary>
        private static void DocLeaveAfterError(ref int next, ref int exitKind, ref int resumeAt, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            exitKind = 3;
            resumeAt = 229;
        }
        /// <summary>
        /// Reads the current file's name and a `FileInfo` for it; the extension result is not used.
        /// An existing file goes to step 113 to be measured. A file that vanished since the listing
        /// goes to 113+2 = step 115, the same step `ScanMeasureSize` uses for an acceptable size.
        /// </summary>
        private static void ScanReadFile(ref int next, ref int exitKind, ref int resumeAt, ref string[] files, ref int fileIndex, ref string fileName, ref FileInfo info, ref double sizeMb, ref DefaultInterpolatedStringHandler text, ref object boxed, CodeIDEBaseComponent component)
        {
            string file = files[fileIndex];
            Path.GetExtension(file);
            string name = Path.GetFileName(file);
            fileName = name;
            FileInfo fileInfo = new FileInfo(file);
            info = fileInfo;
            int index = 113 + ((info.Exists ? 0 : 1) * 2);
            next = index;
        }
        /// <summary>
        /// Builds a lazy enumerator over the watcher files that exist, then goes to step 148. The
        /// `File.Exists` filter runs as the enumerator advances, not at this point.
        /// </summary>
        private static bool WaitFilesEnumerate(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            IEnumerator<string> enumerator = Enumerable.Where(component.GetScriptWatcherFiles(), new Func<string, bool>(File.Exists)).GetEnumerator();
            files = enumerator;
            next = 148;
            return default(bool);
        }
        /// <summary>
        /// Step 238 when file access is blocked, step 239 when opening may continue.
        /// </summary>
        private static Process OpenCheckDisabled(ref int next, ref int exitKind, ref int resumeAt, CodeIDEBaseComponent component, string ideId, string scriptPath)
        {
            int index = 238 + ((component.IsFileAccessBlocked()) ? 0 : 1);
            next = index;
            return default(Process);
        }
        /// <summary>
        /// Catch path of the script listing. It sets `found` to null and resumes at step 136, so a
        /// failed listing yields null instead of throwing.
        /// </summary>
        private static string ListCatchNull(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref List<string> files, ref string found, ref object boxed, CodeIDEBaseComponent component)
        {
            string text = null;
            found = text;
            exitKind = 5;
            resumeAt = 136;
            return default(string);
        }
        /// <summary>
        /// Loads the cached state before clearing it; the reverse order would lose the snapshot. It
        /// then resets `pendingCacheRestore` and writes the workspace with that snapshot. Step 212
        /// follows when a workspace existed beforehand and step 213 otherwise.
        /// </summary>
        private static void SolveCaptureAndUpdate(ref int next, ref int exitKind, ref int resumeAt, ref string folder, ref bool hasChanges, ref bool hasPending, ref Snapshot snapshot, CodeIDEBaseComponent component)
        {
            Snapshot captured = Workspace.ScriptStateCache.LoadCachedState(component, folder);
            snapshot = captured;
            Workspace.ScriptStateCache.ClearCachedState(folder);
            component.pendingCacheRestore = false;
            Workspace.WorkspaceWriter.Write(component, folder, component.RuntimeName, snapshot, component.RuntimeInfo);
            int index = 212 + ((hasChanges ? 0 : 1) * 1);
            next = index;
        }
        /// <summary>
        /// Creates the missing parent directory. It then goes to step 88 when the target file
        /// exists and to step 89 when it does not.
        /// </summary>
        private static void RestoreCreateFolder(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator contents, ref FileContentInfo content, ref object boxed, ref string oldName, ref string newFileName, ref string newPath, ref string newText, ref string path, CodeIDEBaseComponent component)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            int index = 88 + ((File.Exists(path) ? 0 : 1) * 1);
            next = index;
        }
        /// <summary>
        /// Closes the probe stream. A file that opened and closed without error is no longer
        /// locked. The step then leaves through exitKind 4.
        /// </summary>
        private static bool WaitFilesDisposeStream(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            ((IDisposable)stream).Dispose();
            exitKind = 4;
            return default(bool);
        }
        /// <summary>
        /// Resets the counter, loads the ignore rules for the folder and clears `contentFiles`. The
        /// list is emptied before scanning so a reload replaces earlier entries instead of
        /// appending duplicates. It then goes to the loop test at step 109.
        /// </summary>
        private static void LoadStart(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string folder, ref object boxed, ref string[] files, ref int loadedCount, ref IgnoreRules ignoreRules, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception fileError, CodeIDEBaseComponent component)
        {
            int num = 0;
            loadedCount = num;
            IgnoreRules rules = IgnoreRules.Load(folder);
            ignoreRules = rules;
            component.contentFiles.Clear();
            string[] array = files;
            scanFiles = array;
            int start = 0;
            scanIndex = start;
            next = 109;
        }
        /// <summary>
        /// Stores the IDE id read from the document. It goes to step 58 when the stored id is
        /// non-blank and to step 57 otherwise, the same branches `ReadCheckIde` uses.
        /// </summary>
        private static bool ReadStoreIde(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string guidText, ref object boxed, ref Guid id, ref int entryCount, ref int entryIndex, ref DefaultInterpolatedStringHandler text1, ref string entryName, ref string entryPath, ref DateTime modified, ref bool isBinary, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref byte[] bytes, ref Exception readError, ref DefaultInterpolatedStringHandler text6, ref string entryText, ref string ideId, GH_IReader reader, CodeIDEBaseComponent component)
        {
            component.SelectedIdeId = ideId;
            int index = 57 + ((string.IsNullOrWhiteSpace(component.SelectedIdeId)) ? 0 : 1);
            next = index;
            return default(bool);
        }
        /// <summary>
        /// Reads only string-valued elements: a string goes to step 190, any other `JsonValueKind`
        /// goes to step 191.
        /// </summary>
        private static void SettingsCheckValueKind(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref object boxed, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception readError, CodeIDEBaseComponent component)
        {
            int index = 190 + ((element.ValueKind != JsonValueKind.String) ? 1 : 0);
            next = index;
        }
        /// <summary>
        /// Advances to the next content entry. The index is 30 minus 7 when one remains: step 23 to
        /// process it, step 30 when all entries are done.
        /// </summary>
        private static bool WriteNextContent(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref object boxed, ref Guid id, ref string[] files, ref string folder, ref int contentIndex, ref FileContentInfo content, ref DefaultInterpolatedStringHandler text1, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref DefaultInterpolatedStringHandler text6, ref DefaultInterpolatedStringHandler text7, ref DefaultInterpolatedStringHandler text8, ref DefaultInterpolatedStringHandler text9, ref DefaultInterpolatedStringHandler text10, ref Exception writeError, ref int savedCount, ref IgnoreRules ignoreRules, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref DefaultInterpolatedStringHandler text11, ref string entryKey, ref DefaultInterpolatedStringHandler text12, ref DefaultInterpolatedStringHandler text13, ref DefaultInterpolatedStringHandler text14, ref DefaultInterpolatedStringHandler text15, ref DefaultInterpolatedStringHandler text16, ref byte[] bytes, ref DefaultInterpolatedStringHandler text17, ref DefaultInterpolatedStringHandler text18, ref DefaultInterpolatedStringHandler text19, ref DefaultInterpolatedStringHandler text20, ref Exception fileError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            int num = contentIndex + 1;
            contentIndex = num;
            int index = 30 - (((contentIndex < component.contentFiles.Count) ? 1 : 0) * 7);
            next = index;
            return default(bool);
        }
        /// <summary>
        /// Advances the part index by two. Starting from 1 in `SplitValue`, this visits only the
        /// odd positions. Example: "a|b|c|d" has four parts, so indexes 1 and 3 are read and index
        /// 5 ends the loop. The step gives 292 while in range and 296 after.
        /// </summary>
        private static string SplitNextPart(ref int next, ref int exitKind, ref int resumeAt, ref string[] parts, ref int partIndex, ref string first, string value)
        {
            int num = partIndex + 2;
            partIndex = num;
            int index = 296 - (((partIndex < parts.Length) ? 1 : 0) * 4);
            next = index;
            return default(string);
        }
        /// <summary>
        /// Asks Grasshopper to recompute with `ExpireSolution(true)`, then leaves through exitKind
        /// 4 to step 205. `SettingsResetScript` resumes at the same step.
        /// </summary>
        private static void SettingsExpire(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref object boxed, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception readError, CodeIDEBaseComponent component)
        {
            component.ExpireSolution(true);
            exitKind = 4;
            resumeAt = 205;
        }
        /// <summary>
        /// Ends rename handling with exitKind 0.
        /// </summary>
        private static void OnRenamedReturn(ref int next, ref int exitKind, ref int resumeAt, ref FileRenameClosure closure, CodeIDEBaseComponent component, RenamedEventArgs args)
        {
            exitKind = 0;
        }
        /// <summary>
        /// `string.Replace` swaps every occurrence of the old base name in the text for the
        /// component identifier before writing to the new path. It also changes matches inside
        /// longer words. Example: with old name `Foo` and identifier `Bar`, `class Foo : FooBase`
        /// becomes `class Bar : BarBase`.
        /// </summary>
        private static void RestoreWriteRenamedText(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator contents, ref FileContentInfo content, ref object boxed, ref string oldName, ref string newFileName, ref string newPath, ref string newText, ref string path, CodeIDEBaseComponent component)
        {
            string text = content.TextContent.Replace(oldName, component.GetComponentIdentifier);
            newText = text;
            File.WriteAllText(newPath, newText);
            next = 95;
        }
        /// <summary>
        /// Step 215 when a script watcher exists and must be disposed, step 216 when there is none.
        /// </summary>
        private static void DisposeCheckScriptWatcher(ref int next, ref int exitKind, ref int resumeAt, CodeIDEBaseComponent component)
        {
            int index = 215 + ((component.scriptWatcher != null) ? 0 : 1);
            next = index;
        }
        /// <summary>
        /// Leaves the guarded block through exitKind 4 and returns no result of its own.
        /// </summary>
        private static bool WaitFilesLeaveFinally(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            exitKind = 4;
            return default(bool);
        }
        /// <summary>
        /// Advances the scan. It gives step 32 while files remain and step 40 once `scanIndex`
        /// reaches the array length.
        /// </summary>
        private static bool WriteNextScanFile(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref object boxed, ref Guid id, ref string[] files, ref string folder, ref int contentIndex, ref FileContentInfo content, ref DefaultInterpolatedStringHandler text1, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref DefaultInterpolatedStringHandler text6, ref DefaultInterpolatedStringHandler text7, ref DefaultInterpolatedStringHandler text8, ref DefaultInterpolatedStringHandler text9, ref DefaultInterpolatedStringHandler text10, ref Exception writeError, ref int savedCount, ref IgnoreRules ignoreRules, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref DefaultInterpolatedStringHandler text11, ref string entryKey, ref DefaultInterpolatedStringHandler text12, ref DefaultInterpolatedStringHandler text13, ref DefaultInterpolatedStringHandler text14, ref DefaultInterpolatedStringHandler text15, ref DefaultInterpolatedStringHandler text16, ref byte[] bytes, ref DefaultInterpolatedStringHandler text17, ref DefaultInterpolatedStringHandler text18, ref DefaultInterpolatedStringHandler text19, ref DefaultInterpolatedStringHandler text20, ref Exception fileError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            int num = scanIndex + 1;
            scanIndex = num;
            int index = 40 - (((scanIndex < scanFiles.Length) ? 1 : 0) * 8);
            next = index;
            return default(bool);
        }
        /// <summary>
        /// Deletes the settings file, then leaves through exitKind 4 to step 204. `File.Delete`
        /// does not throw when the file is already missing.
        /// </summary>
        private static void SettingsDeleteFile(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref object boxed, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception readError, CodeIDEBaseComponent component)
        {
            File.Delete(settingsPath);
            exitKind = 4;
            resumeAt = 204;
        }
        /// <summary>
        /// Stores the current script text as the baseline for the change check, so that
        /// `CheckCodeCompare` reports a change only for edits made after this point.
        /// </summary>
        private static void CacheScriptCode(ref int next, ref int exitKind, ref int resumeAt, CodeIDEBaseComponent component)
        {
            component.lastScriptSnapshot = component.ReadScriptSnapshot();
            exitKind = 0;
        }
        /// <summary>
        /// A second catch path with the same effect as `ListCatchNull`: `found` becomes null and
        /// the routine resumes at step 136.
        /// </summary>
        private static string ListCatchNullAgain(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref List<string> files, ref string found, ref object boxed, CodeIDEBaseComponent component)
        {
            string text = null;
            found = text;
            exitKind = 5;
            resumeAt = 136;
            return default(string);
        }
        /// <summary>
        /// Step 58 when the component already has a non-blank IDE id and step 57 when it does not.
        /// </summary>
        private static bool ReadCheckIde(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string guidText, ref object boxed, ref Guid id, ref int entryCount, ref int entryIndex, ref DefaultInterpolatedStringHandler text1, ref string entryName, ref string entryPath, ref DateTime modified, ref bool isBinary, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref byte[] bytes, ref Exception readError, ref DefaultInterpolatedStringHandler text6, ref string entryText, ref string ideId, GH_IReader reader, CodeIDEBaseComponent component)
        {
            int index = 57 + ((string.IsNullOrWhiteSpace(component.SelectedIdeId)) ? 0 : 1);
            next = index;
            return default(bool);
        }
        /// <summary>
        /// Gives the component a fresh runtime GUID before the message and the document
        /// registration. `AddedCheckGuid` sends an empty `RuntimeGuid` to step 5 and an assigned
        /// one to step 6.
        /// </summary>
        private static void AddedWithNewGuid(ref int next, ref int exitKind, ref int resumeAt, CodeIDEBaseComponent component, GH_Document document)
        {
            component.RuntimeGuid = Guid.NewGuid();
            component.Message = component.ScriptName;
            component.AddedToDocument(document);
            component.InitializeAfterAdd();
            exitKind = 0;
        }
        /// <summary>
        /// Returns null with exitKind 0, so no editor process is reported.
        /// </summary>
        private static Process LaunchReturnNull(ref int next, ref int exitKind, ref int resumeAt, ref string ideId, ref object boxed, ref string path, ref string arguments, ref DefaultInterpolatedStringHandler text, CodeIDEBaseComponent component, string scriptPath)
        {
            exitKind = 0;
            return null;
        }
        /// <summary>
        /// Ends the size scan with exitKind 0.
        /// </summary>
        private static void ScanReturn(ref int next, ref int exitKind, ref int resumeAt, ref string[] files, ref int fileIndex, ref string fileName, ref FileInfo info, ref double sizeMb, ref DefaultInterpolatedStringHandler text, ref object boxed, CodeIDEBaseComponent component)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Overwrites or creates the target file with the stored text, then goes to step 95 to
        /// advance the loop.
        /// </summary>
        private static void RestoreWriteText(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator contents, ref FileContentInfo content, ref object boxed, ref string oldName, ref string newFileName, ref string newPath, ref string newText, ref string path, CodeIDEBaseComponent component)
        {
            File.WriteAllText(path, content.TextContent);
            next = 95;
        }
        /// <summary>
        /// Takes the string value of the matched element and leaves through exitKind 4 to step 195.
        /// </summary>
        private static void SettingsReadValue(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref object boxed, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception readError, CodeIDEBaseComponent component)
        {
            string @string = element.GetString();
            value = @string;
            exitKind = 4;
            resumeAt = 195;
        }
        /// <summary>
        /// Returns false: the two paths are not considered equal.
        /// </summary>
        private static bool CompareReturnFalse(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref bool equal, ref string first, ref string second)
        {
            bool result = false;
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Step 193 when parsing produced a document, step 194 when `document` is null.
        /// </summary>
        private static void SettingsCheckDocument(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref object boxed, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception readError, CodeIDEBaseComponent component)
        {
            int index = 193 + ((document != null) ? 0 : 1);
            next = index;
        }
        /// <summary>
        /// Starts the content-entry loop at index zero and goes to step 29, where the bound is
        /// tested.
        /// </summary>
        private static bool WriteStartContent(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref object boxed, ref Guid id, ref string[] files, ref string folder, ref int contentIndex, ref FileContentInfo content, ref DefaultInterpolatedStringHandler text1, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref DefaultInterpolatedStringHandler text6, ref DefaultInterpolatedStringHandler text7, ref DefaultInterpolatedStringHandler text8, ref DefaultInterpolatedStringHandler text9, ref DefaultInterpolatedStringHandler text10, ref Exception writeError, ref int savedCount, ref IgnoreRules ignoreRules, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref DefaultInterpolatedStringHandler text11, ref string entryKey, ref DefaultInterpolatedStringHandler text12, ref DefaultInterpolatedStringHandler text13, ref DefaultInterpolatedStringHandler text14, ref DefaultInterpolatedStringHandler text15, ref DefaultInterpolatedStringHandler text16, ref byte[] bytes, ref DefaultInterpolatedStringHandler text17, ref DefaultInterpolatedStringHandler text18, ref DefaultInterpolatedStringHandler text19, ref DefaultInterpolatedStringHandler text20, ref Exception fileError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            int num = 0;
            contentIndex = num;
            next = 29;
            return default(bool);
        }
        /// <summary>
        /// Moves to step 154.
        /// </summary>
        private static bool WaitFilesToDispose(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            next = 154;
            return default(bool);
        }
        /// <summary>
        /// Step 176 when a script watcher already exists, step 177 when none does.
        /// </summary>
        private static void WatchCheckExisting(ref int next, ref int exitKind, ref int resumeAt, ref string folder, ref object boxed, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            int index = 176 + ((component.scriptWatcher != null) ? 0 : 1);
            next = index;
        }
        /// <summary>
        /// Step 291 when the input has content and step 290 when it is null or whitespace.
        /// </summary>
        private static string SplitCheckValue(ref int next, ref int exitKind, ref int resumeAt, ref string[] parts, ref int partIndex, ref string first, string value)
        {
            int index = 290 + ((string.IsNullOrWhiteSpace(value)) ? 0 : 1);
            next = index;
            return default(string);
        }
        /// <summary>
        /// A binary entry goes to step 93. A text entry goes to 93+2 = step 95, the skip step.
        /// </summary>
        private static void RestoreCheckBinary(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator contents, ref FileContentInfo content, ref object boxed, ref string oldName, ref string newFileName, ref string newPath, ref string newText, ref string path, CodeIDEBaseComponent component)
        {
            int index = 93 + ((content.IsBinary ? 0 : 1) * 2);
            next = index;
        }
        /// <summary>
        /// Catch exit for one restore entry: it resumes at step 98, so a failing entry does not
        /// abort the caller.
        /// </summary>
        private static void RestoreLeaveCatch(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator contents, ref FileContentInfo content, ref object boxed, ref string oldName, ref string newFileName, ref string newPath, ref string newText, ref string path, CodeIDEBaseComponent component)
        {
            exitKind = 5;
            resumeAt = 98;
        }
        /// <summary>
        /// Step 89 when the disk file was last written no later than the stored time, so it may be
        /// overwritten. Step 95 (89+6) when the disk copy is newer, so it is kept.
        /// </summary>
        private static void RestoreCheckNewer(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator contents, ref FileContentInfo content, ref object boxed, ref string oldName, ref string newFileName, ref string newPath, ref string newText, ref string path, CodeIDEBaseComponent component)
        {
            int index = 89 + ((File.GetLastWriteTimeUtc(path) <= content.LastModified) ? 0 : 6);
            next = index;
        }
        /// <summary>
        /// Step 227 when a linked file path is set and step 226 when it is empty. Step 227 is also
        /// where `DocCheckFolder` sends a missing folder.
        /// </summary>
        private static void DocCheckLinkedFile(ref int next, ref int exitKind, ref int resumeAt, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            int index = 226 + ((!string.IsNullOrEmpty(component.LinkedFilePath)) ? 1 : 0);
            next = index;
        }
        /// <summary>
        /// Files whose extension, including the leading dot such as `.cs`, is in `txtExts` go to
        /// step 104 to be read as text. All others go to step 105.
        /// </summary>
        private static void LoadCheckTextExtension(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string folder, ref object boxed, ref string[] files, ref int loadedCount, ref IgnoreRules ignoreRules, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception fileError, CodeIDEBaseComponent component)
        {
            int index = 104 + ((txtExts.Contains(extension)) ? 0 : 1);
            next = index;
        }
        /// <summary>
        /// Records the newly read code as the baseline and returns true to report a change.
        /// </summary>
        private static bool CheckCodeStore(ref int next, ref int exitKind, ref int resumeAt, ref string code, CodeIDEBaseComponent component)
        {
            component.lastScriptSnapshot = code;
            bool result = true;
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Ends the settings read with exitKind 0.
        /// </summary>
        private static void SettingsReturnDone(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref object boxed, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception readError, CodeIDEBaseComponent component)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Reads both flags for the script folder: whether a workspace exists and whether a cached
        /// state is waiting. It goes to step 209 when a workspace exists and to step 207 when it
        /// does not.
        /// </summary>
        private static void SolveInspectFolder(ref int next, ref int exitKind, ref int resumeAt, ref string folder, ref bool hasChanges, ref bool hasPending, ref Snapshot snapshot, CodeIDEBaseComponent component)
        {
            string directory = component.GetScriptFolderPath();
            folder = directory;
            bool flag = Workspace.WorkspaceWriter.HasWorkspace(folder);
            hasChanges = flag;
            bool flag2 = Workspace.ScriptStateCache.HasCachedState(folder);
            hasPending = flag2;
            int index = 207 + ((hasChanges ? 1 : 0) * 2);
            next = index;
        }
        /// <summary>
        /// Step 34 when the extension is listed in `txtExts`, step 35 otherwise.
        /// </summary>
        private static bool WriteCheckTextExtension(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref object boxed, ref Guid id, ref string[] files, ref string folder, ref int contentIndex, ref FileContentInfo content, ref DefaultInterpolatedStringHandler text1, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref DefaultInterpolatedStringHandler text6, ref DefaultInterpolatedStringHandler text7, ref DefaultInterpolatedStringHandler text8, ref DefaultInterpolatedStringHandler text9, ref DefaultInterpolatedStringHandler text10, ref Exception writeError, ref int savedCount, ref IgnoreRules ignoreRules, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref DefaultInterpolatedStringHandler text11, ref string entryKey, ref DefaultInterpolatedStringHandler text12, ref DefaultInterpolatedStringHandler text13, ref DefaultInterpolatedStringHandler text14, ref DefaultInterpolatedStringHandler text15, ref DefaultInterpolatedStringHandler text16, ref byte[] bytes, ref DefaultInterpolatedStringHandler text17, ref DefaultInterpolatedStringHandler text18, ref DefaultInterpolatedStringHandler text19, ref DefaultInterpolatedStringHandler text20, ref Exception fileError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            int index = 34 + ((txtExts.Contains(extension)) ? 0 : 1);
            next = index;
            return default(bool);
        }
        /// <summary>
        /// Ends the launched processes before calling the component's removal handling.
        /// </summary>
        private static void RemovedEndProcesses(ref int next, ref int exitKind, ref int resumeAt, CodeIDEBaseComponent component, GH_Document document)
        {
            component.EndAllProcess();
            component.RemovedFromDocument(document);
            exitKind = 0;
        }
        /// <summary>
        /// Stops the settings watcher from raising events before disposing it, then nulls the field
        /// so later checks treat it as gone. It goes to step 219 when an editor process is tracked
        /// and to step 220 otherwise.
        /// </summary>
        private static void DisposeSettingsWatcher(ref int next, ref int exitKind, ref int resumeAt, CodeIDEBaseComponent component)
        {
            component.folderWatcher.EnableRaisingEvents = false;
            component.folderWatcher.Dispose();
            component.folderWatcher = null;
            int index = 219 + ((component.ideProcess != null) ? 0 : 1);
            next = index;
        }
        /// <summary>
        /// Clears the snapshot, so any later workspace write gets null. It then goes to step 210
        /// when a cached state is pending and to step 211 when not.
        /// </summary>
        private static void SolveClearSnapshot(ref int next, ref int exitKind, ref int resumeAt, ref string folder, ref bool hasChanges, ref bool hasPending, ref Snapshot snapshot, CodeIDEBaseComponent component)
        {
            Snapshot empty = null;
            snapshot = empty;
            int index = 210 + ((hasPending) ? 0 : 1);
            next = index;
        }
        /// <summary>
        /// Leaves through exitKind 6, resuming at step 154.
        /// </summary>
        private static bool WaitFilesLeaveToDispose(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            exitKind = 6;
            resumeAt = 154;
            return default(bool);
        }
        /// <summary>
        /// Updates the IDE selection from the locator. It goes to step 258 when a linked path is
        /// set and to 258+3 = step 261 when it is empty.
        /// </summary>
        private static void OpenSelectDefault(ref int next, ref int exitKind, ref int resumeAt, ref IdeLocator locator, ref object boxed, CodeIDEBaseComponent component)
        {
            component.RefreshIdeSelection(locator);
            int index = 258 + (((!string.IsNullOrEmpty(component.LinkedFilePath)) ? 0 : 1) * 3);
            next = index;
        }
        /// <summary>
        /// Moves to step 147.
        /// </summary>
        private static bool WaitFilesStart(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            next = 147;
            return default(bool);
        }
        /// <summary>
        /// Watches the directory that holds the script file. It goes to step 175 when the script
        /// file exists and to step 174 when it does not.
        /// </summary>
        private static void WatchFindFolder(ref int next, ref int exitKind, ref int resumeAt, ref string folder, ref object boxed, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            string scriptFilePath = component.GetScriptFilePath();
            string directoryName = Path.GetDirectoryName(scriptFilePath);
            folder = directoryName;
            int index = 174 + ((File.Exists(scriptFilePath) ? 1 : 0) * 1);
            next = index;
        }
        /// <summary>
        /// Falls back to the locator's default selection and returns.
        /// </summary>
        private static void SelectIdeDefault(ref int next, ref int exitKind, ref int resumeAt, ref IdeLocator locator, ref IdeEntry entry, ref string ideId, CodeIDEBaseComponent component)
        {
            component.RefreshIdeSelection(locator);
            exitKind = 0;
        }
        /// <summary>
        /// Parses with default `JsonDocumentOptions`, so comments and trailing commas are rejected
        /// and malformed text throws `JsonException`. The document must be disposed later to return
        /// its pooled memory. It then goes to step 188.
        /// </summary>
        private static void SettingsParse(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref object boxed, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception readError, CodeIDEBaseComponent component)
        {
            string text = json;
            options = default(JsonDocumentOptions);
            JsonDocument jsonDocument = JsonDocument.Parse(text, options);
            document = jsonDocument;
            next = 188;
        }
        /// <summary>
        /// Disposes the file enumerator and leaves through exitKind 4.
        /// </summary>
        private static bool WaitFilesDisposeEnumerator(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            files.Dispose();
            exitKind = 4;
            return default(bool);
        }
        /// <summary>
        /// Rebuilds the component after reading, in order: the script files are ensured before
        /// deserialised content is applied, then dependencies, the compatibility check, the cached
        /// script object and parameters. `OnParametersChanged` runs only after the parameters are
        /// updated, and the status comes last. It goes to step 166 when `recompute` is true and to
        /// step 167 when false.
        /// </summary>
        private static void ReadRefresh(ref int next, ref int exitKind, ref int resumeAt, CodeIDEBaseComponent component, bool recompute)
        {
            component.EnsureScriptFiles();
            component.UpdateDeserialisedContent();
            component.RestoreDependencies();
            component.CheckForIncompatibleFiles();
            component.UpdateCacheScriptObject();
            component.UpdateComponentParameters();
            component.Params.OnParametersChanged();
            component.UpdateStatus();
            int index = 166 + ((recompute) ? 0 : 1);
            next = index;
        }
        /// <summary>
        /// Advances the load. It gives step 102 while files remain and step 110 when done.
        /// </summary>
        private static void LoadNextFile(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string folder, ref object boxed, ref string[] files, ref int loadedCount, ref IgnoreRules ignoreRules, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception fileError, CodeIDEBaseComponent component)
        {
            int num = scanIndex + 1;
            scanIndex = num;
            int index = 110 - (((scanIndex < scanFiles.Length) ? 1 : 0) * 8);
            next = index;
        }
        /// <summary>
        /// Asks the locator for the next available IDE after the current one. It goes to step 11
        /// when one is found and to step 12 when the result is blank.
        /// </summary>
        private static void SelectIdeResolve(ref int next, ref int exitKind, ref int resumeAt, ref IdeLocator locator, ref IdeEntry entry, ref string ideId, CodeIDEBaseComponent component)
        {
            string text = locator.GetNextAvailableIdeId(component.SelectedIdeId);
            ideId = text;
            int index = 11 + ((string.IsNullOrWhiteSpace(ideId)) ? 1 : 0);
            next = index;
        }
        /// <summary>
        /// Stores the changed code as the new baseline and returns true.
        /// </summary>
        private static bool CheckCodeStoreChanged(ref int next, ref int exitKind, ref int resumeAt, ref string code, CodeIDEBaseComponent component)
        {
            component.lastScriptSnapshot = code;
            bool result = true;
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Step 149 when the enumerator yields another existing file, step 155 when it is
        /// exhausted.
        /// </summary>
        private static bool WaitFilesMoveNext(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            int index = 155 - ((files.MoveNext() ? 1 : 0) * 6);
            next = index;
            return default(bool);
        }
        /// <summary>
        /// Ends editor processes before the folder handling, then continues at step 224.
        /// </summary>
        private static void DocEndProcesses(ref int next, ref int exitKind, ref int resumeAt, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            component.EndAllProcess();
            next = 224;
        }
        /// <summary>
        /// A found entry goes to step 9 when available and to step 10 when not.
        /// </summary>
        private static void SelectIdeCheckAvailable(ref int next, ref int exitKind, ref int resumeAt, ref IdeLocator locator, ref IdeEntry entry, ref string ideId, CodeIDEBaseComponent component)
        {
            int index = 9 + ((entry.IsAvailable) ? 0 : 1);
            next = index;
        }
        /// <summary>
        /// Forces a script reload when opening.
        /// </summary>
        private static void ReloadForcedOnOpen(ref int next, ref int exitKind, ref int resumeAt, CodeIDEBaseComponent component)
        {
            component.RefreshScript(true);
            exitKind = 0;
        }
        /// <summary>
        /// Step 219 when an editor process is tracked, step 220 when not.
        /// </summary>
        private static void DisposeCheckProcess(ref int next, ref int exitKind, ref int resumeAt, CodeIDEBaseComponent component)
        {
            int index = 219 + ((component.ideProcess != null) ? 0 : 1);
            next = index;
        }
        /// <summary>
        /// Ends the settings-watch setup with exitKind 0.
        /// </summary>
        private static void SettingsWatchReturn(ref int next, ref int exitKind, ref int resumeAt, ref SettingsWatchClosure closure, ref object boxed, ref string folder, CodeIDEBaseComponent component)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Load loop test: step 102 while files remain, step 110 when done or when the array is
        /// empty.
        /// </summary>
        private static void LoadCheckLoop(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string folder, ref object boxed, ref string[] files, ref int loadedCount, ref IgnoreRules ignoreRules, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception fileError, CodeIDEBaseComponent component)
        {
            int index = 110 - (((scanIndex < scanFiles.Length) ? 1 : 0) * 8);
            next = index;
        }
        /// <summary>
        /// Leaves through exitKind 4, resuming at step 197.
        /// </summary>
        private static void SettingsLeaveToExpire(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref object boxed, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception readError, CodeIDEBaseComponent component)
        {
            exitKind = 4;
            resumeAt = 197;
        }
        /// <summary>
        /// Forces a script reload after a change.
        /// </summary>
        private static void ReloadForcedOnChange(ref int next, ref int exitKind, ref int resumeAt, CodeIDEBaseComponent component)
        {
            component.RefreshScript(true);
            exitKind = 0;
        }
        /// <summary>
        /// Step 55 when the document held IDE text and step 56 when it is blank.
        /// </summary>
        private static bool ReadCheckIdeText(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string guidText, ref object boxed, ref Guid id, ref int entryCount, ref int entryIndex, ref DefaultInterpolatedStringHandler text1, ref string entryName, ref string entryPath, ref DateTime modified, ref bool isBinary, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref byte[] bytes, ref Exception readError, ref DefaultInterpolatedStringHandler text6, ref string entryText, ref string ideId, GH_IReader reader, CodeIDEBaseComponent component)
        {
            int index = 55 + ((string.IsNullOrWhiteSpace(ideId)) ? 1 : 0);
            next = index;
            return default(bool);
        }
        /// <summary>
        /// Creates the closure that the settings handlers use to reach this component. It goes to
        /// step 179 when no folder watcher exists and to step 180 when one already does.
        /// </summary>
        private static void SettingsWatchStart(ref int next, ref int exitKind, ref int resumeAt, ref SettingsWatchClosure closure, ref object boxed, ref string folder, CodeIDEBaseComponent component)
        {
            SettingsWatchClosure watchClosure = new SettingsWatchClosure();
            closure = watchClosure;
            closure.component = component;
            int index = 179 + ((component.folderWatcher == null) ? 0 : 1);
            next = index;
        }
        /// <summary>
        /// Ends removal with exitKind 0.
        /// </summary>
        private static void RemoveReturn(ref int next, ref int exitKind, ref int resumeAt, CodeIDEBaseComponent component)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Moves to the cleanup step 202.
        /// </summary>
        private static void SettingsToCleanup(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref object boxed, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception readError, CodeIDEBaseComponent component)
        {
            next = 202;
        }
        /// <summary>
        /// Only a `Loaded` context goes to step 223 and the folder handling. Any other context goes
        /// to 223+6 = step 229, the step where the folder-removal exits converge, so nothing is
        /// deleted for it.
        /// </summary>
        private static void DocCheckContext(ref int next, ref int exitKind, ref int resumeAt, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            int index = 223 + ((context == GH_DocumentContext.Loaded) ? 0 : 6);
            next = index;
        }
        /// <summary>
        /// Writes the bytes to the renamed path, then goes to step 95 to advance the loop.
        /// </summary>
        private static void RestoreWriteRenamedBytes(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator contents, ref FileContentInfo content, ref object boxed, ref string oldName, ref string newFileName, ref string newPath, ref string newText, ref string path, CodeIDEBaseComponent component)
        {
            File.WriteAllBytes(newPath, content.BinaryContent);
            next = 95;
        }
        /// <summary>
        /// Advances the entry index. It gives step 47 while `entryIndex &lt; entryCount` and step
        /// 53 when done.
        /// </summary>
        private static bool ReadNextEntry(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string guidText, ref object boxed, ref Guid id, ref int entryCount, ref int entryIndex, ref DefaultInterpolatedStringHandler text1, ref string entryName, ref string entryPath, ref DateTime modified, ref bool isBinary, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref byte[] bytes, ref Exception readError, ref DefaultInterpolatedStringHandler text6, ref string entryText, ref string ideId, GH_IReader reader, CodeIDEBaseComponent component)
        {
            int num = entryIndex + 1;
            entryIndex = num;
            int index = 53 - (((entryIndex < entryCount) ? 1 : 0) * 6);
            next = index;
            return default(bool);
        }
        /// <summary>
        /// Takes the chosen file name and resumes at step 251. `BrowseCatchNull` resumes there too,
        /// so success and failure return through the same step.
        /// </summary>
        private static string BrowseTakeFile(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref OpenFileDialog dialog, ref string selected, string filter, string title)
        {
            string fileName = ((FileDialog)dialog).FileName;
            selected = fileName;
            exitKind = 5;
            resumeAt = 251;
            return default(string);
        }
        /// <summary>
        /// Returns the component's runtime GUID with exitKind 0.
        /// </summary>
        private static Guid GetRuntimeGuid(ref int next, ref int exitKind, ref int resumeAt, CodeIDEBaseComponent component)
        {
            Guid guid = component.RuntimeGuid;
            exitKind = 0;
            return guid;
        }
        /// <summary>
        /// Returns a lazy single-pass sequence. State -2 marks it as not yet enumerated, and the
        /// script path is not read until `MoveNext` runs.
        /// </summary>
        private static IEnumerable<string> CreateScriptFileEnumerable(ref int next, ref int exitKind, ref int resumeAt, CodeIDEBaseComponent component)
        {
            ScriptFileEnumerable scriptFileEnumerable = new ScriptFileEnumerable(-2);
            scriptFileEnumerable.component = component;
            exitKind = 0;
            return scriptFileEnumerable;
        }
        /// <summary>
        /// Entry loop test: step 47 while entries remain, step 53 when done or when `entryCount` is
        /// zero.
        /// </summary>
        private static bool ReadCheckLoop(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string guidText, ref object boxed, ref Guid id, ref int entryCount, ref int entryIndex, ref DefaultInterpolatedStringHandler text1, ref string entryName, ref string entryPath, ref DateTime modified, ref bool isBinary, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref byte[] bytes, ref Exception readError, ref DefaultInterpolatedStringHandler text6, ref string entryText, ref string ideId, GH_IReader reader, CodeIDEBaseComponent component)
        {
            int index = 53 - (((entryIndex < entryCount) ? 1 : 0) * 6);
            next = index;
            return default(bool);
        }
        /// <summary>
        /// Runs `ReloadChangedScript` on the editor's UI thread with `Control.Invoke`, which blocks
        /// until it finishes. When no document editor exists, the reload is skipped.
        /// </summary>
        private static void InvokeOnEditor(ref int next, ref int exitKind, ref int resumeAt, CodeIDEBaseComponent component)
        {
            global::Grasshopper.GUI.GH_DocumentEditor gh_DocumentEditor = global::Grasshopper.Instances.DocumentEditor;
            if (gh_DocumentEditor == null)
            {
                exitKind = 0;
                return;
            }
            gh_DocumentEditor.Invoke(new Action(component.ReloadChangedScript));
            exitKind = 0;
        }
        /// <summary>
        /// Takes the workspace-exists flag before writing, so it reflects the state before this
        /// call. A pending restore is taken from the field or the cache, loaded and then cleared so
        /// it is applied once. The workspace is written with the snapshot or null. Step 268 follows
        /// when a workspace existed beforehand and step 269 otherwise.
        /// </summary>
        private static void AfterSolveUpdate(ref int next, ref int exitKind, ref int resumeAt, ref string folder, ref Snapshot snapshot, CodeIDEBaseComponent component)
        {
            component.AfterSolveInstance();
            string directory = component.GetScriptFolderPath();
            folder = directory;
            component.UpdateStatus();
            bool flag = Workspace.WorkspaceWriter.HasWorkspace(folder);
            bool flag2 = component.pendingCacheRestore || Workspace.ScriptStateCache.HasCachedState(folder);
            Snapshot captured = null;
            snapshot = captured;
            if (flag2)
            {
                captured = Workspace.ScriptStateCache.LoadCachedState(component, folder);
                snapshot = captured;
                Workspace.ScriptStateCache.ClearCachedState(folder);
                component.pendingCacheRestore = false;
            }
            Workspace.WorkspaceWriter.Write(component, folder, component.RuntimeName, snapshot, component.RuntimeInfo);
            int index = 268 + ((flag) ? 0 : 1);
            next = index;
        }
        /// <summary>
        /// `CloseMainWindow` only asks the editor to close and does not kill it. The process handle
        /// is then released and the field cleared.
        /// </summary>
        private static void CloseIdeProcess(ref int next, ref int exitKind, ref int resumeAt, CodeIDEBaseComponent component)
        {
            component.ideProcess.CloseMainWindow();
            component.ideProcess.Dispose();
            component.ideProcess = null;
            exitKind = 0;
        }
        /// <summary>
        /// Skips the current content entry by going to step 26.
        /// </summary>
        private static bool WriteSkipContent(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref object boxed, ref Guid id, ref string[] files, ref string folder, ref int contentIndex, ref FileContentInfo content, ref DefaultInterpolatedStringHandler text1, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref DefaultInterpolatedStringHandler text6, ref DefaultInterpolatedStringHandler text7, ref DefaultInterpolatedStringHandler text8, ref DefaultInterpolatedStringHandler text9, ref DefaultInterpolatedStringHandler text10, ref Exception writeError, ref int savedCount, ref IgnoreRules ignoreRules, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref DefaultInterpolatedStringHandler text11, ref string entryKey, ref DefaultInterpolatedStringHandler text12, ref DefaultInterpolatedStringHandler text13, ref DefaultInterpolatedStringHandler text14, ref DefaultInterpolatedStringHandler text15, ref DefaultInterpolatedStringHandler text16, ref byte[] bytes, ref DefaultInterpolatedStringHandler text17, ref DefaultInterpolatedStringHandler text18, ref DefaultInterpolatedStringHandler text19, ref DefaultInterpolatedStringHandler text20, ref Exception fileError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            next = 26;
            return default(bool);
        }
        /// <summary>
        /// Ends a finally block with exitKind 3.
        /// </summary>
        private static void SettingsEndFinallyAgain(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref object boxed, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception readError, CodeIDEBaseComponent component)
        {
            exitKind = 3;
        }
        /// <summary>
        /// Step 15 when the locator lists entries and step 14 when the list is empty.
        /// </summary>
        private static void MenuCheckEntries(ref int next, ref int exitKind, ref int resumeAt, ref object boxed, IdeLocator locator, CodeIDEBaseComponent component)
        {
            int index = 14 + ((locator.Entries.Count != 0) ? 1 : 0);
            next = index;
        }
        /// <summary>
        /// Writes the bytes to the original path and then advances the enumerator. It gives 96
        /// minus 22, step 74, when another entry exists and step 96 when the list is exhausted.
        /// </summary>
        private static void RestoreWriteBytesAndMove(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator contents, ref FileContentInfo content, ref object boxed, ref string oldName, ref string newFileName, ref string newPath, ref string newText, ref string path, CodeIDEBaseComponent component)
        {
            File.WriteAllBytes(path, content.BinaryContent);
            int index = 96 - ((contents.MoveNext() ? 1 : 0) * 22);
            next = index;
        }
        /// <summary>
        /// Gets the struct enumerator by reference, so `MoveNext` progress survives across steps,
        /// then goes to step 64.
        /// </summary>
        private static void MenuEnumerateEntries(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref MenuClosure closure, ref object boxed, ref IdeLocator locator, ref ToolStripMenuItem item, ref List<IdeEntry>.Enumerator entries, ref IdeEntry entry, ref IdeMenuItemClosure itemClosure, ref bool isCurrent, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            List<IdeEntry>.Enumerator entriesEnumerator = locator.Entries.GetEnumerator();
            entries = entriesEnumerator;
            next = 64;
        }
        /// <summary>
        /// Returns false with exitKind 0.
        /// </summary>
        private static bool ReturnFalseAgain(ref int next, ref int exitKind, ref int resumeAt)
        {
            bool result = false;
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Triggers a new solution after the read when recomputing was requested.
        /// </summary>
        private static void ExpireAfterChange(ref int next, ref int exitKind, ref int resumeAt, CodeIDEBaseComponent component, bool recompute)
        {
            component.ExpireSolution(true);
            exitKind = 0;
        }
        /// <summary>
        /// Resets the saved count, loads the ignore rules and starts the folder scan at index zero,
        /// then goes to the loop test at step 39.
        /// </summary>
        private static bool WriteStartScan(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref object boxed, ref Guid id, ref string[] files, ref string folder, ref int contentIndex, ref FileContentInfo content, ref DefaultInterpolatedStringHandler text1, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref DefaultInterpolatedStringHandler text6, ref DefaultInterpolatedStringHandler text7, ref DefaultInterpolatedStringHandler text8, ref DefaultInterpolatedStringHandler text9, ref DefaultInterpolatedStringHandler text10, ref Exception writeError, ref int savedCount, ref IgnoreRules ignoreRules, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref DefaultInterpolatedStringHandler text11, ref string entryKey, ref DefaultInterpolatedStringHandler text12, ref DefaultInterpolatedStringHandler text13, ref DefaultInterpolatedStringHandler text14, ref DefaultInterpolatedStringHandler text15, ref DefaultInterpolatedStringHandler text16, ref byte[] bytes, ref DefaultInterpolatedStringHandler text17, ref DefaultInterpolatedStringHandler text18, ref DefaultInterpolatedStringHandler text19, ref DefaultInterpolatedStringHandler text20, ref Exception fileError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            int num = 0;
            savedCount = num;
            IgnoreRules rules = IgnoreRules.Load(folder);
            ignoreRules = rules;
            string[] array = files;
            scanFiles = array;
            int num2 = 0;
            scanIndex = num2;
            next = 39;
            return default(bool);
        }
        /// <summary>
        /// Splits on `|` and keeps empty parts, so positions stay stable. The scan starts at index
        /// 1 and goes to step 295.
        /// </summary>
        private static string SplitValue(ref int next, ref int exitKind, ref int resumeAt, ref string[] parts, ref int partIndex, ref string first, string value)
        {
            string[] array = value.Split('|', StringSplitOptions.None);
            parts = array;
            int start = 1;
            partIndex = start;
            next = 295;
            return default(string);
        }
        /// <summary>
        /// Writes the workspace without touching the cache. It goes to step 212 when a workspace
        /// existed and to step 213 otherwise.
        /// </summary>
        private static void SolveUpdateOnly(ref int next, ref int exitKind, ref int resumeAt, ref string folder, ref bool hasChanges, ref bool hasPending, ref Snapshot snapshot, CodeIDEBaseComponent component)
        {
            Workspace.WorkspaceWriter.Write(component, folder, component.RuntimeName, snapshot, component.RuntimeInfo);
            int index = 212 + ((hasChanges ? 0 : 1) * 1);
            next = index;
        }
        /// <summary>
        /// Size scan advance: step 112 while files remain, step 117 when done.
        /// </summary>
        private static void ScanNextFile(ref int next, ref int exitKind, ref int resumeAt, ref string[] files, ref int fileIndex, ref string fileName, ref FileInfo info, ref double sizeMb, ref DefaultInterpolatedStringHandler text, ref object boxed, CodeIDEBaseComponent component)
        {
            int num = fileIndex + 1;
            fileIndex = num;
            int index = 117 - (((fileIndex < files.Length) ? 1 : 0) * 5);
            next = index;
        }
        /// <summary>
        /// The new name is the component identifier plus the original extension. Example: `Old.cs`
        /// with identifier `X` becomes `X.cs` in the same relative folder, and the old base name is
        /// kept for the text replacement. Targets outside the folder skip to step 95. Otherwise it
        /// goes to step 77 when the directory exists and to step 76 when it must be created.
        /// </summary>
        private static void RestoreBuildRenamedPath(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator contents, ref FileContentInfo content, ref object boxed, ref string oldName, ref string newFileName, ref string newPath, ref string newText, ref string path, CodeIDEBaseComponent component)
        {
            string text = Path.GetFileNameWithoutExtension(content.FileName);
            oldName = text;
            string text2 = component.GetComponentIdentifier + Path.GetExtension(content.FileName);
            newFileName = text2;
            string text3 = Path.Combine(folder, content.RelativePath, newFileName);
            newPath = text3;
            if (!IsPathInsideFolder(folder, newPath))
            {
                next = 95;
                return;
            }
            int index = 76 + (((!Directory.Exists(Path.GetDirectoryName(newPath))) ? 0 : 1) * 1);
            next = index;
        }
        /// <summary>
        /// Step 94 when the binary entry has bytes, step 95 (skip) when `BinaryContent` is null.
        /// </summary>
        private static void RestoreCheckBytes(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator contents, ref FileContentInfo content, ref object boxed, ref string oldName, ref string newFileName, ref string newPath, ref string newText, ref string path, CodeIDEBaseComponent component)
        {
            int index = 94 + ((content.BinaryContent != null) ? 0 : 1);
            next = index;
        }
        /// <summary>
        /// Replaces the default attributes with `GHVScodeCSComponentAttribute`, whose double-click
        /// handling launches the editor.
        /// </summary>
        private static void CreateAttributesStep(ref int next, ref int exitKind, ref int resumeAt, CodeIDEBaseComponent component)
        {
            component.m_attributes = new GHVScodeCSComponentAttribute(component);
            exitKind = 0;
        }
        /// <summary>
        /// Step 65 when another IDE entry exists, step 67 when the enumeration is finished.
        /// </summary>
        private static void MenuMoveNext(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref MenuClosure closure, ref object boxed, ref IdeLocator locator, ref ToolStripMenuItem item, ref List<IdeEntry>.Enumerator entries, ref IdeEntry entry, ref IdeMenuItemClosure itemClosure, ref bool isCurrent, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            int index = 67 - ((entries.MoveNext() ? 1 : 0) * 2);
            next = index;
        }
        /// <summary>
        /// Ends the solve routine with exitKind 0.
        /// </summary>
        private static void SolveReturnDone(ref int next, ref int exitKind, ref int resumeAt, ref string folder, ref bool hasChanges, ref bool hasPending, ref Snapshot snapshot, CodeIDEBaseComponent component)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Step 152 when a probe stream was opened and must be disposed, step 153 when `stream` is
        /// null.
        /// </summary>
        private static bool WaitFilesCheckStream(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            int index = 152 + (((stream != null) ? 0 : 1) * 1);
            next = index;
            return default(bool);
        }
        /// <summary>
        /// Returns false: no code change is reported.
        /// </summary>
        private static bool CheckCodeReturnFalseAgain(ref int next, ref int exitKind, ref int resumeAt, ref string code, CodeIDEBaseComponent component)
        {
            bool result = false;
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Stores the ordinal, case-insensitive comparison of the normalised paths, then leaves the
        /// block through exitKind 1, resuming at step 131.
        /// </summary>
        private static bool CompareStoreEquals(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref bool equal, ref string first, ref string second)
        {
            bool flag = string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
            equal = flag;
            exitKind = 1;
            resumeAt = 131;
            return default(bool);
        }
        /// <summary>
        /// Returns an empty string with exitKind 0 when nothing usable was found.
        /// </summary>
        private static string SplitReturnEmpty(ref int next, ref int exitKind, ref int resumeAt, ref string[] parts, ref int partIndex, ref string first, string value)
        {
            string empty = string.Empty;
            exitKind = 0;
            return empty;
        }
        /// <summary>
        /// Assigns the given GUID to the component.
        /// </summary>
        private static void SetRuntimeGuid(ref int next, ref int exitKind, ref int resumeAt, CodeIDEBaseComponent component, Guid guid)
        {
            component.RuntimeGuid = guid;
            exitKind = 0;
        }
        /// <summary>
        /// Reloads the script without forcing it.
        /// </summary>
        private static void ReloadSoft(ref int next, ref int exitKind, ref int resumeAt, ref IdeLocator locator, ref object boxed, CodeIDEBaseComponent component)
        {
            component.RefreshScript(false);
            exitKind = 0;
        }
        /// <summary>
        /// Ends the open routine with exitKind 0.
        /// </summary>
        private static void OpenReturn(ref int next, ref int exitKind, ref int resumeAt, ref IdeLocator locator, ref object boxed, CodeIDEBaseComponent component)
        {
            exitKind = 0;
        }
        /// <summary>
        /// A binary entry goes to step 83. A text entry goes to 83+12 = step 95, the skip step.
        /// </summary>
        private static void RestoreCheckBinaryFirst(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator contents, ref FileContentInfo content, ref object boxed, ref string oldName, ref string newFileName, ref string newPath, ref string newText, ref string path, CodeIDEBaseComponent component)
        {
            int index = 83 + ((content.IsBinary ? 0 : 1) * 12);
            next = index;
        }
        /// <summary>
        /// Failure path of the browse dialog: `selected` becomes null and the routine resumes at
        /// step 251.
        /// </summary>
        private static string BrowseCatchNull(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref OpenFileDialog dialog, ref string selected, string filter, string title)
        {
            string text = null;
            selected = text;
            exitKind = 5;
            resumeAt = 251;
            return default(string);
        }
        /// <summary>
        /// The same bound as `WaitFilesNextAttempt`, tested before the first round: with `attempt`
        /// at 0 it gives 163-17 = step 146.
        /// </summary>
        private static bool WaitFilesCheckAttempt(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            int index = 163 + (((attempt < 5) ? 1 : 0) * -17);
            next = index;
            return default(bool);
        }
        /// <summary>
        /// Splits the current part on `;`, trims each piece and takes the first one the
        /// `IsNotEmpty` delegate accepts. Example: "  ; x ; y" yields "x". When nothing matches,
        /// `FirstOrDefault` returns null, which the blank test sends to step 294; a match goes to
        /// step 293.
        /// </summary>
        private static string SplitPickFirst(ref int next, ref int exitKind, ref int resumeAt, ref string[] parts, ref int partIndex, ref string first, string value)
        {
            string picked = Enumerable.FirstOrDefault(Enumerable.Select(parts[partIndex].Split(';', StringSplitOptions.None), LambdaCache.selectTrimmed ?? (LambdaCache.selectTrimmed = new Func<string, string>(LambdaCache.Instance.Trim))), LambdaCache.isNotEmpty ?? (LambdaCache.isNotEmpty = new Func<string, bool>(LambdaCache.Instance.IsNotEmpty)));
            first = picked;
            int index = 293 + ((string.IsNullOrWhiteSpace(first)) ? 1 : 0);
            next = index;
            return default(string);
        }
        /// <summary>
        /// Step 72 when there are stored files to restore and step 71 when `contentFiles` is empty.
        /// </summary>
        private static void RestoreCheckAny(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator contents, ref FileContentInfo content, ref object boxed, ref string oldName, ref string newFileName, ref string newPath, ref string newText, ref string path, CodeIDEBaseComponent component)
        {
            int index = 71 + ((component.contentFiles.Count != 0) ? 1 : 0);
            next = index;
        }
        /// <summary>
        /// Step 261 when the linked file exists and step 259 when it is missing.
        /// </summary>
        private static void OpenCheckLinkedFile(ref int next, ref int exitKind, ref int resumeAt, ref IdeLocator locator, ref object boxed, CodeIDEBaseComponent component)
        {
            int index = 259 + ((File.Exists(component.LinkedFilePath) ? 1 : 0) * 2);
            next = index;
        }
        /// <summary>
        /// Returns an empty string with exitKind 0 for blank input.
        /// </summary>
        private static string SplitReturnEmptyAgain(ref int next, ref int exitKind, ref int resumeAt, ref string[] parts, ref int partIndex, ref string first, string value)
        {
            string text = string.Empty;
            exitKind = 0;
            return text;
        }
        /// <summary>
        /// Disposes the content enumerator and ends the finally block with exitKind 3.
        /// </summary>
        private static void RestoreDisposeEnumerator(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator contents, ref FileContentInfo content, ref object boxed, ref string oldName, ref string newFileName, ref string newPath, ref string newText, ref string path, CodeIDEBaseComponent component)
        {
            contents.Dispose();
            exitKind = 3;
        }
        /// <summary>
        /// Step 78 when a file already sits at the renamed path and step 79 when it does not.
        /// `RestoreCheckRenamedNewer` also sends a not-newer file to step 79.
        /// </summary>
        private static void RestoreCheckRenamedExists(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator contents, ref FileContentInfo content, ref object boxed, ref string oldName, ref string newFileName, ref string newPath, ref string newText, ref string path, CodeIDEBaseComponent component)
        {
            int index = 78 + ((File.Exists(newPath)) ? 0 : 1);
            next = index;
        }
        /// <summary>
        /// Step 263 when the component has a script file, step 264 when it does not.
        /// </summary>
        private static void OpenCheckScript(ref int next, ref int exitKind, ref int resumeAt, ref IdeLocator locator, ref object boxed, CodeIDEBaseComponent component)
        {
            int index = 263 + ((component.HasScriptFile()) ? 0 : 1);
            next = index;
        }
        /// <summary>
        /// Leaves through exitKind 4 to the delete step 204.
        /// </summary>
        private static void SettingsLeaveToDelete(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref object boxed, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception readError, CodeIDEBaseComponent component)
        {
            exitKind = 4;
            resumeAt = 204;
        }
        /// <summary>
        /// Disposes the parsed `JsonDocument`, returning its pooled buffers, and ends the finally
        /// block with exitKind 3.
        /// </summary>
        private static void SettingsDisposeDocument(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref object boxed, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception readError, CodeIDEBaseComponent component)
        {
            ((IDisposable)document).Dispose();
            exitKind = 3;
        }
        /// <summary>
        /// Disables and disposes the old watcher before building a new one, so the old one raises
        /// no more events into the same handlers. The filter pattern is built from a
        /// three-character array. Changed, Created and Deleted share one handler, while Renamed has
        /// its own because `RenamedEventArgs` carries the old path. Events are enabled only after
        /// every handler is attached, so none is missed half-wired.
        /// </summary>
        private static void WatchReplaceWatcher(ref int next, ref int exitKind, ref int resumeAt, ref string folder, ref object boxed, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            component.scriptWatcher.EnableRaisingEvents = false;
            component.scriptWatcher.Dispose();
            component.scriptWatcher = null;
            char[] pattern = new char[3];
            boxed = pattern;
            pattern[0] = unchecked((char)(245u ^ 223u));
            pattern[1] = unchecked((char)(5u ^ 43u));
            pattern[2] = unchecked((char)(184u ^ 146u));
            component.scriptWatcher = new FileSystemWatcher(folder, new string(pattern));
            component.scriptWatcher.NotifyFilter = (NotifyFilters.FileName | NotifyFilters.Size | NotifyFilters.LastWrite | NotifyFilters.CreationTime);
            FileSystemEventHandler fileSystemEventHandler = new FileSystemEventHandler(component.OnScriptFileChanged);
            changedHandler = fileSystemEventHandler;
            RenamedEventHandler renamedEventHandler = new RenamedEventHandler(component.OnScriptFileRenamed);
            renamedHandler = renamedEventHandler;
            component.scriptWatcher.Changed += changedHandler;
            component.scriptWatcher.Created += changedHandler;
            component.scriptWatcher.Deleted += changedHandler;
            component.scriptWatcher.Renamed += renamedHandler;
            component.scriptWatcher.EnableRaisingEvents = true;
            component.UpdateStatus();
            exitKind = 0;
        }
        /// <summary>
        /// Same setup as `WatchReplaceWatcher`, without an old watcher to dispose.
        /// `IncludeSubdirectories` keeps its default of false, so only the folder's top level is
        /// watched.
        /// </summary>
        private static void WatchCreateWatcher(ref int next, ref int exitKind, ref int resumeAt, ref string folder, ref object boxed, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            char[] pattern = new char[3];
            boxed = pattern;
            pattern[0] = unchecked((char)(245u ^ 223u));
            pattern[1] = unchecked((char)(5u ^ 43u));
            pattern[2] = unchecked((char)(184u ^ 146u));
            component.scriptWatcher = new FileSystemWatcher(folder, new string(pattern));
            component.scriptWatcher.NotifyFilter = (NotifyFilters.FileName | NotifyFilters.Size | NotifyFilters.LastWrite | NotifyFilters.CreationTime);
            FileSystemEventHandler fileSystemEventHandler = new FileSystemEventHandler(component.OnScriptFileChanged);
            changedHandler = fileSystemEventHandler;
            RenamedEventHandler renamedEventHandler = new RenamedEventHandler(component.OnScriptFileRenamed);
            renamedHandler = renamedEventHandler;
            component.scriptWatcher.Changed += changedHandler;
            component.scriptWatcher.Created += changedHandler;
            component.scriptWatcher.Deleted += changedHandler;
            component.scriptWatcher.Renamed += renamedHandler;
            component.scriptWatcher.EnableRaisingEvents = true;
            component.UpdateStatus();
            exitKind = 0;
        }
        /// <summary>
        /// Ensures the script files exist before launching. It goes to step 233 when no script
        /// watcher is running and to step 234 when one is.
        /// </summary>
        private static Process LaunchEnsureFiles(ref int next, ref int exitKind, ref int resumeAt, ref string ideId, ref object boxed, ref string path, ref string arguments, ref DefaultInterpolatedStringHandler text, CodeIDEBaseComponent component, string scriptPath)
        {
            component.EnsureScriptFiles();
            int index = 233 + (((component.scriptWatcher == null) ? 0 : 1) * 1);
            next = index;
            return default(Process);
        }
        /// <summary>
        /// Ends the load with exitKind 0.
        /// </summary>
        private static void LoadReturn(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string folder, ref object boxed, ref string[] files, ref int loadedCount, ref IgnoreRules ignoreRules, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception fileError, CodeIDEBaseComponent component)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Moves to step 198.
        /// </summary>
        private static void SettingsToElement(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref object boxed, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception readError, CodeIDEBaseComponent component)
        {
            next = 198;
        }
        /// <summary>
        /// Passes the context change on to the component's `DocumentContextChanged` and returns.
        /// </summary>
        private static void DocCallBase(ref int next, ref int exitKind, ref int resumeAt, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            component.DocumentContextChanged(document, context);
            exitKind = 0;
        }
        /// <summary>
        /// Stops events, disposes the script watcher and clears the field. It then picks the
        /// settings-watcher branch (217 or 218) just as `DisposeCheckSettingsWatcher` does.
        /// </summary>
        private static void DisposeScriptWatcher(ref int next, ref int exitKind, ref int resumeAt, CodeIDEBaseComponent component)
        {
            component.scriptWatcher.EnableRaisingEvents = false;
            component.scriptWatcher.Dispose();
            component.scriptWatcher = null;
            int index = 217 + ((component.folderWatcher != null) ? 0 : 1);
            next = index;
        }
        /// <summary>
        /// Step 141 when no baseline has been cached yet and step 142 when `lastScriptSnapshot`
        /// holds text.
        /// </summary>
        private static bool CheckCodeHasCache(ref int next, ref int exitKind, ref int resumeAt, ref string code, CodeIDEBaseComponent component)
        {
            int index = 141 + ((component.lastScriptSnapshot == null) ? 0 : 1);
            next = index;
            return default(bool);
        }
        /// <summary>
        /// Starts the restore over `contentFiles`. The struct enumerator is kept in a by-reference
        /// local so its position survives between steps. Changing the list during the loop makes
        /// `MoveNext` throw `InvalidOperationException`.
        /// </summary>
        private static void RestoreStart(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator contents, ref FileContentInfo content, ref object boxed, ref string oldName, ref string newFileName, ref string newPath, ref string newText, ref string path, CodeIDEBaseComponent component)
        {
            string scriptFolderPath = component.GetScriptFolderPath();
            folder = scriptFolderPath;
            List<FileContentInfo>.Enumerator contentEnumerator = component.contentFiles.GetEnumerator();
            contents = contentEnumerator;
            next = 73;
        }
        /// <summary>
        /// Step 84 when the renamed binary entry has bytes; 84+11 = step 95 (skip) when it does
        /// not.
        /// </summary>
        private static void RestoreCheckBytesRenamed(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator contents, ref FileContentInfo content, ref object boxed, ref string oldName, ref string newFileName, ref string newPath, ref string newText, ref string path, CodeIDEBaseComponent component)
        {
            int index = 84 + ((content.BinaryContent != null) ? 0 : 1) * 11;
            next = index;
        }
        /// <summary>
        /// Returns null with exitKind 0, so no editor process is opened.
        /// </summary>
        private static Process OpenReturnNull(ref int next, ref int exitKind, ref int resumeAt, CodeIDEBaseComponent component, string ideId, string scriptPath)
        {
            exitKind = 0;
            return null;
        }
        /// <summary>
        /// Refreshes the workspace for the folder and returns.
        /// </summary>
        private static void SolveRefresh(ref int next, ref int exitKind, ref int resumeAt, ref string folder, ref bool hasChanges, ref bool hasPending, ref Snapshot snapshot, CodeIDEBaseComponent component)
        {
            Workspace.WorkspaceWriter.RefreshWorkspace(folder);
            exitKind = 0;
        }
        /// <summary>
        /// Compares `path` with the component's current script path through `PathsEqual`. The
        /// script path is also kept in `scriptPath` for the caller's other steps.
        /// </summary>
        private static bool IsScriptFilePath(ref int next, ref int exitKind, ref int resumeAt, ref string scriptPath, CodeIDEBaseComponent component, string path)
        {
            string scriptFilePath = component.GetScriptFilePath();
            scriptPath = scriptFilePath;
            bool result = PathsEqual(path, scriptPath);
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Creates the renamed target's directory. It then goes to step 78 when the file exists and
        /// to step 79 when it does not.
        /// </summary>
        private static void RestoreCreateRenamedFolder(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator contents, ref FileContentInfo content, ref object boxed, ref string oldName, ref string newFileName, ref string newPath, ref string newText, ref string path, CodeIDEBaseComponent component)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(newPath));
            int index = 78 + ((File.Exists(newPath) ? 0 : 1) * 1);
            next = index;
        }
        /// <summary>
        /// Reads the script text. A null read goes to step 139 and a successful read to step 140.
        /// </summary>
        private static bool CheckCodeRead(ref int next, ref int exitKind, ref int resumeAt, ref string code, CodeIDEBaseComponent component)
        {
            string text = component.ReadScriptSnapshot();
            code = text;
            int index = 139 + ((code == null) ? 0 : 1);
            next = index;
            return default(bool);
        }
        /// <summary>
        /// Keeps the existing runtime GUID and performs the same registration as
        /// `AddedWithNewGuid`.
        /// </summary>
        private static void AddedKeepGuid(ref int next, ref int exitKind, ref int resumeAt, CodeIDEBaseComponent component, GH_Document document)
        {
            component.Message = component.ScriptName;
            component.AddedToDocument(document);
            component.InitializeAfterAdd();
            exitKind = 0;
        }
        /// <summary>
        /// Step 292 while `partIndex` is inside `parts`, step 296 otherwise.
        /// </summary>
        private static string SplitCheckLoop(ref int next, ref int exitKind, ref int resumeAt, ref string[] parts, ref int partIndex, ref string first, string value)
        {
            int index = 296 - (((partIndex < parts.Length) ? 1 : 0) * 4);
            next = index;
            return default(string);
        }
        /// <summary>
        /// Ends the restore with exitKind 0.
        /// </summary>
        private static void RestoreReturn(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator contents, ref FileContentInfo content, ref object boxed, ref string oldName, ref string newFileName, ref string newPath, ref string newText, ref string path, CodeIDEBaseComponent component)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Ordinal comparison, so a change in case or whitespace alone counts as a change. Equal
        /// text goes to step 143 and different text to step 144.
        /// </summary>
        private static bool CheckCodeCompare(ref int next, ref int exitKind, ref int resumeAt, ref string code, CodeIDEBaseComponent component)
        {
            int index = 143 + ((string.Equals(component.lastScriptSnapshot, code, StringComparison.Ordinal)) ? 0 : 1);
            next = index;
            return default(bool);
        }
        /// <summary>
        /// Ends the after-solve routine with exitKind 0.
        /// </summary>
        private static void AfterSolveReturn(ref int next, ref int exitKind, ref int resumeAt, ref string folder, ref Snapshot snapshot, CodeIDEBaseComponent component)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Step 172 when file access is blocked, step 173 when watching may be set up.
        /// </summary>
        private static void WatchCheckDisabledState(ref int next, ref int exitKind, ref int resumeAt, ref string folder, ref object boxed, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            int index = 172 + ((component.IsFileAccessBlocked()) ? 0 : 1);
            next = index;
        }
        /// <summary>
        /// Reads the file as text; `ReadAllText` detects a byte order mark and otherwise decodes
        /// UTF-8. It stores a text entry with null bytes, counts it and goes to step 108, the same
        /// step the binary branch resumes at.
        /// </summary>
        private static void LoadAddTextFile(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string folder, ref object boxed, ref string[] files, ref int loadedCount, ref IgnoreRules ignoreRules, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception fileError, CodeIDEBaseComponent component)
        {
            string fileText = File.ReadAllText(filePath);
            text = fileText;
            component.contentFiles.Add(new FileContentInfo
            {
                FileName = fileName,
                IsBinary = false,
                TextContent = text,
                BinaryContent = null,
                RelativePath = relativePath,
                LastModified = File.GetLastWriteTimeUtc(filePath)
            });
            int num = loadedCount + 1;
            loadedCount = num;
            next = 108;
        }
        /// <summary>
        /// Starts the watchers before launching, so edits made right after the editor opens are
        /// seen. The launcher's process is returned.
        /// </summary>
        private static Process LaunchAfterClear(ref int next, ref int exitKind, ref int resumeAt, CodeIDEBaseComponent component, string ideId, string scriptPath)
        {
            component.StartWatchers();
            Process result = IdeLauncher.Default.Launch(component, ideId, scriptPath);
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Leaves the guarded block through exitKind 4 with no result of its own.
        /// </summary>
        private static bool WaitFilesLeaveFinallyAgain(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            exitKind = 4;
            return default(bool);
        }
        /// <summary>
        /// Content loop test: step 23 while `contentIndex &lt; contentFiles.Count`, step 30 at the
        /// end. An empty list goes straight to 30.
        /// </summary>
        private static bool WriteCheckContentLoop(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref object boxed, ref Guid id, ref string[] files, ref string folder, ref int contentIndex, ref FileContentInfo content, ref DefaultInterpolatedStringHandler text1, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref DefaultInterpolatedStringHandler text6, ref DefaultInterpolatedStringHandler text7, ref DefaultInterpolatedStringHandler text8, ref DefaultInterpolatedStringHandler text9, ref DefaultInterpolatedStringHandler text10, ref Exception writeError, ref int savedCount, ref IgnoreRules ignoreRules, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref DefaultInterpolatedStringHandler text11, ref string entryKey, ref DefaultInterpolatedStringHandler text12, ref DefaultInterpolatedStringHandler text13, ref DefaultInterpolatedStringHandler text14, ref DefaultInterpolatedStringHandler text15, ref DefaultInterpolatedStringHandler text16, ref byte[] bytes, ref DefaultInterpolatedStringHandler text17, ref DefaultInterpolatedStringHandler text18, ref DefaultInterpolatedStringHandler text19, ref DefaultInterpolatedStringHandler text20, ref Exception fileError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            int index = 30 - (((contentIndex < component.contentFiles.Count) ? 1 : 0) * 7);
            next = index;
            return default(bool);
        }
        /// <summary>
        /// Step 249 when a dialog was created and must be disposed, step 250 when `dialog` is null.
        /// </summary>
        private static string BrowseCheckDialog(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref OpenFileDialog dialog, ref string selected, string filter, string title)
        {
            int index = 249 + (((dialog != null) ? 0 : 1) * 1);
            next = index;
            return default(string);
        }
        /// <summary>
        /// Advances the restore loop: step 74 when another entry exists, step 96 when finished.
        /// </summary>
        private static void RestoreMoveNext(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator contents, ref FileContentInfo content, ref object boxed, ref string oldName, ref string newFileName, ref string newPath, ref string newText, ref string path, CodeIDEBaseComponent component)
        {
            int index = 96 - ((contents.MoveNext() ? 1 : 0) * 22);
            next = index;
        }
        /// <summary>
        /// Ends the load routine with exitKind 0.
        /// </summary>
        private static void LoadReturnDone(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string folder, ref object boxed, ref string[] files, ref int loadedCount, ref IgnoreRules ignoreRules, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception fileError, CodeIDEBaseComponent component)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Clears both the instance and the cached code before a forced refresh, so the script is
        /// rebuilt from disk instead of reused. It then resumes at step 205, the same step as
        /// `SettingsExpire`.
        /// </summary>
        private static void SettingsResetScript(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref object boxed, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception readError, CodeIDEBaseComponent component)
        {
            component.ScriptInstance = null;
            component.ScriptCode = null;
            component.RefreshScript(true);
            exitKind = 4;
            resumeAt = 205;
        }
        /// <summary>
        /// Splits the current path into extension, name and relative folder. Files matched by the
        /// ignore rules go to 103+5 = step 108, the step the add steps continue to, so they are
        /// skipped without counting. Other files go to step 103.
        /// </summary>
        private static void LoadReadFile(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string folder, ref object boxed, ref string[] files, ref int loadedCount, ref IgnoreRules ignoreRules, ref string[] scanFiles, ref int scanIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception fileError, CodeIDEBaseComponent component)
        {
            string path = scanFiles[scanIndex];
            filePath = path;
            string ext = Path.GetExtension(filePath);
            extension = ext;
            string name = Path.GetFileName(filePath);
            fileName = name;
            string relative = GhostWriter.Utilities.PathHelper.GetRelativePath(folder, Path.GetDirectoryName(filePath));
            relativePath = relative;
            int index = 103 + ((ignoreRules.IsIgnored(folder, filePath) ? 1 : 0) * 5);
            next = index;
        }
        /// <summary>
        /// Launches the editor through the default launcher and returns its process.
        /// </summary>
        private static Process LaunchDirect(ref int next, ref int exitKind, ref int resumeAt, CodeIDEBaseComponent component, string ideId, string scriptPath)
        {
            Process result = IdeLauncher.Default.Launch(component, ideId, scriptPath);
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Step 261 when no linked path is set and step 258 when one is, the same mapping as
        /// `OpenSelectDefault`.
        /// </summary>
        private static void OpenCheckLinkedPath(ref int next, ref int exitKind, ref int resumeAt, ref IdeLocator locator, ref object boxed, CodeIDEBaseComponent component)
        {
            int index = 258 + ((string.IsNullOrEmpty(component.LinkedFilePath) ? 1 : 0) * 3);
            next = index;
        }
        /// <summary>
        /// Keeps the resolved IDE id as the component's selection.
        /// </summary>
        private static void SelectIdeStore(ref int next, ref int exitKind, ref int resumeAt, ref IdeLocator locator, ref IdeEntry entry, ref string ideId, CodeIDEBaseComponent component)
        {
            component.SelectedIdeId = ideId;
            exitKind = 0;
        }
        /// <summary>
        /// Step 88 when the target file exists and step 89 when it does not.
        /// </summary>
        private static void RestoreCheckExists(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator contents, ref FileContentInfo content, ref object boxed, ref string oldName, ref string newFileName, ref string newPath, ref string newText, ref string path, CodeIDEBaseComponent component)
        {
            int index = 88 + ((File.Exists(path)) ? 0 : 1);
            next = index;
        }
        /// <summary>
        /// Ensures the script files exist. It goes to step 240 when no script watcher is running
        /// and to step 241 when one is.
        /// </summary>
        private static Process OpenEnsureFiles(ref int next, ref int exitKind, ref int resumeAt, CodeIDEBaseComponent component, string ideId, string scriptPath)
        {
            component.EnsureScriptFiles();
            int index = 240 + (((component.scriptWatcher == null) ? 0 : 1) * 1);
            next = index;
            return default(Process);
        }
        /// <summary>
        /// `Guid.TryParse` both tests and fills `id`. Text that parses goes to step 44; text that
        /// does not goes to step 46.
        /// </summary>
        private static bool ReadParseGuid(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string guidText, ref object boxed, ref Guid id, ref int entryCount, ref int entryIndex, ref DefaultInterpolatedStringHandler text1, ref string entryName, ref string entryPath, ref DateTime modified, ref bool isBinary, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref byte[] bytes, ref Exception readError, ref DefaultInterpolatedStringHandler text6, ref string entryText, ref string ideId, GH_IReader reader, CodeIDEBaseComponent component)
        {
            int index = 44 + ((Guid.TryParse(guidText, out id)) ? 0 : 2);
            next = index;
            return default(bool);
        }
        /// <summary>
        /// Step 5 when the component has no runtime GUID yet, step 6 when one is already set.
        /// </summary>
        private static void AddedCheckGuid(ref int next, ref int exitKind, ref int resumeAt, CodeIDEBaseComponent component, GH_Document document)
        {
            int index = 5 + ((component.RuntimeGuid == Guid.Empty) ? 0 : 1);
            next = index;
        }
        /// <summary>
        /// Returns the selected path, or null after a failure or cancel.
        /// </summary>
        private static string BrowseReturnFile(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref OpenFileDialog dialog, ref string selected, string filter, string title)
        {
            string result = selected;
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Drops the first character of the chosen entry. Example: "xabc" becomes "abc", and a
        /// single-character entry becomes empty. Blank entries never get here because
        /// `SplitPickFirst` sends them to another step.
        /// </summary>
        private static string SplitReturnTrimmed(ref int next, ref int exitKind, ref int resumeAt, ref string[] parts, ref int partIndex, ref string first, string value)
        {
            string trimmed = first.Substring(1);
            exitKind = 0;
            return trimmed;
        }
        /// <summary>
        /// Returns false with exitKind 0.
        /// </summary>
        private static bool ReturnFalseThird(ref int next, ref int exitKind, ref int resumeAt)
        {
            bool result = false;
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Formats the GUID in the default 8-4-4-4-12 form and keeps the first group. Example:
        /// `3f2504e0-4f89-11d3-9a0c-0305e82c3301` yields `3f2504e0`. The GUID is also stored in
        /// `guid` for the caller.
        /// </summary>
        private static string IdentifierFromGuid(ref int next, ref int exitKind, ref int resumeAt, ref string identifier, ref ReadOnlySpan<char> head, ref ReadOnlySpan<char> tail, ref object boxed, ref Guid guid, CodeIDEBaseComponent component)
        {
            Guid runtimeGuid = component.RuntimeGuid;
            guid = runtimeGuid;
            string text = guid.ToString().Split('-', StringSplitOptions.None)[0];
            exitKind = 0;
            return text;
        }
        /// <summary>
        /// Returns whether a script file opened successfully within the allowed attempts.
        /// </summary>
        private static bool WaitFilesReturnReady(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            bool flag = ready;
            exitKind = 0;
            return flag;
        }
        /// <summary>
        /// Step 92 for a binary entry, step 90 for a text entry.
        /// </summary>
        private static void RestoreCheckBinaryNew(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator contents, ref FileContentInfo content, ref object boxed, ref string oldName, ref string newFileName, ref string newPath, ref string newText, ref string path, CodeIDEBaseComponent component)
        {
            int index = 90 + ((content.IsBinary ? 1 : 0) * 2);
            next = index;
        }
        /// <summary>
        /// Step 157 when an enumerator exists and must be disposed, step 158 when `files` is null.
        /// </summary>
        private static bool WaitFilesCheckEnumerator(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            int index = 157 + ((files != null) ? 0 : 1);
            next = index;
            return default(bool);
        }
        /// <summary>
        /// Step 266 when a script instance exists, step 265 when it is null.
        /// </summary>
        private static void OpenCheckScriptObject(ref int next, ref int exitKind, ref int resumeAt, ref IdeLocator locator, ref object boxed, CodeIDEBaseComponent component)
        {
            int index = 265 + ((component.ScriptInstance != null) ? 1 : 0);
            next = index;
        }
        /// <summary>
        /// Step 264 (262+2) when there is no script instance and step 262 when one exists.
        /// </summary>
        private static void OpenCheckScriptMissing(ref int next, ref int exitKind, ref int resumeAt, ref IdeLocator locator, ref object boxed, CodeIDEBaseComponent component)
        {
            int index = 262 + ((component.ScriptInstance == null) ? 1 : 0) * 2;
            next = index;
        }
        /// <summary>
        /// Opens the file for reading while allowing others to read and write it. The open still
        /// throws `IOException` while another process holds the file without sharing, which is how
        /// a save in progress is detected. On success it goes to step 150.
        /// </summary>
        private static bool WaitFilesOpenStream(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
        {
            FileStream fileStream = File.Open(files.Current, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            stream = fileStream;
            next = 150;
            return default(bool);
        }
        /// <summary>
        /// Leaves the menu entry block with exitKind 3, resuming at step 69.
        /// </summary>
        private static void MenuLeaveFinally(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref MenuClosure closure, ref object boxed, ref IdeLocator locator, ref ToolStripMenuItem item, ref List<IdeEntry>.Enumerator entries, ref IdeEntry entry, ref IdeMenuItemClosure itemClosure, ref bool isCurrent, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            exitKind = 3;
            resumeAt = 69;
        }
        /// <summary>
        /// Ends the watcher routine with exitKind 0.
        /// </summary>
        private static void WatchReturnDone(ref int next, ref int exitKind, ref int resumeAt, ref string folder, ref object boxed, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            exitKind = 0;
        }

        protected partial class FileContentInfo
        {
            /// <summary>
            /// `isBinary` decides which of the two content fields the write and restore steps use:
            /// bytes when true, text when false.
            /// </summary>
            private static void SetIsBinaryStep(ref int next, ref int exitKind, ref int resumeAt, FileContentInfo info, bool value)
            {
                info.isBinary = value;
                exitKind = 0;
            }
            /// <summary>
            /// The relative path is later combined with the script folder by the restore steps.
            /// </summary>
            private static void SetRelativePathStep(ref int next, ref int exitKind, ref int resumeAt, FileContentInfo info, string value)
            {
                info.relativePath = value;
                exitKind = 0;
            }
            private static void SetFileNameStep(ref int next, ref int exitKind, ref int resumeAt, FileContentInfo info, string value)
            {
                info.fileName = value;
                exitKind = 0;
            }
            /// <summary>
            /// Returns the stored file name, including its extension.
            /// </summary>
            private static string GetFileNameStep(ref int next, ref int exitKind, ref int resumeAt, FileContentInfo info)
            {
                string value = info.fileName;
                exitKind = 0;
                return value;
            }
            /// <summary>
            /// Holds the source file's UTC write time. The restore steps compare it with the disk
            /// copy to avoid overwriting newer edits.
            /// </summary>
            private static void SetLastModifiedStep(ref int next, ref int exitKind, ref int resumeAt, FileContentInfo info, DateTime value)
            {
                info.lastModified = value;
                exitKind = 0;
            }
            private static string GetTextContentStep(ref int next, ref int exitKind, ref int resumeAt, FileContentInfo info)
            {
                string text = info.textContent;
                exitKind = 0;
                return text;
            }
            private static void SetTextContentStep(ref int next, ref int exitKind, ref int resumeAt, FileContentInfo info, string value)
            {
                info.textContent = value;
                exitKind = 0;
            }
            private static DateTime GetLastModifiedStep(ref int next, ref int exitKind, ref int resumeAt, FileContentInfo info)
            {
                DateTime modified = info.lastModified;
                exitKind = 0;
                return modified;
            }
            /// <summary>
            /// Returns the stored folder relative to the script folder.
            /// </summary>
            private static string GetRelativePathStep(ref int next, ref int exitKind, ref int resumeAt, FileContentInfo info)
            {
                string relative = info.relativePath;
                exitKind = 2;
                return relative;
            }
            /// <summary>
            /// For binary entries the bytes are kept as read; the text field is left null.
            /// </summary>
            private static void SetBinaryContentStep(ref int next, ref int exitKind, ref int resumeAt, FileContentInfo info, byte[] value)
            {
                info.binaryContent = value;
                exitKind = 0;
            }
            private static bool GetIsBinaryStep(ref int next, ref int exitKind, ref int resumeAt, FileContentInfo info)
            {
                bool binary = info.isBinary;
                exitKind = 0;
                return binary;
            }
            private static byte[] GetBinaryContentStep(ref int next, ref int exitKind, ref int resumeAt, FileContentInfo info)
            {
                byte[] content = info.binaryContent;
                exitKind = 0;
                return content;
            }
            /// <summary>
            /// The static constructor runs `InitializeStatics` once, before the type is first used.
            /// </summary>
            static FileContentInfo() => InitializeStatics();
        }

        public partial class GHVScodeCSComponentAttribute : GH_ComponentAttributes
        {
            /// <summary>
            /// Launches the selected IDE on the component's script file and stores the process, so
            /// `CloseIdeProcess` can close it later. Returning `Handled` marks the double click as
            /// consumed so no other handling runs.
            /// </summary>
            private static GH_ObjectResponse DoubleClickStep(ref int next, ref int exitKind, ref int resumeAt, ref CodeIDEBaseComponent owner, GHVScodeCSComponentAttribute attributes)
            {
                CodeIDEBaseComponent codeIDEBaseComponent = (CodeIDEBaseComponent)attributes.Owner;
                owner = codeIDEBaseComponent;
                owner.ideProcess = owner.LaunchIde(owner.SelectedIdeId, owner.GetScriptFilePath());
                GH_ObjectResponse result = GH_ObjectResponse.Handled;
                exitKind = 0;
                return result;
            }
            static GHVScodeCSComponentAttribute() => InitializeStatics();
        }

        [Serializable]
        private sealed partial class LambdaCache
        {
            /// <summary>
            /// Returns false with exitKind 0: the value does not match.
            /// </summary>
            private static bool MatchReturnFalse(ref int next, ref int exitKind, ref int resumeAt, ref object boxed, string value)
            {
                bool result = false;
                exitKind = 0;
                return result;
            }
            /// <summary>
            /// Creates the single instance whose methods back the delegates cached in
            /// `LambdaCache`'s static fields, so each delegate is built once.
            /// </summary>
            private static void CreateInstanceStep(ref int next, ref int exitKind, ref int resumeAt)
            {
                Instance = new LambdaCache();
                exitKind = 2;
            }
            /// <summary>
            /// Trims leading and trailing whitespace; used by `SplitPickFirst` on each
            /// `;`-separated piece.
            /// </summary>
            private static string TrimStep(ref int next, ref int exitKind, ref int resumeAt, string value)
            {
                string text = value.Trim();
                exitKind = 0;
                return text;
            }
            /// <summary>
            /// Tests the value against a two-character prefix built from a char array. It goes to
            /// step 6 when the value starts with it and to step 8 otherwise.
            /// </summary>
            private static bool StartsWithPatternStep(ref int next, ref int exitKind, ref int resumeAt, ref object boxed, string value)
            {
                string text = value;
                char[] array = new char[2];
                object obj = array;
                boxed = obj;
                ((char[])boxed)[0] = unchecked((char)(189u ^ 151u));
                ((char[])boxed)[1] = unchecked((char)(120u ^ 86u));
                int index = 6 + ((text.StartsWith(new string(array))) ? 0 : 2);
                next = index;
                return default(bool);
            }
            /// <summary>
            /// Computes 7 when the value is longer than two characters and 7 + (0-1)*-1 = 8
            /// otherwise. Example: "ab" has length 2 and goes to step 8.
            /// </summary>
            private static bool LengthCheckStep(ref int next, ref int exitKind, ref int resumeAt, ref object boxed, string value)
            {
                int index = 7 + (((value.Length > 2) ? 1 : 0) - 1) * -1;
                next = index;
                return default(bool);
            }
            /// <summary>
            /// Returns the value unchanged.
            /// </summary>
            private static string ReturnValueStep(ref int next, ref int exitKind, ref int resumeAt, string value)
            {
                string result = value;
                exitKind = 0;
                return result;
            }
        }

        private sealed partial class MenuClosure
        {
            /// <summary>
            /// Clears the cached state for the script folder before resetting, so the reset is not
            /// undone by a later cache restore.
            /// </summary>
            private static void ResetSnapshotStep(ref int next, ref int exitKind, ref int resumeAt, MenuClosure closure)
            {
                Workspace.ScriptStateCache.ClearCachedState(closure.component.GetScriptFolderPath());
                closure.component.ResetState();
                exitKind = 0;
            }
            /// <summary>
            /// Opens the launcher's options for this component.
            /// </summary>
            private static void ShowOptionsStep(ref int next, ref int exitKind, ref int resumeAt, MenuClosure closure)
            {
                IdeLauncher.Default.ShowOptions(closure.component);
                exitKind = 0;
            }
            /// <summary>
            /// Copies the workspace display path to the clipboard. `Clipboard.SetText` needs an STA
            /// thread and throws when the text is null or empty.
            /// </summary>
            private static void CopyPathStep(ref int next, ref int exitKind, ref int resumeAt, MenuClosure closure)
            {
                Clipboard.SetText(Workspace.WorkspaceWriter.GetDisplayPath(closure.component.GetScriptFolderPath()));
                exitKind = 0;
            }
            static MenuClosure() => InitializeStatics();
        }

        private sealed partial class IdeMenuItemClosure
        {
            /// <summary>
            /// Makes the clicked menu entry the selected IDE, then launches it on the script path
            /// captured when the menu was built. The process is kept on the component.
            /// </summary>
            private static void SelectIdeStep(ref int next, ref int exitKind, ref int resumeAt, IdeMenuItemClosure closure)
            {
                closure.parent.component.SelectedIdeId = closure.entry.Entry.Id;
                closure.parent.component.ideProcess = closure.parent.component.LaunchIde(closure.parent.component.SelectedIdeId, closure.scriptPath);
                exitKind = 0;
            }
            static IdeMenuItemClosure() => InitializeStatics();
        }

        private sealed partial class FileChangeClosure
        {
            /// <summary>
            /// Ends the change wait with exitKind 0.
            /// </summary>
            private static void ReturnStep(ref int next, ref int exitKind, ref int resumeAt, FileChangeClosure closure)
            {
                exitKind = 0;
            }
            /// <summary>
            /// Marshals `ReloadChangedScript` onto the editor's UI thread and blocks until it
            /// finishes. Without a document editor the reload is skipped.
            /// </summary>
            private static void InvokeOnEditorStep(ref int next, ref int exitKind, ref int resumeAt, FileChangeClosure closure)
            {
                GH_DocumentEditor docEditor = global::Grasshopper.Instances.DocumentEditor;
                if (docEditor == null)
                {
                    exitKind = 0;
                    return;
                }
                docEditor.Invoke(new Action(closure.component.ReloadChangedScript));
                exitKind = 0;
            }
            /// <summary>
            /// Step 4 when the script files can be opened and step 3 when they cannot. Step 3 is
            /// also where `SleepAndCheckStep` sends a stale event, so both cases end without
            /// reloading.
            /// </summary>
            private static void CheckReadyStep(ref int next, ref int exitKind, ref int resumeAt, FileChangeClosure closure)
            {
                int index = 3 + ((closure.component.WaitForScriptFilesReady() ? 1 : 0) * 1);
                next = index;
            }
            /// <summary>
            /// Waits 250 ms and continues only when no newer event has replaced this one. Example:
            /// a closure stamped 12 while the counter is now 14 goes to step 3 and stops.
            /// </summary>
            private static void SleepAndCheckStep(ref int next, ref int exitKind, ref int resumeAt, FileChangeClosure closure)
            {
                Thread.Sleep(250);
                int index = 2 + ((closure.version == closure.component.fileChangeVersion) ? 0 : 1);
                next = index;
            }
            /// <summary>
            /// Runs `InitializeStatics` once before the closure type is first used.
            /// </summary>
            static FileChangeClosure() => InitializeStatics();
        }

        private sealed partial class FileRenameClosure
        {
            /// <summary>
            /// Ends the rename wait with exitKind 0.
            /// </summary>
            private static void ReturnStep(ref int next, ref int exitKind, ref int resumeAt, FileRenameClosure closure)
            {
                exitKind = 0;
            }
            /// <summary>
            /// Step 4 when the files are ready, step 3 when the wait gave up.
            /// </summary>
            private static void CheckReadyStep(ref int next, ref int exitKind, ref int resumeAt, FileRenameClosure closure)
            {
                int index = 3 + ((closure.component.WaitForScriptFilesReady() ? 1 : 0) * 1);
                next = index;
            }
            /// <summary>
            /// The same 250 ms debounce as for changes. Renames and changes share
            /// `fileChangeVersion`, so either kind of event can make the other stale.
            /// </summary>
            private static void SleepAndCheckStep(ref int next, ref int exitKind, ref int resumeAt, FileRenameClosure closure)
            {
                Thread.Sleep(250);
                int index = 2 + ((closure.version == closure.component.fileChangeVersion) ? 0 : 1);
                next = index;
            }
            /// <summary>
            /// Runs `ReloadRenamedScript` on the editor thread, or skips it when no editor exists.
            /// </summary>
            private static void InvokeOnEditorStep(ref int next, ref int exitKind, ref int resumeAt, FileRenameClosure closure)
            {
                GH_DocumentEditor docEditor = global::Grasshopper.Instances.DocumentEditor;
                if (docEditor == null)
                {
                    exitKind = 0;
                    return;
                }
                docEditor.Invoke(new Action(closure.component.ReloadRenamedScript));
                exitKind = 0;
            }
            static FileRenameClosure() => InitializeStatics();
        }

        private sealed partial class SettingsWatchClosure
        {
            /// <summary>
            /// Ends settings-event handling with exitKind 0.
            /// </summary>
            private static void ReturnStep(ref int next, ref int exitKind, ref int resumeAt, ref string path, ref object boxed, ref Action action, FileSystemEventArgs args, SettingsWatchClosure closure)
            {
                exitKind = 0;
            }
            /// <summary>
            /// Creates the notify delegate on first use and caches it on the closure, so later
            /// events reuse it. `Task.Run` returns the watcher's event thread to the watcher
            /// immediately.
            /// </summary>
            private static void RunNotifyStep(ref int next, ref int exitKind, ref int resumeAt, ref string path, ref object boxed, ref Action action, FileSystemEventArgs args, SettingsWatchClosure closure)
            {
                Action notify = closure.cachedAction;
                if (notify == null)
                {
                    Action created = new Action(closure.NotifyChanged);
                    Action stored = created;
                    action = stored;
                    closure.cachedAction = created;
                    notify = action;
                }
                Task.Run(notify);
                exitKind = 0;
            }
            /// <summary>
            /// Runs the settings callback synchronously on the editor's UI thread.
            /// </summary>
            private static void InvokeOnEditorStep(ref int next, ref int exitKind, ref int resumeAt, ref GH_DocumentEditor editor, ref Action action, SettingsWatchClosure closure)
            {
                editor.Invoke(action);
                exitKind = 0;
            }
            /// <summary>
            /// With no editor available, the callback runs directly on the current background
            /// thread.
            /// </summary>
            private static void InvokeDirectStep(ref int next, ref int exitKind, ref int resumeAt, ref GH_DocumentEditor editor, ref Action action, SettingsWatchClosure closure)
            {
                action.Invoke();
                exitKind = 0;
            }
            /// <summary>
            /// Waits 150 ms so the writer can finish the settings file. It then prepares
            /// `OnSettingsChanged` and goes to step 7 when an editor exists and to step 8 when it
            /// does not.
            /// </summary>
            private static void SleepAndPrepareStep(ref int next, ref int exitKind, ref int resumeAt, ref GH_DocumentEditor editor, ref Action action, SettingsWatchClosure closure)
            {
                Thread.Sleep(150);
                GH_DocumentEditor docEditor = global::Grasshopper.Instances.DocumentEditor;
                editor = docEditor;
                Action changed = new Action(closure.component.OnSettingsChanged);
                action = changed;
                int index = 7 + ((editor != null) ? 0 : 1) * 1;
                next = index;
            }
            /// <summary>
            /// `RenamedEventArgs` derives from `FileSystemEventArgs`, so a rename is handled by the
            /// same change handler.
            /// </summary>
            private static void ForwardRenamedStep(ref int next, ref int exitKind, ref int resumeAt, SettingsWatchClosure closure, object sender, RenamedEventArgs args)
            {
                closure.changedHandler.Invoke(sender, (FileSystemEventArgs)args);
                exitKind = 0;
            }
            /// <summary>
            /// Runs `InitializeStatics` once before the closure type is first used.
            /// </summary>
            static SettingsWatchClosure() => InitializeStatics();
        }

        private sealed partial class RenameDialogClosure
        {
            /// <summary>
            /// Enter goes to step 4, which accepts; any other key goes to step 5, which ignores it.
            /// </summary>
            private static void KeyCheckStep(ref int next, ref int exitKind, ref int resumeAt, Eto.Forms.KeyEventArgs args, RenameDialogClosure closure)
            {
                int index = 4 + ((args.Key == Eto.Forms.Keys.Enter) ? 0 : 1);
                next = index;
            }
            /// <summary>
            /// Clears the result and closes the dialog with false, so the caller sees a cancel.
            /// </summary>
            private static void CancelStep(ref int next, ref int exitKind, ref int resumeAt, RenameDialogClosure closure)
            {
                closure.result = null;
                closure.dialog.Close(false);
                exitKind = 0;
            }
            /// <summary>
            /// Takes the text exactly as typed, without trimming, and closes with true.
            /// </summary>
            private static void AcceptOnKeyStep(ref int next, ref int exitKind, ref int resumeAt, Eto.Forms.KeyEventArgs args, RenameDialogClosure closure)
            {
                closure.result = ((Eto.Forms.TextControl)closure.textBox).Text;
                closure.dialog.Close(true);
                exitKind = 0;
            }
            /// <summary>
            /// Accepts on the button click, the same way as pressing Enter.
            /// </summary>
            private static void AcceptStep(ref int next, ref int exitKind, ref int resumeAt, RenameDialogClosure closure)
            {
                closure.result = ((Eto.Forms.TextControl)closure.textBox).Text;
                closure.dialog.Close(true);
                exitKind = 0;
            }
            /// <summary>
            /// Other keys leave the dialog open.
            /// </summary>
            private static void KeyReturnStep(ref int next, ref int exitKind, ref int resumeAt, Eto.Forms.KeyEventArgs args, RenameDialogClosure closure)
            {
                exitKind = 0;
            }
            /// <summary>
            /// Runs `InitializeStatics` once before the closure type is first used.
            /// </summary>
            static RenameDialogClosure() => InitializeStatics();
        }

        private sealed partial class PathDialogClosure
        {
            /// <summary>
            /// Starts the dialog in the folder that was found, then leaves through exitKind 18 to
            /// the show step 10.
            /// </summary>
            private static void BrowseSetFolderStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref OpenFileDialog dialog, ref string current, ref string folder, PathDialogClosure closure)
            {
                ((FileDialog)dialog).InitialDirectory = folder;
                exitKind = 18;
                resumeAt = 10;
            }
            /// <summary>
            /// Step 7 when the folder exists and step 8 when it does not, so a missing folder is
            /// not set as the start directory.
            /// </summary>
            private static void BrowseCheckFolderStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref OpenFileDialog dialog, ref string current, ref string folder, PathDialogClosure closure)
            {
                int index = 7 + ((Directory.Exists(folder) ? 0 : 1) * 1);
                next = index;
            }
            /// <summary>
            /// Applies the filter and title, then reads the trimmed path box text; a null text
            /// stays null. A non-blank path goes to step 3 to preset the dialog. A blank path goes
            /// to 3+7 = step 10 and the dialog opens without presets.
            /// </summary>
            private static void BrowseConfigureStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref OpenFileDialog dialog, ref string current, ref string folder, PathDialogClosure closure)
            {
                ((FileDialog)dialog).Filter = closure.filter;
                ((FileDialog)dialog).Title = closure.title;
                ((FileDialog)dialog).RestoreDirectory = true;
                string text = ((Eto.Forms.TextControl)closure.pathBox).Text?.Trim();
                current = text;
                int index = 3 + ((!string.IsNullOrWhiteSpace(current)) ? 0 : 1) * 7;
                next = index;
            }
            /// <summary>
            /// Creates the save dialog and goes to step 18.
            /// </summary>
            private static void SaveCreateDialogStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref SaveFileDialog dialog, ref object boxed, ref string extension, ref string current, ref string currentFolder, ref string currentName, ref string folder, ref string name, ref string newExtension, ref string fullPath, ref Exception saveError, PathDialogClosure closure)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                dialog = saveFileDialog;
                next = 18;
            }
            /// <summary>
            /// Step 36 when the chosen folder exists and step 35 when it must be created first.
            /// </summary>
            private static void SaveCheckFolderStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref SaveFileDialog dialog, ref object boxed, ref string extension, ref string current, ref string currentFolder, ref string currentName, ref string folder, ref string name, ref string newExtension, ref string fullPath, ref Exception saveError, PathDialogClosure closure)
            {
                int index = 35 + ((Directory.Exists(folder) ? 1 : 0) * 1);
                next = index;
            }
            /// <summary>
            /// Uses the filter's default extension when the user typed none. Example: folder
            /// `C:\s`, name `a`, default `.cs` gives `C:\s\a.cs`. The box turns opaque black when
            /// that file exists and opaque red when it does not. It then leaves to step 44.
            /// </summary>
            private static void SaveApplyDefaultExtensionStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref SaveFileDialog dialog, ref object boxed, ref string extension, ref string current, ref string currentFolder, ref string currentName, ref string folder, ref string name, ref string newExtension, ref string fullPath, ref Exception saveError, PathDialogClosure closure)
            {
                string text = CodeIDEBaseComponent.GetDefaultExtension(closure.filter);
                newExtension = text;
                string text2 = Path.Combine(folder, name + newExtension);
                fullPath = text2;
                ((Eto.Forms.TextControl)closure.pathBox).Text = fullPath;
                ((Eto.Forms.TextControl)closure.pathBox).TextColor = (File.Exists(fullPath) ? Eto.Drawing.Color.FromArgb(0, 0, 0, 255) : Eto.Drawing.Color.FromArgb(255, 0, 0, 255));
                exitKind = 5;
                resumeAt = 44;
            }
            /// <summary>
            /// Splits the chosen file into folder, base name and extension. Step 32 follows when a
            /// folder was found and step 33 when it is blank.
            /// </summary>
            private static void SaveSplitResultStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref SaveFileDialog dialog, ref object boxed, ref string extension, ref string current, ref string currentFolder, ref string currentName, ref string folder, ref string name, ref string newExtension, ref string fullPath, ref Exception saveError, PathDialogClosure closure)
            {
                string filename = ((FileDialog)dialog).FileName;
                string directoryName = Path.GetDirectoryName(filename);
                folder = directoryName;
                string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(filename);
                name = fileNameWithoutExtension;
                string fileExtension = Path.GetExtension(filename);
                newExtension = fileExtension;
                int index = 32 + ((string.IsNullOrWhiteSpace(folder)) ? 1 : 0);
                next = index;
            }
            /// <summary>
            /// Leaves the browse block through exitKind 20.
            /// </summary>
            private static void BrowseLeaveStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref OpenFileDialog dialog, ref string current, ref string folder, PathDialogClosure closure)
            {
                exitKind = 20;
            }
            /// <summary>
            /// Reads the trimmed path text. A non-blank path goes to step 21 and a blank one to
            /// 21+9 = step 30.
            /// </summary>
            private static void SaveReadCurrentStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref SaveFileDialog dialog, ref object boxed, ref string extension, ref string current, ref string currentFolder, ref string currentName, ref string folder, ref string name, ref string newExtension, ref string fullPath, ref Exception saveError, PathDialogClosure closure)
            {
                string text = ((Eto.Forms.TextControl)closure.pathBox).Text?.Trim();
                current = text;
                int index = 21 + ((string.IsNullOrWhiteSpace(current)) ? 1 : 0) * 9;
                next = index;
            }
            /// <summary>
            /// Step 31 when the user confirms and 31+9 = step 40 when the dialog is cancelled.
            /// </summary>
            private static void SaveShowDialogStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref SaveFileDialog dialog, ref object boxed, ref string extension, ref string current, ref string currentFolder, ref string currentName, ref string folder, ref string name, ref string newExtension, ref string fullPath, ref Exception saveError, PathDialogClosure closure)
            {
                int index = 31 + ((((CommonDialog)dialog).ShowDialog() == DialogResult.OK) ? 0 : 9);
                next = index;
            }
            /// <summary>
            /// Presets the dialog with the existing file's folder and name, then goes to step 28.
            /// </summary>
            private static void SavePresetStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref SaveFileDialog dialog, ref object boxed, ref string extension, ref string current, ref string currentFolder, ref string currentName, ref string folder, ref string name, ref string newExtension, ref string fullPath, ref Exception saveError, PathDialogClosure closure)
            {
                ((FileDialog)dialog).InitialDirectory = Path.GetDirectoryName(current);
                ((FileDialog)dialog).FileName = Path.GetFileName(current);
                next = 28;
            }
            /// <summary>
            /// Step 6 when `current` has a directory part, and 6+2 = step 8 when it has none.
            /// </summary>
            private static void BrowseFindFolderStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref OpenFileDialog dialog, ref string current, ref string folder, PathDialogClosure closure)
            {
                string directoryName = Path.GetDirectoryName(current);
                folder = directoryName;
                int index = 6 + ((string.IsNullOrWhiteSpace(folder)) ? 1 : 0) * 2;
                next = index;
            }
            /// <summary>
            /// Step 42 when a dialog exists and must be disposed, step 43 when `dialog` is null.
            /// </summary>
            private static void SaveCheckDialogStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref SaveFileDialog dialog, ref object boxed, ref string extension, ref string current, ref string currentFolder, ref string currentName, ref string folder, ref string name, ref string newExtension, ref string fullPath, ref Exception saveError, PathDialogClosure closure)
            {
                int index = 42 + ((dialog != null) ? 0 : 1);
                next = index;
            }
            /// <summary>
            /// Step 34 when a base name was entered, step 33 when it is blank.
            /// </summary>
            private static void SaveCheckNameStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref SaveFileDialog dialog, ref object boxed, ref string extension, ref string current, ref string currentFolder, ref string currentName, ref string folder, ref string name, ref string newExtension, ref string fullPath, ref Exception saveError, PathDialogClosure closure)
            {
                int index = 33 + ((string.IsNullOrWhiteSpace(name)) ? 0 : 1);
                next = index;
            }
            /// <summary>
            /// Shows the chosen path, black when the file exists and red when it does not, then
            /// leaves through exitKind 18 to step 16.
            /// </summary>
            private static void BrowseApplyResultStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref OpenFileDialog dialog, ref string current, ref string folder, PathDialogClosure closure)
            {
                ((Eto.Forms.TextControl)closure.pathBox).Text = ((FileDialog)dialog).FileName;
                ((Eto.Forms.TextControl)closure.pathBox).TextColor = (File.Exists(((FileDialog)dialog).FileName) ? Eto.Drawing.Color.FromArgb(0, 0, 0, 255) : Eto.Drawing.Color.FromArgb(255, 0, 0, 255));
                exitKind = 18;
                resumeAt = 16;
            }
            /// <summary>
            /// Pre-fills the dialog's file name and leaves to step 30.
            /// </summary>
            private static void SaveSetFileNameStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref SaveFileDialog dialog, ref object boxed, ref string extension, ref string current, ref string currentFolder, ref string currentName, ref string folder, ref string name, ref string newExtension, ref string fullPath, ref Exception saveError, PathDialogClosure closure)
            {
                ((FileDialog)dialog).FileName = currentName;
                exitKind = 5;
                resumeAt = 30;
            }
            /// <summary>
            /// Leaves through exitKind 5 to step 30.
            /// </summary>
            private static void SaveLeaveStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref SaveFileDialog dialog, ref object boxed, ref string extension, ref string current, ref string currentFolder, ref string currentName, ref string folder, ref string name, ref string newExtension, ref string fullPath, ref Exception saveError, PathDialogClosure closure)
            {
                exitKind = 5;
                resumeAt = 30;
            }
            /// <summary>
            /// Ends the save routine with exitKind 0.
            /// </summary>
            private static void SaveReturnStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref SaveFileDialog dialog, ref object boxed, ref string extension, ref string current, ref string currentFolder, ref string currentName, ref string folder, ref string name, ref string newExtension, ref string fullPath, ref Exception saveError, PathDialogClosure closure)
            {
                exitKind = 0;
            }
            /// <summary>
            /// A further exit to step 30 through exitKind 5.
            /// </summary>
            private static void SaveLeaveAgainStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref SaveFileDialog dialog, ref object boxed, ref string extension, ref string current, ref string currentFolder, ref string currentName, ref string folder, ref string name, ref string newExtension, ref string fullPath, ref Exception saveError, PathDialogClosure closure)
            {
                exitKind = 5;
                resumeAt = 30;
            }
            /// <summary>
            /// Step 27 when `current` has a file name, step 28 when it does not.
            /// </summary>
            private static void SaveFindNameStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref SaveFileDialog dialog, ref object boxed, ref string extension, ref string current, ref string currentFolder, ref string currentName, ref string folder, ref string name, ref string newExtension, ref string fullPath, ref Exception saveError, PathDialogClosure closure)
            {
                string fileName = Path.GetFileName(current);
                currentName = fileName;
                int index = 27 + ((string.IsNullOrWhiteSpace(currentName)) ? 1 : 0);
                next = index;
            }
            /// <summary>
            /// `DefaultExt` gets the extension with leading dots removed, for example `.cs` becomes
            /// `cs`. The trimmed path text then goes to step 21 when present and to step 30 when
            /// blank.
            /// </summary>
            private static void SaveSetExtensionStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref SaveFileDialog dialog, ref object boxed, ref string extension, ref string current, ref string currentFolder, ref string currentName, ref string folder, ref string name, ref string newExtension, ref string fullPath, ref Exception saveError, PathDialogClosure closure)
            {
                ((FileDialog)dialog).DefaultExt = extension.TrimStart('.');
                string text = ((Eto.Forms.TextControl)closure.pathBox).Text?.Trim();
                current = text;
                int index = 21 + ((string.IsNullOrWhiteSpace(current)) ? 1 : 0) * 9;
                next = index;
            }
            /// <summary>
            /// Ends the finally block with exitKind 3.
            /// </summary>
            private static void SaveEndFinallyStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref SaveFileDialog dialog, ref object boxed, ref string extension, ref string current, ref string currentFolder, ref string currentName, ref string folder, ref string name, ref string newExtension, ref string fullPath, ref Exception saveError, PathDialogClosure closure)
            {
                exitKind = 3;
            }
            /// <summary>
            /// Creates the folder before asking the component to write the script there. Step 37
            /// follows when the user gave no extension and step 38 when one was given.
            /// </summary>
            private static void SaveCreateAndWriteStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref SaveFileDialog dialog, ref object boxed, ref string extension, ref string current, ref string currentFolder, ref string currentName, ref string folder, ref string name, ref string newExtension, ref string fullPath, ref Exception saveError, PathDialogClosure closure)
            {
                Directory.CreateDirectory(folder);
                closure.component.WriteScriptFile(folder, name);
                int index = 37 + ((string.IsNullOrWhiteSpace(newExtension)) ? 0 : 1);
                next = index;
            }
            /// <summary>
            /// Disposes the save dialog and ends the finally block with exitKind 3.
            /// </summary>
            private static void SaveDisposeStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref SaveFileDialog dialog, ref object boxed, ref string extension, ref string current, ref string currentFolder, ref string currentName, ref string folder, ref string name, ref string newExtension, ref string fullPath, ref Exception saveError, PathDialogClosure closure)
            {
                ((IDisposable)dialog).Dispose();
                exitKind = 3;
            }
            /// <summary>
            /// Writes the script into an existing folder. Step 37 follows when there is no
            /// extension, step 38 otherwise.
            /// </summary>
            private static void SaveWriteStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref SaveFileDialog dialog, ref object boxed, ref string extension, ref string current, ref string currentFolder, ref string currentName, ref string folder, ref string name, ref string newExtension, ref string fullPath, ref Exception saveError, PathDialogClosure closure)
            {
                closure.component.WriteScriptFile(folder, name);
                int index = 37 + ((string.IsNullOrWhiteSpace(newExtension)) ? 0 : 1);
                next = index;
            }
            /// <summary>
            /// Ends the browse routine with exitKind 0.
            /// </summary>
            private static void BrowseReturnStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref OpenFileDialog dialog, ref string current, ref string folder, PathDialogClosure closure)
            {
                exitKind = 0;
            }
            /// <summary>
            /// Leaves through exitKind 18 to the show step 10.
            /// </summary>
            private static void BrowseLeaveToShowStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref OpenFileDialog dialog, ref string current, ref string folder, PathDialogClosure closure)
            {
                exitKind = 18;
                resumeAt = 10;
            }
            /// <summary>
            /// Combines the folder with the name and the user's own extension. The box is coloured
            /// black when the file exists and red when it does not, and the step leaves to step 44.
            /// </summary>
            private static void SaveApplyResultStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref SaveFileDialog dialog, ref object boxed, ref string extension, ref string current, ref string currentFolder, ref string currentName, ref string folder, ref string name, ref string newExtension, ref string fullPath, ref Exception saveError, PathDialogClosure closure)
            {
                string text = Path.Combine(folder, name + newExtension);
                fullPath = text;
                ((Eto.Forms.TextControl)closure.pathBox).Text = fullPath;
                ((Eto.Forms.TextControl)closure.pathBox).TextColor = (File.Exists(fullPath) ? Eto.Drawing.Color.FromArgb(0, 0, 0, 255) : Eto.Drawing.Color.FromArgb(255, 0, 0, 255));
                exitKind = 5;
                resumeAt = 44;
            }
            /// <summary>
            /// Clears the result and closes the dialog with false.
            /// </summary>
            private static void CancelStep(ref int next, ref int exitKind, ref int resumeAt, PathDialogClosure closure)
            {
                closure.result = null;
                closure.dialog.Close(false);
                exitKind = 0;
            }
            /// <summary>
            /// Step 24 when `current` has a directory part and 24+2 = step 26 when it does not.
            /// </summary>
            private static void SaveFindFolderStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref SaveFileDialog dialog, ref object boxed, ref string extension, ref string current, ref string currentFolder, ref string currentName, ref string folder, ref string name, ref string newExtension, ref string fullPath, ref Exception saveError, PathDialogClosure closure)
            {
                string directoryName = Path.GetDirectoryName(current);
                currentFolder = directoryName;
                int index = 24 + ((string.IsNullOrWhiteSpace(currentFolder)) ? 1 : 0) * 2;
                next = index;
            }
            /// <summary>
            /// Trims the path before returning it; blank text yields null instead of an empty
            /// string.
            /// </summary>
            private static void AcceptStep(ref int next, ref int exitKind, ref int resumeAt, PathDialogClosure closure)
            {
                closure.result = ((string.IsNullOrWhiteSpace(((Eto.Forms.TextControl)closure.pathBox).Text)) ? null : ((Eto.Forms.TextControl)closure.pathBox).Text.Trim());
                closure.dialog.Close(true);
                exitKind = 0;
            }
            /// <summary>
            /// Step 22 when the current path names an existing file, step 23 otherwise.
            /// </summary>
            private static void SaveCheckCurrentStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref SaveFileDialog dialog, ref object boxed, ref string extension, ref string current, ref string currentFolder, ref string currentName, ref string folder, ref string name, ref string newExtension, ref string fullPath, ref Exception saveError, PathDialogClosure closure)
            {
                int index = 22 + ((File.Exists(current) ? 0 : 1) * 1);
                next = index;
            }
            /// <summary>
            /// Disposes the open dialog and leaves through exitKind 20.
            /// </summary>
            private static void BrowseDisposeStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref OpenFileDialog dialog, ref string current, ref string folder, PathDialogClosure closure)
            {
                ((IDisposable)dialog).Dispose();
                exitKind = 20;
            }
            /// <summary>
            /// Step 14 when a dialog was created, step 15 when `dialog` is null.
            /// </summary>
            private static void BrowseCheckDialogStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref OpenFileDialog dialog, ref string current, ref string folder, PathDialogClosure closure)
            {
                int index = 14 + ((dialog != null) ? 0 : 1);
                next = index;
            }
            /// <summary>
            /// Step 11 when the user confirms and step 12 when the dialog is cancelled.
            /// </summary>
            private static void BrowseShowDialogStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref OpenFileDialog dialog, ref string current, ref string folder, PathDialogClosure closure)
            {
                int index = 11 + ((((CommonDialog)dialog).ShowDialog() == DialogResult.OK) ? 0 : 1);
                next = index;
            }
            /// <summary>
            /// Creates the open dialog and goes to the configure step 2.
            /// </summary>
            private static void BrowseCreateDialogStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref OpenFileDialog dialog, ref string current, ref string folder, PathDialogClosure closure)
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                dialog = openFileDialog;
                next = 2;
            }
            /// <summary>
            /// Presets the dialog with the existing file's folder and name, then goes to step 8.
            /// </summary>
            private static void BrowsePresetStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref OpenFileDialog dialog, ref string current, ref string folder, PathDialogClosure closure)
            {
                ((FileDialog)dialog).InitialDirectory = Path.GetDirectoryName(current);
                ((FileDialog)dialog).FileName = Path.GetFileName(current);
                next = 8;
            }
            /// <summary>
            /// Leaves through exitKind 5 to step 44.
            /// </summary>
            private static void SaveLeaveToEndStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref SaveFileDialog dialog, ref object boxed, ref string extension, ref string current, ref string currentFolder, ref string currentName, ref string folder, ref string name, ref string newExtension, ref string fullPath, ref Exception saveError, PathDialogClosure closure)
            {
                exitKind = 5;
                resumeAt = 44;
            }
            /// <summary>
            /// Leaves through exitKind 18 to step 16.
            /// </summary>
            private static void BrowseLeaveToApplyStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref OpenFileDialog dialog, ref string current, ref string folder, PathDialogClosure closure)
            {
                exitKind = 18;
                resumeAt = 16;
            }
            /// <summary>
            /// Step 25 when the current folder exists and step 26 when it does not.
            /// </summary>
            private static void SaveCheckCurrentFolderStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref SaveFileDialog dialog, ref object boxed, ref string extension, ref string current, ref string currentFolder, ref string currentName, ref string folder, ref string name, ref string newExtension, ref string fullPath, ref Exception saveError, PathDialogClosure closure)
            {
                int index = 25 + ((Directory.Exists(currentFolder) ? 0 : 1) * 1);
                next = index;
            }
            /// <summary>
            /// Step 4 when the current path is an existing file and step 5 when it is not.
            /// </summary>
            private static void BrowseCheckCurrentStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref OpenFileDialog dialog, ref string current, ref string folder, PathDialogClosure closure)
            {
                int index = 4 + ((File.Exists(current) ? 0 : 1) * 1);
                next = index;
            }
            /// <summary>
            /// Starts the save dialog in the current folder. Step 27 follows when `current` has a
            /// file name, step 28 otherwise.
            /// </summary>
            private static void SaveUseFolderStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref SaveFileDialog dialog, ref object boxed, ref string extension, ref string current, ref string currentFolder, ref string currentName, ref string folder, ref string name, ref string newExtension, ref string fullPath, ref Exception saveError, PathDialogClosure closure)
            {
                ((FileDialog)dialog).InitialDirectory = currentFolder;
                string fileName = Path.GetFileName(current);
                currentName = fileName;
                int index = 27 + ((string.IsNullOrWhiteSpace(currentName)) ? 1 : 0);
                next = index;
            }
            /// <summary>
            /// Leaves through exitKind 18 to the show step 10.
            /// </summary>
            private static void BrowseLeaveAgainStep(ref int next, ref int exitKind, ref int resumeAt, Exception error, ref OpenFileDialog dialog, ref string current, ref string folder, PathDialogClosure closure)
            {
                exitKind = 18;
                resumeAt = 10;
            }
            /// <summary>
            /// Runs `InitializeStatics` once before the closure type is first used.
            /// </summary>
            static PathDialogClosure() => InitializeStatics();
        }

        private sealed partial class ScriptFileEnumerable : IEnumerable<string>, IEnumerable, IEnumerator<string>, IEnumerator, IDisposable
        {
            /// <summary>
            /// Returns false from `MoveNext` with exitKind 0: no item.
            /// </summary>
            private static bool MoveNextReturnFalse(ref int next, ref int exitKind, ref int resumeAt, ref int currentState, ref CodeIDEBaseComponent owner, ref string path, ScriptFileEnumerable iterator)
            {
                bool result = false;
                exitKind = 0;
                return result;
            }
            /// <summary>
            /// Publishes the path as `Current` and moves to state 1, so the next `MoveNext`
            /// finishes.
            /// </summary>
            private static bool MoveNextYieldStep(ref int next, ref int exitKind, ref int resumeAt, ref int currentState, ref CodeIDEBaseComponent owner, ref string path, ScriptFileEnumerable iterator)
            {
                iterator.current = path;
                iterator.state = 1;
                bool result = true;
                exitKind = 0;
                return result;
            }
            /// <summary>
            /// Resetting is not supported; a new enumerator must be obtained instead.
            /// </summary>
            private static void ResetStep(ref int next, ref int exitKind, ref int resumeAt)
            {
                throw new NotSupportedException();
            }
            /// <summary>
            /// The non-generic enumerator goes through the generic `GetEnumerator`, so both follow
            /// the same reuse rules.
            /// </summary>
            private static IEnumerator NonGenericGetEnumeratorStep(ref int next, ref int exitKind, ref int resumeAt, ScriptFileEnumerable iterator)
            {
                IEnumerator<string> result = ((IEnumerable<string>)iterator).GetEnumerator();
                exitKind = 0;
                return result;
            }
            /// <summary>
            /// The arithmetic gives 14 when `GetEnumerator` runs on the creating thread and 15 on
            /// any other thread.
            /// </summary>
            private static IEnumerator<string> GetEnumeratorCheckThreadStep(ref int next, ref int exitKind, ref int resumeAt, ref ScriptFileEnumerable created, ScriptFileEnumerable iterator)
            {
                int index = 14 + ((((iterator.initialThreadId == Environment.CurrentManagedThreadId) ? 1 : 0) + -1) * -1);
                next = index;
                return default(IEnumerator<string>);
            }
            /// <summary>
            /// Marks the iterator as running (state -1) while it checks the script file. An
            /// existing file goes to step 6 to be yielded; a missing one goes to step 8 and ends
            /// with no items.
            /// </summary>
            private static bool MoveNextFindFileStep(ref int next, ref int exitKind, ref int resumeAt, ref int currentState, ref CodeIDEBaseComponent owner, ref string path, ScriptFileEnumerable iterator)
            {
                iterator.state = -1;
                string scriptFilePath = owner.GetScriptFilePath();
                path = scriptFilePath;
                int index = 6 + ((File.Exists(path) ? 0 : 1) * 2);
                next = index;
                return default(bool);
            }
            /// <summary>
            /// Returns false once the sequence is over.
            /// </summary>
            private static bool MoveNextDoneStep(ref int next, ref int exitKind, ref int resumeAt, ref int currentState, ref CodeIDEBaseComponent owner, ref string path, ScriptFileEnumerable iterator)
            {
                bool result = false;
                exitKind = 0;
                return result;
            }
            /// <summary>
            /// Reuses this instance as its own enumerator by setting state 0, then continues at
            /// step 16.
            /// </summary>
            private static IEnumerator<string> GetEnumeratorReuseStep(ref int next, ref int exitKind, ref int resumeAt, ref ScriptFileEnumerable created, ScriptFileEnumerable iterator)
            {
                iterator.state = 0;
                ScriptFileEnumerable result = iterator;
                created = result;
                next = 16;
                return default(IEnumerator<string>);
            }
            /// <summary>
            /// Returns the last yielded path.
            /// </summary>
            private static string CurrentStep(ref int next, ref int exitKind, ref int resumeAt, ScriptFileEnumerable iterator)
            {
                string value = iterator.current;
                exitKind = 0;
                return value;
            }
            /// <summary>
            /// State -2 marks the iterator as disposed.
            /// </summary>
            private static void DisposeStep(ref int next, ref int exitKind, ref int resumeAt, ScriptFileEnumerable iterator)
            {
                iterator.state = -2;
                exitKind = 0;
            }
            /// <summary>
            /// Reads the state and owner. State 0 (fresh) goes to step 5 to look for the file; any
            /// other state goes to step 3.
            /// </summary>
            private static bool MoveNextStartStep(ref int next, ref int exitKind, ref int resumeAt, ref int currentState, ref CodeIDEBaseComponent owner, ref string path, ScriptFileEnumerable iterator)
            {
                int stateValue = iterator.state;
                currentState = stateValue;
                CodeIDEBaseComponent component = iterator.component;
                owner = component;
                int index = 3 + ((currentState != 0) ? 0 : 2);
                next = index;
                return default(bool);
            }
            /// <summary>
            /// State 1, just after the yield, goes to step 7 to finish; other states go to step 4.
            /// </summary>
            private static bool MoveNextCheckStateStep(ref int next, ref int exitKind, ref int resumeAt, ref int currentState, ref CodeIDEBaseComponent owner, ref string path, ScriptFileEnumerable iterator)
            {
                int index = 4 + ((currentState == 1) ? 1 : 0) * 3;
                next = index;
                return default(bool);
            }
            /// <summary>
            /// Returns the enumerator that was chosen or created.
            /// </summary>
            private static IEnumerator<string> GetEnumeratorReturnStep(ref int next, ref int exitKind, ref int resumeAt, ref ScriptFileEnumerable created, ScriptFileEnumerable iterator)
            {
                ScriptFileEnumerable result = created;
                exitKind = 0;
                return result;
            }
            /// <summary>
            /// Runs after the single yield: state -1 and false, so the sequence holds at most one
            /// path.
            /// </summary>
            private static bool MoveNextAfterYieldStep(ref int next, ref int exitKind, ref int resumeAt, ref int currentState, ref CodeIDEBaseComponent owner, ref string path, ScriptFileEnumerable iterator)
            {
                iterator.state = -1;
                bool result = false;
                exitKind = 0;
                return result;
            }
            /// <summary>
            /// Creates an independent enumerator in state 0 bound to the same component, so callers
            /// on other threads or repeat callers do not share position.
            /// </summary>
            private static IEnumerator<string> GetEnumeratorCreateStep(ref int next, ref int exitKind, ref int resumeAt, ref ScriptFileEnumerable created, ScriptFileEnumerable iterator)
            {
                ScriptFileEnumerable fresh = new ScriptFileEnumerable(0);
                created = fresh;
                created.component = iterator.component;
                ScriptFileEnumerable result = created;
                exitKind = 0;
                return result;
            }
            /// <summary>
            /// Returns `Current` as an object for non-generic callers.
            /// </summary>
            private static object NonGenericCurrentStep(ref int next, ref int exitKind, ref int resumeAt, ScriptFileEnumerable iterator)
            {
                string value = iterator.current;
                exitKind = 0;
                return value;
            }
            /// <summary>
            /// Step 13 when the instance has not been enumerated yet (state -2), step 15 when it is
            /// already in use.
            /// </summary>
            private static IEnumerator<string> GetEnumeratorCheckStateStep(ref int next, ref int exitKind, ref int resumeAt, ref ScriptFileEnumerable created, ScriptFileEnumerable iterator)
            {
                int index = 13 + ((iterator.state == -2) ? 0 : 2);
                next = index;
                return default(IEnumerator<string>);
            }
            /// <summary>
            /// Runs `InitializeStatics` once before the iterator type is first used.
            /// </summary>
            static ScriptFileEnumerable() => InitializeStatics();
        }
    }
}
