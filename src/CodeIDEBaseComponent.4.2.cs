/*
 * Runs the component's script-folder, file-watcher, document-lifecycle, settings and parameter
 * work as many small static steps, each handed the component plus the locals of its routine by
 * reference, so values written by one step are seen by the next. A step picks its successor by
 * writing a state number into nextState, often computed arithmetically from a boolean or a
 * MoveNext result. It signals completion by writing controlCode 0, while the steps named Leave
 * write 4, some with a resumeState. The file-writing steps share a folder, an enumerator over
 * FileContentInfo entries and a filePath. IsWithinFolder and ReadThroughBase are the only plain
 * helpers.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Grasshopper.Kernel;
using System.IO;
using System.Text.Json;
using System.Runtime.CompilerServices;
using GH_IO.Serialization;
using System.Windows.Forms;
using GhostWriter.Menus;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Writes controlCode 4 and leaves nextState and resumeState untouched, so the routine
        /// continues from whatever resume point was already set; the bool returned is the default
        /// false.
        /// </summary>
        private static bool ReadFileStepLeave(ref int nextState, ref int controlCode, ref int resumeState, Exception exception, ref int lineIndex, ref IEnumerator<string> lines, ref FileStream stream, ref bool found, CodeIDEBaseComponent component)
        {
            controlCode = 4;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Maps every current output through closure.GetParamIndex and keeps the indices in the
        /// shared indices array. It then branches on whether any index satisfies the cached
        /// IsMissingIndex predicate: a match gives branch 0 and state 460, otherwise branch 1 and
        /// state 461.
        /// </summary>
        private static void CheckOutputIndicesStep(ref int nextState, ref int controlCode, ref int resumeState, ref OutputIndexClosure closure, ref List<IGH_Param> outputs, ref bool countsMatch, ref int index, ref int[] indices, ref object lockObject, List<IGH_Param> parameters, bool recompute, CodeIDEBaseComponent component)
        {
            int[] paramIndices = outputs.Select<IGH_Param, int>(closure.GetParamIndex).ToArray();
            indices = paramIndices;
            int branch;
            // The ??= creates the predicate delegate only on first use and reuses the cached
            // instance on every later call.
            if (indices.Any<int>(CodeIDEBaseComponent.LambdaCache.IsMissingIndexPredicate ??= new Func<int, bool>(CodeIDEBaseComponent.LambdaCache.Instance.IsMissingIndex))) branch = 0; else
            {
                branch = 1;
            }
            int state = ((branch * 1) + 460);
            nextState = state;
        }

        /// <summary>
        /// Forwards the document and context to the instance handler and ends the routine with
        /// controlCode 0; the exception argument is not read.
        /// </summary>
        private static void DocumentContextChangedStep(ref int nextState, ref int controlCode, ref int resumeState, Exception exception, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            component.DocumentContextChanged(document, context);
            controlCode = 0;
        }
        /// <summary>
        /// Overwrites the target with file.TextContent and moves to state 107, the same state
        /// BuildScriptFilePathStep jumps to when it skips a file.
        /// </summary>
        private static void WriteScriptFileStep(ref int nextState, ref int controlCode, ref int resumeState, Exception exception, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object lockObject, ref string text1, ref string text2, ref string text3, ref string text4, ref string filePath, CodeIDEBaseComponent component)
        {
            File.WriteAllText(filePath, file.TextContent);
            nextState = 107;
        }
        /// <summary>
        /// Ends the rename routine with controlCode 0 without touching the closure or event
        /// arguments.
        /// </summary>
        private static void FileRenamedStepReturn(ref int nextState, ref int controlCode, ref int resumeState, ref RenameClosure closure, CodeIDEBaseComponent component, RenamedEventArgs args)
        {
            controlCode = 0;
        }
        /// <summary>
        /// Ends the load routine; script, loaded and path are left as the earlier steps set them.
        /// </summary>
        private static void LoadScriptStepReturn(ref int nextState, ref int controlCode, ref int resumeState, ref string path, ref bool recompute, ref bool loaded, ref LoadResults.LoadedScript script, CodeIDEBaseComponent component)
        {
            controlCode = 0;
        }
        /// <summary>
        /// Reports the folder as invalid by returning false and ends the routine with controlCode
        /// 0.
        /// </summary>
        private static bool ValidateFolderStepFail(ref int nextState, ref int controlCode, ref int resumeState, ref string folder, CodeIDEBaseComponent component)
        {
            bool isValid = false;
            controlCode = 0;
            return isValid;
        }
        /// <summary>
        /// Builds the target path from folder, file.RelativePath and file.FileName, then routes on
        /// two checks. Example: folder "C:\s", relative "sub" and name "a.cs" give "C:\s\sub\a.cs".
        /// That path stays inside the folder, so its directory decides the state: existing gives
        /// 1*1+98 = 99, missing gives 98.
        /// </summary>
        private static void BuildScriptFilePathStep(ref int nextState, ref int controlCode, ref int resumeState, Exception exception, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object lockObject, ref string text1, ref string text2, ref string text3, ref string text4, ref string filePath, CodeIDEBaseComponent component)
        {
            // If RelativePath is rooted or holds "..", Path.Combine can produce a path outside
            // folder, which is why the containment test comes next.
            string combinedPath = Path.Combine(folder, file.RelativePath, file.FileName);
            filePath = combinedPath;
            // A path outside the folder is not written; the step goes straight to state 107 and
            // the loop moves on.
            if (!IsWithinFolder(folder, filePath))
            {
                nextState = 107;
                return;
            }
            int state = (Directory.Exists(Path.GetDirectoryName(filePath)) ? 1 : 0) * 1 + 98;
            nextState = state;
        }
        /// <summary>
        /// Returns true only when the fully resolved path lies under the resolved folder, compared
        /// as text without regard to case.
        /// </summary>
        private static bool IsWithinFolder(string folder, string path)
        {
            // A null or empty folder is treated as the current directory "." before resolution.
            string baseFull = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            // The trailing separator stops a sibling folder sharing the prefix from matching.
            // Example: base "C:\s" becomes "C:\s\", so "C:\scripts\a.cs" no longer starts with it.
            if (!Path.EndsInDirectorySeparator(baseFull)) baseFull += Path.DirectorySeparatorChar;
            // GetFullPath collapses "." and ".." segments, so "C:\s\..\x.cs" is compared as
            // "C:\x.cs" and fails the test.
            string full = Path.GetFullPath(path);
            return full.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Resets the script state with false, then branches on whether a compiled script remains:
        /// null gives state 409, non-null gives 410.
        /// </summary>
        private static void ResetScriptStep(ref int nextState, ref int controlCode, ref int resumeState, ref MenuDefinitions.ScriptMenu.MenuEntryList menu, ref object lockObject, CodeIDEBaseComponent component)
        {
            component.ResetScriptState(false);
            int branch;
            if (component.CompiledScript == null) branch = 0; else
            {
                branch = 1;
            }
            int state = ((branch * 1) + 409);
            nextState = state;
        }
        /// <summary>
        /// Replaces the component's watcher with a new one on folder and requests a recompute. It
        /// expects FileWatcher to be non-null on entry, since the old watcher is used without a
        /// check.
        /// </summary>
        private static void RestartFileWatcherStep(ref int nextState, ref int controlCode, ref int resumeState, ref string folder, ref object filterChars, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            // Events are switched off before Dispose so the old watcher raises nothing during
            // teardown.
            component.FileWatcher.EnableRaisingEvents = false;
            component.FileWatcher.Dispose();
            component.FileWatcher = null;
            CodeIDEBaseComponent target = component;
            string watchedFolder = folder;
            // The three filter characters are computed at run time into this array and then turned
            // into the watcher's filter string.
            char[] chars = new char[3];
            object charsObject = chars;
            filterChars = charsObject;
            ((char[])filterChars)[0] = unchecked((char)(95u ^ 117u));
            ((char[])filterChars)[1] = unchecked((char)(100u ^ 74u));
            ((char[])filterChars)[2] = unchecked((char)(201u ^ 227u));
            target.FileWatcher = new FileSystemWatcher(watchedFolder, new string(chars));
            // Changes to a file's name, size, last-write time or creation time are reported.
            component.FileWatcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.Size | NotifyFilters.LastWrite | NotifyFilters.CreationTime;
            FileSystemEventHandler onChanged = new FileSystemEventHandler(component.OnScriptFileChanged);
            changedHandler = onChanged;
            RenamedEventHandler onRenamed = new RenamedEventHandler(component.OnScriptFileRenamed);
            renamedHandler = onRenamed;
            // Changed, Created and Deleted share one handler; renames go to a separate handler
            // because they carry RenamedEventArgs.
            component.FileWatcher.Changed += changedHandler;
            component.FileWatcher.Created += changedHandler;
            component.FileWatcher.Deleted += changedHandler;
            component.FileWatcher.Renamed += renamedHandler;
            // Raising is enabled only after every handler is attached, so no event can arrive
            // before its handler is in place.
            component.FileWatcher.EnableRaisingEvents = true;
            // A recompute follows so the component runs against the newly watched folder.
            component.RequestRecompute();
            controlCode = 0;
        }
        /// <summary>
        /// Rebuilds the component from its script files through a fixed sequence of instance calls,
        /// then branches on recompute: true gives state 251, false gives 252.
        /// </summary>
        private static void ReloadScriptStep(ref int nextState, ref int controlCode, ref int resumeState, CodeIDEBaseComponent component, bool recompute)
        {
            component.EnsureScriptFiles();
            component.UpdateDeserialisedContent();
            component.RestoreDependencies();
            component.CheckForIncompatibleFiles();
            component.UpdateCacheScriptObject();
            // Parameters are updated before Params.OnParametersChanged runs, so the change
            // notification sees the new inputs and outputs.
            component.UpdateComponentParameters();
            component.Params.OnParametersChanged();
            component.RequestRecompute();
            int branch;
            if (recompute) branch = 0; else
            {
                branch = 1;
            }
            int state = ((branch * 1) + 251);
            nextState = state;
        }

        /// <summary>
        /// Sets fileIndex to 0 so the per-file loop of the write routine starts at the first entry,
        /// then moves to state 36. It only prepares state and returns false; the writer is not
        /// touched here.
        /// </summary>
        private static bool WriteStepInit(ref int nextState, ref int controlCode, ref int resumeState, Exception exception, ref object lockObject, ref Guid instanceId, ref string[] fileNames, ref string scriptFolder, ref int fileIndex, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler message1, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref DefaultInterpolatedStringHandler message6, ref DefaultInterpolatedStringHandler message7, ref DefaultInterpolatedStringHandler message8, ref DefaultInterpolatedStringHandler message9, ref DefaultInterpolatedStringHandler message10, ref Exception writeError, ref int entryIndex, ref GhostWriter.Messaging.MessageLevel messageLevel, ref string[] relativePaths, ref int pathIndex, ref string relativePath, ref string fileName, ref string fullPath, ref string content, ref DefaultInterpolatedStringHandler message11, ref string key, ref DefaultInterpolatedStringHandler message12, ref DefaultInterpolatedStringHandler message13, ref DefaultInterpolatedStringHandler message14, ref DefaultInterpolatedStringHandler message15, ref DefaultInterpolatedStringHandler message16, ref byte[] bytes, ref DefaultInterpolatedStringHandler message17, ref DefaultInterpolatedStringHandler message18, ref DefaultInterpolatedStringHandler message19, ref DefaultInterpolatedStringHandler message20, ref Exception saveError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            int startIndex = 0;
            fileIndex = startIndex;
            nextState = 36;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Takes a fresh enumerator over menu.Entries into the shared entries slot and hands over
        /// to state 76, where the entries are walked.
        /// </summary>
        private static void BuildMenuEntriesStep(ref int nextState, ref int controlCode, ref int resumeState, Exception exception, ref int index, ref DefaultInterpolatedStringHandler label, ref object lockObject, ref string text, ref ToolStripMenuItem menuItem, ref MenuDefinitions.ScriptMenu.MenuEntryList menu, ref ToolStripMenuItem subItem, ref List<MenuEntry>.Enumerator entries, ref MenuEntry entry, ref CodeIDEBaseComponent.MenuItemClosure closure, ref bool isChecked, CodeIDEBaseComponent component, ToolStripDropDown dropDown)
        {
            // The enumerator is a struct; the copy stored in entries is the one the later steps
            // advance, not this local.
            List<MenuEntry>.Enumerator entryEnumerator = menu.Entries.GetEnumerator();
            entries = entryEnumerator;
            nextState = 76;
        }
        /// <summary>
        /// Creates the open-file dialog and stores it in the shared dialog slot so
        /// BrowseFileStepShow can configure and show it; moves to state 390.
        /// </summary>
        private static string BrowseFileStepInit(ref int nextState, ref int controlCode, ref int resumeState, Exception exception, ref OpenFileDialog dialog, ref string selectedPath, string filter, string title)
        {
            OpenFileDialog openDialog = new OpenFileDialog();
            dialog = openDialog;
            nextState = 390;
            string result = default;
            return result;
        }


        /// <summary>
        /// Turns off the watcher of the component at the enumerator's current position whatever the
        /// value of enabled, then advances. Another element gives 1*-2+257 = 255; the end of the
        /// list gives 257.
        /// </summary>
        private static void DisableOthersStep(ref int nextState, ref int controlCode, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component, bool enabled)
        {
            components.Current.SetWatcherEnabled(false);
            int state = (components.MoveNext() ? 1 : 0) * -2 + 257;
            nextState = state;
        }
        /// <summary>
        /// Shows the script name as the component message, runs the document-added handler and
        /// starts watching, in that order, then ends the routine.
        /// </summary>
        private static void AddedToDocumentStep(ref int nextState, ref int controlCode, ref int resumeState, CodeIDEBaseComponent component, GH_Document document)
        {
            component.Message = component.ScriptName;
            component.AddedToDocument(document);
            component.StartWatching();
            controlCode = 0;
        }
        /// <summary>
        /// Branches on IsLinked: a linked component goes to state 315, an unlinked one to 314.
        /// </summary>
        private static void RemovedFromDocumentCheckStep(ref int nextState, ref int controlCode, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
        {
            int state = (component.IsLinked ? 1 : 0) * 1 + 314;
            nextState = state;
        }
        /// <summary>
        /// Deletes the settings file at settingsPath, then leaves with controlCode 4 and resumes at
        /// state 353.
        /// </summary>
        private static void DeleteSettingsFileStep(ref int nextState, ref int controlCode, ref int resumeState, Exception exception, ref object lockObject, ref string settingsPath, ref string folder, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            File.Delete(settingsPath);
            controlCode = 4;
            resumeState = 353;
        }
        /// <summary>
        /// Advances the component enumerator: another element gives 1*-2+303 = 301, the end of the
        /// list gives 303.
        /// </summary>
        private static void FindComponentsStepNext(ref int nextState, ref int controlCode, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent> componentList, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, ref string path, CodeIDEBaseComponent component)
        {
            int state = (components.MoveNext() ? 1 : 0) * -2 + 303;
            nextState = state;
        }
        /// <summary>
        /// Resets the script state with true, then leaves with controlCode 4 and resumes at state
        /// 354, one past the state DeleteSettingsFileStep resumes at.
        /// </summary>
        private static void ReloadSettingsStepReset(ref int nextState, ref int controlCode, ref int resumeState, Exception exception, ref object lockObject, ref string settingsPath, ref string folder, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            component.ResetScriptState(true);
            controlCode = 4;
            resumeState = 354;
        }
        /// <summary>
        /// Resets the script state with true and ends the routine; unlike ResetScriptStep it does
        /// not check the compiled script afterward.
        /// </summary>
        private static void ResetScriptStateStep(ref int nextState, ref int controlCode, ref int resumeState, CodeIDEBaseComponent component)
        {
            component.ResetScriptState(true);
            controlCode = 0;
        }
        /// <summary>
        /// Drops the compiled script and the script code of the component at the enumerator's
        /// current position, then advances. Another element gives 345, the end of the list gives
        /// 347.
        /// </summary>
        private static void ClearCompiledScriptsStep(ref int nextState, ref int controlCode, ref int resumeState, Exception exception, ref object lockObject, ref string settingsPath, ref string folder, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            CodeIDEBaseComponent current = components.Current;
            current.CompiledScript = null;
            current.ScriptCode = null;
            int state = (components.MoveNext() ? 1 : 0) * -2 + 347;
            nextState = state;
        }


        /// <summary>
        /// Only selects state 33 to begin the write routine and returns false; fileIndex is set
        /// later, in WriteStepInit.
        /// </summary>
        private static bool WriteStepStart(ref int nextState, ref int controlCode, ref int resumeState, Exception exception, ref object lockObject, ref Guid instanceId, ref string[] fileNames, ref string scriptFolder, ref int fileIndex, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler message1, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref DefaultInterpolatedStringHandler message6, ref DefaultInterpolatedStringHandler message7, ref DefaultInterpolatedStringHandler message8, ref DefaultInterpolatedStringHandler message9, ref DefaultInterpolatedStringHandler message10, ref Exception writeError, ref int entryIndex, ref GhostWriter.Messaging.MessageLevel messageLevel, ref string[] relativePaths, ref int pathIndex, ref string relativePath, ref string fileName, ref string fullPath, ref string content, ref DefaultInterpolatedStringHandler message11, ref string key, ref DefaultInterpolatedStringHandler message12, ref DefaultInterpolatedStringHandler message13, ref DefaultInterpolatedStringHandler message14, ref DefaultInterpolatedStringHandler message15, ref DefaultInterpolatedStringHandler message16, ref byte[] bytes, ref DefaultInterpolatedStringHandler message17, ref DefaultInterpolatedStringHandler message18, ref DefaultInterpolatedStringHandler message19, ref DefaultInterpolatedStringHandler message20, ref Exception saveError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            nextState = 33;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Takes an enumerator over componentList into the shared components slot and moves to
        /// state 306, where the first MoveNext happens.
        /// </summary>
        private static void FindComponentsStepStart(ref int nextState, ref int controlCode, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent> componentList, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, ref string path, CodeIDEBaseComponent component)
        {
            List<CodeIDEBaseComponent>.Enumerator componentEnumerator = componentList.GetEnumerator();
            components = componentEnumerator;
            nextState = 306;
        }
        /// <summary>
        /// Advances over the existing parameters on the output path. Another parameter gives
        /// 1*-5+448 = 443, the end of the list gives 448.
        /// </summary>
        private static void UpdateParamsStepNextOutput(ref int nextState, ref int controlCode, ref int resumeState, Exception exception, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<ParamInfo>.Enumerator paramInfos, ref ParamMatchClosure closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator existingParams, ref IGH_Param existing, ref IGH_Param current, ref object lockObject, bool isInput, CodeIDEBaseComponent component, List<ParamInfo> infos)
        {
            int state = (existingParams.MoveNext() ? 1 : 0) * -5 + 448;
            nextState = state;
        }
        /// <summary>
        /// Gives the component a new RuntimeGuid first, then runs the same message, document-added
        /// and watch steps as AddedToDocumentStep.
        /// </summary>
        private static void PastedToDocumentStep(ref int nextState, ref int controlCode, ref int resumeState, CodeIDEBaseComponent component, GH_Document document)
        {
            component.RuntimeGuid = Guid.NewGuid();
            component.Message = component.ScriptName;
            component.AddedToDocument(document);
            component.StartWatching();
            controlCode = 0;
        }
        /// <summary>
        /// Ends the read-text routine; text, folder and filePath keep whatever earlier steps
        /// stored.
        /// </summary>
        private static void ReadTextStepReturn(ref int nextState, ref int controlCode, ref int resumeState, ref string text, ref string folder, ref string filePath, CodeIDEBaseComponent component, string path)
        {
            controlCode = 0;
        }
        /// <summary>
        /// Tears down the watcher the same way RestartFileWatcherStep does, without creating a new
        /// one. It then branches on the debounce timer: non-null gives state 283, null gives 284.
        /// </summary>
        private static void StopFileWatcherStep(ref int nextState, ref int controlCode, ref int resumeState, CodeIDEBaseComponent component)
        {
            component.FileWatcher.EnableRaisingEvents = false;
            component.FileWatcher.Dispose();
            component.FileWatcher = null;
            int branch;
            if (component.DebounceTimer != null) branch = 0; else
            {
                branch = 1;
            }
            int state = ((branch * 1) + 283);
            nextState = state;
        }
        /// <summary>
        /// Applies filter and title and shows the dialog modally. OK gives (1-1)*-1+391 = 391; any
        /// other result gives (0-1)*-1+391 = 392.
        /// </summary>
        private static string BrowseFileStepShow(ref int nextState, ref int controlCode, ref int resumeState, Exception exception, ref OpenFileDialog dialog, ref string selectedPath, string filter, string title)
        {
            dialog.Filter = filter;
            dialog.Title = title;
            // RestoreDirectory makes the dialog put the process's current directory back after it
            // closes.
            dialog.RestoreDirectory = true;
            int state = ((dialog.ShowDialog() == DialogResult.OK ? 1 : 0) + -1) * -1 * 1 + 391;
            nextState = state;
            string result = default;
            return result;
        }
        private static void RemovedFromDocumentStepReturn(ref int nextState, ref int controlCode, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
        {
            controlCode = 0;
        }
        private static void RemovedFromDocumentStep(ref int nextState, ref int controlCode, ref int resumeState, CodeIDEBaseComponent component, GH_Document document)
        {
            component.UnsubscribeDocumentEvents(document);
            component.EndAllProcess();
            component.RemovedFromDocument(document);
            controlCode = 0;
        }
        /// <summary>
        /// Writes controlCode 4 without setting resumeState and returns null for the selected path.
        /// </summary>
        private static string BrowseFileStepLeave(ref int nextState, ref int controlCode, ref int resumeState, Exception exception, ref OpenFileDialog dialog, ref string selectedPath, string filter, string title)
        {
            controlCode = 4;
            string result = default;
            return result;
        }
        /// <summary>
        /// Loads the script at path and releases that path's load context. It then clears the
        /// pending-reload flag and activates the loaded script with the component's runtime name
        /// and info. Finally it branches on recompute: true gives 363, false gives 364.
        /// </summary>
        private static void LoadScriptStep(ref int nextState, ref int controlCode, ref int resumeState, ref string path, ref bool recompute, ref bool loaded, ref LoadResults.LoadedScript script, CodeIDEBaseComponent component)
        {
            LoadResults.LoadedScript loadedScript = GhostWriter.Loading.ScriptLoader.Load(component, path);
            script = loadedScript;
            GhostWriter.Loading.ScriptLoader.ReleaseLoadContext(path);
            // The flag is cleared after loading and before activation, so a reload requested while
            // activation runs is not wiped by this step.
            component.HasPendingReload = false;
            GhostWriter.Runtime.ScriptActivator.Activate(component, path, component.RuntimeName, script, component.RuntimeInfo);
            int branch;
            if (recompute) branch = 0; else
            {
                branch = 1;
            }
            int state = ((branch * 1) + 363);
            nextState = state;
        }
        private static void ReadSettingsStepReturn(ref int nextState, ref int controlCode, ref int resumeState, Exception exception, ref object lockObject, ref Guid instanceId, ref string folder, ref bool isValid, ref CodeIDEBaseComponent.SettingsClosure closure, ref Exception error1, ref Exception error2, ref Exception error3, CodeIDEBaseComponent component)
        {
            controlCode = 0;
        }
        /// <summary>
        /// Adds the component itself to the collected list and returns that same list, ending the
        /// routine with controlCode 0.
        /// </summary>
        private static List<CodeIDEBaseComponent> CollectComponentsStep(ref int nextState, ref int controlCode, ref int resumeState, ref List<CodeIDEBaseComponent> componentList, ref GH_Document document, CodeIDEBaseComponent component)
        {
            componentList.Add(component);
            List<CodeIDEBaseComponent> result = componentList;
            controlCode = 0;
            return result;
        }
        private static void ApplySettingsStepReturn(ref int nextState, ref int controlCode, ref int resumeState, Exception exception, ref object lockObject, ref string settingsPath, ref string folder, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            controlCode = 0;
        }
        /// <summary>
        /// Creates the target's directory, which does nothing if it already exists, then branches
        /// on whether the file exists: existing gives state 100, missing gives 101.
        /// </summary>
        private static void EnsureDirectoryStep(ref int nextState, ref int controlCode, ref int resumeState, Exception exception, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object lockObject, ref string text1, ref string text2, ref string text3, ref string text4, ref string filePath, CodeIDEBaseComponent component)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            int branch;
            if (File.Exists(filePath)) branch = 0; else
            {
                branch = 1;
            }
            int state = ((branch * 1) + 100);
            nextState = state;
        }
        /// <summary>
        /// Stores the current existing parameter in the shared current slot and branches on
        /// direction: input gives 1*1+444 = 445, output gives 444.
        /// </summary>
        private static void UpdateParamsStepCurrentOutput(ref int nextState, ref int controlCode, ref int resumeState, Exception exception, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<ParamInfo>.Enumerator paramInfos, ref ParamMatchClosure closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator existingParams, ref IGH_Param existing, ref IGH_Param current, ref object lockObject, bool isInput, CodeIDEBaseComponent component, List<ParamInfo> infos)
        {
            IGH_Param currentParam = existingParams.Current;
            current = currentParam;
            int state = (isInput ? 1 : 0) * 1 + 444;
            nextState = state;
        }
        /// <summary>
        /// Clears the component's state and then runs the base Grasshopper read, returning its
        /// result as the routine's result.
        /// </summary>
        private static bool ReadStepBase(ref int nextState, ref int controlCode, ref int resumeState, Exception exception, ref string folder, ref object lockObject, ref Guid instanceId, ref int fileCount, ref int fileIndex, ref DefaultInterpolatedStringHandler message1, ref string key, ref string content, ref DateTime timestamp, ref bool exists, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref byte[] bytes, ref Exception readError, ref DefaultInterpolatedStringHandler message6, ref string relativePath, ref string fullPath, GH_IReader reader, CodeIDEBaseComponent component)
        {
            component.ClearState();
            bool result = component.ReadThroughBase(reader);
            controlCode = 0;
            return result;
        }
        /// <summary>
        /// A static step cannot use base, so this instance wrapper exposes GH_Component.Read to
        /// ReadStepBase.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader) => base.Read(reader);
        /// <summary>
        /// Advances over the existing parameters on the input path. Another parameter gives
        /// 1*-4+439 = 435, the end of the list gives 439.
        /// </summary>
        private static void UpdateParamsStepNextInput(ref int nextState, ref int controlCode, ref int resumeState, Exception exception, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<ParamInfo>.Enumerator paramInfos, ref ParamMatchClosure closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator existingParams, ref IGH_Param existing, ref IGH_Param current, ref object lockObject, bool isInput, CodeIDEBaseComponent component, List<ParamInfo> infos)
        {
            int state = (existingParams.MoveNext() ? 1 : 0) * -4 + 439;
            nextState = state;
        }
        /// <summary>
        /// Returns the component's type GUID and ends the routine.
        /// </summary>
        private static Guid ComponentGuidStep(ref int nextState, ref int controlCode, ref int resumeState, CodeIDEBaseComponent component)
        {
            Guid guid = component.ComponentTypeGuid;
            controlCode = 0;
            return guid;
        }
        /// <summary>
        /// Leaves with controlCode 4 and resumes at state 110.
        /// </summary>
        private static void WriteScriptFilesStepLeave(ref int nextState, ref int controlCode, ref int resumeState, Exception exception, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object lockObject, ref string text1, ref string text2, ref string text3, ref string text4, ref string filePath, CodeIDEBaseComponent component)
        {
            controlCode = 4;
            resumeState = 110;
        }
        /// <summary>
        /// Starts the output check at index 0 and records whether the output count equals the
        /// closure's expected count, then moves to state 455. Example: 3 outputs against 2 expected
        /// stores countsMatch as false.
        /// </summary>
        private static void CheckOutputsStepStart(ref int nextState, ref int controlCode, ref int resumeState, ref OutputIndexClosure closure, ref List<IGH_Param> outputs, ref bool countsMatch, ref int index, ref int[] indices, ref object lockObject, List<IGH_Param> parameters, bool recompute, CodeIDEBaseComponent component)
        {
            List<IGH_Param> outputParams = component.Params.Output;
            outputs = outputParams;
            bool sameCount = outputs.Count == closure.ExpectedOutputs.Count;
            countsMatch = sameCount;
            int startIndex = 0;
            index = startIndex;
            nextState = 455;
        }
        /// <summary>
        /// Branches on the script-file count: no files gives state 155, one or more gives 156.
        /// </summary>
        private static void ReadSettingsStepCheck(ref int nextState, ref int controlCode, ref int resumeState, Exception exception, ref object lockObject, ref Guid instanceId, ref string folder, ref bool isValid, ref CodeIDEBaseComponent.SettingsClosure closure, ref Exception error1, ref Exception error2, ref Exception error3, CodeIDEBaseComponent component)
        {
            int branch;
            if (component.CountScriptFiles() == 0) branch = 0; else
            {
                branch = 1;
            }
            int state = ((branch * 1) + 155);
            nextState = state;
        }

        /// <summary>
        /// Branches on whether the entry has text: non-null content gives state 103, null gives
        /// 104.
        /// </summary>
        private static void CheckContentStep(ref int nextState, ref int controlCode, ref int resumeState, Exception exception, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object lockObject, ref string text1, ref string text2, ref string text3, ref string text4, ref string filePath, CodeIDEBaseComponent component)
        {
            int branch;
            if (file.TextContent != null) branch = 0; else
            {
                branch = 1;
            }
            int state = ((branch * 1) + 103);
            nextState = state;
        }
        /// <summary>
        /// Asks the component for its script folder, written straight into the shared folder slot.
        /// Success gives state 199, failure gives 200, and the bool returned is the default false.
        /// </summary>
        private static bool TryGetFolderStep(ref int nextState, ref int controlCode, ref int resumeState, ref string folder, CodeIDEBaseComponent component)
        {
            int branch;
            if (component.TryGetScriptFolder(out folder)) branch = 0; else
            {
                branch = 1;
            }
            int state = ((branch * 1) + 199);
            nextState = state;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Performs the same advance as DisableOthersStep without disabling anything; this is the
        /// entry into that loop. Another element gives 255, the end gives 257.
        /// </summary>
        private static void DisableOthersStepNext(ref int nextState, ref int controlCode, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component, bool enabled)
        {
            int state = (components.MoveNext() ? 1 : 0) * -2 + 257;
            nextState = state;
        }
        private static void WriteScriptFilesStepReturn(ref int nextState, ref int controlCode, ref int resumeState, Exception exception, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object lockObject, ref string text1, ref string text2, ref string text3, ref string text4, ref string filePath, CodeIDEBaseComponent component)
        {
            controlCode = 0;
        }
        private static void CheckOutputsStepReturn(ref int nextState, ref int controlCode, ref int resumeState, ref OutputIndexClosure closure, ref List<IGH_Param> outputs, ref bool countsMatch, ref int index, ref int[] indices, ref object lockObject, List<IGH_Param> parameters, bool recompute, CodeIDEBaseComponent component)
        {
            controlCode = 0;
        }
        /// <summary>
        /// Branches on pending changes: changes present gives state 271, none gives 272.
        /// </summary>
        private static void HasChangesStep(ref int nextState, ref int controlCode, ref int resumeState, CodeIDEBaseComponent component)
        {
            int branch;
            if (component.HasPendingChanges()) branch = 0; else
            {
                branch = 1;
            }
            int state = ((branch * 1) + 271);
            nextState = state;
        }
        /// <summary>
        /// Gives the component a new RuntimeGuid and marks it uninitialised, so the next
        /// initialisation runs again for the new id.
        /// </summary>
        private static void ResetRuntimeStep(ref int nextState, ref int controlCode, ref int resumeState, CodeIDEBaseComponent component, GH_Document document)
        {
            component.RuntimeGuid = Guid.NewGuid();
            component.IsInitialized = false;
            controlCode = 0;
        }
    }
}
