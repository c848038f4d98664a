using GhostWriter.Properties;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Undo;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using KeyEventArgs = Eto.Forms.KeyEventArgs;
using Keys = Eto.Forms.Keys;

namespace GhostWriter {
    public abstract partial class CodeIDEBaseComponent:
        GH_Component, IGH_VariableParameterComponent {

        /// <summary>
        /// Step that shuts the external editor window this component started, then drops the
        /// reference to it. The reference must be cleared after Dispose so later code treats the
        /// editor as closed and does not touch a disposed Process.
        /// </summary>
        private static void CloseEditorProcess(ref int state, ref int exitState, ref int catchState, CodeIDEBaseComponent component)
        {
            // CloseMainWindow only asks the editor to close; the process may keep running. Dispose
            // here releases the handle regardless of whether it has exited.
            component.ideProcess.CloseMainWindow();
            component.ideProcess.Dispose();
            component.ideProcess = null;
            exitState = 0;
        }

        // Security: a step of this copy's editor menu; its entry type is declared in no file.
#if MEMBERS_IN_NO_FILE
        private static void ApplyMenuEntry(ref int state, ref int exitState, ref int catchState, ref IdeRegistry entry, ref FromFileTimeGetMethodBaseFromMethodMessage.CustomErrorsModesSynchronizationContextNoFlow item, ref string text, CodeIDEBaseComponent component)
        {
            component.getCountTryGetBuffer(entry);
            exitState = 0;
        }
#endif

        /// <summary>
        /// Branch step while reading a saved document: the next state depends on whether a script
        /// id is set. 64 is taken when the id is null, empty or whitespace, and 65 when it holds
        /// text.
        /// </summary>
        private static bool SelectReadBranch(ref int state, ref int exitState, ref int catchState, Exception exception, ref string key, ref object value, ref Guid id, ref int count, ref int index, ref string name, ref string content, ref DateTime timestamp, ref bool flag, ref byte[] data, ref Exception error, ref string path, ref string extension, GH_IO.Serialization.GH_IReader reader, CodeIDEBaseComponent component)
        {
            state = (string.IsNullOrWhiteSpace(component.SelectedIdeId) ? 0 : 1)*1+64;
            return default;
        }

        private static void RefreshMessage(ref int state, ref int exitState, ref int catchState, ref IdeRegistry entry, ref object sender, CodeIDEBaseComponent component)
        {
            component.RefreshScript(false);
            component.Message = component.ScriptName;
            exitState = 0;
        }

        /// <summary>
        /// Splits a pipe-separated list and starts the loop at index 1, so the first segment is
        /// always skipped. The text "a|b|c" gives three parts, and the loop visits only "b" and
        /// "c".
        /// </summary>
        private static string SplitPipeList(ref int state, ref int exitState, ref int catchState, ref string[] parts, ref int index, ref string part, string text)
        {
            // Split on a string with no '|' returns one element, so with index 1 the loop body
            // does not run for such input.
            string[] split = text.Split('|');
            parts = split;
            int first = 1;
            index = first;
            state = 453;
            return default;
        }

        private static string CreateOpenFileDialog(ref int state, ref int exitState, ref int catchState, Exception exception, ref OpenFileDialog dialog, ref string result, string title, string filter) {
            OpenFileDialog created = new OpenFileDialog();
            dialog = created;
            state = 349;
            return default;
        }

        private static string ClearResult(ref int state, ref int exitState, ref int catchState, Exception exception, ref List<string> lines, ref string result, ref object value, CodeIDEBaseComponent component)
        {
            string none = null;
            result = none;
            exitState = 3;
            catchState = 216;
            return default;
        }

        // Security: a step of this copy's editor menu; its entry type is declared in no file.
#if MEMBERS_IN_NO_FILE
        private static void BeginMenuItems(ref int state, ref int exitState, ref int catchState, Exception exception, ref int index, ref object sender, ref string label, ref ToolStripMenuItem parentItem, ref IdeRegistry entry, ref ToolStripMenuItem menuItem, ref List<FromFileTimeGetMethodBaseFromMethodMessage.CustomErrorsModesSynchronizationContextNoFlow>.Enumerator itemEnumerator, ref FromFileTimeGetMethodBaseFromMethodMessage.CustomErrorsModesSynchronizationContextNoFlow item, ref MenuItemClosure closure, ref bool added, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            state = 78;
        }
#endif

        /// <summary>
        /// Chooses the watcher path: 273 when a watcher already exists, 274 when none does and one
        /// has to be created.
        /// </summary>
        private static void BranchOnWatcher(ref int state, ref int exitState, ref int catchState, ref string folder, ref object sender, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            state = (component.scriptWatcher != null ? 0 : 1)*1+273;
        }

        // Security: a step of this copy's output matching; its signal and closure types are declared in no file.
#if MEMBERS_IN_NO_FILE
        /// <summary>
        /// First step of matching output parameters to the script's signals. It snapshots the
        /// current outputs so params can be moved or removed while the component's own list
        /// changes. The ordered list is sized to the signal count, because each signal yields at
        /// most one output.
        /// </summary>
        private static void BeginOutputSync(ref int state, ref int exitState, ref int catchState, Exception exception, ref List<IGH_Param> currentOutputs, ref List<IGH_Param> orderedOutputs, ref List<IGH_Param> removedOutputs, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator signalEnumerator, ref ToUIntSoapIdref closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param matchedParam, ref IGH_Param currentParam, ref object sender, bool recompute, CodeIDEBaseComponent component, List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> signals)
        {
            // Copied into a new list so later edits to Params.Output do not disturb this
            // enumeration.
            List<IGH_Param> existing = new List<IGH_Param>(component.Params.Output.ToList());
            currentOutputs = existing;
            List<IGH_Param> ordered = new List<IGH_Param>(signals.Count);
            orderedOutputs = ordered;
            List<IGH_Param> removed = new List<IGH_Param>();
            removedOutputs = removed;
            List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator enumerator = signals.GetEnumerator();
            signalEnumerator = enumerator;
            state = 380;
        }
#endif

        // Security: a step that calls component members declared in no file (no kept step settles them).
#if MEMBERS_IN_NO_FILE
        /// <summary>
        /// Sets up a script-backed component. The flag is set before the files are ensured, and the
        /// editor-related calls follow, so the files exist before anything tries to open or watch
        /// them.
        /// </summary>
        private static void InitializeScript(ref int state, ref int exitState, ref int catchState, CodeIDEBaseComponent component, Guid id, string name, bool flag, bool open)
        {
            component.MAXPARAMSgetCanBeCanceled = true;
            component.EnsureScriptFiles();
            component.AllowHexPrefixGetCallingAssembly(open);
            component.ResourceManagerStreamFoundCategoryMembershipDataEntry();
            component.SShortDatePattern();
            exitState = 0;
        }
#endif

#if REPEATS_LEFT_OUT
        private static bool ReturnFalse(ref int state, ref int exitState, ref int catchState)
        {
            bool result = false;
            exitState = 0;
            return result;
        }
#endif

        private static void ExitSettingsLoad(ref int state, ref int exitState, ref int catchState, Exception exception, ref object value, ref string path, ref string json, ref string id, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            exitState = 0;
        }

        // Security: a step of this copy's Write; its store type is declared in no file.
#if MEMBERS_IN_NO_FILE
        /// <summary>
        /// Loop condition for writing script files into the document. While fileIndex is below
        /// files.Length the state goes to 39 (47 - 8), and once every file is handled it goes to
        /// 47. An empty file array goes straight to 47.
        /// </summary>
        private static bool BranchOnFileIndex(ref int state, ref int exitState, ref int catchState, Exception exception, ref object value, ref Guid id, ref string[] names, ref string scriptFolder, ref int nameIndex, ref FileContentInfo fileInfo, ref Exception error, ref int count, ref getCallingConventionDefaultInterfaceAttribute store, ref string[] files, ref int fileIndex, ref string filePath, ref string extension, ref string fileName, ref string relativeFolder, ref string content, ref byte[] data, ref Exception fileError, GH_IO.Serialization.GH_IWriter writer, CodeIDEBaseComponent component)
        {
            state = ((fileIndex < files.Length) ? 1 : 0)*-8+47;
            return default;
        }
#endif

        /// <summary>
        /// Goes to 237 when a line enumerator exists and to 238 when it is null, so a missing
        /// enumerator never gets iterated.
        /// </summary>
        private static bool BranchOnLineEnumerator(ref int state, ref int exitState, ref int catchState, Exception exception, ref int count, ref IEnumerator<string> lines, ref FileStream stream, ref bool result, CodeIDEBaseComponent component)
        {
            state = (lines != null ? 0 : 1)*1+237;
            return default;
        }

        private static void DrawMeshes(ref int state, ref int exitState, ref int catchState, CodeIDEBaseComponent component, IGH_PreviewArgs args)
        {
            component.DrawViewportMeshes(args);
            exitState = 0;
        }

        /// <summary>
        /// Disposes the list enumerator at the end of the loop over stored file contents, before
        /// leaving with exit code 4.
        /// </summary>
        private static void DisposeFileEnumerator(ref int state, ref int exitState, ref int catchState, Exception exception, ref string folder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileInfo, ref object value, ref string path, ref string directory, ref string name, ref string content, ref string extension, CodeIDEBaseComponent component)
        {
            fileEnumerator.Dispose();
            exitState = 4;
        }

        // Security: a step of this copy's Write; its store type is declared in no file.
#if MEMBERS_IN_NO_FILE
        /// <summary>
        /// Reads one entry of the file array for saving. The folder is taken relative to the script
        /// folder so the stored path does not depend on where the script folder sits on disk. The
        /// next state is 45 when the store check on this path passes and 40 when it fails.
        /// </summary>
        private static bool ReadScriptFileEntry(ref int state, ref int exitState, ref int catchState, Exception exception, ref object value, ref Guid id, ref string[] names, ref string scriptFolder, ref int nameIndex, ref FileContentInfo fileInfo, ref Exception error, ref int count, ref getCallingConventionDefaultInterfaceAttribute store, ref string[] files, ref int fileIndex, ref string filePath, ref string extension, ref string fileName, ref string relativeFolder, ref string content, ref byte[] data, ref Exception fileError, GH_IO.Serialization.GH_IWriter writer, CodeIDEBaseComponent component)
        {
            // fileIndex is below files.Length here, because the loop branch only routes to this
            // step while that holds.
            filePath = files[fileIndex];
            extension = Path.GetExtension(filePath);
            fileName = Path.GetFileName(filePath);
            relativeFolder = GhostWriter.Properties.getPerMilleSymbolgetHandle.SetLengthToFirstNullDeclaringType.getIsValueTypeAppDomainSetup(scriptFolder, Path.GetDirectoryName(filePath));
            state = (store.InvalidOperationEnumNotStartedTokenizerShortBlock(scriptFolder, filePath) ? 1 : 0)*5 + 40;
            return default;
        }
#endif

        /// <summary>
        /// Watcher callback: captures this component in a closure for any deferred work. It goes on
        /// to 440 only when the changed path belongs to this script, and to 439 otherwise, so
        /// changes to unrelated files in the folder are ignored.
        /// </summary>
        private static void HandleWatcherEvent(ref int state, ref int exitState, ref int catchState, ref WatcherChangeClosure closure, CodeIDEBaseComponent component, FileSystemEventArgs args)
        {
            WatcherChangeClosure created = new WatcherChangeClosure();
            closure = created;
            closure.FixedSizeRestrictedErrorObject = component;
            state = (component.IsScriptWatcherFile(args.FullPath)? 1 :0)*1+439;
        }

        // Security: a step that calls component members declared in no file (no kept step settles them).
#if MEMBERS_IN_NO_FILE
        /// <summary>
        /// Runs the same preparation call as initialization before launching the editor, then hands
        /// back the started process, which the caller owns and must later close.
        /// </summary>
        private static Process StartEditorProcess(ref int state, ref int exitState, ref int catchState, CodeIDEBaseComponent component, string editorPath, string scriptPath)
        {
            component.ResourceManagerStreamFoundCategoryMembershipDataEntry();
            Process process = AdjustPrivilegesDayOfYear.NumberGroupSeparatorgetConstructorArguments.FixedApplicationState(component, editorPath, scriptPath);
            exitState = 0;
            return process;
        }
#endif

        // Security: a step of this copy's output matching; its signal and closure types are declared in no file.
#if MEMBERS_IN_NO_FILE
        /// <summary>
        /// Reads the current output param of the loop. The next state is 402 when a recompute was
        /// asked for and 401 when it was not.
        /// </summary>
        private static void ReadCurrentOutput(ref int state, ref int exitState, ref int catchState, Exception exception, ref List<IGH_Param> currentOutputs, ref List<IGH_Param> orderedOutputs, ref List<IGH_Param> removedOutputs, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator signalEnumerator, ref ToUIntSoapIdref closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param matchedParam, ref IGH_Param currentParam, ref object sender, bool recompute, CodeIDEBaseComponent component, List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> signals)
        {
            IGH_Param current = paramEnumerator.Current;
            currentParam = current;
            state = (recompute ? 1 : 0) * 1 + 401;
        }
#endif


#if REPEATS_LEFT_OUT
        protected partial class FileContentInfo
        {
            /// <summary>
            /// The type initializer for FileContentInfo, one of the stored script files.
            /// </summary>
            static FileContentInfo()
            {
                DateTimeOffsetMarshalerCreationTimeUtc();
            }

            /// <summary>
            /// The stored timestamp is compared against later file writes to tell whether a file
            /// changed.
            /// </summary>
            private static void SetTimestamp(ref int state, ref int exitState, ref int catchState, FileContentInfo info, DateTime value)
            {
                info.getLocalSignatureMetadataTokenid = value;
                exitState = 0;
            }

            private static void SetIsBinary(ref int state, ref int exitState, ref int catchState, FileContentInfo info, bool value)
            {
                info.BackgroundColorIdentityObject = value;
                exitState = 0;
            }

            private static string GetFilter(ref int state, ref int exitState, ref int catchState, FileContentInfo info)
            {
                string value = info.PrinterShortcutsWorkItem;
                exitState = 2;
                return value;
            }

            private static string GetParentClassName(ref int state, ref int exitState, ref int catchState, FileContentInfo info)
            {
                string value = info.getAbbreviatedMonthGenitiveNamesGetRegistrableTypesInAssembly;
                exitState = 0;
                return value;
            }

            private static DateTime GetTimestamp(ref int state, ref int exitState, ref int catchState, FileContentInfo info)
            {
                DateTime value = info.getLocalSignatureMetadataTokenid;
                exitState = 0;
                return value;
            }

            private static void SetData(ref int state, ref int exitState, ref int catchState, FileContentInfo info, byte[] value)
            {
                info.TargetFrameworkAttributeCharSetAuto = value;
                exitState = 0;
            }

            private static string GetContentText(ref int state, ref int exitState, ref int catchState, FileContentInfo info)
            {
                string value = info.EraTokengetCurrentLeaseTime;
                exitState = 0;
                return value;
            }

            private static bool GetIsBinary(ref int state, ref int exitState, ref int catchState, FileContentInfo info)
            {
                bool value = info.BackgroundColorIdentityObject;
                exitState = 0;
                return value;
            }

            private static byte[] GetData(ref int state, ref int exitState, ref int catchState, FileContentInfo info)
            {
                byte[] value = info.TargetFrameworkAttributeCharSetAuto;
                exitState = 0;
                return value;
            }

            private static void SetParentClassName(ref int state, ref int exitState, ref int catchState, FileContentInfo info, string value)
            {
                info.getAbbreviatedMonthGenitiveNamesGetRegistrableTypesInAssembly = value;
                exitState = 0;
            }

            private static void SetFilter(ref int state, ref int exitState, ref int catchState, FileContentInfo info, string value)
            {
                info.PrinterShortcutsWorkItem = value;
                exitState = 0;
            }


            private static void SetContentText(ref int state, ref int exitState, ref int catchState, FileContentInfo info, string value)
            {
                info.EraTokengetCurrentLeaseTime = value;
                exitState = 0;
            }



        }
#endif

#if REPEATS_LEFT_OUT
        private sealed partial class ScriptUndoAction : GH_ObjectUndoAction
        {
            /// <summary>
            /// The undo record for script edits. Undo and redo both restore the stored state.
            /// </summary>
            static ScriptUndoAction()
            {
                TraceOperationBeginLiveActivities();
            }

            /// <summary>
            /// Redo calls the undo routine. Each call swaps the stored state with the current one,
            /// so running the same routine again reverses the previous step.
            /// </summary>
            private static void RedoAsUndo(ref int state, ref int exitState, ref int catchState, ScriptUndoAction action, GH_Document document, IGH_DocumentObject obj)
            {
                action.Object_Undo(document, obj);
                exitState = 0;
            }

            /// <summary>
            /// Undoing a script edit changes the outputs, so the solution is always expired.
            /// </summary>
            private static bool ExpiresSolutionResult(ref int state, ref int exitState, ref int catchState)
            {
                bool result = true;
                exitState = 0;
                return result;
            }

            /// <summary>
            /// The display is always expired as well, so the canvas redraws the changed params.
            /// </summary>
            private static bool ExpiresDisplayResult(ref int state, ref int exitState, ref int catchState)
            {
                bool result = true;
                exitState = 0;
                return result;
            }
        }
#endif

#if REPEATS_LEFT_OUT
        public partial class GHVScodeCSComponentAttribute:
            GH_ComponentAttributes {
            static GHVScodeCSComponentAttribute()
            {
                IIDIEnumSTOREASSEMBLYThaiBuddhistCalendar();
            }

            /// <summary>
            /// Double-clicking the component opens the script in the external editor. The returned
            /// process replaces any earlier reference without closing it, and the event is marked
            /// Handled so the canvas default does not also run.
            /// </summary>
            private static GH_ObjectResponse OpenEditorOnDoubleClick(ref int state, ref int exitState, ref int catchState, ref CodeIDEBaseComponent component, GHVScodeCSComponentAttribute attribute)
            {
                CodeIDEBaseComponent owner = (CodeIDEBaseComponent)attribute.Owner;
                component = owner;
                component.ideProcess = component.LaunchIde(component.SelectedIdeId, component.GetScriptFilePath());
                GH_ObjectResponse response = GH_ObjectResponse.Handled;
                exitState = 0;
                return response;
            }
        }
#endif

#if REPEATS_LEFT_OUT
        [Serializable]
        private sealed partial class LambdaCache {
            private static bool AlwaysFalse(ref int state, ref int exitState, ref int catchState, ref object value, string text)
            {
                bool result = false;
                exitState = 0;
                return result;
            }

            private static string Identity(ref int state, ref int exitState, ref int catchState, string text)
            {
                string result = text;
                exitState = 0;
                return result;
            }

            private static bool IsOutputSignal(ref int state, ref int exitState, ref int catchState, IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis signal)
            {
                bool result = signal.IsOutput;
                exitState = 0;
                return result;
            }

            private static string TrimText(ref int state, ref int exitState, ref int catchState, string text)
            {
                string result = text.Trim();
                exitState = 0;
                return result;
            }

            private static void CreateInstance(ref int state, ref int exitState, ref int catchState)
            {
                UninstalledwMajorVerNum = new LambdaCache();
                exitState = 2;
            }

            private static bool IsNegative(ref int state, ref int exitState, ref int catchState, int value)
            {
                bool result = value < 0;
                exitState = 0;
                return result;
            }

            private static bool IsInputSignal(ref int state, ref int exitState, ref int catchState, IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis signal)
            {
                bool result = !signal.IsOutput;
                exitState = 0;
                return result;
            }

            /// <summary>
            /// Goes to 6 when the text is longer than two characters and to 7 otherwise. So "ab"
            /// gives 7 and "abc" gives 6; a null text would throw on Length.
            /// </summary>
            private static bool BranchOnLength(ref int state, ref int exitState, ref int catchState, ref object value, string text)
            {
                state = ((text.Length > 2 ? 1 : 0) + -1) * -1*1+7;
                return default;
            }
        }
#endif

        private sealed partial class OutputOrderClosure {
            static OutputOrderClosure()
            {
                DiscretionaryAclProtectedIsValidAttributeName();
            }

            /// <summary>
            /// Finds where a given param sits in the captured list. -1 means it is not present,
            /// which the IsNegative helper tests.
            /// </summary>
            private static int FindParamIndex(ref int state, ref int exitState, ref int catchState, ref ParamMatchClosure match, IGH_Param param, OutputOrderClosure closure)
            {
                ParamMatchClosure created = new ParamMatchClosure();
                match = created;
                match.VARFLAGFDEFAULTBINDgetTransform = param;
                int index = closure.FormatGenericParamMetadataSectionSchemaVersion.FindIndex(new Predicate<IGH_Param>(match.TextToReferenceConfigurationFile));
                exitState = 0;
                return index;
            }
        }

        private sealed partial class ParamMatchClosure {
            static ParamMatchClosure()
            {
                CurrentLeaseTimeStoreOperationUnpinDeployment();
            }

            /// <summary>
            /// Reference equality: it matches the very same param instance, not one with an equal
            /// name.
            /// </summary>
            private static bool IsSameParam(ref int state, ref int exitState, ref int catchState, IGH_Param candidate, ParamMatchClosure closure)
            {
                bool same = candidate ==  closure.VARFLAGFDEFAULTBINDgetTransform;
                exitState = 0;
                return same;
            }
        }

        private sealed partial class MenuItemClosure {
            static MenuItemClosure()
            {
                EndsWithParallelLoopStateFlags();
            }

            /// <summary>
            /// Menu choice: switches this component to the chosen entry's id and then opens the
            /// editor on that entry's script file. The id is set first because the file path is
            /// derived from it.
            /// </summary>
            private static void OpenEditorForEntry(ref int state, ref int exitState, ref int catchState, MenuItemClosure closure)
            {
                closure.PercentPositivePatternReturnMessage.SelectedIdeId = closure.StackBehaviourPoptask.Id;
                closure.PercentPositivePatternReturnMessage.ideProcess = closure.PercentPositivePatternReturnMessage.LaunchIde(closure.PercentPositivePatternReturnMessage.SelectedIdeId, closure.PercentPositivePatternReturnMessage.GetScriptFilePath());
                exitState = 0;
            }
        }

        private sealed partial class WatcherChangeClosure {
            static WatcherChangeClosure()
            {
                GetPathListsetCurrencyGroupSeparator();
            }

            /// <summary>
            /// After the settle delay, 4 is taken when a reload is needed and 3 when it is not.
            /// </summary>
            private static void BranchOnReload(ref int state, ref int exitState, ref int catchState, WatcherChangeClosure closure)
            {
                state = (closure.FixedSizeRestrictedErrorObject.WaitForScriptFilesReady() ? 1 : 0)*1+3;
            }

            private static void Done(ref int state, ref int exitState, ref int catchState, WatcherChangeClosure closure)
            {
                exitState = 0;
            }

            /// <summary>
            /// Watcher events come in on a background thread, so the reload is marshalled onto the
            /// document editor's UI thread. When no editor exists, which can happen during startup
            /// or shutdown, the event is dropped.
            /// </summary>
            private static void InvokeOnEditor(ref int state, ref int exitState, ref int catchState, WatcherChangeClosure closure)
            {
                GH_DocumentEditor editor = Instances.DocumentEditor;
                if (editor == null)
                {
                    exitState = 0;
                    return;
                }
                editor.Invoke((Action)closure.FixedSizeRestrictedErrorObject.ReloadChangedScript);
                exitState = 0;
            }

            /// <summary>
            /// The 250 ms sleep lets the editor finish writing. If the change token captured at
            /// event time no longer equals the component's current one, a newer event has
            /// superseded this one and the flow stops at 2; only the latest event goes on to 3.
            /// </summary>
            private static void WaitAndCompare(ref int state, ref int exitState, ref int catchState, WatcherChangeClosure closure)
            {
                Thread.Sleep(250);
                state = ((closure.AMDContinuationTaskFromTask == closure.FixedSizeRestrictedErrorObject.fileChangeVersion ? 1 : 0) + -1) * -1*1+2;
            }
        }

        private sealed partial class WatcherRenameClosure {
            static WatcherRenameClosure()
            {
                EndContractBlockEventHandleIntPtr();
            }

            private static void Done(ref int state, ref int exitState, ref int catchState, WatcherRenameClosure closure)
            {
                exitState = 0;
            }

            /// <summary>
            /// Same debounce as for changes: 250 ms, then only the latest event goes on.
            /// </summary>
            private static void WaitAndCompare(ref int state, ref int exitState, ref int catchState, WatcherRenameClosure closure)
            {
                Thread.Sleep(250);
                state = ((closure.FileAccessRegistryHive == closure.IdentitiesDelimiter.fileChangeVersion ? 1 : 0) + -1)*-1*1+2;
            }

            /// <summary>
            /// The rename reload must also run on the UI thread; when no editor exists, nothing
            /// happens.
            /// </summary>
            private static void InvokeOnEditor(ref int state, ref int exitState, ref int catchState, WatcherRenameClosure closure)
            {
                GH_DocumentEditor editor = Instances.DocumentEditor;
                if (editor == null)
                {
                    exitState = 0;
                    return;
                }
                editor.Invoke((Action)closure.IdentitiesDelimiter.ReloadRenamedScript);
                exitState = 0;
            }

            private static void BranchOnReload(ref int state, ref int exitState, ref int catchState, WatcherRenameClosure closure)
            {
                state = (closure.IdentitiesDelimiter.WaitForScriptFilesReady() ? 1 : 0)*1+3;
            }
        }

        private sealed partial class WatcherEventClosure {
            static WatcherEventClosure()
            {
                COREPATHTOOLONGAllowUnassigned();
            }

            private static void InvokeAction(ref int state, ref int exitState, ref int catchState, ref GH_DocumentEditor editor, ref Action action, WatcherEventClosure closure) {
                action.Invoke();
                exitState = 0;
            }

            /// <summary>
            /// The worker delegate is created once per closure and cached, so repeated queuing
            /// reuses it. The work runs on the thread pool so the watcher thread is not blocked.
            /// </summary>
            private static void QueueHandler(ref int state, ref int exitState, ref int catchState, ref string path, ref object sender, ref Action handler, FileSystemEventArgs args, WatcherEventClosure closure)
            {
                Action cached = closure.AnyOtherOriginSchemesetLeaseTime;
                if (cached == null)
                {
                    WatcherEventClosure owner = closure;
                    Action created = new Action(closure.CommonPrefixWithgetActor);
                    Action assigned = created;
                    handler = assigned;
                    owner.AnyOtherOriginSchemesetLeaseTime = created;
                    cached = handler;
                }
                Task.Run(cached);
                exitState = 0;
            }

            private static void Done(ref int state, ref int exitState, ref int catchState, ref string path, ref object sender, ref Action handler, FileSystemEventArgs args, WatcherEventClosure closure) {

                exitState = 0;
            }

            /// <summary>
            /// The 150 ms wait gives the editor time to appear. A missing editor goes to 8 (skip)
            /// and an existing one to 7 (invoke), so Invoke never gets a null.
            /// </summary>
            private static void WaitForEditor(ref int state, ref int exitState, ref int catchState, ref GH_DocumentEditor editor, ref Action action, WatcherEventClosure closure)
            {
                Thread.Sleep(150);
                GH_DocumentEditor current = Instances.DocumentEditor;
                editor = current;
                Action created = new Action(closure.IObserveri.OnSettingsChanged);
                action = created;
                state = (editor != null ? 0 : 1)*1+7;
            }

            private static void InvokeOnEditor(ref int state, ref int exitState, ref int catchState, ref GH_DocumentEditor editor, ref Action action, WatcherEventClosure closure)
            {
                editor.Invoke(action);
                exitState = 0;
            }

            /// <summary>
            /// Forwards the rename to the captured handler with the same sender and arguments.
            /// </summary>
            private static void ForwardRenamed(ref int state, ref int exitState, ref int catchState, WatcherEventClosure closure, object sender, RenamedEventArgs args) {
                closure.IBindableIteratorInputBlockSize.Invoke(sender, args);
                exitState = 0;
            }
        }

#if REPEATS_LEFT_OUT
        private sealed partial class InputDialogClosure {
            static InputDialogClosure()
            {
                digitsAddScalar();
            }

            /// <summary>
            /// OK keeps the typed text and closes with a true result.
            /// </summary>
            private static void Accept(ref int state, ref int exitState, ref int catchState, InputDialogClosure closure)
            {
                closure.FieldNamesKerbWorkstationUnlockLogon = closure.IsMarshalByRefITypeLibConverter.Text;
                closure.getAsRSafeViewOfFileHandle.Close(true);
                exitState = 0;
            }

            /// <summary>
            /// Cancel sets the result to null so callers can tell it apart from an empty entry,
            /// which OK keeps as "".
            /// </summary>
            private static void Cancel(ref int state, ref int exitState, ref int catchState, InputDialogClosure closure)
            {
                closure.FieldNamesKerbWorkstationUnlockLogon = null;
                closure.getAsRSafeViewOfFileHandle.Close(false);
                exitState = 0;
            }

            private static void Done(ref int state, ref int exitState, ref int catchState, KeyEventArgs args, InputDialogClosure closure)
            {
                exitState = 0;
            }

            private static void AcceptOnKey(ref int state, ref int exitState, ref int catchState, KeyEventArgs args, InputDialogClosure closure)
            {
                closure.FieldNamesKerbWorkstationUnlockLogon = closure.IsMarshalByRefITypeLibConverter.Text;
                closure.getAsRSafeViewOfFileHandle.Close(true);
                exitState = 0;
            }

            /// <summary>
            /// Goes to 4 only for the key code 71, which accepts the text the same way as the OK
            /// button. Any other key goes to 3 and does nothing.
            /// </summary>
            private static void BranchOnKey(ref int state, ref int exitState, ref int catchState, KeyEventArgs args, InputDialogClosure closure)
            {
                state = ((args.Key == (Keys)71 ? 1 : 0) + -1) * -1*1+4;
            }
        }
#endif

        // Security: the agent-instructions dialog of this copy; the built component has no agent
        // instructions (nothing built declares DefaultAgentInstructions or its setter), so it is not built.
#if AGENT_INSTRUCTIONS
        private sealed partial class InstructionsDialogClosure {
            static InstructionsDialogClosure()
            {
                CachedDataTakeOwnership();
            }

            /// <summary>
            /// Writes the edited instructions back before closing with a true result. The exit and
            /// catch codes send any failure in saving to its handler step.
            /// </summary>
            private static void SaveAndClose(ref int state, ref int exitState, ref int catchState, Exception exception, ref Exception error, ref object value, InstructionsDialogClosure closure)
            {
                closure.AccessRightTypeStoreBounded.MVIDIActivationFactory(closure.HashDefinitionEncoderFallback.Text);
                closure.getNegativeSignModel.Close(true);
                exitState = 7;
                catchState = 4;
            }

            private static void Cancel(ref int state, ref int exitState, ref int catchState, InstructionsDialogClosure closure)
            {
                closure.getNegativeSignModel.Close(false);
                exitState = 0;
            }

            private static void Done(ref int state, ref int exitState, ref int catchState, Exception exception, ref Exception error, ref object value, InstructionsDialogClosure closure)
            {
                exitState = 0;
            }

            /// <summary>
            /// Fills the text box from the stored default instructions when the dialog opens.
            /// </summary>
            private static void LoadText(ref int state, ref int exitState, ref int catchState, InstructionsDialogClosure closure)
            {
                closure.HashDefinitionEncoderFallback.Text = closure.AccessRightTypeStoreBounded.DefaultAgentInstructions;
                exitState = 0;
            }
        }
#endif
    }
}
