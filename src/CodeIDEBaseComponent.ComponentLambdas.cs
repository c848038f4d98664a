using GH_IO.Serialization;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Undo;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading;
using System.Windows.Forms;
using GhostWriter.src;
using GhostWriter.Scripting;

namespace GhostWriter
{
    /// <summary>
    /// Base component for GhostWriter scripting components.
    /// </summary>
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        // Security: the steps of this copy's component methods, and its FileContentInfo, ScriptUndoAction
        // and GHVScodeCSComponentAttribute, repeat kept ones (src/CodeIDEBaseComponent.Main.cs,
        // src/CodeIDEBaseComponent.Steps.cs) under names and types that no file declares, so they are
        // not built.
#if REPEATS_LEFT_OUT
        private static void EndScriptStep(ref int state, ref int next, ref int resume, CodeIDEBaseComponent component)
        {
            next = 0;
        }

        private static void AddOutputParam(ref int state, ref int next, ref int resume, Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ParameterLayout layout, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param created, ref object lockToken, bool recompute, CodeIDEBaseComponent component, List<ScriptParameter> parameters)
        {
            outputs.Add(param);
            // Each output is added in the order the parameters are enumerated. The loop leaves
            // once MoveNext returns false.
            state = parameterEnumerator.MoveNext() ? 424 : 431;
        }

        private static void CheckFileModified(ref int state, ref int next, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo info, ref object lockToken, ref string relativePath, ref string fileName, ref string filePath, ref string currentText, ref string savedText, CodeIDEBaseComponent component)
        {
            // Only a write time strictly later than the recorded one counts as a change. An equal
            // timestamp takes the unchanged branch, so the stored content is kept and the file is
            // not reloaded.
            state = File.GetLastWriteTimeUtc(filePath) > info.LastModified ? 107 : 91;
        }

        private static bool CanRefresh(ref int state, ref int next, ref int resume, CodeIDEBaseComponent component)
        {
            bool result = true;
            next = 0;
            return result;
        }

        private static Guid GetComponentGuid(ref int state, ref int next, ref int resume, CodeIDEBaseComponent component)
        {
            Guid guid = component.componentGuid;
            next = 0;
            return guid;
        }

        private static void EndMenuEntries(ref int state, ref int next, ref int resume, Exception error, ref int index, ref DefaultInterpolatedStringHandler text, ref object lockToken, ref string label, ref ToolStripMenuItem runtimeItem, ref RuntimeSwitcher.RuntimeOption option, ref ToolStripMenuItem entryItem, ref List<MenuCatalog.MenuEntry>.Enumerator entryEnumerator, ref MenuCatalog.MenuEntry entry, ref MenuContext context, ref bool isChecked, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            // Disposes the entry enumerator once the menu entries are done.
            entryEnumerator.Dispose();
            next = 3;
        }

        private static void BeginReloadCleanup(ref int state, ref int next, ref int resume, Exception error, ref object lockToken, ref string filePath, ref string json, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception readError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            next = 5;
            resume = 353;
        }

        private static bool BeginWatchedFileScan(ref int state, ref int next, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> fileEnumerator, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent component)
        {
            // Only files that exist at this moment are scanned. The enumerator is kept in
            // fileEnumerator so that the end step can dispose it, whichever way the scan leaves.
            IEnumerator<string> files = component.GetScriptWatcherFiles().Where(File.Exists).GetEnumerator();
            fileEnumerator = files;
            state = 233;
            return default;
        }

        private static BoundingBox BeginClippingBox(ref int state, ref int next, ref int resume, ref BoundingBox baseBox, ref BoundingBox scriptBox, CodeIDEBaseComponent component)
        {
            baseBox = component.ClippingBox;
            // The union is taken only when the script supplies a box. Otherwise the base box is
            // checked on its own.
            state = component.TryGetScriptClippingBox(out scriptBox) ? 131 : 132;
            return default;
        }

        private static List<CodeIDEBaseComponent> CheckDocument(ref int state, ref int next, ref int resume, ref List<CodeIDEBaseComponent> components, ref GH_Document document, CodeIDEBaseComponent component)
        {
            // A missing document is handled separately, before any components are gathered.
            state = document == null ? 147 : 148;
            return default;
        }

        private static void BeginComponentCleanup(ref int state, ref int next, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool removeAll)
        {
            next = 5;
            resume = 259;
        }

        private static void WriteScriptFile(ref int state, ref int next, ref int resume, ref string filePath, ref string folder, ref string fileName, CodeIDEBaseComponent component, string code)
        {
            // A null script is written as an empty file, so the file exists after this step. Any
            // earlier content is overwritten.
            File.WriteAllText(filePath, code ?? string.Empty);
            next = 0;
        }

        private static void CheckRuntimeOption(ref int state, ref int next, ref int resume, ref RuntimeSwitcher.RuntimeOption option, ref object lockToken, CodeIDEBaseComponent component)
        {
            // The branch depends on whether a runtime has already been selected.
            state = component.HasSelectedRuntime() ? 407 : 408;
        }

        private static bool ContinueWatchedFileScan(ref int state, ref int next, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> fileEnumerator, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent component)
        {
            state = 239;
            return default;
        }

        private static void BeginFolderReset(ref int state, ref int next, ref int resume, Exception error, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent other, ref string folder, CodeIDEBaseComponent component)
        {
            next = 1;
            resume = 305;
        }

        private static string CollectWatchedFiles(ref int state, ref int next, ref int resume, Exception error, ref List<string> files, ref string filePath, ref object lockToken, CodeIDEBaseComponent component)
        {
            // The paths are normalized and then ordered by their key, so the same set of files
            // always comes out in the same order. An empty list takes its own branch, so later
            // steps can assume there is at least one file.
            List<string> existing = component.GetScriptWatcherFiles()
                                             .Where(File.Exists)
                                             .Select(ComponentLambdas.Instance.NormalizeWatchedPath)
                                             .OrderBy(ComponentLambdas.Instance.GetWatchedPathKey)
                                             .ToList();
            files = existing;
            // Zero existing files is handled separately from one or more.
            state = files.Count == 0 ? 218 : 219;
            return default;
        }

        private static BoundingBox CheckBaseClippingBox(ref int state, ref int next, ref int resume, ref BoundingBox baseBox, ref BoundingBox scriptBox, CodeIDEBaseComponent component)
        {
            // An invalid base box takes a different branch from a valid one, so it is never passed
            // on as a real box.
            state = baseBox.IsValid ? 135 : 134;
            return default;
        }

        private static string CheckLineIndex(ref int state, ref int next, ref int resume, ref string[] lines, ref int index, ref string line, string text)
        {
            // The loop ends once index reaches lines.Length, so index never goes past the last
            // line.
            state = index < lines.Length ? 493 : 497;
            return default;
        }

        private static bool NoClippingBox(ref int state, ref int next, ref int resume, ref BoundingBox box)
        {
            // Returns false together with an empty box, so callers never read a stale box from the
            // out value.
            box = BoundingBox.Empty;
            bool result = false;
            next = 0;
            return result;
        }

        private static void DisposeFolderWatcher(ref int state, ref int next, ref int resume, CodeIDEBaseComponent component)
        {
            // Events are switched off before disposal so no change notification is raised during
            // teardown. The field is then cleared, so later code sees that there is no watcher.
            component.scriptFolderWatcher.EnableRaisingEvents = false;
            component.scriptFolderWatcher.Dispose();
            component.scriptFolderWatcher = null;
            next = 0;
        }

        private static bool EndWatchedFileScan(ref int state, ref int next, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> fileEnumerator, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent component)
        {
            // Disposes the enumerator that the begin step created. This must run on every exit
            // from the scan, or the enumerator stays open.
            fileEnumerator.Dispose();
            next = 2;
            return default;
        }

        private static bool HasDifferentCode(ref int state, ref int next, ref int resume, CodeIDEBaseComponent component, CodeIDEBaseComponent other)
        {
            // Plain string comparison, so two null scripts are equal, while null and empty are
            // different.
            bool result = component.ScriptCode != other.ScriptCode;
            next = 0;
            return result;
        }

        private static BoundingBox UnionClippingBoxes(ref int state, ref int next, ref int resume, ref BoundingBox baseBox, ref BoundingBox scriptBox, CodeIDEBaseComponent component)
        {
            // Both boxes are expected here. The union grows to cover both: a box from 0 to 1 and a
            // box from 2 to 3 give a box from 0 to 3.
            BoundingBox union = BoundingBox.Union(baseBox, scriptBox);
            next = 0;
            return union;
        }

        private static void CheckIsSelf(ref int state, ref int next, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent other, CodeIDEBaseComponent component, GH_Document document)
        {
            other = componentEnumerator.Current;
            // The component itself is skipped by reference, so it is never compared with or
            // changed as its own peer.
            state = ReferenceEquals(other, component) ? 319 : 318;
        }

        private static void ContinueComponentCleanup(ref int state, ref int next, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool removeAll)
        {
            state = 256;
        }

        private static void ResetScriptFolder(ref int state, ref int next, ref int resume, Exception error, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent other, ref string folder, CodeIDEBaseComponent component)
        {
            // The folder path is read before the refresh. The folder is reset before the project
            // file is written, and it is opened only afterwards, so the editor opens on a folder
            // that already holds the new project.
            folder = component.GetScriptFolderPath();
            component.RefreshScriptFolder();
            RuntimeSwitcher.ScriptFolder.Reset(folder);
            ProjectWriter.WriteProject(component, folder, component.RuntimeName, null, component.RuntimeInfo);
            component.OpenScriptFolder();
            next = 0;
        }

        private static void BeginComponentEnumeration(ref int state, ref int next, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool removeAll)
        {
            // A null filter is passed, and every component from GetScriptComponents is enumerated.
            componentEnumerator = component.GetScriptComponents(null).GetEnumerator();
            state = 254;
        }

        private static void RestoreRuntime(ref int state, ref int next, ref int resume, ref Guid currentGuid, ref string currentVersion, CodeIDEBaseComponent component, ref Guid targetGuid, ref string targetVersion)
        {
            // Swaps the two runtimes. The runtime that was active is stored into targetGuid and
            // targetVersion, so running this step again switches back. For example, going from A
            // to B leaves A as the target, and the next call restores A.
            currentGuid = component.RuntimeGuid;
            currentVersion = component.RuntimeVersion;
            component.SwitchRuntime(targetGuid, targetVersion, false, false);
            targetGuid = currentGuid;
            targetVersion = currentVersion;
            next = 0;
        }

        private static void ContinueParameterSync(ref int state, ref int next, ref int resume, Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ParameterLayout layout, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param created, ref object lockToken, bool recompute, CodeIDEBaseComponent component, List<ScriptParameter> parameters)
        {
            state = 447;
        }

        private static void DrawBaseWires(ref int state, ref int next, ref int resume, CodeIDEBaseComponent component, IGH_PreviewArgs args)
        {
            // The base wires are drawn in every case. Any script preview is extra to this.
            component.DrawViewportWires(args);
            next = 0;
        }

        private static void CheckTextContent(ref int state, ref int next, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo info, ref object lockToken, ref string relativePath, ref string fileName, ref string filePath, ref string currentText, ref string savedText, CodeIDEBaseComponent component)
        {
            // Text and binary entries take separate branches. A null TextContent sends the entry
            // down the other branch rather than treating it as empty text.
            state = info.TextContent != null ? 93 : 94;
        }

        private static void CheckParameterOrder(ref int state, ref int next, ref int resume, ref ParameterOrder order, ref List<IGH_Param> sorted, ref bool changed, ref int index, ref int[] indices, ref object lockToken, List<IGH_Param> parameters, bool isInput, CodeIDEBaseComponent component)
        {
            // The reorder path is taken only when the order has changed.
            state = changed ? 456 : 457;
        }

        private static void ContinueFolderReset(ref int state, ref int next, ref int resume, Exception error, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent other, ref string folder, CodeIDEBaseComponent component)
        {
            state = 309;
        }

        private static void ClearComponentScript(ref int state, ref int next, ref int resume, Exception error, ref object lockToken, ref string filePath, ref string json, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception readError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            CodeIDEBaseComponent current = componentEnumerator.Current;
            // The cached file and the code are both cleared for each component, so neither can be
            // restored from stale state.
            current.CachedScriptFile = null;
            current.ScriptCode = null;
            // Moves on to the next component, or leaves the loop once the enumerator is exhausted.
            state = componentEnumerator.MoveNext() ? 345 : 347;
        }

        private static void SkipPreview(ref int state, ref int next, ref int resume, CodeIDEBaseComponent component, IGH_PreviewArgs args)
        {
            next = 0;
        }

        private static bool CompareRuntime(ref int state, ref int next, ref int resume, CodeIDEBaseComponent component, CodeIDEBaseComponent other)
        {
            // Runtimes are compared by Guid only. Two components on the same runtime with
            // different versions count as matching.
            bool result = component.RuntimeGuid == other.RuntimeGuid;
            next = 0;
            return result;
        }

        private static bool ReadComponent(ref int state, ref int next, ref int resume, Exception error, ref string key, ref object lockToken, ref Guid runtimeGuid, ref int count, ref int index, ref DefaultInterpolatedStringHandler text1, ref string fileName, ref string content, ref DateTime lastModified, ref bool isBinary, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref byte[] bytes, ref Exception readError, ref DefaultInterpolatedStringHandler text6, ref string folder, ref string filePath, GH_IReader reader, CodeIDEBaseComponent component)
        {
            component.PrepareForRead();
            // PrepareForRead must run before Read, so state is reset before the stored values are
            // applied.
            bool result = component.ReadThroughBase(reader);
            next = 0;
            return result;
        }

        private static bool IsCurrentScriptFile(ref int state, ref int next, ref int resume, ref string scriptPath, CodeIDEBaseComponent component, string path)
        {
            scriptPath = component.GetScriptFilePath();
            // The match is done with PathsMatch rather than plain string equality.
            bool result = PathsMatch(path, scriptPath);
            next = 0;
            return result;
        }

        private static bool BeginWrite(ref int state, ref int next, ref int resume, Exception error, ref object lockToken, ref Guid runtimeGuid, ref string[] files, ref string file, ref int index, ref FileContentInfo info, ref DefaultInterpolatedStringHandler text1, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref DefaultInterpolatedStringHandler text6, ref DefaultInterpolatedStringHandler text7, ref DefaultInterpolatedStringHandler text8, ref DefaultInterpolatedStringHandler text9, ref DefaultInterpolatedStringHandler text10, ref Exception fileError, ref int count, ref ReferenceParser.ReferenceKind referenceKind, ref string[] lines, ref int lineIndex, ref string line, ref string extension, ref string relativePath, ref string content, ref DefaultInterpolatedStringHandler text11, ref string encoded, ref DefaultInterpolatedStringHandler text12, ref DefaultInterpolatedStringHandler text13, ref DefaultInterpolatedStringHandler text14, ref DefaultInterpolatedStringHandler text15, ref DefaultInterpolatedStringHandler text16, ref byte[] bytes, ref DefaultInterpolatedStringHandler text17, ref DefaultInterpolatedStringHandler text18, ref DefaultInterpolatedStringHandler text19, ref DefaultInterpolatedStringHandler text20, ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            state = 33;
            return default;
        }

        private static void CheckDocumentAttached(ref int state, ref int next, ref int resume, CodeIDEBaseComponent component, GH_Document document)
        {
            // A null document takes the detached branch.
            state = document != null ? 10 : 11;
        }

        private static void ApplyRuntimeSelection(ref int state, ref int next, ref int resume, ref RuntimeSwitcher.RuntimeOption option, ref object lockToken, CodeIDEBaseComponent component)
        {
            component.ApplyRuntimeOption(option);
            // After the option is applied, an empty or null runtime version takes a separate path.
            state = string.IsNullOrEmpty(component.RuntimeVersion) ? 405 : 402;
        }

        private static string CreateOpenFileDialog(ref int state, ref int next, ref int resume, Exception error, ref OpenFileDialog dialog, ref string selectedPath, string title, string filter)
        {
            dialog = new OpenFileDialog();
            state = 390;
            return default;
        }

        private static bool WaitBeforeRetry(ref int state, ref int next, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> fileEnumerator, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent component)
        {
            // Waits 150 ms before the next attempt on a file, so each retry on a locked file is
            // spaced out rather than immediate.
            Thread.Sleep(150);
            next = 4;
            resume = 246;
            return default;
        }

        private static void CheckTextExtension(ref int state, ref int next, ref int resume, Exception error, ref string folder, ref object lockToken, ref string[] files, ref int index, ref ReferenceParser.ReferenceKind referenceKind, ref string[] lines, ref int lineIndex, ref string file, ref string extension, ref string relativePath, ref string content, ref string encoded, ref byte[] bytes, ref Exception fileError, CodeIDEBaseComponent component)
        {
            // Only extensions found in txtExts take the text path. Any other extension goes down
            // the other branch.
            state = txtExts.Contains(extension) ? 116 : 117;
        }

        private static void HandleRemovedFromDocument(ref int state, ref int next, ref int resume, CodeIDEBaseComponent component, GH_Document document)
        {
            // Document events are detached first, so no handler fires for a document this
            // component is leaving. Running processes are ended before the base removal.
            component.DetachDocumentEvents(document);
            component.EndAllProcess();
            component.RemovedFromDocument(document);
            next = 0;
        }

        private static string EnsureDirectory(ref int state, ref int next, ref int resume, ref string folder, ref object lockToken, CodeIDEBaseComponent component)
        {
            // Creating the folder does nothing if it already exists, so this step can be repeated
            // safely.
            Directory.CreateDirectory(folder);
            string result = folder;
            next = 0;
            return result;
        }

        private static bool NotHandled(ref int state, ref int next, ref int resume, ref string path, CodeIDEBaseComponent component)
        {
            bool result = false;
            next = 0;
            return result;
        }

        private static void CheckSharedRuntime(ref int state, ref int next, ref int resume, CodeIDEBaseComponent component, GH_Document document)
        {
            // Picks the next step depending on whether any component in the document reports the
            // same runtime.
            state = document.Objects.OfType<CodeIDEBaseComponent>().Any(component.IsSameRuntime) ? 12 : 13;
        }

        private static string TrimFirstChar(ref int state, ref int next, ref int resume, ref string[] lines, ref int index, ref string line, string text)
        {
            // Drops the first character. An empty line would throw here, so this step must only be
            // reached with at least one character.
            string result = line.Substring(1);
            next = 0;
            return result;
        }

        private static void BeginFolderListing(ref int state, ref int next, ref int resume, ref string[] files, ref int index, ref string file, ref FileInfo fileInfo, ref double size, ref DefaultInterpolatedStringHandler text, ref object lockToken, CodeIDEBaseComponent component)
        {
            // Lists only the top-level files in the folder of the script file. Subfolders are not
            // included.
            files = Directory.GetFiles(Path.GetDirectoryName(component.GetScriptFilePath()));
            index = 0;
            state = 128;
        }

        protected partial class FileContentInfo
        {
            private static string GetFilePath(ref int state, ref int next, ref int resume, FileContentInfo info)
            {
                string value = info.filePath;
                next = 2;
                return value;
            }

            private static void SetTextContent(ref int state, ref int next, ref int resume, FileContentInfo info, string value)
            {
                info.textContent = value;
                next = 0;
            }

            private static void SetLastModified(ref int state, ref int next, ref int resume, FileContentInfo info, DateTime value)
            {
                info.lastModified = value;
                next = 0;
            }

            private static void SetFilePath(ref int state, ref int next, ref int resume, FileContentInfo info, string value)
            {
                info.filePath = value;
                next = 0;
            }

            private static void SetIsBinary(ref int state, ref int next, ref int resume, FileContentInfo info, bool value)
            {
                info.isBinary = value;
                next = 0;
            }

            private static string GetFileName(ref int state, ref int next, ref int resume, FileContentInfo info)
            {
                string value = info.fileName;
                next = 0;
                return value;
            }

            private static DateTime GetLastModified(ref int state, ref int next, ref int resume, FileContentInfo info)
            {
                DateTime value = info.lastModified;
                next = 0;
                return value;
            }

            private static void SetBinaryContent(ref int state, ref int next, ref int resume, FileContentInfo info, byte[] value)
            {
                info.binaryContent = value;
                next = 0;
            }

            private static bool GetIsBinary(ref int state, ref int next, ref int resume, FileContentInfo info)
            {
                bool value = info.isBinary;
                next = 0;
                return value;
            }

            private static byte[] GetBinaryContent(ref int state, ref int next, ref int resume, FileContentInfo info)
            {
                byte[] value = info.binaryContent;
                next = 0;
                return value;
            }

            private static void SetFileName(ref int state, ref int next, ref int resume, FileContentInfo info, string value)
            {
                info.fileName = value;
                next = 0;
            }

            private static string GetTextContent(ref int state, ref int next, ref int resume, FileContentInfo info)
            {
                string value = info.textContent;
                next = 0;
                return value;
            }
        }

        private sealed partial class ScriptUndoAction : GH_ObjectUndoAction
        {
            /// <summary>
            /// The solution is expired, so after an undo the restored script runs again.
            /// </summary>
            private static bool ExpiresSolutionValue(ref int state, ref int next, ref int resume)
            {
                bool result = true;
                next = 0;
                return result;
            }

            private static void UndoObject(ref int state, ref int next, ref int resume, ScriptUndoAction action, GH_Document document, IGH_DocumentObject obj)
            {
                action.Object_Undo(document, obj);
                next = 0;
            }

            /// <summary>
            /// The display is expired as well, so the preview redraws with the restored state.
            /// </summary>
            private static bool ExpiresDisplayValue(ref int state, ref int next, ref int resume)
            {
                bool result = true;
                next = 0;
                return result;
            }
        }

        public partial class GHVScodeCSComponentAttribute : GH_ComponentAttributes
        {
            private static GH_ObjectResponse OpenEditorOnDoubleClick(ref int state, ref int next, ref int resume, ref CodeIDEBaseComponent component, GHVScodeCSComponentAttribute attributes)
            {
                component = (CodeIDEBaseComponent)attributes.Owner;
                // Double-clicking launches the editor on the script file and stores the new
                // process in place of the previous one. Handled is returned, so the default
                // double-click response does not run.
                component.EditorProcess = component.LaunchEditor(component.EditorPath, component.GetScriptFilePath());
                next = 0;
                return GH_ObjectResponse.Handled;
            }
        }

#endif

        [Serializable]
        private sealed partial class ComponentLambdas
        {
            private static bool IsLinked(ref int state, ref int next, ref int resume, CodeIDEBaseComponent component)
            {
                bool result = component.isActiveComponent;
                next = 0;
                return result;
            }

            private static void CreateInstance(ref int state, ref int next, ref int resume)
            {
                // Creates the single shared instance that the lambda helpers go through.
                Instance = new ComponentLambdas();
                next = 1;
            }

            private static string TrimText(ref int state, ref int next, ref int resume, string text)
            {
                // Whitespace is trimmed from both ends, so padded text and unpadded text compare
                // the same afterwards.
                string result = text.Trim();
                next = 0;
                return result;
            }

            private static bool IsInput(ref int state, ref int next, ref int resume, ParamInfo parameter)
            {
                // Anything that is not an output counts as an input.
                bool result = !parameter.IsOutput;
                next = 0;
                return result;
            }

            private static bool IsNegative(ref int state, ref int next, ref int resume, int value)
            {
                // Zero is not negative, only values below zero are.
                bool result = value < 0;
                next = 0;
                return result;
            }
        }
    }
}
