/*
 * Each private static method here runs one step of a longer sequence for the IDE-linked script
 * component: it reads and writes the caller's locals through ref parameters, does a small piece of
 * work, and either stores the next step number in state or sets flow (with target for some steps)
 * to hand control back. Branching steps turn a condition into 0 or 1, multiply it by an offset and
 * add a base number, so they always yield one of two successor numbers. The steps cover restoring
 * and writing script files, collecting IDE components from the document, detecting and launching
 * an IDE, watching files and releasing resources. Shared state lives on the component passed last
 * (ScriptFiles, ideProcess, fileWatcher, m_attributes), and locals such as position or an
 * enumerator must be set by one step before a later step reads them.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices; // For DefaultInterpolatedStringHandler
using System.Text.Json;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;
namespace GhostWriter
{
        public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Starts restoring script files: it parses the serialized text into the archive and clears
        /// component.ScriptFiles, so the restored set replaces the old one instead of adding to it.
        /// The loop then walks the entries array passed in by the caller, not anything read from
        /// the parsed archive.
        /// </summary>
        private static void RestoreFilesBegin(ref int state, ref int flow, ref int target, Exception exception, ref string serialized, ref object lockObject, ref string[] entries, ref int index, ref ScriptArchive archive, ref string[] items, ref int position, ref string name, ref string path, ref string extension, ref string text, ref string encoded, ref byte[] bytes, ref Exception error, CodeIDEBaseComponent component)
        {
            int start = 0;
            index = start;
            ScriptArchive parsed = ScriptArchive.Parse(serialized);
            archive = parsed;
            // Clearing happens after parsing, so if ScriptArchive.Parse throws, the existing files
            // are left as they were.
            component.ScriptFiles.Clear();
            string[] source = entries;
            items = source;
            int first = 0;
            position = first;
            // The loop cursor and index both start at 0 before state 111 runs the first pass.
            state = 111;
        }
        /// <summary>
        /// Prepares to read a '|'-separated value: parts gets every segment and index starts at 1,
        /// so the segment before the first '|' is skipped. For "a|b|c" parts is ["a","b","c"] and
        /// reading begins at "b".
        /// </summary>
        private static string SplitValueStart(ref int state, ref int flow, ref int target, ref string[] parts, ref int index, ref string value, string text)
        {
            string[] split = text.Split('|');
            parts = split;
            int first = 1;
            index = first;
            state = 345;
            // This step returns the default (null); its only job is to set parts and index and
            // move on to state 345.
            string result = default;
            return result;
        }
        /// <summary>
        /// Advances the restore loop cursor and repeats the bound test from RestoreFilesCheck on
        /// the new position.
        /// </summary>
        private static void RestoreFilesNext(ref int state, ref int flow, ref int target, Exception exception, ref string serialized, ref object lockObject, ref string[] entries, ref int index, ref ScriptArchive archive, ref string[] items, ref int position, ref string name, ref string path, ref string extension, ref string text, ref string encoded, ref byte[] bytes, ref Exception error, CodeIDEBaseComponent component)
        {
            int next = position + 1;
            position = next;
            // position < items.Length gives 1 * -8 + 112 = 104 for another pass; otherwise 112
            // ends the loop. With 3 items, moving from 2 to 3 fails the test and gives 112.
            int nextState = (position < items.Length ? 1 : 0) * -8 + 112;
            state = nextState;
        }
        /// <summary>
        /// Finishes the file-writing sequence by setting flow to 0, with no further state.
        /// </summary>
        private static void WriteFilesReturn(ref int state, ref int flow, ref int target, Exception exception, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object lockObject, ref string placeholder, ref string fileName, ref string filePath, ref string content, ref string otherPath, CodeIDEBaseComponent component)
        {
            flow = 0;
        }
        /// <summary>
        /// Used when the component has no document: the result is a new list that holds only this
        /// component, so callers that loop over all IDE components still act on this one.
        /// </summary>
        private static List<CodeIDEBaseComponent> GetAllIdeComponentsFallback(ref int state, ref int flow, ref int target, ref GH_Document document, ref List<CodeIDEBaseComponent> result, CodeIDEBaseComponent component)
        {
            List<CodeIDEBaseComponent> single = new List<CodeIDEBaseComponent>();
            single.Add(component);
            flow = 0;
            return single;
        }
        /// <summary>
        /// Leaves the dispose-all loop by setting flow 5 with target 209 rather than picking a
        /// state.
        /// </summary>
        private static void DisposeAllLeave(ref int state, ref int flow, ref int target, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            flow = 5;
            target = 209;
        }
        /// <summary>
        /// Runs BeforeSolveInstance before asking IdeLauncher.Detect which IDEs exist, then keeps
        /// the result in detection for later steps.
        /// </summary>
        private static void DetectIdeStart(ref int state, ref int flow, ref int target, ref IdeDetectionResult detection, ref object lockObject, CodeIDEBaseComponent component)
        {
            component.BeforeSolveInstance();
            IdeDetectionResult detected = IdeLauncher.Detect(component);
            detection = detected;
            // HasAvailableIde true gives 1 * 1 + 304 = 305; false gives 304.
            int nextState = (detection.HasAvailableIde ? 1 : 0) * 1 + 304;
            state = nextState;
        }
        /// <summary>
        /// Ensures the script files exist before anything is opened, then branches on whether an
        /// IDE process is already held.
        /// </summary>
        private static Process OpenInIdeStart(ref int state, ref int flow, ref int target, ref string scriptPath, ref object lockObject, ref string idePath, ref string arguments, ref DefaultInterpolatedStringHandler message, CodeIDEBaseComponent component, string filePath)
        {
            component.EnsureScriptFiles();
            int hasProcess;
            if (component.ideProcess == null) hasProcess = 0; else { hasProcess = 1; }
            // A null ideProcess gives state 281; an existing one gives 282. The returned Process
            // is the default null; this step only picks the branch.
            int nextState = hasProcess * 1 + 281;
            state = nextState;
            Process result = default;
            return result;
        }
        /// <summary>
        /// Leaves the reload-all sequence by setting flow 4 and target 248.
        /// </summary>
        private static void ReloadAllLeave(ref int state, ref int flow, ref int target, Exception exception, ref object lockObject, ref string settingsPath, ref string json, ref string idePath, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            flow = 4;
            target = 248;
        }
        /// <summary>
        /// Sends the current file down the binary or the text branch: IsBinary gives 94, otherwise
        /// 92.
        /// </summary>
        private static void WriteFileCheckBinary(ref int state, ref int flow, ref int target, Exception exception, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object lockObject, ref string placeholder, ref string fileName, ref string filePath, ref string content, ref string otherPath, CodeIDEBaseComponent component)
        {
            int nextState = (file.IsBinary ? 1 : 0) * 2 + 92;
            state = nextState;
        }
        /// <summary>
        /// Writes a text file after replacing every occurrence of placeholder with the component's
        /// identifier, overwriting any file already at filePath.
        /// </summary>
        private static void WriteTextFile(ref int state, ref int flow, ref int target, Exception exception, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object lockObject, ref string placeholder, ref string fileName, ref string filePath, ref string content, ref string otherPath, CodeIDEBaseComponent component)
        {
            // The replacement runs on TextContent, which WriteFileCheckText checks for null before
            // this step.
            string replaced = file.TextContent.Replace(placeholder, component.GetComponentIdentifier);
            content = replaced;
            System.IO.File.WriteAllText(filePath, content);
            state = 97;
        }
        /// <summary>
        /// Compares two paths as plain strings, ignoring case, so "C:\Work\A.cs" and "c:\work\a.CS"
        /// match, but two spellings of one location (relative vs absolute, different separators) do
        /// not.
        /// </summary>
        private static bool ComparePathsLeave(ref int state, ref int flow, ref int target, Exception exception, ref bool result, ref string first, ref string second)
        {
            bool equal = string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
            // The answer goes into the ref result; the value returned from this step is always
            // false and is not the comparison result.
            result = equal;
            flow = 5;
            target = 156;
            bool value = default;
            return value;
        }
        /// <summary>
        /// Returns the dispose-all loop to its MoveNext test at state 206.
        /// </summary>
        private static void DisposeAllLoop(ref int state, ref int flow, ref int target, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            state = 206;
        }
        /// <summary>
        /// Installs the component's custom attributes object, built for this component, and
        /// finishes with flow 0.
        /// </summary>
        private static void CreateAttributes(ref int state, ref int flow, ref int target, CodeIDEBaseComponent component)
        {
            component.m_attributes = new CodeIDEBaseComponent.GHVScodeCSComponentAttribute(component);
            flow = 0;
        }
        /// <summary>
        /// Gets the enumerator over the detected IDE entries for the menu. List enumerators are
        /// structs, so keeping it in the ref local lets later steps call MoveNext on the same
        /// cursor; a copy would not keep their progress.
        /// </summary>
        private static void MenuEnumerateIdes(ref int state, ref int flow, ref int target, Exception exception, ref CodeIDEBaseComponent.MenuClosure menuClosure, ref int itemIndex, ref DefaultInterpolatedStringHandler label, ref object lockObject, ref string text, ref IdeDetectionResult detection, ref ToolStripMenuItem menuItem, ref List<IdeEntry>.Enumerator entries, ref IdeEntry entry, ref CodeIDEBaseComponent.IdeEntryClosure entryClosure, ref bool isSelected, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            List<IdeEntry>.Enumerator enumerator = detection.Entries.GetEnumerator();
            entries = enumerator;
            state = 66;
        }
        /// <summary>
        /// Starts the IDE through IdeLauncher.Launch with the chosen executable and file, and
        /// returns the process it gives back with flow 0.
        /// </summary>
        private static Process LaunchIde(ref int state, ref int flow, ref int target, CodeIDEBaseComponent component, string idePath, string filePath)
        {
            Process process = IdeLauncher.Launch(component, idePath, filePath);
            flow = 0;
            return process;
        }
        /// <summary>
        /// Sends the menu loop back to state 68 for the next entry.
        /// </summary>
        private static void MenuLoopContinue(ref int state, ref int flow, ref int target, Exception exception, ref CodeIDEBaseComponent.MenuClosure menuClosure, ref int itemIndex, ref DefaultInterpolatedStringHandler label, ref object lockObject, ref string text, ref IdeDetectionResult detection, ref ToolStripMenuItem menuItem, ref List<IdeEntry>.Enumerator entries, ref IdeEntry entry, ref CodeIDEBaseComponent.IdeEntryClosure entryClosure, ref bool isSelected, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            state = 68;
        }
        /// <summary>
        /// Looks up the component's document; the list of IDE components is built in later steps,
        /// so this step returns null.
        /// </summary>
        private static List<CodeIDEBaseComponent> GetAllIdeComponentsStart(ref int state, ref int flow, ref int target, ref GH_Document document, ref List<CodeIDEBaseComponent> result, CodeIDEBaseComponent component)
        {
            GH_Document pinged = component.OnPingDocument();
            document = pinged;
            int missing;
            if ((object)document != null) missing = 0; else { missing = 1; }
            // A missing document gives 1 * 1 + 122 = 123; a found document gives 122.
            int nextState = missing * 1 + 122;
            state = nextState;
            List<CodeIDEBaseComponent> list = default;
            return list;
        }
        /// <summary>
        /// Leaves the file-writing loop by setting flow 4 and target 100.
        /// </summary>
        private static void WriteFilesLeave(ref int state, ref int flow, ref int target, Exception exception, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object lockObject, ref string placeholder, ref string fileName, ref string filePath, ref string content, ref string otherPath, CodeIDEBaseComponent component)
        {
            flow = 4;
            target = 100;
        }
        /// <summary>
        /// Ends every process the component manages when its document context changes, then goes on
        /// to state 272.
        /// </summary>
        private static void DocumentContextChangedEnd(ref int state, ref int flow, ref int target, Exception exception, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            component.EndAllProcess();
            state = 272;
        }
        /// <summary>
        /// Tells whether path names the component's current script file by comparing it with
        /// GetScriptFilePath through IsSameFile; the script path is also kept in scriptPath for the
        /// caller.
        /// </summary>
        private static bool IsScriptFile(ref int state, ref int flow, ref int target, ref string scriptPath, CodeIDEBaseComponent component, string path)
        {
            string current = component.GetScriptFilePath();
            scriptPath = current;
            bool same = IsSameFile(path, scriptPath);
            flow = 0;
            return same;
        }
        /// <summary>
        /// Clears any previous connection before the folder-opening branch, so a later step never
        /// sees one left from an earlier call.
        /// </summary>
        private static void OpenFolderReset(ref int state, ref int flow, ref int target, ref string folderPath, ref bool opened, ref bool exists, ref IdeConnection connection, CodeIDEBaseComponent component)
        {
            IdeConnection none = null;
            connection = none;
            int missing;
            if (exists) missing = 0; else { missing = 1; }
            // An existing folder gives 258; a missing one gives 259.
            int nextState = missing * 1 + 258;
            state = nextState;
        }
        /// <summary>
        /// Releases resources for this component only, unlike the ReleaseAll steps that loop over
        /// every IDE component.
        /// </summary>
        private static void ReleaseSingle(ref int state, ref int flow, ref int target, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component, bool disposing)
        {
            component.ReleaseResources();
            flow = 0;
        }
        /// <summary>
        /// Tests the restore loop bound without moving the cursor. With no items, 0 &lt; 0 is
        /// false, so state goes straight to 112 and no entry is processed.
        /// </summary>
        private static void RestoreFilesCheck(ref int state, ref int flow, ref int target, Exception exception, ref string serialized, ref object lockObject, ref string[] entries, ref int index, ref ScriptArchive archive, ref string[] items, ref int position, ref string name, ref string path, ref string extension, ref string text, ref string encoded, ref byte[] bytes, ref Exception error, CodeIDEBaseComponent component)
        {
            int nextState = (position < items.Length ? 1 : 0) * -8 + 112;
            state = nextState;
        }
        /// <summary>
        /// Moves to state 97, the same step reached after a text file is written.
        /// </summary>
        private static void WriteFilesContinue(ref int state, ref int flow, ref int target, Exception exception, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object lockObject, ref string placeholder, ref string fileName, ref string filePath, ref string content, ref string otherPath, CodeIDEBaseComponent component)
        {
            state = 97;
        }
        /// <summary>
        /// Gets an enumerator over every IDE component, so resources are released for each one, not
        /// just this instance.
        /// </summary>
        private static void ReleaseAllBegin(ref int state, ref int flow, ref int target, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component, bool disposing)
        {
            List<CodeIDEBaseComponent>.Enumerator enumerator = component.GetAllIdeComponents().GetEnumerator();
            components = enumerator;
            state = 194;
        }
        /// <summary>
        /// MoveNext true gives 1 * -3 + 207 = 204 to handle the next component; false gives 207 to
        /// stop.
        /// </summary>
        private static void DisposeAllMoveNext(ref int state, ref int flow, ref int target, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            int nextState = (components.MoveNext() ? 1 : 0) * -3 + 207;
            state = nextState;
        }
        /// <summary>
        /// Branches on whether a stored instance id was read: Guid.Empty gives 46, any other id 45.
        /// The returned bool is the default and carries no result.
        /// </summary>
        private static bool ReadCheckInstanceId(ref int state, ref int flow, ref int target, Exception exception, ref string serialized, ref object lockObject, ref Guid storedId, ref int fileCount, ref int index, ref DefaultInterpolatedStringHandler message1, ref string fileName, ref string fileText, ref DateTime modified, ref bool isBinary, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref byte[] bytes, ref Exception error, ref DefaultInterpolatedStringHandler message6, ref string folderPath, ref string storedPath, GH_IReader reader, CodeIDEBaseComponent component)
        {
            int isEmpty;
            if (storedId != System.Guid.Empty) isEmpty = 0; else { isEmpty = 1; }
            int nextState = isEmpty * 1 + 45;
            state = nextState;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Ends the file size report by setting flow 0.
        /// </summary>
        private static void ReportFileSizesReturn(ref int state, ref int flow, ref int target, ref string[] files, ref int index, ref string filePath, ref FileInfo info, ref double size, ref DefaultInterpolatedStringHandler message, ref object lockObject, CodeIDEBaseComponent component)
        {
            flow = 0;
        }
        /// <summary>
        /// Creates the closure that event handlers capture and points its owner at this component,
        /// so handlers can reach the component later.
        /// </summary>
        private static void StartWatcherBegin(ref int state, ref int flow, ref int target, ref CodeIDEBaseComponent.WatcherClosure closure, ref object lockObject, ref string folderPath, CodeIDEBaseComponent component)
        {
            CodeIDEBaseComponent.WatcherClosure created = new CodeIDEBaseComponent.WatcherClosure();
            closure = created;
            closure.owner = component;
            int hasWatcher;
            if (component.fileWatcher == null) hasWatcher = 0; else { hasWatcher = 1; }
            // No current fileWatcher gives 221; an existing one gives 222.
            int nextState = hasWatcher * 1 + 221;
            state = nextState;
        }
        /// <summary>
        /// A stored path that is null, empty or only whitespace gives 56; anything else gives 55.
        /// </summary>
        private static bool ReadCheckStoredPath(ref int state, ref int flow, ref int target, Exception exception, ref string serialized, ref object lockObject, ref Guid storedId, ref int fileCount, ref int index, ref DefaultInterpolatedStringHandler message1, ref string fileName, ref string fileText, ref DateTime modified, ref bool isBinary, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref byte[] bytes, ref Exception error, ref DefaultInterpolatedStringHandler message6, ref string folderPath, ref string storedPath, GH_IReader reader, CodeIDEBaseComponent component)
        {
            int nextState = (string.IsNullOrWhiteSpace(storedPath) ? 1 : 0) * 1 + 55;
            state = nextState;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Returns the list built by earlier steps and ends with flow 0.
        /// </summary>
        private static List<CodeIDEBaseComponent> GetAllIdeComponentsReturn(ref int state, ref int flow, ref int target, ref GH_Document document, ref List<CodeIDEBaseComponent> result, CodeIDEBaseComponent component)
        {
            List<CodeIDEBaseComponent> list = result;
            flow = 0;
            return list;
        }
        /// <summary>
        /// Ends the release-all sequence with flow 0.
        /// </summary>
        private static void ReleaseAllReturn(ref int state, ref int flow, ref int target, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component, bool disposing)
        {
            flow = 0;
        }
        /// <summary>
        /// Moves the instance-id change sequence on to state 135.
        /// </summary>
        private static void InstanceChangeContinue(ref int state, ref int flow, ref int target, Exception exception, ref Guid newId, ref string oldPath, ref CodeIDEBaseComponent.GuidChangeClosure closure, ref object lockObject, ref Exception moveError, ref Exception copyError, ref Exception deleteError, CodeIDEBaseComponent component)
        {
            state = 135;
        }
        /// <summary>
        /// Ends file-change handling with flow 0.
        /// </summary>
        private static void FileChangedReturn(ref int state, ref int flow, ref int target, ref CodeIDEBaseComponent.FileChangedClosure closure, CodeIDEBaseComponent component, System.IO.FileSystemEventArgs args)
        {
            flow = 0;
        }
        /// <summary>
        /// Creates the target's parent folder first so the later write does not fail on a missing
        /// directory; CreateDirectory does nothing if it already exists.
        /// </summary>
        private static void WriteFileEnsureDirectory(ref int state, ref int flow, ref int target, Exception exception, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object lockObject, ref string placeholder, ref string fileName, ref string filePath, ref string content, ref string otherPath, CodeIDEBaseComponent component)
        {
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(filePath));
            int missing;
            if (System.IO.File.Exists(filePath)) missing = 0; else { missing = 1; }
            // An existing file gives 80; a missing one gives 81.
            int nextState = missing * 1 + 80;
            state = nextState;
        }
        /// <summary>
        /// Guards the text write: null TextContent gives 84, any text 83.
        /// </summary>
        private static void WriteFileCheckText(ref int state, ref int flow, ref int target, Exception exception, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object lockObject, ref string placeholder, ref string fileName, ref string filePath, ref string content, ref string otherPath, CodeIDEBaseComponent component)
        {
            int missing;
            if ((object)file.TextContent != null) missing = 0; else { missing = 1; }
            int nextState = missing * 1 + 83;
            state = nextState;
        }
        /// <summary>
        /// Copies the stored script path onto the component, then branches on the value now held.
        /// </summary>
        private static bool ReadStoreScriptPath(ref int state, ref int flow, ref int target, Exception exception, ref string serialized, ref object lockObject, ref Guid storedId, ref int fileCount, ref int index, ref DefaultInterpolatedStringHandler message1, ref string fileName, ref string fileText, ref DateTime modified, ref bool isBinary, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref byte[] bytes, ref Exception error, ref DefaultInterpolatedStringHandler message6, ref string folderPath, ref string storedPath, GH_IReader reader, CodeIDEBaseComponent component)
        {
            component.StoredScriptPath = storedPath;
            int hasPath;
            if (string.IsNullOrWhiteSpace(component.StoredScriptPath)) hasPath = 0; else { hasPath = 1; }
            // A blank path gives 57; a non-blank one gives 58.
            int nextState = hasPath * 1 + 57;
            state = nextState;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Tests the write loop bound against the current count of ScriptFiles, read again on each
        /// pass. index below Count gives 1 * -7 + 30 = 23 for another pass; otherwise 30 ends the
        /// loop. With 2 files, index 2 gives 30.
        /// </summary>
        private static bool WriteLoopCheck(ref int state, ref int flow, ref int target, Exception exception, ref object lockObject, ref Guid instanceId, ref string[] extensions, ref string folderPath, ref int index, ref CodeIDEBaseComponent.FileContentInfo file, ref DefaultInterpolatedStringHandler message1, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref DefaultInterpolatedStringHandler message6, ref DefaultInterpolatedStringHandler message7, ref DefaultInterpolatedStringHandler message8, ref DefaultInterpolatedStringHandler message9, ref DefaultInterpolatedStringHandler message10, ref Exception error, ref int count, ref ScriptArchive archive, ref string[] entries, ref int position, ref string name, ref string extension, ref string path, ref string text, ref DefaultInterpolatedStringHandler message11, ref string encoded, ref DefaultInterpolatedStringHandler message12, ref DefaultInterpolatedStringHandler message13, ref DefaultInterpolatedStringHandler message14, ref DefaultInterpolatedStringHandler message15, ref DefaultInterpolatedStringHandler message16, ref byte[] bytes, ref DefaultInterpolatedStringHandler message17, ref DefaultInterpolatedStringHandler message18, ref DefaultInterpolatedStringHandler message19, ref DefaultInterpolatedStringHandler message20, ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            int nextState = (index < component.ScriptFiles.Count ? 1 : 0) * -7 + 30;
            state = nextState;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Checks whether the other path already has a file: present gives 90, absent 91.
        /// </summary>
        private static void WriteFileCheckExisting(ref int state, ref int flow, ref int target, Exception exception, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object lockObject, ref string placeholder, ref string fileName, ref string filePath, ref string content, ref string otherPath, CodeIDEBaseComponent component)
        {
            int missing;
            if (System.IO.File.Exists(otherPath)) missing = 0; else { missing = 1; }
            int nextState = missing * 1 + 90;
            state = nextState;
        }
        /// <summary>
        /// Decides how an entry is stored from its extension: one listed in txtExts gives 34 for
        /// text, any other extension 35.
        /// </summary>
        private static bool WriteCheckTextExtension(ref int state, ref int flow, ref int target, Exception exception, ref object lockObject, ref Guid instanceId, ref string[] extensions, ref string folderPath, ref int index, ref CodeIDEBaseComponent.FileContentInfo file, ref DefaultInterpolatedStringHandler message1, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref DefaultInterpolatedStringHandler message6, ref DefaultInterpolatedStringHandler message7, ref DefaultInterpolatedStringHandler message8, ref DefaultInterpolatedStringHandler message9, ref DefaultInterpolatedStringHandler message10, ref Exception error, ref int count, ref ScriptArchive archive, ref string[] entries, ref int position, ref string name, ref string extension, ref string path, ref string text, ref DefaultInterpolatedStringHandler message11, ref string encoded, ref DefaultInterpolatedStringHandler message12, ref DefaultInterpolatedStringHandler message13, ref DefaultInterpolatedStringHandler message14, ref DefaultInterpolatedStringHandler message15, ref DefaultInterpolatedStringHandler message16, ref byte[] bytes, ref DefaultInterpolatedStringHandler message17, ref DefaultInterpolatedStringHandler message18, ref DefaultInterpolatedStringHandler message19, ref DefaultInterpolatedStringHandler message20, ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            int isBinary;
            // The variable is named isBinary because any extension not in txtExts takes the
            // non-text branch.
            if (txtExts.Contains(extension)) isBinary = 0; else { isBinary = 1; }
            int nextState = isBinary * 1 + 34;
            state = nextState;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Sends the file wait back to state 179 for another attempt.
        /// </summary>
        private static bool WaitForFileRetry(ref int state, ref int flow, ref int target, Exception exception, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool available, CodeIDEBaseComponent component)
        {
            state = 179;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Opens the folder with FolderOpener when no IDE connection is used, then ends with flow
        /// 0.
        /// </summary>
        private static void OpenFolderFallback(ref int state, ref int flow, ref int target, ref string folderPath, ref bool opened, ref bool exists, ref IdeConnection connection, CodeIDEBaseComponent component)
        {
            FolderOpener.Open(folderPath);
            flow = 0;
        }
        /// <summary>
        /// Drops the tracked IDE process. Turning off EnableRaisingEvents before Dispose stops the
        /// Exited event from being raised for it, and clearing the field lets OpenInIdeStart see
        /// that no process is held.
        /// </summary>
        private static void StopIdeProcess(ref int state, ref int flow, ref int target, CodeIDEBaseComponent component)
        {
            component.ideProcess.EnableRaisingEvents = false;
            component.ideProcess.Dispose();
            component.ideProcess = null;
            int missing;
            if (component.fileWatcher != null) missing = 0; else { missing = 1; }
            // An active fileWatcher gives 265; none gives 266.
            int nextState = missing * 1 + 265;
            state = nextState;
        }
        /// <summary>
        /// Goes on only when ShouldWatchFiles allows it: true gives 214, false 215.
        /// </summary>
        private static void StartWatcherCheck(ref int state, ref int flow, ref int target, ref string folderPath, ref object lockObject, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            int skip;
            if (component.ShouldWatchFiles()) skip = 0; else { skip = 1; }
            int nextState = skip * 1 + 214;
            state = nextState;
        }
        /// <summary>
        /// Compares the file on disk with the stored copy's LastModified. A newer disk file gives 1
        /// * 16 + 81 = 97, the same state a finished write leads to, so the write is skipped;
        /// otherwise 81 goes on to write.
        /// </summary>
        private static void WriteFileCheckModified(ref int state, ref int flow, ref int target, Exception exception, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object lockObject, ref string placeholder, ref string fileName, ref string filePath, ref string content, ref string otherPath, CodeIDEBaseComponent component)
        {
            int nextState = (System.IO.File.GetLastWriteTimeUtc(filePath) > file.LastModified ? 1 : 0) * 16 + 81;
            state = nextState;
        }
        /// <summary>
        /// Leaves the browse dialog with no selection: selectedPath is cleared and flow 2 with
        /// target 299 hands back; the returned string is null.
        /// </summary>
        private static string BrowseForIdeLeave(ref int state, ref int flow, ref int target, Exception exception, ref OpenFileDialog dialog, ref string selectedPath, string title, string filter)
        {
            string none = null;
            selectedPath = none;
            flow = 2;
            target = 299;
            string result = default;
            return result;
        }
        /// <summary>
        /// Refreshes the component with true after a change and ends with flow 0.
        /// </summary>
        private static void RefreshAfterChange(ref int state, ref int flow, ref int target, CodeIDEBaseComponent component)
        {
            component.RefreshComponent(true);
            flow = 0;
        }
        /// <summary>
        /// Reloads the script after the instance id change, then leaves with flow 5 and target 137.
        /// </summary>
        private static void InstanceChangeReload(ref int state, ref int flow, ref int target, Exception exception, ref Guid newId, ref string oldPath, ref CodeIDEBaseComponent.GuidChangeClosure closure, ref object lockObject, ref Exception moveError, ref Exception copyError, ref Exception deleteError, CodeIDEBaseComponent component)
        {
            component.ReloadScript();
            flow = 5;
            target = 137;
        }
        /// <summary>
        /// Guards the binary write: null BinaryContent gives 97, the step after a write, so nothing
        /// is written; any byte array gives 96.
        /// </summary>
        private static void WriteFileCheckBinaryContent(ref int state, ref int flow, ref int target, Exception exception, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object lockObject, ref string placeholder, ref string fileName, ref string filePath, ref string content, ref string otherPath, CodeIDEBaseComponent component)
        {
            int missing;
            if (file.BinaryContent != null) missing = 0; else { missing = 1; }
            int nextState = missing * 1 + 96;
            state = nextState;
        }
        /// <summary>
        /// Counts one more attempt to reach the file. After the increment, a count below 5 gives 1
        /// * -17 + 188 = 171 to try again; reaching 5 gives 188, so going from 4 to 5 stops the
        /// retries.
        /// </summary>
        private static bool WaitForFileNextAttempt(ref int state, ref int flow, ref int target, Exception exception, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool available, CodeIDEBaseComponent component)
        {
            int next = attempt + 1;
            attempt = next;
            int nextState = (attempt < 5 ? 1 : 0) * -17 + 188;
            state = nextState;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Returns the component's InstanceId with flow 0.
        /// </summary>
        private static Guid GetInstanceId(ref int state, ref int flow, ref int target, CodeIDEBaseComponent component)
        {
            Guid id = component.InstanceId;
            flow = 0;
            return id;
        }
        /// <summary>
        /// Ends removal from the document with flow 0.
        /// </summary>
        private static void RemovedFromDocumentReturn(ref int state, ref int flow, ref int target, CodeIDEBaseComponent component, bool disposing)
        {
            flow = 0;
        }
        /// <summary>
        /// Moves the reload-all sequence on to state 240.
        /// </summary>
        private static void ReloadAllContinue(ref int state, ref int flow, ref int target, Exception exception, ref object lockObject, ref string settingsPath, ref string json, ref string idePath, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            state = 240;
        }
        /// <summary>
        /// Clears the compiled script and the code of the current component, so each one must
        /// compile and load again. Current is read before MoveNext, so this step relies on an
        /// earlier successful MoveNext.
        /// </summary>
        private static void ReloadAllClearNext(ref int state, ref int flow, ref int target, Exception exception, ref object lockObject, ref string settingsPath, ref string json, ref string idePath, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            CodeIDEBaseComponent current = components.Current;
            current.CompiledScript = null;
            current.ScriptCode = null;
            // MoveNext true gives 244 for the next component; false gives 246.
            int nextState = (components.MoveNext() ? 1 : 0) * -2 + 246;
            state = nextState;
        }
        /// <summary>
        /// Checks the preferred IDE path: an existing file gives 1 * 2 + 307 = 309, otherwise 307.
        /// File.Exists returns false for a null or empty path, so an unset preference takes 307.
        /// </summary>
        private static void DetectIdeCheckPreferred(ref int state, ref int flow, ref int target, ref IdeDetectionResult detection, ref object lockObject, CodeIDEBaseComponent component)
        {
            int nextState = (System.IO.File.Exists(component.PreferredIdePath) ? 1 : 0) * 2 + 307;
            state = nextState;
        }
    }
}
