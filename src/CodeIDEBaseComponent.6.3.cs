/*
 * Holds the step routines of a Grasshopper script component that runs code edited in an external
 * editor. Every routine has the same shape: it receives a step counter (state), a completion code
 * (exitCode) and a resume point (resumeState) by reference, together with the working locals of a
 * larger routine. A routine either finishes by setting exitCode and returning a value, or chooses
 * the next step by turning a condition into 1 or 0 and scaling and offsetting it into a new state.
 * The steps cover launching and closing the editor, reading, deleting and enumerating script
 * files, parsing JSON, walking the document's matching components, rewriting parameters, stopping
 * file watchers and preview drawing.
 */
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Undo;

using Rhino.Geometry;

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;
using GH_IO.Serialization;


namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Canvas attributes for the script component, whose response routine starts the external
        /// editor for the owning component.
        /// </summary>
        public class GHVScodeCSComponentAttribute : GH_ComponentAttributes
        {
            public GHVScodeCSComponentAttribute(IGH_Component owner) : base(owner) { }

            /// <summary>
            /// A static constructor runs once, before the first instance is made or a static member
            /// is used, so InitializeAttributeType has finished before any attribute routine here
            /// can run.
            /// </summary>
            static GHVScodeCSComponentAttribute() => InitializeAttributeType();

            /// <summary>
            /// The response is fixed. Whatever fails while starting the editor is thrown out of
            /// this routine before Handled is returned.
            /// </summary>
            private static GH_ObjectResponse OpenEditorOnDoubleClick(ref int state, ref int exitCode, ref int resumeState, ref CodeIDEBaseComponent component, GHVScodeCSComponentAttribute attribute)
            {
                // The cast throws InvalidCastException if the attributes are attached to any other
                // kind of component, so these attributes only work with CodeIDEBaseComponent
                // owners.
                var owner = (CodeIDEBaseComponent)attribute.Owner;
                component = owner;
                // The Process returned by OpenScriptEditor is kept in editorProcess, replacing any
                // earlier reference. CloseEditorProcess later relies on that field.
                component.editorProcess = component.OpenScriptEditor(component.ScriptEditorHost, component.GetScriptFilePath());
                // Handled tells the Grasshopper canvas that the event was consumed, so no default
                // handling follows.
                var response = GH_ObjectResponse.Handled;
                exitCode = 0;
                return response;
            }
        }

        protected partial class FileContentInfo
        {
            /// <summary>
            /// Runs InitializeFileContentInfo once per process, before the first use of the type.
            /// </summary>
            static FileContentInfo() => InitializeFileContentInfo();

            /// <summary>
            /// These accessors each read or write one field of the given info and report the result
            /// through exitCode. None of them changes state or resumeState.
            /// </summary>
            private static void SetFileName(ref int state, ref int exitCode, ref int resumeState, FileContentInfo info, string value)
            { info.fileName = value; exitCode = 0; }

            /// <summary>
            /// Hands back the array held in the binaryContent field.
            /// </summary>
            private static byte[] GetBinaryContent(ref int state, ref int exitCode, ref int resumeState, FileContentInfo info)
            { var value = info.binaryContent; exitCode = 0; return value; }

            private static void SetFilePath(ref int state, ref int exitCode, ref int resumeState, FileContentInfo info, string value)
            { info.filePath = value; exitCode = 0; }

            /// <summary>
            /// Yields the stored lastModified value exactly as it was assigned. No file is queried
            /// here.
            /// </summary>
            private static System.DateTime GetLastModified(ref int state, ref int exitCode, ref int resumeState, FileContentInfo info)
            { var value = info.lastModified; exitCode = 0; return value; }

            private static bool GetIsBinary(ref int state, ref int exitCode, ref int resumeState, FileContentInfo info)
            { var value = info.isBinary; exitCode = 0; return value; }

            private static void SetLastModified(ref int state, ref int exitCode, ref int resumeState, FileContentInfo info, System.DateTime value)
            { info.lastModified = value; exitCode = 0; }

            private static string GetTextContent(ref int state, ref int exitCode, ref int resumeState, FileContentInfo info)
            { var value = info.textContent; exitCode = 0; return value; }

            private static void SetBinaryContent(ref int state, ref int exitCode, ref int resumeState, FileContentInfo info, byte[] value)
            { info.binaryContent = value; exitCode = 0; }

            private static void SetIsBinary(ref int state, ref int exitCode, ref int resumeState, FileContentInfo info, bool value)
            { info.isBinary = value; exitCode = 0; }

            private static string GetFileName(ref int state, ref int exitCode, ref int resumeState, FileContentInfo info)
            { var value = info.fileName; exitCode = 0; return value; }

            private static string GetFilePath(ref int state, ref int exitCode, ref int resumeState, FileContentInfo info)
            { var value = info.filePath; exitCode = 2; return value; }

            private static void SetTextContent(ref int state, ref int exitCode, ref int resumeState, FileContentInfo info, string value)
            { info.textContent = value; exitCode = 0; }
        }

        private sealed partial class ScriptUndoAction : GH_ObjectUndoAction
        {
            /// <summary>
            /// Runs InitializeUndoAction once, before any undo action of this type is created.
            /// </summary>
            static ScriptUndoAction() => InitializeUndoAction();

            /// <summary>
            /// Undo is passed to the base Object_Undo with the same document and object, so
            /// restoring the component is left to GH_ObjectUndoAction.
            /// </summary>
            private static void UndoObject(ref int state, ref int exitCode, ref int resumeState, ScriptUndoAction action, GH_Document document, IGH_DocumentObject documentObject)
            { action.Object_Undo(document, documentObject); exitCode = 0; }

            /// <summary>
            /// Takes no instance, so it yields true with exitCode 0 for every action.
            /// </summary>
            private static bool ReturnExpiresSolution(ref int state, ref int exitCode, ref int resumeState)
            { var value = true; exitCode = 0; return value; }

            /// <summary>
            /// Like the routine above, it yields true with exitCode 0 no matter which action asks.
            /// </summary>
            private static bool ReturnExpiresDisplay(ref int state, ref int exitCode, ref int resumeState)
            { var value = true; exitCode = 0; return value; }
        }

        /// <summary>
        /// Fills the per-file locals for files[fileIndex]. An index outside the array throws
        /// IndexOutOfRangeException before any local is changed.
        /// </summary>
        private static void ResolveScriptFileEntry(ref int state, ref int exitCode, ref int resumeState, System.Exception exception, ref string rootFolder, ref object boxed, ref string[] entries, ref int entryIndex, ref AreAccessRulesCanonicalActivatorLevel.GetTypeAndMethodNameFromSoapActionsetDecoderFallback resolver, ref string[] files, ref int fileIndex, ref string filePath, ref string extension, ref string fileName, ref string relativeFolder, ref string content, ref byte[] bytes, ref System.Exception error, CodeIDEBaseComponent component)
        {
            var path = files[fileIndex];
            filePath = path;
            // For "scripts/a.cs" Path.GetExtension gives ".cs", and Path.GetFileName gives "a.cs".
            extension = Path.GetExtension(filePath);
            fileName = Path.GetFileName(filePath);
            // The folder is derived from rootFolder and the file's directory by an external
            // helper, so its form depends on that helper.
            relativeFolder = src.OtherOrganizationSidpAttributeV.BeginThreadAffinitymemid.GetFormatNeutralResourcesLanguageAttribute(rootFolder, Path.GetDirectoryName(filePath));
            // If the resolver accepts the root and path pair, (1)*5+115 moves state to 120.
            // Otherwise (0)*5+115 leaves it at 115.
            state = (resolver.BinaryCompatibilityMapSMC(rootFolder, filePath) ? 1 : 0) * 5 + 115;
        }

        /// <summary>
        /// Parses the json local into a JsonDocument that uses pooled memory. Whoever later holds
        /// document must dispose it.
        /// </summary>
        private static void ParseJsonDocument(ref int state, ref int exitCode, ref int resumeState, System.Exception exception, ref object boxed, ref string filePath, ref string key, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref System.Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            var text = json;
            // A default JsonDocumentOptions disallows comments and trailing commas, so such text
            // fails to parse.
            options = new JsonDocumentOptions();
            // Malformed text throws JsonException here, and a null string throws
            // ArgumentNullException. Either way state keeps its old value.
            var parsed = JsonDocument.Parse(text, options);
            document = parsed;
            state = (331);
        }

        /// <summary>
        /// Raising events is switched off before Dispose so no further change events are raised
        /// while the watcher is torn down. Clearing the field then marks the component as having no
        /// watcher. It needs a non-null fileWatcher.
        /// </summary>
        private static void DisposeFileWatcher(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component)
        { component.fileWatcher.EnableRaisingEvents = false; component.fileWatcher.Dispose(); component.fileWatcher = null; exitCode = 0; }

        /// <summary>
        /// Ends that block with exitCode 0 and touches none of the locals.
        /// </summary>
        private static void ExitPackageBlock(ref int state, ref int exitCode, ref int resumeState, ref string packageName, ref src.InitializationFlagsFullTrustAssemblies.PostDSASignatureFormatter package, CodeIDEBaseComponent component)
        { exitCode = 0; }

        /// <summary>
        /// Takes components.Current, so the enumerator must already have been advanced by MoveNext.
        /// </summary>
        private static void ResetCodeOfCurrentComponent(ref int state, ref int exitCode, ref int resumeState, System.Exception exception, ref object boxed, ref string filePath, ref string key, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref System.Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            var current = components.Current;
            // The compiled result and the source text are both cleared, so the component holds
            // neither old code nor its build.
            current.compiledScript = null;
            current.ScriptCode = null;
            // When more components remain, (1)*-2+347 gives 345. Once the list is exhausted the
            // step moves to 347.
            state = (components.MoveNext() ? 1 : 0) * -2 + 347;
        }

        /// <summary>
        /// CloseMainWindow only asks the editor's main window to close and does not wait. Dispose
        /// then releases the handle without ending the process. The field is cleared so the
        /// component no longer refers to it.
        /// </summary>
        private static void CloseEditorProcess(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component)
        { component.editorProcess.CloseMainWindow(); component.editorProcess.Dispose(); component.editorProcess = null; exitCode = 0; }

        /// <summary>
        /// Forwards the preview arguments unchanged and finishes with exitCode 0.
        /// </summary>
        private static void DrawBaseViewportMeshes(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component, IGH_PreviewArgs args)
        { component.DrawViewportMeshes(args); exitCode = 0; }

        /// <summary>
        /// While fileIndex &lt; files.Length, (1)*-5+129 gives 124. Past the end, state becomes
        /// 129.
        /// </summary>
        private static void CheckFileIndexInRange(ref int state, ref int exitCode, ref int resumeState, ref string[] files, ref int fileIndex, ref string fileName, ref System.IO.FileInfo fileInfo, ref double size, ref DefaultInterpolatedStringHandler message, ref object boxed, CodeIDEBaseComponent component)
        { state = (fileIndex < files.Length ? 1 : 0) * -5 + 129; }

        /// <summary>
        /// With no pending changes state becomes 155, and with one or more it becomes 156.
        /// </summary>
        private static void CheckPendingChanges(ref int state, ref int exitCode, ref int resumeState, System.Exception exception, ref object boxed, ref Guid guid, ref string key, ref bool changed, ref ScriptUndoAction undoAction, ref System.Exception error, ref System.Exception innerError, ref System.Exception outerError, CodeIDEBaseComponent component)
        { state = (component.GetPendingChangeCount() == 0 ? 0 : 1) * 1 + 155; }

        private static void ExitFileEvent(ref int state, ref int exitCode, ref int resumeState, ref FileEventScope scope, CodeIDEBaseComponent component, FileSystemEventArgs args)
        { exitCode = 0; }

        private static void SetRuntimeGuid(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component, Guid guid)
        { component.runtimeGuid = guid; exitCode = 0; }

        /// <summary>
        /// Whatever MapAssemblyToBinary returns replaces assemblyBinary, including null.
        /// </summary>
        private static void StoreAssemblyBinary(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component)
        { component.assemblyBinary = component.MapAssemblyToBinary(); exitCode = 0; }

        /// <summary>
        /// Creating FileInfo does not touch the disk, so Exists is the first check for the file. An
        /// existing file leads to 125 and a missing one to (1)*2+125 = 127.
        /// </summary>
        private static void LoadFileInfoAtIndex(ref int state, ref int exitCode, ref int resumeState, ref string[] files, ref int fileIndex, ref string fileName, ref System.IO.FileInfo fileInfo, ref double size, ref DefaultInterpolatedStringHandler message, ref object boxed, CodeIDEBaseComponent component)
        { var path = files[fileIndex]; var extension = Path.GetExtension(path); var name = Path.GetFileName(path); fileName = name; var info = new System.IO.FileInfo(path); fileInfo = info; state = (fileInfo.Exists ? 0 : 1) * 2 + 125; }

        /// <summary>
        /// The watcher is stopped before the editor is checked, so no file events arrive whatever
        /// branch follows. A null editorProcess gives 286, and a live reference gives 285.
        /// </summary>
        private static void StopWatcherAndCheckEditor(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component)
        { component.StopFileWatcher(); state = (component.editorProcess == null ? 1 : 0) * 1 + 285; }

        /// <summary>
        /// ReadAllText decodes with UTF-8 unless a byte-order mark says otherwise. A missing file
        /// or access error throws before exitCode 4 and resumeState 182 are set. The returned value
        /// is default (null); the text is handed back only through the text local.
        /// </summary>
        private static string ReadScriptFileText(ref int state, ref int exitCode, ref int resumeState, System.Exception exception, ref string filePath, ref string text, ref System.Exception error, ref object boxed, CodeIDEBaseComponent component)
        { var content = File.ReadAllText(filePath); text = content; exitCode = 4; resumeState = 182; return default; }

        /// <summary>
        /// If the script drew its own meshes, (1)*1+137 gives 138. Otherwise state becomes 137.
        /// </summary>
        private static void CheckScriptViewportMeshes(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component, IGH_PreviewArgs args)
        { state = (component.TryDrawScriptViewportMeshes(args) ? 1 : 0) * 1 + 137; }

        /// <summary>
        /// A component whose RuntimeGuid is still Guid.Empty goes to 5, and one with an assigned
        /// guid goes to 6.
        /// </summary>
        private static void CheckRuntimeGuidAssigned(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component, GH_Document document)
        { state = (component.RuntimeGuid == System.Guid.Empty ? 0 : 1) * 1 + 5; }

        /// <summary>
        /// Scans every object in the document, keeps the CodeIDEBaseComponent instances that
        /// IsSameScriptComponent accepts, and stores them in matches. The return value is always
        /// null. State becomes 153 if the calling component is among the matches and 152 if not.
        /// </summary>
        private static List<CodeIDEBaseComponent> CollectMatchingComponents(ref int state, ref int exitCode, ref int resumeState, ref List<CodeIDEBaseComponent> matches, ref GH_Document document, CodeIDEBaseComponent component)
        { var found = document.Objects.OfType<CodeIDEBaseComponent>().Where(component.IsSameScriptComponent).ToList(); matches = found; state = (matches.Contains(component) ? 1 : 0) * 1 + 152; return default; }

        /// <summary>
        /// Disposes the enumerator over existing parameters and ends with exitCode 3. The other
        /// locals are left as they are.
        /// </summary>
        private static void DisposeParamEnumerator(ref int state, ref int exitCode, ref int resumeState, System.Exception exception, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<ParamInfo>.Enumerator infos, ref ParamUpdateScope scope, ref IGH_Param param, ref List<IGH_Param>.Enumerator existing, ref IGH_Param match, ref IGH_Param created, ref object boxed, bool isInput, CodeIDEBaseComponent component, List<ParamInfo> paramInfos)
        {
            existing.Dispose();
            exitCode = 3;
        }

        /// <summary>
        /// Yields no process with exitCode 0, so the caller receives null in place of a started
        /// editor.
        /// </summary>
        private static Process ReturnNoProcess(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component, string host, string path)
        { exitCode = 0; return null; }

        /// <summary>
        /// Stores the enumerator's current item in current. State becomes 266 when it is the
        /// calling component and 265 otherwise.
        /// </summary>
        private static void CheckCurrentComponent(ref int state, ref int exitCode, ref int resumeState, System.Exception exception, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        { var next = components.Current; current = next; state = (current == component ? 1 : 0) * 1 + 265; }

        /// <summary>
        /// A running editor leads to 271, and an editor that is not running leads to 272.
        /// </summary>
        private static void CheckEditorRunning(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component)
        { state = (component.IsEditorRunning() ? 0 : 1) * 1 + 271; }

        private static bool GetFileSyncEnabled(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component)
        { var value = component.IsFileSyncEnabled; exitCode = 0; return value; }

        /// <summary>
        /// Yields false with exitCode 0 and leaves path untouched.
        /// </summary>
        private static bool ReturnNotFound(ref int state, ref int exitCode, ref int resumeState, ref string path, CodeIDEBaseComponent component)
        { var value = false; exitCode = 0; return value; }

        /// <summary>
        /// Reads fileContents[index], so index must be inside that list. A binary entry gives
        /// (1)*1+31 = 32 and a text entry gives 31. The writer is not touched in this step.
        /// </summary>
        private static bool SelectFileContentForWrite(ref int state, ref int exitCode, ref int resumeState, System.Exception exception, ref object boxed, ref System.Guid guid, ref string[] keys, ref string key, ref int index, ref FileContentInfo fileContent, ref DefaultInterpolatedStringHandler headerBuilder, ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler pathBuilder, ref DefaultInterpolatedStringHandler sizeBuilder, ref DefaultInterpolatedStringHandler dateBuilder, ref DefaultInterpolatedStringHandler kindBuilder, ref DefaultInterpolatedStringHandler startBuilder, ref DefaultInterpolatedStringHandler endBuilder, ref DefaultInterpolatedStringHandler lineBuilder, ref DefaultInterpolatedStringHandler errorBuilder, ref System.Exception error, ref int fileIndex, ref AreAccessRulesCanonicalActivatorLevel.GetTypeAndMethodNameFromSoapActionsetDecoderFallback resolver, ref string[] files, ref int entryIndex, ref string filePath, ref string extension, ref string fileName, ref string relativeFolder, ref DefaultInterpolatedStringHandler entryBuilder, ref string content, ref DefaultInterpolatedStringHandler folderBuilder, ref DefaultInterpolatedStringHandler fileBuilder, ref DefaultInterpolatedStringHandler extensionBuilder, ref DefaultInterpolatedStringHandler contentBuilder, ref DefaultInterpolatedStringHandler bytesBuilder, ref byte[] bytes, ref DefaultInterpolatedStringHandler binaryBuilder, ref DefaultInterpolatedStringHandler summaryBuilder, ref DefaultInterpolatedStringHandler resultBuilder, ref DefaultInterpolatedStringHandler failureBuilder, ref System.Exception writeError, GH_IWriter writer, CodeIDEBaseComponent component)
        { var current = component.fileContents[index]; fileContent = current; var fileExtension = Path.GetExtension(fileContent.FileName); state = (component.fileContents[index].IsBinary ? 1 : 0) * 1 + 31; return default; }

        /// <summary>
        /// File.Delete does nothing when the file is already absent, but it throws if the path is
        /// invalid or locked. The routine ends with exitCode 5 and resumeState 353.
        /// </summary>
        private static void DeleteScriptFile(ref int state, ref int exitCode, ref int resumeState, System.Exception exception, ref object boxed, ref string filePath, ref string key, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref System.Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        { System.IO.File.Delete(filePath); exitCode = 5; resumeState = 353; }

        /// <summary>
        /// More components give (1)*-2+303 = 301. An exhausted enumerator gives 303.
        /// </summary>
        private static void AdvanceComponentEnumerator(ref int state, ref int exitCode, ref int resumeState, System.Exception exception, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string path, CodeIDEBaseComponent component)
        { state = (enumerator.MoveNext() ? 1 : 0) * -2 + 303; }

        /// <summary>
        /// A null or empty scriptFilePath leads to 370, and a set path leads to 371.
        /// </summary>
        private static void CheckScriptFilePathSet(ref int state, ref int exitCode, ref int resumeState, System.Exception exception, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        { state = (string.IsNullOrEmpty(component.scriptFilePath) ? 0 : 1) * 1 + 370; }

        /// <summary>
        /// While index &lt; parts.Length, (1)*-4+497 gives 493. Past the end, state stays at 497.
        /// The return value is always null.
        /// </summary>
        private static string CheckPathIndexInRange(ref int state, ref int exitCode, ref int resumeState, ref string[] parts, ref int index, ref string part, string path)
        { state = (index < parts.Length ? 1 : 0) * -4 + 497; return default; }

        /// <summary>
        /// Yields an empty string rather than null, so callers can use the result without a null
        /// check.
        /// </summary>
        private static string ReturnEmptyPath(ref int state, ref int exitCode, ref int resumeState, ref string[] parts, ref int index, ref string part, string path)
        { var value = string.Empty; exitCode = 0; return value; }

        /// <summary>
        /// If the editor already runs, state becomes 382. Otherwise it becomes 383. No process is
        /// returned from this step.
        /// </summary>
        private static Process CheckEditorRunningBeforeLaunch(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component, string host, string path)
        { state = (component.IsEditorRunning() ? 0 : 1) * 1 + 382; return default; }

        /// <summary>
        /// Yields the path local unchanged with exitCode 0. The paths list is not consulted.
        /// </summary>
        private static string ReturnResolvedPath(ref int state, ref int exitCode, ref int resumeState, System.Exception exception, ref List<string> paths, ref string path, ref object boxed, CodeIDEBaseComponent component)
        { var value = path; exitCode = 0; return value; }

        private static void StopWatcherForPath(ref int state, ref int exitCode, ref int resumeState, ref PathScope scope, ref object boxed, ref string path, CodeIDEBaseComponent component)
        { component.StopFileWatcher(); exitCode = 0; }

        /// <summary>
        /// Only moves to 213. isValid and both strings are left as they are.
        /// </summary>
        private static bool EnterValidationBlock(ref int state, ref int exitCode, ref int resumeState, System.Exception exception, ref bool isValid, ref string first, ref string second)
        { state = 213; return default; }

        /// <summary>
        /// Name and NickName both take paramInfo.Name, and a null Description becomes an empty
        /// string so the parameter never shows null text. Inputs then go to 429 and outputs to 428.
        /// </summary>
        private static void ApplyParamInfo(ref int state, ref int exitCode, ref int resumeState, System.Exception exception, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<ParamInfo>.Enumerator infos, ref ParamUpdateScope scope, ref IGH_Param param, ref List<IGH_Param>.Enumerator existing, ref IGH_Param match, ref IGH_Param created, ref object boxed, bool isInput, CodeIDEBaseComponent component, List<ParamInfo> paramInfos)
        { param.Name = scope.paramInfo.Name; param.NickName = scope.paramInfo.Name; param.Description = scope.paramInfo.Description ?? string.Empty; param.Access = scope.paramInfo.Access; state = (isInput ? 1 : 0) * 1 + 428; }

        /// <summary>
        /// The component's own ClippingBox is kept in baseBox first. If the script supplies a box,
        /// state becomes 131; if not, it becomes 132 and scriptBox holds whatever the out call
        /// assigned. The returned box is the default, not a valid box.
        /// </summary>
        private static Rhino.Geometry.BoundingBox GetClippingBoxes(ref int state, ref int exitCode, ref int resumeState, ref Rhino.Geometry.BoundingBox baseBox, ref Rhino.Geometry.BoundingBox scriptBox, CodeIDEBaseComponent component)
        { var box = component.ClippingBox; baseBox = box; state = (component.TryGetScriptClippingBox(out scriptBox) ? 0 : 1) * 1 + 131; return default; }

        /// <summary>
        /// Yields the script's box alone. baseBox is not merged into it.
        /// </summary>
        private static Rhino.Geometry.BoundingBox ReturnScriptClippingBox(ref int state, ref int exitCode, ref int resumeState, ref Rhino.Geometry.BoundingBox baseBox, ref Rhino.Geometry.BoundingBox scriptBox, CodeIDEBaseComponent component)
        { var box = scriptBox; exitCode = 0; return box; }

        /// <summary>
        /// More file entries give (1)*-22+108 = 86. An exhausted enumerator gives 108.
        /// </summary>
        private static void AdvanceFileContentEnumerator(ref int state, ref int exitCode, ref int resumeState, System.Exception exception, ref string folder, ref List<FileContentInfo>.Enumerator contents, ref FileContentInfo current, ref object boxed, ref string filePath, ref string fileName, ref string extension, ref string text, ref string relativePath, CodeIDEBaseComponent component)
        { state = (contents.MoveNext() ? 1 : 0) * -22 + 108; }

        /// <summary>
        /// Equal runtime guids lead to 473 and different ones to 474. The bool result is always
        /// false.
        /// </summary>
        private static bool CompareRuntimeGuids(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component, CodeIDEBaseComponent other)
        { state = (component.RuntimeGuid == other.RuntimeGuid ? 0 : 1) * 1 + 473; return default; }

        /// <summary>
        /// Sets only exitCode 6 and resumeState 110. The file locals stay as they were.
        /// </summary>
        private static void EnterFileContentHandler(ref int state, ref int exitCode, ref int resumeState, System.Exception exception, ref string folder, ref List<FileContentInfo>.Enumerator contents, ref FileContentInfo current, ref object boxed, ref string filePath, ref string fileName, ref string extension, ref string text, ref string relativePath, CodeIDEBaseComponent component)
        { exitCode = 6; resumeState = 110; }

        /// <summary>
        /// A loaded package leads to 360, and one not yet loaded leads to 359. loadLatest does not
        /// affect the choice.
        /// </summary>
        private static void CheckPackageFlag(ref int state, ref int exitCode, ref int resumeState, ref string packageName, ref bool loadLatest, ref bool isLoaded, ref src.InitializationFlagsFullTrustAssemblies.PostDSASignatureFormatter package, CodeIDEBaseComponent component)
        { state = (isLoaded ? 1 : 0) * 1 + 359; }

        /// <summary>
        /// scriptFilePath must name a path with a parent folder: GetParent throws on an empty
        /// string and gives null for a root such as "C:\". The FullName of the parent is stored in
        /// directory, and the routine reports true.
        /// </summary>
        private static bool GetScriptDirectory(ref int state, ref int exitCode, ref int resumeState, ref object boxed, ref GH_Document document, ref string documentPath, ref DefaultInterpolatedStringHandler message, ref string fileName, CodeIDEBaseComponent component, ref string directory)
        { directory = Directory.GetParent(component.scriptFilePath).FullName; var found = true; exitCode = 0; return found; }

        /// <summary>
        /// Reports false with exitCode 0 and does not change isValid.
        /// </summary>
        private static bool ReturnNotValid(ref int state, ref int exitCode, ref int resumeState, System.Exception exception, ref bool isValid, ref string first, ref string second)
        { var value = false; exitCode = 0; return value; }

        /// <summary>
        /// A null, empty or whitespace-only first value goes to 211. Any other value goes to 210.
        /// </summary>
        private static bool CheckFirstValueMissing(ref int state, ref int exitCode, ref int resumeState, System.Exception exception, ref bool isValid, ref string first, ref string second)
        { state = (string.IsNullOrWhiteSpace(first) ? 1 : 0) * 1 + 210; return default; }

        /// <summary>
        /// Yields DefaultAgentInstructions as the text. Nothing read from filePath is used in this
        /// result.
        /// </summary>
        private static string GetDefaultInstructions(ref int state, ref int exitCode, ref int resumeState, System.Exception exception, ref string filePath, ref string text, ref System.Exception error, ref object boxed, CodeIDEBaseComponent component)
        { var instructions = component.DefaultAgentInstructions; exitCode = 0; return instructions; }

        /// <summary>
        /// The dialog is modal, so ShowDialog blocks until the user closes it. RestoreDirectory
        /// puts back the process's current directory afterwards. OK gives (1-1)*-1+391 = 391, and
        /// cancel gives (0-1)*-1+391 = 392.
        /// </summary>
        private static string ShowOpenFileDialog(ref int state, ref int exitCode, ref int resumeState, System.Exception exception, ref OpenFileDialog dialog, ref string selectedPath, string filter, string title)
        { dialog.Filter = filter; dialog.Title = title; dialog.RestoreDirectory = true; state = ((dialog.ShowDialog() == DialogResult.OK ? 1 : 0) - 1) * -1 * 1 + 391; return default; }

        /// <summary>
        /// Moves to 302 without advancing the enumerator.
        /// </summary>
        private static void JumpToComponentLoop(ref int state, ref int exitCode, ref int resumeState, System.Exception exception, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string path, CodeIDEBaseComponent component)
        { state = (302); }

        /// <summary>
        /// Stops the watcher of the current component, not the caller's. Then more components give
        /// (1)*-3+310 = 307, and the end gives 310.
        /// </summary>
        private static void StopWatcherAndAdvance(ref int state, ref int exitCode, ref int resumeState, System.Exception exception, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string path, CodeIDEBaseComponent component)
        { current.StopFileWatcher(); state = (enumerator.MoveNext() ? 1 : 0) * -3 + 310; }

        /// <summary>
        /// A match leads to 260 and no match to 261. The enumerator is not advanced here.
        /// </summary>
        private static void CheckComponentMatch(ref int state, ref int exitCode, ref int resumeState, System.Exception exception, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component, bool isMatch)
        { state = (isMatch ? 0 : 1) * 1 + 260; }

        /// <summary>
        /// CreateDirectory makes every missing level and does nothing if the folder exists. The
        /// same path string is returned.
        /// </summary>
        private static string EnsureDirectory(ref int state, ref int exitCode, ref int resumeState, ref string directory, ref object boxed, CodeIDEBaseComponent component)
        { System.IO.Directory.CreateDirectory(directory); var path = directory; exitCode = 0; return path; }

        /// <summary>
        /// A null or whitespace second value goes to 211, and a present one to 212.
        /// </summary>
        private static bool CheckSecondValuePresent(ref int state, ref int exitCode, ref int resumeState, System.Exception exception, ref bool isValid, ref string first, ref string second)
        { state = (string.IsNullOrWhiteSpace(second) ? 0 : 1) * 1 + 211; return default; }
    }
}
