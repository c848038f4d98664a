using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Undo;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Data;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI;
using GH_IO.Serialization;
using GhostWriter.src;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Stores the case-insensitive match in matches rather than returning it, then jumps to
        /// target 211 with exit 4.
        /// </summary>
        private static bool CompareIgnoreCaseFragment(ref int next, ref int exit, ref int target, Exception error, ref bool matches, ref string left, ref string right) { bool equal = string.Equals(left, right, StringComparison.OrdinalIgnoreCase); matches = equal;
    exit = 4; target = 211;    return default;}

        private static bool DirectoryExistsFragment(ref int next, ref int exit, ref int target, ref string directory, CodeIDEBaseComponent component) {bool exists = System.IO.Directory.Exists(directory);
    exit = 0;    return exists;}

        private static void DocumentContextCatchFragment(ref int next, ref int exit, ref int target, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document) { exit = 3; target = 332;}

        // Security: a step that calls a component member declared in no file (no kept step settles it).
#if MEMBERS_IN_NO_FILE
        /// <summary>
        /// Next is 219 when the component has no working directory (null) and 220 when it has one.
        /// </summary>
        private static bool GetWorkingDirectoryFragment(ref int next, ref int exit, ref int target, ref string directory, CodeIDEBaseComponent component) {directory = component.GetWorkingDirectory();    int isSet; if(directory == null) isSet = 0; else {isSet=1;}    int state = isSet * 1 + 219;
    next = state;    return default;}
#endif

        private static Rhino.Geometry.BoundingBox UnionBoundsFragment(ref int next, ref int exit, ref int target, ref Rhino.Geometry.BoundingBox first, ref Rhino.Geometry.BoundingBox second, CodeIDEBaseComponent component)
        { Rhino.Geometry.BoundingBox union = Rhino.Geometry.BoundingBox.Union(first, second);
    exit = 0;    return union;}

        /// <summary>
        /// Builds the target as root, relative path and file name. Next is 99 when the parent
        /// folder already exists and 98 when it must be created first.
        /// </summary>
        private static void BuildFilePathFragment(ref int next, ref int exit, ref int target, Exception error, ref string rootDirectory, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object lockObject, ref string text, ref string directory, ref string backupPath, ref string tempPath, ref string filePath, CodeIDEBaseComponent component)
        { string fullPath = System.IO.Path.Combine(rootDirectory, file.RelativePath, file.FileName);
    filePath = fullPath;    int state = (System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(filePath)) ? 1 : 0) * 1 + 98;
    next = state;}

        /// <summary>
        /// Resets component state before the base Read, so values from an earlier load do not mix
        /// into the new one.
        /// </summary>
        private static bool ReadFragment(ref int next, ref int exit, ref int target, Exception error, ref string scriptName, ref object lockObject, ref Guid runtimeId, ref int fileCount, ref int index, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler countKeyBuilder, ref string relativePath, ref string fileName, ref DateTime lastModified, ref bool isBinary, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler pathKeyBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler nameKeyBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler timeKeyBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler binaryKeyBuilder, ref byte[] data, ref Exception readError, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler contentKeyBuilder, ref string content, ref string scriptFolder, GH_IReader reader, CodeIDEBaseComponent component) {component.StartWatchers();    bool read = component.ReadThroughBase(reader);
    exit = 0;    return read;}

        /// <summary>
        /// Next is 174 when the file is missing and 173 when it exists. The return value is always
        /// null here, and the caller uses only next.
        /// </summary>
        private static string FileExistsFragment(ref int next, ref int exit, ref int target, Exception error, ref string path, ref string text, ref Exception readError, ref object lockObject, CodeIDEBaseComponent component) {int missing; if(System.IO.File.Exists(path)) missing = 0; else {missing=1;}    int state = missing * 1 + 173;
    next = state;    string none = null;
    return none;}

        /// <summary>
        /// A header with no entries sets next to 21, and one with entries sets it to 22.
        /// </summary>
        private static void CheckEntriesFragment(ref int next, ref int exit, ref int target, ref object lockObject, IdeRegistry header, CodeIDEBaseComponent component)
        { int hasEntries; if(header.Entries.Count == 0) hasEntries = 0; else {hasEntries=1;}    int state = hasEntries * 1 + 21;
    next = state;}

        private static void DocumentContextErrorFragment(ref int next, ref int exit, ref int target, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document) { exit = 3; target = 332;}

        private static bool ReturnFalseFragment(ref int next, ref int exit, ref int target) {bool result = false;
    exit = 0;    return result;}

        /// <summary>
        /// Asks the editor to close its window, then disposes the handle and clears the field so a
        /// later open starts a new process.
        /// </summary>
        private static void CloseEditorProcessFragment(ref int next, ref int exit, ref int target, CodeIDEBaseComponent component)
        { component.ideProcess.CloseMainWindow();
    component.ideProcess.Dispose();
    component.ideProcess = null;
    exit = 0;}

        // Security: a step of this copy's Write; its entry type is declared in no file.
#if MEMBERS_IN_NO_FILE
        /// <summary>
        /// Advances pathIndex, then sets next to 39 while entries remain and to 47 once pathIndex
        /// reaches paths.Length. For example, 3 paths and pathIndex 2 give 39, and pathIndex 3
        /// gives 47.
        /// </summary>
        private static bool WriteLoopFragment(ref int next, ref int exit, ref int target, Exception error, ref object lockObject, ref Guid runtimeId, ref string[] lines, ref string text, ref int count, ref FileContentInfo file, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler countKeyBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler pathKeyBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler nameKeyBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler timeKeyBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler binaryKeyBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler contentKeyBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler idKeyBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler entryKeyBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler sizeKeyBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler typeKeyBuilder, ref Exception writeError, ref int fileIndex, ref getCanReuseTransformgetImplementedInterfaces.SqrtSoapTime entry, ref string[] paths, ref int pathIndex, ref string relativePath, ref string fileName, ref string fullPath, ref string extension, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler folderKeyBuilder, ref string content, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler fileKeyBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler dataKeyBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler hashKeyBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler flagKeyBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler lengthKeyBuilder, ref byte[] bytes, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler archiveKeyBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler chunkKeyBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler indexKeyBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler extraKeyBuilder, ref Exception archiveError, GH_IWriter writer, CodeIDEBaseComponent component) {int nextIndex = pathIndex + 1;
    pathIndex = nextIndex;    int state = (pathIndex < paths.Length ? 1 : 0) * -8 + 47;
    next = state;    return default;}
#endif

        /// <summary>
        /// Next is 77 while the editor enumerator yields another item and 79 once it is exhausted.
        /// </summary>
        private static void EditorMenuLoopFragment(ref int next, ref int exit, ref int target, Exception error, ref int itemIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler labelBuilder, ref object lockObject, ref string label, ref ToolStripMenuItem editorsItem, ref IdeRegistry header, ref ToolStripMenuItem editorItem, ref List<IdeAvailability>.Enumerator editors, ref IdeAvailability editor, ref EditorMenuClosure closure, ref bool isCurrent, CodeIDEBaseComponent component, ToolStripDropDown menu) {int state = (editors.MoveNext() ? 1 : 0) * -2 + 79;
    next = state;}

        /// <summary>
        /// Editor processes are ended before the base removal runs, so none outlives the
        /// component's document.
        /// </summary>
        private static void RemovedFromDocumentFragment(ref int next, ref int exit, ref int target, CodeIDEBaseComponent component, GH_Document document) { component.EndAllProcess();    component.RemovedFromDocument(document);
    exit = 0;}

        private static void EditorMenuEmptyFragment(ref int next, ref int exit, ref int target, ref IdeRegistry header, ref IdeAvailability editor, ref string label, CodeIDEBaseComponent component) {exit = 0;}

        private static void WatcherSetupEmptyFragment(ref int next, ref int exit, ref int target, ref string directory, ref object lockObject, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
    exit = 0;}

        /// <summary>
        /// Inputs set next to 419 and outputs set it to 420, so each side is matched against its
        /// own old parameter list.
        /// </summary>
        private static void VariableParamsFragment(ref int next, ref int exit, ref int target, ref ParamIndexClosure closure, ref List<IGH_Param> oldParams, ref bool changed, ref int index, ref int[] indices, ref object lockObject, List<IGH_Param> parameters, bool isInput, CodeIDEBaseComponent component)
        { int side; if(isInput) side = 0; else {side=1;}    int state = side * 1 + 419;
    next = state;}

        /// <summary>
        /// Gets a fresh runtime id on every add, so a copied or pasted component does not share its
        /// runtime id with the source.
        /// </summary>
        private static void AddedToDocumentFragment(ref int next, ref int exit, ref int target, CodeIDEBaseComponent component, GH_Document document)
        { component.RuntimeGuid = Guid.NewGuid();
    // The base add runs before InitializeAfterAdd, so the workspace is prepared only once the
    // component is in the document.
    component.Message = component.ScriptName;    component.AddedToDocument(document);    component.InitializeAfterAdd();
    exit = 0;}

        // Security: a step that calls a component member declared in no file (no kept step settles it).
#if MEMBERS_IN_NO_FILE
        /// <summary>
        /// Next is 194 when a cached script path was found and 195 when it was not.
        /// </summary>
        private static bool TryGetScriptPathFragment(ref int next, ref int exit, ref int target, ref string path, CodeIDEBaseComponent component) {int found; if(component.TryGetCachedScriptPath(out path)) found = 0; else {found=1;}    int state = found * 1 + 194;
    next = state;    return default;}
#endif

        /// <summary>
        /// Compares with ordinal, culture-independent rules and ignores case.
        /// </summary>
        private static bool CompareIgnoreCaseResultFragment(ref int next, ref int exit, ref int target, Exception error, ref bool matches, ref string left, ref string right) { bool equal = string.Equals(left, right, StringComparison.OrdinalIgnoreCase);
    exit = 0;    return equal;}

        /// <summary>
        /// A null, empty or whitespace-only source sets next to 448, and any other text sets it to
        /// 449.
        /// </summary>
        private static string CheckBlankLineFragment(ref int next, ref int exit, ref int target, ref string[] lines, ref int index, ref string line, string source) {int blank; if(string.IsNullOrWhiteSpace(source)) blank = 0; else {blank=1;}    int state = blank * 1 + 448;
    next = state;    string none = null;
    return none;}

        /// <summary>
        /// Binary files set next to 95 and text files set it to 107, so the two kinds are written
        /// by separate paths.
        /// </summary>
        private static void CheckBinaryFragment(ref int next, ref int exit, ref int target, Exception error, ref string rootDirectory, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object lockObject, ref string text, ref string directory, ref string backupPath, ref string tempPath, ref string filePath, CodeIDEBaseComponent component)
        { int isText; if(file.IsBinary) isText = 0; else {isText=1;}    int state = isText * 12 + 95;
    next = state;}

        /// <summary>
        /// Next is 141 when the script drew its own viewport wires and 140 when it did not.
        /// </summary>
        private static void DrawWiresFragment(ref int next, ref int exit, ref int target, CodeIDEBaseComponent component, IGH_PreviewArgs args) {int state = (component.TryDrawScriptViewportWires(args) ? 1 : 0) * 1 + 140;
    next = state;}

        // Security: the built component has no agent instructions (nothing built declares DefaultAgentInstructions).
#if AGENT_INSTRUCTIONS
        private static string DefaultInstructionsFragment(ref int next, ref int exit, ref int target, Exception error, ref string path, ref string text, ref Exception readError, ref object lockObject, CodeIDEBaseComponent component) {string instructions = component.DefaultAgentInstructions;
    exit = 0;    return instructions;}
#endif

        // Security: a step that calls a component member declared in no file (no kept step settles it).
#if MEMBERS_IN_NO_FILE
        private static void RefreshFragment(ref int next, ref int exit, ref int target, CodeIDEBaseComponent component) { component.RefreshFromScript();
    exit = 0;}
#endif

        /// <summary>
        /// Next is 450 while index is inside lines and 454 once it reaches lines.Length, so an
        /// empty array goes straight to 454.
        /// </summary>
        private static string LineLoopFragment(ref int next, ref int exit, ref int target, ref string[] lines, ref int index, ref string line, string source) {int state = (index < lines.Length ? 1 : 0) * -4 + 454;
    next = state;    string none = null;
    return none;}

        /// <summary>
        /// Always forces a recompute with true, whatever recompute holds.
        /// </summary>
        private static void ExpireSolutionFragment(ref int next, ref int exit, ref int target, CodeIDEBaseComponent component, bool recompute) { component.ExpireSolution(true);
    exit = 0;}

        // Security: a step of this copy's compile; its result type is declared in no file.
#if MEMBERS_IN_NO_FILE
        /// <summary>
        /// Clears any earlier compile result before branching, so a failed compile never leaves a
        /// stale result behind. Success gives 313 and failure gives 314.
        /// </summary>
        private static void ResetResultFragment(ref int next, ref int exit, ref int target, ref string path, ref bool changed, ref bool success, ref src.ScriptCompiler.CompileResult result, CodeIDEBaseComponent component)
        { src.ScriptCompiler.CompileResult empty = null;
    result = empty;    int failed; if(success) failed = 0; else {failed=1;}    int state = failed * 1 + 313;
    next = state;}
#endif

        private static void EmptyExpireFragment(ref int next, ref int exit, ref int target, CodeIDEBaseComponent component, bool recompute) {exit = 0;}

#if REPEATS_LEFT_OUT
        protected partial class FileContentInfo
        {
            private static void SetIsBinary(ref int next, ref int exit, ref int target, FileContentInfo info, bool value) { info.isBinary = value;    exit = 0;}

            private static string GetFileName(ref int next, ref int exit, ref int target, FileContentInfo info) {string value = info.fileName;
    exit = 2;    return value;}

            private static void SetRelativePath(ref int next, ref int exit, ref int target, FileContentInfo info, string value) { info.relativePath = value;    exit = 0;}

            private static string GetRelativePath(ref int next, ref int exit, ref int target, FileContentInfo info) {string value = info.relativePath;
    exit = 0;    return value;}

            private static byte[] GetBinaryContent(ref int next, ref int exit, ref int target, FileContentInfo info) {byte[] value = info.binaryContent;
    exit = 0;    return value;}

            private static void SetBinaryContent(ref int next, ref int exit, ref int target, FileContentInfo info, byte[] value) { info.binaryContent = value;    exit = 0;}

            private static void SetFileName(ref int next, ref int exit, ref int target, FileContentInfo info, string value) { info.fileName = value;    exit = 0;}

            private static void SetTextContent(ref int next, ref int exit, ref int target, FileContentInfo info, string value) { info.textContent = value;    exit = 0;}

            private static bool GetIsBinary(ref int next, ref int exit, ref int target, FileContentInfo info) {bool value = info.isBinary;
    exit = 0;    return value;}

            private static void SetLastModified(ref int next, ref int exit, ref int target, FileContentInfo info, DateTime value) { info.lastModified = value;    exit = 0;}

            private static DateTime GetLastModified(ref int next, ref int exit, ref int target, FileContentInfo info) {DateTime value = info.lastModified;
    exit = 0;    return value;}

            private static string GetTextContent(ref int next, ref int exit, ref int target, FileContentInfo info) {string value = info.textContent;
    exit = 0;    return value;}

            static FileContentInfo()
            {
                InitializeFileContentInfo();
            }
        }
#endif

#if REPEATS_LEFT_OUT
        private sealed partial class ScriptUndoAction : GH_ObjectUndoAction
        {
            private static void UndoFragment(ref int next, ref int exit, ref int target, ScriptUndoAction action, GH_Document document, IGH_DocumentObject target2) { action.Object_Undo(document, target2);
    exit = 0;}

            /// <summary>
            /// Undoing a script change always expires both the solution and the display, so outputs
            /// are recomputed.
            /// </summary>
            private static bool ExpiresSolutionFragment(ref int next, ref int exit, ref int target) {bool result = true;
    exit = 0;    return result;}

            private static bool ExpiresDisplayFragment(ref int next, ref int exit, ref int target) {bool result = true;
    exit = 0;    return result;}

            static ScriptUndoAction()
            {
                InitializeUndoAction();
            }
        }
#endif

#if REPEATS_LEFT_OUT
        public partial class GHVScodeCSComponentAttribute : GH_ComponentAttributes
        {
            private static GH_ObjectResponse DoubleClickFragment(ref int next, ref int exit, ref int target, ref CodeIDEBaseComponent component, GHVScodeCSComponentAttribute attributes)
            { CodeIDEBaseComponent owner = (CodeIDEBaseComponent)attributes.Owner;
    // Opens the script with the current editor, keeps the process so it can be closed later, and
    // marks the double-click handled so the canvas does not process it.
    component = owner;    component.ideProcess = component.LaunchIde(component.SelectedIdeId, component.GetScriptFilePath());    GH_ObjectResponse response = GH_ObjectResponse.Handled;
    exit = 0;    return response;}

            static GHVScodeCSComponentAttribute()
            {
                InitializeAttributes();
            }
        }
#endif

#if REPEATS_LEFT_OUT
        [Serializable]
        private sealed partial class LambdaCache
        {
            private static string IdentityFragment(ref int next, ref int exit, ref int target, string value) {string result = value;
    exit = 0;    return result;}

            /// <summary>
            /// Keeps input specs, and its counterpart below keeps output specs, so a header splits
            /// cleanly into the two sides.
            /// </summary>
            private static bool IsNotOutputFragment(ref int next, ref int exit, ref int target, ScriptHeaderParser.ParamSpec spec) {bool result = !spec.IsOutput;
    exit = 0;    return result;}

            private static bool IsOutputFragment(ref int next, ref int exit, ref int target, ScriptHeaderParser.ParamSpec spec) {bool result = spec.IsOutput;
    exit = 0;    return result;}

            private static string TrimFragment(ref int next, ref int exit, ref int target, string value) {string result = value.Trim();
    exit = 0;    return result;}

            /// <summary>
            /// Creates the single shared instance used by the cached lambdas.
            /// </summary>
            private static void CreateInstanceFragment(ref int next, ref int exit, ref int target)
            { Instance = new LambdaCache();
    exit = 2;}

            /// <summary>
            /// Next is 7 when value is longer than 2 characters and 8 otherwise, so strings of
            /// length 0 to 2 go to 8.
            /// </summary>
            private static bool CheckLengthFragment(ref int next, ref int exit, ref int target, ref object lockObject, string value) {int state = ((value.Length > 2 ? 1 : 0) + -1) * -1 * 1 + 7;
    next = state;    return default;}

            private static bool IsNegativeFragment(ref int next, ref int exit, ref int target, int value) {bool result = value < 0;
    exit = 0;    return result;}

            private static bool ReturnFalseFragment(ref int next, ref int exit, ref int target, ref object lockObject, string value) {bool result = false;
    exit = 0;    return result;}
        }
#endif

        private sealed partial class ParamIndexClosure
        {
            /// <summary>
            /// Finds the parameter by reference identity, not by name, and returns -1 when it is
            /// not in oldParams.
            /// </summary>
            private static int FindParamIndexFragment(ref int next, ref int exit, ref int target, ref ParamMatchClosure match, IGH_Param param, ParamIndexClosure closure)
            { ParamMatchClosure created = new ParamMatchClosure();
    match = created;    match.VARFLAGFDEFAULTBINDgetTransform = param;    int index = closure.oldParams.FindIndex(match.TextToReferenceConfigurationFile);
    exit = 0;    return index;}

            static ParamIndexClosure()
            {
                InitializeParamIndexClosure();
            }
        }

#if REPEATS_LEFT_OUT
        private sealed partial class ParamMatchClosure
        {
            /// <summary>
            /// Compares references only, so two parameters with equal names still count as
            /// different.
            /// </summary>
            private static bool MatchesFragment(ref int next, ref int exit, ref int target, IGH_Param candidate, ParamMatchClosure match) {bool same = ((object)candidate == (object)match.param);
    exit = 0;    return same;}

            static ParamMatchClosure()
            {
                InitializeParamMatchClosure();
            }
        }
#endif

        private sealed partial class EditorMenuClosure
        {
            /// <summary>
            /// Stores the chosen editor as the component's editor before opening, so later
            /// double-clicks use the same editor.
            /// </summary>
            private static void OpenWithEditorFragment(ref int next, ref int exit, ref int target, EditorMenuClosure closure)
            { closure.owner.SelectedIdeId = closure.editor.Id;    closure.owner.ideProcess = closure.owner.LaunchIde(closure.owner.SelectedIdeId, closure.owner.GetScriptFilePath());
    exit = 0;}

            static EditorMenuClosure()
            {
                InitializeEditorMenuClosure();
            }
        }

        private sealed partial class ReloadClosure
        {
            /// <summary>
            /// Next is 4 when WaitForScriptFilesReady succeeds and 3 when it fails.
            /// </summary>
            private static void TryReloadFragment(ref int next, ref int exit, ref int target, ReloadClosure closure) {int state = (closure.owner.WaitForScriptFilesReady() ? 1 : 0) * 1 + 3;
    next = state;}

            private static void InvokeOnUiFragment(ref int next, ref int exit, ref int target, ReloadClosure closure)
            { GH_DocumentEditor editor = Grasshopper.Instances.DocumentEditor;
    // With no document editor there is no UI thread to marshal onto, so the reload is dropped.
    if (editor == null)
            {
    exit = 0;                return;
            }

    editor.Invoke(closure.owner.ReloadChangedScript);
    exit = 0;}
        
            private static void EmptyFragment(ref int next, ref int exit, ref int target, ReloadClosure closure) { exit = 0;}

            /// <summary>
            /// Waits 250 ms, then sets next to 2 when no newer change has bumped fileChangeVersion
            /// and to 3 when one has. A burst of file events thus reloads only once, from the last
            /// change to settle.
            /// </summary>
            private static void DebounceFragment(ref int next, ref int exit, ref int target, ReloadClosure closure)
            { System.Threading.Thread.Sleep(250);    int state = ((closure.changeVersion == closure.owner.fileChangeVersion ? 1 : 0) + -1) * -1 * 1 + 2;
    next = state;}

            static ReloadClosure()
            {
                InitializeReloadClosure();
            }
        }

        private sealed partial class DeferredReloadClosure
        {
            /// <summary>
            /// Same 250 ms debounce as the immediate reload. Next is 2 when changeVersion still
            /// equals the owner's fileChangeVersion, otherwise 3.
            /// </summary>
            private static void DebounceFragment(ref int next, ref int exit, ref int target, DeferredReloadClosure closure) {System.Threading.Thread.Sleep(250);    int state = ((closure.changeVersion == closure.owner.fileChangeVersion ? 1 : 0) + -1) * -1 * 1 + 2;
    next = state;}

            /// <summary>
            /// Next is 4 when WaitForScriptFilesReady succeeds and 3 when it fails.
            /// </summary>
            private static void TryReloadFragment(ref int next, ref int exit, ref int target, DeferredReloadClosure closure) {int state = (closure.owner.WaitForScriptFilesReady() ? 1 : 0) * 1 + 3;
    next = state;}

            private static void EmptyFragment(ref int next, ref int exit, ref int target, DeferredReloadClosure closure) {exit = 0;}

            private static void InvokeOnUiFragment(ref int next, ref int exit, ref int target, DeferredReloadClosure closure)
            { GH_DocumentEditor editor = Grasshopper.Instances.DocumentEditor;
    // With no document editor the deferred reload is dropped instead of running off the UI thread.
    if (editor == null)
            {
    exit = 0;                return;
            }

    editor.Invoke(closure.owner.ReloadRenamedScript);
    exit = 0;}
        
            static DeferredReloadClosure()
            {
                InitializeDeferredReloadClosure();
            }
        }

        private sealed partial class WatcherClosure
        {
            /// <summary>
            /// A rename is handled exactly like a content change by forwarding to the same handler.
            /// </summary>
            private static void RenamedFragment(ref int next, ref int exit, ref int target, WatcherClosure closure, object sender, RenamedEventArgs args) { closure.changedHandler.Invoke(sender, args);
    exit = 0;}

            private static void ChangedFragment(ref int next, ref int exit, ref int target, ref string path, ref object lockObject, ref Action reload, FileSystemEventArgs args, WatcherClosure closure)
            {
                // Builds the reload delegate once and caches it on the closure, so repeated change
                // events reuse one delegate instead of allocating one per event.
                Action cachedAction = closure.cachedReload;
    if (cachedAction == null)
                {
                    WatcherClosure owningClosure = closure;

    cachedAction = closure.ReloadOnChange;
    Action createdAction = cachedAction;
    reload = createdAction;                    owningClosure.cachedReload = createdAction;
                }

    // Runs the reload off the watcher thread, so the watcher callback returns at once while the
    // reload debounces.
    Task.Run(cachedAction);
    exit = 0;}
        
            private static void EmptyChangedFragment(ref int next, ref int exit, ref int target, ref string path, ref object lockObject, ref Action reload, FileSystemEventArgs args, WatcherClosure closure) {exit = 0;}

            private static void PrepareUiInvokeFragment(ref int next, ref int exit, ref int target, ref GH_DocumentEditor editor, ref Action action, WatcherClosure closure)
            { Thread.Sleep(150);
    GH_DocumentEditor currentEditor = Grasshopper.Instances.DocumentEditor;

    editor = currentEditor;
    Action refresh = closure.owner.OnSettingsChanged;
    action = refresh;    int missing; if(editor != null) missing = 0; else {missing=1;}    int state = missing * 1 + 7;
    next = state;}

            /// <summary>
            /// Runs the refresh on the calling thread. This path is reached only when no document
            /// editor was found to marshal onto.
            /// </summary>
            private static void InvokeDirectFragment(ref int next, ref int exit, ref int target, ref GH_DocumentEditor editor, ref Action action, WatcherClosure closure) { action();
    exit = 0;}

            /// <summary>
            /// Marshals the refresh onto the editor's UI thread, since this runs on a thread-pool
            /// task.
            /// </summary>
            private static void InvokeOnEditorFragment(ref int next, ref int exit, ref int target, ref GH_DocumentEditor editor, ref Action action, WatcherClosure closure) { editor.Invoke(action);
    exit = 0;}

            static WatcherClosure()
            {
                InitializeWatcherClosure();
            }
        }

#if REPEATS_LEFT_OUT
        private sealed partial class InputDialogClosure
        {
            private static void IgnoreKeyFragment(ref int next, ref int exit, ref int target, Eto.Forms.KeyEventArgs args, InputDialogClosure closure) {exit = 0;}

            /// <summary>
            /// Enter takes the text and closes the dialog with a true result, exactly like the
            /// accept button.
            /// </summary>
            private static void AcceptOnKeyFragment(ref int next, ref int exit, ref int target, Eto.Forms.KeyEventArgs args, InputDialogClosure closure)
            { closure.result = closure.textBox.Text;
    closure.dialog.Close(true);
    exit = 0;}
        
            /// <summary>
            /// Next is 4 only for Enter and 5 for any other key, so other keys leave the dialog
            /// open.
            /// </summary>
            private static void CheckKeyFragment(ref int next, ref int exit, ref int target, Eto.Forms.KeyEventArgs args, InputDialogClosure closure) {int state = ((args.Key == Eto.Forms.Keys.Enter ? 1 : 0) + -1) * -1 * 1 + 4;
    next = state;}

            /// <summary>
            /// A null result marks cancellation, which callers can tell apart from an empty string
            /// entered by the user.
            /// </summary>
            private static void CancelFragment(ref int next, ref int exit, ref int target, InputDialogClosure closure)
            { closure.result = null;
    closure.dialog.Close(false);
    exit = 0;}

            private static void AcceptFragment(ref int next, ref int exit, ref int target, InputDialogClosure closure)
            { closure.result = closure.textBox.Text;
    closure.dialog.Close(true);
    exit = 0;}

            static InputDialogClosure()
            {
                InitializeInputDialogClosure();
            }
        }
#endif

        private sealed partial class ErrorDialogClosure
        {
            private static void CatchFragment(ref int next, ref int exit, ref int target, Exception error, ref Exception caught, ref object lockObject, ErrorDialogClosure closure) {exit = 0;}

            private static void CloseFragment(ref int next, ref int exit, ref int target, ErrorDialogClosure closure) { closure.dialog.Close(false);
    exit = 0;}
        }
    }
}
