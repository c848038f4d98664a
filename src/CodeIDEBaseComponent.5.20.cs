/*
 * Each static method is one step of a larger routine. It does at most a small piece of work on the
 * component, the file system or the Grasshopper document, then records where control goes next by
 * writing a state number, an exit kind and sometimes a resume state through ref parameters. The
 * routine's locals are passed by reference too, so every step reads and changes the same values.
 * Branch steps choose between two state numbers from a single test, while ending steps set
 * exitKind to 0 and return their result. Steps that dispose an enumerator or stream, or that wait
 * or resume, set a nonzero exitKind instead.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading;
using System.Windows.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using GhostWriter.Properties;


namespace GhostWriter
{


    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {

        #region Parameter rebuild steps

        /// <summary>
        /// Removes outputParam from the component's outputs, passing true so Grasshopper also
        /// isolates the parameter from its connections as it goes.
        /// </summary>
        private static void UnregisterOutputAndContinue(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<IGH_Param> currentInputs, ref List<IGH_Param> keptInputs, ref List<IGH_Param> removedInputs, ref List<ScriptModel.ScriptParameter>.Enumerator parameterEnumerator, ref CodeIDEBaseComponent.ParameterUpdate update, ref IGH_Param existingParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param outputParam, ref IGH_Param inputParam, ref object boxed, bool recompute, CodeIDEBaseComponent component, List<ScriptModel.ScriptParameter> parameters)
        {
            component.Params.UnregisterOutputParameter(outputParam, true);
            // 371 is also the state that SkipToOutputRemoval writes, so removing an output and
            // skipping one lead to the same next step.
            state = 371;
        }

        /// <summary>
        /// Releases the enumerator over an IGH_Param list, such as the walk over removedInputs
        /// started in EnumerateRemovedInputs, then leaves with exitKind 4 instead of moving to a
        /// new state.
        /// </summary>
        private static void DisposeParamEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<IGH_Param> currentInputs, ref List<IGH_Param> keptInputs, ref List<IGH_Param> removedInputs, ref List<ScriptModel.ScriptParameter>.Enumerator parameterEnumerator, ref CodeIDEBaseComponent.ParameterUpdate update, ref IGH_Param existingParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param outputParam, ref IGH_Param inputParam, ref object boxed, bool recompute, CodeIDEBaseComponent component, List<ScriptModel.ScriptParameter> parameters)
        {
            paramEnumerator.Dispose();
            exitKind = 4;
        }

        /// <summary>
        /// Sets no state of its own; exitKind 2 paired with resumeState 366 says where the routine
        /// picks up once input removal has finished.
        /// </summary>
        private static void ResumeAfterInputRemoval(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<IGH_Param> currentInputs, ref List<IGH_Param> keptInputs, ref List<IGH_Param> removedInputs, ref List<ScriptModel.ScriptParameter>.Enumerator parameterEnumerator, ref CodeIDEBaseComponent.ParameterUpdate update, ref IGH_Param existingParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param outputParam, ref IGH_Param inputParam, ref object boxed, bool recompute, CodeIDEBaseComponent component, List<ScriptModel.ScriptParameter> parameters)
        {
            exitKind = 2;
            resumeState = 366;
        }

        /// <summary>
        /// Moves straight to state 371 without touching any parameter, joining the path that
        /// UnregisterOutputAndContinue takes after a removal.
        /// </summary>
        private static void SkipToOutputRemoval(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<IGH_Param> currentInputs, ref List<IGH_Param> keptInputs, ref List<IGH_Param> removedInputs, ref List<ScriptModel.ScriptParameter>.Enumerator parameterEnumerator, ref CodeIDEBaseComponent.ParameterUpdate update, ref IGH_Param existingParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param outputParam, ref IGH_Param inputParam, ref object boxed, bool recompute, CodeIDEBaseComponent component, List<ScriptModel.ScriptParameter> parameters)
        {
            state = 371;
        }

        /// <summary>
        /// Works like ResumeAfterInputRemoval, but names 383 as the place to resume after output
        /// removal.
        /// </summary>
        private static void ResumeAfterOutputRemoval(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<IGH_Param> currentInputs, ref List<IGH_Param> keptInputs, ref List<IGH_Param> removedInputs, ref List<ScriptModel.ScriptParameter>.Enumerator parameterEnumerator, ref CodeIDEBaseComponent.ParameterUpdate update, ref IGH_Param existingParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param outputParam, ref IGH_Param inputParam, ref object boxed, bool recompute, CodeIDEBaseComponent component, List<ScriptModel.ScriptParameter> parameters)
        {
            exitKind = 2;
            resumeState = 383;
        }

        /// <summary>
        /// Builds the working lists for a rebuild. Params.Input is copied by ToList and then copied
        /// again into a new list, so later registering or unregistering on component.Params does
        /// not change the list being walked. keptInputs starts with a capacity equal to the number
        /// of script parameters, so three parameters give room for three kept inputs with no
        /// regrowth. removedInputs starts empty.
        /// </summary>
        private static void PrepareParameterLists(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<IGH_Param> currentInputs, ref List<IGH_Param> keptInputs, ref List<IGH_Param> removedInputs, ref List<ScriptModel.ScriptParameter>.Enumerator parameterEnumerator, ref CodeIDEBaseComponent.ParameterUpdate update, ref IGH_Param existingParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param outputParam, ref IGH_Param inputParam, ref object boxed, bool recompute, CodeIDEBaseComponent component, List<ScriptModel.ScriptParameter> parameters)
        {
            // Snapshot of the current inputs, the ones to keep and the ones to drop
            currentInputs = new List<IGH_Param>(component.Params.Input.ToList());
            keptInputs = new List<IGH_Param>(parameters.Count);
            removedInputs = new List<IGH_Param>();
            // List enumerators are structs, so the enumerator is kept in a ref field. This lets
            // MoveNext progress made in one step survive into the next; a copy would restart or
            // lose its position.
            parameterEnumerator = parameters.GetEnumerator();
            state = 356;
        }

        /// <summary>
        /// Begins walking removedInputs, which PrepareParameterLists created empty and later steps
        /// fill, then moves to state 375. DisposeParamEnumerator releases this enumerator when the
        /// walk ends.
        /// </summary>
        private static void EnumerateRemovedInputs(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<IGH_Param> currentInputs, ref List<IGH_Param> keptInputs, ref List<IGH_Param> removedInputs, ref List<ScriptModel.ScriptParameter>.Enumerator parameterEnumerator, ref CodeIDEBaseComponent.ParameterUpdate update, ref IGH_Param existingParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param outputParam, ref IGH_Param inputParam, ref object boxed, bool recompute, CodeIDEBaseComponent component, List<ScriptModel.ScriptParameter> parameters)
        {
            paramEnumerator = removedInputs.GetEnumerator();
            state = 375;
        }

        /// <summary>
        /// Parses the script again and stores the result on the component before splitting it, so
        /// ScriptParameters and the two lists come from the same parse. A parameter that matches
        /// neither predicate lands in neither list, and one that matches both lands in both.
        /// </summary>
        private static void RefreshScriptParameters(ref int state, ref int exitKind, ref int resumeState, ref List<ScriptModel.ScriptParameter> inputs, ref List<ScriptModel.ScriptParameter> outputs, CodeIDEBaseComponent component)
        {
            component.ScriptParameters = component.ParseScriptParams();
            inputs = component.ScriptParameters.Where(IsInputParameter).ToList();
            outputs = component.ScriptParameters.Where(IsOutputParameter).ToList();
            // Inputs are applied before outputs, using the same method with false for the input
            // list and true for the output list. The routine then ends with exitKind 0.
            component.ApplyParameters(inputs, false);
            component.ApplyParameters(outputs, true);
            exitKind = 0;
        }

        #endregion

        #region File stream steps

        /// <summary>
        /// The stream is disposed through IDisposable, and exitKind 4 hands control back rather
        /// than naming a next state. Like every step in this group, it returns false to fit the
        /// shared bool signature.
        /// </summary>
        private static bool DisposeFileStream(ref int state, ref int exitKind, ref int resumeState, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            ((IDisposable)stream).Dispose();
            exitKind = 4;
            return false;
        }

        /// <summary>
        /// Blocks the calling thread for 150 ms before the routine resumes at 217. Each pass
        /// through this step adds that delay, so three passes block for 450 ms in total.
        /// </summary>
        private static bool WaitBeforeRetry(ref int state, ref int exitKind, ref int resumeState, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            Thread.Sleep(150);
            exitKind = 3;
            resumeState = 217;
            return false;
        }

        /// <summary>
        /// Where is deferred, so File.Exists runs on each path only as the enumerator advances, not
        /// here. A file that disappears before its turn is skipped, and one created later can still
        /// appear.
        /// </summary>
        private static bool EnumerateWatchedFiles(ref int state, ref int exitKind, ref int resumeState, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            files = component.GetScriptWatcherFiles().Where(File.Exists).GetEnumerator();
            state = 204;
            return false;
        }

        /// <summary>
        /// Ends the routine with false as its result.
        /// </summary>
        private static bool StopWithFalse(ref int state, ref int exitKind, ref int resumeState, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            exitKind = 0;
            return false;
        }

        #endregion

        #region Embedded file steps

        /// <summary>
        /// Releases the enumerator over FileContentInfo items and leaves with exitKind 1.
        /// </summary>
        private static void DisposeFileContentEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator contents, ref CodeIDEBaseComponent.FileContentInfo content, ref object boxed, ref string name, ref string extension, ref string targetPath, ref string textPath, ref string existingPath, CodeIDEBaseComponent component)
        {
            contents.Dispose();
            exitKind = 1;
        }

        /// <summary>
        /// Only null sends the routine to 84. An empty string still counts as text and goes to 83.
        /// </summary>
        private static void BranchOnTextContent(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator contents, ref CodeIDEBaseComponent.FileContentInfo content, ref object boxed, ref string name, ref string extension, ref string targetPath, ref string textPath, ref string existingPath, CodeIDEBaseComponent component)
        {
            state = content.TextContent != null ? 83 : 84;
        }

        /// <summary>
        /// Tests existingPath, not targetPath: 90 when that file is already on disk, 91 when it is
        /// not.
        /// </summary>
        private static void BranchOnTargetFileExists(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator contents, ref CodeIDEBaseComponent.FileContentInfo content, ref object boxed, ref string name, ref string extension, ref string targetPath, ref string textPath, ref string existingPath, CodeIDEBaseComponent component)
        {
            state = File.Exists(existingPath) ? 90 : 91;
        }

        /// <summary>
        /// Binary content goes to 95. WriteBinaryContent also ends by moving to 97, so both
        /// branches meet at the same state.
        /// </summary>
        private static void BranchOnBinaryContent(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator contents, ref CodeIDEBaseComponent.FileContentInfo content, ref object boxed, ref string name, ref string extension, ref string targetPath, ref string textPath, ref string existingPath, CodeIDEBaseComponent component)
        {
            state = content.IsBinary ? 95 : 97;
        }

        /// <summary>
        /// WriteAllBytes creates targetPath or replaces its whole contents with the stored bytes.
        /// </summary>
        private static void WriteBinaryContent(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator contents, ref CodeIDEBaseComponent.FileContentInfo content, ref object boxed, ref string name, ref string extension, ref string targetPath, ref string textPath, ref string existingPath, CodeIDEBaseComponent component)
        {
            File.WriteAllBytes(targetPath, content.BinaryContent);
            state = 97;
        }

        /// <summary>
        /// Reads FileContents at index into fileInfo and then reads the same entry again for its
        /// kind, so index must lie within FileContents or the lookup throws. Binary entries go to
        /// 25 and text entries to 24.
        /// </summary>
        private static bool BranchOnFileKind(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object boxed, ref Guid instanceId, ref string[] lines, ref string fileName, ref int index, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler message1, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref DefaultInterpolatedStringHandler message6, ref DefaultInterpolatedStringHandler message7, ref DefaultInterpolatedStringHandler message8, ref DefaultInterpolatedStringHandler message9, ref DefaultInterpolatedStringHandler message10, ref Exception failure, ref int count, ref ScriptSerialization.WriteOptions options, ref string[] parts, ref int partIndex, ref string value1, ref string value2, ref string value3, ref string value4, ref DefaultInterpolatedStringHandler message11, ref string value5, ref DefaultInterpolatedStringHandler message12, ref DefaultInterpolatedStringHandler message13, ref DefaultInterpolatedStringHandler message14, ref DefaultInterpolatedStringHandler message15, ref DefaultInterpolatedStringHandler message16, ref byte[] bytes, ref DefaultInterpolatedStringHandler message17, ref DefaultInterpolatedStringHandler message18, ref DefaultInterpolatedStringHandler message19, ref DefaultInterpolatedStringHandler message20, ref Exception secondFailure, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            fileInfo = component.FileContents[index];
            state = component.FileContents[index].IsBinary ? 25 : 24;
            return false;
        }

        /// <summary>
        /// Lists only the files directly inside the folder that holds the script file; subfolders
        /// are not searched. The order of the returned paths is not guaranteed. index is reset to 0
        /// so the walk at state 118 starts from the first file.
        /// </summary>
        private static void ListScriptFolderFiles(ref int state, ref int exitKind, ref int resumeState, ref string[] files, ref int index, ref string file, ref FileInfo info, ref double size, ref DefaultInterpolatedStringHandler message, ref object boxed, CodeIDEBaseComponent component)
        {
            files = Directory.GetFiles(Path.GetDirectoryName(component.GetScriptFilePath()));
            index = 0;
            state = 118;
        }

        /// <summary>
        /// The null return is only a placeholder for the string-typed routine; the choice is
        /// carried in state, 161 when path exists and 162 when it does not.
        /// </summary>
        private static string BranchOnFileExists(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string path, ref string text, ref Exception failure, ref object boxed, CodeIDEBaseComponent component)
        {
            state = File.Exists(path) ? 161 : 162;
            return null;
        }

        /// <summary>
        /// File.Delete does not throw when the file is already gone, so this step ends with
        /// exitKind 0 in either case.
        /// </summary>
        private static void DeleteFileAndExit(ref int state, ref int exitKind, ref int resumeState, ref string path, ref string backupPath, ref string tempPath, CodeIDEBaseComponent component, string name)
        {
            File.Delete(path);
            exitKind = 0;
        }

        /// <summary>
        /// Leaves with exitKind 5 and no selected path.
        /// </summary>
        private static string CancelFileDialog(ref int state, ref int exitKind, ref int resumeState, Exception error, ref OpenFileDialog dialog, ref string selected, string title, string filter)
        {
            exitKind = 5;
            return null;
        }

        /// <summary>
        /// Copies the text into a local before setting exitKind, then returns that value as the
        /// routine's result.
        /// </summary>
        private static string ReturnText(ref int state, ref int exitKind, ref int resumeState, ref object boxed, ref string text, CodeIDEBaseComponent component)
        {
            string result = text;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Returns the stored result flag and ends the routine.
        /// </summary>
        private static bool ReturnResult(ref int state, ref int exitKind, ref int resumeState, Exception error, ref bool result, ref string path, ref string text)
        {
            bool value = result;
            exitKind = 0;
            return value;
        }

        /// <summary>
        /// Null, empty and whitespace-only text all go to 182. For example, "  \t" goes to 182 and
        /// "a" goes to 183.
        /// </summary>
        private static bool BranchOnText(ref int state, ref int exitKind, ref int resumeState, Exception error, ref bool result, ref string path, ref string text)
        {
            state = string.IsNullOrWhiteSpace(text) ? 182 : 183;
            return false;
        }

        #endregion

        #region Component list steps

        /// <summary>
        /// Expires the other component with false, so no new solution is scheduled from here, then
        /// advances. 235 means another component follows, and 238 means the list is done.
        /// </summary>
        private static void ExpireAndAdvance(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent other, CodeIDEBaseComponent component)
        {
            other.ExpireSolution(false);
            state = components.MoveNext() ? 235 : 238;
        }

        /// <summary>
        /// Compares the current component with this one using ==. A match goes to 237, so the
        /// routine can treat itself apart from the other components, which go to 236.
        /// </summary>
        private static void TakeNextComponent(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent other, CodeIDEBaseComponent component)
        {
            other = components.Current;
            state = other == component ? 237 : 236;
        }

        /// <summary>
        /// Releases the enumerator over the component list and leaves with exitKind 3.
        /// </summary>
        private static void DisposeComponentEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent other, CodeIDEBaseComponent component)
        {
            components.Dispose();
            exitKind = 3;
        }

        /// <summary>
        /// Reloads this component's script and ends the routine.
        /// </summary>
        private static void ReloadAndExit(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component, bool force)
        {
            component.ReloadScript();
            exitKind = 0;
        }

        /// <summary>
        /// Appends the component without checking for duplicates and returns the same list instance
        /// it was given, so the caller's found list and the result are one object.
        /// </summary>
        private static List<CodeIDEBaseComponent> AddComponent(ref int state, ref int exitKind, ref int resumeState, ref GH_Document document, ref List<CodeIDEBaseComponent> found, CodeIDEBaseComponent component)
        {
            found.Add(component);
            List<CodeIDEBaseComponent> result = found;
            exitKind = 0;
            return result;
        }

        #endregion

        #region Settings steps

        /// <summary>
        /// GetString gives null for a JSON null and throws for numbers, objects and other
        /// non-string kinds. The routine then continues at 268 through exitKind 4.
        /// </summary>
        private static void ReadJsonString(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object boxed, ref string json, ref string value, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception failure, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            value = element.GetString();
            exitKind = 4;
            resumeState = 268;
        }

        /// <summary>
        /// Ends the JSON routine with no further step.
        /// </summary>
        private static void ExitJson(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object boxed, ref string json, ref string value, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception failure, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Ends the routine with a null dictionary.
        /// </summary>
        private static Dictionary<string, object> ExitWithNoValues(ref int state, ref int exitKind, ref int resumeState)
        {
            exitKind = 0;
            return null;
        }

        /// <summary>
        /// Ends the routine with false.
        /// </summary>
        private static bool ExitWithFalse(ref int state, ref int exitKind, ref int resumeState)
        {
            bool result = false;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Ends the routine with false, the same as ExitWithFalse.
        /// </summary>
        private static bool FinishWithFalse(ref int state, ref int exitKind, ref int resumeState)
        {
            bool result = false;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Ends the save routine with exitKind 0.
        /// </summary>
        private static void ExitSave(ref int state, ref int exitKind, ref int resumeState, Exception error, ref Guid instanceId, ref string path, ref CodeIDEBaseComponent.SaveState save, ref object boxed, ref Exception firstFailure, ref Exception secondFailure, ref Exception thirdFailure, CodeIDEBaseComponent component)
        {
            exitKind = 0;
        }

        /// <summary>
        /// A null, empty or whitespace-only ScriptCode goes to 57, and any other code goes to 58.
        /// </summary>
        private static bool BranchOnScriptCode(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string text, ref object boxed, ref Guid instanceId, ref int index, ref int count, ref DefaultInterpolatedStringHandler message1, ref string value1, ref string value2, ref DateTime stamp, ref bool found, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref byte[] bytes, ref Exception failure, ref DefaultInterpolatedStringHandler message6, ref string value3, ref string value4, GH_IReader reader, CodeIDEBaseComponent component)
        {
            state = string.IsNullOrWhiteSpace(component.ScriptCode) ? 57 : 58;
            return false;
        }

        #endregion

        #region Editor and document steps

        /// <summary>
        /// DocumentEditor is null when no editor window exists, and in that case nothing is
        /// refreshed. Otherwise Invoke runs RefreshEditor on the editor's UI thread and waits for
        /// it to finish before the routine ends.
        /// </summary>
        private static void InvokeEditorRefresh(ref int state, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component)
        {
            var editor = Instances.DocumentEditor;
            if (editor == null)
            {
                exitKind = 0;
                return;
            }
            editor.Invoke(new Action(component.RefreshEditor));
            exitKind = 0;
        }

        /// <summary>
        /// Expires the component with true, so Grasshopper schedules a new solution right away.
        /// </summary>
        private static void ExpireNow(ref int state, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component, bool recompute)
        {
            component.ExpireSolution(true);
            exitKind = 0;
        }

        /// <summary>
        /// Chooses 344 when the component has no Webpage and 345 when it has one.
        /// </summary>
        private static void BranchOnWebpage(ref int state, ref int exitKind, ref int resumeState, ref Rendering.CodeRenderer renderer, ref object boxed, CodeIDEBaseComponent component)
        {
            state = component.Webpage == null ? 344 : 345;
        }

        /// <summary>
        /// A blank rendering goes to 12 and any non-blank HTML goes to 11.
        /// </summary>
        private static void RenderScriptCode(ref int state, ref int exitKind, ref int resumeState, ref Rendering.CodeRenderer renderer, ref PreviewSettings.Options options, ref string html, CodeIDEBaseComponent component)
        {
            html = renderer.Render(component.ScriptCode);
            state = string.IsNullOrWhiteSpace(html) ? 12 : 11;
        }

        /// <summary>
        /// Ends the launch routine.
        /// </summary>
        private static void ExitLaunch(ref int state, ref int exitKind, ref int resumeState, ref string folder, ref bool isScriptFolder, ref bool hasProject, ref EditorLauncher.LaunchInfo launch, CodeIDEBaseComponent component)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Gathers the folder and both flags in one step, but only isScriptFolder picks the next
        /// state: 288 when it is true and 286 when it is false. hasProject is kept for later steps.
        /// </summary>
        private static void CheckScriptFolder(ref int state, ref int exitKind, ref int resumeState, ref string folder, ref bool isScriptFolder, ref bool hasProject, ref EditorLauncher.LaunchInfo launch, CodeIDEBaseComponent component)
        {
            folder = component.GetScriptFolderPath();
            isScriptFolder = ScriptModel.FolderRules.IsScriptFolder(folder);
            hasProject = Rendering.ProjectFolder.HasProject(folder);
            state = isScriptFolder ? 288 : 286;
        }

        /// <summary>
        /// Starts the editor process for the given path and arguments and returns it as the
        /// routine's result.
        /// </summary>
        private static Process StartEditorProcess(ref int state, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component, string path, string arguments)
        {
            Process process = EditorLauncher.ProcessStarter.Start(component, path, arguments);
            exitKind = 0;
            return process;
        }

        /// <summary>
        /// Closes the editor and ends the routine.
        /// </summary>
        private static void CloseEditorAndExit(ref int state, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component)
        {
            component.CloseEditor();
            exitKind = 0;
        }

        /// <summary>
        /// Chooses 298 when a script watcher exists and 299 when it does not.
        /// </summary>
        private static void BranchOnScriptWatcher(ref int state, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component)
        {
            state = component.ScriptWatcher != null ? 298 : 299;
        }

        /// <summary>
        /// GH_DocumentContext.Open goes to 302, and any other context value goes to 308.
        /// </summary>
        private static void BranchOnDocumentContext(ref int state, ref int exitKind, ref int resumeState, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            state = context == GH_DocumentContext.Open ? 302 : 308;
        }

        /// <summary>
        /// Sets the message to the script name before AddedToDocument runs, then starts watching
        /// only after that call has returned.
        /// </summary>
        private static void RestoreAfterAdd(ref int state, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component, GH_Document document)
        {
            component.Message = component.ScriptName;
            component.AddedToDocument(document);
            component.StartWatching();
            exitKind = 0;
        }

        /// <summary>
        /// Replaces the component's attributes with a new attribute object bound to this component.
        /// </summary>
        private static void CreateAttributes(ref int state, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component)
        {
            component.m_attributes = new CodeIDEBaseComponent.GHVScodeCSComponentAttribute(component);
            exitKind = 0;
        }

        /// <summary>
        /// Makes sure the script folder exists, passing true, and ends the routine.
        /// </summary>
        private static void EnsureScriptFolderAndExit(ref int state, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component)
        {
            component.EnsureScriptFolder(true);
            exitKind = 0;
        }

        /// <summary>
        /// Disposes the watcher first and then the editor process, then ends the routine.
        /// </summary>
        private static void DisposeResourcesAndExit(ref int state, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component)
        {
            component.DisposeWatcher();
            component.DisposeEditorProcess();
            exitKind = 0;
        }

        #endregion

    }


}
