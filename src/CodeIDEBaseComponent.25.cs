/*
 * Carries out single steps of several multi-step operations on a Grasshopper script component.
 * These include collecting a script folder's files into StoredFiles, writing stored files back to
 * disk, rebuilding and reordering input parameters, launching or closing an external editor,
 * looking up dependency entries and refreshing after deserialisation. Each static step receives
 * the operation's working variables by reference, so a value one step stores is what the next step
 * reads. A step chooses its successor by writing nextState, usually computed from a condition as a
 * base number plus an offset. A finishing step sets exitKind to 0 and returns the result, while a
 * few instead set a non-zero exitKind paired with resumeState.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using GhostWriter.Properties;
using StreamReader = System.IO.StreamReader;
using StreamWriter = System.IO.StreamWriter;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Makes no comparison and leaves matches untouched, only sending control to state 208; the
        /// returned bool is a placeholder default, as in every step here that does not finish the
        /// operation.
        /// </summary>
        private static bool ExtensionMatchFallback(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref bool matches, ref string firstExtension, ref string secondExtension)
        {
            nextState = 208;
            bool result = default(bool);
            return result;
        }
        
        /// <summary>
        /// Sets up the loop over the folder's files before anything is read: the file count
        /// restarts at zero, an ignore filter is loaded from folderPath, and filePaths becomes the
        /// pending list starting at index 0. Control then continues at state 46, where the per-file
        /// loop begins. folderPath and filePaths must already be filled in by earlier steps.
        /// </summary>
        private static bool BeginWriteStoredFiles(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object lockToken, ref Guid componentGuid, ref string[] filePaths, ref string folderPath, ref int fileIndex, ref CodeIDEBaseComponent.FileContentInfo currentFile, ref DefaultInterpolatedStringHandler message1, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref DefaultInterpolatedStringHandler message6, ref DefaultInterpolatedStringHandler message7, ref DefaultInterpolatedStringHandler message8, ref DefaultInterpolatedStringHandler message9, ref DefaultInterpolatedStringHandler message10, ref Exception writeError, ref int fileCount, ref Properties.ScriptFolderTools.FileIgnoreFilter ignoreFilter, ref string[] pendingPaths, ref int pendingIndex, ref string pendingPath, ref string extension, ref string fileName, ref string relativePath, ref DefaultInterpolatedStringHandler message11, ref string textContent, ref DefaultInterpolatedStringHandler message12, ref DefaultInterpolatedStringHandler message13, ref DefaultInterpolatedStringHandler message14, ref DefaultInterpolatedStringHandler message15, ref DefaultInterpolatedStringHandler message16, ref byte[] binaryContent, ref DefaultInterpolatedStringHandler message17, ref DefaultInterpolatedStringHandler message18, ref DefaultInterpolatedStringHandler message19, ref DefaultInterpolatedStringHandler message20, ref Exception readError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            int initialCount = 0;
            fileCount = initialCount;
            Properties.ScriptFolderTools.FileIgnoreFilter filter = Properties.ScriptFolderTools.FileIgnoreFilter.FromFolder(folderPath);
            ignoreFilter = filter;
            string[] paths = filePaths;
            pendingPaths = paths;
            int startIndex = 0;
            pendingIndex = startIndex;
            nextState = 46;
            bool result = default(bool);
            return result;
        }
        
        private static void ComputeInputOrder(ref int nextState, ref int exitKind, ref int resumeState, ref CodeIDEBaseComponent.ParameterOrderClosure closure, ref List<IGH_Param> orderedInputs, ref bool changed, ref int index, ref int[] order, ref object lockToken, List<IGH_Param> inputs, bool recordUndo, CodeIDEBaseComponent component)
        {
            // Maps each ordered input to an index through the closure, giving the sort order that
            // ApplyInputOrder later passes to SortInput.
            int[] indices = orderedInputs.Select(new Func<IGH_Param, int>(closure.GetParameterIndex)).ToArray<int>();
            order = indices;
            int branch;
            // The predicate delegate is created on first use and stored in a static field, so
            // later calls reuse one instance. If any index is reported missing, branch 0 leads to
            // state 417; otherwise branch 1 leads to 418.
            if (order.Any(CodeIDEBaseComponent.CachedLambdas.IndexPredicate ?? (CodeIDEBaseComponent.CachedLambdas.IndexPredicate = new Func<int, bool>(CodeIDEBaseComponent.CachedLambdas.Instance.IsIndexMissing)))) branch = 0; else branch = 1;
            int state = branch * 1 + 417;
            nextState = state;
        }
        
        /// <summary>
        /// Moves the file loop forward by one, then either loops back or leaves.
        /// </summary>
        private static void AdvanceFileIndex(ref int nextState, ref int exitKind, ref int resumeState, ref string[] files, ref int fileIndex, ref string currentPath, ref FileInfo fileInfo, ref double fileSize, ref DefaultInterpolatedStringHandler message, ref object lockToken, CodeIDEBaseComponent component)
        {
            int next = fileIndex + 1;
            fileIndex = next;
            // The offset is subtracted when files remain. With 3 files and fileIndex now 2, the
            // condition is true and 1 * -5 + 129 gives 124, the next iteration. Once fileIndex
            // reaches 3, the result is 129, which exits the loop.
            int state = (fileIndex < files.Length ? 1 : 0) * -5 + 129;
            nextState = state;
        }
        
        private static string CheckSegmentIndex(ref int nextState, ref int exitKind, ref int resumeState, ref string[] segments, ref int segmentIndex, ref string segment, string value)
        {
            // Tests whether any segments remain after SplitSegments. With segments of length 3 and
            // segmentIndex 1, the result is 1 * -4 + 454 = 450, continuing the scan. With
            // segmentIndex 3 or higher it is 454.
            int state = (segmentIndex < segments.Length ? 1 : 0) * -4 + 454;
            nextState = state;
            string result = default(string);
            return result;
        }
        
        private static string CheckScriptPathLength(ref int nextState, ref int exitKind, ref int resumeState, ref string identifier, ref ReadOnlySpan<char> nameSpan, ref ReadOnlySpan<char> extensionSpan, ref object lockToken, ref Guid guid, CodeIDEBaseComponent component)
        {
            // ScriptPath must be non-null here, because its Length is read directly. A non-empty
            // path yields (1 - 1) * -1 + 24 = 24. An empty path yields (0 - 1) * -1 + 24 = 25.
            int state = ((component.ScriptPath.Length > 0 ? 1 : 0) + -1) * -1 * 1 + 24;
            nextState = state;
            string result = default(string);
            return result;
        }
        
        /// <summary>
        /// Sends control to state 234 without changing isLocked, attempt or the enumerator.
        /// </summary>
        private static bool LockCheckFallback(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent component)
        {
            nextState = 234;
            bool result = default(bool);
            return result;
        }
        
        /// <summary>
        /// Records that the file is held by another process. exitKind 5 with resumeState 244
        /// directs where the operation continues, so isLocked is already true when that state reads
        /// it.
        /// </summary>
        private static bool MarkFileLocked(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent component)
        {
            bool locked = true;
            isLocked = locked;
            exitKind = 5;
            resumeState = 244;
            bool result = default(bool);
            return result;
        }
        
        /// <summary>
        /// Builds a short identifier from the component's runtime GUID and also stores that GUID in
        /// the shared guid variable.
        /// </summary>
        private static string ShortGuidFromRuntimeGuid(ref int nextState, ref int exitKind, ref int resumeState, ref string identifier, ref ReadOnlySpan<char> nameSpan, ref ReadOnlySpan<char> extensionSpan, ref object lockToken, ref Guid guid, CodeIDEBaseComponent component)
        {
            Guid runtimeGuid = component.RuntimeGuid;
            guid = runtimeGuid;
            // Guid.ToString() uses the hyphenated 8-4-4-4-12 format, so splitting on '-' and
            // taking element 0 gives the first eight hex characters. For example,
            // "3f2504e0-4f89-11d3-9a0c-0305e82c3301" yields "3f2504e0".
            string shortId = guid.ToString().Split('-', StringSplitOptions.None)[0];
            exitKind = 0;
            return shortId;
        }
        
        /// <summary>
        /// Ends the segment operation with an empty string. Callers therefore get string.Empty, not
        /// null, when this path is taken.
        /// </summary>
        private static string EmptySegmentResult(ref int nextState, ref int exitKind, ref int resumeState, ref string[] segments, ref int segmentIndex, ref string segment, string value)
        {
            string result = string.Empty;
            exitKind = 0;
            return result;
        }
        
        /// <summary>
        /// Writes a binary stored file to the target path computed by PrepareFileTarget. Control
        /// then goes to state 107.
        /// </summary>
        private static void WriteBinaryFile(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref string folderPath, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object lockToken, ref string baseName, ref string targetName, ref string targetPath, ref string targetDirectory, ref string existingContent, CodeIDEBaseComponent component)
        {
            // File.WriteAllBytes creates the file or overwrites an existing one completely.
            // BinaryContent must be non-null, because WriteAllBytes rejects a null array.
            File.WriteAllBytes(targetPath, file.BinaryContent);
            nextState = 107;
        }
        
        /// <summary>
        /// Makes no change to the JSON or component variables and only hands control on, using
        /// exitKind 3 with resumeState 303.
        /// </summary>
        private static void EnterCleanupHandler(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object lockToken, ref string tempPath, ref string json, ref string value, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception readError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            exitKind = 3;
            resumeState = 303;
        }
        
        /// <summary>
        /// Reloads the component's script and finishes the operation.
        /// </summary>
        private static void ReloadScriptStep(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component)
        {
            component.ReloadScript();
            exitKind = 0;
        }
        
        /// <summary>
        /// Decides whether the current agent instructions differ from the component's defaults. The
        /// instructions file path is saved for the steps that follow.
        /// </summary>
        private static void CompareAgentInstructions(ref int nextState, ref int exitKind, ref int resumeState, ref string instructionsPath, ref string normalizedDefault, ref string normalizedCurrent, CodeIDEBaseComponent component, string currentInstructions)
        {
            string path = component.GetInstructionsFilePath();
            instructionsPath = path;
            // A null value is treated as empty text. Both sides pass through NormalizeInstructions
            // before the Ordinal comparison, so only differences left after normalisation count.
            string current = NormalizeInstructions(currentInstructions ?? string.Empty);
            string defaults = NormalizeInstructions(component.DefaultAgentInstructions);
            normalizedDefault = defaults;
            int branch;
            if (string.Equals(current, normalizedDefault, StringComparison.Ordinal)) branch = 0; else branch = 1;
            // Equal text gives branch 0 and state 179. Any difference gives branch 1, and 1 * 3 +
            // 179 = 182.
            int state = branch * 3 + 179;
            nextState = state;
        }
        
        /// <summary>
        /// Prepares the script folder before starting the editor, so the process opens on a folder
        /// that has already been set up. The started Process is returned.
        /// </summary>
        private static Process LaunchEditorStep(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component, string editorPath, string arguments)
        {
            component.PrepareScriptFolder();
            Process process = Properties.ComponentServices.EditorSupport.LaunchEditor(component, editorPath, arguments);
            exitKind = 0;
            return process;
        }
        
        /// <summary>
        /// Finishes the dependency check with false. The key is not consulted on this path.
        /// </summary>
        private static bool NoDependencyResult(ref int nextState, ref int exitKind, ref int resumeState, ref string key, CodeIDEBaseComponent component)
        {
            bool result = false;
            exitKind = 0;
            return result;
        }
        
        /// <summary>
        /// Loads the dependency manifest for the component and looks up the entry stored under
        /// DependencyKey. The manifest stays in the shared variable for later steps.
        /// </summary>
        private static void LookupDependencyEntry(ref int nextState, ref int exitKind, ref int resumeState, ref Dependencies.DependencyManifest manifest, ref Properties.ScriptFolderTools.DependencyEntry entry, ref string entryPath, CodeIDEBaseComponent component)
        {
            Dependencies.DependencyManifest loaded = Properties.ComponentServices.EditorSupport.LoadDependencyManifest(component);
            manifest = loaded;
            int branch;
            if (manifest.TryGetEntry(component.DependencyKey, out entry)) branch = 0; else branch = 1;
            // A found entry gives state 15. A miss gives 1 * 2 + 15 = 17.
            int state = branch * 2 + 15;
            nextState = state;
        }
        
        /// <summary>
        /// Brings a component back to a working state after it has been read from a file.
        /// </summary>
        private static void RefreshAfterDeserialize(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component, bool expireSolution)
        {
            // The steps run in a fixed order. Script files are ensured before the deserialised
            // content and dependencies are applied, and the cached script object is updated before
            // the parameters are rebuilt from it.
            component.EnsureScriptFiles();
            component.UpdateDeserialisedContent();
            component.RestoreDependencies();
            component.CheckForIncompatibleFiles();
            component.UpdateCacheScriptObject();
            component.UpdateComponentParameters();
            // Raises the parameter-changed notification only after UpdateComponentParameters, so
            // listeners see the rebuilt inputs and outputs.
            component.Params.OnParametersChanged();
            component.RefreshEditorState();
            int branch;
            if (expireSolution) branch = 0; else branch = 1;
            // When expireSolution is true the state is 246. Otherwise it is 247.
            int state = branch * 1 + 246;
            nextState = state;
        }
        
        /// <summary>
        /// Zero pending writes goes to state 153. Any pending writes go to 154.
        /// </summary>
        private static void CheckPendingWrites(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object lockToken, ref Guid guid, ref string folderPath, ref CodeIDEBaseComponent.WriteClosure closure, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
        {
            int branch;
            if (component.CountPendingWrites() == 0) branch = 0; else branch = 1;
            int state = branch * 1 + 153;
            nextState = state;
        }
        
        /// <summary>
        /// Ensures script files exist before launching. Control then branches on whether a file
        /// watcher has been created yet: state 343 if ScriptWatcher is null, 344 otherwise.
        /// </summary>
        private static Process PrepareEditorLaunch(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component, string editorPath, string arguments)
        {
            component.EnsureScriptFiles();
            int branch;
            if (component.ScriptWatcher == null) branch = 0; else branch = 1;
            int state = branch * 1 + 343;
            nextState = state;
            Process result = default(Process);
            return result;
        }
        
        /// <summary>
        /// Passes the document and its new context to the component's DocumentContextChanged, then
        /// finishes.
        /// </summary>
        private static void ForwardDocumentContext(ref int nextState, ref int exitKind, ref int resumeState, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            component.DocumentContextChanged(document, context);
            exitKind = 0;
        }
        
        /// <summary>
        /// Ends the launch with no process. Callers must handle a null return.
        /// </summary>
        private static Process NoEditorProcess(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component, string editorPath, string arguments)
        {
            exitKind = 0;
            return null;
        }
        
        /// <summary>
        /// Completes the added-to-document operation without further work.
        /// </summary>
        private static void FinishAddedToDocument(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component, GH_Document document)
        {
            exitKind = 0;
        }
        
        /// <summary>
        /// Removes the current output parameter from the component. Control moves to state 395,
        /// which continues the output loop.
        /// </summary>
        private static void UnregisterOutputStep(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<IGH_Param> oldInputs, ref List<IGH_Param> newInputs, ref List<IGH_Param> newOutputs, ref List<Properties.ParameterDefinitions.ParameterDefinition>.Enumerator definitions, ref CodeIDEBaseComponent.ParameterClosure closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator existing, ref IGH_Param outputParam, ref IGH_Param inputParam, ref object lockToken, bool recordUndo, CodeIDEBaseComponent component, List<Properties.ParameterDefinitions.ParameterDefinition> parameterDefinitions)
        {
            // The second argument, true, asks Grasshopper to isolate the parameter as it is
            // removed, so no wires stay attached to it.
            component.Params.UnregisterOutputParameter(outputParam, true);
            nextState = 395;
        }
        
        /// <summary>
        /// Runs once per component in the enumerated list. It drops each component's compiled
        /// script and source text so they must be rebuilt.
        /// </summary>
        private static void ClearCachedScripts(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object lockToken, ref string tempPath, ref string json, ref string value, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception readError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            CodeIDEBaseComponent current = components.Current;
            current.CompiledScript = null;
            current.ScriptCode = null;
            // More components loop back to 299. When MoveNext returns false the result is 0 * -2 +
            // 301 = 301, leaving the loop.
            int state = (components.MoveNext() ? 1 : 0) * -2 + 301;
            nextState = state;
        }
        
        /// <summary>
        /// Loops over StoredFiles. While fileIndex is below StoredFiles.Count the state is -7 + 37
        /// = 30. Once every stored file has been handled it is 37.
        /// </summary>
        private static bool CheckStoredFileIndex(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object lockToken, ref Guid componentGuid, ref string[] filePaths, ref string folderPath, ref int fileIndex, ref CodeIDEBaseComponent.FileContentInfo currentFile, ref DefaultInterpolatedStringHandler message1, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref DefaultInterpolatedStringHandler message6, ref DefaultInterpolatedStringHandler message7, ref DefaultInterpolatedStringHandler message8, ref DefaultInterpolatedStringHandler message9, ref DefaultInterpolatedStringHandler message10, ref Exception writeError, ref int fileCount, ref Properties.ScriptFolderTools.FileIgnoreFilter ignoreFilter, ref string[] pendingPaths, ref int pendingIndex, ref string pendingPath, ref string extension, ref string fileName, ref string relativePath, ref DefaultInterpolatedStringHandler message11, ref string textContent, ref DefaultInterpolatedStringHandler message12, ref DefaultInterpolatedStringHandler message13, ref DefaultInterpolatedStringHandler message14, ref DefaultInterpolatedStringHandler message15, ref DefaultInterpolatedStringHandler message16, ref byte[] binaryContent, ref DefaultInterpolatedStringHandler message17, ref DefaultInterpolatedStringHandler message18, ref DefaultInterpolatedStringHandler message19, ref DefaultInterpolatedStringHandler message20, ref Exception readError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            int state = (fileIndex < component.StoredFiles.Count ? 1 : 0) * -7 + 37;
            nextState = state;
            bool result = default(bool);
            return result;
        }
        
        /// <summary>
        /// Gathers three facts about the component's script folder: its path, whether it is a
        /// linked folder and whether it is populated. The later steps read all of these.
        /// </summary>
        private static void InspectScriptFolder(ref int nextState, ref int exitKind, ref int resumeState, ref string folderPath, ref bool isLinked, ref bool isPopulated, ref Properties.ScriptFolderState.FolderStatus status, CodeIDEBaseComponent component)
        {
            string path = component.GetScriptFolderPath();
            folderPath = path;
            bool linked = Properties.ComponentServices.FolderLinks.IsLinkedFolder(folderPath);
            isLinked = linked;
            bool populated = Dependencies.FolderChecks.IsPopulated(folderPath);
            isPopulated = populated;
            // A linked folder goes to 312 and an unlinked one to 310. isPopulated is already
            // stored for whichever branch follows.
            int state = (isLinked ? 1 : 0) * 2 + 310;
            nextState = state;
        }
        
        /// <summary>
        /// A non-null file enumerator goes to state 237. A null one goes to 238, so the loop over
        /// files is only entered when an enumerator exists.
        /// </summary>
        private static bool CheckEnumeratorPresent(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent component)
        {
            int branch;
            if (files != null) branch = 0; else branch = 1;
            int state = branch * 1 + 237;
            nextState = state;
            bool result = default(bool);
            return result;
        }
        
        /// <summary>
        /// Starts working out the box the component reports for clipping. The component's own
        /// ClippingBox is kept in baseBox, and scriptBox is filled if the script supplies one.
        /// </summary>
        private static Rhino.Geometry.BoundingBox ResolveClippingBox(ref int nextState, ref int exitKind, ref int resumeState, ref Rhino.Geometry.BoundingBox baseBox, ref Rhino.Geometry.BoundingBox scriptBox, CodeIDEBaseComponent component)
        {
            Rhino.Geometry.BoundingBox box = component.ClippingBox;
            baseBox = box;
            int branch;
            if (component.TryGetScriptClippingBox(out scriptBox)) branch = 0; else branch = 1;
            // A box from the script gives state 131. Otherwise the state is 132, where baseBox is
            // the value available.
            int state = branch * 1 + 131;
            nextState = state;
            Rhino.Geometry.BoundingBox result = default(Rhino.Geometry.BoundingBox);
            return result;
        }
        
        /// <summary>
        /// Configures and shows an open-file dialog that has already been created. RestoreDirectory
        /// makes the dialog put the current directory back after it closes.
        /// </summary>
        private static string ShowOpenFileDialog(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref OpenFileDialog dialog, ref string selectedPath, string filter, string title)
        {
            OpenFileDialog obj = dialog;
            obj.Filter = filter;
            obj.Title = title;
            obj.RestoreDirectory = true;
            // The OK button gives (1 - 1) * -1 + 350 = 350. Cancel or any other result gives (0 -
            // 1) * -1 + 350 = 351.
            int state = ((obj.ShowDialog() == DialogResult.OK ? 1 : 0) + -1) * -1 * 1 + 350;
            nextState = state;
            string result = default(string);
            return result;
        }
        
        /// <summary>
        /// Binary files go to state 104 and text files to 102, so each stored file is written by
        /// the method that matches its content.
        /// </summary>
        private static void CheckBinaryFile(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref string folderPath, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object lockToken, ref string baseName, ref string targetName, ref string targetPath, ref string targetDirectory, ref string existingContent, CodeIDEBaseComponent component)
        {
            int state = (file.IsBinary ? 1 : 0) * 2 + 102;
            nextState = state;
        }
        
        /// <summary>
        /// Closes the dependency lookup with no further work.
        /// </summary>
        private static void EndDependencyLookup(ref int nextState, ref int exitKind, ref int resumeState, ref Dependencies.DependencyManifest manifest, ref Properties.ScriptFolderTools.DependencyEntry entry, ref string entryPath, CodeIDEBaseComponent component)
        {
            exitKind = 0;
        }
        
        /// <summary>
        /// Compares two extensions ignoring case, so ".PY" matches ".py". Two null values also
        /// count as equal under string.Equals. The result is stored in matches, and exitKind 2 with
        /// resumeState 211 directs where control continues.
        /// </summary>
        private static bool CompareExtensions(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref bool matches, ref string firstExtension, ref string secondExtension)
        {
            bool equal = string.Equals(firstExtension, secondExtension, StringComparison.OrdinalIgnoreCase);
            matches = equal;
            exitKind = 2;
            resumeState = 211;
            bool result = default(bool);
            return result;
        }
        
        /// <summary>
        /// Reads the path of the current candidate and splits out its extension, file name and
        /// folder relative to the script folder. These are computed before the ignore check so the
        /// storing steps can use them.
        /// </summary>
        private static void ReadFileDetails(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref string folderPath, ref object lockToken, ref string[] allFiles, ref int storedCount, ref Properties.ScriptFolderTools.FileIgnoreFilter ignoreFilter, ref string[] candidates, ref int candidateIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string textContent, ref byte[] binaryContent, ref Exception readError, CodeIDEBaseComponent component)
        {
            string path = candidates[candidateIndex];
            filePath = path;
            string ext = Path.GetExtension(filePath);
            extension = ext;
            string name = Path.GetFileName(filePath);
            fileName = name;
            string relative = Properties.PathTools.Paths.GetRelativeFolder(folderPath, Path.GetDirectoryName(filePath));
            relativePath = relative;
            // An ignored file goes to state 120, the same state StoreTextFile continues at after
            // storing. Ignored files therefore skip storage but still advance the loop. Files that
            // are not ignored go to 115.
            int state = (ignoreFilter.IsIgnored(folderPath, filePath) ? 1 : 0) * 5 + 115;
            nextState = state;
        }
        
        /// <summary>
        /// Adds the component to the shared list and returns that same list, not a copy. Calling
        /// this twice adds the component twice.
        /// </summary>
        private static List<CodeIDEBaseComponent> AddComponentToList(ref int nextState, ref int exitKind, ref int resumeState, ref GH_Document document, ref List<CodeIDEBaseComponent> components, CodeIDEBaseComponent component)
        {
            components.Add(component);
            List<CodeIDEBaseComponent> list = components;
            exitKind = 0;
            return list;
        }
        
        /// <summary>
        /// Removes the component's script folder together with all its contents. Directory.Delete
        /// throws if the folder does not exist.
        /// </summary>
        private static void DeleteScriptFolder(ref int nextState, ref int exitKind, ref int resumeState, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            Directory.Delete(component.GetScriptFolderPath(), true);
            // exitKind 5 with resumeState 332 selects where the operation continues after the
            // deletion.
            exitKind = 5;
            resumeState = 332;
        }
        
        /// <summary>
        /// Begins matching the component's parameters against the given definitions.
        /// </summary>
        private static void BeginParameterSync(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<IGH_Param> oldInputs, ref List<IGH_Param> newInputs, ref List<IGH_Param> newOutputs, ref List<Properties.ParameterDefinitions.ParameterDefinition>.Enumerator definitions, ref CodeIDEBaseComponent.ParameterClosure closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator existing, ref IGH_Param outputParam, ref IGH_Param inputParam, ref object lockToken, bool recordUndo, CodeIDEBaseComponent component, List<Properties.ParameterDefinitions.ParameterDefinition> parameterDefinitions)
        {
            // Copies the current inputs before any change is made, so the later steps compare
            // against the parameters as they were when sync started.
            List<IGH_Param> inputsCopy = new List<IGH_Param>(component.Params.Input.ToList<IGH_Param>());
            oldInputs = inputsCopy;
            // The new input list is sized for one parameter per definition. Outputs start empty.
            List<IGH_Param> inputs = new List<IGH_Param>(parameterDefinitions.Count);
            newInputs = inputs;
            List<IGH_Param> outputs = new List<IGH_Param>();
            newOutputs = outputs;
            List<Properties.ParameterDefinitions.ParameterDefinition>.Enumerator enumerator = parameterDefinitions.GetEnumerator();
            definitions = enumerator;
            nextState = 380;
        }
        
        /// <summary>
        /// Branches on whether the reorder should be recorded for undo: 419 if recordUndo is true,
        /// 420 if not.
        /// </summary>
        private static void CheckRecordUndo(ref int nextState, ref int exitKind, ref int resumeState, ref CodeIDEBaseComponent.ParameterOrderClosure closure, ref List<IGH_Param> orderedInputs, ref bool changed, ref int index, ref int[] order, ref object lockToken, List<IGH_Param> inputs, bool recordUndo, CodeIDEBaseComponent component)
        {
            int branch;
            if (recordUndo) branch = 0; else branch = 1;
            int state = branch * 1 + 419;
            nextState = state;
        }
        
        /// <summary>
        /// Finishes the extension check with false.
        /// </summary>
        private static bool NoExtensionMatch(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref bool matches, ref string firstExtension, ref string secondExtension)
        {
            bool result = false;
            exitKind = 0;
            return result;
        }
        
        /// <summary>
        /// Stores a text file found in the script folder.
        /// </summary>
        private static void StoreTextFile(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref string folderPath, ref object lockToken, ref string[] allFiles, ref int storedCount, ref Properties.ScriptFolderTools.FileIgnoreFilter ignoreFilter, ref string[] candidates, ref int candidateIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string textContent, ref byte[] binaryContent, ref Exception readError, CodeIDEBaseComponent component)
        {
            // File.ReadAllText detects a byte order mark and otherwise reads the file as UTF-8.
            string text = File.ReadAllText(filePath);
            textContent = text;
            // Each entry records its name, its path relative to the script folder and its last
            // write time in UTC, which is what the later writing steps need to recreate the file.
            // The text fields are set and BinaryContent is left null.
            component.StoredFiles.Add(new CodeIDEBaseComponent.FileContentInfo()
            {
                FileName = fileName,
                IsBinary = false,
                TextContent = textContent,
                BinaryContent = null,
                RelativePath = relativePath,
                LastModified = File.GetLastWriteTimeUtc(filePath)
            });
            // Counts the file as stored, then goes to state 120, the same state an ignored file
            // reaches.
            int count = storedCount + 1;
            storedCount = count;
            nextState = 120;
        }
        
        /// <summary>
        /// Advances through the components. When MoveNext is true the state is 259 for the next
        /// component. At the end of the list it is 262.
        /// </summary>
        private static void AdvanceComponentEnumerator(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            int state = (components.MoveNext() ? 1 : 0) * -3 + 262;
            nextState = state;
        }
        
        /// <summary>
        /// An unset runtime GUID (Guid.Empty) gives state 5. A set GUID gives 6.
        /// </summary>
        private static void CheckRuntimeGuid(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component, GH_Document document)
        {
            int branch;
            if (component.RuntimeGuid == Guid.Empty) branch = 0; else branch = 1;
            int state = branch * 1 + 5;
            nextState = state;
        }
        
        /// <summary>
        /// A null WorkingFolder gives state 221, and 222 otherwise. The key is not read on this
        /// path.
        /// </summary>
        private static bool CheckWorkingFolder(ref int nextState, ref int exitKind, ref int resumeState, ref string key, CodeIDEBaseComponent component)
        {
            int branch;
            if ((object)component.WorkingFolder == null) branch = 0; else branch = 1;
            int state = branch * 1 + 221;
            nextState = state;
            bool result = default(bool);
            return result;
        }
        
        /// <summary>
        /// CloseMainWindow only asks the editor's window to close and does not wait for the process
        /// to exit. Dispose then releases the Process handle.
        /// </summary>
        private static void CloseEditorProcess(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component)
        {
            component.EditorProcess.CloseMainWindow();
            component.EditorProcess.Dispose();
            // Clearing the reference tells later checks that no editor is attached. EditorProcess
            // must be non-null on entry.
            component.EditorProcess = null;
            exitKind = 0;
        }
        
        /// <summary>
        /// Works out where a stored file is written. The file takes the component identifier as its
        /// name and keeps its own extension, so "main.py" becomes the identifier plus ".py" inside
        /// its RelativePath subfolder.
        /// </summary>
        private static void PrepareFileTarget(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref string folderPath, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object lockToken, ref string baseName, ref string targetName, ref string targetPath, ref string targetDirectory, ref string existingContent, CodeIDEBaseComponent component)
        {
            string name = Path.GetFileNameWithoutExtension(file.FileName);
            baseName = name;
            string newName = string.Concat(component.GetComponentIdentifier, Path.GetExtension(file.FileName));
            targetName = newName;
            string path = Path.Combine(folderPath, file.RelativePath, targetName);
            // If the relative folder would place the file outside folderPath, for example through
            // ".." segments or a rooted RelativePath, the file is instead placed directly in
            // folderPath.
            if (!IsInsideFolder(folderPath, path))
            {
                path = Path.Combine(folderPath, targetName);
            }
            targetPath = path;
            // An existing target directory gives state 89. A missing one gives 88.
            int state = (Directory.Exists(Path.GetDirectoryName(targetPath)) ? 1 : 0) * 1 + 88;
            nextState = state;
        }
        
        /// <summary>
        /// Tests whether a candidate path lies under folderPath after both are resolved to full
        /// paths. An empty or null folderPath is treated as the current directory.
        /// </summary>
        private static bool IsInsideFolder(string folderPath, string candidatePath)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(folderPath) ? "." : folderPath);
            string full = Path.GetFullPath(candidatePath);
            // Adding a trailing separator stops prefix matches on sibling folders. With root
            // "C:\s", the path "C:\s2\a.py" fails the check while "C:\s\a.py" passes. The
            // comparison ignores case.
            string prefix = Path.EndsInDirectorySeparator(root) ? root : root + Path.DirectorySeparatorChar;
            return full.StartsWith(prefix, StringComparison.OrdinalIgnoreCase);
        }
        
        /// <summary>
        /// A null or empty ScriptPath goes to state 329. Any other value goes to 330.
        /// </summary>
        private static void CheckScriptPathSet(ref int nextState, ref int exitKind, ref int resumeState, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            int branch;
            if (string.IsNullOrEmpty(component.ScriptPath)) branch = 0; else branch = 1;
            int state = branch * 1 + 329;
            nextState = state;
        }
        
        /// <summary>
        /// Unsaved changes give state 266. Otherwise the state is 267.
        /// </summary>
        private static void CheckUnsavedChanges(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component)
        {
            int branch;
            if (component.HasUnsavedChanges()) branch = 0; else branch = 1;
            int state = branch * 1 + 266;
            nextState = state;
        }
        
        /// <summary>
        /// Splits the value on '|' and starts the scan at index 1, so the first segment is skipped.
        /// For "a|b|c" the scan begins at "b". For an input with no '|', the single segment fails
        /// the index check and control goes to 454.
        /// </summary>
        private static string SplitSegments(ref int nextState, ref int exitKind, ref int resumeState, ref string[] segments, ref int segmentIndex, ref string segment, string value)
        {
            string[] parts = value.Split('|', StringSplitOptions.None);
            segments = parts;
            int first = 1;
            segmentIndex = first;
            nextState = 453;
            string result = default(string);
            return result;
        }
        
        /// <summary>
        /// File.Delete does not throw when the file is absent. exitKind 3 with resumeState 307 then
        /// directs where control continues.
        /// </summary>
        private static void DeleteTempFile(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object lockToken, ref string tempPath, ref string json, ref string value, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception readError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            File.Delete(tempPath);
            exitKind = 3;
            resumeState = 307;
        }
        
        /// <summary>
        /// Resets the component's script state, passing true, and continues through exitKind 3 with
        /// resumeState 308.
        /// </summary>
        private static void ResetScriptStateStep(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object lockToken, ref string tempPath, ref string json, ref string value, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception readError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            component.ResetScriptState(true);
            exitKind = 3;
            resumeState = 308;
        }
        
        /// <summary>
        /// Reorders the inputs by the index array that ComputeInputOrder built, then finishes.
        /// </summary>
        private static void ApplyInputOrder(ref int nextState, ref int exitKind, ref int resumeState, ref CodeIDEBaseComponent.ParameterOrderClosure closure, ref List<IGH_Param> orderedInputs, ref bool changed, ref int index, ref int[] order, ref object lockToken, List<IGH_Param> inputs, bool recordUndo, CodeIDEBaseComponent component)
        {
            component.Params.SortInput(order);
            exitKind = 0;
        }
        
        /// <summary>
        /// A manifest with no entries goes to state 21. Otherwise the state is 22.
        /// </summary>
        private static void CheckManifestEntries(ref int nextState, ref int exitKind, ref int resumeState, ref object lockToken, Dependencies.DependencyManifest manifest, CodeIDEBaseComponent component)
        {
            int branch;
            if (manifest.Entries.Count == 0) branch = 0; else branch = 1;
            int state = branch * 1 + 21;
            nextState = state;
        }
        
        /// <summary>
        /// An empty runtime GUID gives state 148, and 149 otherwise. The returned list is a
        /// placeholder, not the result of the operation.
        /// </summary>
        private static List<CodeIDEBaseComponent> CheckComponentGuid(ref int nextState, ref int exitKind, ref int resumeState, ref GH_Document document, ref List<CodeIDEBaseComponent> components, CodeIDEBaseComponent component)
        {
            int branch;
            if (component.RuntimeGuid == Guid.Empty) branch = 0; else branch = 1;
            int state = branch * 1 + 148;
            nextState = state;
            List<CodeIDEBaseComponent> result = default(List<CodeIDEBaseComponent>);
            return result;
        }
        
        /// <summary>
        /// If the script file exists the state is 2 + 362 = 364. If not, it is 362.
        /// </summary>
        private static void CheckScriptFileExists(ref int nextState, ref int exitKind, ref int resumeState, ref Dependencies.DependencyManifest manifest, ref object lockToken, CodeIDEBaseComponent component)
        {
            int state = (File.Exists(component.ScriptPath) ? 1 : 0) * 2 + 362;
            nextState = state;
        }
    }
}
