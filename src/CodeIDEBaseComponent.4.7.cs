/*
 * Static step methods of CodeIDEBaseComponent each do one small action and then hand control back
 * through integers. Most write the index of the following step into next; others set exitCode
 * instead, and a few also set resume. Working state such as paths, file lists, loop indexes,
 * enumerators, IDE status and parameter lists is passed by ref, so a value one step writes is seen
 * by any later step that gets the same variables. The steps cover script-folder checks, collecting
 * and restoring stored files, IDE detection and launch, pruning parameters, JSON parsing, and
 * marking or expiring component instances. Branches turn a condition into 0 or 1 and scale it into
 * next, so the chosen path is returned only as a number.
 */
using Grasshopper.Kernel;
using GH_IO.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Drawing = System.Drawing;
using Environment = System.Environment;
using System.Security.Policy;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Text;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.GUI;
using Grasshopper.Rhinoceros;
using Grasshopper.GUI.Canvas;
using Rhino;
using Rhino.Runtime;
using Rhino.Runtime.InProcess;
using System.Reflection;
using NuGet.Versioning;
using NuGet.Packaging;
using NuGet.Common;
using System.Linq.Expressions;
using System.Diagnostics;
using static System.Collections.Specialized.BitVector32;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using NuGet.Packaging.Core;
using Microsoft.CodeAnalysis.Emit;
using System.Runtime.InteropServices;
using Python.Runtime;
using System.IO.Pipes;
using System.Text.Json;
using System.Runtime.CompilerServices;
using Grasshopper.GUI.Base;
using System.Diagnostics.CodeAnalysis;
using OriginalNameGuid = GhostWriter.ScriptParameters.ParameterInfo;
using ManifestContent = GhostWriter.FileHelpers.ManifestContent;
namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent: GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Reports the success flag it receives and sets exitCode to 0 without touching next, so
        /// its value passes straight through to whatever runs it.
        /// </summary>
        private static bool ReturnSuccessFlag(ref int next, ref int exitCode, ref int resume, Exception error, ref bool success, ref string path, ref string content){
            bool value = success;
            exitCode = 0;
            return value;
        }
        /// <summary>
        /// Branches on whether the script folder exists. The test is scaled into a target, so an
        /// existing folder gives 1 * 1 + 324 = 325 and a missing one gives 324.
        /// </summary>
        private static void CheckScriptFolderStep(ref int next, ref int exitCode, ref int resume, CodeIDEBaseComponent component){
            int target = (component.ScriptFolderExists() ? 1 : 0) * 1 + 324;
            next = target;
        }
        /// <summary>
        /// Writes the stored binary content of the current file over targetPath, then advances the
        /// shared file enumerator to pick the next step.
        /// </summary>
        private static void WriteBinaryFileStep(ref int next, ref int exitCode, ref int resume, Exception error, ref string baseFolder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object lockObject, ref string relativePath, ref string directory, ref string fullPath, ref string folder, ref string targetPath, CodeIDEBaseComponent component){
            // File.WriteAllBytes creates the file or overwrites it completely. The directory of
            // targetPath must already exist, or the call throws.
            File.WriteAllBytes(targetPath, file.BinaryContent);
            // If MoveNext finds another file, next is 1 * -22 + 108 = 86. At the end of the list
            // it is 108. The same targets appear in NextRestoreFileStep, so both paths rejoin the
            // same loop.
            int target = (fileEnumerator.MoveNext() ? 1 : 0) * -22 + 108;
            next = target;
        }
        /// <summary>
        /// Closes the manifest sequence by setting only exitCode to 0. Path, flags and manifest are
        /// left as earlier steps wrote them.
        /// </summary>
        private static void EndManifestStep(ref int next, ref int exitCode, ref int resume, ref string path, ref bool exists, ref bool changed, ref ManifestContent manifest, CodeIDEBaseComponent component){
            exitCode = 0;
        }
        private static void UnregisterOutputStep(ref int next, ref int exitCode, ref int resume, Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> matched, ref List<IGH_Param> outputs, ref List<OriginalNameGuid>.Enumerator definitionEnumerator, ref ParameterMatch match, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param staleParam, ref IGH_Param existing, ref object lockObject, bool recompute, CodeIDEBaseComponent component, List<OriginalNameGuid> definitions){
            // Passing true to UnregisterOutputParameter also isolates the parameter, dropping its
            // wires, before removal. staleParam must already be set by an earlier step.
            component.Params.UnregisterOutputParameter(staleParam, true);
            next = 438;
        }
        /// <summary>
        /// Advances the index over the folder listing and decides whether another entry remains.
        /// </summary>
        private static void NextFileIndexStep(ref int next, ref int exitCode, ref int resume, ref string[] files, ref int index, ref string file, ref FileInfo info, ref double size, ref object lockObject, CodeIDEBaseComponent component){
            // The increment happens before the bound check, so the index compared is the one the
            // next entry will use.
            int nextIndex = index + 1;
            index = nextIndex;
            // With 3 files and index now 2, 2 < 3 gives 1 * -5 + 129 = 124 to read another entry.
            // When index reaches 3 the result is 129 and the loop ends.
            int target = (index < files.Length ? 1 : 0) * -5 + 129;
            next = target;
        }
        /// <summary>
        /// Branches on whether a custom folder name is set. It returns null; any folder string is
        /// produced by another step. CustomFolderName must not be null, since its Length is read
        /// directly.
        /// </summary>
        private static string CheckFolderNameStep(ref int next, ref int exitCode, ref int resume, ref string folder, ref ReadOnlySpan<char> namePart, ref ReadOnlySpan<char> idPart, ref object lockObject, ref Guid id, CodeIDEBaseComponent component){
            // Reads as ((hasName) - 1) * -1 + 24. A non-empty name gives (1 - 1) * -1 + 24 = 24.
            // An empty name gives (0 - 1) * -1 + 24 = 25.
            int target = ((component.CustomFolderName.Length > 0 ? 1 : 0) + -1) * -1 * 1 + 24;
            next = target;
            string result = default;
            return result;
        }
        private static string CreateFolderStep(ref int next, ref int exitCode, ref int resume, ref string folder, ref object lockObject, CodeIDEBaseComponent component){
            // CreateDirectory also creates any missing parent folders and does nothing if the
            // folder is already there, so this step is safe to repeat.
            Directory.CreateDirectory(folder);
            // The created path is the return value, and exitCode 0 is set with it, so the caller
            // takes the folder from this return rather than from next.
            string result = folder;
            exitCode = 0;
            return result;
        }
        /// <summary>
        /// Branches on whether an IDE process is held. A non-null IdeProcess gives offset 0 and
        /// target 285; a null one gives 286.
        /// </summary>
        private static void CheckIdeProcessStep(ref int next, ref int exitCode, ref int resume, CodeIDEBaseComponent component){
            int offset;
            if (component.IdeProcess != null) offset = 0;
            else
            {
                offset = 1;
            }
            int target = offset * 1 + 285;
            next = target;
        }
        /// <summary>
        /// Advances the IDE list enumerator while the menu is built. Another IDE gives 1 * -2 + 79
        /// = 77, and the end of the list gives 79.
        /// </summary>
        private static void NextIdeMenuItemStep(ref int next, ref int exitCode, ref int resume, Exception error, ref int count, ref object lockObject, ref string label, ref ToolStripMenuItem parentItem, ref IdeDetection.IdeStatus status, ref ToolStripMenuItem item, ref List<IdeRegistry.IdeInfo>.Enumerator ideEnumerator, ref IdeRegistry.IdeInfo ide, ref IdeMenuContext context, ref bool isSelected, CodeIDEBaseComponent component, ToolStripDropDown menu){
            int target = (ideEnumerator.MoveNext() ? 1 : 0) * -2 + 79;
            next = target;
        }
        /// <summary>
        /// Parses the json text into a JsonDocument and stores it in the shared document variable
        /// for later steps.
        /// </summary>
        private static void ParseJsonStep(ref int next, ref int exitCode, ref int resume, Exception error, ref object lockObject, ref string path, ref string key, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception failure, ref List<CodeIDEBaseComponent>.Enumerator instanceEnumerator, CodeIDEBaseComponent component){
            string text = json;
            // Default JsonDocumentOptions allow no comments or trailing commas and use the default
            // maximum depth, so such input makes Parse throw.
            options = default(JsonDocumentOptions);
            JsonDocument parsed = JsonDocument.Parse(text, options);
            // JsonDocument holds pooled memory and is IDisposable. Storing it by ref hands
            // ownership to whichever step later reads root from it and disposes it.
            document = parsed;
            next = 331;
        }
        private static void WriteScriptFileStep(ref int next, ref int exitCode, ref int resume, ref string path, ref string fileName, ref string folder, CodeIDEBaseComponent component, string code){
            // The folder is created first because File.WriteAllText throws when the target
            // directory does not exist.
            Directory.CreateDirectory(folder);
            // A null code argument writes an empty file rather than failing, and any existing file
            // at path is overwritten.
            File.WriteAllText(path, code ?? string.Empty);
            exitCode = 0;
        }
        /// <summary>
        /// Skips the current stored file by jumping to 107, the same step WriteTextFileStep
        /// continues to after a write.
        /// </summary>
        private static void SkipFileStep(ref int next, ref int exitCode, ref int resume, Exception error, ref string baseFolder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object lockObject, ref string relativePath, ref string directory, ref string fullPath, ref string folder, ref string targetPath, CodeIDEBaseComponent component){
            next = 107;
        }
        private static void BeginInstanceLoopStep(ref int next, ref int exitCode, ref int resume, Exception error, ref List<CodeIDEBaseComponent> instances, ref List<CodeIDEBaseComponent>.Enumerator instanceEnumerator, ref CodeIDEBaseComponent instance, ref string path, CodeIDEBaseComponent component){
            // List<T>.Enumerator is a struct, so it is kept in the ref variable to keep its
            // position across steps; a local copy would restart or lose its place.
            List<CodeIDEBaseComponent>.Enumerator enumerator = instances.GetEnumerator();
            instanceEnumerator = enumerator;
            next = 306;
        }
        /// <summary>
        /// Ends file-change handling by setting exitCode to 0 and nothing else.
        /// </summary>
        private static void EndFileChangedStep(ref int next, ref int exitCode, ref int resume, ref FileChangeContext context, CodeIDEBaseComponent component, FileSystemEventArgs args){
            exitCode = 0;
        }
        /// <summary>
        /// Gets the component ready, hooks document events, asks the IDE manager which IDEs are
        /// present, and branches on the result.
        /// </summary>
        private static void PrepareIdeStep(ref int next, ref int exitCode, ref int resume, ref IdeDetection.IdeStatus status, ref object lockObject, CodeIDEBaseComponent component){
            // BeforeSolveInstance runs before document events are hooked and the IDE is detected,
            // so detection sees the component in its pre-solve state.
            component.BeforeSolveInstance();
            // OnPingDocument gives the document that owns the component, so events are registered
            // against that document.
            component.RegisterDocumentEvents(component.OnPingDocument());
            IdeDetection.IdeStatus detected = IdeManager.Instance.DetectIde(component);
            status = detected;
            // If an IDE is available the target is 1 * 1 + 400 = 401; otherwise it is 400.
            int target = (status.HasAvailableIde ? 1 : 0) * 1 + 400;
            next = target;
        }
        private static void EndIdeLaunchStep(ref int next, ref int exitCode, ref int resume, ref IdeDetection.IdeStatus status, ref IdeRegistry.IdeInfo ide, ref string path, CodeIDEBaseComponent component){
            exitCode = 0;
        }
        /// <summary>
        /// Ends the collection loop with exitCode 0. The counters and StoredFiles keep the values
        /// the loop left.
        /// </summary>
        private static void EndCollectFilesStep(ref int next, ref int exitCode, ref int resume, Exception error, ref string folder, ref object lockObject, ref string[] files, ref int count, ref FileFilters.IgnoreRules rules, ref string[] entries, ref int index, ref string file, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception failure, CodeIDEBaseComponent component){
            exitCode = 0;
        }
        /// <summary>
        /// Sets up a fresh pass over the folder entries in files: the count is reset, ignore rules
        /// are loaded from the folder, and the stored file list is emptied before any entry is
        /// read.
        /// </summary>
        private static void BeginCollectFilesStep(ref int next, ref int exitCode, ref int resume, Exception error, ref string folder, ref object lockObject, ref string[] files, ref int count, ref FileFilters.IgnoreRules rules, ref string[] entries, ref int index, ref string file, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception failure, CodeIDEBaseComponent component){
            int zero = 0;
            count = zero;
            // The ignore rules are loaded from the same folder that relative paths are later
            // computed against, so rule matching and stored paths share one base.
            FileFilters.IgnoreRules loaded = FileFilters.IgnoreRules.Load(folder);
            rules = loaded;
            // StoredFiles is cleared here, so a rescan replaces the earlier collection instead of
            // adding duplicate entries to it.
            component.StoredFiles.Clear();
            string[] list = files;
            entries = list;
            int start = 0;
            index = start;
            next = 121;
        }
        /// <summary>
        /// Makes sure the script files exist, then branches on whether an IDE executable path is
        /// known. It returns null; any Process comes from a later step.
        /// </summary>
        private static Process OpenFileInIdeStep(ref int next, ref int exitCode, ref int resume, CodeIDEBaseComponent component, string filePath, string arguments){
            component.EnsureScriptFiles();
            int offset;
            // A null IdeExecutablePath gives target 384, and any set path gives 385. An empty
            // string still counts as set here.
            if (component.IdeExecutablePath == null) offset = 0;
            else
            {
                offset = 1;
            }
            int target = offset * 1 + 384;
            next = target;
            Process result = default;
            return result;
        }
        /// <summary>
        /// Branches on whether parameter definitions are loaded. A null value gives 418, and a
        /// non-null one gives 419.
        /// </summary>
        private static void CheckParameterDefinitionsStep(ref int next, ref int exitCode, ref int resume, ref List<OriginalNameGuid> inputDefinitions, ref List<OriginalNameGuid> outputDefinitions, CodeIDEBaseComponent component){
            int offset;
            if (component.ParameterDefinitions == null) offset = 0;
            else
            {
                offset = 1;
            }
            int target = offset * 1 + 418;
            next = target;
        }
        /// <summary>
        /// Generic end step that sets exitCode to 0 and leaves next as it was.
        /// </summary>
        private static void EndStep(ref int next, ref int exitCode, ref int resume){
            exitCode = 0;
        }
        private static void DisposeWatcherStep(ref int next, ref int exitCode, ref int resume, CodeIDEBaseComponent component){
            // Events are switched off before Dispose so that no change callback starts while the
            // watcher is being torn down. ScriptWatcher must be non-null when this step runs.
            component.ScriptWatcher.EnableRaisingEvents = false;
            component.ScriptWatcher.Dispose();
            // The field is cleared after disposal, so later null checks show that no watcher is
            // active.
            component.ScriptWatcher = null;
            exitCode = 0;
        }
        private static void DisposeInstanceEnumeratorStep(ref int next, ref int exitCode, ref int resume, Exception error, ref object lockObject, ref string path, ref string key, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception failure, ref List<CodeIDEBaseComponent>.Enumerator instanceEnumerator, CodeIDEBaseComponent component){
            // Releases the instance enumerator and sets exitCode 4. Other exit paths in this loop
            // use different codes, and that value is what tells them apart.
            instanceEnumerator.Dispose();
            exitCode = 4;
        }
        private static bool CheckStoredFileIndexStep(ref int next, ref int exitCode, ref int resume, Exception error, ref object lockObject, ref Guid id, ref string[] files, ref string folder, ref int index, ref FileContentInfo file, ref Exception failure, ref int count, ref FileFilters.IgnoreRules rules, ref string[] entries, ref int entryIndex, ref string entry, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception writeFailure, GH_IWriter writer, CodeIDEBaseComponent component){
            // While index is within StoredFiles the target is 1 * -7 + 37 = 30; once index reaches
            // Count it is 37. An empty StoredFiles goes straight to 37.
            int target = (index < component.StoredFiles.Count ? 1 : 0) * -7 + 37;
            next = target;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Hands back the instance list gathered earlier and sets exitCode 0. The list itself is
        /// returned, not a copy.
        /// </summary>
        private static List<CodeIDEBaseComponent> ReturnInstancesStep(ref int next, ref int exitCode, ref int resume, ref List<CodeIDEBaseComponent> instances, ref GH_Document document, CodeIDEBaseComponent component){
            List<CodeIDEBaseComponent> result = instances;
            exitCode = 0;
            return result;
        }
        /// <summary>
        /// Same check as OpenFileInIdeStep with a different base: a null IdeExecutablePath gives
        /// 377, and a set path gives 378.
        /// </summary>
        private static Process LaunchIdeStep(ref int next, ref int exitCode, ref int resume, ref string folder, ref object lockObject, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, CodeIDEBaseComponent component, string filePath){
            component.EnsureScriptFiles();
            int offset;
            if (component.IdeExecutablePath == null) offset = 0;
            else
            {
                offset = 1;
            }
            int target = offset * 1 + 377;
            next = target;
            Process result = default;
            return result;
        }
        /// <summary>
        /// Compares script text with string inequality, which is ordinal and case-sensitive. Two
        /// null scripts count as equal, while null and empty count as different.
        /// </summary>
        private static bool ScriptDiffers(ref int next, ref int exitCode, ref int resume, CodeIDEBaseComponent first, CodeIDEBaseComponent second){
            bool result = first.ScriptCode != second.ScriptCode;
            exitCode = 0;
            return result;
        }
        /// <summary>
        /// Checks whether two components share one RuntimeGuid.
        /// </summary>
        private static bool SameRuntimeGuid(ref int next, ref int exitCode, ref int resume, CodeIDEBaseComponent first, CodeIDEBaseComponent second){
            bool result = first.RuntimeGuid == second.RuntimeGuid;
            exitCode = 0;
            return result;
        }
        private static void NextJsonInstanceStep(ref int next, ref int exitCode, ref int resume, Exception error, ref object lockObject, ref string path, ref string key, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception failure, ref List<CodeIDEBaseComponent>.Enumerator instanceEnumerator, CodeIDEBaseComponent component){
            // Another instance gives 1 * -2 + 347 = 345, and the end of the list gives 347.
            int target = (instanceEnumerator.MoveNext() ? 1 : 0) * -2 + 347;
            next = target;
        }
        private static void DisposeExpireEnumeratorStep(ref int next, ref int exitCode, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator instanceEnumerator, CodeIDEBaseComponent component, bool expire){
            // Disposes the instance enumerator and sets exitCode 2.
            instanceEnumerator.Dispose();
            exitCode = 2;
        }
        /// <summary>
        /// Same setup as BeginCollectFilesStep, with two differences: it uses entryIndex instead of
        /// index and leaves StoredFiles untouched. In the write path, index still counts through
        /// StoredFiles while entryIndex counts folder entries.
        /// </summary>
        private static bool BeginWriteFilesStep(ref int next, ref int exitCode, ref int resume, Exception error, ref object lockObject, ref Guid id, ref string[] files, ref string folder, ref int index, ref FileContentInfo file, ref Exception failure, ref int count, ref FileFilters.IgnoreRules rules, ref string[] entries, ref int entryIndex, ref string entry, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception writeFailure, GH_IWriter writer, CodeIDEBaseComponent component){
            int zero = 0;
            count = zero;
            FileFilters.IgnoreRules loaded = FileFilters.IgnoreRules.Load(folder);
            rules = loaded;
            string[] list = files;
            entries = list;
            int start = 0;
            entryIndex = start;
            next = 46;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Leaves when the document is closing. It sets exitCode 1 and resume 373, and 373 is also
        /// where CheckDocumentContextStep sends every other context.
        /// </summary>
        private static void LeaveOnCloseStep(ref int next, ref int exitCode, ref int resume, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document){
            exitCode = 1;
            resume = 373;
        }
        private static void AddMatchedParamStep(ref int next, ref int exitCode, ref int resume, Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> matched, ref List<IGH_Param> outputs, ref List<OriginalNameGuid>.Enumerator definitionEnumerator, ref ParameterMatch match, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param staleParam, ref IGH_Param existing, ref object lockObject, bool recompute, CodeIDEBaseComponent component, List<OriginalNameGuid> definitions){
            // The parameter is recorded as matched before the enumerator moves, so the current
            // definition's parameter is never lost.
            matched.Add(param);
            // Another definition gives 1 * -7 + 431 = 424, and the end of the definitions gives
            // 431.
            int target = (definitionEnumerator.MoveNext() ? 1 : 0) * -7 + 431;
            next = target;
        }
        /// <summary>
        /// Lists the files beside the script file and starts the index at 0.
        /// </summary>
        private static void ListScriptFolderStep(ref int next, ref int exitCode, ref int resume, ref string[] files, ref int index, ref string file, ref FileInfo info, ref double size, ref object lockObject, CodeIDEBaseComponent component){
            // Directory.GetFiles without a search option returns only the top level of that
            // directory, with full paths and in no guaranteed order.
            string[] found = Directory.GetFiles(Path.GetDirectoryName(component.GetScriptFilePath()));
            files = found;
            int start = 0;
            index = start;
            next = 128;
        }
        /// <summary>
        /// An expire flag of true gives offset 0 and target 260; false gives 261.
        /// </summary>
        private static void CheckExpireFlagStep(ref int next, ref int exitCode, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator instanceEnumerator, CodeIDEBaseComponent component, bool expire){
            int offset;
            if (expire) offset = 0;
            else
            {
                offset = 1;
            }
            int target = offset * 1 + 260;
            next = target;
        }
        /// <summary>
        /// Returns the path computed by earlier steps and sets exitCode 0.
        /// </summary>
        private static string ReturnPathStep(ref int next, ref int exitCode, ref int resume, ref string path, ref object lockObject, CodeIDEBaseComponent component){
            string result = path;
            exitCode = 0;
            return result;
        }
        private static void CheckDocumentContextStep(ref int next, ref int exitCode, ref int resume, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document){
            // A Close context gives (1 - 1) * -1 * 6 + 367 = 367. Any other context gives (0 - 1)
            // * -1 * 6 + 367 = 373.
            int target = ((context == GH_DocumentContext.Close ? 1 : 0) + -1) * -1 * 6 + 367;
            next = target;
        }
        /// <summary>
        /// Skips expiring and jumps to 256.
        /// </summary>
        private static void SkipExpireStep(ref int next, ref int exitCode, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator instanceEnumerator, CodeIDEBaseComponent component, bool expire){
            next = 256;
        }
        private static void BeginJsonInstanceLoopStep(ref int next, ref int exitCode, ref int resume, Exception error, ref object lockObject, ref string path, ref string key, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception failure, ref List<CodeIDEBaseComponent>.Enumerator instanceEnumerator, CodeIDEBaseComponent component){
            // Passing null to GetAllInstances, rather than a specific document, yields the set the
            // loop walks over.
            List<CodeIDEBaseComponent>.Enumerator enumerator = component.GetAllInstances(null).GetEnumerator();
            instanceEnumerator = enumerator;
            next = 344;
        }
        private static bool CheckAnyInstanceStep(ref int next, ref int exitCode, ref int resume, CodeIDEBaseComponent component){
            int offset;
            // The predicate delegate is created on first use and cached in
            // CachedPredicates.HasChangedScript, so later calls allocate nothing. Any stops at the
            // first instance whose script changed. A match gives target 297, and none, including
            // an empty list, gives 298.
            if (System.Linq.Enumerable.Any(component.GetAllInstances(null), CachedPredicates.HasChangedScript ?? (CachedPredicates.HasChangedScript = new Func<CodeIDEBaseComponent, bool>(CachedPredicates.Instance.IsScriptChanged)))) offset = 0;
            else
            {
                offset = 1;
            }
            int target = offset * 1 + 297;
            next = target;
            bool result = default;
            return result;
        }
        private static void LeaveInstanceLoopStep(ref int next, ref int exitCode, ref int resume, Exception error, ref List<CodeIDEBaseComponent> instances, ref List<CodeIDEBaseComponent>.Enumerator instanceEnumerator, ref CodeIDEBaseComponent instance, ref string path, CodeIDEBaseComponent component){
            // Leaves the instance loop with exitCode 3 and resume 312, so the caller continues at
            // 312 after any cleanup tied to that exit.
            exitCode = 3;
            resume = 312;
        }
        private static void DisposeDocumentEnumeratorStep(ref int next, ref int exitCode, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator instanceEnumerator, ref CodeIDEBaseComponent instance, CodeIDEBaseComponent component, GH_Document document){
            // Disposes the document's instance enumerator and sets exitCode 1.
            instanceEnumerator.Dispose();
            exitCode = 1;
        }
        /// <summary>
        /// Decides whether a stored file should be restored by comparing the file on disk with its
        /// saved timestamp.
        /// </summary>
        private static void CompareFileTimeStep(ref int next, ref int exitCode, ref int resume, Exception error, ref string baseFolder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object lockObject, ref string relativePath, ref string directory, ref string fullPath, ref string folder, ref string targetPath, CodeIDEBaseComponent component){
            // A file on disk newer than the stored LastModified is kept and goes to 107; otherwise
            // 91 writes the stored version. DateTime comparison ignores Kind, so this is
            // meaningful only if LastModified is held in UTC.
            int target = (File.GetLastWriteTimeUtc(fullPath) > file.LastModified ? 1 : 0) * 16 + 91;
            next = target;
        }
        /// <summary>
        /// Ends parameter reordering with exitCode 0.
        /// </summary>
        private static void EndReorderStep(ref int next, ref int exitCode, ref int resume, ref ParameterOrder order, ref List<IGH_Param> ordered, ref bool changed, ref int count, ref int[] indices, ref object lockObject, List<IGH_Param> parameters, bool isInput, CodeIDEBaseComponent component){
            exitCode = 0;
        }
        private static void WriteTextFileStep(ref int next, ref int exitCode, ref int resume, Exception error, ref string baseFolder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object lockObject, ref string relativePath, ref string directory, ref string fullPath, ref string folder, ref string targetPath, CodeIDEBaseComponent component){
            // File.WriteAllText writes in UTF-8 without a byte order mark and replaces the whole
            // file. The step then rejoins the loop at 107.
            File.WriteAllText(targetPath, file.TextContent);
            next = 107;
        }
        private static void ExpireInstanceStep(ref int next, ref int exitCode, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator instanceEnumerator, ref CodeIDEBaseComponent instance, CodeIDEBaseComponent component){
            // ExpireSolution(false) marks the instance expired without asking the document to
            // solve right away, so a loop can expire many instances before one recompute.
            instance.ExpireSolution(false);
            // Current is expired before MoveNext, so the enumerator must already sit on an element
            // when this step first runs. Another instance gives 1 * -3 + 267 = 264, and the end
            // gives 267.
            int target = (instanceEnumerator.MoveNext() ? 1 : 0) * -3 + 267;
            next = target;
        }
        private static void CleanupStep(ref int next, ref int exitCode, ref int resume, CodeIDEBaseComponent component){
            // The file watcher is stopped before other resources are released, so no file event
            // fires against a half-released component.
            component.StopFileWatcher();
            component.ReleaseResources();
            exitCode = 0;
        }
        /// <summary>
        /// Starts the line check by jumping to 232 and returns false as a placeholder; the real
        /// answer comes from later steps.
        /// </summary>
        private static bool EnterLineCheckStep(ref int next, ref int exitCode, ref int resume, Exception error, ref int lineCount, ref IEnumerator<string> lineEnumerator, ref FileStream stream, ref bool isText, CodeIDEBaseComponent component){
            next = 232;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Returns false and sets exitCode 0.
        /// </summary>
        private static bool ReturnFalseStep(ref int next, ref int exitCode, ref int resume){
            bool result = false;
            exitCode = 0;
            return result;
        }
        private static void CheckTextContentStep(ref int next, ref int exitCode, ref int resume, Exception error, ref string baseFolder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object lockObject, ref string relativePath, ref string directory, ref string fullPath, ref string folder, ref string targetPath, CodeIDEBaseComponent component){
            int offset;
            // Text content marks a text file. Non-null TextContent goes to 103, and null goes to
            // 104 for binary handling.
            if (file.TextContent != null) offset = 0;
            else
            {
                offset = 1;
            }
            int target = offset * 1 + 103;
            next = target;
        }
        private static void UnregisterInputStep(ref int next, ref int exitCode, ref int resume, Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> matched, ref List<IGH_Param> outputs, ref List<OriginalNameGuid>.Enumerator definitionEnumerator, ref ParameterMatch match, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param staleParam, ref IGH_Param existing, ref object lockObject, bool recompute, CodeIDEBaseComponent component, List<OriginalNameGuid> definitions){
            // Removes the stale input with isolation, then advances over the parameters. Another
            // parameter gives 1 * -4 + 439 = 435, and the end gives 439.
            component.Params.UnregisterInputParameter(staleParam, true);
            int target = (paramEnumerator.MoveNext() ? 1 : 0) * -4 + 439;
            next = target;
        }
        private static bool ReadBaseStep(ref int next, ref int exitCode, ref int resume, Exception error, ref string folder, ref object lockObject, ref Guid id, ref int count, ref int index, ref string relativePath, ref string text, ref DateTime modified, ref bool isBinary, ref byte[] bytes, ref Exception failure, ref string key, ref string code, GH_IReader reader, CodeIDEBaseComponent component){
            // The base Read result is returned directly and ends the sequence with exitCode 0.
            bool result = component.ReadThroughBase(reader);
            exitCode = 0;
            return result;
        }
        /// <summary>
        /// A static step cannot use base, so this instance helper lets the step reach
        /// GH_Component's own Read.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader) => base.Read(reader);
        /// <summary>
        /// Has the same effect as LeaveOnCloseStep: exitCode 1 and resume 373.
        /// </summary>
        private static void LeaveOnOtherContextStep(ref int next, ref int exitCode, ref int resume, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document){
            exitCode = 1;
            resume = 373;
        }
        /// <summary>
        /// Jumps to 43 to start the write loop and returns false as a placeholder.
        /// </summary>
        private static bool JumpToWriteLoopStep(ref int next, ref int exitCode, ref int resume, Exception error, ref object lockObject, ref Guid id, ref string[] files, ref string folder, ref int index, ref FileContentInfo file, ref Exception failure, ref int count, ref FileFilters.IgnoreRules rules, ref string[] entries, ref int entryIndex, ref string entry, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception writeFailure, GH_IWriter writer, CodeIDEBaseComponent component){
            next = 43;
            bool result = default;
            return result;
        }
        private static bool CheckFolderEmptyStep(ref int next, ref int exitCode, ref int resume, Exception error, ref object lockObject, ref Guid id, ref string[] files, ref string folder, ref int index, ref FileContentInfo file, ref Exception failure, ref int count, ref FileFilters.IgnoreRules rules, ref string[] entries, ref int entryIndex, ref string entry, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception writeFailure, GH_IWriter writer, CodeIDEBaseComponent component){
            int offset;
            // An empty listing gives 0 * 9 + 29 = 29, and any entries give 38. files must not be
            // null here.
            if (files.Length == 0) offset = 0;
            else
            {
                offset = 1;
            }
            int target = offset * 9 + 29;
            next = target;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Jumps to 438, the same place UnregisterOutputStep continues to.
        /// </summary>
        private static void JumpToOutputCleanupStep(ref int next, ref int exitCode, ref int resume, Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> matched, ref List<IGH_Param> outputs, ref List<OriginalNameGuid>.Enumerator definitionEnumerator, ref ParameterMatch match, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param staleParam, ref IGH_Param existing, ref object lockObject, bool recompute, CodeIDEBaseComponent component, List<OriginalNameGuid> definitions){
            next = 438;
        }
        /// <summary>
        /// Ends preview drawing with exitCode 0.
        /// </summary>
        private static void EndPreviewStep(ref int next, ref int exitCode, ref int resume, CodeIDEBaseComponent component, IGH_PreviewArgs args){
            exitCode = 0;
        }
        /// <summary>
        /// Returns the fallback value a previous step chose, usually after a failure, and sets
        /// exitCode 0.
        /// </summary>
        private static string ReturnFallbackStep(ref int next, ref int exitCode, ref int resume, Exception error, ref string path, ref string fallback, ref Exception failure, ref object lockObject, CodeIDEBaseComponent component){
            string result = fallback;
            exitCode = 0;
            return result;
        }
        private static void MarkActiveInstanceStep(ref int next, ref int exitCode, ref int resume, Exception error, ref List<CodeIDEBaseComponent> instances, ref List<CodeIDEBaseComponent>.Enumerator instanceEnumerator, ref CodeIDEBaseComponent instance, ref string path, CodeIDEBaseComponent component){
            // Only the instance that is == to component gets IsActiveInstance set to true, and
            // every other instance visited is reset to false. For classes, == is reference
            // equality unless the type overloads it.
            CodeIDEBaseComponent current = instanceEnumerator.Current;
            current.IsActiveInstance = current == component;
            // Current is read before MoveNext, so the caller must have moved the enumerator onto
            // its first element. Another instance gives 301, and the end gives 303.
            int target = (instanceEnumerator.MoveNext() ? 1 : 0) * -2 + 303;
            next = target;
        }
        /// <summary>
        /// Reads the entry at index and records its full path, extension, name and relative folder.
        /// It then branches on the ignore rules.
        /// </summary>
        private static void ReadFolderEntryStep(ref int next, ref int exitCode, ref int resume, Exception error, ref string folder, ref object lockObject, ref string[] files, ref int count, ref FileFilters.IgnoreRules rules, ref string[] entries, ref int index, ref string file, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception failure, CodeIDEBaseComponent component){
            string entry = entries[index];
            file = entry;
            string ext = Path.GetExtension(file);
            extension = ext;
            string name = Path.GetFileName(file);
            fileName = name;
            // The relative path is taken from the file's directory, not the file itself, so files
            // directly in the folder get the relative form of the folder itself.
            string relative = FileHelpers.PathHelper.GetRelativePath(folder, System.IO.Path.GetDirectoryName(file));
            relativePath = relative;
            // An ignored file gives 1 * 5 + 115 = 120, and a kept one gives 115.
            int target = (rules.IsIgnored(folder, file) ? 1 : 0) * 5 + 115;
            next = target;
        }
        /// <summary>
        /// Advances the restore loop without writing. It uses the same targets as
        /// WriteBinaryFileStep: 86 when another file remains, 108 at the end.
        /// </summary>
        private static void NextRestoreFileStep(ref int next, ref int exitCode, ref int resume, Exception error, ref string baseFolder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object lockObject, ref string relativePath, ref string directory, ref string fullPath, ref string folder, ref string targetPath, CodeIDEBaseComponent component){
            int target = (fileEnumerator.MoveNext() ? 1 : 0) * -22 + 108;
            next = target;
        }
        /// <summary>
        /// Branches on whether a line enumerator was obtained. A non-null one gives 242, and null
        /// gives 243.
        /// </summary>
        private static bool CheckLineEnumeratorStep(ref int next, ref int exitCode, ref int resume, Exception error, ref int lineCount, ref IEnumerator<string> lineEnumerator, ref FileStream stream, ref bool isText, CodeIDEBaseComponent component){
            int offset;
            if (lineEnumerator != null) offset = 0;
            else
            {
                offset = 1;
            }
            int target = offset * 1 + 242;
            next = target;
            bool result = default;
            return result;
        }
    }
}
