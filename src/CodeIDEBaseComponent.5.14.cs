/*
 * Static step routines for CodeIDEBaseComponent that cover script-file paths and I/O, file
 * watchers, document-wide component lists and loops, parameter syncing and output sorting, menu
 * building, and reading and writing script files through Grasshopper readers and writers. Each
 * step gets the component and its routine's working variables by ref, so a value set in one step
 * (an enumerator, a path, an index) is still there for the next. A step does one small action and
 * then reports where control goes: it writes next with the number of the following step, or sets
 * exit and sometimes resume. Branches are arithmetic on a 0/1 flag; for example, flag * 1 + 370
 * picks 370 or 371, and loops use MoveNext() ? 1 : 0 with a negative multiplier to jump back. A
 * step returns a meaningful value only when it sets exit to 0; steps that set next, or a nonzero
 * exit, return default.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq.Expressions;
using System.Net.Http;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Windows.Forms;
using GH_IO.Serialization;
using GhostWriter.src;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Microsoft.CodeAnalysis.Scripting;
using Python.Runtime;
using Rhino.Geometry;
using GhostWriter.src.component;
using Grasshopper.Kernel.Types;
using Eto.Forms;
using GhostWriter.src.component.ast;
using GhostWriter.src.component.editor;
using GhostWriter.src.component.help;
using GhostWriter.Properties;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Action = System.Action;
using Control = System.Windows.Forms.Control;
using Param_GenericObject = Grasshopper.Kernel.Parameters.Param_GenericObject;
using Size = System.Drawing.Size;

namespace GhostWriter
{
    /// <summary>
    /// CodeIDEBaseComponent so that all component versions can share the same code.
    /// </summary>
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Takes the full path of the folder that holds ScriptFilePath, then returns true with exit
        /// 0. ScriptFilePath must be a non-empty path with a parent: Directory.GetParent throws on
        /// an empty string and returns null for a root path, and then FullName would throw.
        /// </summary>
        private static bool GetScriptDirectoryStep(ref int next, ref int exit, ref int resume, ref object lockObject, ref GH_Document document, ref string name, ref DefaultInterpolatedStringHandler text, ref string label, CodeIDEBaseComponent component, ref string directory) { directory = Directory.GetParent(component.ScriptFilePath).FullName; bool result = true; exit = 0; return result; }
        /// <summary>
        /// Branches on whether the component has a script path. An empty or null ScriptFilePath
        /// gives flag 0 and next 370; a set path gives flag 1 and next 371. This is the reverse of
        /// the mapping in DocumentCheckPathStep.
        /// </summary>
        private static void DocumentContextCheckPathStep(ref int next, ref int exit, ref int resume, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document) { int flag; if (string.IsNullOrEmpty(component.ScriptFilePath)) flag = 0; else { flag = 1; } int target = flag * 1 + 370; next = target; }
        /// <summary>
        /// Sets exit 3 with resume 373 and touches none of the context or document arguments.
        /// </summary>
        private static void DocumentContextExitStep(ref int next, ref int exit, ref int resume, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document) { exit = 3; resume = 373; }
        /// <summary>
        /// Only moves control to step 266. The enumerator and current component stay as they are
        /// for the recompile loop.
        /// </summary>
        private static void RecompileLoopEnterStep(ref int next, ref int exit, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component) { next = 266; }
        /// <summary>
        /// Parses the saved id text into id. Success gives flag 0 and next 51; a malformed or empty
        /// string gives flag 1 and next 53. The returned bool is always default, so callers must
        /// read id and next rather than the return value.
        /// </summary>
        private static bool ReadParseGuidStep(ref int next, ref int exit, ref int resume, Exception error, ref string idText, ref object lockObject, ref Guid id, ref int count, ref int index, ref DefaultInterpolatedStringHandler text1, ref string key, ref string value, ref DateTime timestamp, ref bool found, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref byte[] data, ref Exception readError, ref DefaultInterpolatedStringHandler text6, ref string path, ref string content, GH_IReader reader, CodeIDEBaseComponent component) { int flag; if (Guid.TryParse(idText, out id)) flag = 0; else { flag = 1; } int target = flag * 2 + 51; next = target; bool result = default; return result; }
        /// <summary>
        /// Disposes the template enumerator before leaving with exit 3, so a template loop that
        /// ends here does not leave the List enumerator undisposed.
        /// </summary>
        private static void MenuDisposeTemplatesStep(ref int next, ref int exit, ref int resume, Exception error, ref int entryCount, ref DefaultInterpolatedStringHandler text, ref object lockObject, ref string label, ref ToolStripMenuItem item, ref TemplateMenu.MenuEntry entry, ref ToolStripMenuItem subItem, ref List<ScriptTemplates.Template>.Enumerator templates, ref ScriptTemplates.Template template, ref MenuBuildState state, ref bool enabled, CodeIDEBaseComponent component, ToolStripDropDown menu) { templates.Dispose(); exit = 3; }
        /// <summary>
        /// Resets the write counter to 0 and jumps to step 36. All the other by-ref locals are left
        /// untouched for the write routine's later steps.
        /// </summary>
        private static bool WriteResetCounterStep(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref Guid id, ref string[] foundFiles, ref string rootFolder, ref int counter, ref FileContentInfo content, ref DefaultInterpolatedStringHandler text1, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref DefaultInterpolatedStringHandler text6, ref DefaultInterpolatedStringHandler text7, ref DefaultInterpolatedStringHandler text8, ref DefaultInterpolatedStringHandler text9, ref DefaultInterpolatedStringHandler text10, ref Exception writeError, ref int fileCount, ref ResourceFiles.FileKind kind, ref string[] pendingFiles, ref int index, ref string filePath, ref string extension, ref string fileName, ref string relativeFolder, ref DefaultInterpolatedStringHandler text11, ref string entryKey, ref DefaultInterpolatedStringHandler text12, ref DefaultInterpolatedStringHandler text13, ref DefaultInterpolatedStringHandler text14, ref DefaultInterpolatedStringHandler text15, ref DefaultInterpolatedStringHandler text16, ref byte[] data, ref DefaultInterpolatedStringHandler text17, ref DefaultInterpolatedStringHandler text18, ref DefaultInterpolatedStringHandler text19, ref DefaultInterpolatedStringHandler text20, ref Exception innerError, GH_IWriter writer, CodeIDEBaseComponent component) { int start = 0; counter = start; next = 36; bool result = default; return result; }
        /// <summary>
        /// Opens the current candidate path read-only with FileShare.ReadWrite, so the file can
        /// still be read while another process has it open for writing. The stream goes out through
        /// the ref parameter and control moves to 235. If File.Open throws, the exception leaves
        /// this step and the caller's error handling takes over.
        /// </summary>
        private static bool OpenFileForReadStep(ref int next, ref int exit, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool success, CodeIDEBaseComponent component) { FileStream opened = File.Open(paths.Current, FileMode.Open, FileAccess.Read, FileShare.ReadWrite); stream = opened; next = 235; bool result = default; return result; }
        /// <summary>
        /// Reads the whole file at path into text, then sets exit 6 with resume 182. The text
        /// travels back through the ref parameter, and the returned string is always null.
        /// </summary>
        private static string ReadFileTextStep(ref int next, ref int exit, ref int resume, Exception error, ref string path, ref string text, ref Exception readError, ref object lockObject, CodeIDEBaseComponent component) { string read = File.ReadAllText(path); text = read; exit = 6; resume = 182; string result = default; return result; }
        /// <summary>
        /// Branches on the document. A null document goes to 147, and a real document goes to 148.
        /// </summary>
        private static List<CodeIDEBaseComponent> CollectComponentsCheckDocumentStep(ref int next, ref int exit, ref int resume, ref List<CodeIDEBaseComponent> components, ref GH_Document document, CodeIDEBaseComponent component) { int flag; if (document == null) flag = 0; else { flag = 1; } int target = flag * 1 + 147; next = target; List<CodeIDEBaseComponent> result = default; return result; }
        /// <summary>
        /// Starts the file-writing pass. It zeroes fileCount, gets the kind from
        /// ResourceFiles.FileKind.ServiceName for rootFolder, points pendingFiles at the same
        /// foundFiles array without copying it, sets index to 0 and jumps to 46.
        /// </summary>
        private static bool WriteBeginFilesStep(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref Guid id, ref string[] foundFiles, ref string rootFolder, ref int counter, ref FileContentInfo content, ref DefaultInterpolatedStringHandler text1, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref DefaultInterpolatedStringHandler text6, ref DefaultInterpolatedStringHandler text7, ref DefaultInterpolatedStringHandler text8, ref DefaultInterpolatedStringHandler text9, ref DefaultInterpolatedStringHandler text10, ref Exception writeError, ref int fileCount, ref ResourceFiles.FileKind kind, ref string[] pendingFiles, ref int index, ref string filePath, ref string extension, ref string fileName, ref string relativeFolder, ref DefaultInterpolatedStringHandler text11, ref string entryKey, ref DefaultInterpolatedStringHandler text12, ref DefaultInterpolatedStringHandler text13, ref DefaultInterpolatedStringHandler text14, ref DefaultInterpolatedStringHandler text15, ref DefaultInterpolatedStringHandler text16, ref byte[] data, ref DefaultInterpolatedStringHandler text17, ref DefaultInterpolatedStringHandler text18, ref DefaultInterpolatedStringHandler text19, ref DefaultInterpolatedStringHandler text20, ref Exception innerError, GH_IWriter writer, CodeIDEBaseComponent component) { int start = 0; fileCount = start; ResourceFiles.FileKind found = ResourceFiles.FileKind.ServiceName(rootFolder); kind = found; string[] files = foundFiles; pendingFiles = files; int first = 0; index = first; next = 46; bool result = default; return result; }
        /// <summary>
        /// Ends with a false result and exit 0. Neither component argument is read.
        /// </summary>
        private static bool ReturnFalseStep(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component, CodeIDEBaseComponent other) { bool result = false; exit = 0; return result; }
        /// <summary>
        /// Advances the rename loop. If MoveNext finds another component, 1 * -3 + 310 gives next
        /// 307 (back into the loop); once the list is exhausted, 0 * -3 + 310 gives 310.
        /// </summary>
        private static void RenameLoopNextStep(ref int next, ref int exit, ref int resume, Exception error, ref List<CodeIDEBaseComponent> list, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string name, CodeIDEBaseComponent component) { int target = (enumerator.MoveNext() ? 1 : 0) * -3 + 310; next = target; }
        /// <summary>
        /// Applies the computed permutation in order to the output parameters through
        /// Params.SortOutput, then finishes with exit 0. The order array must already be filled by
        /// earlier sort steps.
        /// </summary>
        private static void SortOutputsStep(ref int next, ref int exit, ref int resume, ref SortState state, ref List<IGH_Param> parameters, ref bool changed, ref int position, ref int[] order, ref object lockObject, List<IGH_Param> outputs, bool sortOutputs, CodeIDEBaseComponent component) { component.Params.SortOutput(order); exit = 0; }
        /// <summary>
        /// Refreshes the component state and writes the script files before the external editor is
        /// started, so the editor is given files written in this same step. It returns the Process
        /// from ExternalEditor.Open with exit 0.
        /// </summary>
        private static Process LaunchEditorStep(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component, string editorPath, string arguments) { component.RefreshComponentState(); component.WriteScriptFiles(); Process editor = src.EditorLauncher.ExternalEditor.Open(component, editorPath, arguments); exit = 0; return editor; }
        /// <summary>
        /// Adds the component's extra menu items and a separator, then counts the template menu
        /// items. With at least one entry, 1 * 1 + 69 gives next 70; with zero entries it goes to
        /// 69.
        /// </summary>
        private static void MenuAppendItemsStep(ref int next, ref int exit, ref int resume, Exception error, ref int entryCount, ref DefaultInterpolatedStringHandler text, ref object lockObject, ref string label, ref ToolStripMenuItem item, ref TemplateMenu.MenuEntry entry, ref ToolStripMenuItem subItem, ref List<ScriptTemplates.Template>.Enumerator templates, ref ScriptTemplates.Template template, ref MenuBuildState state, ref bool enabled, CodeIDEBaseComponent component, ToolStripDropDown menu) { component.AppendAdditionalComponentMenuItems(menu); Grasshopper.Kernel.GH_DocumentObject.Menu_AppendSeparator(menu); int count = component.CountTemplateMenuItems(); entryCount = count; int target = (entryCount > 0 ? 1 : 0) * 1 + 69; next = target; }
        /// <summary>
        /// Checks for an existing script watcher. A watcher already present goes to 278; none goes
        /// to 279.
        /// </summary>
        private static void WatcherCheckStep(ref int next, ref int exit, ref int resume, ref string folder, ref object lockObject, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component) { int flag; if (component.ScriptWatcher != null) flag = 0; else { flag = 1; } int target = flag * 1 + 278; next = target; }
        /// <summary>
        /// Clears selectedPath to null and sets exit 4 with resume 396. The dialog is not touched,
        /// and the return value is always null, so the caller sees "no selection" only through
        /// selectedPath.
        /// </summary>
        private static string BrowseClearPathStep(ref int next, ref int exit, ref int resume, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string selectedPath, string title, string filter) { string cleared = null; selectedPath = cleared; exit = 4; resume = 396; string result = default; return result; }
        /// <summary>
        /// Takes the file at pendingFiles[index] and fills filePath, its extension, its bare file
        /// name and its folder relative to rootFolder. Files that kind.IsIncluded accepts go to 45
        /// and the rest go to 40. The index must be below pendingFiles.Length, or the array access
        /// throws.
        /// </summary>
        private static bool WriteFileEntryStep(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref Guid id, ref string[] foundFiles, ref string rootFolder, ref int counter, ref FileContentInfo content, ref DefaultInterpolatedStringHandler text1, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref DefaultInterpolatedStringHandler text6, ref DefaultInterpolatedStringHandler text7, ref DefaultInterpolatedStringHandler text8, ref DefaultInterpolatedStringHandler text9, ref DefaultInterpolatedStringHandler text10, ref Exception writeError, ref int fileCount, ref ResourceFiles.FileKind kind, ref string[] pendingFiles, ref int index, ref string filePath, ref string extension, ref string fileName, ref string relativeFolder, ref DefaultInterpolatedStringHandler text11, ref string entryKey, ref DefaultInterpolatedStringHandler text12, ref DefaultInterpolatedStringHandler text13, ref DefaultInterpolatedStringHandler text14, ref DefaultInterpolatedStringHandler text15, ref DefaultInterpolatedStringHandler text16, ref byte[] data, ref DefaultInterpolatedStringHandler text17, ref DefaultInterpolatedStringHandler text18, ref DefaultInterpolatedStringHandler text19, ref DefaultInterpolatedStringHandler text20, ref Exception innerError, GH_IWriter writer, CodeIDEBaseComponent component) { string current = pendingFiles[index]; filePath = current; string ext = Path.GetExtension(filePath); extension = ext; string nameOnly = Path.GetFileName(filePath); fileName = nameOnly; string relative = PathTools.RelativePaths.GetRelativePath(rootFolder, Path.GetDirectoryName(filePath)); relativeFolder = relative; int target = (kind.IsIncluded(rootFolder, filePath) ? 1 : 0) * 5 + 40; next = target; bool result = default; return result; }
        /// <summary>
        /// Checks the read content. Null, empty or whitespace-only content goes to 63; anything
        /// with visible characters goes to 62.
        /// </summary>
        private static bool ReadCheckTextStep(ref int next, ref int exit, ref int resume, Exception error, ref string idText, ref object lockObject, ref Guid id, ref int count, ref int index, ref DefaultInterpolatedStringHandler text1, ref string key, ref string value, ref DateTime timestamp, ref bool found, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref byte[] data, ref Exception readError, ref DefaultInterpolatedStringHandler text6, ref string path, ref string content, GH_IReader reader, CodeIDEBaseComponent component) { int target = (string.IsNullOrWhiteSpace(content) ? 1 : 0) * 1 + 62; next = target; bool result = default; return result; }
        /// <summary>
        /// Disposes the document component enumerator before leaving with exit 4.
        /// </summary>
        private static void DocumentLoopDisposeStep(ref int next, ref int exit, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document) { components.Dispose(); exit = 4; }
        /// <summary>
        /// Only moves control to step 319, the top of the document component loop.
        /// </summary>
        private static void DocumentLoopEnterStep(ref int next, ref int exit, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document) { next = 319; }
        /// <summary>
        /// Finishes the read-and-restore routine with exit 0 and changes no restore state.
        /// </summary>
        private static void ReadRestoreExitStep(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref Guid id, ref string path, ref bool restored, ref RestoreState state, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component) { exit = 0; }
        /// <summary>
        /// Returns string.Empty with exit 0. This is the result when no usable extension is found.
        /// </summary>
        private static string EmptyExtensionStep(ref int next, ref int exit, ref int resume, ref string[] parts, ref int index, ref string extension, string fileName) { string result = string.Empty; exit = 0; return result; }
        /// <summary>
        /// Ends the routine with exit 0 and has no other effect.
        /// </summary>
        private static void ExitStep(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component) { exit = 0; }
        /// <summary>
        /// Disposes the rename loop's enumerator before leaving with exit 4.
        /// </summary>
        private static void RenameLoopDisposeStep(ref int next, ref int exit, ref int resume, Exception error, ref List<CodeIDEBaseComponent> list, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string name, CodeIDEBaseComponent component) { enumerator.Dispose(); exit = 4; }
        /// <summary>
        /// Reinitialises the component for a new id and path. It remembers whether an editor was
        /// attached and detaches it, ends running processes, and clears the compiled script, code
        /// and last output; a null path becomes an empty string. When restore is true, IsLoaded
        /// stays false while the deserialised file content is restored, then becomes true before
        /// the files are ensured and the script is recompiled. If an editor was attached, control
        /// goes to 172; otherwise it goes to 173.
        /// </summary>
        private static void ResetScriptStep(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component, Guid id, string path, bool restore, bool recompute) { bool wasAttached = component.IsEditorAttached; if (wasAttached) component.DetachEditor(null); component.EndAllProcess(); component.RuntimeGuid = id; component.ScriptFilePath = path ?? string.Empty; component.CompiledScript = null; component.ScriptCode = null; component.LastOutput = null; component.Message = component.ScriptName; if (restore) { component.IsLoaded = false; component.RestoreDeserialisedFileContent(); } component.IsLoaded = true; component.EnsureScriptFiles(); component.Recompile(recompute); component.RefreshComponentState(); int flag; if (wasAttached) flag = 0; else { flag = 1; } int target = flag * 1 + 172; next = target; }
        /// <summary>
        /// Reports that the file could not be opened by setting exit 5 with resume 244. The attempt
        /// count and success flag are left unchanged.
        /// </summary>
        private static bool OpenFileFailedStep(ref int next, ref int exit, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool success, CodeIDEBaseComponent component) { exit = 5; resume = 244; bool result = default; return result; }
        /// <summary>
        /// Finishes the read routine with exit 0.
        /// </summary>
        private static void ReadFinishStep(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref Guid id, ref string path, ref bool restored, ref RestoreState state, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component) { exit = 0; }
        /// <summary>
        /// Returns null rather than a dictionary, with exit 0, so callers must handle a null
        /// result.
        /// </summary>
        private static Dictionary<string, object> EmptyDictionaryStep(ref int next, ref int exit, ref int resume) { exit = 0; return null; }
        /// <summary>
        /// Branches on whether a stream was opened. A non-null stream goes to 237, and null goes to
        /// 238.
        /// </summary>
        private static bool OpenFileCheckStreamStep(ref int next, ref int exit, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool success, CodeIDEBaseComponent component) { int flag; if (stream != null) flag = 0; else { flag = 1; } int target = flag * 1 + 237; next = target; bool result = default; return result; }
        /// <summary>
        /// Creates the directory (an existing one is left as is by Directory.CreateDirectory) and
        /// returns the same path with exit 0.
        /// </summary>
        private static string EnsureDirectoryStep(ref int next, ref int exit, ref int resume, ref string directory, ref object lockObject, CodeIDEBaseComponent component) { Directory.CreateDirectory(directory); string result = directory; exit = 0; return result; }
        /// <summary>
        /// Branches on the stored content. Content with TextContent goes to 93; content without
        /// text goes to 94.
        /// </summary>
        private static void RestoreCheckTextStep(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator contents, ref FileContentInfo content, ref object lockObject, ref string path, ref string fileName, ref string extension, ref string directory, ref string text, CodeIDEBaseComponent component) { int flag; if (content.TextContent != null) flag = 0; else { flag = 1; } int target = flag * 1 + 93; next = target; }
        /// <summary>
        /// Asks the component whether its script should be watched. Yes goes to 271, and no goes to
        /// 272.
        /// </summary>
        private static void WatchCheckStep(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component) { int flag; if (component.ShouldWatchScript()) flag = 0; else { flag = 1; } int target = flag * 1 + 271; next = target; }
        /// <summary>
        /// Advances the file-writing loop. For example, with 3 pending files and index moving from
        /// 1 to 2, 2 &lt; 3 gives 1 * -8 + 47 = 39 (the next file); moving from 2 to 3 fails the
        /// test and gives 47, which leaves the loop.
        /// </summary>
        private static bool WriteNextFileStep(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref Guid id, ref string[] foundFiles, ref string rootFolder, ref int counter, ref FileContentInfo content, ref DefaultInterpolatedStringHandler text1, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref DefaultInterpolatedStringHandler text6, ref DefaultInterpolatedStringHandler text7, ref DefaultInterpolatedStringHandler text8, ref DefaultInterpolatedStringHandler text9, ref DefaultInterpolatedStringHandler text10, ref Exception writeError, ref int fileCount, ref ResourceFiles.FileKind kind, ref string[] pendingFiles, ref int index, ref string filePath, ref string extension, ref string fileName, ref string relativeFolder, ref DefaultInterpolatedStringHandler text11, ref string entryKey, ref DefaultInterpolatedStringHandler text12, ref DefaultInterpolatedStringHandler text13, ref DefaultInterpolatedStringHandler text14, ref DefaultInterpolatedStringHandler text15, ref DefaultInterpolatedStringHandler text16, ref byte[] data, ref DefaultInterpolatedStringHandler text17, ref DefaultInterpolatedStringHandler text18, ref DefaultInterpolatedStringHandler text19, ref DefaultInterpolatedStringHandler text20, ref Exception innerError, GH_IWriter writer, CodeIDEBaseComponent component) { int following = index + 1; index = following; int target = (index < pendingFiles.Length ? 1 : 0) * -8 + 47; next = target; bool result = default; return result; }
        /// <summary>
        /// Deletes the file at path and ends with exit 0. File.Delete does nothing if the file is
        /// already gone, but throws if its folder is missing. The backup and temp paths are not
        /// used here.
        /// </summary>
        private static void DeleteFileStep(ref int next, ref int exit, ref int resume, ref string path, ref string backupPath, ref string tempPath, CodeIDEBaseComponent component, string name) { File.Delete(path); exit = 0; }
        /// <summary>
        /// Looks up the script folder into the ref folder. A found folder goes to 199, and a failed
        /// lookup goes to 200. The returned bool is always default.
        /// </summary>
        private static bool ScriptFolderLookupStep(ref int next, ref int exit, ref int resume, ref string folder, CodeIDEBaseComponent component) { int flag; if (component.TryGetScriptFolder(out folder)) flag = 0; else { flag = 1; } int target = flag * 1 + 199; next = target; bool result = default; return result; }
        /// <summary>
        /// Advances the loop over existing parameters. Another element gives 1 * -4 + 439 = 435;
        /// the end of the list gives 439.
        /// </summary>
        private static void SyncParamsNextStep(ref int next, ref int exit, ref int resume, Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<ScriptTemplates.ParameterDefinition>.Enumerator definitions, ref ParameterMatch match, ref IGH_Param param, ref List<IGH_Param>.Enumerator existing, ref IGH_Param candidate, ref IGH_Param replacement, ref object lockObject, bool recompute, CodeIDEBaseComponent component, List<ScriptTemplates.ParameterDefinition> definitionList) { int target = (existing.MoveNext() ? 1 : 0) * -4 + 439; next = target; }
        /// <summary>
        /// Returns the accumulated bounds with exit 0. The empty box argument is not used.
        /// </summary>
        private static BoundingBox ReturnBoundsStep(ref int next, ref int exit, ref int resume, ref BoundingBox bounds, ref BoundingBox empty, CodeIDEBaseComponent component) { BoundingBox result = bounds; exit = 0; return result; }
        /// <summary>
        /// Ends the sort routine with exit 0 without reordering anything.
        /// </summary>
        private static void SortExitStep(ref int next, ref int exit, ref int resume, ref SortState state, ref List<IGH_Param> parameters, ref bool changed, ref int position, ref int[] order, ref object lockObject, List<IGH_Param> outputs, bool sortOutputs, CodeIDEBaseComponent component) { exit = 0; }
        /// <summary>
        /// Advances the document component loop. Another component gives 1 * -3 + 320 = 317; the
        /// end of the list gives 320, the exit path.
        /// </summary>
        private static void DocumentLoopNextStep(ref int next, ref int exit, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document) { int target = (components.MoveNext() ? 1 : 0) * -3 + 320; next = target; }
        /// <summary>
        /// Inspects files[index]. The extension is computed but its result is discarded; the bare
        /// name and a FileInfo are kept. An existing file goes to 125, and a missing one goes to
        /// 127.
        /// </summary>
        private static void InspectFileStep(ref int next, ref int exit, ref int resume, ref string[] files, ref int index, ref string fileName, ref FileInfo info, ref double size, ref DefaultInterpolatedStringHandler text, ref object lockObject, CodeIDEBaseComponent component) { string current = files[index]; Path.GetExtension(current); string nameOnly = Path.GetFileName(current); fileName = nameOnly; FileInfo fileInfo = new FileInfo(current); info = fileInfo; int flag; if (info.Exists) flag = 0; else { flag = 1; } int target = flag * 2 + 125; next = target; }
        /// <summary>
        /// Checks the script watcher a second time. A watcher present goes to 281; none goes to
        /// 282.
        /// </summary>
        private static void WatcherCheckAgainStep(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component) { int flag; if (component.ScriptWatcher != null) flag = 0; else { flag = 1; } int target = flag * 1 + 281; next = target; }
        /// <summary>
        /// Returns a new list containing only this component, with exit 0. This is the result when
        /// there is no document to search.
        /// </summary>
        private static List<CodeIDEBaseComponent> SingleComponentListStep(ref int next, ref int exit, ref int resume, ref List<CodeIDEBaseComponent> components, ref GH_Document document, CodeIDEBaseComponent component) { List<CodeIDEBaseComponent> list = new List<CodeIDEBaseComponent>(); list.Add(component); exit = 0; return list; }
        /// <summary>
        /// Branches on the caller's sortOutputs flag. True goes to 462, and false goes to 463.
        /// </summary>
        private static void SortCheckFlagStep(ref int next, ref int exit, ref int resume, ref SortState state, ref List<IGH_Param> parameters, ref bool changed, ref int position, ref int[] order, ref object lockObject, List<IGH_Param> outputs, bool sortOutputs, CodeIDEBaseComponent component) { int flag; if (sortOutputs) flag = 0; else { flag = 1; } int target = flag * 1 + 462; next = target; }
        /// <summary>
        /// Returns false with exit 0 and needs no state.
        /// </summary>
        private static bool ReturnFalseNoArgsStep(ref int next, ref int exit, ref int resume) { bool result = false; exit = 0; return result; }
        /// <summary>
        /// Branches on the script path. An empty or null ScriptFilePath gives 1 * 1 + 8 = 9, and a
        /// set path gives 8.
        /// </summary>
        private static void DocumentCheckPathStep(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component, GH_Document document) { int target = (string.IsNullOrEmpty(component.ScriptFilePath) ? 1 : 0) * 1 + 8; next = target; }
        /// <summary>
        /// Disables raising events before disposing the script watcher and then nulls the field, so
        /// no change event fires during teardown and later null checks see it as gone. It then
        /// branches to 283 if a folder watcher exists, or to 284 if not.
        /// </summary>
        private static void StopWatcherStep(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component) { component.ScriptWatcher.EnableRaisingEvents = false; component.ScriptWatcher.Dispose(); component.ScriptWatcher = null; int flag; if (component.FolderWatcher != null) flag = 0; else { flag = 1; } int target = flag * 1 + 283; next = target; }
        /// <summary>
        /// Drops the first character of the extension, which is the dot that Path.GetExtension
        /// keeps; for example, ".cs" becomes "cs". The extension must be non-empty, because
        /// Substring(1) on an empty string throws.
        /// </summary>
        private static string TrimExtensionDotStep(ref int next, ref int exit, ref int resume, ref string[] parts, ref int index, ref string extension, string fileName) { string result = extension.Substring(1); exit = 0; return result; }
        /// <summary>
        /// Recompiles the current component with false, whatever recompute holds. If MoveNext finds
        /// another component, 1 * -2 + 257 gives 255 and the loop continues; otherwise the step
        /// goes to 257.
        /// </summary>
        private static void RecompileEachStep(ref int next, ref int exit, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component, bool recompute) { components.Current.Recompile(false); int target = (components.MoveNext() ? 1 : 0) * -2 + 257; next = target; }
    }
}
