/*
 * Splits several CodeIDEBaseComponent operations into small static step methods. The operations
 * include rebuilding input and output parameters, reloading components from their folders, reading
 * and writing file groups, exporting files to disk, restarting the folder watcher and linking a
 * component to a registry folder. Each step takes its operation's working variables by reference,
 * so consecutive steps share one set of locals, does one piece of work and then picks what runs
 * next. It does this either by writing a state number to next or by setting action (0, 3, or 4
 * together with target). Branching steps compute the state as a 0/1 flag times a stride plus a
 * base, so each condition selects one of two fixed numbers, and loops arise when a step picks a
 * state that leads back to an earlier check.
 */
using Grasshopper.Kernel;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;
using Grasshopper;
using GH_IO.Serialization;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI.Script;
using Grasshopper.Kernel.Parameters;
using GhostWriter;
using GhostWriter.src;

namespace GhostWriter
{
    /// <summary>
    /// Base class for code IDE components with dynamic input/output and file management
    /// </summary>
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Adds the parameter built for the current ParamInfo to newInputs, copying its optional
        /// flag from closure.Info, then advances infos to decide whether the per-info loop
        /// continues.
        /// </summary>
        private static void AddInputParamStep(ref int next, ref int action, ref int target, Exception error, ref List<IGH_Param> oldInputs, ref List<IGH_Param> newInputs, ref List<IGH_Param> newOutputs, ref List<ParamInfo>.Enumerator infos, ref CodeIDEBaseComponent.ParamClosure closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param oldParam, ref IGH_Param output, ref Object buffer, bool recompute, CodeIDEBaseComponent component, List<ParamInfo> paramInfos)
        {
            // Optional is set before the parameter joins newInputs, because ApplyParamsStep later
            // passes newInputs as a whole to ApplyInputParams.
            param.Optional = closure.Info.IsOptional;
            newInputs.Add(param);
            // With another ParamInfo available the state is 1*-7+431 = 424; once infos is
            // exhausted it is 0*-7+431 = 431, which leaves the loop.
            int state = (infos.MoveNext() ? 1 : 0) * -7 + 431;
            next = state;
        }

        /// <summary>
        /// Reloads one component from its folder, then advances the shared component enumerator to
        /// choose between another pass and the loop exit.
        /// </summary>
        private static void ReloadComponentStep(ref int next, ref int action, ref int target, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
        {
            current.ReloadFromFolder();
            // A further component gives 1*-3+320 = 317; an exhausted enumerator gives 320.
            int state = (components.MoveNext() ? 1 : 0) * -3 + 320;
            next = state;
        }

        /// <summary>
        /// Runs component.EnsureInitialized and branches on its result: true gives 1*1+324 = 325
        /// and false gives 324.
        /// </summary>
        private static void InitializeCheckStep(ref int next, ref int action, ref int target, CodeIDEBaseComponent component)
        {
            int state = (component.EnsureInitialized() ? 1 : 0) * 1 + 324;
            next = state;
        }

        /// <summary>
        /// Branches on the GUID read so far: a non-empty id makes branch 0 and state 52, while
        /// Guid.Empty makes branch 1 and state 53.
        /// </summary>
        private static bool ReadCheckGuidStep(ref int next, ref int action, ref int target, Exception error, ref string value, ref Object buffer, ref Guid id, ref int count, ref int index, ref DefaultInterpolatedStringHandler text1, ref string key, ref string folder, ref DateTime timestamp, ref bool found, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref byte[] bytes, ref Exception caught, ref DefaultInterpolatedStringHandler text6, ref string path, ref string content, GH_IReader reader, CodeIDEBaseComponent component)
        {
            int branch;
            if (id != Guid.Empty) branch = 0; else
            {
                branch = 1;
            }

            int state = branch * 1 + 52;
            next = state;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Ends the settings-read sequence by setting action to 3 without choosing a next state.
        /// </summary>
        private static void ReadSettingsExitStep(ref int next, ref int action, ref int target, Exception error, ref Object buffer, ref string path, ref string json, ref string folder, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            action = 3;
        }

        /// <summary>
        /// Fetches the registry store that RegistryProvider.Current supplies for this component and
        /// looks up the entry stored under its InstanceKey.
        /// </summary>
        private static void LookupRegistryEntryStep(ref int next, ref int action, ref int target, ref FolderRegistry.Store store, ref RegistryTypes.Entry entry, ref string folder, CodeIDEBaseComponent component)
        {
            FolderRegistry.Store current = RegistryProvider.Current.GetStore(component);
            // The store is kept in the shared slot so that FindFolderStep and
            // RegisterWithStoreStep work against this same store instance.
            store = current;
            int branch;
            if (store.TryGetEntry(component.InstanceKey, out entry)) branch = 0; else
            {
                branch = 1;
            }

            // A found entry gives 0*2+15 = 15; a missing entry gives 1*2+15 = 17.
            int state = branch * 2 + 15;
            next = state;
        }

        /// <summary>
        /// Starts the walk over the components list and hands control to state 306.
        /// </summary>
        private static void BeginComponentLoopStep(ref int next, ref int action, ref int target, Exception error, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string folder, CodeIDEBaseComponent component)
        {
            // List<T>.Enumerator is a struct, so later steps must advance the copy held in the
            // shared enumerator slot; a fresh GetEnumerator call would restart from the beginning.
            List<CodeIDEBaseComponent>.Enumerator started = components.GetEnumerator();
            enumerator = started;
            next = 306;
        }

        /// <summary>
        /// Ends the current operation by setting action to 0 without a next state.
        /// </summary>
        private static void ReturnStep(ref int next, ref int action, ref int target)
        {
            action = 0;
        }

        /// <summary>
        /// Entry point of the folder-restore sequence; it only forwards control to state 164.
        /// </summary>
        private static void RestoreFolderStartStep(ref int next, ref int action, ref int target, Exception error, ref Object buffer, ref Guid id, ref string folder, ref bool exists, ref CodeIDEBaseComponent.FolderState state, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
        {
            next = 164;
        }

        /// <summary>
        /// Loop test over component.FileGroups: while index is below Count the state is 1*-7+37 =
        /// 30, and once index reaches Count it is 37.
        /// </summary>
        private static bool WriteFileLoopCheckStep(ref int next, ref int action, ref int target, Exception error, ref Object buffer, ref Guid id, ref string[] patterns, ref string folder, ref int index, ref CodeIDEBaseComponent.FileContentInfo file, ref DefaultInterpolatedStringHandler text1, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref DefaultInterpolatedStringHandler text6, ref DefaultInterpolatedStringHandler text7, ref DefaultInterpolatedStringHandler text8, ref DefaultInterpolatedStringHandler text9, ref DefaultInterpolatedStringHandler text10, ref Exception caught, ref int count, ref FolderRegistry.FileFilter filter, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string relativePath, ref string content, ref DefaultInterpolatedStringHandler text11, ref string key, ref DefaultInterpolatedStringHandler text12, ref DefaultInterpolatedStringHandler text13, ref DefaultInterpolatedStringHandler text14, ref DefaultInterpolatedStringHandler text15, ref DefaultInterpolatedStringHandler text16, ref byte[] bytes, ref DefaultInterpolatedStringHandler text17, ref DefaultInterpolatedStringHandler text18, ref DefaultInterpolatedStringHandler text19, ref DefaultInterpolatedStringHandler text20, ref Exception readError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            int state = (index < component.FileGroups.Count ? 1 : 0) * -7 + 37;
            next = state;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Draws the component's viewport wires for the given preview arguments, then ends with
        /// action 0.
        /// </summary>
        private static void DrawWiresStep(ref int next, ref int action, ref int target, CodeIDEBaseComponent component, IGH_PreviewArgs args)
        {
            component.DrawViewportWires(args);
            action = 0;
        }

        /// <summary>
        /// Branches on whether the current file's extension is listed in txtExts: a listed
        /// extension gives state 41, any other gives 42.
        /// </summary>
        private static bool WriteExtensionCheckStep(ref int next, ref int action, ref int target, Exception error, ref Object buffer, ref Guid id, ref string[] patterns, ref string folder, ref int index, ref CodeIDEBaseComponent.FileContentInfo file, ref DefaultInterpolatedStringHandler text1, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref DefaultInterpolatedStringHandler text6, ref DefaultInterpolatedStringHandler text7, ref DefaultInterpolatedStringHandler text8, ref DefaultInterpolatedStringHandler text9, ref DefaultInterpolatedStringHandler text10, ref Exception caught, ref int count, ref FolderRegistry.FileFilter filter, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string relativePath, ref string content, ref DefaultInterpolatedStringHandler text11, ref string key, ref DefaultInterpolatedStringHandler text12, ref DefaultInterpolatedStringHandler text13, ref DefaultInterpolatedStringHandler text14, ref DefaultInterpolatedStringHandler text15, ref DefaultInterpolatedStringHandler text16, ref byte[] bytes, ref DefaultInterpolatedStringHandler text17, ref DefaultInterpolatedStringHandler text18, ref DefaultInterpolatedStringHandler text19, ref DefaultInterpolatedStringHandler text20, ref Exception readError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            int branch;
            if (txtExts.Contains(extension)) branch = 0; else
            {
                branch = 1;
            }

            int state = branch * 1 + 41;
            next = state;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Moves index to the next file group and repeats the FileGroups bound test, so this step
        /// and WriteFileLoopCheckStep route to the same two states.
        /// </summary>
        private static bool WriteFileLoopNextStep(ref int next, ref int action, ref int target, Exception error, ref Object buffer, ref Guid id, ref string[] patterns, ref string folder, ref int index, ref CodeIDEBaseComponent.FileContentInfo file, ref DefaultInterpolatedStringHandler text1, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref DefaultInterpolatedStringHandler text6, ref DefaultInterpolatedStringHandler text7, ref DefaultInterpolatedStringHandler text8, ref DefaultInterpolatedStringHandler text9, ref DefaultInterpolatedStringHandler text10, ref Exception caught, ref int count, ref FolderRegistry.FileFilter filter, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string relativePath, ref string content, ref DefaultInterpolatedStringHandler text11, ref string key, ref DefaultInterpolatedStringHandler text12, ref DefaultInterpolatedStringHandler text13, ref DefaultInterpolatedStringHandler text14, ref DefaultInterpolatedStringHandler text15, ref DefaultInterpolatedStringHandler text16, ref byte[] bytes, ref DefaultInterpolatedStringHandler text17, ref DefaultInterpolatedStringHandler text18, ref DefaultInterpolatedStringHandler text19, ref DefaultInterpolatedStringHandler text20, ref Exception readError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            int incremented = index + 1;
            index = incremented;
            // Example: with two groups, index going from 0 to 1 yields 30, and going from 1 to 2
            // yields 37, which ends the loop.
            int state = (index < component.FileGroups.Count ? 1 : 0) * -7 + 37;
            next = state;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Picks the export path by content kind: a binary file gives 1*2+92 = 94, a text file
        /// gives 92.
        /// </summary>
        private static void ExportBinaryCheckStep(ref int next, ref int action, ref int target, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref Object buffer, ref string placeholder, ref string relativePath, ref string writePath, ref string text, ref string destinationPath, CodeIDEBaseComponent component)
        {
            int state = (file.IsBinary ? 1 : 0) * 2 + 92;
            next = state;
        }

        /// <summary>
        /// Runs ExpireOnUiThread on the UI thread through the document editor control; if no editor
        /// exists, nothing is invoked. In both cases action becomes 0.
        /// </summary>
        private static void InvokeRefreshStep(ref int next, ref int action, ref int target, CodeIDEBaseComponent component)
        {
            global::Grasshopper.GUI.GH_DocumentEditor editor = Grasshopper.Instances.DocumentEditor;
            // The cast to Object makes this a reference null test that no == overload on the
            // editor type can change.
            if ((Object)editor == null)
            {
                action = 0;
                return;
            }

            ((Control)editor).Invoke(new Action(component.ExpireOnUiThread));
            // Control.Invoke is synchronous, so this point is reached only after ExpireOnUiThread
            // has finished on the UI thread.
            action = 0;
        }

        /// <summary>
        /// Branches on whether the component already has a linked folder: a null LinkedFolder gives
        /// state 226, a set one gives 227.
        /// </summary>
        private static bool LinkedFolderNullCheckStep(ref int next, ref int action, ref int target, ref string folder, CodeIDEBaseComponent component)
        {
            int branch;
            if ((Object)component.LinkedFolder == null) branch = 0; else
            {
                branch = 1;
            }

            int state = branch * 1 + 226;
            next = state;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Creates the OpenFileDialog, keeps it in the shared dialog slot for the following steps
        /// and continues at state 390.
        /// </summary>
        private static string CreateOpenDialogStep(ref int next, ref int action, ref int target, Exception error, ref OpenFileDialog dialog, ref string selected, string title, string filter)
        {
            OpenFileDialog created = new OpenFileDialog();
            dialog = created;
            next = 390;
            string result = default;
            return result;
        }

        /// <summary>
        /// Hands the fully collected newInputs to ApplyInputParams with the recompute flag, then
        /// ends with action 0; it belongs after the per-info loop has finished filling the list.
        /// </summary>
        private static void ApplyParamsStep(ref int next, ref int action, ref int target, Exception error, ref List<IGH_Param> oldInputs, ref List<IGH_Param> newInputs, ref List<IGH_Param> newOutputs, ref List<ParamInfo>.Enumerator infos, ref CodeIDEBaseComponent.ParamClosure closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param oldParam, ref IGH_Param output, ref Object buffer, bool recompute, CodeIDEBaseComponent component, List<ParamInfo> paramInfos)
        {
            component.ApplyInputParams(newInputs, recompute);
            action = 0;
        }

        /// <summary>
        /// Exports one text file: the placeholder is replaced by the component identifier and the
        /// result is written to writePath, then control continues at 107.
        /// </summary>
        private static void ExportTextFileStep(ref int next, ref int action, ref int target, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref Object buffer, ref string placeholder, ref string relativePath, ref string writePath, ref string text, ref string destinationPath, CodeIDEBaseComponent component)
        {
            // string.Replace is ordinal and replaces every occurrence, so a placeholder that
            // appears three times is substituted three times. A null placeholder throws
            // ArgumentNullException and an empty one throws ArgumentException.
            string replaced = file.TextContent.Replace(placeholder, component.GetComponentIdentifier);
            text = replaced;
            // File.WriteAllText creates the file or overwrites an existing one, writing UTF-8
            // without a byte-order mark.
            File.WriteAllText(writePath, text);
            next = 107;
        }

        /// <summary>
        /// Releases the component enumerator once the loop is done and sets action to 3.
        /// </summary>
        private static void DisposeComponentLoopStep(ref int next, ref int action, ref int target, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
        {
            components.Dispose();
            action = 3;
        }

        /// <summary>
        /// Branches on the saved folder: a null or empty SavedFolder gives 1*1+157 = 158, any other
        /// value gives 157.
        /// </summary>
        private static void SavedFolderCheckStep(ref int next, ref int action, ref int target, Exception error, ref Object buffer, ref Guid id, ref string folder, ref bool exists, ref CodeIDEBaseComponent.FolderState state, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
        {
            int nextState = (string.IsNullOrEmpty(component.SavedFolder) ? 1 : 0) * 1 + 157;
            next = nextState;
        }

        /// <summary>
        /// Produces the result false and ends the operation with action 0.
        /// </summary>
        private static bool ReturnFalseStep(ref int next, ref int action, ref int target)
        {
            bool result = false;
            action = 0;
            return result;
        }

        /// <summary>
        /// Splits value on '|' and starts the part index at 1, so the walk that begins at state 496
        /// starts from the second segment. For example, "a|b|c" gives three parts and the walk
        /// begins at "b".
        /// </summary>
        private static string SplitPipeListStep(ref int next, ref int action, ref int target, ref string[] parts, ref int index, ref string part, string value)
        {
            // StringSplitOptions.None keeps empty segments, so "a||b" yields three parts, the
            // middle one an empty string.
            string[] split = value.Split('|', System.StringSplitOptions.None);
            parts = split;
            int start = 1;
            index = start;
            next = 496;
            string result = default;
            return result;
        }

        /// <summary>
        /// Compares the current LinkedFolder with folder: equal gives state 228, different gives
        /// 229.
        /// </summary>
        private static bool LinkedFolderEqualsCheckStep(ref int next, ref int action, ref int target, ref string folder, CodeIDEBaseComponent component)
        {
            int branch;
            // Ordinal comparison is case-sensitive, so two paths that differ only in letter case
            // count as different folders here.
            if (string.Equals(component.LinkedFolder, folder, StringComparison.Ordinal)) branch = 0; else
            {
                branch = 1;
            }

            int state = branch * 1 + 228;
            next = state;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Passes the document-context change on to component.DocumentContextChanged with the same
        /// document and context, then ends with action 0.
        /// </summary>
        private static void BaseContextChangedStep(ref int next, ref int action, ref int target, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            component.DocumentContextChanged(document, context);
            action = 0;
        }

        /// <summary>
        /// Tests value before it is split: null, empty or whitespace-only input gives state 491,
        /// anything else gives 492.
        /// </summary>
        private static string PipeListEmptyCheckStep(ref int next, ref int action, ref int target, ref string[] parts, ref int index, ref string part, string value)
        {
            int branch;
            if (string.IsNullOrWhiteSpace(value)) branch = 0; else
            {
                branch = 1;
            }

            int state = branch * 1 + 491;
            next = state;
            string result = default;
            return result;
        }

        /// <summary>
        /// Ends this sequence by setting action to 0.
        /// </summary>
        private static void ExitStep(ref int next, ref int action, ref int target, ref string folder, ref string name, ref string path, CodeIDEBaseComponent component, string value)
        {
            action = 0;
        }

        /// <summary>
        /// Asks the shared store for the folder registered under the component's InstanceKey.
        /// </summary>
        private static void FindFolderStep(ref int next, ref int action, ref int target, ref FolderRegistry.Store store, ref RegistryTypes.Entry entry, ref string folder, CodeIDEBaseComponent component)
        {
            string found = store.FindFolder(component.InstanceKey);
            folder = found;
            // A null, empty or whitespace folder gives 1*1+18 = 19; a usable folder gives 18.
            int state = (string.IsNullOrWhiteSpace(folder) ? 1 : 0) * 1 + 18;
            next = state;
        }

        /// <summary>
        /// Sets action to 4 and target to 181 and leaves next unchanged, so the caught-exception
        /// and result slots pass through as they are.
        /// </summary>
        private static string LeaveTryStep(ref int next, ref int action, ref int target, Exception error, ref string folder, ref string result, ref Exception caught, ref Object buffer, CodeIDEBaseComponent component)
        {
            action = 4;
            target = 181;
            string value = default;
            return value;
        }

        /// <summary>
        /// Registers the component in the store fetched by LookupRegistryEntryStep, then ends with
        /// action 0.
        /// </summary>
        private static void RegisterWithStoreStep(ref int next, ref int action, ref int target, ref FolderRegistry.Store store, ref RegistryTypes.Entry entry, ref string folder, CodeIDEBaseComponent component)
        {
            component.RegisterInStore(store);
            action = 0;
        }

        /// <summary>
        /// Ends the export sequence with action 0.
        /// </summary>
        private static void ExportExitStep(ref int next, ref int action, ref int target, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref Object buffer, ref string placeholder, ref string relativePath, ref string writePath, ref string text, ref string destinationPath, CodeIDEBaseComponent component)
        {
            action = 0;
        }

        /// <summary>
        /// Writes the binary content to writePath, creating or overwriting the file, and continues
        /// at 107, the same state the text path uses, so both export paths rejoin there.
        /// </summary>
        private static void ExportBinaryFileStep(ref int next, ref int action, ref int target, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref Object buffer, ref string placeholder, ref string relativePath, ref string writePath, ref string text, ref string destinationPath, CodeIDEBaseComponent component)
        {
            File.WriteAllBytes(writePath, file.BinaryContent);
            next = 107;
        }

        /// <summary>
        /// Creates the destination's parent directories, then branches on whether destinationPath
        /// already exists: an existing file gives state 100, a new one gives 101.
        /// </summary>
        private static void PrepareExportTargetStep(ref int next, ref int action, ref int target, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref Object buffer, ref string placeholder, ref string relativePath, ref string writePath, ref string text, ref string destinationPath, CodeIDEBaseComponent component)
        {
            // Directory.CreateDirectory does nothing when the directory is already there, so
            // repeated exports into one folder work. For a root path, Path.GetDirectoryName
            // returns null and CreateDirectory throws ArgumentNullException.
            Directory.CreateDirectory(Path.GetDirectoryName(destinationPath));
            int branch;
            if (File.Exists(destinationPath)) branch = 0; else
            {
                branch = 1;
            }

            int state = branch * 1 + 100;
            next = state;
        }

        /// <summary>
        /// Ends the added-to-document sequence with action 0.
        /// </summary>
        private static void AddedToDocumentExitStep(ref int next, ref int action, ref int target, CodeIDEBaseComponent component, GH_Document document)
        {
            action = 0;
        }

        /// <summary>
        /// Stores folder as the component's LinkedFolder, produces the result true and ends with
        /// action 0.
        /// </summary>
        private static bool SetLinkedFolderStep(ref int next, ref int action, ref int target, ref string folder, CodeIDEBaseComponent component)
        {
            component.LinkedFolder = folder;
            bool result = true;
            action = 0;
            return result;
        }

        /// <summary>
        /// Registers the output parameter on the component and branches on the result: true gives
        /// 1*1+446 = 447, false gives 446.
        /// </summary>
        private static void RegisterOutputStep(ref int next, ref int action, ref int target, Exception error, ref List<IGH_Param> oldInputs, ref List<IGH_Param> newInputs, ref List<IGH_Param> newOutputs, ref List<ParamInfo>.Enumerator infos, ref CodeIDEBaseComponent.ParamClosure closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param oldParam, ref IGH_Param output, ref Object buffer, bool recompute, CodeIDEBaseComponent component, List<ParamInfo> paramInfos)
        {
            int state = (component.Params.RegisterOutputParam(output) ? 1 : 0) * 1 + 446;
            next = state;
        }

        /// <summary>
        /// Branches on the read content: null, empty or whitespace-only text gives state 63,
        /// anything else gives 62.
        /// </summary>
        private static bool ReadValueEmptyCheckStep(ref int next, ref int action, ref int target, Exception error, ref string value, ref Object buffer, ref Guid id, ref int count, ref int index, ref DefaultInterpolatedStringHandler text1, ref string key, ref string folder, ref DateTime timestamp, ref bool found, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref byte[] bytes, ref Exception caught, ref DefaultInterpolatedStringHandler text6, ref string path, ref string content, GH_IReader reader, CodeIDEBaseComponent component)
        {
            int state = (string.IsNullOrWhiteSpace(content) ? 1 : 0) * 1 + 62;
            next = state;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Ends the watcher sequence with action 0.
        /// </summary>
        private static void WatcherExitStep(ref int next, ref int action, ref int target, ref string folder, ref Object buffer, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            action = 0;
        }

        /// <summary>
        /// Replaces the folder watcher. The old one is stopped and disposed, a new one is created
        /// on folder with the same handlers attached, events are enabled and the file list is
        /// refreshed.
        /// </summary>
        private static void RestartWatcherStep(ref int next, ref int action, ref int target, ref string folder, ref Object buffer, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            // component.folderWatcher must be non-null on entry. Events are switched off before
            // Dispose so that the old watcher raises no callbacks while it is torn down.
            component.folderWatcher.EnableRaisingEvents = false;
            component.folderWatcher.Dispose();
            component.folderWatcher = null;
            CodeIDEBaseComponent owner = component;
            string watchedFolder = folder;
            // The watcher's three-character Filter string is assembled in this array; buffer and
            // chars refer to the same array.
            char[] chars = new char[3];
            Object created = chars;
            buffer = created;
            ((char[])buffer)[0] = (char)(0x39u ^ 0x13u);
            ((char[])buffer)[1] = (char)(0xE9u ^ 0xC7u);
            ((char[])buffer)[2] = (char)(0xFFu ^ 0xD5u);
            // The new watcher is assigned through owner, the same instance as component, so the
            // later lines configure this new watcher.
            owner.folderWatcher = new FileSystemWatcher(watchedFolder, new string((char[])chars));
            // Only file-name, size, last-write and creation-time changes are reported; attribute
            // or security changes raise no events.
            component.folderWatcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.Size | NotifyFilters.LastWrite | NotifyFilters.CreationTime;
            FileSystemEventHandler onChanged = new FileSystemEventHandler(component.OnFolderChanged);
            changedHandler = onChanged;
            RenamedEventHandler onRenamed = new RenamedEventHandler(component.OnFolderRenamed);
            renamedHandler = onRenamed;
            // Changed, Created and Deleted share OnFolderChanged, while renames go to
            // OnFolderRenamed, whose RenamedEventArgs also carry the old name.
            component.folderWatcher.Changed += changedHandler;
            component.folderWatcher.Created += changedHandler;
            component.folderWatcher.Deleted += changedHandler;
            component.folderWatcher.Renamed += renamedHandler;
            // Events are enabled only after every handler is attached, so no change can be raised
            // before the handlers are in place.
            component.folderWatcher.EnableRaisingEvents = true;
            // The file list is refreshed after watching has started, so a change made during the
            // refresh is still reported.
            component.RefreshFileList();
            action = 0;
        }

        /// <summary>
        /// Entry of the component loop; it only forwards control to state 256.
        /// </summary>
        private static void ComponentLoopStartStep(ref int next, ref int action, ref int target, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component, bool expire)
        {
            next = 256;
        }

        /// <summary>
        /// Leaves the component loop by setting action to 4 with target 305 instead of a next
        /// state.
        /// </summary>
        private static void LeaveComponentLoopStep(ref int next, ref int action, ref int target, Exception error, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string folder, CodeIDEBaseComponent component)
        {
            action = 4;
            target = 305;
        }

        /// <summary>
        /// Leaves the parameter loop by setting action to 4 with target 450 instead of a next
        /// state.
        /// </summary>
        private static void LeaveParamLoopStep(ref int next, ref int action, ref int target, Exception error, ref List<IGH_Param> oldInputs, ref List<IGH_Param> newInputs, ref List<IGH_Param> newOutputs, ref List<ParamInfo>.Enumerator infos, ref CodeIDEBaseComponent.ParamClosure closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param oldParam, ref IGH_Param output, ref Object buffer, bool recompute, CodeIDEBaseComponent component, List<ParamInfo> paramInfos)
        {
            action = 4;
            target = 450;
        }

        /// <summary>
        /// Prepares the pattern walk for one folder: count is reset to zero, a FileFilter is
        /// created for folder, pathIndex starts at 0, and control moves to state 46.
        /// </summary>
        private static bool BeginFilterLoopStep(ref int next, ref int action, ref int target, Exception error, ref Object buffer, ref Guid id, ref string[] patterns, ref string folder, ref int index, ref CodeIDEBaseComponent.FileContentInfo file, ref DefaultInterpolatedStringHandler text1, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref DefaultInterpolatedStringHandler text6, ref DefaultInterpolatedStringHandler text7, ref DefaultInterpolatedStringHandler text8, ref DefaultInterpolatedStringHandler text9, ref DefaultInterpolatedStringHandler text10, ref Exception caught, ref int count, ref FolderRegistry.FileFilter filter, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string relativePath, ref string content, ref DefaultInterpolatedStringHandler text11, ref string key, ref DefaultInterpolatedStringHandler text12, ref DefaultInterpolatedStringHandler text13, ref DefaultInterpolatedStringHandler text14, ref DefaultInterpolatedStringHandler text15, ref DefaultInterpolatedStringHandler text16, ref byte[] bytes, ref DefaultInterpolatedStringHandler text17, ref DefaultInterpolatedStringHandler text18, ref DefaultInterpolatedStringHandler text19, ref DefaultInterpolatedStringHandler text20, ref Exception readError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            int zero = 0;
            count = zero;
            FolderRegistry.FileFilter created = FolderRegistry.FileFilter.Create(folder);
            filter = created;
            // paths refers to the same array as patterns rather than a copy, so anything written
            // into one shows in the other.
            string[] source = patterns;
            paths = source;
            int start = 0;
            pathIndex = start;
            next = 46;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Compares current and component by reference: the same instance gives 1*2+472 = 474, a
        /// different one gives 472.
        /// </summary>
        private static bool SameComponentCheckStep(ref int next, ref int action, ref int target, CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            int state = (((Object)current == (Object)component) ? 1 : 0) * 2 + 472;
            next = state;
            bool result = default;
            return result;
        }
    }
}
