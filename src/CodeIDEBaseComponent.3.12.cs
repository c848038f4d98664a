/*
 * Static step routines for a script component's operations: rebuilding and sorting input
 * parameters, reading and writing embedded files, exporting files, loading settings, watching and
 * reloading the script file, compiling, editor handling and document events. Each routine performs
 * one step on the component passed in and receives the operation's shared locals by reference, so
 * consecutive steps of one operation see the same enumerators, closures, paths and flags. A step
 * either writes `next` to pick the following step, or sets `exitKind` (sometimes with
 * `exitTarget`) to end or leave the current block. Branching steps compute `next` as a 0/1
 * condition times a factor plus a base, so each branch lands on a fixed step number. Callers must
 * pass the same ref variables to every step of one operation.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;

using Rhino.Geometry;
using GH_IO.Serialization;
using Grasshopper.Kernel;

namespace GhostWriter
{
    /// <summary>
    /// Base abstract class for a GH script component.
    /// </summary>
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Leave step of the parameter rebuild. It does not write `next`; it sets `exitKind` to 4
        /// with target 450 and leaves every rebuild local as it was.
        /// </summary>
        static void RebuildParametersLeave(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> keptInputs, ref List<IGH_Param> outputs, ref List<ParameterDefinition>.Enumerator definitionEnumerator, ref ParameterRebuildClosure closure, ref IGH_Param existingParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param currentParam, ref IGH_Param newParam, ref Object state, Boolean recompute, CodeIDEBaseComponent component, List<ParameterDefinition> definitions)
        {
            exitKind = 4;
            exitTarget = 450;
        }

        static String GetShortRuntimeId(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, ref String shortId, ref ReadOnlySpan<Char> idSpan, ref ReadOnlySpan<Char> prefixSpan, ref Object state, ref Guid runtimeId, CodeIDEBaseComponent component)
        {
            // The runtime id is copied into `runtimeId` so the steps that follow can reuse it.
            // `shortId`, `idSpan` and `prefixSpan` are not written here.
            Guid guid1 = component.RuntimeGuid;
            runtimeId = guid1;
            // Guid.ToString() uses the default five-group hyphenated hex format, so element 0 is
            // always the first eight hex characters, e.g. "3f2504e0-4f89-11d3-9a0c-0305e82c3301"
            // gives "3f2504e0".
            String str2 = runtimeId.ToString().Split('-', StringSplitOptions.None)[0];
            exitKind = 0;
            return str2;
        }

        static Boolean WriteCheckFileIndex(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, Exception error, ref Object state, ref Guid runtimeId, ref String[] names, ref String name, ref Int32 fileIndex, ref FileContentInfo file, ref DefaultInterpolatedStringHandler message1, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref DefaultInterpolatedStringHandler message6, ref DefaultInterpolatedStringHandler message7, ref DefaultInterpolatedStringHandler message8, ref DefaultInterpolatedStringHandler message9, ref DefaultInterpolatedStringHandler message10, ref Exception writeError, ref Int32 count, ref EmbeddedFileArchive archive, ref String[] entries, ref Int32 entryIndex, ref String entry, ref String fileName, ref String encoded, ref String text, ref String path, ref DefaultInterpolatedStringHandler message11, ref String content, ref DefaultInterpolatedStringHandler message12, ref DefaultInterpolatedStringHandler message13, ref DefaultInterpolatedStringHandler message14, ref DefaultInterpolatedStringHandler message15, ref DefaultInterpolatedStringHandler message16, ref DefaultInterpolatedStringHandler message17, ref Byte[] bytes, ref DefaultInterpolatedStringHandler message18, ref DefaultInterpolatedStringHandler message19, ref DefaultInterpolatedStringHandler message20, ref DefaultInterpolatedStringHandler message21, ref Exception entryError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            // Loop test over EmbeddedFiles while writing. With 2 files and fileIndex 1 the flag is
            // 1, so next = 1 * -7 + 37 = 30. Once fileIndex reaches 2, next = 37.
            Int32 int1 = (Int32)(fileIndex < component.EmbeddedFiles.Count ? 1 : 0);
            next = int1 * -7 + 37;
            // The return value is always false; the outcome of this step is carried only in
            // `next`.
            Boolean flag2 = false;
            return flag2;
        }

        static void ReadStartEmbeddedFiles(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, Exception error, ref String content, ref Object state, ref String[] lines, ref Int32 fileIndex, ref EmbeddedFileArchive archive, ref String[] entries, ref Int32 entryIndex, ref String entry, ref String fileName, ref String encoded, ref String text, ref String path, ref Byte[] bytes, ref Exception readError, CodeIDEBaseComponent component)
        {
            // Both cursors start at zero: `fileIndex` here and `entryIndex` further down.
            Int32 num2 = 0;
            fileIndex = num2;
            // The parsed archive is kept in the shared ref so later read steps can use it.
            EmbeddedFileArchive parsedArchive = EmbeddedFileArchive.Parse(content);
            archive = parsedArchive;
            // Clearing before the entry loop makes a read replace any files held from earlier
            // instead of appending to them.
            component.EmbeddedFiles.Clear();
            // The entries walked by the loop come from `lines`, not from the parsed archive;
            // ReadNextEntry tests `entryIndex` against this array's length.
            String[] stringArray = lines;
            entries = stringArray;
            Int32 int2 = 0;
            entryIndex = int2;
            next = 121;
        }

        static BoundingBox ClippingBoxCheckScript(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, ref BoundingBox clippingBox_0, ref BoundingBox boundingBox, CodeIDEBaseComponent component)
        {
            // The component's current ClippingBox is saved in `clippingBox_0` before the script is
            // asked. The method returns default(BoundingBox), so callers read the boxes through
            // the refs.
            BoundingBox clippingBox = component.ClippingBox;
            clippingBox_0 = clippingBox;
            // If TryGetScriptClippingBox succeeds, `boundingBox` holds the script's box and next =
            // 0 + 131 = 131; if it fails, next = 132.
            next = (Int32)(component.TryGetScriptClippingBox(out boundingBox) ? 0 : 1) * 1 + 131;
            return default(BoundingBox);
        }

        static void CallRefreshEditorState(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, CodeIDEBaseComponent component)
        {
            // Refreshes the editor and ends the operation in one step.
            component.RefreshEditorState();
            exitKind = 0;
        }

        static void RebuildParametersRegisterInput(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> keptInputs, ref List<IGH_Param> outputs, ref List<ParameterDefinition>.Enumerator definitionEnumerator, ref ParameterRebuildClosure closure, ref IGH_Param existingParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param currentParam, ref IGH_Param newParam, ref Object state, Boolean recompute, CodeIDEBaseComponent component, List<ParameterDefinition> definitions)
        {
            // Registers the newly built parameter. A true result from RegisterInputParam gives
            // next 447 and false gives 446, so a rejected registration takes its own path.
            Int32 num = (Int32)(component.Params.RegisterInputParam(newParam) ? 1 : 0) * 1 + 446;
            next = num;
        }

        static void ReferenceCheckEditorOpen(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, ref String referenceText, ref Boolean isValid, ref Boolean isLoaded, ref ReferenceRequest request, CodeIDEBaseComponent component)
        {
            // With the editor open next is 357; with it closed next is 356. None of the reference
            // locals are touched.
            Int32 int1 = (Int32)(component.IsEditorOpen() ? 1 : 0) * 1 + 356;
            next = int1;
        }

        static Boolean CompileReturnSuccess(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, Exception error, ref Boolean success, ref String output, ref String errorText)
        {
            // Returns the success flag left by earlier compile steps unchanged; `output` and
            // `errorText` stay as they are.
            Boolean flag = success;
            exitKind = 0;
            return flag;
        }

        static void EditorCreateClosure(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, ref EditorClosure closure, ref Object state, ref String pages, CodeIDEBaseComponent component)
        {
            // Each call makes a fresh closure that is owned by this component and shared with
            // later editor steps through `closure`.
            EditorClosure editorClosure = new EditorClosure();
            closure = editorClosure;
            closure.Owner = component;
            // With the editor open next is 289; with it closed next is 288.
            Int32 int1 = (Int32)(component.IsEditorOpen() ? 1 : 0) * 1 + 288;
            next = int1;
        }

        static void SortCheckIndex(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, ref ParameterSortClosure closure, ref List<IGH_Param> inputs, ref Boolean changed, ref Int32 index, ref Int32[] order, ref Object state, List<IGH_Param> parameters, Boolean recompute, CodeIDEBaseComponent component)
        {
            // Sort loop test: while `index` is below the input count next = 457 - 3 = 454; once it
            // reaches the end next = 457.
            Int32 int1 = (Int32)(index < inputs.Count ? 1 : 0) * -3 + 457;
            next = int1;
        }

        static void SettingsLeave(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, Exception error, ref Object state, ref String path, ref String key, ref String json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception loadError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            // Leave step of the settings load: `exitKind` 6 with target 353. SettingsApply uses
            // the same kind with target 354.
            exitKind = 6;
            exitTarget = 353;
        }

        /// <summary>
        /// Ends the operation without touching any state.
        /// </summary>
        static void ExitState(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget)
        {
            exitKind = 0;
        }

        static String BrowseCreateDialog(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, Exception error, ref OpenFileDialog dialog, ref String selectedPath, String title, String filter)
        {
            // The dialog is stored in the shared ref so later steps can use it. `title` and
            // `filter` are not applied in this step; it returns null and continues at 390.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            dialog = openFileDialog1;
            next = 390;
            return null;
        }

        static void ExpireCheckCurrent(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            // The enumerator must already be positioned by a MoveNext in an earlier step,
            // otherwise Current is not meaningful.
            CodeIDEBaseComponent codeIDEBaseComponent = enumerator.Current;
            current = codeIDEBaseComponent;
            // When the enumerated component is this one (current == component) next is 266,
            // otherwise 265.
            Int32 int1 = (Int32)((current == component ? 1 : 0) * 1 + 265);
            next = int1;
        }

        static void SortApplyOrder(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, ref ParameterSortClosure closure, ref List<IGH_Param> inputs, ref Boolean changed, ref Int32 index, ref Int32[] order, ref Object state, List<IGH_Param> parameters, Boolean recompute, CodeIDEBaseComponent component)
        {
            // Applies the collected `order` array to the inputs and ends the sort. This step does
            // not trigger a recompute.
            component.Params.SortInput(order);
            exitKind = 0;
        }

        static void ReadNextEntry(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, Exception error, ref String content, ref Object state, ref String[] lines, ref Int32 fileIndex, ref EmbeddedFileArchive archive, ref String[] entries, ref Int32 entryIndex, ref String entry, ref String fileName, ref String encoded, ref String text, ref String path, ref Byte[] bytes, ref Exception readError, CodeIDEBaseComponent component)
        {
            // The index is advanced before the bounds test, so the entry at the old index has
            // already been handled.
            Int32 num = entryIndex + 1;
            entryIndex = num;
            // With 3 entries and entryIndex now 2, the test holds and next = -8 + 122 = 114 (loop
            // body). At entryIndex 3, next = 122.
            Int32 num2 = (Int32)(entryIndex < entries.Length ? 1 : 0) * -8 + 122;
            next = num2;
        }

        static Boolean WatchedPathCheckNull(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, ref String errorMessage, CodeIDEBaseComponent component)
        {
            // A null watched path gives next 226 and a set one gives 227. The return value is
            // always false.
            Int32 int1 = (Int32)(component.WatchedScriptPath == null ? 0 : 1);
            next = int1 * 1 + 226;
            return false;
        }

        static void SortCreateClosure(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, ref ParameterSortClosure closure, ref List<IGH_Param> inputs, ref Boolean changed, ref Int32 index, ref Int32[] order, ref Object state, List<IGH_Param> parameters, Boolean recompute, CodeIDEBaseComponent component)
        {
            // The sort closure captures the caller's parameter list for the steps that follow.
            ParameterSortClosure sortClosure = new ParameterSortClosure();
            closure = sortClosure;
            closure.Parameters = parameters;
            // With recompute true next is 453, otherwise 452.
            Int32 int1 = (Int32)(recompute ? 1 : 0) * 1 + 452;
            next = int1;
        }

        static void UpdateScriptIdentity(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, ref Guid currentId, ref String currentFileName, CodeIDEBaseComponent component, ref Guid previousId, ref String previousFileName)
        {
            // The new identity is read into `currentId` and `currentFileName` first.
            Guid guid1 = component.RuntimeGuid;
            currentId = guid1;
            String str2 = component.ScriptFileName;
            currentFileName = str2;
            // The old id and file name are passed before they are overwritten, so the notification
            // receives the previous identity while the component already holds the new one.
            component.NotifyScriptIdentityChanged(previousId, previousFileName, false, false);
            // Copying current into previous means the next call reports a change relative to this
            // identity.
            previousId = currentId;
            previousFileName = currentFileName;
            exitKind = 0;
        }

        static void SettingsDisposeDocument(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, Exception error, ref Object state, ref String path, ref String key, ref String json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception loadError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            // Disposing the JsonDocument makes `root` and `element`, which came from it, unusable,
            // so no later step may read them. Then `exitKind` is set to 4.
            document.Dispose();
            exitKind = 4;
        }

        static Boolean WatchedPathCompare(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, ref String path, CodeIDEBaseComponent component)
        {
            // Ordinal comparison is case- and culture-sensitive, so "C:\a.py" and "c:\a.py" count
            // as different (next 229). Two nulls count as equal (next 228).
            Int32 int1 = (Int32)(!String.Equals(component.WatchedScriptPath, path, StringComparison.Ordinal) ? 1 : 0);
            next = int1 * 1 + 228;
            return false;
        }

        static void WatcherCreateClosure(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, ref WatcherEventClosure closure, CodeIDEBaseComponent component, FileSystemEventArgs eventArgs)
        {
            // Like the other closures, the watcher closure is created per event and owned by this
            // component.
            WatcherEventClosure watcherClosure = new WatcherEventClosure();
            closure = watcherClosure;
            closure.Owner = component;
            // An event for a file the component watches gives next 483; any other path gives 482.
            Int32 int1 = (Int32)(component.IsScriptWatcherFile(eventArgs.FullPath) ? 1 : 0) * 1 + 482;
            next = int1;
        }

        static void ReloadCheckScriptFile(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, Exception error, ref Object state, ref Guid runtimeId, ref String path, ref Boolean reloaded, ref ReloadClosure closure, ref Exception ioError, ref Exception accessError, ref Exception otherError, CodeIDEBaseComponent component)
        {
            // A null or empty ScriptFileName gives next 158, so there is nothing to reload; a set
            // name gives 157.
            Int32 int1 = (Int32)(string.IsNullOrEmpty(component.ScriptFileName) ? 1 : 0) * 1 + 157;
            next = int1;
        }

        static void RebuildParametersNextParam(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> keptInputs, ref List<IGH_Param> outputs, ref List<ParameterDefinition>.Enumerator definitionEnumerator, ref ParameterRebuildClosure closure, ref IGH_Param existingParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param currentParam, ref IGH_Param newParam, ref Object state, Boolean recompute, CodeIDEBaseComponent component, List<ParameterDefinition> definitions)
        {
            // Parameter loop: while MoveNext finds an item, next = 439 - 4 = 435. At the end, next
            // = 439.
            Int32 int1 = (Int32)(paramEnumerator.MoveNext() ? 1 : 0) * -4 + 439;
            next = int1;
        }

        static void SettingsApply(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, Exception error, ref Object state, ref String path, ref String key, ref String json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception loadError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            // Settings are applied only in this step. It then leaves with `exitKind` 6 and target
            // 354.
            component.ApplyLoadedSettings();
            exitKind = 6;
            exitTarget = 354;
        }

        static Boolean ReturnFalse(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, ref String path, CodeIDEBaseComponent component)
        {
            // Ends with false; `path` is not examined.
            exitKind = 0;
            return false;
        }

        static IEnumerable<String> CreateScriptFileIterator(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, CodeIDEBaseComponent component)
        {
            // The iterator is owned by the component, so enumerating it yields script file paths
            // from that component.
            ScriptFileIterator iterator = new ScriptFileIterator(-2);
            iterator.Owner = component;
            exitKind = 0;
            return iterator;
        }

        static void ReadExit(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, Exception error, ref String content, ref Object state, ref String[] lines, ref Int32 fileIndex, ref EmbeddedFileArchive archive, ref String[] entries, ref Int32 entryIndex, ref String entry, ref String fileName, ref String encoded, ref String text, ref String path, ref Byte[] bytes, ref Exception readError, CodeIDEBaseComponent component)
        {
            // Final step of the embedded-file read; all locals stay as they are.
            exitKind = 0;
        }

        static void CallResetScriptState(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, CodeIDEBaseComponent component)
        {
            // Resets the script state and ends in one step.
            component.ResetScriptState();
            exitKind = 0;
        }

        static String BrowseCancelled(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, Exception error, ref OpenFileDialog dialog, ref String selectedPath, String title, String filter)
        {
            String str1;
            // On cancel both the shared `selectedPath` and the return value are null. The step
            // then leaves with `exitKind` 4 and target 396.
            selectedPath = str1 = null;
            exitKind = 4;
            exitTarget = 396;
            return null;
        }

        static void ExpireGetComponents(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            // The enumerator is kept in the shared ref, and the loop that starts at 263 advances
            // it.
            List<CodeIDEBaseComponent>.Enumerator componentEnumerator = component.GetDocumentComponents(null).GetEnumerator();
            enumerator = componentEnumerator;
            next = 263;
        }

        static Boolean OpenFilesLeave(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, Exception error, ref Int32 count, ref IEnumerator<String> pathEnumerator, ref FileStream stream, ref Boolean locked, CodeIDEBaseComponent component)
        {
            // Leave step of the file-open loop: `exitKind` 4 with target 244, returning false.
            exitKind = 4;
            exitTarget = 244;
            return false;
        }

        static void ExpireCurrentSolution(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            // It is the component passed in that is expired, not `current`; this step is reached
            // only when the two are the same. The argument true asks the solution to recompute.
            component.ExpireSolution(true);
            exitKind = 0;
        }

        static void ExportContinue(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, Exception error, ref String folder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref Object state, ref String placeholder, ref String fileName, ref String path, ref String text, ref String original, CodeIDEBaseComponent component)
        {
            // Skips the current file and returns to step 107, which the write and modified-check
            // steps also reach.
            next = 107;
        }

        static void ReloadRun(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, Exception error, ref Object state, ref Guid runtimeId, ref String path, ref Boolean reloaded, ref ReloadClosure closure, ref Exception ioError, ref Exception accessError, ref Exception otherError, CodeIDEBaseComponent component)
        {
            // A reload runs here and then leaves with `exitKind` 3 and target 169.
            // ReloadReportError uses the same kind with target 163.
            component.ReloadScript();
            exitKind = 3;
            exitTarget = 169;
        }

        static String TrimFirstCharacter(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, ref String[] paths, ref Int32 index, ref String path, String extension)
        {
            // Substring(1) throws unless `path` has at least one character. For ".py" the result
            // is "py".
            String str = path.Substring(1);
            exitKind = 0;
            return str;
        }

        static void ExportCheckText(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, Exception error, ref String folder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref Object state, ref String placeholder, ref String fileName, ref String path, ref String text, ref String original, CodeIDEBaseComponent component)
        {
            // A file without text content gives next 94; a file with text gives 93.
            Int32 int1 = (Int32)(file.TextContent == null ? 1 : 0) * 1 + 93;
            next = int1;
        }

        static void DisposeScriptWatcher(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, CodeIDEBaseComponent component)
        {
            // Raising is turned off before Dispose so no further watcher events arrive during
            // teardown. The field is then set to null so later checks see no watcher.
            component.ScriptWatcher.EnableRaisingEvents = false;
            component.ScriptWatcher.Dispose();
            component.ScriptWatcher = null;
            // A null ReloadTimer gives next 284; an existing timer gives 283.
            Int32 int1 = (Int32)(component.ReloadTimer == null ? 1 : 0);
            next = int1 * 1 + 283;
        }

        static void ExitComponentState(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, CodeIDEBaseComponent component)
        {
            exitKind = 0;
        }

        static void RebuildParametersKeepInput(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> keptInputs, ref List<IGH_Param> outputs, ref List<ParameterDefinition>.Enumerator definitionEnumerator, ref ParameterRebuildClosure closure, ref IGH_Param existingParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param currentParam, ref IGH_Param newParam, ref Object state, Boolean recompute, CodeIDEBaseComponent component, List<ParameterDefinition> definitions)
        {
            // A matching existing parameter is kept rather than rebuilt.
            keptInputs.Add(existingParam);
            // With more definitions to visit next = 431 - 7 = 424; once the definition list is
            // exhausted next = 431.
            Int32 int1 = (Int32)(definitionEnumerator.MoveNext() ? 1 : 0) * -7 + 431;
            next = int1;
        }

        static void EditorSessionExit(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, ref EditorSession session, ref EditorSessionData sessionData, ref String namespaces, CodeIDEBaseComponent component)
        {
            // Ends the editor session operation; session data is left as is.
            exitKind = 0;
        }

        static void MarkActiveComponent(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, Exception error, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref String name, CodeIDEBaseComponent active)
        {
            CodeIDEBaseComponent codeIDEBaseComponent = enumerator.Current;
            // Every visited component is updated: only the one equal to `active` becomes true and
            // all others become false, so at most one is marked active after the loop.
            codeIDEBaseComponent.IsActiveComponent = codeIDEBaseComponent == active;
            // Same formula as MarkActiveNext: with more items next = 303 - 2 = 301, otherwise 303.
            Int32 int1 = (Int32)(enumerator.MoveNext() ? 1 : 0) * -2 + 303;
            next = int1;
        }

        static void AssignNewRuntimeGuid(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, CodeIDEBaseComponent component, GH_Document document)
        {
            // A fresh id replaces the current one and HasBeenAdded is reset to false.
            component.RuntimeGuid = Guid.NewGuid();
            component.HasBeenAdded = false;
            exitKind = 0;
        }

        static Boolean CompileCheckErrors(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, Exception error, ref Boolean success, ref String output, ref String errorText)
        {
            // An empty or whitespace-only `errorText` gives next 211; real error text gives 212.
            Int32 int1 = (Int32)(String.IsNullOrWhiteSpace(errorText) ? 0 : 1);
            next = int1 * 1 + 211;
            return false;
        }

        static Boolean OpenCurrentFile(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, Exception error, ref Int32 count, ref IEnumerator<String> pathEnumerator, ref FileStream stream, ref Boolean locked, CodeIDEBaseComponent component)
        {
            // FileMode.Open throws if the file does not exist. FileShare.ReadWrite lets other
            // processes keep reading and writing the file while this read-only stream is open.
            FileStream fileStream = File.Open(pathEnumerator.Current, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            stream = fileStream;
            next = 235;
            return false;
        }

        static void ExportWriteFile(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, Exception error, ref String folder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref Object state, ref String placeholder, ref String fileName, ref String path, ref String text, ref String original, CodeIDEBaseComponent component)
        {
            // Each occurrence of `placeholder` is replaced with the component identifier.
            // String.Replace throws if `placeholder` is null or empty, and a null TextContent also
            // fails here; ExportCheckText routes null text elsewhere.
            String str1 = file.TextContent.Replace(placeholder, component.GetComponentIdentifier);
            text = str1;
            // WriteAllText creates the file or overwrites it completely.
            File.WriteAllText(path, text);
            next = 107;
        }

        static void ExportCheckModified(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, Exception error, ref String folder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref Object state, ref String placeholder, ref String fileName, ref String path, ref String text, ref String original, CodeIDEBaseComponent component)
        {
            // If the file on disk is newer than the recorded LastModified, next = 16 + 91 = 107
            // and the step that writes the file is not reached. Otherwise next = 91.
            Int32 int1 = (Int32)(File.GetLastWriteTimeUtc(path) > file.LastModified ? 1 : 0) * 16 + 91;
            next = int1;
        }

        static String GetDefaultInstructions(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, Exception error, ref String instructions, ref String path, ref Exception readError, ref Object state, CodeIDEBaseComponent component)
        {
            // The fallback used when no instructions are loaded; the read-related locals are not
            // touched.
            String defaultAgentInstructions = component.DefaultAgentInstructions;
            exitKind = 0;
            return defaultAgentInstructions;
        }

        static Boolean CompileContinue(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, Exception error, ref Boolean success, ref String output, ref String errorText)
        {
            // Falls through to step 213 without changing the compile results.
            next = 213;
            return false;
        }

        static void HideEditor(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, ref EditorSession session, ref Object state, CodeIDEBaseComponent component)
        {
            // The editor is hidden before the window is checked. A null EditorWindow gives next
            // 409; an existing one gives 410.
            component.SetEditorVisible(false);
            Int32 int1 = (Int32)(component.EditorWindow == null ? 0 : 1);
            next = int1 * 1 + 409;
        }

        static void CheckFileSize(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, ref String[] paths, ref Int32 index, ref String path, ref FileInfo fileInfo, ref Double sizeInMegabytes, ref DefaultInterpolatedStringHandler message, ref Object state, CodeIDEBaseComponent component)
        {
            // 1048576 is 1024 × 1024 bytes per megabyte. For example, 2,097,152,000 bytes gives
            // exactly 2000.0.
            Double num = fileInfo.Length / 1048576.0;
            sizeInMegabytes = num;
            // At or below 2000 MB: (0 - 1) × -1 = 1, so next = 127. Above it: (1 - 1) = 0, so next
            // = 126.
            int int1 = ((Int32)(!(sizeInMegabytes <= 2000.0) ? 1 : 0) - 1) * -1 * 1 + 126;
            next = int1;
        }

        static void RenameEventExit(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, ref RenameEventClosure closure, CodeIDEBaseComponent component, RenamedEventArgs eventArgs)
        {
            // Ends rename handling without touching the closure.
            exitKind = 0;
        }

        static void CheckDuplicateRuntimeId(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, CodeIDEBaseComponent component, GH_Document document)
        {
            // Tests every CodeIDEBaseComponent in the document with SharesRuntimeId. If none
            // matches, next = 13; if any matches, next = 12.
            Int32 int1 = (Int32)(!document.Objects.OfType<CodeIDEBaseComponent>().Any(component.SharesRuntimeId) ? 1 : 0);
            next = int1 * 1 + 12;
        }

        static void SettingsExit(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, Exception error, ref Object state, ref String path, ref String key, ref String json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception loadError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            // Final settings step; all JSON locals are left as they are.
            exitKind = 0;
        }

        static void CheckPendingReload(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, CodeIDEBaseComponent component)
        {
            // With no pending reload task next is 286; with one next is 285.
            Int32 int1 = (Int32)(component.PendingReloadTask == null ? 1 : 0);
            next = int1 * 1 + 285;
        }

        static void ReloadReportError(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, Exception error, ref Object state, ref Guid runtimeId, ref String path, ref Boolean reloaded, ref ReloadClosure closure, ref Exception ioError, ref Exception accessError, ref Exception otherError, CodeIDEBaseComponent component)
        {
            // Reports the load error, then leaves with `exitKind` 3 and target 163, separate from
            // the normal reload target 169.
            component.ReportLoadError();
            exitKind = 3;
            exitTarget = 163;
        }

        static void SortCheckChanged(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, ref ParameterSortClosure closure, ref List<IGH_Param> inputs, ref Boolean changed, ref Int32 index, ref Int32[] order, ref Object state, List<IGH_Param> parameters, Boolean recompute, CodeIDEBaseComponent component)
        {
            // If the order changed next is 458, otherwise 459, so SortApplyOrder is reached only
            // on one of these paths.
            Int32 int1 = (Int32)(changed ? 0 : 1);
            next = int1 * 1 + 458;
        }

        static void CallRecompileScript(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, ref EditorClosure closure, ref Object state, ref String pages, CodeIDEBaseComponent component)
        {
            // Recompiles and ends. The editor closure and `pages` are not used in this step.
            component.RecompileScript();
            exitKind = 0;
        }

        static void MarkActiveNext(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, Exception error, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref String name, CodeIDEBaseComponent active)
        {
            // Advances the enumerator without marking; it loops back to 301 while items remain and
            // goes to 303 at the end.
            Int32 int1 = (Int32)(enumerator.MoveNext() ? 1 : 0) * -2 + 303;
            next = int1;
        }

        static void ForwardDocumentContext(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            // Passes the document and its new context to the component's handler, then ends.
            component.DocumentContextChanged(document, context);
            exitKind = 0;
        }

        static void RebuildParametersDisposeEnumerator(ref Int32 next, ref Int32 exitKind, ref Int32 exitTarget, Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> keptInputs, ref List<IGH_Param> outputs, ref List<ParameterDefinition>.Enumerator definitionEnumerator, ref ParameterRebuildClosure closure, ref IGH_Param existingParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param currentParam, ref IGH_Param newParam, ref Object state, Boolean recompute, CodeIDEBaseComponent component, List<ParameterDefinition> definitions)
        {
            // The parameter enumerator is disposed before leaving with `exitKind` 2.
            paramEnumerator.Dispose();
            exitKind = 2;
        }
    }
}
