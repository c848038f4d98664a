/*
 * Holds the static step methods of this component's state machines. Each step gets the machine's
 * locals by reference, does one action (file reads and writes, runtime activation, process
 * control, JSON settings, archive or pair parsing), then either writes the next state number into
 * nextState or sets exitKind, sometimes with resumeState, to leave the machine. Branches are
 * worked out arithmetically: a 0/1 flag times a stride plus a base picks between two state
 * numbers. Steps with the same parameter list belong to one machine and share data only through
 * those ref locals and the component's members. A value-returning step gives a meaningful value
 * only where it sets exitKind to 0; elsewhere it returns the type's default.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;

using System.Collections;
using System.Threading.Tasks;
using System.Windows.Forms;
using Rhino;
using Rhino.Geometry;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types.Transforms;
using GH_IO.Serialization;
using System.Diagnostics;

using System.Threading;
using System.Net.Http;
using Grasshopper;
using Python.Runtime;

using System.Xml.Serialization;
using System.Text.Json;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp;
using System.Diagnostics.CodeAnalysis;



namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Stores the incoming guid on the component as PendingGuid and ends the machine with
        /// exitKind 0, without setting nextState.
        /// </summary>
        private static void StepAssignPendingGuid(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component, Guid guid) {component.PendingGuid = guid;
            exitKind = 0;}
        /// <summary>
        /// Flag is 0 when the entry has text and 1 when TextContent is null, so the next state is
        /// 93 for a text entry and 94 otherwise (1*1+93).
        /// </summary>
        private static void StepCheckTextContent(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo fileEntry, ref object lockObject, ref string name, ref string relativePath, ref string fullPath, ref string backupPath, ref string outputPath, CodeIDEBaseComponent component) {int branch;if (fileEntry.TextContent != null) branch = 0; else {branch = 1;}int next = branch * 1 + 93;nextState = next;}
        /// <summary>
        /// The stride is negative, so the true case gets the lower number: partIndex 2 of 5 parts
        /// gives 1*-8+112 = 104, and once partIndex reaches parts.Length the flag is 0 and the
        /// state is 112.
        /// </summary>
        private static void StepCheckPartIndex(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref string folder, ref object lockObject, ref string[] lines, ref int lineIndex, ref GhostWriter.src.Packaging.ScriptPackage package, ref string[] parts, ref int partIndex, ref string key, ref string value, ref string name, ref string relativePath, ref string outputPath, ref byte[] bytes, ref Exception innerError, CodeIDEBaseComponent component) {int next = (partIndex < parts.Length ? 1 : 0) * -8 + 112;nextState = next;}
        /// <summary>
        /// Opens the current candidate path read-only with FileShare.ReadWrite, so the open is not
        /// refused when other handles already have the file open for reading or writing. Any
        /// exception from File.Open is not caught here and leaves the step. On success the machine
        /// moves to state 190.
        /// </summary>
        private static bool StepOpenFile(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool result, CodeIDEBaseComponent component) {stream = File.Open(paths.Current, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            nextState = 190;bool value = default;return value;}
        /// <summary>
        /// Checks the stream produced by the open step: a non-null stream leads to 192, a null one
        /// to 193.
        /// </summary>
        private static bool StepCheckStreamOpened(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool result, CodeIDEBaseComponent component) {
            int branch;if (stream != null) branch = 0; else {branch = 1;}int next = branch * 1 + 192;nextState = next;bool value = default;return value;}
        /// <summary>
        /// Ends the stream machine with exitKind 0 and false as its result.
        /// </summary>
        private static bool StepReturnFalseForStream(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool result, CodeIDEBaseComponent component) {bool value = false;
            exitKind = 0;return value;}
        /// <summary>
        /// An activate flag of true gives 1*1+271 = 272, false gives 271.
        /// </summary>
        private static void StepCheckActivateFlag(ref int nextState, ref int exitKind, ref int resumeState, ref string key, ref bool expire, ref bool activate, ref GhostWriter.src.Runtimes.RuntimeActivation activation, CodeIDEBaseComponent component) {int next = (activate ? 1 : 0) * 1 + 271;
            nextState = next;}
        /// <summary>
        /// Leaves the component loop with exitKind 6 and records 214 as the state to resume at.
        /// </summary>
        private static void StepLeaveComponentLoop(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component, bool enabled) {exitKind = 6;
            resumeState = 214;}
        /// <summary>
        /// Only builds the dialog and stores it in the shared dialog local; title, filter and
        /// showing are not applied in this step, which moves on to 308.
        /// </summary>
        private static string StepCreateOpenFileDialog(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref OpenFileDialog dialog, ref string selectedPath, string title, string filter) {OpenFileDialog newDialog = new OpenFileDialog();
            dialog = newDialog;nextState = 308; string result = default;return result;}
        /// <summary>
        /// Ends the activation machine with exitKind 0; activation keeps whatever value earlier
        /// steps gave it.
        /// </summary>
        private static void StepEndActivation(ref int nextState, ref int exitKind, ref int resumeState, ref string key, ref bool expire, ref bool activate, ref GhostWriter.src.Runtimes.RuntimeActivation activation, CodeIDEBaseComponent component) {
            exitKind = 0;
        }
        /// <summary>
        /// Returns the result local that earlier states filled in, not a value computed here, and
        /// ends with exitKind 0.
        /// </summary>
        private static bool StepReturnStreamResult(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool result, CodeIDEBaseComponent component) {bool value = result;
            exitKind = 0;return value;}
        /// <summary>
        /// Asks the component to draw the script's viewport wires; a successful draw leads to 131
        /// and a failed one to 130.
        /// </summary>
        private static void StepDrawScriptWires(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component, IGH_PreviewArgs args) {
            int next = (component.TryDrawScriptViewportWires(args) ? 1 : 0) * 1 + 130;nextState = next;}
        /// <summary>
        /// A valid box leads to 125 and an invalid one to 124; the returned value is only a default
        /// placeholder, because the box reaches the caller through the ref result.
        /// </summary>
        private static BoundingBox StepCheckBoxValid(ref int nextState, ref int exitKind, ref int resumeState, ref BoundingBox box, ref BoundingBox result, CodeIDEBaseComponent component) {int next = (box.IsValid ? 1 : 0) * 1 + 124;
            nextState = next;BoundingBox value = default;return value;}
        /// <summary>
        /// Ends this machine with exitKind 0.
        /// </summary>
        private static void StepFinish(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component) {
            exitKind = 0;}
        /// <summary>
        /// Ends the path machine with exitKind 0 and false as its result.
        /// </summary>
        private static bool StepReturnFalseForPath(ref int nextState, ref int exitKind, ref int resumeState, ref string path, CodeIDEBaseComponent component) {
            bool value = false;exitKind = 0;return value;
        }
        /// <summary>
        /// Unconditional jump back to 221 for the next pass of the component loop.
        /// </summary>
        private static void StepContinueComponentLoop(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component) {nextState = 221;}
        /// <summary>
        /// Sets folder to the script's directory even when the script file does not exist yet. The
        /// existence of the file, not the folder, picks the branch: present leads to 232, absent to
        /// 231.
        /// </summary>
        private static void StepLocateScriptFolder(ref int nextState, ref int exitKind, ref int resumeState, ref string folder, ref object lockObject, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component) {
            string scriptPath = component.GetScriptFilePath();string directory = Path.GetDirectoryName(scriptPath);folder = directory;int next = (File.Exists(scriptPath) ? 1 : 0) * 1 + 231;nextState = next;}
        /// <summary>
        /// Ends the component loop machine with exitKind 0.
        /// </summary>
        private static void StepFinishComponentLoop(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref  List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component, bool enabled) {exitKind = 0;}
        /// <summary>
        /// Only the length of paths is checked here: an empty array gives 0*9+22 = 22, any other
        /// length gives 31. The many message handlers and archive locals are carried through
        /// unchanged.
        /// </summary>
        private static bool StepCheckArchivePaths(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object lockObject, ref  Guid guid, ref  string[] paths, ref  string path, ref  int index, ref FileContentInfo fileEntry, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message1, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message7, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message9, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message10, ref Exception innerError, ref int count, ref GhostWriter.src.Packaging.ScriptPackage package, ref string[] parts, ref int partIndex, ref string key, ref string value, ref string name, ref string relativePath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message11, ref string encoded, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message12, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message13, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message14, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message15, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message16, ref byte[] bytes, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message17, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message18, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message19, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message20, ref Exception lastError, GH_IWriter writer, CodeIDEBaseComponent component) {int branch;if (paths.Length == 0) branch = 0; else {branch = 1;}int next = branch * 9 + 22;nextState = next;bool result = default;return result;}
        /// <summary>
        /// Unconditional jump to 168, where the value is tested.
        /// </summary>
        private static bool StepJumpToValueCheck(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref bool result, ref string key, ref string value) {nextState = 168;bool outcome = default;return outcome;}
        /// <summary>
        /// Steps two places because parts hold alternating key and value entries. For 5 parts
        /// starting at index 1, the first call sets index to 3, and 3 &lt; 5 gives 1*-4+361 = 357;
        /// the next call sets it to 5, so the state is 361.
        /// </summary>
        private static string StepAdvancePairIndex(ref int nextState, ref int exitKind, ref int resumeState, ref string[] parts, ref int index, ref string pair, string text) {int advanced = index + 2;index = advanced;int next = (index < parts.Length ? 1 : 0) * -4 + 361;nextState = next;string result = default;return result;}
        /// <summary>
        /// Prepares the folder for writing one file entry.
        /// </summary>
        private static void StepPrepareTargetFolder(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref FileContentInfo fileEntry, ref object lockObject, ref string name, ref string relativePath, ref string fullPath, ref string backupPath, ref string outputPath, CodeIDEBaseComponent component) {
            // Creates the parent directory of fullPath before any write; CreateDirectory does
            // nothing when the directory already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(fullPath));
            int branch;
            // An existing file at fullPath leads to 80 and a missing one to 81.
            if (File.Exists(fullPath)) branch = 0; else {branch = 1;}int next = branch * 1 + 80;nextState = next;}
        /// <summary>
        /// Makes sure the script files exist before a process is launched.
        /// </summary>
        private static Process StepEnsureFilesBeforeLaunch(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component, string fileName, string arguments) {
            // EnsureScriptFiles runs first, so the watcher test below sees the component after its
            // files are in place.
            component.EnsureScriptFiles();
            // A null ScriptFileWatcher leads to 303 and an existing one to 304; the Process result
            // is a default placeholder at this point.
            int branch;if (component.ScriptFileWatcher == null) branch = 0; else {branch = 1;}int next = branch * 1 + 303; nextState = next; return default;}
        /// <summary>
        /// Resets the caller's box to BoundingBox.Empty, so it never keeps an old value when the
        /// machine reports failure.
        /// </summary>
        private static bool StepReturnEmptyBox(ref int nextState, ref int exitKind, ref int resumeState, ref BoundingBox box) {
            box = BoundingBox.Empty;
            // Ends with exitKind 0 and false.
            bool value = false;exitKind = 0; return value;}
        /// <summary>
        /// Resets the component's runtime state, then leaves with exitKind 1 and 268 as the resume
        /// state.
        /// </summary>
        private static void StepResetAfterSettingsLoad(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object lockObject, ref string settingsPath, ref string json, ref string runtimeName, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception innerError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component) {component.ResetRuntimeState();
            exitKind = 1;resumeState = 268;}
        /// <summary>
        /// Ends with exitKind 0 and false as the result.
        /// </summary>
        private static bool StepReturnFalse(ref int nextState, ref int exitKind, ref int resumeState) {
            bool value = false;
            exitKind = 0;return value;}
        /// <summary>
        /// Compares the UTC write time of outputPath with the entry's LastModified. A newer file on
        /// disk gives 1*6+91 = 97, otherwise the state is 91.
        /// </summary>
        private static void StepCompareWriteTime(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo fileEntry, ref object lockObject, ref string name, ref string relativePath, ref string fullPath, ref string backupPath, ref string outputPath, CodeIDEBaseComponent component) {int next = (File.GetLastWriteTimeUtc(outputPath) > fileEntry.LastModified ? 1 : 0) * 6 + 91;nextState = next; }
        /// <summary>
        /// Leaves the dialog machine with exitKind 3 and no path value; resumeState is left as it
        /// was.
        /// </summary>
        private static string StepLeaveFileDialog(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref OpenFileDialog dialog, ref string selectedPath, string title, string filter) {exitKind = 3;
            string result = default;return result;}
        /// <summary>
        /// An existing watcher leads to 233 and a missing one to 234.
        /// </summary>
        private static void StepCheckWatcherExists(ref int nextState, ref int exitKind, ref int resumeState, ref string folder, ref object lockObject, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component) {
            int branch;if (component.ScriptFileWatcher != null) branch = 0; else {branch = 1;}int next = branch * 1 + 233;nextState = next;}
        /// <summary>
        /// Ends the runtime lookup with exitKind 0.
        /// </summary>
        private static void StepEndRuntimeLookup(ref int nextState, ref int exitKind, ref int resumeState, ref string key, ref GhostWriter.src.Runtimes.RuntimeActivation activation, CodeIDEBaseComponent component) {
            exitKind = 0;
        }
        /// <summary>
        /// Gets the registry for this component from the runtime catalog and stores it in the
        /// shared local for later states.
        /// </summary>
        private static void StepLookupSelectedRuntime(ref int nextState, ref int exitKind, ref int resumeState, ref GhostWriter.src.Runtimes.RuntimeRegistry registry, ref GhostWriter.src.Environments.EnvironmentEntry entry, ref string key, CodeIDEBaseComponent component) {
            var loaded = src.Catalog.RuntimeCatalog.GetRegistry(component);registry = loaded;
            int branch;
            // Looks up SelectedRuntimeKey and writes the match into entry. Found gives 0*2+8 = 8,
            // not found gives 10.
            if (registry.TryGetEntry(component.SelectedRuntimeKey, out entry)) branch = 0; else {branch = 1;}int next = branch * 2 + 8;nextState = next;}
        /// <summary>
        /// Ends all of the component's processes before moving to 287, so nothing keeps running
        /// across a document context change.
        /// </summary>
        private static void StepStopProcessesOnContextChange(ref int nextState, ref int exitKind, ref int resumeState, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document) {component.EndAllProcess();
            nextState = 287;}
        /// <summary>
        /// Unconditional jump to 255.
        /// </summary>
        private static void StepJumpToComponentReset(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object lockObject, ref string settingsPath, ref string json, ref string runtimeName, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception innerError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component) {nextState = 255;
        }
        /// <summary>
        /// Saves the current script file path into the shared scriptPath local, then compares it
        /// with the given path through PathsEqual.
        /// </summary>
        private static bool StepIsScriptPath(ref int nextState, ref int exitKind, ref int resumeState, ref string scriptPath, CodeIDEBaseComponent component, string path) { string current = component.GetScriptFilePath();scriptPath = current;
            bool same = PathsEqual(path, scriptPath);
            // Ends with exitKind 0 and returns the result of the comparison.
            exitKind = 0;return same;}
        /// <summary>
        /// Lists the files in the script's directory.
        /// </summary>
        private static void StepListScriptFolderFiles(ref int nextState, ref int exitKind, ref int resumeState, ref string[] files, ref int index, ref string filePath, ref FileInfo info, ref double size, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object boxed, CodeIDEBaseComponent component) {
            // Directory.GetFiles without options lists only that directory, not its subfolders.
            // The scan index starts at 0 and control moves to 118.
            string[] found = Directory.GetFiles(Path.GetDirectoryName(component.GetScriptFilePath()));files = found;int start = 0;index = start;nextState = 118;}
        /// <summary>
        /// Interlocked.Increment gives each file event its own number even when events come in on
        /// several threads. The closure keeps the number taken for this event, while
        /// FileChangeTicket holds the latest one.
        /// </summary>
        private static void StepQueueFileChange(ref int nextState, ref int exitKind, ref int resumeState, ref FileChangeClosure closure, CodeIDEBaseComponent component, FileSystemEventArgs args) {closure.Ticket = System.Threading.Interlocked.Increment(ref component.FileChangeTicket);
            // The closure runs on the thread pool and is not awaited, so the event handler returns
            // at once with exitKind 0.
            Task.Run(closure.Execute);exitKind = 0;}
        /// <summary>
        /// Leaves the menu building with exitKind 1 and 71 as the resume state.
        /// </summary>
        private static void StepLeaveMenuBuild(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref CodeIDEBaseComponent.MenuClosure menu, ref int count, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler label, ref object boxed, ref string text, ref GhostWriter.src.Runtimes.RuntimeRegistry registry, ref ToolStripMenuItem item, ref List<src.Environments.EnvironmentEntry>.Enumerator entries, ref src.Environments.EnvironmentEntry entry, ref CodeIDEBaseComponent.MenuItemClosure itemClosure, ref bool isSelected, CodeIDEBaseComponent component, ToolStripDropDown dropDown) {exitKind = 1;
            resumeState = 71;}
        /// <summary>
        /// Updates the component's state after a restore, then leaves with exitKind 1 and resumes
        /// at 149.
        /// </summary>
        private static void StepUpdateAfterRestore(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref Guid guid, ref string name, ref RestoreClosure restore, ref object lockObject, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component) {component.UpdateComponentState();
            exitKind = 1;resumeState = 149;}
        /// <summary>
        /// Splits on '|' and keeps empty entries, so the positions of keys and values stay aligned.
        /// Parsing starts at index 1, so element 0 is never read as a key: "h|k|v" gives parts h, k
        /// and v with index 1.
        /// </summary>
        private static string StepSplitPairs(ref int nextState, ref int exitKind, ref int resumeState, ref string[] parts, ref int index, ref string pair, string text) {string[] split = text.Split('|', StringSplitOptions.None);parts = split;int start = 1;index = start;nextState = 360;string result = default;return result;}
        /// <summary>
        /// Marks the component as executing and ends with exitKind 0.
        /// </summary>
        private static void StepMarkRunning(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component) {
            component.SetExecutionState(true);
            exitKind = 0;}
        /// <summary>
        /// Ends with exitKind 0 and false as the result.
        /// </summary>
        private static bool StepReturnFalseForValue(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref bool result, ref string key, ref string value) {
            bool outcome = false;
            exitKind = 0;return outcome;}
        /// <summary>
        /// WriteAllBytes replaces any existing file at outputPath with the entry's binary content.
        /// </summary>
        private static void StepWriteBinaryFile(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo fileEntry, ref object lockObject, ref string name, ref string relativePath, ref string fullPath, ref string backupPath, ref string outputPath, CodeIDEBaseComponent component) {File.WriteAllBytes(outputPath, fileEntry.BinaryContent);
            // Moves to the next file entry: when more remain the state is 1*-22+98 = 76, and when
            // the list is used up it is 98.
            int next = (files.MoveNext() ? 1 : 0) * -22 + 98;nextState = next;}
        /// <summary>
        /// Ends the restore machine with exitKind 0.
        /// </summary>
        private static void StepFinishRestore(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref Guid guid, ref string name, ref RestoreClosure restore, ref object lockObject, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component) {exitKind = 0;
        }
        /// <summary>
        /// Marks the component as no longer executing and ends with exitKind 0.
        /// </summary>
        private static void StepMarkStopped(ref int nextState, ref int exitKind, ref int resumeState, ref GhostWriter.src.Runtimes.RuntimeRegistry registry, ref object lockObject, CodeIDEBaseComponent component) {component.SetExecutionState(false);
            exitKind = 0;}
        /// <summary>
        /// A registry with no entries leads to 14 and a non-empty one to 15.
        /// </summary>
        private static void StepCheckRegistryEmpty(ref int nextState, ref int exitKind, ref int resumeState, ref object lockObject, GhostWriter.src.Runtimes.RuntimeRegistry registry, CodeIDEBaseComponent component) {
            int branch;
            if (registry.Entries.Count == 0) branch = 0; else {branch = 1;}int next = branch * 1 + 14;nextState = next;}
        /// <summary>
        /// A component with an active process leads to 237, one without leads to 238.
        /// </summary>
        private static void StepCheckActiveProcessForWatcher(ref int nextState, ref int exitKind, ref int resumeState, ref CodeIDEBaseComponent.WatcherClosure closure, ref object lockObject, ref string folder, CodeIDEBaseComponent component) {int branch;if (component.HasActiveProcess()) branch = 0; else {branch = 1;}int next = branch * 1 + 237;nextState = next;}
        /// <summary>
        /// Passes the document and context on to the component's DocumentContextChanged and ends
        /// with exitKind 0.
        /// </summary>
        private static void StepForwardContextChange(ref int nextState, ref int exitKind, ref int resumeState, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document) {component.DocumentContextChanged(document, context);
            exitKind = 0;}
        /// <summary>
        /// Unconditional jump to 26; only nextState changes.
        /// </summary>
        private static bool StepJumpToArchiveWrite(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object lockObject, ref  Guid guid, ref  string[] paths, ref  string path, ref  int index, ref FileContentInfo fileEntry, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message1, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message7, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message9, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message10, ref Exception innerError, ref int count, ref GhostWriter.src.Packaging.ScriptPackage package, ref string[] parts, ref int partIndex, ref string key, ref string value, ref string name, ref string relativePath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message11, ref string encoded, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message12, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message13, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message14, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message15, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message16, ref byte[] bytes, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message17, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message18, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message19, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message20, ref Exception lastError, GH_IWriter writer, CodeIDEBaseComponent component) {nextState = 26;
            bool result = default;return result;}
        /// <summary>
        /// Activates the runtime for key through EnvironmentManager and keeps the activation.
        /// </summary>
        private static void StepActivateRuntime(ref int nextState, ref int exitKind, ref int resumeState, ref string key, ref bool expire, ref bool activate, ref GhostWriter.src.Runtimes.RuntimeActivation activation, CodeIDEBaseComponent component) {src.Runtimes.RuntimeActivation created = GhostWriter.src.Environments.EnvironmentManager.Activate(component, key);activation = created;
            // Records the key as used and clears NeedsRuntimeSetup, so the component does not ask
            // again for the setup this activation just did.
            GhostWriter.src.Environments.EnvironmentManager.MarkUsed(key);component.NeedsRuntimeSetup = false;
            // Bind runs after activation because it takes the activation object together with the
            // agent snapshot's runtime name and info.
            src.Runtimes.RuntimeBinder.Bind(component, key, component.AgentSnapshotRuntimeName, activation, component.AgentSnapshotRuntimeInfo);
            // An expire flag of true leads to 275, false to 276.
            int branch;if (expire) branch = 0; else {branch = 1;}int next = branch * 1 + 275;nextState = next;}
        /// <summary>
        /// Applies the runtime key read from the archive.
        /// </summary>
        private static bool StepApplySelectedRuntime(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref string folder, ref object lockObject, ref Guid guid, ref int count, ref int index, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message1, ref string name, ref string relativePath, ref DateTime modified, ref bool isBinary, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message5, ref byte[] bytes, ref Exception innerError, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message6, ref string text, ref string runtimeKey, GH_IReader reader, CodeIDEBaseComponent component) {
            // The key is stored before it is checked, so a blank key still replaces the previous
            // SelectedRuntimeKey.
            component.SelectedRuntimeKey = runtimeKey;
            int branch;
            // A null, empty or whitespace key leads to 57, any other key to 58.
            if (string.IsNullOrWhiteSpace(component.SelectedRuntimeKey)) branch = 0; else {branch = 1;}int next = branch * 1 + 57;nextState = next;bool result = default;return result;}
        /// <summary>
        /// With index still inside files the state is 1*-5+119 = 114, and once the scan passes the
        /// last file it is 119.
        /// </summary>
        private static void StepCheckFileIndex(ref int nextState, ref int exitKind, ref int resumeState, ref string[] files, ref int index, ref string filePath, ref FileInfo info, ref double size, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object boxed, CodeIDEBaseComponent component) {int next = (index < files.Length ? 1 : 0) * -5 + 119;nextState = next;}
        /// <summary>
        /// Clears activation before branching, so neither path keeps an activation from a previous
        /// run.
        /// </summary>
        private static void StepClearActivation(ref int nextState, ref int exitKind, ref int resumeState, ref string key, ref bool expire, ref bool activate, ref GhostWriter.src.Runtimes.RuntimeActivation activation, CodeIDEBaseComponent component) {src.Runtimes.RuntimeActivation none = null;activation = none;
            int branch;
            // An activate flag of true leads to 273, false to 274.
            if (activate) branch = 0; else {branch = 1;}int next = branch * 1 + 273;nextState = next;}
        /// <summary>
        /// Leaves settings loading with exitKind 1 and 254 as the resume state.
        /// </summary>
        private static void StepLeaveSettingsLoad(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object lockObject, ref string settingsPath, ref string json, ref string runtimeName, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception innerError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component) {
            exitKind = 1;resumeState = 254;}
        /// <summary>
        /// Ends the file scan with exitKind 0.
        /// </summary>
        private static void StepFinishFileScan(ref int nextState, ref int exitKind, ref int resumeState, ref string[] files, ref int index, ref string filePath, ref FileInfo info, ref double size, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object boxed, CodeIDEBaseComponent component) {exitKind = 0;
        }
        /// <summary>
        /// An existing output file leads to 90 and a missing one to 91, the same state reached when
        /// the disk copy is not newer.
        /// </summary>
        private static void StepCheckOutputFileExists(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo fileEntry, ref object lockObject, ref string name, ref string relativePath, ref string fullPath, ref string backupPath, ref string outputPath, CodeIDEBaseComponent component) {
            int branch;if (File.Exists(outputPath)) branch = 0; else {branch = 1;}int next = branch * 1 + 90;nextState = next;}
        /// <summary>
        /// Ends archive reading with exitKind 0.
        /// </summary>
        private static void StepFinishArchiveRead(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref string folder, ref object lockObject, ref string[] lines, ref int lineIndex, ref GhostWriter.src.Packaging.ScriptPackage package, ref string[] parts, ref int partIndex, ref string key, ref string value, ref string name, ref string relativePath, ref string outputPath, ref byte[] bytes, ref Exception innerError, CodeIDEBaseComponent component) {exitKind = 0;}
        /// <summary>
        /// Returns the result box filled in by earlier states and ends with exitKind 0.
        /// </summary>
        private static BoundingBox StepReturnBox(ref int nextState, ref int exitKind, ref int resumeState, ref BoundingBox box, ref BoundingBox result, CodeIDEBaseComponent component) {BoundingBox value = result;
            exitKind = 0;return value;}
        /// <summary>
        /// A null, empty or whitespace value leads to 166, any other value to 167.
        /// </summary>
        private static bool StepCheckValueEmpty(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref bool result, ref string key, ref string value) {
            int branch;if (string.IsNullOrWhiteSpace(value)) branch = 0; else {branch = 1;}int next = branch * 1 + 166;nextState = next;bool outcome = default;return outcome;}
        /// <summary>
        /// An existing script folder leads to 0*2+288 = 288, a missing one to 290.
        /// </summary>
        private static void StepCheckScriptFolder(ref int nextState, ref int exitKind, ref int resumeState, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document) {int branch;if (component.ScriptFolderPathExist()) branch = 0; else {branch = 1;}int next = branch * 2 + 288;nextState = next;}
        /// <summary>
        /// Switches the component to a new runtime and drops everything tied to the old one.
        /// </summary>
        private static void StepResetRuntime(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component, Guid guid, string runtimeKey, bool expire, bool activate) {
            // Processes end first, so none keep running under the old runtime identity once it is
            // replaced.
            component.EndAllProcess();
            component.RuntimeGuid = guid;
            // A null runtimeKey is stored as an empty string, so RuntimeKey is never set to null
            // here.
            component.RuntimeKey = runtimeKey ?? string.Empty;
            // Clears the cached script, the code and the result, so nothing from the previous
            // runtime stays on the component.
            component.CachedScript = null;
            component.ScriptCode = null;
            component.CachedResult = null;
            // Resets the component's message to the script name, dropping any earlier status text.
            component.Message = component.ScriptName;
            int branch;
            // An expire flag of true leads to 155, false to 156.
            if (expire) branch = 0; else {branch = 1;}int next = branch * 1 + 155;nextState = next;}
        /// <summary>
        /// Checks for an active process before a launch.
        /// </summary>
        private static Process StepCheckActiveProcessForLaunch(ref int nextState, ref int exitKind, ref int resumeState, ref string executable, ref object lockObject, ref string arguments, ref string workingDirectory, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, CodeIDEBaseComponent component, string scriptPath) {
            int branch;
            // An active process leads to 294 and no process to 295; the returned Process is a
            // default placeholder.
            if (component.HasActiveProcess()) branch = 0; else {branch = 1;} int next = branch * 1 + 294; nextState = next; return default;}
        /// <summary>
        /// Disposing the JsonDocument returns its pooled memory. root and property come from it and
        /// cannot be used after this, so no later state may read them.
        /// </summary>
        private static void StepDisposeJson(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object lockObject, ref string settingsPath, ref string json, ref string runtimeName, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception innerError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component) {document.Dispose();
            // Leaves with exitKind 3 after the dispose.
            exitKind = 3;}
        /// <summary>
        /// Marks the component as executing and ends with exitKind 0.
        /// </summary>
        private static void StepMarkRunningAgain(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component) {
            component.SetExecutionState(true);
            exitKind = 0;}
        /// <summary>
        /// Unconditional jump to 211.
        /// </summary>
        private static void StepJumpToComponentNext(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component, bool enabled) {
            nextState = 211;}
        /// <summary>
        /// Reads Current, which is valid only after the enumerator has already been advanced onto
        /// an item.
        /// </summary>
        private static void StepClearComponentCache(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object lockObject, ref string settingsPath, ref string json, ref string runtimeName, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception innerError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component) {
            CodeIDEBaseComponent current = components.Current;
            // Clears the cached script and the code on each loaded component, not only on the one
            // running this machine.
            current.CachedScript = null;
            // Advances the loop: when more components remain the state is 1*-2+261 = 259, and when
            // the list is done it is 261.
            current.ScriptCode = null;int next = (components.MoveNext() ? 1 : 0) * -2 + 261;nextState = next;
        }
    }
}
