/*
 * Step functions that a dispatcher calls one at a time to run longer operations of
 * CodeIDEBaseComponent. The operations include writing stored files back to disk, syncing output
 * parameters, reading saved data, launching or closing an external editor, watching script files
 * and scanning settings. Each helper does one small action and then either writes the number of
 * the next step into state or sets exitKind to leave. A condition becomes a 0/1 value, and
 * arithmetic turns it into one of two adjacent (or fixed-offset) state numbers. Helpers with
 * identical signatures share the same ref locals, so the enumerators, paths and lists they hold
 * carry over from step to step; exitKind 4 and 5 also store a resumeState.
 */
using Grasshopper;
using Grasshopper.Kernel;
using GhostWriter.src;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static System.Environment;
using System.Diagnostics;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Security;

using System.Text.Json;
using System.IO;
using GhostWriter.Scripting;
using GhostWriter.Templates;


namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {

        /// <summary>
        /// Ends the stored-file write loop: it releases the List enumerator held in the shared ref
        /// and reports exitKind 2 without choosing a next state.
        /// </summary>
        static void DisposeFileEnumerator(ref int state,ref int exitKind,ref int resumeState,System.Exception error,ref string rootFolder,ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator,ref CodeIDEBaseComponent.FileContentInfo file,ref object boxed,ref string placeholder,ref string name,ref string textPath,ref string content,ref string filePath,CodeIDEBaseComponent component)
        {
            fileEnumerator.Dispose();
            exitKind = 2;
        }

        /// <summary>
        /// Terminal step that returns false and sets exitKind 0, the code used throughout for a
        /// completed step that hands back a value.
        /// </summary>
        static bool ExitWithFalse(ref int state,ref int exitKind,ref int resumeState)
        {
            bool result = false;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Picks the next step by whether an editor is already running. The returned Process is
        /// always default; any real process is produced by another step.
        /// </summary>
        static Process CheckEditorRunning(ref int state,ref int exitKind,ref int resumeState,CodeIDEBaseComponent component,string fileName,string arguments)
        {
            int branch;
            if (component.IsEditorRunning())
                branch = 0;
            else {
                branch = 1;
            }
            // Running gives branch 0 and state 382; not running gives 383.
            state = branch * 1 + 382;
            return default;
        }

        static Process PrepareEditorLaunch(ref int state,ref int exitKind,ref int resumeState,ref string scriptPath,ref object boxed,ref string editorPath,ref string arguments,ref DefaultInterpolatedStringHandler argumentsHandler,CodeIDEBaseComponent component,string filePath)
        {
            // Script files are ensured before the watcher check, so the step that follows can rely
            // on them being on disk.
            component.EnsureScriptFiles();
            int branch;
            if (component.scriptWatcher == null)
                branch = 0;
            else {
                branch = 1;
            }
            // No watcher yet gives state 377; an existing watcher gives 378.
            state = branch * 1 + 377;
            return default;
        }

        /// <summary>
        /// Branches on whether the file at path exists. The string result is default here and is
        /// filled in by a later step that reads the content.
        /// </summary>
        static string CheckPathExists(ref int state,ref int exitKind,ref int resumeState,System.Exception error,ref string path,ref string content,ref System.Exception caught,ref object boxed,CodeIDEBaseComponent component)
        {
            int branch;
            if (File.Exists(path))
                branch = 0;
            else {
                branch = 1;
            }
            // Existing file gives state 178; missing file gives 179.
            state = branch * 1 + 178;
            string result = default;
            return result;
        }

        static void CheckScriptFileForOptions(ref int state,ref int exitKind,ref int resumeState,ref string scriptPath,ref bool created,ref bool changed,ref GhostWriter.src.Editing.EditorOptions options,CodeIDEBaseComponent component)
        {
            // The order is the reverse of the if/else helpers: a script file gives 1*1+356 = 357,
            // and no file gives 356.
            state = (component.HasScriptFile() ? 1 : 0) * 1 + 356;
        }

        static void RegisterNewOutput(ref int state,ref int exitKind,ref int resumeState,System.Exception error,ref List<IGH_Param> currentOutputs,ref List<IGH_Param> newOutputs,ref List<IGH_Param> removedOutputs,ref List<ParameterDefinition>.Enumerator definitionEnumerator,ref OutputSyncState syncState,ref IGH_Param existing,ref List<IGH_Param>.Enumerator outputEnumerator,ref IGH_Param oldOutput,ref IGH_Param newOutput,ref object boxed,bool recompute,CodeIDEBaseComponent component,List<ParameterDefinition> definitions)
        {
            // Registration and the branch happen in one expression. A successful
            // RegisterOutputParam gives state 447, a refusal gives 446.
            state = (component.Params.RegisterOutputParam(newOutput) ? 1 : 0) * 1 + 446;
        }

        static void EnsureBinaryTargetFolder(ref int state,ref int exitKind,ref int resumeState,System.Exception error,ref string rootFolder,ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator,ref CodeIDEBaseComponent.FileContentInfo file,ref object boxed,ref string placeholder,ref string name,ref string textPath,ref string content,ref string filePath,CodeIDEBaseComponent component)
        {
            // Directory.CreateDirectory creates any missing parent folders and does nothing when
            // the folder already exists, so the binary write that follows has a place to go.
            Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            int branch;
            if (File.Exists(filePath))
                branch = 0;
            else {
                branch = 1;
            }
            // A binary target that already exists gives state 100; a new one gives 101.
            state = branch * 1 + 100;
        }

        /// <summary>
        /// Builds the destination for the current stored file and rejects any path that resolves
        /// outside rootFolder.
        /// </summary>
        static void BuildTargetPath(ref int state,ref int exitKind,ref int resumeState,System.Exception error,ref string rootFolder,ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator,ref CodeIDEBaseComponent.FileContentInfo file,ref object boxed,ref string placeholder,ref string name,ref string textPath,ref string content,ref string filePath,CodeIDEBaseComponent component)
        {
            // RelativePath and FileName come from saved data, so segments such as ".." can move
            // the combined path out of rootFolder.
            var value = Path.Combine(rootFolder, file.RelativePath, file.FileName);
            filePath = value;
            // An escaping file is skipped without being written: the enumerator advances, and the
            // same jump as MoveToNextFile is used.
            if (!IsInsideFolder(rootFolder, filePath))
            {
                int hasNext = fileEnumerator.MoveNext() ? 1 : 0;
                // hasNext 1 gives 1*-22+108 = 86, the next loop step; hasNext 0 gives 108, which
                // ends the loop.
                state = hasNext * -22 + 108;
                return;
            }
            // Existing parent folder gives state 99; a missing one gives 98.
            state = (Directory.Exists(Path.GetDirectoryName(filePath)) ? 1 : 0) * 1 + 98;
        }

        /// <summary>
        /// Tests whether path, after full normalization, lies strictly beneath folder. A null or
        /// empty folder means the current directory.
        /// </summary>
        private static bool IsInsideFolder(string folder, string path)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            // Adding the trailing separator stops a sibling with a longer name from matching.
            // Without it, "C:\data" would accept "C:\database\x".
            if (!Path.EndsInDirectorySeparator(root))
                root += Path.DirectorySeparatorChar;
            // GetFullPath resolves ".." segments before the comparison. For example,
            // "C:\data\..\x.txt" becomes "C:\x.txt", which does not start with "C:\data\", so the
            // result is false.
            string full = Path.GetFullPath(path);
            // The prefix match ignores case. The folder itself ("C:\data" against "C:\data\") is
            // not counted as inside.
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        static void CheckWatchedFileCount(ref int state,ref int exitKind,ref int resumeState,System.Exception error,ref object boxed,ref Guid id,ref string name,ref bool isNew,ref CodeIDEBaseComponent.SessionState session,ref System.Exception firstError,ref System.Exception secondError,ref System.Exception thirdError,CodeIDEBaseComponent component)
        {
            int branch;
            // Zero watched files gives state 155; one or more gives 156.
            if (component.GetWatchedFileCount() == 0)
                branch = 0;
            else {
                branch = 1;
            }
            state = branch * 1 + 155;
        }

        static void LeaveToState338(ref int state,ref int exitKind,ref int resumeState,System.Exception error,ref object boxed,ref string settingsPath,ref string json,ref string key,ref JsonDocumentOptions options,ref JsonDocument document,ref JsonElement root,ref JsonElement property,ref System.Exception caught,ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,CodeIDEBaseComponent component)
        {
            // Leaves with exitKind 5 and sets resumeState rather than state, so execution
            // continues at 338.
            exitKind = 5;
            resumeState = 338;
        }

        static void MoveToNextDefinition(ref int state,ref int exitKind,ref int resumeState,System.Exception error,ref List<IGH_Param> currentOutputs,ref List<IGH_Param> newOutputs,ref List<IGH_Param> removedOutputs,ref List<ParameterDefinition>.Enumerator definitionEnumerator,ref OutputSyncState syncState,ref IGH_Param existing,ref List<IGH_Param>.Enumerator outputEnumerator,ref IGH_Param oldOutput,ref IGH_Param newOutput,ref object boxed,bool recompute,CodeIDEBaseComponent component,List<ParameterDefinition> definitions)
        {
            // Another definition gives 1*-7+431 = 424, the per-definition step; an exhausted
            // enumerator gives 431.
            var hasNext = definitionEnumerator.MoveNext() ? 1 : 0;
            state = hasNext * -7 + 431;
        }

        static void ResetMessageToScriptName(ref int state,ref int exitKind,ref int resumeState,ref GhostWriter.src.Languages.ScriptLanguage language,ref object boxed,CodeIDEBaseComponent component)
        {
            // Editing is switched off before the message changes, so the component shows its plain
            // script name again.
            component.SetEditingState(false);
            component.Message = component.ScriptName;
            exitKind = 0;
        }

        static bool ReadBase(ref int state,ref int exitKind,ref int resumeState,System.Exception error,ref string text,ref object boxed,ref Guid id,ref int count,ref int index,ref DefaultInterpolatedStringHandler keyHandler,ref string key,ref string value,ref DateTime modified,ref bool isBinary,ref DefaultInterpolatedStringHandler nameHandler,ref DefaultInterpolatedStringHandler pathHandler,ref DefaultInterpolatedStringHandler textHandler,ref DefaultInterpolatedStringHandler dataHandler,ref byte[] bytes,ref System.Exception caught,ref DefaultInterpolatedStringHandler messageHandler,ref string fileName,ref string relativePath,GH_IO.Serialization.GH_IReader reader,CodeIDEBaseComponent component)
        {
            // Hands reading back to the GH_Component implementation through an instance wrapper,
            // and passes on its success flag as the final result.
            bool result = component.ReadThroughBase(reader);
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// A static helper cannot use base., so this instance member is needed to reach
        /// GH_Component.Read.
        /// </summary>
        private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader) => base.Read(reader);

        static Process CheckEditorBeforeLaunch(ref int state,ref int exitKind,ref int resumeState,ref string scriptPath,ref object boxed,ref string editorPath,ref string arguments,ref DefaultInterpolatedStringHandler argumentsHandler,CodeIDEBaseComponent component,string filePath)
        {
            int branch;
            // Running editor gives state 375; no running editor gives 376.
            if (component.IsEditorRunning())
                branch = 0;
            else {
                branch = 1;
            }
            state = branch * 1 + 375;
            return default;
        }

        /// <summary>
        /// Sets up the caller's dialog, shows it modally, and branches on the user's choice. The
        /// returned string is default, and selectedPath is not set here.
        /// </summary>
        static string ShowOpenFileDialog(ref int state,ref int exitKind,ref int resumeState,System.Exception error,ref OpenFileDialog dialog,ref string selectedPath,string filter,string title)
        {
            dialog.Filter = filter;
            dialog.Title = title;
            // RestoreDirectory puts the process working directory back after the dialog closes, so
            // browsing cannot change later relative-path resolution.
            dialog.RestoreDirectory = true;
            var accepted = dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK ? 1 : 0;
            // OK gives (1-1)*-1+391 = 391. Cancel or close gives (0-1)*-1+391 = 392.
            state = (accepted - 1) * -1 * 1 + 391;
            return default;
        }

        /// <summary>
        /// Terminal step that fails the path-based operation with false.
        /// </summary>
        static bool ExitWithFalseForPath(ref int state,ref int exitKind,ref int resumeState,ref string path,CodeIDEBaseComponent component)
        {
            bool result = false;
            exitKind = 0;
            return result;
        }

        static void MoveToNextFile(ref int state,ref int exitKind,ref int resumeState,System.Exception error,ref string rootFolder,ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator,ref CodeIDEBaseComponent.FileContentInfo file,ref object boxed,ref string placeholder,ref string name,ref string textPath,ref string content,ref string filePath,CodeIDEBaseComponent component)
        {
            // Same jump as in BuildTargetPath: 86 while files remain, 108 once the enumerator is
            // exhausted.
            int hasNext = fileEnumerator.MoveNext() ? 1 : 0;
            state = hasNext * -22 + 108;
        }

        static void WriteTextFile(ref int state,ref int exitKind,ref int resumeState,System.Exception error,ref string rootFolder,ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator,ref CodeIDEBaseComponent.FileContentInfo file,ref object boxed,ref string placeholder,ref string name,ref string textPath,ref string content,ref string filePath,CodeIDEBaseComponent component)
        {
            // Before writing, every occurrence of placeholder in the text is replaced by the
            // component identifier. String.Replace throws on a null or empty placeholder, so the
            // caller must supply a real token.
            var value = file.TextContent.Replace(placeholder, component.GetComponentIdentifier);
            content = value;
            // Text content goes to textPath, not filePath. File.WriteAllText replaces any existing
            // file.
            File.WriteAllText(textPath, content);
            // Text writes always continue at 107 instead of advancing the enumerator here.
            state = 107;
        }

        /// <summary>
        /// Terminal step that returns the result flag built up in the shared ref by earlier steps.
        /// </summary>
        static bool ExitWithResult(ref int state,ref int exitKind,ref int resumeState,System.Exception error,ref int attempt,ref IEnumerator<string> lines,ref FileStream stream,ref bool result,CodeIDEBaseComponent component)
        {
            bool value = result;
            exitKind = 0;
            return value;
        }

        static void ApplyLanguageChange(ref int state,ref int exitKind,ref int resumeState,ref GhostWriter.src.Languages.ScriptLanguage language,ref ScriptTemplate template,ref string code,CodeIDEBaseComponent component)
        {
            // Applies the chosen language and ends the operation. The template and code refs are
            // left untouched in this branch.
            component.SetLanguage(language);
            exitKind = 0;
        }

        static void MoveToNextComponent(ref int state,ref int exitKind,ref int resumeState,System.Exception error,ref List<CodeIDEBaseComponent> components,ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,ref CodeIDEBaseComponent other,ref string name,CodeIDEBaseComponent component)
        {
            // Another component gives 1*-2+303 = 301; none left gives 303.
            var hasNext = componentEnumerator.MoveNext() ? 1 : 0;
            state = hasNext * -2 + 303;
        }

        static void Exit(ref int state,ref int exitKind,ref int resumeState,CodeIDEBaseComponent component)
        {
            // Terminal step with no result to return.
            exitKind = 0;
        }

        static void StoreTemplateCode(ref int state,ref int exitKind,ref int resumeState,ref GhostWriter.src.Languages.ScriptLanguage language,ref ScriptTemplate template,ref string code,CodeIDEBaseComponent component)
        {
            // Keeps the resolved template text on the component and ends the operation.
            component.templateCode = code;
            exitKind = 0;
        }

        /// <summary>
        /// Tears down the script watcher, then branches on whether a folder watcher still needs the
        /// same treatment.
        /// </summary>
        static void StopScriptWatcher(ref int state,ref int exitKind,ref int resumeState,CodeIDEBaseComponent component)
        {
            // Events are turned off before Dispose so no further change notifications fire during
            // teardown.
            component.scriptWatcher.EnableRaisingEvents = false;
            component.scriptWatcher.Dispose();
            // Clearing the field lets null checks elsewhere, such as the one in
            // PrepareEditorLaunch, see that no watcher exists.
            component.scriptWatcher = null;
            int branch;
            if (component.folderWatcher != null)
                branch = 0;
            else {
                branch = 1;
            }
            // Existing folder watcher gives state 283; none gives 284.
            state = branch * 1 + 283;
        }

        static void StoreBinaryFile(ref int state,ref int exitKind,ref int resumeState,System.Exception error,ref string folder,ref object boxed,ref string[] files,ref int index,ref GhostWriter.src.Storage.FileFilter filter,ref string[] textExtensions,ref int extensionIndex,ref string path,ref string extension,ref string fileName,ref string relativePath,ref string text,ref byte[] bytes,ref System.Exception caught,CodeIDEBaseComponent component)
        {
            // The whole file is read into memory and kept on the component, so large files cost
            // that much memory for as long as they stay stored.
            var value = File.ReadAllBytes(path);
            bytes = value;
            // Binary entries keep TextContent null and store their bytes; the last-write time is
            // stored in UTC.
            component.storedFiles.Add(new CodeIDEBaseComponent.FileContentInfo
            {
                FileName = fileName,
                IsBinary = true,
                TextContent = null,
                BinaryContent = bytes,
                RelativePath = relativePath,
                LastModified = File.GetLastWriteTimeUtc(path)
            });
            // The index moves past this entry before leaving, so resuming at 120 continues with
            // the next file in the array.
            int value2 = index + 1;
            index = value2;
            exitKind = 4;
            resumeState = 120;
        }

        static bool EqualsIgnoringCase(ref int state,ref int exitKind,ref int resumeState,System.Exception error,ref bool matches,ref string first,ref string second)
        {
            // Compares ordinally and ignores case, and returns the answer as the final result; two
            // nulls count as equal.
            bool result = string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
            exitKind = 0;
            return result;
        }

        static void CheckMorePaths(ref int state,ref int exitKind,ref int resumeState,ref string[] paths,ref int index,ref string path,ref FileInfo info,ref double sizeMegabytes,ref DefaultInterpolatedStringHandler messageHandler,ref object boxed,CodeIDEBaseComponent component)
        {
            // Indices left give 1*-5+129 = 124; the end of paths gives 129.
            int hasMore = index < paths.Length ? 1 : 0;
            state = hasMore * -5 + 129;
        }

        static void BeginOutputSync(ref int state,ref int exitKind,ref int resumeState,System.Exception error,ref List<IGH_Param> currentOutputs,ref List<IGH_Param> newOutputs,ref List<IGH_Param> removedOutputs,ref List<ParameterDefinition>.Enumerator definitionEnumerator,ref OutputSyncState syncState,ref IGH_Param existing,ref List<IGH_Param>.Enumerator outputEnumerator,ref IGH_Param oldOutput,ref IGH_Param newOutput,ref object boxed,bool recompute,CodeIDEBaseComponent component,List<ParameterDefinition> definitions)
        {
            // Takes a snapshot of the current outputs, so parameters registered or removed during
            // the sync do not change what is being compared.
            var value = new List<IGH_Param>(from x in component.Params.Output
                                       select x);
            currentOutputs = value;
            // Sized to the definition count, because one output is collected for each definition.
            var value2 = new List<IGH_Param>(definitions.Count);
            newOutputs = value2;
            var value3 = new List<IGH_Param>();
            removedOutputs = value3;
            var value4 = definitions.GetEnumerator();
            definitionEnumerator = value4;
            // Every definition is walked from state 423 onward, using these three lists.
            state = 423;
        }

        static void CheckFileToDelete(ref int state,ref int exitKind,ref int resumeState,ref string path,ref string backupPath,ref string content,CodeIDEBaseComponent component,string name)
        {
            int branch;
            // Existing file gives state 185; a missing file gives 186.
            if (File.Exists(path))
                branch = 0;
            else {
                branch = 1;
            }
            state = branch * 1 + 185;
        }

        static void OpenEditorWindow(ref int state,ref int exitKind,ref int resumeState,CodeIDEBaseComponent component)
        {
            // Opens the editor window bound to this component and ends the operation.
            GhostWriter.src.Editing.EditorWindow.Open(component);
            exitKind = 0;
        }

        /// <summary>
        /// Terminal step that returns the text assembled by earlier steps.
        /// </summary>
        static string ReturnText(ref int state,ref int exitKind,ref int resumeState,System.Exception error,ref List<string> lines,ref string text,ref object boxed,CodeIDEBaseComponent component)
        {
            string value = text;
            exitKind = 0;
            return value;
        }

        static void WriteBinaryFile(ref int state,ref int exitKind,ref int resumeState,System.Exception error,ref string rootFolder,ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator,ref CodeIDEBaseComponent.FileContentInfo file,ref object boxed,ref string placeholder,ref string name,ref string textPath,ref string content,ref string filePath,CodeIDEBaseComponent component)
        {
            // Overwrites any existing file with the stored bytes, then advances exactly as
            // MoveToNextFile does (86 or 108).
            File.WriteAllBytes(filePath, file.BinaryContent);
            int hasNext = fileEnumerator.MoveNext() ? 1 : 0;
            state = hasNext * -22 + 108;
        }

        static void ReloadAfterChange(ref int state,ref int exitKind,ref int resumeState,ref CodeIDEBaseComponent.EditClosure closure,ref object boxed,ref string path,CodeIDEBaseComponent component)
        {
            // Reloads the script after an edit and ends the operation.
            component.ReloadScript();
            exitKind = 0;
        }

        static void CheckDocumentContext(ref int state,ref int exitKind,ref int resumeState,System.Exception error,GH_DocumentContext context,CodeIDEBaseComponent component,GH_Document document)
        {
            // Document closing gives (1-1)*-1*6+367 = 367. Any other context gives (0-1)*-1*6+367
            // = 373.
            var isClosing = context == GH_DocumentContext.Close ? 1 : 0;
            state = (isClosing - 1) * -1 * 6 + 367;
        }

        static void ExitState(ref int state,ref int exitKind,ref int resumeState,CodeIDEBaseComponent component)
        {
            exitKind = 0;
        }

        static void MoveToNextSettingsComponent(ref int state,ref int exitKind,ref int resumeState,System.Exception error,ref object boxed,ref string settingsPath,ref string json,ref string key,ref JsonDocumentOptions options,ref JsonDocument document,ref JsonElement root,ref JsonElement property,ref System.Exception caught,ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,CodeIDEBaseComponent component)
        {
            // Another component gives 1*-2+347 = 345; none left gives 347.
            var hasNext = componentEnumerator.MoveNext() ? 1 : 0;
            state = hasNext * -2 + 347;
        }

        static void CheckStoredFiles(ref int state,ref int exitKind,ref int resumeState,System.Exception error,ref string rootFolder,ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator,ref CodeIDEBaseComponent.FileContentInfo file,ref object boxed,ref string placeholder,ref string name,ref string textPath,ref string content,ref string filePath,CodeIDEBaseComponent component)
        {
            int branch;
            // No stored files gives state 83; stored files give 84.
            if (component.storedFiles.Count == 0)
                branch = 0;
            else {
                branch = 1;
            }
            state = branch * 1 + 83;
        }

        static void JumpToState351(ref int state,ref int exitKind,ref int resumeState,System.Exception error,ref object boxed,ref string settingsPath,ref string json,ref string key,ref JsonDocumentOptions options,ref JsonDocument document,ref JsonElement root,ref JsonElement property,ref System.Exception caught,ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,CodeIDEBaseComponent component)
        {
            // Unconditional jump to state 351.
            state = 351;
        }

        /// <summary>
        /// Splits the parameter definitions into inputs and outputs and brings each side of the
        /// component in line with them.
        /// </summary>
        static void SyncAllParameters(ref int state,ref int exitKind,ref int resumeState,ref List<ParameterDefinition> inputs,ref List<ParameterDefinition> outputs,CodeIDEBaseComponent component)
        {
            // The filter delegates are created once, on first use through ??=, and then reused on
            // every call.
            var value = (component.parameterDefinitions.Where<ParameterDefinition>(CodeIDEBaseComponent.ParameterFilters.InputFilter ??= new Func<ParameterDefinition, bool>(CodeIDEBaseComponent.ParameterFilters.Instance.IsInput))).ToList();
            inputs = value;
            var value2 = (component.parameterDefinitions.Where<ParameterDefinition>(CodeIDEBaseComponent.ParameterFilters.OutputFilter ??= new Func<ParameterDefinition, bool>(CodeIDEBaseComponent.ParameterFilters.Instance.IsOutput))).ToList();
            outputs = value2;
            // Inputs are synced first with false, and outputs second with true. The flag picks
            // which side SyncParameters works on.
            component.SyncParameters(inputs, false);
            component.SyncParameters(outputs, true);
            exitKind = 0;
        }

        static void ExitOptionsState(ref int state,ref int exitKind,ref int resumeState,ref string scriptPath,ref bool created,ref bool changed,ref GhostWriter.src.Editing.EditorOptions options,CodeIDEBaseComponent component)
        {
            // Terminal step for the editor-options operation.
            exitKind = 0;
        }

        /// <summary>
        /// Walks parts as key/value pairs by moving two places at a time.
        /// </summary>
        static string AdvanceArgumentPair(ref int state,ref int exitKind,ref int resumeState,ref string[] parts,ref int index,ref string value,string key)
        {
            int next = index + 2;
            index = next;
            int hasMore = index < parts.Length ? 1 : 0;
            // For parts ["-a","1","-b","2"], index 0 becomes 2, which is less than 4, so the state
            // is 2*... no: hasMore 1 gives 1*-4+497 = 493; the next call moves index to 4, which
            // is not less than 4, so the state is 497.
            state = hasMore * -4 + 497;
            return default;
        }

        static void LeaveToState340(ref int state,ref int exitKind,ref int resumeState,System.Exception error,ref object boxed,ref string settingsPath,ref string json,ref string key,ref JsonDocumentOptions options,ref JsonDocument document,ref JsonElement root,ref JsonElement property,ref System.Exception caught,ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,CodeIDEBaseComponent component)
        {
            // Leaves with exitKind 5 and resumes at 340, the component-enumeration step.
            exitKind = 5;
            resumeState = 340;
        }

        static void RefreshAndLeave(ref int state,ref int exitKind,ref int resumeState,System.Exception error,ref object boxed,ref Guid id,ref string name,ref bool isNew,ref CodeIDEBaseComponent.SessionState session,ref System.Exception firstError,ref System.Exception secondError,ref System.Exception thirdError,CodeIDEBaseComponent component)
        {
            // Refreshes the script, then leaves with exitKind 4 and resumes at 169.
            component.RefreshScript();
            exitKind = 4;
            resumeState = 169;
        }

        /// <summary>
        /// Terminal step that fails the name-based operation with false.
        /// </summary>
        static bool ExitWithFalseForName(ref int state,ref int exitKind,ref int resumeState,ref string name,CodeIDEBaseComponent component)
        {
            bool result = false;
            exitKind = 0;
            return result;
        }

        static void InitializeAndExit(ref int state,ref int exitKind,ref int resumeState,CodeIDEBaseComponent component,Guid id,string name,bool isNew,bool isCopy)
        {
            // Initializes the script and ends the operation. The id, name and copy flags are not
            // used on this path.
            component.InitializeScript();
            exitKind = 0;
        }

        static void OpenScriptFile(ref int state,ref int exitKind,ref int resumeState,ref string scriptPath,ref GhostWriter.src.Editing.EditorOptions options,CodeIDEBaseComponent component)
        {
            // Hands the script path to ScriptFileHelper.Open and ends the operation.
            ScriptFileHelper.Open(scriptPath);
            exitKind = 0;
        }

        static void CheckEnabled(ref int state,ref int exitKind,ref int resumeState,System.Exception error,ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,CodeIDEBaseComponent component,bool enabled)
        {
            int branch;
            // Enabled gives state 260; disabled gives 261.
            if (enabled)
                branch = 0;
            else {
                branch = 1;
            }
            state = branch * 1 + 260;
        }

        static bool ReturnInitialized(ref int state,ref int exitKind,ref int resumeState,CodeIDEBaseComponent component)
        {
            // Returns the component's initialization flag as the final result.
            bool value = component.isInitialized;
            exitKind = 0;
            return value;
        }

        static void EnsureTextTargetFolder(ref int state,ref int exitKind,ref int resumeState,System.Exception error,ref string rootFolder,ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator,ref CodeIDEBaseComponent.FileContentInfo file,ref object boxed,ref string placeholder,ref string name,ref string textPath,ref string content,ref string filePath,CodeIDEBaseComponent component)
        {
            // Creates the folder for the text target; CreateDirectory does nothing when the folder
            // already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(textPath));
            int branch;
            if (File.Exists(textPath))
                branch = 0;
            else {
                branch = 1;
            }
            // Existing text file gives state 90; a new one gives 91.
            state = branch * 1 + 90;
        }

        static void CheckDocumentLoaded(ref int state,ref int exitKind,ref int resumeState,System.Exception error,ref object boxed,ref string settingsPath,ref string json,ref string key,ref JsonDocumentOptions options,ref JsonDocument document,ref JsonElement root,ref JsonElement property,ref System.Exception caught,ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,CodeIDEBaseComponent component)
        {
            int branch;
            // Parsed document present gives state 336; null gives 337.
            if (document != null)
                branch = 0;
            else {
                branch = 1;
            }
            state = branch * 1 + 336;
        }

        static void LeaveToState349(ref int state,ref int exitKind,ref int resumeState,System.Exception error,ref object boxed,ref string settingsPath,ref string json,ref string key,ref JsonDocumentOptions options,ref JsonDocument document,ref JsonElement root,ref JsonElement property,ref System.Exception caught,ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,CodeIDEBaseComponent component)
        {
            // Leaves with exitKind 5 and resumes at 349.
            exitKind = 5;
            resumeState = 349;
        }

        static void EnableEditingState(ref int state,ref int exitKind,ref int resumeState,CodeIDEBaseComponent component)
        {
            // Marks the component as being edited and ends the operation.
            component.SetEditingState(true);
            exitKind = 0;
        }

        /// <summary>
        /// Creates the closure that later callbacks use to reach this component, then branches on
        /// whether a script file exists.
        /// </summary>
        static void CreateClosure(ref int state,ref int exitKind,ref int resumeState,ref EditClosure closure,ref object boxed,ref string path,CodeIDEBaseComponent component)
        {
            EditClosure value = new EditClosure();
            closure = value;
            closure.Owner = component;
            int hasFile = component.HasScriptFile() ? 1 : 0;
            // Script file present gives 1*1+288 = 289; none gives 288.
            state = hasFile * 1 + 288;
        }

        /// <summary>
        /// Advances the item index used while reading saved data.
        /// </summary>
        static bool AdvanceReadIndex(ref int state,ref int exitKind,ref int resumeState,System.Exception error,ref string text,ref object boxed,ref Guid id,ref int count,ref int index,ref DefaultInterpolatedStringHandler keyHandler,ref string key,ref string value,ref DateTime modified,ref bool isBinary,ref DefaultInterpolatedStringHandler nameHandler,ref DefaultInterpolatedStringHandler pathHandler,ref DefaultInterpolatedStringHandler textHandler,ref DefaultInterpolatedStringHandler dataHandler,ref byte[] bytes,ref System.Exception caught,ref DefaultInterpolatedStringHandler messageHandler,ref string fileName,ref string relativePath,GH_IO.Serialization.GH_IReader reader,CodeIDEBaseComponent component)
        {
            int next = index + 1;
            index = next;
            int hasMore = index < count ? 1 : 0;
            // With count 3, index 1 becomes 2 and 1*-6+60 = 54 reads another item; index 2 becomes
            // 3 and ends at 60.
            state = hasMore * -6 + 60;
            return default;
        }

        static void DeleteFile(ref int state,ref int exitKind,ref int resumeState,ref string path,ref string backupPath,ref string content,CodeIDEBaseComponent component,string name)
        {
            // File.Delete raises no error when the file is already gone.
            File.Delete(path);
            exitKind = 0;
        }

        static void ExitWithFlag(ref int state,ref int exitKind,ref int resumeState,CodeIDEBaseComponent component,bool flag)
        {
            // Terminal step; the flag argument is not used on this path.
            exitKind = 0;
        }

        static void DetachAndExit(ref int state,ref int exitKind,ref int resumeState,System.Exception error,ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,CodeIDEBaseComponent component,bool enabled)
        {
            // Detaches the component's event handlers and ends the operation; this is the enabled
            // == false branch.
            component.DetachEvents();
            exitKind = 0;
        }

        static void CloseEditorProcess(ref int state,ref int exitKind,ref int resumeState,CodeIDEBaseComponent component)
        {
            // CloseMainWindow only asks the editor to close and does not wait for it to exit.
            component.editorProcess.CloseMainWindow();
            component.editorProcess.Dispose();
            // Clearing the field after Dispose leaves no reference to a released process object.
            component.editorProcess = null;
            exitKind = 0;
        }
    }

}
