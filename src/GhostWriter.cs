using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Undo;
using Grasshopper.Kernel.Attributes;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI;
using Eto.Forms;
using Eto.Drawing;
using System.Drawing.Text;
using System.Threading;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using GhostWriter.Properties;
using Color = Eto.Drawing.Color;
using KeyEventArgs = Eto.Forms.KeyEventArgs;
using Keys = Eto.Forms.Keys;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;
using SaveFileDialog = System.Windows.Forms.SaveFileDialog;
using DialogResult = System.Windows.Forms.DialogResult;

namespace GhostWriter
{
        // ---------------------------------------------------
    // Super class implementing all of the shared properties and functionality.
    // ---------------------------------------------------
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
{
    // Security: the steps of this copy's component methods (they name members and types that no file
    // declares) and its FileContentInfo, ScriptUndoAction and GHVScodeCSComponentAttribute repeat kept
    // ones (src/CodeIDEBaseComponent.Main.cs, src/CodeIDEBaseComponent.Steps.cs), so they are not built.
#if REPEATS_LEFT_OUT
    private static void SyncOutputsExit(ref int next, ref int mode, ref int target, Exception error, ref List<IGH_Param> oldOutputs, ref List<IGH_Param> newOutputs, ref List<IGH_Param> removedOutputs, ref List<ParameterSchema.ParameterDefinition>.Enumerator definitionEnumerator, ref OutputMatchClosure match, ref IGH_Param output, ref List<IGH_Param>.Enumerator outputEnumerator, ref IGH_Param existing, ref IGH_Param created, ref object scratch, bool recordUndo, CodeIDEBaseComponent component, List<ParameterSchema.ParameterDefinition> definitions) {
        mode = 4;
        target = 398;
    }

    private static void SyncOutputsBegin(ref int next, ref int mode, ref int target, Exception error, ref List<IGH_Param> oldOutputs, ref List<IGH_Param> newOutputs, ref List<IGH_Param> removedOutputs, ref List<ParameterSchema.ParameterDefinition>.Enumerator definitionEnumerator, ref OutputMatchClosure match, ref IGH_Param output, ref List<IGH_Param>.Enumerator outputEnumerator, ref IGH_Param existing, ref IGH_Param created, ref object scratch, bool recordUndo, CodeIDEBaseComponent component, List<ParameterSchema.ParameterDefinition> definitions) {
        // Takes a snapshot copy of the current outputs. Later steps can then rebuild Params.Output
        // while still matching against the old set.
        oldOutputs = new List<IGH_Param>(component.Params.Output.ToList());
        // Sized to the definition count, because each definition yields one output.
        newOutputs = new List<IGH_Param>(definitions.Count);
        removedOutputs = new List<IGH_Param>();
        definitionEnumerator = definitions.GetEnumerator();
        // Continues at step 380, where the definitions are enumerated.
        next = 380;
    }

    private static string ReadAgentInstructions(ref int next, ref int mode, ref int target, Exception error, ref string text, ref string path, ref Exception caught, ref object scratch, CodeIDEBaseComponent component) {
        // Returns the default instructions.
        string instructions = component.DefaultAgentInstructions;
        mode = 0;
        return instructions;
    }

    private static void SkipPreview(ref int next, ref int mode, ref int target, CodeIDEBaseComponent component, IGH_PreviewArgs args) {
        mode = 0;
    }

    private static void CheckTextContent(ref int next, ref int mode, ref int target, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo file, ref object scratch, ref string path, ref string directory, ref string name, ref string extension, ref string content, CodeIDEBaseComponent component) {
        // A null TextContent gives step 104 and non-null gives step 103.
        int branch = (file.TextContent == null ? 1 : 0) * 1 + 103;
        next = branch;
    }

    private static void DrawPreviewMeshes(ref int next, ref int mode, ref int target, CodeIDEBaseComponent component, IGH_PreviewArgs args) {
        component.DrawViewportMeshes(args);
        mode = 0;
    }

    private static bool FileLockCheckFailed(ref int next, ref int mode, ref int target, Exception error, ref int attempt, ref IEnumerator<string> pathEnumerator, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component) {
        bool result = false;
        mode = 0;
        return result;
    }

    private static void RefreshOnEditor(ref int next, ref int mode, ref int target, CodeIDEBaseComponent component) {
        GH_DocumentEditor editor = Instances.DocumentEditor;
        if (editor == null) {
            mode = 0;
            return;
        }
        // RefreshComponent is run on the editor's UI thread. With no document editor it is skipped
        // silently.
        editor.Invoke(new Action(component.RefreshComponent));
        mode = 0;
    }

    private static void CheckBinaryContent(ref int next, ref int mode, ref int target, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo file, ref object scratch, ref string path, ref string directory, ref string name, ref string extension, ref string content, CodeIDEBaseComponent component) {
        // Binary files continue at step 105 and text files at step 107.
        int branch = (file.IsBinary ? 0 : 1) * 2 + 105;
        next = branch;
    }

    private static void StopFileWatching(ref int next, ref int mode, ref int target, ref EditorLaunch.LaunchResult launch, ref object scratch, CodeIDEBaseComponent component) {
        // Watching is turned off before the watcher field is tested. A watcher that still exists
        // (step 369) is handled separately from the null case (step 368).
        component.SetFileWatching(false);
        int branch = (component.fileWatcher == null ? 0 : 1) * 1 + 368;
        next = branch;
    }

    private static void ForEachComponentExit(ref int next, ref int mode, ref int target, Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool enabled) {
        mode = 5;
        target = 254;
    }

    // ---------------------------------------------------
    // Flexible file content representation supporting both text and binary files.
    // ---------------------------------------------------
    protected partial class FileContentInfo
    {
        private static void SetFilePath(ref int next, ref int mode, ref int target, CodeIDEBaseComponent.FileContentInfo info, string value) {
            info.filePath = value;
            mode = 0;
        }

        private static DateTime GetLastModified(ref int next, ref int mode, ref int target, CodeIDEBaseComponent.FileContentInfo info) {
            DateTime value = info.lastModified;
            mode = 0;
            return value;
        }

        private static void SetTextContent(ref int next, ref int mode, ref int target, CodeIDEBaseComponent.FileContentInfo info, string value) {
            info.textContent = value;
            mode = 0;
        }

        private static byte[] GetBinaryContent(ref int next, ref int mode, ref int target, CodeIDEBaseComponent.FileContentInfo info) {
            byte[] value = info.binaryContent;
            mode = 0;
            return value;
        }

        private static bool GetIsBinary(ref int next, ref int mode, ref int target, CodeIDEBaseComponent.FileContentInfo info) {
            bool value = info.isBinary;
            mode = 0;
            return value;
        }

        private static void SetLastModified(ref int next, ref int mode, ref int target, CodeIDEBaseComponent.FileContentInfo info, DateTime value) {
            info.lastModified = value;
            mode = 0;
        }

        private static void SetFileName(ref int next, ref int mode, ref int target, CodeIDEBaseComponent.FileContentInfo info, string value) {
            info.fileName = value;
            mode = 0;
        }

        private static string GetFileName(ref int next, ref int mode, ref int target, CodeIDEBaseComponent.FileContentInfo info) {
            string value = info.fileName;
            mode = 0;
            return value;
        }

        private static string GetFilePath(ref int next, ref int mode, ref int target, CodeIDEBaseComponent.FileContentInfo info) {
            string value = info.filePath;
            mode = 0;
            return value;
        }

        private static void SetBinaryContent(ref int next, ref int mode, ref int target, CodeIDEBaseComponent.FileContentInfo info, byte[] value) {
            info.binaryContent = value;
            mode = 0;
        }

        private static string GetTextContent(ref int next, ref int mode, ref int target, CodeIDEBaseComponent.FileContentInfo info) {
            string value = info.textContent;
            mode = 1;
            return value;
        }

        private static void SetIsBinary(ref int next, ref int mode, ref int target, CodeIDEBaseComponent.FileContentInfo info, bool value) {
            info.isBinary = value;
            mode = 0;
        }

        static FileContentInfo() => InitializeFileContentInfo();
    }

    // ---------------------------------------------------
    // Custom undo action.
    // ---------------------------------------------------
    private sealed partial class ScriptUndoAction : GH_ObjectUndoAction
    {
        private static void RedoByUndo(ref int next, ref int mode, ref int target, CodeIDEBaseComponent.ScriptUndoAction action, GH_Document document, IGH_DocumentObject obj) {
            // Redo calls the same restore as undo. The action swaps stored state with current
            // state, so applying it twice goes back and forth.
            action.Object_Undo(document, obj);
            mode = 0;
        }

        private static bool ExpiresSolutionValue(ref int next, ref int mode, ref int target) {
            // Undoing a script change must recompute the solution, since the code itself changed.
            bool result = true;
            mode = 0;
            return result;
        }

        private static bool ExpiresDisplayValue(ref int next, ref int mode, ref int target) {
            bool result = true;
            mode = 0;
            return result;
        }

        static ScriptUndoAction() => InitializeUndoAction();
    }
    // ---------------------------------------------------
    // Custom component attributes
    // ---------------------------------------------------
    public partial class GHVScodeCSComponentAttribute : GH_ComponentAttributes
    {
        private static GH_ObjectResponse OpenOnDoubleClick(ref int next, ref int mode, ref int target, ref CodeIDEBaseComponent component, CodeIDEBaseComponent.GHVScodeCSComponentAttribute attributes) {
            CodeIDEBaseComponent owner = (CodeIDEBaseComponent)attributes.Owner;
            component = owner;
            // Double-click opens the script in the currently selected editor. The returned session
            // is stored so the component keeps a handle to the running editor.
            component.editorSession = component.OpenInEditor(component.selectedEditorId, component.GetScriptFilePath());
            // Handled stops the canvas from applying its default double-click behaviour.
            GH_ObjectResponse response = GH_ObjectResponse.Handled;
            mode = 0;
            return response;
        }

        static GHVScodeCSComponentAttribute() => InitializeAttributes();
    }

#endif

    // Security: CachedLambdas is a name the build has (kept: src/CodeIDEBaseComponent.5.26.cs), so
    // this repeat is not built.
#if REPEATS_LEFT_OUT
    [Serializable]
    private sealed partial class CachedLambdas
    {
        private static string Identity(ref int next, ref int mode, ref int target, string value) {
            string result = value;
            mode = 0;
            return result;
        }

        private static void CreateInstance(ref int next, ref int mode, ref int target) {
            Instance = new CachedLambdas();
            mode = 1;
        }

        private static bool CheckLength(ref int next, ref int mode, ref int target, ref object scratch, string value) {
            // Strings longer than 2 characters continue at step 7 and shorter ones at step 8.
            int branch = ((value.Length > 2 ? 1 : 0) + -1) * -1 * 1 + 7;
            next = branch;
            bool result = default;
            return result;
        }

        private static string TrimText(ref int next, ref int mode, ref int target, string value) {
            string result = value.Trim();
            mode = 0;
            return result;
        }

        private static bool IsNotWildcard(ref int next, ref int mode, ref int target, ref object scratch, string value) {
            string text = value;
            char[] chars = new char[3];
            object boxed = chars;
            scratch = boxed;
            ((char[])scratch)[0] = unchecked((char)(62u ^ 20u));
            ((char[])scratch)[1] = unchecked((char)(158u ^ 176u));
            ((char[])scratch)[2] = unchecked((char)(215u ^ 253u));
            // Compares the text against a fixed three-character string built at runtime.
            bool result = text != new string(chars);
            mode = 0;
            return result;
        }

        private static bool IsInput(ref int next, ref int mode, ref int target, ParamInfo definition) {
            // This is the complement of IsOutput, so every definition lands in exactly one of the
            // two filters.
            bool result = !definition.IsOutput;
            mode = 0;
            return result;
        }

        private static bool IsNegative(ref int next, ref int mode, ref int target, int value) {
            bool result = value < 0;
            mode = 0;
            return result;
        }

        private static bool IsOutput(ref int next, ref int mode, ref int target, ParamInfo definition) {
            bool result = definition.IsOutput;
            mode = 0;
            return result;
        }

        private static bool AlwaysFalse(ref int next, ref int mode, ref int target, ref object scratch, string value) {
            bool result = false;
            mode = 0;
            return result;
        }
    }

#endif

    private sealed partial class ParamListClosure
    {
        private static int IndexOfParam(ref int next, ref int mode, ref int target, ref ParamEqualityClosure match, IGH_Param param, ParamListClosure closure) {
            ParamEqualityClosure created = new ParamEqualityClosure();
            match = created;
            match.setAttributesSyncRoot = param;
            // Matching is by reference, not by name. The result is -1 when the parameter is not in
            // the list.
            int index = closure.parameters.FindIndex(new Predicate<IGH_Param>(match.RemoteShutdownExists));
            mode = 0;
            return index;
        }

        static ParamListClosure() => InitializeParamListClosure();
    }

    // Security: ParamMatchClosure is a name the build has (src/CodeIDEBaseComponent.6.15.cs);
    // this one is the kept ParamEqualityClosure's job, so ParamListClosure is pointed at that.
#if REPEATS_LEFT_OUT
    private sealed partial class ParamMatchClosure
    {
        private static bool IsTarget(ref int next, ref int mode, ref int target, IGH_Param param, ParamMatchClosure closure) {
            // This is reference equality on the parameter instance.
            bool result = param == closure.target;
            mode = 0;
            return result;
        }

        static ParamMatchClosure() => InitializeParamMatchClosure();
    }
#endif

    private sealed partial class EditorSelectionClosure
    {
        private static void SelectEditor(ref int next, ref int mode, ref int target, CodeIDEBaseComponent.EditorSelectionClosure closure) {
            // The choice is stored before opening, so later double-clicks reuse this editor.
            closure.component.SelectedIdeId = closure.editor.Id;
            closure.component.ideProcess = closure.component.LaunchIde(closure.component.SelectedIdeId, closure.component.GetScriptFilePath());
            mode = 0;
        }

        static EditorSelectionClosure() => InitializeEditorSelectionClosure();
    }


    private sealed partial class ScriptReloadClosure
    {
        private static void TryReload(ref int next, ref int mode, ref int target, CodeIDEBaseComponent.ScriptReloadClosure closure) {
            // ReloadScriptFile returning true selects step 4, false selects step 3. The expire on
            // the editor thread only follows a successful read.
            int branch = (closure.component.WaitForScriptFilesReady() ? 1 : 0) * 1 + 3;
            next = branch;
        }

        private static void WaitForLatestChange(ref int next, ref int mode, ref int target, CodeIDEBaseComponent.ScriptReloadClosure closure) {
            Thread.Sleep(250);
            // Waits 250 ms, then compares the version this reload was queued with against the
            // component's current changeVersion. If they are equal, no newer change arrived during
            // the wait and the next step is 2. If they differ, the next step is 3. A burst of
            // saves therefore lets only the last queued task go on to reload.
            int branch = ((closure.expectedVersion == closure.component.fileChangeVersion ? 1 : 0) + -1) * -1 * 1 + 2;
            next = branch;
        }

        private static void Exit(ref int next, ref int mode, ref int target, CodeIDEBaseComponent.ScriptReloadClosure closure) {
            mode = 0;
        }

        private static void ExpireOnEditor(ref int next, ref int mode, ref int target, CodeIDEBaseComponent.ScriptReloadClosure closure) {
            GH_DocumentEditor editor = Instances.DocumentEditor;
            if (editor == null) {
                mode = 0;
                return;
            }
            // The expire is marshalled through the document editor, because this runs on a
            // Task.Run worker. With no editor open nothing is expired.
            editor.Invoke(new Action(closure.component.ReloadChangedScript));
            mode = 0;
        }

        static ScriptReloadClosure() => InitializeScriptReloadClosure();
    }

    private sealed partial class ParameterReloadClosure
    {
        private static void Exit(ref int next, ref int mode, ref int target, CodeIDEBaseComponent.ParameterReloadClosure closure) {
            mode = 0;
        }

        private static void WaitForLatestChange(ref int next, ref int mode, ref int target, CodeIDEBaseComponent.ParameterReloadClosure closure) {
            Thread.Sleep(250);
            // This uses the same 250 ms debounce as the script reload. Equal versions go to step 2
            // and a newer pending change goes to step 3, so only the latest change updates
            // parameters.
            int branch = ((closure.expectedVersion == closure.component.fileChangeVersion ? 1 : 0) + -1) * -1 * 1 + 2;
            next = branch;
        }

        private static void TryReload(ref int next, ref int mode, ref int target, CodeIDEBaseComponent.ParameterReloadClosure closure) {
            // Success selects step 4, failure selects step 3. Parameters are only rebuilt from a
            // file that was read successfully.
            int branch = (closure.component.WaitForScriptFilesReady() ? 1 : 0) * 1 + 3;
            next = branch;
        }

        private static void UpdateOnEditor(ref int next, ref int mode, ref int target, CodeIDEBaseComponent.ParameterReloadClosure closure) {
            GH_DocumentEditor editor = Instances.DocumentEditor;
            if (editor == null) {
                mode = 0;
                return;
            }
            // Parameter changes touch the canvas, so they are marshalled to the editor thread.
            // They are skipped when no document editor exists.
            editor.Invoke(new Action(closure.component.ReloadRenamedScript));
            mode = 0;
        }

        static ParameterReloadClosure() => InitializeParameterReloadClosure();
    }
    // Security: FileWatcherClosure and InputDialogClosure are names the build has (from
    // src/CodeIDEBaseComponent.5.27.cs), so these repeats are not built.
#if REPEATS_LEFT_OUT
    private sealed partial class FileWatcherClosure
    {
        private static void OnRenamed(ref int next, ref int mode, ref int target, CodeIDEBaseComponent.FileWatcherClosure closure, object sender, RenamedEventArgs args) {
            // A rename is treated exactly like a change. Editors that save through a temp file and
            // rename still trigger a reload.
            closure.changedHandler.Invoke(sender, args);
            mode = 0;
        }

        private static void OnChanged(ref int next, ref int mode, ref int target, ref string path, ref object scratch, ref Action reload, FileSystemEventArgs args, CodeIDEBaseComponent.FileWatcherClosure closure) {
            // The reload delegate is created once per closure and then reused. Every change event
            // queues the same Action on the thread pool instead of allocating a new one.
            Action action = closure.cachedReload;
            if (action == null) {
                CodeIDEBaseComponent.FileWatcherClosure owner = closure;
                Action created = new Action(closure.Reload);
                Action assigned = created;
                reload = assigned;
                owner.cachedReload = created;
                action = reload;
            }
            // The handler returns at once and the reload runs off the watcher thread. Several
            // events can therefore queue overlapping tasks, and the version check inside them is
            // what collapses these.
            Task.Run(action);
            mode = 0;
        }

        private static void PrepareEditorInvoke(ref int next, ref int mode, ref int target, ref GH_DocumentEditor editor, ref Action handler, CodeIDEBaseComponent.FileWatcherClosure closure) {
            // The 150 ms pause gives the writing editor time to finish and release the file before
            // the handler reads it.
            Thread.Sleep(150);
            GH_DocumentEditor current = Instances.DocumentEditor;
            editor = current;
            Action created = new Action(closure.component.HandleFileChanged);
            handler = created;
            // A null editor gives step 8, which calls the handler directly. An existing editor
            // gives step 7, which invokes it on the editor thread.
            int branch = (editor == null ? 1 : 0) * 1 + 7;
            next = branch;
        }

        private static void InvokeDirectly(ref int next, ref int mode, ref int target, ref GH_DocumentEditor editor, ref Action handler, CodeIDEBaseComponent.FileWatcherClosure closure) {
            handler();
            mode = 0;
        }

        private static void Exit(ref int next, ref int mode, ref int target, ref string path, ref object scratch, ref Action reload, FileSystemEventArgs args, CodeIDEBaseComponent.FileWatcherClosure closure) {
            mode = 0;
        }

        private static void InvokeOnEditor(ref int next, ref int mode, ref int target, ref GH_DocumentEditor editor, ref Action handler, CodeIDEBaseComponent.FileWatcherClosure closure) {
            editor.Invoke(handler);
            mode = 0;
        }

        static FileWatcherClosure() => InitializeFileWatcherClosure();
    }

    private sealed partial class InputDialogClosure
    {
        private static void AcceptOnKey(ref int next, ref int mode, ref int target, KeyEventArgs args, CodeIDEBaseComponent.InputDialogClosure closure) {
            // Enter behaves the same as the OK button.
            closure.result = closure.textBox.Text;
            closure.dialog.Close(true);
            mode = 0;
        }

        private static void ExitOnKey(ref int next, ref int mode, ref int target, KeyEventArgs args, CodeIDEBaseComponent.InputDialogClosure closure) {
            mode = 0;
        }

        private static void Cancel(ref int next, ref int mode, ref int target, CodeIDEBaseComponent.InputDialogClosure closure) {
            // A null result marks cancellation, which callers can tell apart from an empty
            // accepted entry.
            closure.result = null;
            closure.dialog.Close(false);
            mode = 0;
        }

        private static void Accept(ref int next, ref int mode, ref int target, CodeIDEBaseComponent.InputDialogClosure closure) {
            closure.result = closure.textBox.Text;
            closure.dialog.Close(true);
            mode = 0;
        }

        private static void CheckKey(ref int next, ref int mode, ref int target, KeyEventArgs args, CodeIDEBaseComponent.InputDialogClosure closure) {
            // Enter accepts the dialog (step 4). Any other key goes to step 5 and leaves the
            // dialog open.
            int branch = ((args.Key == Keys.Enter ? 1 : 0) + -1) * -1 * 1 + 4;
            next = branch;
        }

        static InputDialogClosure() => InitializeInputDialogClosure();
    }

#endif

    // Security: the agent-instructions dialog of this copy; the built component has no agent
    // instructions (nothing built declares DefaultAgentInstructions or its setter), so it is not built.
#if AGENT_INSTRUCTIONS
    private sealed partial class InstructionsDialogClosure
    {
        private static void LoadDefaults(ref int next, ref int mode, ref int target, CodeIDEBaseComponent.InstructionsDialogClosure closure) {
            // Fills the text area with the defaults only. Nothing is stored until Save.
            closure.textArea.Text = closure.component.DefaultAgentInstructions;
            mode = 0;
        }

        private static void Cancel(ref int next, ref int mode, ref int target, CodeIDEBaseComponent.InstructionsDialogClosure closure) {
            closure.dialog.Close(false);
            mode = 0;
        }

        private static void Save(ref int next, ref int mode, ref int target, Exception error, ref Exception caught, ref object scratch, CodeIDEBaseComponent.InstructionsDialogClosure closure) {
            // Instructions are stored before the dialog closes, so a closed dialog always means
            // the text was applied.
            closure.component.SetAgentInstructions(closure.textArea.Text);
            closure.dialog.Close(true);
            mode = 6;
            target = 4;
        }

        private static void Exit(ref int next, ref int mode, ref int target, Exception error, ref Exception caught, ref object scratch, CodeIDEBaseComponent.InstructionsDialogClosure closure) {
            mode = 0;
        }

        static InstructionsDialogClosure() => InitializeInstructionsDialogClosure();
    }

#endif

    private sealed partial class FilePathClosure
    {
        private static void CheckOpenDialog(ref int next, ref int mode, ref int target, Exception error, ref OpenFileDialog dialog, ref string path, ref string extension, CodeIDEBaseComponent.FilePathClosure closure) {
            // A null dialog goes to step 15 and an existing one to step 14.
            int branch = (dialog == null ? 1 : 0) * 1 + 14;
            next = branch;
        }

        private static void ReadPath(ref int next, ref int mode, ref int target, Exception error, ref SaveFileDialog dialog, ref object scratch, ref string extension, ref string currentPath, ref string filter, ref string title, ref string directory, ref string baseName, ref string suffix, ref string fullPath, ref Exception caught, CodeIDEBaseComponent.FilePathClosure closure) {
            // SaveFileDialog expects DefaultExt without the leading dot, for example ".cs" becomes
            // "cs".
            dialog.DefaultExt = extension.TrimStart('.');
            // Text may be null, so the null-conditional keeps Trim from throwing.
            string text = closure.pathBox.Text?.Trim();
            currentPath = text;
            // A blank or whitespace path goes to step 30, which builds a default path. A typed
            // path goes to step 21.
            int branch = (string.IsNullOrWhiteSpace(currentPath) ? 1 : 0) * 9 + 21;
            next = branch;
        }

        private static void CheckSaveDialog(ref int next, ref int mode, ref int target, Exception error, ref SaveFileDialog dialog, ref object scratch, ref string extension, ref string currentPath, ref string filter, ref string title, ref string directory, ref string baseName, ref string suffix, ref string fullPath, ref Exception caught, CodeIDEBaseComponent.FilePathClosure closure) {
            // A null dialog goes to step 43 and an existing one to step 42.
            int branch = (dialog == null ? 1 : 0) * 1 + 42;
            next = branch;
        }

        private static void ApplyDefaultPath(ref int next, ref int mode, ref int target, Exception error, ref SaveFileDialog dialog, ref object scratch, ref string extension, ref string currentPath, ref string filter, ref string title, ref string directory, ref string baseName, ref string suffix, ref string fullPath, ref Exception caught, CodeIDEBaseComponent.FilePathClosure closure) {
            string fileName = CodeIDEBaseComponent.GetDefaultExtension(closure.language);
            suffix = fileName;
            // The file name is the base name plus the language-specific default suffix, for
            // example directory "C:\s" and base "a" with suffix ".cs" gives "C:\s\a.cs".
            string combined = Path.Combine(directory, baseName + suffix);
            fullPath = combined;
            closure.pathBox.Text = fullPath;
            // Eto's FromArgb here takes red, green, blue, alpha. The text is opaque black when the
            // file exists and opaque red when it does not yet exist.
            closure.pathBox.TextColor = File.Exists(fullPath) ? Color.FromArgb(0, 0, 0, 255) : Color.FromArgb(255, 0, 0, 255);
            mode = 3;
            target = 44;
        }

        private static void FinishSave(ref int next, ref int mode, ref int target, Exception error, ref SaveFileDialog dialog, ref object scratch, ref string extension, ref string currentPath, ref string filter, ref string title, ref string directory, ref string baseName, ref string suffix, ref string fullPath, ref Exception caught, CodeIDEBaseComponent.FilePathClosure closure) {
            mode = 4;
        }

        private static void ExitOpen(ref int next, ref int mode, ref int target, Exception error, ref OpenFileDialog dialog, ref string path, ref string extension, CodeIDEBaseComponent.FilePathClosure closure) {
            mode = 0;
        }

        private static void ShowOpenDialog(ref int next, ref int mode, ref int target, Exception error, ref OpenFileDialog dialog, ref string path, ref string extension, CodeIDEBaseComponent.FilePathClosure closure) {
            // OK goes to step 11, and cancel or close goes to step 12.
            int branch = ((dialog.ShowDialog() == DialogResult.OK ? 1 : 0) + -1) * -1 * 1 + 11;
            next = branch;
        }

        private static void ExitSave(ref int next, ref int mode, ref int target, Exception error, ref SaveFileDialog dialog, ref object scratch, ref string extension, ref string currentPath, ref string filter, ref string title, ref string directory, ref string baseName, ref string suffix, ref string fullPath, ref Exception caught, CodeIDEBaseComponent.FilePathClosure closure) {
            mode = 3;
            target = 44;
        }

        private static void ApplyPath(ref int next, ref int mode, ref int target, Exception error, ref SaveFileDialog dialog, ref object scratch, ref string extension, ref string currentPath, ref string filter, ref string title, ref string directory, ref string baseName, ref string suffix, ref string fullPath, ref Exception caught, CodeIDEBaseComponent.FilePathClosure closure) {
            string combined = Path.Combine(directory, baseName + suffix);
            fullPath = combined;
            closure.pathBox.Text = fullPath;
            // The colour is recomputed from the new path so the box reflects whether that file
            // exists.
            closure.pathBox.TextColor = File.Exists(fullPath) ? Color.FromArgb(0, 0, 0, 255) : Color.FromArgb(255, 0, 0, 255);
            mode = 3;
            target = 44;
        }

        private static void ShowSaveDialog(ref int next, ref int mode, ref int target, Exception error, ref SaveFileDialog dialog, ref object scratch, ref string extension, ref string currentPath, ref string filter, ref string title, ref string directory, ref string baseName, ref string suffix, ref string fullPath, ref Exception caught, CodeIDEBaseComponent.FilePathClosure closure) {
            // OK continues at step 31 and any other result goes to step 40.
            int branch = ((dialog.ShowDialog() == DialogResult.OK ? 1 : 0) + -1) * -1 * 9 + 31;
            next = branch;
        }
    }

    }
}
