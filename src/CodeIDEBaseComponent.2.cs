/*
 * Holds the static step functions behind CodeIDEBaseComponent's script-file, settings-JSON,
 * watcher, editor, parameter, clipping-box and document-event flows. Each step takes the caller's
 * state, mode and target by reference. A step either writes the number of the next step into
 * state, often as branch * stride + base from one bool test, or sets mode to end or hand off the
 * flow; modes 4 and 5 come with a target number. Variables shared by one flow, such as
 * enumerators, paths, indexes and buffers, are passed by reference, so every step of that flow
 * reads and updates the same storage. A value-returning step gives back something other than its
 * type's default only when it also sets mode to 0.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.CSharp;
using System.IO;
using System.Diagnostics;
using System.Linq;
using System.Collections;
using System.Collections.Generic;

using GH_IO;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.GUI.Canvas;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;

using Rhino;
using Rhino.Collections;
using Grasshopper.Kernel.Parameters.Hints;
using Grasshopper.GUI;
using System.Windows.Forms;

using System.Text.Json;
using GhostWriter.src;
using NuGet.Packaging;
using Microsoft.CodeAnalysis.Scripting;
using Grasshopper.Kernel.Undo.Actions;
using Microsoft.CodeAnalysis.CSharp;
using System.Numerics;
using Grasshopper.Kernel.Canvases;
using NuGet.Configuration;
using NuGet.Common;
using NuGet.Versioning;
using NuGet.Protocol.Core.Types;
using NuGet.Protocol;


namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Builds the watcher-file sequence as a WatcherFilesIterator tied to the owner and
        /// finishes at once with mode 0. Nothing is enumerated here, so each caller that walks the
        /// returned sequence drives the iterator itself.
        /// </summary>
        private static IEnumerable<string> CreateWatcherFilesIterator(ref int state, ref int mode, ref int target, CodeIDEBaseComponent owner)
        {
            // The constructor argument is passed through as given; Owner must be set before
            // enumeration, since the iterator has no other link to the component.
            WatcherFilesIterator iterator = new WatcherFilesIterator(-2);
            iterator.Owner = owner;
            mode = 0;
            return iterator;
        }

        /// <summary>
        /// Ends the script-text update flow without touching any of the path or name variables it
        /// receives.
        /// </summary>
        private static void EndScriptTextUpdate(ref int state, ref int mode, ref int target, ref string folder, ref string fileName, ref string fullPath, CodeIDEBaseComponent owner, string scriptName)
        {
            mode = 0;
        }

        /// <summary>
        /// Writes one text entry to disk and moves to step 107, the same step NextFileJumpStep
        /// jumps to.
        /// </summary>
        private static void WriteTextFileStep(ref int state, ref int mode, ref int target, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object lockObj, ref string name, ref string directory, ref string extension, ref string relative, ref string fullPath, CodeIDEBaseComponent owner)
        {
            // File.WriteAllText creates the file or overwrites it entirely, so stale content from
            // a longer earlier file does not survive; the directory in fullPath must already exist
            // or the call throws.
            File.WriteAllText(fullPath, file.TextContent);
            state = 107;
        }

        /// <summary>
        /// Records that a file was found locked through the locked reference, not through the
        /// return value, which stays false. It then hands off with mode 4 and target 249.
        /// </summary>
        private static bool MarkFileLockedStep(ref int state, ref int mode, ref int target, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent owner)
        {
            bool isLocked = true;
            locked = isLocked;
            mode = 4;
            target = 249;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Starts the clipping-box calculation by saving the component's own box in baseBox and
        /// asking the script for an extra box.
        /// </summary>
        private static BoundingBox BeginClippingBoxStep(ref int state, ref int mode, ref int target, ref BoundingBox baseBox, ref BoundingBox scriptBox, CodeIDEBaseComponent owner)
        {
            BoundingBox box = owner.ClippingBox;
            baseBox = box;
            int branch;
            // scriptBox is filled by the out argument; which of the two later steps runs decides
            // whether it is merged in.
            if (owner.TryGetScriptClippingBox(out scriptBox))
                branch = 0;
            else
            {
                branch = 1;
            }
            // A script box found gives branch 0 and state 131; none gives branch 1 and state 132.
            int next = branch * 1 + 131;
            state = next;
            // The box actually shown comes later from UnionClippingBoxStep or
            // ReturnClippingBoxStep, so this default value is only a placeholder return.
            BoundingBox result = default(BoundingBox);
            return result;
        }

        /// <summary>
        /// Jumps the settings flow to step 346 without reading or changing any of the JSON
        /// variables.
        /// </summary>
        private static void JsonSettingsJumpStep(ref int state, ref int mode, ref int target, Exception error, ref object lockObj, ref string settingsPath, ref string key, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner)
        {
            state = 346;
        }

        /// <summary>
        /// Passes the document-context change on to the owner, with the document first and the
        /// context second, then ends the flow.
        /// </summary>
        private static void ForwardDocumentContextStep(ref int state, ref int mode, ref int target, Exception error, GH_DocumentContext context, CodeIDEBaseComponent owner, GH_Document document)
        {
            owner.DocumentContextChanged(document, context);
            mode = 0;
        }

        /// <summary>
        /// Hands the document-context flow off with mode 5 and target 373, leaving all arguments
        /// untouched.
        /// </summary>
        private static void DocumentContextHandlerStep(ref int state, ref int mode, ref int target, Exception error, GH_DocumentContext context, CodeIDEBaseComponent owner, GH_Document document)
        {
            mode = 5;
            target = 373;
        }

        /// <summary>
        /// Picks the next step by whether a watcher already exists, before any change or rename
        /// handlers are wired up.
        /// </summary>
        private static void CheckWatcherBeforeHandlersStep(ref int state, ref int mode, ref int target, ref string folder, ref object lockObj, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent owner)
        {
            int branch;
            if (owner._scriptWatcher != null)
                branch = 0;
            else
            {
                branch = 1;
            }
            // An existing watcher gives state 278; no watcher gives 279.
            int next = branch * 1 + 278;
            state = next;
        }

        /// <summary>
        /// Reads the owner's script text and picks the next step by comparing it with a string
        /// built from a zero-length char array.
        /// </summary>
        private static bool CheckScriptTextStep(ref int state, ref int mode, ref int target, ref object lockObj, ref GH_Document document, ref string folder, ref string path, CodeIDEBaseComponent owner, ref string result)
        {
            string text = owner._scriptText;
            char[] empty = new char[0];
            object boxed = empty;
            // The same char array object is also stored in lockObj, so later steps of this flow
            // that use lockObj see this array.
            lockObj = boxed;
            int branch;
            if (text != new string(empty))
                branch = 0;
            else
            {
                branch = 1;
            }
            // A text that differs from that string gives state 202; an equal one gives 203.
            int next = branch * 1 + 202;
            state = next;
            bool value = default(bool);
            return value;
        }

        /// <summary>
        /// Always passes true to ExpireSolution, whatever recompute holds, so the component is
        /// marked expired and Grasshopper is asked to solve again.
        /// </summary>
        private static void ExpireOnChangeStep(ref int state, ref int mode, ref int target, CodeIDEBaseComponent owner, bool recompute)
        {
            owner.ExpireSolution(true);
            mode = 0;
        }

        /// <summary>
        /// Routes on HasScriptChanged: a change maps to 1 * 1 + 324 = 325, no change to 324.
        /// </summary>
        private static void CheckScriptChangedStep(ref int state, ref int mode, ref int target, CodeIDEBaseComponent owner)
        {
            int next = (owner.HasScriptChanged() ? 1 : 0) * 1 + 324;
            state = next;
        }

        /// <summary>
        /// Reloads the script, passing true, and ends the flow.
        /// </summary>
        private static void ReloadScriptStep(ref int state, ref int mode, ref int target, CodeIDEBaseComponent owner)
        {
            owner.ReloadScript(true);
            mode = 0;
        }

        /// <summary>
        /// Ends the loop over document components; the enumerator and current item are left as they
        /// are.
        /// </summary>
        private static void EndDocumentLoopStep(ref int state, ref int mode, ref int target, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent owner, GH_Document document)
        {
            mode = 0;
        }

        /// <summary>
        /// Writes one binary entry, then advances the shared file enumerator to choose between the
        /// next entry and leaving the loop.
        /// </summary>
        private static void WriteBinaryFileStep(ref int state, ref int mode, ref int target, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object lockObj, ref string name, ref string directory, ref string extension, ref string relative, ref string fullPath, CodeIDEBaseComponent owner)
        {
            // File.WriteAllBytes overwrites any existing file at fullPath in full.
            File.WriteAllBytes(fullPath, file.BinaryContent);
            // MoveNext true gives 1 * -22 + 108 = 86, the step for the next entry; false, meaning
            // the list is exhausted, gives 108.
            int next = (files.MoveNext() ? 1 : 0) * -22 + 108;
            state = next;
        }

        /// <summary>
        /// Returns the flag computed by earlier steps as the flow's result; path and text are not
        /// read.
        /// </summary>
        private static bool ReturnFlagStep(ref int state, ref int mode, ref int target, Exception error, ref bool flag, ref string path, ref string text)
        {
            bool result = flag;
            mode = 0;
            return result;
        }

        /// <summary>
        /// Merges the component's box with the script's box, so the preview region covers both.
        /// </summary>
        private static BoundingBox UnionClippingBoxStep(ref int state, ref int mode, ref int target, ref BoundingBox baseBox, ref BoundingBox scriptBox, CodeIDEBaseComponent owner)
        {
            BoundingBox box = BoundingBox.Union(baseBox, scriptBox);
            mode = 0;
            return box;
        }

        /// <summary>
        /// Leaves the settings flow with mode 3, without disposing or clearing the JSON variables.
        /// </summary>
        private static void JsonSettingsExitStep(ref int state, ref int mode, ref int target, Exception error, ref object lockObj, ref string settingsPath, ref string key, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner)
        {
            mode = 3;
        }

        /// <summary>
        /// Ends the expire flow without further work.
        /// </summary>
        private static void EndExpireStep(ref int state, ref int mode, ref int target, CodeIDEBaseComponent owner, bool recompute)
        {
            mode = 0;
        }

        /// <summary>
        /// Opens the archive-writing flow by moving to step 33; none of the many shared variables
        /// is set here.
        /// </summary>
        private static bool BeginWriteStep(
          ref int state,
          ref int mode,
          ref int target,
          Exception error,
          ref object lockObj,
          ref Guid id,
          ref string[] files,
          ref string folder,
          ref int index,
          ref CodeIDEBaseComponent.FileContentInfo content,
          ref Exception readError,
          ref int count,
          ref ScriptArchive.ArchiveEntry entry,
          ref string[] entries,
          ref int entryIndex,
          ref string path,
          ref string name,
          ref string extension,
          ref string key,
          ref string text,
          ref byte[] bytes,
          ref Exception writeError,
          GH_IWriter writer,
          CodeIDEBaseComponent owner)
        {
            state = 33;
            // false is only a placeholder; the flow's real result comes from a later step.
            bool result = false;
            return result;
        }

        /// <summary>
        /// Picks the next step by whether the file enumerator exists: non-null gives 242, null
        /// gives 243.
        /// </summary>
        private static bool CheckEnumeratorStep(ref int state, ref int mode, ref int target, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent owner)
        {
            int branch;
            if (files != null)
                branch = 0;
            else
            {
                branch = 1;
            }
            int next = branch * 1 + 242;
            state = next;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Picks the next step by whether a watcher exists: non-null gives 281, null gives 282.
        /// </summary>
        private static void CheckWatcherStep(ref int state, ref int mode, ref int target, CodeIDEBaseComponent owner)
        {
            int branch;
            if (owner._scriptWatcher != null)
                branch = 0;
            else
            {
                branch = 1;
            }
            int next = branch * 1 + 281;
            state = next;
        }

        /// <summary>
        /// Starts the file watcher and ends the flow.
        /// </summary>
        private static void StartWatcherStep(ref int state, ref int mode, ref int target, CodeIDEBaseComponent owner)
        {
            owner.StartWatcher();
            mode = 0;
        }

        /// <summary>
        /// Makes sure the script files are in place before deciding whether a watcher must be
        /// created ahead of the editor launch.
        /// </summary>
        private static Process EnsureFilesBeforeLaunchStep(ref int state, ref int mode, ref int target, CodeIDEBaseComponent owner, string editorPath, string arguments)
        {
            // This must run before the watcher check, so a watcher started afterwards finds its
            // files already present.
            owner.EnsureScriptFiles();
            int branch;
            if (owner._scriptWatcher == null)
                branch = 0;
            else
            {
                branch = 1;
            }
            // No watcher yet gives state 384; an existing watcher gives 385.
            int next = branch * 1 + 384;
            state = next;
            // The launched Process is produced by a later step; this null return is only a
            // placeholder.
            Process result = default(Process);
            return result;
        }

        /// <summary>
        /// Removes the settings file, then hands off with mode 4 and target 353, the same pair
        /// SettingsCleanupJumpStep uses.
        /// </summary>
        private static void DeleteSettingsFileStep(ref int state, ref int mode, ref int target, Exception error, ref object lockObj, ref string settingsPath, ref string key, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner)
        {
            // File.Delete does not throw when the file is already gone, but it does throw if the
            // file is in use or access is denied.
            File.Delete(settingsPath);
            mode = 4;
            target = 353;
        }

        /// <summary>
        /// Starts walking the parameters already matched to script entries and moves to step 442.
        /// </summary>
        private static void EnumerateParamsStep(ref int state, ref int mode, ref int target, Exception error, ref List<IGH_Param> existing, ref List<IGH_Param> toRemove, ref List<IGH_Param> matched, ref List<ParamInfo>.Enumerator infos, ref CodeIDEBaseComponent.ParamClosure closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param current, ref IGH_Param candidate, ref object tag, bool isOutput, CodeIDEBaseComponent owner, List<ParamInfo> infoList)
        {
            // List<T>.Enumerator is a struct; storing it through the ref parameter is what lets
            // later steps advance this same enumerator rather than a copy that starts again.
            List<IGH_Param>.Enumerator enumerator = matched.GetEnumerator();
            paramEnumerator = enumerator;
            state = 442;
        }

        /// <summary>
        /// Gets the owner's component list and stores its enumerator for the following steps, then
        /// moves to step 254.
        /// </summary>
        private static void EnumerateComponentsStep(ref int state, ref int mode, ref int target, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner, bool recompute)
        {
            // The list's enumerator throws InvalidOperationException on MoveNext if the list is
            // changed while being walked.
            List<CodeIDEBaseComponent>.Enumerator enumerator = owner.FindComponents(null).GetEnumerator();
            components = enumerator;
            state = 254;
        }

        /// <summary>
        /// Removes the unmatched parameters from the input or output side chosen by isOutput, then
        /// ends the flow.
        /// </summary>
        private static void RemoveParamsStep(ref int state, ref int mode, ref int target, Exception error, ref List<IGH_Param> existing, ref List<IGH_Param> toRemove, ref List<IGH_Param> matched, ref List<ParamInfo>.Enumerator infos, ref CodeIDEBaseComponent.ParamClosure closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param current, ref IGH_Param candidate, ref object tag, bool isOutput, CodeIDEBaseComponent owner, List<ParamInfo> infoList)
        {
            owner.RemoveParams(toRemove, isOutput);
            mode = 0;
        }

        /// <summary>
        /// Copies one script parameter entry onto a Grasshopper parameter, then moves on by side:
        /// input gives 428, output gives 429.
        /// </summary>
        private static void ApplyParamInfoStep(ref int state, ref int mode, ref int target, Exception error, ref List<IGH_Param> existing, ref List<IGH_Param> toRemove, ref List<IGH_Param> matched, ref List<ParamInfo>.Enumerator infos, ref CodeIDEBaseComponent.ParamClosure closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param current, ref IGH_Param candidate, ref object tag, bool isOutput, CodeIDEBaseComponent owner, List<ParamInfo> infoList)
        {
            ((IGH_InstanceDescription)param).Name = closure.Info.Name;
            ((IGH_InstanceDescription)param).NickName = closure.Info.Name;
            ((IGH_InstanceDescription)param).Description = closure.Info.Description ?? string.Empty;
            // Name and NickName both take the entry's name, and a null description becomes an
            // empty string, so the parameter never shows a null description.
            param.Access = closure.Info.Access;
            int next = (isOutput ? 1 : 0) * 1 + 428;
            state = next;
        }

        /// <summary>
        /// Advances the read index and tests it against count: with count 3 and index 1, index
        /// becomes 2 and 2 &lt; 3 gives 1 * -6 + 60 = 54, the next item; at index 3 the test fails
        /// and gives 60.
        /// </summary>
        private static bool NextReadItemStep(ref int state, ref int mode, ref int target, Exception error, ref string key, ref object lockObj, ref Guid id, ref int count, ref int index, ref string name, ref string text, ref DateTime modified, ref bool isBinary, ref byte[] bytes, ref Exception readError, ref string folder, ref string path, GH_IReader reader, CodeIDEBaseComponent owner)
        {
            int nextIndex = index + 1;
            index = nextIndex;
            int next = (index < count ? 1 : 0) * -6 + 60;
            state = next;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Disposes the component enumerator used while applying settings, then leaves with mode 3.
        /// </summary>
        private static void DisposeSettingsEnumeratorStep(ref int state, ref int mode, ref int target, Exception error, ref object lockObj, ref string settingsPath, ref string key, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner)
        {
            components.Dispose();
            mode = 3;
        }

        /// <summary>
        /// Lists the files in the folder that holds the script and starts an index loop over them
        /// at step 128.
        /// </summary>
        private static void ListScriptFolderStep(ref int state, ref int mode, ref int target, ref string[] files, ref int index, ref string file, ref FileInfo info, ref double size, ref object lockObj, CodeIDEBaseComponent owner)
        {
            // Directory.GetFiles without a search option lists only the top folder, not
            // subfolders; if Path.GetDirectoryName returns null, GetFiles throws
            // ArgumentNullException.
            string[] found = Directory.GetFiles(Path.GetDirectoryName(owner.GetScriptFilePath()));
            files = found;
            int start = 0;
            // Resetting the index to 0 is required because CheckFolderLoopStep compares it against
            // the new array length.
            index = start;
            state = 128;
        }

        /// <summary>
        /// Ends the open-in-editor flow; the launch result and flags are left for whoever reads
        /// them.
        /// </summary>
        private static void EndOpenResultStep(ref int state, ref int mode, ref int target, ref string path, ref bool opened, ref bool created, ref EditorLauncher.LaunchResult result, CodeIDEBaseComponent owner)
        {
            mode = 0;
        }

        /// <summary>
        /// Reads the whole settings file and sends blank content down a separate path before any
        /// parsing.
        /// </summary>
        private static void ReadSettingsFileStep(ref int state, ref int mode, ref int target, Exception error, ref object lockObj, ref string settingsPath, ref string key, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner)
        {
            string content = File.ReadAllText(settingsPath);
            json = content;
            // Null, empty or whitespace-only text gives 1 * 8 + 330 = 338, the same number
            // SettingsEmptyJumpStep targets; any other text gives 330.
            int next = (string.IsNullOrWhiteSpace(json) ? 1 : 0) * 8 + 330;
            state = next;
        }

        /// <summary>
        /// Records the document's runtime ID on the owner and moves to step 206; a null document
        /// throws here.
        /// </summary>
        private static bool StoreDocumentIdStep(ref int state, ref int mode, ref int target, ref object lockObj, ref GH_Document document, ref string folder, ref string path, CodeIDEBaseComponent owner, ref string result)
        {
            owner._documentId = document.RuntimeID;
            state = 206;
            bool value = default(bool);
            return value;
        }

        /// <summary>
        /// Tests whether archive entries remain: entryIndex below entries.Length gives 0 * 8
        /// wait-free 1 * -8 + 47 = 39, the next entry; otherwise 47 ends the loop.
        /// </summary>
        private static bool CheckWriteEntriesStep(
          ref int state,
          ref int mode,
          ref int target,
          Exception error,
          ref object lockObj,
          ref Guid id,
          ref string[] files,
          ref string folder,
          ref int index,
          ref CodeIDEBaseComponent.FileContentInfo content,
          ref Exception readError,
          ref int count,
          ref ScriptArchive.ArchiveEntry entry,
          ref string[] entries,
          ref int entryIndex,
          ref string path,
          ref string name,
          ref string extension,
          ref string key,
          ref string text,
          ref byte[] bytes,
          ref Exception writeError,
          GH_IWriter writer,
          CodeIDEBaseComponent owner)
        {
            int next = (entryIndex < entries.Length ? 1 : 0) * -8 + 47;
            state = next;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Clears the path through its reference and hands off with mode 4 and target 221; the null
        /// return matches the cleared path.
        /// </summary>
        private static string ClearPathStep(ref int state, ref int mode, ref int target, Exception error, ref List<string> candidates, ref string path, ref object lockObj, CodeIDEBaseComponent owner)
        {
            string cleared = (string)null;
            path = cleared;
            mode = 4;
            target = 221;
            string result = default(string);
            return result;
        }

        
        /// <summary>
        /// Re-parses the script's parameter list, splits it into inputs and outputs, and brings the
        /// component's parameters in line with each side.
        /// </summary>
        private static void ApplyScriptParamsStep(ref int state, ref int mode, ref int target, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, CodeIDEBaseComponent owner)
        {
            owner._scriptParams = owner.ParseScriptParams();
            // The filter delegate is created once and cached in ParamFilters, so later calls reuse
            // it; ToList takes a snapshot, so later changes to _scriptParams do not reach inputs.
            List<ParamInfo> inputList = Enumerable.ToList<ParamInfo>(Enumerable.Where<ParamInfo>((IEnumerable<ParamInfo>)owner._scriptParams, CodeIDEBaseComponent.ParamFilters.InputFilter ?? (CodeIDEBaseComponent.ParamFilters.InputFilter = new Func<ParamInfo, bool>(CodeIDEBaseComponent.ParamFilters.Instance.IsInputParam))));
            inputs = inputList;
            List<ParamInfo> outputList = Enumerable.ToList<ParamInfo>(Enumerable.Where<ParamInfo>((IEnumerable<ParamInfo>)owner._scriptParams, CodeIDEBaseComponent.ParamFilters.OutputFilter ?? (CodeIDEBaseComponent.ParamFilters.OutputFilter = new Func<ParamInfo, bool>(CodeIDEBaseComponent.ParamFilters.Instance.IsOutputParam))));
            outputs = outputList;
            // Inputs are synced before outputs; false and true select the input and output side in
            // SyncParams.
            owner.SyncParams(inputs, false);
            owner.SyncParams(outputs, true);
            mode = 0;
        }

        /// <summary>
        /// Builds a lazy enumerator over the watcher files that exist on disk and moves to step
        /// 233.
        /// </summary>
        private static bool EnumerateExistingFilesStep(ref int state, ref int mode, ref int target, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent owner)
        {
            // File.Exists is checked during enumeration, not here, so a file deleted before
            // MoveNext reaches it is skipped; the delegate is cached in FileFilters on first use.
            IEnumerator<string> enumerator = Enumerable.Where<string>(owner.GetScriptWatcherFiles(), CodeIDEBaseComponent.FileFilters.FileExists ?? (CodeIDEBaseComponent.FileFilters.FileExists = new Func<string, bool>(File.Exists))).GetEnumerator();
            files = enumerator;
            state = 233;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Picks the next step by whether an editor session is open.
        /// </summary>
        private static void CheckEditorSessionStep(
          ref int state,
          ref int mode,
          ref int target,
          ref EditorLauncher.EditorSession session,
          ref object lockObj,
          CodeIDEBaseComponent owner)
        {
            int branch;
            if (owner._editorSession != null)
                branch = 0;
            else
            {
                branch = 1;
            }
            // The stride of 2 makes an open session give 406 and no session give 408.
            int next = branch * 2 + 406;
            state = next;
        }

        /// <summary>
        /// Hands the settings flow off with mode 4 and target 353, the same pair
        /// DeleteSettingsFileStep ends with.
        /// </summary>
        private static void SettingsCleanupJumpStep(ref int state, ref int mode, ref int target, Exception error, ref object lockObj, ref string settingsPath, ref string key, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner)
        {
            mode = 4;
            target = 353;
        }

        /// <summary>
        /// Stores the given ID as the owner's script ID and ends the flow.
        /// </summary>
        private static void SetScriptIdStep(ref int state, ref int mode, ref int target, CodeIDEBaseComponent owner, Guid id)
        {
            owner._scriptId = id;
            mode = 0;
        }

        /// <summary>
        /// Branches on whether the script folder listing found any files.
        /// </summary>
        private static bool CheckFilesEmptyStep(
          ref int state,
          ref int mode,
          ref int target,
          Exception error,
          ref object lockObj,
          ref Guid id,
          ref string[] files,
          ref string folder,
          ref int index,
          ref CodeIDEBaseComponent.FileContentInfo content,
          ref Exception readError,
          ref int count,
          ref ScriptArchive.ArchiveEntry entry,
          ref string[] entries,
          ref int entryIndex,
          ref string path,
          ref string name,
          ref string extension,
          ref string key,
          ref string text,
          ref byte[] bytes,
          ref Exception writeError,
          GH_IWriter writer,
          CodeIDEBaseComponent owner)
        {
            int branch;
            if (files.Length == 0)
                branch = 0;
            else
            {
                branch = 1;
            }
            // No files gives 0 * 9 + 29 = 29; one or more gives 38.
            int next = branch * 9 + 29;
            state = next;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Expires the owner's solution with recompute true and ends the flow; current is not used.
        /// </summary>
        private static void ExpireComponentStep(ref int state, ref int mode, ref int target, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent owner)
        {
            owner.ExpireSolution(true);
            mode = 0;
        }

        /// <summary>
        /// Picks the next step by whether a file stream was opened: non-null gives 237, null gives
        /// 238.
        /// </summary>
        private static bool CheckStreamStep(ref int state, ref int mode, ref int target, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent owner)
        {
            int branch;
            if (stream != null)
                branch = 0;
            else
            {
                branch = 1;
            }
            int next = branch * 1 + 237;
            state = next;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Tests the read loop without advancing: index below count gives 54, otherwise 60,
        /// matching NextReadItemStep's test.
        /// </summary>
        private static bool CheckReadItemsStep(ref int state, ref int mode, ref int target, Exception error, ref string key, ref object lockObj, ref Guid id, ref int count, ref int index, ref string name, ref string text, ref DateTime modified, ref bool isBinary, ref byte[] bytes, ref Exception readError, ref string folder, ref string path, GH_IReader reader, CodeIDEBaseComponent owner)
        {
            int next = (index < count ? 1 : 0) * -6 + 60;
            state = next;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Stops the watcher before closing the editor, so changes written while the editor shuts
        /// down are not picked up.
        /// </summary>
        private static void StopWatcherAndEditorStep(ref int state, ref int mode, ref int target, CodeIDEBaseComponent owner)
        {
            owner.StopWatcher();
            owner.CloseEditor();
            mode = 0;
        }

        /// <summary>
        /// Hands the settings flow off with mode 4 and target 340.
        /// </summary>
        private static void SettingsParseJumpStep(ref int state, ref int mode, ref int target, Exception error, ref object lockObj, ref string settingsPath, ref string key, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner)
        {
            mode = 4;
            target = 340;
        }

        /// <summary>
        /// Reloads the script, passing true, and ends the flow.
        /// </summary>
        private static void ReloadScriptAgainStep(ref int state, ref int mode, ref int target, CodeIDEBaseComponent owner)
        {
            owner.ReloadScript(true);
            mode = 0;
        }

        /// <summary>
        /// Tests whether entries remain: entryIndex below entries.Length gives 1 * -8 + 122 = 114,
        /// otherwise 122.
        /// </summary>
        private static void CheckEntryLoopStep(ref int state, ref int mode, ref int target, Exception error, ref string folder, ref object lockObj, ref string[] files, ref int fileIndex, ref ScriptArchive.ArchiveEntry entry, ref string[] entries, ref int entryIndex, ref string path, ref string extension, ref string name, ref string key, ref string text, ref byte[] bytes, ref Exception caught, CodeIDEBaseComponent owner)
        {
            int next = (entryIndex < entries.Length ? 1 : 0) * -8 + 122;
            state = next;
        }

        /// <summary>
        /// Returns the component's own box unchanged when the script supplied none.
        /// </summary>
        private static BoundingBox ReturnClippingBoxStep(ref int state, ref int mode, ref int target, ref BoundingBox baseBox, ref BoundingBox scriptBox, CodeIDEBaseComponent owner)
        {
            BoundingBox box = baseBox;
            mode = 0;
            return box;
        }

        /// <summary>
        /// Saves the script name on the owner and reports success with true.
        /// </summary>
        private static bool StoreScriptNameStep(ref int state, ref int mode, ref int target, ref string scriptName, CodeIDEBaseComponent owner)
        {
            owner._scriptName = scriptName;
            bool result = true;
            mode = 0;
            return result;
        }

        /// <summary>
        /// Ends the draw flow; the preview arguments are not used.
        /// </summary>
        private static void EndDrawStep(ref int state, ref int mode, ref int target, CodeIDEBaseComponent owner, IGH_PreviewArgs args)
        {
            mode = 0;
        }

        /// <summary>
        /// Hands the blank-settings case off with mode 4 and target 338.
        /// </summary>
        private static void SettingsEmptyJumpStep(ref int state, ref int mode, ref int target, Exception error, ref object lockObj, ref string settingsPath, ref string key, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner)
        {
            mode = 4;
            target = 338;
        }

        /// <summary>
        /// Stores an enumerator over the given component list and moves to step 306; being a
        /// struct, it must stay in this ref slot to advance.
        /// </summary>
        private static void EnumerateComponentListStep(ref int state, ref int mode, ref int target, Exception error, ref List<CodeIDEBaseComponent> componentList, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, ref string path, CodeIDEBaseComponent owner)
        {
            List<CodeIDEBaseComponent>.Enumerator enumerator = componentList.GetEnumerator();
            components = enumerator;
            state = 306;
        }

        /// <summary>
        /// Disposes the component enumerator, then leaves with mode 3.
        /// </summary>
        private static void DisposeComponentEnumeratorStep(ref int state, ref int mode, ref int target, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent owner)
        {
            components.Dispose();
            mode = 3;
        }

        /// <summary>
        /// Moves to the next archive entry: with two entries and entryIndex 1, the index becomes 2,
        /// 2 &lt; 2 fails, and state becomes 122, leaving the loop; otherwise 114.
        /// </summary>
        private static void NextEntryStep(ref int state, ref int mode, ref int target, Exception error, ref string folder, ref object lockObj, ref string[] files, ref int fileIndex, ref ScriptArchive.ArchiveEntry entry, ref string[] entries, ref int entryIndex, ref string path, ref string extension, ref string name, ref string key, ref string text, ref byte[] bytes, ref Exception caught, CodeIDEBaseComponent owner)
        {
            int nextIndex = entryIndex + 1;
            entryIndex = nextIndex;
            int next = (entryIndex < entries.Length ? 1 : 0) * -8 + 122;
            state = next;
        }

        /// <summary>
        /// Sends entries whose extension is in txtExts to the text path at 116 and all others to
        /// 117.
        /// </summary>
        private static void CheckTextExtensionStep(ref int state, ref int mode, ref int target, Exception error, ref string folder, ref object lockObj, ref string[] files, ref int fileIndex, ref ScriptArchive.ArchiveEntry entry, ref string[] entries, ref int entryIndex, ref string path, ref string extension, ref string name, ref string key, ref string text, ref byte[] bytes, ref Exception caught, CodeIDEBaseComponent owner)
        {
            int branch;
            if (txtExts.Contains<string>(extension))
                branch = 0;
            else
            {
                branch = 1;
            }
            int next = branch * 1 + 116;
            state = next;
        }

        /// <summary>
        /// Reports success with true and ends the flow.
        /// </summary>
        private static bool ReturnTrueStep(ref int state, ref int mode, ref int target, CodeIDEBaseComponent owner)
        {
            bool result = true;
            mode = 0;
            return result;
        }

        /// <summary>
        /// Picks the next step by IsScriptAvailable: available gives 271, unavailable gives 272.
        /// </summary>
        private static void CheckScriptAvailableStep(ref int state, ref int mode, ref int target, CodeIDEBaseComponent owner)
        {
            int branch;
            if (owner.IsScriptAvailable())
                branch = 0;
            else
            {
                branch = 1;
            }
            int next = branch * 1 + 271;
            state = next;
        }

        /// <summary>
        /// Returns the path found by earlier steps; it is null if ClearPathStep ran.
        /// </summary>
        private static string ReturnPathStep(ref int state, ref int mode, ref int target, Exception error, ref List<string> candidates, ref string path, ref object lockObj, CodeIDEBaseComponent owner)
        {
            string result = path;
            mode = 0;
            return result;
        }

        /// <summary>
        /// Opens the added-to-document flow; flag is set to 0 just before the test, so the else
        /// branch always runs and state becomes 13.
        /// </summary>
        private static void AddedToDocumentStep(ref int state, ref int mode, ref int target, CodeIDEBaseComponent owner, GH_Document document)
        {
            int flag = 0;
            int branch;
            if (flag != 0)
                branch = 0;
            else
            {
                branch = 1;
            }
            int next = branch * 1 + 12;
            state = next;
        }

        /// <summary>
        /// Parses the settings text into a JsonDocument with default options and moves to step 331.
        /// </summary>
        private static void ParseSettingsStep(ref int state, ref int mode, ref int target, Exception error, ref object lockObj, ref string settingsPath, ref string key, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner)
        {
            string content = json;
            options = new JsonDocumentOptions();
            // Default options reject comments and trailing commas, and malformed text throws
            // JsonException; the document is IDisposable and is handed back through the document
            // reference.
            JsonDocument parsed = JsonDocument.Parse(content, options);
            document = parsed;
            state = 331;
        }

        /// <summary>
        /// Compares the two components' runtime GUIDs: equal gives 473, different gives 474.
        /// </summary>
        private static bool CompareRuntimeGuidStep(ref int state, ref int mode, ref int target, CodeIDEBaseComponent owner, CodeIDEBaseComponent other)
        {
            int branch;
            if (owner.RuntimeGuid == other.RuntimeGuid)
                branch = 0;
            else
            {
                branch = 1;
            }
            int next = branch * 1 + 473;
            state = next;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Hands the parameter loop off with mode 5 and target 433.
        /// </summary>
        private static void ParamLoopJumpStep(
          ref int state,
          ref int mode,
          ref int target,
          Exception error,
          ref List<IGH_Param> existing,
          ref List<IGH_Param> toRemove,
          ref List<IGH_Param> matched,
          ref List<ParamInfo>.Enumerator infos,
          ref CodeIDEBaseComponent.ParamClosure closure,
          ref IGH_Param param,
          ref List<IGH_Param>.Enumerator paramEnumerator,
          ref IGH_Param current,
          ref IGH_Param candidate,
          ref object tag,
          bool isOutput,
          CodeIDEBaseComponent owner,
          List<ParamInfo> infoList)
        {
            mode = 5;
            target = 433;
        }

        /// <summary>
        /// Jumps to step 107, the same step WriteTextFileStep moves to after writing.
        /// </summary>
        private static void NextFileJumpStep(ref int state, ref int mode, ref int target, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object lockObj, ref string name, ref string directory, ref string extension, ref string relative, ref string fullPath, CodeIDEBaseComponent owner)
        {
            state = 107;
        }

        /// <summary>
        /// Tests the folder loop: with three files and index 2, 2 &lt; 3 gives 1 * -5 + 129 = 124,
        /// the next file; at index 3 it gives 129.
        /// </summary>
        private static void CheckFolderLoopStep(ref int state, ref int mode, ref int target, ref string[] files, ref int index, ref string file, ref FileInfo info, ref double size, ref object lockObj, CodeIDEBaseComponent owner)
        {
            int next = (index < files.Length ? 1 : 0) * -5 + 129;
            state = next;
        }


    }
}
