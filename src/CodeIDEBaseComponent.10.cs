/*
 * Holds static step routines that drive the component's work one small step at a time, sharing the
 * state, exitState and resumeState counters and the caller's locals through ref arguments. A step
 * either stores the number of the next step in state, or sets exitState to end the run: exitState
 * 0 comes with the step's final return value, while exitState 2, 3, 4 or 5, sometimes with a
 * resumeState, hands control back without a final answer. Branches are chosen by arithmetic: a
 * condition becomes 0 or 1 and is scaled onto a base step number. The steps cover file-lock
 * retries, attached-file scanning and writing, JSON reading, parameter syncing, history menu
 * building, script reloads and watcher teardown.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Rhino.Geometry;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
#pragma warning disable CA1416
using Rhino;
using Grasshopper;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using System.Text.Json;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using GhostWriter.src;
using GhostWriter.src.DynamicCodeRunner.SDK.Server.Enums;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using System.Windows.Forms;
using GhostWriter.src.DynamicCodeRunner.SDK.Shared.Communication.Messages;
using GH_IO.Serialization;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Compares the strings ordinally and ignores case, so "Abc" and "ABC" match. Two nulls
        /// count as equal, and a null never equals a non-null string. exitState 0 makes the
        /// returned bool the final result.
        /// </summary>
        private static bool NamesMatchStep(ref int state, ref int exitState, ref int resumeState, Exception exception, ref bool matches, ref string first, ref string second)
        {
            bool result = string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Ends the run with a null Process and never reads path, arguments, command or target, so
        /// callers must handle a null result.
        /// </summary>
        private static Process NoProcessStep(ref int state, ref int exitState, ref int resumeState, ref string path, ref object tempObject, ref string arguments, ref string command, ref DefaultInterpolatedStringHandler handler, CodeIDEBaseComponent component, string target)
        {
            exitState = 0;
            return null;
        }

        /// <summary>
        /// Ends the check with false as the final answer, whatever attempt, stream or isLocked
        /// hold.
        /// </summary>
        private static bool FileLockedFalseStep(ref int state, ref int exitState, ref int resumeState, Exception exception, ref int attempt, ref IEnumerator<string> lines, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent component)
        {
            bool result = false;
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Editor resources are released before watcher resources; if the first call throws, the
        /// second never runs and exitState stays unchanged.
        /// </summary>
        private static void ReleaseResourcesStep(ref int state, ref int exitState, ref int resumeState, CodeIDEBaseComponent component)
        {
            component.ReleaseEditorResources();
            component.ReleaseWatcherResources();
            exitState = 0;
        }

        /// <summary>
        /// Leaves every JSON local untouched and sets exitState 5 with resumeState 353, so the
        /// caller resumes at step 353. JsonFinallyStepB differs only in resuming at 340.
        /// </summary>
        private static void JsonFinallyStepA(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object tempObject, ref string json, ref string value, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            exitState = 5;
            resumeState = 353;
        }

        /// <summary>
        /// Disposes the shared parameter enumerator and leaves with exitState 3; paramEnumerator
        /// must not be used for further iteration after this.
        /// </summary>
        private static void DisposeParamEnumeratorStep(ref int state, ref int exitState, ref int resumeState, Exception exception, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<ParamInfo>.Enumerator infoEnumerator, ref CodeIDEBaseComponent.ParamSyncClosure closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param created, ref object tempObject, bool isOutput, CodeIDEBaseComponent component, List<ParamInfo> infos)
        {
            paramEnumerator.Dispose();
            exitState = 3;
        }

        /// <summary>
        /// Same exit code as JsonFinallyStepA, but sets resumeState to 340 instead of 353.
        /// </summary>
        private static void JsonFinallyStepB(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object tempObject, ref string json, ref string value, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            exitState = 5;
            resumeState = 340;
        }

        /// <summary>
        /// The reload runs first, so an exception from ReloadScript leaves state unchanged and
        /// propagates before step 167 is set.
        /// </summary>
        private static void ReloadScriptStep(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object tempObject, ref Guid id, ref string path, ref bool changed, ref CodeIDEBaseComponent.ReloadClosure closure, ref Exception readError, ref Exception parseError, ref Exception applyError, CodeIDEBaseComponent component)
        {
            component.ReloadScript();
            state = 167;
        }

        /// <summary>
        /// Returns the path local as earlier steps left it. directory is not consulted, so a null
        /// path is returned as null.
        /// </summary>
        private static string ReturnPathStep(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string directory, ref string path, ref Exception error, ref object tempObject, CodeIDEBaseComponent component)
        {
            string result = path;
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Requires fileWatcher to be non-null. Event raising is switched off before Dispose, and
        /// the field is cleared afterwards, so later steps find no watcher.
        /// </summary>
        private static void DisposeWatcherStep(ref int state, ref int exitState, ref int resumeState, CodeIDEBaseComponent component)
        {
            component.fileWatcher.EnableRaisingEvents = false;
            component.fileWatcher.Dispose();
            component.fileWatcher = null;
            // A null syncTimer adds 1: with no timer the next step is 284, and with a timer still
            // present it is 283.
            int next = ((component.syncTimer == null ? 1 : 0) * 1) + 283;
            state = next;
        }

        /// <summary>
        /// Sets exitState 2 and returns default(bool), which is false. This exit code differs from
        /// the exitState 0 used by the steps here that return a final answer.
        /// </summary>
        private static bool FileLockRetryStep(ref int state, ref int exitState, ref int resumeState, Exception exception, ref int attempt, ref IEnumerator<string> lines, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent component)
        {
            exitState = 2;
            bool result = default(bool);
            return result;
        }

        private static void NextFileStep(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string root, ref object tempObject, ref string[] directories, ref int fileCount, ref ProjectSettings.IgnoreRules rules, ref string[] files, ref int fileIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception error, CodeIDEBaseComponent component)
        {
            // Advances to the next entry of files before the bounds test below.
            int nextIndex = fileIndex + 1;
            fileIndex = nextIndex;
            // While fileIndex < files.Length, the result is 1 * -8 + 122 = 114, which continues
            // the scan. Once the index reaches the end, the result is 122. Example: with 3 files
            // and fileIndex moving from 2 to 3, the run goes to 122.
            int next = (((fileIndex < files.Length) ? 1 : 0) * -8) + 122;
            state = next;
        }

        /// <summary>
        /// Expires the solution with true so Grasshopper schedules a new solution. The recompute
        /// argument is not read, so expiry happens even when it is false.
        /// </summary>
        private static void ExpireStep(ref int state, ref int exitState, ref int resumeState, CodeIDEBaseComponent component, bool recompute)
        {
            component.ExpireSolution(true);
            exitState = 0;
        }

        /// <summary>
        /// Only moves to step 239. The returned false is default(bool), not the outcome of a lock
        /// test.
        /// </summary>
        private static bool FileLockCheckStep(ref int state, ref int exitState, ref int resumeState, Exception exception, ref int attempt, ref IEnumerator<string> lines, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent component)
        {
            state = 239;
            bool result = default(bool);
            return result;
        }

        private static void CheckHistoryEmptyStep(ref int state, ref int exitState, ref int resumeState, ref object tempObject, ProjectSettings.HistoryList history, CodeIDEBaseComponent component)
        {
            // A history with entries goes to 22 and an empty one to 21. A null history or a null
            // Entries list throws here.
            int next = ((history.Entries.Count != 0 ? 1 : 0) * 1) + 21;
            state = next;
        }

        private static void ParamLoopStep(ref int state, ref int exitState, ref int resumeState, Exception exception, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<ParamInfo>.Enumerator infoEnumerator, ref CodeIDEBaseComponent.ParamSyncClosure closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param created, ref object tempObject, bool isOutput, CodeIDEBaseComponent component, List<ParamInfo> infos)
        {
            // Moves to step 430 and leaves all the parameter lists and enumerators as they are.
            state = 430;
        }

        /// <summary>
        /// Sets exitState 4 with resumeState 81, so the caller picks up at step 81 once it leaves
        /// the history-entry loop.
        /// </summary>
        private static void MenuFinallyStep(ref int state, ref int exitState, ref int resumeState, Exception exception, ref int count, ref DefaultInterpolatedStringHandler handler, ref object tempObject, ref string label, ref ToolStripMenuItem historyItem, ref ProjectSettings.HistoryList history, ref ToolStripMenuItem entryItem, ref List<HistoryStore.HistoryEntry>.Enumerator entries, ref HistoryStore.HistoryEntry entry, ref CodeIDEBaseComponent.MenuClosure closure, ref bool hasEntries, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            exitState = 4;
            resumeState = 81;
        }

        private static void ComponentLoopStep(ref int state, ref int exitState, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            // Moves to step 266 and leaves the components enumerator and current unchanged.
            state = 266;
        }

        private static bool CheckEnumeratorStep(ref int state, ref int exitState, ref int resumeState, Exception exception, ref int attempt, ref IEnumerator<string> lines, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent component)
        {
            // A null lines enumerator goes to 243 and a non-null one to 242. The returned bool is
            // only the default value.
            int next = ((lines == null ? 1 : 0) * 1) + 242;
            state = next;
            bool result = default(bool);
            return result;
        }

        private static void EnumerateComponentsStep(ref int state, ref int exitState, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent> list, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, ref string path, CodeIDEBaseComponent component)
        {
            // Passes null to GetComponentsInDocument and keeps the resulting list in the ref local
            // alongside its enumerator.
            List<CodeIDEBaseComponent> found = component.GetComponentsInDocument(null);
            list = found;
            // A List enumerator starts before the first element, so MoveNext must succeed before
            // Current is read at a later step.
            List<CodeIDEBaseComponent>.Enumerator enumerator = list.GetEnumerator();
            components = enumerator;
            state = 300;
        }

        private static bool FileLockLoopStep(ref int state, ref int exitState, ref int resumeState, Exception exception, ref int attempt, ref IEnumerator<string> lines, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent component)
        {
            // Only moves to step 232 and returns default(bool).
            state = 232;
            bool result = default(bool);
            return result;
        }

        private static void ReadJsonStringStep(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object tempObject, ref string json, ref string value, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            // GetString throws InvalidOperationException unless property holds a JSON string or
            // null; a JSON null yields a null value.
            string text = property.GetString();
            value = text;
            // Exits with code 5 and resumeState 338, so the caller continues at step 338 with
            // value already filled in.
            exitState = 5;
            resumeState = 338;
        }

        private static void MatchParamIndicesStep(ref int state, ref int exitState, ref int resumeState, ref CodeIDEBaseComponent.ParamMatchClosure closure, ref List<IGH_Param> inputs, ref bool countMatches, ref int index, ref int[] indices, ref object tempObject, List<IGH_Param> parameters, bool isOutput, CodeIDEBaseComponent component)
        {
            // Maps each current input parameter, in order, to the index that closure.GetParamIndex
            // reports for it.
            int[] found = inputs.Select(new Func<IGH_Param, int>(closure.GetParamIndex)).ToArray();
            indices = found;
            // If no index satisfies IsMissingIndex, the run goes to 461; if any does, it goes to
            // 460. An empty input list has no missing index, so it goes to 461.
            int next = (((!indices.Any(new Func<int, bool>(CodeIDEBaseComponent.Lambdas.Instance.IsMissingIndex))) ? 1 : 0) * 1) + 460;
            state = next;
        }

        private static void EnumerateFirstParamsStep(ref int state, ref int exitState, ref int resumeState, Exception exception, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<ParamInfo>.Enumerator infoEnumerator, ref CodeIDEBaseComponent.ParamSyncClosure closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param created, ref object tempObject, bool isOutput, CodeIDEBaseComponent component, List<ParamInfo> infos)
        {
            // Iterates the inputs list, not outputs or removed. The enumerator is kept in
            // paramEnumerator, which DisposeParamEnumeratorStep disposes.
            List<IGH_Param>.Enumerator enumerator = inputs.GetEnumerator();
            paramEnumerator = enumerator;
            state = 434;
        }

        private static void CheckFileExistsStep(ref int state, ref int exitState, ref int resumeState, ref string path, ref string directory, ref string content, CodeIDEBaseComponent component, string target)
        {
            // A missing file goes to 186 and an existing one to 185. File.Exists also returns
            // false for null, empty or inaccessible paths, so those go to 186 as well.
            int next = (((!File.Exists(path) ? 1 : 0) * 1) + 185);
            state = next;
        }

        private static void UpdateEditorStep(ref int state, ref int exitState, ref int resumeState, ref ProjectSettings.HistoryList history, ref object tempObject, CodeIDEBaseComponent component)
        {
            // The editor state is updated with false before the form check. A set editorForm then
            // leads to step 410, and a null one to 409.
            component.UpdateEditorState(false);
            int next = (((component.editorForm != null ? 1 : 0) * 1) + 409);
            state = next;
        }

        private static void CheckScriptPathStep(ref int state, ref int exitState, ref int resumeState, ref ProjectSettings.HistoryList history, ref object tempObject, CodeIDEBaseComponent component)
        {
            // A null or empty ScriptFilePath gives 1 * 3 + 402 = 405; any other path gives 402.
            int next = (((String.IsNullOrEmpty(component.ScriptFilePath) ? 1 : 0) * 3) + 402);
            state = next;
        }

        /// <summary>
        /// Ends the run with false as its final result and reads no other state.
        /// </summary>
        private static bool ReturnFalseStep(ref int state, ref int exitState, ref int resumeState)
        {
            bool result = false;
            exitState = 0;
            return result;
        }

        private static void ReloadExitStep(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object tempObject, ref Guid id, ref string path, ref bool changed, ref CodeIDEBaseComponent.ReloadClosure closure, ref Exception readError, ref Exception parseError, ref Exception applyError, CodeIDEBaseComponent component)
        {
            // Ends the run with exitState 0. There is no return value, and no reload locals are
            // changed.
            exitState = 0;
        }

        private static void RefreshNextComponentStep(ref int state, ref int exitState, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component, bool recompute)
        {
            // Current must already point at a valid component from an earlier MoveNext; that
            // component's editor is refreshed with false.
            components.Current.RefreshEditor(false);
            // If another component follows, MoveNext gives 1 * -2 + 257 = 255 and the loop
            // continues. After the last component the run goes to 257.
            int next = (((components.MoveNext() ? 1 : 0) * -2) + 257);
            state = next;
        }

        private static void RebuildParamsStep(ref int state, ref int exitState, ref int resumeState, ref List<ParamInfo> inputInfos, ref List<ParamInfo> outputInfos, CodeIDEBaseComponent component)
        {
            // ToList materializes each filtered sequence, so each rebuild works on a fixed list
            // rather than re-querying ParamInfos.
            List<ParamInfo> inputs = component.ParamInfos.Where(new Func<ParamInfo, bool>(CodeIDEBaseComponent.Lambdas.Instance.IsInputParam)).ToList();
            inputInfos = inputs;
            List<ParamInfo> outputs = component.ParamInfos.Where(new Func<ParamInfo, bool>(CodeIDEBaseComponent.Lambdas.Instance.IsOutputParam)).ToList();
            outputInfos = outputs;
            // Inputs are rebuilt before outputs, with false and then true as the output flag. The
            // step finishes with exitState 0.
            component.RebuildParams(inputInfos, false);
            component.RebuildParams(outputInfos, true);
            exitState = 0;
        }

        private static bool ReadStep(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string key, ref object tempObject, ref Guid id, ref int count, ref int index, ref DefaultInterpolatedStringHandler handler1, ref string name, ref string text, ref System.DateTime modified, ref bool isBinary, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref byte[] bytes, ref Exception error, ref DefaultInterpolatedStringHandler handler6, ref string relativePath, ref string path, GH_IReader reader, CodeIDEBaseComponent component)
        {
            // ResetState runs before the base Read, so whatever the base read restores lands on
            // freshly reset state. The base result becomes the final return value.
            component.ResetState();
            bool result = component.ReadThroughBase(reader);
            exitState = 0;
            return result;
        }
        /// <summary>
        /// Gives the static step access to GH_Component.Read, since a static method cannot call a
        /// base implementation itself.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader) => base.Read(reader);

        private static void DocumentExitStep(ref int state, ref int exitState, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
        {
            // Ends the run with exitState 0 and leaves the component enumerator as it is.
            exitState = 0;
        }

        private static void ReloadOnChangeStep(ref int state, ref int exitState, ref int resumeState, CodeIDEBaseComponent component, Guid id, string path, bool changed, bool force)
        {
            // Reloads even when the file is unchanged, because id, path, changed and force are
            // never read.
            component.ReloadScript();
            exitState = 0;
        }

        private static bool StoreDocumentIdStep(ref int state, ref int exitState, ref int resumeState, ref object tempObject, ref GH_Document document, ref string directory, ref DefaultInterpolatedStringHandler handler, ref string name, CodeIDEBaseComponent component, ref string path)
        {
            // Stores the document's RuntimeID in the nullable field before moving to 206; a null
            // document throws here.
            component.documentRuntimeId = new ulong?(document.RuntimeID);
            state = 206;
            bool result = default(bool);
            return result;
        }

        private static void CheckCountMatchStep(ref int state, ref int exitState, ref int resumeState, ref CodeIDEBaseComponent.ParamMatchClosure closure, ref List<IGH_Param> inputs, ref bool countMatches, ref int index, ref int[] indices, ref object tempObject, List<IGH_Param> parameters, bool isOutput, CodeIDEBaseComponent component)
        {
            // A count mismatch goes to 459 and a match to 458.
            int next = ((!countMatches ? 1 : 0) * 1) + 458;
            state = next;
        }

        private static bool RetryCountStep(ref int state, ref int exitState, ref int resumeState, Exception exception, ref int attempt, ref IEnumerator<string> lines, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent component)
        {
            int nextAttempt = attempt + 1;
            attempt = nextAttempt;
            // After the increment, attempt < 5 gives 1 * -17 + 248 = 231, which retries; otherwise
            // the run goes to 248. Starting from 0, attempts 1 to 4 return to 231 and the fifth
            // leads to 248.
            int next = (((attempt < 5) ? 1 : 0) * -17) + 248;
            state = next;
            bool result = default(bool);
            return result;
        }

        private static void EnumerateHistoryStep(ref int state, ref int exitState, ref int resumeState, Exception exception, ref int count, ref DefaultInterpolatedStringHandler handler, ref object tempObject, ref string label, ref ToolStripMenuItem historyItem, ref ProjectSettings.HistoryList history, ref ToolStripMenuItem entryItem, ref List<HistoryStore.HistoryEntry>.Enumerator entries, ref HistoryStore.HistoryEntry entry, ref CodeIDEBaseComponent.MenuClosure closure, ref bool hasEntries, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            // history must be non-null. Its Entries list is enumerated in stored order starting at
            // step 76, and MoveNext comes before any read of Current.
            List<HistoryStore.HistoryEntry>.Enumerator enumerator = history.Entries.GetEnumerator();
            entries = enumerator;
            state = 76;
        }

        private static void AddTextFileStep(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string root, ref object tempObject, ref string[] directories, ref int fileCount, ref ProjectSettings.IgnoreRules rules, ref string[] files, ref int fileIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception error, CodeIDEBaseComponent component)
        {
            // File.ReadAllText detects a byte order mark and otherwise decodes as UTF-8; a read
            // failure throws before anything is added.
            string content = File.ReadAllText(filePath);
            text = content;
            // The timestamp is read from disk separately after the content, as UTC, so it can
            // differ from the moment of the read.
            component.AttachedFiles.Add(new CodeIDEBaseComponent.FileContentInfo
            {
                FileName = fileName,
                IsBinary = false,
                TextContent = text,
                BinaryContent = null,
                RelativePath = relativePath,
                LastModified = File.GetLastWriteTimeUtc(filePath)
            });
            // fileCount counts only files added by this step. The run then continues at step 120.
            int nextCount = fileCount + 1;
            fileCount = nextCount;
            state = 120;
        }

        private static bool NoDocumentStep(ref int state, ref int exitState, ref int resumeState, ref object tempObject, ref GH_Document document, ref string directory, ref DefaultInterpolatedStringHandler handler, ref string name, CodeIDEBaseComponent component, ref string path)
        {
            // With no document, the path is cleared and false is returned as the final result, so
            // callers get both a false flag and a null path.
            path = null;
            bool result = false;
            exitState = 0;
            return result;
        }

        private static bool ReturnFalsePathStep(ref int state, ref int exitState, ref int resumeState, ref string path, CodeIDEBaseComponent component)
        {
            // Returns false as the final result and leaves path unchanged, unlike NoDocumentStep.
            bool result = false;
            exitState = 0;
            return result;
        }

        private static string GetScriptDirectoryStep(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string directory, ref string path, ref Exception error, ref object tempObject, CodeIDEBaseComponent component)
        {
            // Stores the script directory and moves to 177. The returned null string is the
            // default value, and exitState is untouched, so the run continues.
            string found = component.GetScriptDirectory();
            directory = found;
            state = 177;
            string result = default(string);
            return result;
        }

        private static List<CodeIDEBaseComponent> CheckRuntimeGuidStep(ref int state, ref int exitState, ref int resumeState, ref List<CodeIDEBaseComponent> list, ref GH_Document document, CodeIDEBaseComponent component)
        {
            // A non-empty RuntimeGuid gives step 151 and Guid.Empty gives 150. The returned null
            // list is the default value, since the run goes on.
            int next = ((component.RuntimeGuid != Guid.Empty) ? 1 : 0) * 1 + 150;
            state = next;
            List<CodeIDEBaseComponent> result = default(List<CodeIDEBaseComponent>);
            return result;
        }

        private static bool ScriptChangedStep(ref int state, ref int exitState, ref int resumeState, CodeIDEBaseComponent first, CodeIDEBaseComponent second)
        {
            // Uses ordinal string inequality: two null scripts count as unchanged, while a null
            // script against an empty one counts as changed.
            bool result = first.ScriptCode != second.ScriptCode;
            exitState = 0;
            return result;
        }

        private static bool PrepareFileEntryStep(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object tempObject, ref Guid id, ref string[] directories, ref string basePath, ref int count, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler handler1, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref DefaultInterpolatedStringHandler handler10, ref Exception error, ref int fileCount, ref ProjectSettings.IgnoreRules rules, ref string[] files, ref int fileIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref DefaultInterpolatedStringHandler handler11, ref string text, ref DefaultInterpolatedStringHandler handler12, ref DefaultInterpolatedStringHandler handler13, ref DefaultInterpolatedStringHandler handler14, ref DefaultInterpolatedStringHandler handler15, ref DefaultInterpolatedStringHandler handler16, ref DefaultInterpolatedStringHandler handler17, ref byte[] bytes, ref DefaultInterpolatedStringHandler handler18, ref DefaultInterpolatedStringHandler handler19, ref DefaultInterpolatedStringHandler handler20, ref DefaultInterpolatedStringHandler handler21, ref DefaultInterpolatedStringHandler handler22, ref Exception innerError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            // fileIndex must lie within files; the path, extension, name and directory relative to
            // basePath are all taken from that entry.
            string currentPath = files[fileIndex];
            filePath = currentPath;
            string currentExtension = Path.GetExtension(filePath);
            extension = currentExtension;
            string currentName = Path.GetFileName(filePath);
            fileName = currentName;
            string currentRelative = PathHelper.Relative.GetRelativePath(basePath, Path.GetDirectoryName(filePath));
            relativePath = currentRelative;
            // An ignored file gives 1 * 5 + 40 = 45, and a file the rules accept goes to 40.
            int next = (((rules.IsIgnored(basePath, filePath) ? 1 : 0) * 5) + 40);
            state = next;
            bool result = default(bool);
            return result;
        }

        private static void EnumerateThirdParamsStep(ref int state, ref int exitState, ref int resumeState, Exception exception, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<ParamInfo>.Enumerator infoEnumerator, ref CodeIDEBaseComponent.ParamSyncClosure closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param created, ref object tempObject, bool isOutput, CodeIDEBaseComponent component, List<ParamInfo> infos)
        {
            // Iterates the removed list into the same paramEnumerator slot used for inputs, so the
            // earlier enumerator must be finished before this step.
            List<IGH_Param>.Enumerator enumerator = removed.GetEnumerator();
            paramEnumerator = enumerator;
            state = 442;
        }

        private static void EnsureDirectoryStep(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string root, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref object tempObject, ref string directory, ref string relativePath, ref string targetPath, ref string existingText, ref string newText, CodeIDEBaseComponent component)
        {
            // The target's directory chain is created before any write; CreateDirectory does
            // nothing when the folders already exist.
            Directory.CreateDirectory(Path.GetDirectoryName(targetPath));
            // A target file that does not exist yet gives step 91, and an existing one gives 90.
            int next = (((!File.Exists(targetPath) ? 1 : 0) * 1) + 90);
            state = next;
        }

        private static bool WriteLoopStep(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object tempObject, ref Guid id, ref string[] directories, ref string basePath, ref int count, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler handler1, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref DefaultInterpolatedStringHandler handler10, ref Exception error, ref int fileCount, ref ProjectSettings.IgnoreRules rules, ref string[] files, ref int fileIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref DefaultInterpolatedStringHandler handler11, ref string text, ref DefaultInterpolatedStringHandler handler12, ref DefaultInterpolatedStringHandler handler13, ref DefaultInterpolatedStringHandler handler14, ref DefaultInterpolatedStringHandler handler15, ref DefaultInterpolatedStringHandler handler16, ref DefaultInterpolatedStringHandler handler17, ref byte[] bytes, ref DefaultInterpolatedStringHandler handler18, ref DefaultInterpolatedStringHandler handler19, ref DefaultInterpolatedStringHandler handler20, ref DefaultInterpolatedStringHandler handler21, ref DefaultInterpolatedStringHandler handler22, ref Exception innerError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            // Only moves to step 33 and returns default(bool).
            state = 33;
            bool result = default(bool);
            return result;
        }

        private static void NextComponentStep(ref int state, ref int exitState, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
        {
            // When another component follows, the result is 1 * -3 + 320 = 317; once the
            // enumerator is exhausted, it is 320.
            int next = (((components.MoveNext() ? 1 : 0) * -3) + 320);
            state = next;
        }

        private static void CompareInputCountStep(ref int state, ref int exitState, ref int resumeState, ref CodeIDEBaseComponent.ParamMatchClosure closure, ref List<IGH_Param> inputs, ref bool countMatches, ref int index, ref int[] indices, ref object tempObject, List<IGH_Param> parameters, bool isOutput, CodeIDEBaseComponent component)
        {
            // Uses the component's live input list, not a copy. It records whether that list's
            // count equals closure.inputInfos.Count and resets index to 0 before step 455.
            List<IGH_Param> current = component.Params.Input;
            inputs = current;
            bool matches = (inputs.Count == closure.inputInfos.Count);
            countMatches = matches;
            int start = 0;
            index = start;
            state = 455;
        }
    }
}
