/*
 * Splits the component's work into small static steps that share their working values through ref
 * parameters and pass control on by writing integers. Each step either stores the number of the
 * following block in nextBlock or ends the run by setting exitKind, and for kinds 4 and 5 here
 * also exitLabel. Two-way branches are encoded as (condition ? 1 : 0) times an offset plus a base,
 * so one expression yields one of two block numbers. The steps cover syncing parameters from
 * parsed script metadata, copying stored script files into a folder, a file watcher with a retry
 * gate, launching an external editor, archive and stored-value loops, and viewport preview. Steps
 * that only branch still return null or false to fill their return type.
 */
using Grasshopper.Kernel;
using GH_IO.Serialization;
using GhostWriter.Core;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Passes order unchanged to Params.SortOutput, which reorders the output parameters by it,
        /// then ends with kind 0. The other ref values are carried through but not read.
        /// </summary>
        private static void SortOutputStep(ref int nextBlock, ref int exitKind, ref int exitLabel, ref SortState state, ref List<IGH_Param> outputs, ref bool changed, ref int index, ref int[] order, ref object current, List<IGH_Param> source, bool isOutput, CodeIDEBaseComponent component)
        {
            component.Params.SortOutput(order);
            exitKind = 0;
        }

        /// <summary>
        /// Ends with kind 0 and a null Process. None of the path, argument or start-info values are
        /// read.
        /// </summary>
        private static Process ReturnNoProcessStep(ref int nextBlock, ref int exitKind, ref int exitLabel, ref string path, ref object current, ref string arguments, ref string editorPath, ref ProcessStartInfo startInfo, CodeIDEBaseComponent component, string fileName)
        {
            exitKind = 0;
            return null;
        }

        /// <summary>
        /// Reads the enumerator's current item into found and branches on reference identity, not
        /// Equals. The same instance as self gives 266 and any other gives 265. The enumerator must
        /// already have been advanced with MoveNext, or Current is the default value.
        /// </summary>
        private static void CompareCurrentComponentStep(ref int nextBlock, ref int exitKind, ref int exitLabel, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent found, CodeIDEBaseComponent self)
        {
            CodeIDEBaseComponent current = components.Current;
            found = current;
            nextBlock = (ReferenceEquals(found, self) ? 1 : 0) + 265;
        }

        private static void RegisterComponentStep(ref int nextBlock, ref int exitKind, ref int exitLabel, CodeIDEBaseComponent component)
        {
            // Hands the component to the registry and ends with kind 0.
            ComponentRegistry.Register(component);
            exitKind = 0;
        }

        /// <summary>
        /// Ends with kind 3 and false, touching none of the retry, file or lock values.
        /// </summary>
        private static bool ExitWithoutResultStep(ref int nextBlock, ref int exitKind, ref int exitLabel, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            exitKind = 3;
            return false;
        }

        private static void ApplyParamChangesStep(ref int nextBlock, ref int exitKind, ref int exitLabel, Exception error, ref List<IGH_Param> oldParams, ref List<IGH_Param> newParams, ref List<IGH_Param> removedParams, ref List<ScriptParamInfo>.Enumerator infos, ref ParamSyncState state, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existingParam, ref IGH_Param createdParam, ref object current, bool isOutput, CodeIDEBaseComponent component, List<ScriptParamInfo> paramInfos)
        {
            // Passes newParams, which CollectParamStep fills in ScriptParamInfo order, together
            // with the same isOutput flag that chose which side was snapshotted.
            component.ApplyParamChanges(newParams, isOutput);
            exitKind = 0;
        }

        private static void DeleteScriptFolderStep(ref int nextBlock, ref int exitKind, ref int exitLabel, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            // Removes the script folder and everything under it, since recursive is true.
            // Directory.Delete throws if the folder is missing, and then exitKind is never set.
            Directory.Delete(component.GetScriptFolderPath(), true);
            // On success the run ends with kind 4 and label 373.
            exitKind = 4;
            exitLabel = 373;
        }

        private static void DrawMeshesStep(ref int nextBlock, ref int exitKind, ref int exitLabel, CodeIDEBaseComponent component, IGH_PreviewArgs args)
        {
            // Default viewport mesh drawing.
            component.DrawViewportMeshes(args);
            exitKind = 0;
        }

        /// <summary>
        /// Ends with kind 0 and returns a short id built from the runtime GUID. The full GUID is
        /// also stored into the guid ref.
        /// </summary>
        private static string ShortRuntimeIdStep(ref int nextBlock, ref int exitKind, ref int exitLabel, ref string result, ref ReadOnlySpan<char> first, ref ReadOnlySpan<char> second, ref object current, ref Guid guid, CodeIDEBaseComponent component)
        {
            Guid runtimeGuid = component.RuntimeGuid;
            guid = runtimeGuid;
            // The default GUID text has five hyphen-separated groups. Keeping the part before the
            // first hyphen always yields the first eight hex digits.
            string shortId = guid.ToString().Split(new[] { '-' })[0];
            exitKind = 0;
            return shortId;
        }

        private static Process EnsureScriptFilesStep(ref int nextBlock, ref int exitKind, ref int exitLabel, CodeIDEBaseComponent component, string fileName, string arguments)
        {
            // Script files are made sure to exist before the editor process is checked. No running
            // process gives 384, a process gives 385. Null is returned only to fill the Process
            // return.
            component.EnsureScriptFiles();
            nextBlock = (component.ExternalEditorProcess == null ? 0 : 1) + 384;
            return null;
        }

        private static void RefreshScriptStep(ref int nextBlock, ref int exitKind, ref int exitLabel, CodeIDEBaseComponent component)
        {
            // Forces a refresh with the argument true, then ends with kind 0.
            component.RefreshScript(true);
            exitKind = 0;
        }

        /// <summary>
        /// Re-parses the script metadata into ScriptParams and splits it with IsInputScriptParam
        /// and IsOutputScriptParam. Inputs are synced before outputs, each call told its side by
        /// the false or true flag. An entry that matches neither predicate is synced on neither
        /// side; one that matches both appears in both lists.
        /// </summary>
        private static void SyncScriptParamsStep(ref int nextBlock, ref int exitKind, ref int exitLabel, ref List<ScriptParamInfo> inputs, ref List<ScriptParamInfo> outputs, CodeIDEBaseComponent component)
        {
            component.ScriptParams = component.ParseScriptParams();
            // ToList takes fixed copies, so later reassignment of ScriptParams doesn't change the
            // lists being synced.
            List<ScriptParamInfo> inputInfos = component.ScriptParams.Where(IsInputScriptParam).ToList();
            inputs = inputInfos;
            List<ScriptParamInfo> outputInfos = component.ScriptParams.Where(IsOutputScriptParam).ToList();
            outputs = outputInfos;
            component.SyncParams(inputs, false);
            component.SyncParams(outputs, true);
            exitKind = 0;
        }

        /// <summary>
        /// Ends with kind 0; the state and text values are not read.
        /// </summary>
        private static void ScriptTypeReturnStep(ref int nextBlock, ref int exitKind, ref int exitLabel, ref ScriptTypeState state, ref object current, ref string text, CodeIDEBaseComponent component)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Builds the destination for one stored file. The new name is the component identifier
        /// plus the stored file's extension, placed under folder and the file's RelativePath.
        /// Example: folder C:\s, RelativePath lib, FileName main.py and identifier X give
        /// C:\s\lib\X.py.
        /// </summary>
        private static void ResolveTargetPathStep(ref int nextBlock, ref int exitKind, ref int exitLabel, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object current, ref string baseName, ref string targetName, ref string targetPath, ref string content, ref string existing, CodeIDEBaseComponent component)
        {
            string name = Path.GetFileNameWithoutExtension(file.FileName);
            baseName = name;
            string fileName = component.GetComponentIdentifier + Path.GetExtension(file.FileName);
            targetName = fileName;
            string path = Path.Combine(folder, file.RelativePath, targetName);
            targetPath = path;
            // A target that resolves outside folder goes to 107, the same block NextFileStep
            // picks, so the file is passed over.
            if (!IsPathInsideFolder(folder, targetPath))
            {
                nextBlock = 107;
                return;
            }
            // An existing parent directory gives 89, a missing one 88.
            nextBlock = (Directory.Exists(Path.GetDirectoryName(targetPath)) ? 1 : 0) + 88;
        }

        /// <summary>
        /// Resolves both paths to absolute form and tests for a prefix, with the root ending in
        /// exactly one separator. So C:\s\lib\X.py is inside C:\s, but C:\sx\a.py is not. The
        /// comparison ignores case.
        /// </summary>
        private static bool IsPathInsideFolder(string folder, string path)
        {
            // A null or empty folder stands for the current directory.
            string root = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            root = root.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // GetFullPath collapses segments such as .., so lib\..\..\x resolves above the root
            // and fails the prefix test.
            string fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        private static void DocumentReturnStep(ref int nextBlock, ref int exitKind, ref int exitLabel, CodeIDEBaseComponent component, GH_Document document)
        {
            // Ends with kind 0 without using document.
            exitKind = 0;
        }

        private static bool RetryCheckStep(ref int nextBlock, ref int exitKind, ref int exitLabel, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            // Retry gate. Attempts 0 to 4 give 248 - 17 = 231, and attempt 5 or more gives 248.
            nextBlock = (attempt < 5 ? 1 : 0) * -17 + 248;
            return false;
        }

        private static bool WatcherFilesCheckStep(ref int nextBlock, ref int exitKind, ref int exitLabel, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            // A non-null files enumerator gives 242, a null one gives 243.
            nextBlock = (files != null ? 0 : 1) + 242;
            return false;
        }

        private static void WatcherExistsStep(ref int nextBlock, ref int exitKind, ref int exitLabel, CodeIDEBaseComponent component)
        {
            // No watcher gives 294, an existing watcher gives 295.
            nextBlock = (component.ScriptWatcher == null ? 0 : 1) + 294;
        }

        /// <summary>
        /// Each rename event gets a fresh WatcherEventState owned by this component, so separate
        /// events never share one state object.
        /// </summary>
        private static void WatcherRenamedStep(ref int nextBlock, ref int exitKind, ref int exitLabel, ref WatcherEventState state, CodeIDEBaseComponent component, RenamedEventArgs e)
        {
            WatcherEventState eventState = new WatcherEventState();
            state = eventState;
            state.Owner = component;
            // The new path decides the branch: a watched file gives 486 + 2 = 488, any other gives
            // 486.
            nextBlock = (component.IsScriptWatcherFile(e.FullPath) ? 1 : 0) * 2 + 486;
        }

        private static string DefaultInstructionsStep(ref int nextBlock, ref int exitKind, ref int exitLabel, Exception error, ref string path, ref string text, ref Exception readError, ref object current, CodeIDEBaseComponent component)
        {
            // Returns the component's DefaultAgentInstructions with kind 0; path, text and
            // readError are ignored.
            string instructions = component.DefaultAgentInstructions;
            exitKind = 0;
            return instructions;
        }

        /// <summary>
        /// Snapshots Params.Output into a new list, so later registrations and removals on the
        /// component don't change the set being compared. newParams is sized for one entry per
        /// ScriptParamInfo.
        /// </summary>
        private static void PrepareOutputSyncStep(ref int nextBlock, ref int exitKind, ref int exitLabel, Exception error, ref List<IGH_Param> oldParams, ref List<IGH_Param> newParams, ref List<IGH_Param> removedParams, ref List<ScriptParamInfo>.Enumerator infos, ref ParamSyncState state, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existingParam, ref IGH_Param createdParam, ref object current, bool isOutput, CodeIDEBaseComponent component, List<ScriptParamInfo> paramInfos)
        {
            List<IGH_Param> currentParams = new List<IGH_Param>(component.Params.Output.ToList());
            oldParams = currentParams;
            List<IGH_Param> registered = new List<IGH_Param>(paramInfos.Count);
            newParams = registered;
            List<IGH_Param> removed = new List<IGH_Param>();
            removedParams = removed;
            // The enumerator is created but not advanced, so the block at 423 has to call MoveNext
            // before reading Current.
            List<ScriptParamInfo>.Enumerator enumerator = paramInfos.GetEnumerator();
            infos = enumerator;
            nextBlock = 423;
        }

        private static void ScriptFilesCountStep(ref int nextBlock, ref int exitKind, ref int exitLabel, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object current, ref string baseName, ref string targetName, ref string targetPath, ref string content, ref string existing, CodeIDEBaseComponent component)
        {
            // No stored files gives 83, one or more gives 84.
            nextBlock = (component.ScriptFiles.Count == 0 ? 0 : 1) + 83;
        }

        private static void TargetExistsStep(ref int nextBlock, ref int exitKind, ref int exitLabel, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object current, ref string baseName, ref string targetName, ref string targetPath, ref string content, ref string existing, CodeIDEBaseComponent component)
        {
            // An existing target gives 90, a missing one gives 91.
            nextBlock = (File.Exists(targetPath) ? 0 : 1) + 90;
        }

        /// <summary>
        /// Adds the param built for the current info, then advances the info enumerator. Because
        /// Add comes before MoveNext, newParams keeps ScriptParamInfo order.
        /// </summary>
        private static void CollectParamStep(ref int nextBlock, ref int exitKind, ref int exitLabel, Exception error, ref List<IGH_Param> oldParams, ref List<IGH_Param> newParams, ref List<IGH_Param> removedParams, ref List<ScriptParamInfo>.Enumerator infos, ref ParamSyncState state, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existingParam, ref IGH_Param createdParam, ref object current, bool isOutput, CodeIDEBaseComponent component, List<ScriptParamInfo> paramInfos)
        {
            newParams.Add(param);
            // Another entry gives 431 - 7 = 424, and exhaustion gives 431.
            nextBlock = (infos.MoveNext() ? 1 : 0) * -7 + 431;
        }

        private static void ScriptPathCheckStep(ref int nextBlock, ref int exitKind, ref int exitLabel, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            // A null or empty ScriptPath gives 370, otherwise 371.
            nextBlock = (string.IsNullOrEmpty(component.ScriptPath) ? 0 : 1) + 370;
        }

        private static void NextFileStep(ref int nextBlock, ref int exitKind, ref int exitLabel, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object current, ref string baseName, ref string targetName, ref string targetPath, ref string content, ref string existing, CodeIDEBaseComponent component)
        {
            // Always goes to 107, the block also chosen when a target lies outside the folder or
            // is newer on disk.
            nextBlock = 107;
        }

        private static void NextArchiveEntryStep(ref int nextBlock, ref int exitKind, ref int exitLabel, Exception error, ref string root, ref object current, ref string[] folders, ref int folderIndex, ref FileFilter filter, ref string[] files, ref int fileIndex, ref string filePath, ref string extension, ref string fileName, ref string relativeFolder, ref string content, ref byte[] data, ref Exception readError, CodeIDEBaseComponent component)
        {
            // Always returns to block 118.
            nextBlock = 118;
        }

        private static void TryDrawMeshesStep(ref int nextBlock, ref int exitKind, ref int exitLabel, CodeIDEBaseComponent component, IGH_PreviewArgs args)
        {
            // The script gets the first chance to draw. Success gives 138, otherwise 137.
            nextBlock = (component.TryDrawScriptViewportMeshes(args) ? 1 : 0) + 137;
        }

        private static bool ExistingWatcherFilesStep(ref int nextBlock, ref int exitKind, ref int exitLabel, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            // Filters the watcher's file list to paths that exist. Where is lazy, so File.Exists
            // runs as the enumerator advances, not here, and a file deleted in between is still
            // skipped.
            IEnumerator<string> existingFiles = component.GetScriptWatcherFiles().Where(File.Exists).GetEnumerator();
            files = existingFiles;
            nextBlock = 233;
            return false;
        }

        private static void WatcherMissingStep(ref int nextBlock, ref int exitKind, ref int exitLabel, CodeIDEBaseComponent component)
        {
            // An existing watcher gives 283 and none gives 284. This is the same test as
            // WatcherExistsStep with the outcomes swapped.
            nextBlock = (component.ScriptWatcher != null ? 0 : 1) + 283;
        }

        private static bool EmptyBoundingBoxStep(ref int nextBlock, ref int exitKind, ref int exitLabel, ref BoundingBox box)
        {
            // An empty box, which Rhino treats as invalid, is reported along with false.
            box = BoundingBox.Empty;
            exitKind = 0;
            return false;
        }

        private static bool ArchiveFileInfoStep(ref int nextBlock, ref int exitKind, ref int exitLabel, Exception error, ref object current, ref Guid guid, ref string[] folders, ref string root, ref int folderIndex, ref FileContentInfo file, ref Exception writeError, ref int count, ref FileFilter filter, ref string[] files, ref int fileIndex, ref string filePath, ref string extension, ref string fileName, ref string relativeFolder, ref string content, ref byte[] data, ref Exception readError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            // fileIndex must be within the files array. relativeFolder is the file's directory
            // expressed relative to root.
            string path = files[fileIndex];
            filePath = path;
            extension = Path.GetExtension(filePath);
            fileName = Path.GetFileName(filePath);
            relativeFolder = PathHelper.GetRelativePath(root, Path.GetDirectoryName(filePath));
            // A file excluded by filter gives 40 + 5 = 45, an included one gives 40.
            nextBlock = (filter.IsExcluded(root, filePath) ? 1 : 0) * 5 + 40;
            return false;
        }

        private static void WatcherChangedStep(ref int nextBlock, ref int exitKind, ref int exitLabel, ref WatcherChangeState state, CodeIDEBaseComponent component, FileSystemEventArgs e)
        {
            // The stamp comes from a counter on the component that is incremented atomically.
            // Events arriving on different watcher threads still get distinct, rising numbers;
            // from a counter at 0, three quick changes get 1, 2 and 3.
            state.Version = Interlocked.Increment(ref component.watcherEventCounter);
            // The handler runs on the thread pool, so this event callback returns without waiting
            // for it.
            Task.Run(new Action(state.HandleChange));
            exitKind = 0;
        }

        private static void FileInfoReturnStep(ref int nextBlock, ref int exitKind, ref int exitLabel, ref string[] lines, ref int index, ref string line, ref FileInfo info, ref double size, ref object current, CodeIDEBaseComponent component)
        {
            // Ends with kind 0; none of the line or file-size values are read.
            exitKind = 0;
        }

        private static void AddedToDocumentStep(ref int nextBlock, ref int exitKind, ref int exitLabel, CodeIDEBaseComponent component, GH_Document document)
        {
            // A new RuntimeGuid is set on every addition to a document, before AddedToDocument and
            // InitializeScript run, so both see the new value.
            component.RuntimeGuid = Guid.NewGuid();
            // Set component message
            component.Message = component.ScriptName;
            component.AddedToDocument(document);
            component.InitializeScript();
            exitKind = 0;
        }

        /// <summary>
        /// Input-side twin of PrepareOutputSyncStep. It takes the same kind of snapshot of
        /// Params.Input, with the same sizing and an unstarted enumerator, and continues at 423.
        /// </summary>
        private static void PrepareInputSyncStep(ref int nextBlock, ref int exitKind, ref int exitLabel, Exception error, ref List<IGH_Param> oldParams, ref List<IGH_Param> newParams, ref List<IGH_Param> removedParams, ref List<ScriptParamInfo>.Enumerator infos, ref ParamSyncState state, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existingParam, ref IGH_Param createdParam, ref object current, bool isOutput, CodeIDEBaseComponent component, List<ScriptParamInfo> paramInfos)
        {
            List<IGH_Param> currentParams = new List<IGH_Param>(component.Params.Input.ToList());
            oldParams = currentParams;
            List<IGH_Param> registered = new List<IGH_Param>(paramInfos.Count);
            newParams = registered;
            List<IGH_Param> removed = new List<IGH_Param>();
            removedParams = removed;
            List<ScriptParamInfo>.Enumerator enumerator = paramInfos.GetEnumerator();
            infos = enumerator;
            nextBlock = 423;
        }

        private static Process ExternalEditorCheckStep(ref int nextBlock, ref int exitKind, ref int exitLabel, ref string path, ref object current, ref string arguments, ref string editorPath, ref ProcessStartInfo startInfo, CodeIDEBaseComponent component, string fileName)
        {
            // An external editor gives 375, none gives 376. Null is returned only to fill the
            // Process return.
            nextBlock = (component.HasExternalEditor() ? 0 : 1) + 375;
            return null;
        }

        private static bool StoredValueCheckStep(ref int nextBlock, ref int exitKind, ref int exitLabel, Exception error, ref string key, ref object current, ref Guid guid, ref int count, ref int index, ref string name, ref string relativePath, ref DateTime lastModified, ref bool compressed, ref byte[] data, ref Exception readError, ref string content, ref string value, GH_IReader reader, CodeIDEBaseComponent component)
        {
            // A null, empty or whitespace-only value gives 63, otherwise 62.
            nextBlock = (string.IsNullOrWhiteSpace(value) ? 1 : 0) + 62;
            return false;
        }

        private static void ResetScriptStateStep(ref int nextBlock, ref int exitKind, ref int exitLabel, CodeIDEBaseComponent component)
        {
            // Resets script state and ends with kind 0.
            component.ResetScriptState();
            exitKind = 0;
        }

        private static List<CodeIDEBaseComponent> AddComponentStep(ref int nextBlock, ref int exitKind, ref int exitLabel, ref List<CodeIDEBaseComponent> components, ref GH_Document document, CodeIDEBaseComponent component)
        {
            // Appends without checking for duplicates and returns the same list instance, not a
            // copy.
            components.Add(component);
            List<CodeIDEBaseComponent> result = components;
            exitKind = 0;
            return result;
        }

        private static void UpdateScriptTypeStep(ref int nextBlock, ref int exitKind, ref int exitLabel, ref ScriptTypeState state, ref object current, ref string text, CodeIDEBaseComponent component)
        {
            // Updates the script type and ends with kind 0.
            component.UpdateScriptType();
            exitKind = 0;
        }

        private static void FileModifiedCheckStep(ref int nextBlock, ref int exitKind, ref int exitLabel, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object current, ref string baseName, ref string targetName, ref string targetPath, ref string content, ref string existing, CodeIDEBaseComponent component)
        {
            // Compares the UTC write time on disk with the stored LastModified. A newer disk file
            // gives 91 + 16 = 107, the block NextFileStep uses; an equal or older one gives 91.
            nextBlock = (File.GetLastWriteTimeUtc(targetPath) > file.LastModified ? 1 : 0) * 16 + 91;
        }

        private static void SelectScriptPathStep(ref int nextBlock, ref int exitKind, ref int exitLabel, ref ScriptFileDialog dialog, ref ScriptImportResult result, ref string selectedPath, CodeIDEBaseComponent component)
        {
            // Asks the dialog for a path, starting from ScriptDirectory.
            string path = dialog.GetScriptPath(component.ScriptDirectory);
            selectedPath = path;
            // A null, empty or blank path gives 19, a real path gives 18.
            nextBlock = (string.IsNullOrWhiteSpace(selectedPath) ? 1 : 0) + 18;
        }

        private static string DisposeDialogStep(ref int nextBlock, ref int exitKind, ref int exitLabel, Exception error, ref OpenFileDialog dialog, ref string selectedPath, string title, string filter)
        {
            // Disposes the dialog and ends with kind 6 and null; title, filter and selectedPath
            // aren't read.
            dialog.Dispose();
            exitKind = 6;
            return null;
        }

        private static string InstructionsFileCheckStep(ref int nextBlock, ref int exitKind, ref int exitLabel, Exception error, ref string path, ref string text, ref Exception readError, ref object current, CodeIDEBaseComponent component)
        {
            // An existing file gives 178, a missing one gives 179. Null is returned only to fill
            // the string return.
            nextBlock = (File.Exists(path) ? 0 : 1) + 178;
            return null;
        }

        private static string CreateFolderStep(ref int nextBlock, ref int exitKind, ref int exitLabel, ref string folder, ref object current, CodeIDEBaseComponent component)
        {
            // CreateDirectory also creates missing parents and does nothing if the folder already
            // exists, so the step can repeat. It returns the same path with kind 0.
            Directory.CreateDirectory(folder);
            string result = folder;
            exitKind = 0;
            return result;
        }

        private static void DocumentCheckStep(ref int nextBlock, ref int exitKind, ref int exitLabel, CodeIDEBaseComponent component, GH_Document document)
        {
            // Always continues at block 13.
            nextBlock = 13;
        }

        private static void LeaveParamSyncStep(ref int nextBlock, ref int exitKind, ref int exitLabel, Exception error, ref List<IGH_Param> oldParams, ref List<IGH_Param> newParams, ref List<IGH_Param> removedParams, ref List<ScriptParamInfo>.Enumerator infos, ref ParamSyncState state, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existingParam, ref IGH_Param createdParam, ref object current, bool isOutput, CodeIDEBaseComponent component, List<ScriptParamInfo> paramInfos)
        {
            // Ends with kind 5 and label 450.
            exitKind = 5;
            exitLabel = 450;
        }

        private static string TrimFirstCharStep(ref int nextBlock, ref int exitKind, ref int exitLabel, ref string[] parts, ref int index, ref string value, string text)
        {
            // Drops the first character, so xabc becomes abc; value must be non-null.
            string trimmed = value.Substring(1);
            exitKind = 0;
            return trimmed;
        }

        private static void RegisterInputStep(ref int nextBlock, ref int exitKind, ref int exitLabel, Exception error, ref List<IGH_Param> oldParams, ref List<IGH_Param> newParams, ref List<IGH_Param> removedParams, ref List<ScriptParamInfo>.Enumerator infos, ref ParamSyncState state, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existingParam, ref IGH_Param createdParam, ref object current, bool isOutput, CodeIDEBaseComponent component, List<ScriptParamInfo> paramInfos)
        {
            // Registration success gives 447, failure gives 446.
            nextBlock = (component.Params.RegisterInputParam(createdParam) ? 1 : 0) + 446;
        }

        private static void ApplyScriptSourceStep(ref int nextBlock, ref int exitKind, ref int exitLabel, ref ScriptFileDialog dialog, ref object current, CodeIDEBaseComponent component)
        {
            // ScriptPath is read after the dialog's result has been applied.
            component.ApplyScriptSource(dialog);
            // An empty ScriptPath gives 402 + 3 = 405, a set one gives 402.
            nextBlock = (string.IsNullOrEmpty(component.ScriptPath) ? 1 : 0) * 3 + 402;
        }

        private static void LeaveJsonReadStep(ref int nextBlock, ref int exitKind, ref int exitLabel, Exception error, ref object current, ref string path, ref string json, ref string name, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception readError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            // Ends with kind 4 and label 338.
            exitKind = 4;
            exitLabel = 338;
        }

        private static bool NextStoredFileStep(ref int nextBlock, ref int exitKind, ref int exitLabel, Exception error, ref string key, ref object current, ref Guid guid, ref int count, ref int index, ref string name, ref string relativePath, ref DateTime lastModified, ref bool compressed, ref byte[] data, ref Exception readError, ref string content, ref string value, GH_IReader reader, CodeIDEBaseComponent component)
        {
            // With count 3, index 1 becomes 2 and gives 60 - 6 = 54, while index 2 becomes 3 and
            // gives 60.
            index = index + 1;
            // A count of 0 or less gives 60 after the first increment, so the loop body is not
            // repeated.
            nextBlock = (index < count ? 1 : 0) * -6 + 60;
            return false;
        }
    }
}
