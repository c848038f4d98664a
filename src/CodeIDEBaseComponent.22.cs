/*
 * Individual steps of CodeIDEBaseComponent's longer routines. Each step is a static method that
 * receives the routine's locals by reference. A step either stores the next step number in state,
 * or stores a jump code in flow and its destination in target. Branching steps turn one boolean
 * into an offset with state = flag * k + base, so the step chooses between two fixed state
 * numbers. The steps cover matching and unregistering parameters, walking linked components,
 * reading and writing script files, reading settings JSON, refreshing after deserialisation, and
 * starting or closing the editor process. Enumerators and scratch values carry over from one step
 * to the next only through these ref arguments.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using System.Text.Json;
using System.Timers;
using System.Windows.Forms;
using Timer = System.Timers.Timer;

using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI.Gradient;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Parameters.Hints;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Types.Transforms;
using Rhino;
using Rhino.Geometry;


using Eto;
using Eto.Forms;
using Eto.Drawing;
using System.Xml.Serialization;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
		/// <summary>
		/// Maps every parameter in the current list through matchState and stores the resulting
		/// index array in indices. It branches on whether any entry is -1.
		/// </summary>
		private static void MapParameterIndices(ref int state, ref int flow, ref int target, ref CodeIDEBaseComponent.ParameterMatchState matchState, ref List<IGH_Param> parameters, ref bool matched, ref int index, ref int[] indices, ref object scratch, List<IGH_Param> previous, bool recompute, CodeIDEBaseComponent component)
		{
			int[] array = parameters.Select(matchState.IndexOfParameter).ToArray();
			indices = array;
			// If any index equals -1, num is 0 and state becomes 460. If every index is
			// non-negative, num is 1 and state becomes 461.
			int num = (indices.Any((int value) => value == -1) ? 0 : 1);
			state = num * 1 + 460;
		}

		/// <summary>
		/// Advances the linked-component enumerator and picks the loop body or the exit.
		/// </summary>
		private static void StepComponentLoop(ref int state, ref int flow, ref int target, Exception ex, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
		{
			int num = (components.MoveNext() ? 1 : 0);
			// MoveNext true gives 1 * -3 + 267 = 264, which is the next iteration. False gives
			// 267, which leaves the loop.
			state = num * -3 + 267;
		}

		/// <summary>
		/// Reports false and sets flow to 0 alongside the returned value. The other arguments are
		/// left untouched.
		/// </summary>
		private static bool ReturnFalseState(ref int state, ref int flow, ref int target)
		{
			bool result = false;
			flow = 0;
			return result;
		}

		/// <summary>
		/// Removes the current input from the component's parameters and then advances the input
		/// enumerator.
		/// </summary>
		private static void UnregisterInputAndStep(ref int state, ref int flow, ref int target, Exception ex, ref List<IGH_Param> outputs, ref List<IGH_Param> matchedOutputs, ref List<IGH_Param> removedOutputs, ref List<ScriptSupport.Parameters.Definitions.ParameterDefinition>.Enumerator definitions, ref CodeIDEBaseComponent.OutputParameterState paramState, ref IGH_Param found, ref List<IGH_Param>.Enumerator inputs, ref IGH_Param currentInput, ref IGH_Param currentOutput, ref object scratch, bool removeInputs, CodeIDEBaseComponent component, List<ScriptSupport.Parameters.Definitions.ParameterDefinition> definitionList)
		{
			// Passing true to UnregisterInputParameter asks Grasshopper to isolate the parameter,
			// cutting its wires as it is removed.
			component.Params.UnregisterInputParameter(currentInput, true);
			int num = (inputs.MoveNext() ? 1 : 0);
			// A further input gives 439 - 4 = 435. Running out gives 439.
			state = num * -4 + 439;
		}

		/// <summary>
		/// Sets the out result to null and returns false with flow 0. This is the outcome when no
		/// result path can be built.
		/// </summary>
		private static bool ClearResultPath(ref int state, ref int flow, ref int target, ref object scratch, ref GH_Document document, ref string folder, ref DefaultInterpolatedStringHandler handler, ref string name, CodeIDEBaseComponent component, ref string result)
		{
			result = null;
			bool returnValue = false;
			flow = 0;
			return returnValue;
		}

		/// <summary>
		/// Releases the line enumerator before the routine leaves through flow code 4. The returned
		/// bool is only a placeholder default.
		/// </summary>
		private static bool DisposeLineEnumerator(ref int state, ref int flow, ref int target, Exception ex, ref int count, ref IEnumerator<string> lines, ref FileStream stream, ref bool isBinary, CodeIDEBaseComponent component)
		{
			lines.Dispose();
			flow = 4;
			bool result = default(bool);
			return result;
		}

		/// <summary>
		/// Starts walking every linked component, with null passed as the filter argument, and then
		/// moves to state 344.
		/// </summary>
		private static void BeginComponentEnumeration(ref int state, ref int flow, ref int target, Exception ex, ref object scratch, ref string path, ref string json, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
		{
			// GetLinkedComponents returns a List, so this is a struct enumerator. It is copied
			// into the ref slot so later steps can advance that same copy.
			List<CodeIDEBaseComponent>.Enumerator enumerator = component.GetLinkedComponents(null).GetEnumerator();
			components = enumerator;
			state = 344;
		}

		/// <summary>
		/// Loop test for a second walk over linked components.
		/// </summary>
		private static void StepOtherComponentLoop(ref int state, ref int flow, ref int target, Exception ex, ref List<CodeIDEBaseComponent> componentList, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, ref string name, CodeIDEBaseComponent component)
		{
			int num = (components.MoveNext() ? 1 : 0);
			// A further component gives 303 - 2 = 301. The end of the list gives 303.
			state = num * -2 + 303;
		}

		/// <summary>
		/// Leaves the file-writing block through jump code 3 to destination 110. The enumerator is
		/// not advanced here.
		/// </summary>
		private static void LeaveFileWriteBlock(ref int state, ref int flow, ref int target, Exception ex, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object scratch, ref string name, ref string relativePath, ref string fullPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
		{
			flow = 3;
			target = 110;
		}

		/// <summary>
		/// Disposes the component enumerator when leaving the editing-reset loop through flow 4.
		/// </summary>
		private static void DisposeComponentEnumerator(ref int state, ref int flow, ref int target, Exception ex, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component, bool editing)
		{
			components.Dispose();
			flow = 4;
		}

		/// <summary>
		/// Tear-down order: stop the file watchers for the document, end any running processes,
		/// then run the base removal.
		/// </summary>
		private static void RemoveFromDocument(ref int state, ref int flow, ref int target, CodeIDEBaseComponent component, GH_Document document)
		{
			component.StopWatchingFiles(document);
			component.EndAllProcess();
			component.RemovedFromDocument(document);
			flow = 0;
		}

		/// <summary>
		/// Nothing is left to do for a rename, so this step only ends the sequence with flow 0.
		/// </summary>
		private static void EndRenameHandling(ref int state, ref int flow, ref int target, ref CodeIDEBaseComponent.RenameState renameState, CodeIDEBaseComponent component, RenamedEventArgs args)
		{
			flow = 0;
		}

		/// <summary>
		/// Branches on a missing document: null goes to 11, a present document goes to 10.
		/// </summary>
		private static void CheckDocumentIsNull(ref int state, ref int flow, ref int target, CodeIDEBaseComponent component, GH_Document document)
		{
			int num = ((document == null) ? 1 : 0);
			state = num * 1 + 10;
		}

		/// <summary>
		/// Takes the directory part of path and branches on whether it already exists on disk.
		/// Existing gives 189, missing gives 188.
		/// </summary>
		private static void CheckTargetDirectoryExists(ref int state, ref int flow, ref int target, ref string path, ref string name, ref string directory, CodeIDEBaseComponent component, string text)
		{
			string directoryName = Path.GetDirectoryName(path);
			directory = directoryName;
			int num = (Directory.Exists(directory) ? 1 : 0);
			state = num * 1 + 188;
		}

		/// <summary>
		/// Compares ScriptName with a string built from a zero-length char array. The array is also
		/// kept in scratch.
		/// </summary>
		private static bool CheckScriptNameIsEmpty(ref int state, ref int flow, ref int target, ref object scratch, ref GH_Document document, ref string folder, ref DefaultInterpolatedStringHandler handler, ref string name, CodeIDEBaseComponent component, ref string result)
		{
			string scriptName = component.ScriptName;
			char[] array = new char[0];
			scratch = array;
			// Equality gives num 1, so state is 203. Any other name gives 202. The returned bool
			// is an unused default.
			int num = ((scriptName != new string(array)) ? 0 : 1);
			state = num * 1 + 202;
			bool returnValue = default(bool);
			return returnValue;
		}

		/// <summary>
		/// Unconditional move to state 232. The bool result is a default placeholder.
		/// </summary>
		private static bool JumpToFileCheck(ref int state, ref int flow, ref int target, Exception ex, ref int count, ref IEnumerator<string> lines, ref FileStream stream, ref bool isBinary, CodeIDEBaseComponent component)
		{
			state = 232;
			bool result = default(bool);
			return result;
		}

		/// <summary>
		/// A null parsed JSON document goes to 337. A parsed document goes to 336.
		/// </summary>
		private static void CheckJsonDocumentIsNull(ref int state, ref int flow, ref int target, Exception ex, ref object scratch, ref string path, ref string json, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
		{
			int num = ((document == null) ? 1 : 0);
			state = num * 1 + 336;
		}

		/// <summary>
		/// Creates the per-event state object and links it to the component. It then branches on
		/// whether the changed path is one of the watched script files.
		/// </summary>
		private static void CheckWatchedFileChanged(ref int state, ref int flow, ref int target, ref CodeIDEBaseComponent.FileChangeState changeState, CodeIDEBaseComponent component, FileSystemEventArgs args)
		{
			CodeIDEBaseComponent.FileChangeState fileChangeState = new CodeIDEBaseComponent.FileChangeState();
			changeState = fileChangeState;
			changeState.Owner = component;
			int num = (component.IsScriptWatcherFile(args.FullPath) ? 1 : 0);
			// A watched file gives 483. Any other path gives 482.
			state = num * 1 + 482;
		}

		/// <summary>
		/// Null, empty and whitespace-only script names all count as blank here. Blank gives 196,
		/// otherwise 195.
		/// </summary>
		private static string CheckScriptNameIsBlank(ref int state, ref int flow, ref int target, ref string name, ref object scratch, CodeIDEBaseComponent component)
		{
			int num = (string.IsNullOrWhiteSpace(component.ScriptName) ? 1 : 0);
			state = num * 1 + 195;
			string result = default(string);
			return result;
		}

		/// <summary>
		/// Stores the enumerator's current input for the later unregister step.
		/// </summary>
		private static void TakeCurrentInput(ref int state, ref int flow, ref int target, Exception ex, ref List<IGH_Param> outputs, ref List<IGH_Param> matchedOutputs, ref List<IGH_Param> removedOutputs, ref List<ScriptSupport.Parameters.Definitions.ParameterDefinition>.Enumerator definitions, ref CodeIDEBaseComponent.OutputParameterState paramState, ref IGH_Param found, ref List<IGH_Param>.Enumerator inputs, ref IGH_Param currentInput, ref IGH_Param currentOutput, ref object scratch, bool removeInputs, CodeIDEBaseComponent component, List<ScriptSupport.Parameters.Definitions.ParameterDefinition> definitionList)
		{
			IGH_Param current = inputs.Current;
			currentInput = current;
			// When removeInputs is false the state is 437. When it is true the state is 436.
			int num = ((!removeInputs) ? 1 : 0);
			state = num * 1 + 436;
		}

		/// <summary>
		/// Rebuilds the component after it has been read from a file. Script files come first, then
		/// content, dependencies, the compatibility check, the cached script object and the
		/// parameters. The parameter-changed notification and the message update follow last.
		/// </summary>
		private static void RefreshAfterDeserialisation(ref int state, ref int flow, ref int target, CodeIDEBaseComponent component, bool expire)
		{
			component.EnsureScriptFiles();
			component.UpdateDeserialisedContent();
			component.RestoreDependencies();
			component.CheckForIncompatibleFiles();
			component.UpdateCacheScriptObject();
			component.UpdateComponentParameters();
			component.Params.OnParametersChanged();
			component.UpdateMessage();
			// When expire is false the state is 252. When it is true the state is 251.
			int num = ((!expire) ? 1 : 0);
			state = num * 1 + 251;
		}

		/// <summary>
		/// Launches the editor on FilePath and returns its Process.
		/// </summary>
		private static Process StartEditorProcess(ref int state, ref int flow, ref int target, CodeIDEBaseComponent component, string editorPath, string FilePath)
		{
			// Files are saved and watching begins before the launch, so the editor opens the saved
			// content and later edits can be picked up.
			component.SaveScriptFiles();
			component.StartWatchingFiles();
			Process result = ScriptSupport.Editor.Launcher.Start(component, editorPath, FilePath);
			flow = 0;
			return result;
		}

		/// <summary>
		/// Handles one parameter definition. It records the definition and the access mode derived
		/// from its type, then looks for an existing output with a matching name.
		/// </summary>
		private static void MatchOutputParameter(ref int state, ref int flow, ref int target, Exception ex, ref List<IGH_Param> outputs, ref List<IGH_Param> matchedOutputs, ref List<IGH_Param> removedOutputs, ref List<ScriptSupport.Parameters.Definitions.ParameterDefinition>.Enumerator definitions, ref CodeIDEBaseComponent.OutputParameterState paramState, ref IGH_Param found, ref List<IGH_Param>.Enumerator inputs, ref IGH_Param currentInput, ref IGH_Param currentOutput, ref object scratch, bool removeInputs, CodeIDEBaseComponent component, List<ScriptSupport.Parameters.Definitions.ParameterDefinition> definitionList)
		{
			CodeIDEBaseComponent.OutputParameterState outputParameterState = new CodeIDEBaseComponent.OutputParameterState();
			paramState = outputParameterState;
			paramState.Definition = definitions.Current;
			paramState.Access = ScriptSupport.Parameters.TypeHelper.GetParameterAccess(paramState.Definition.Type);
			// Find scans the snapshot list in order and returns the first match, or null when no
			// name matches.
			IGH_Param iGH_Param = outputs.Find(paramState.HasMatchingName);
			found = iGH_Param;
			int num = ((found != null) ? 1 : 0);
			// A match found gives 426. No match gives 425.
			state = num * 1 + 425;
		}

		/// <summary>
		/// Drops the first character of part. This assumes part is non-empty, because Substring(1)
		/// on an empty string throws.
		/// </summary>
		private static string TrimFirstCharacter(ref int state, ref int flow, ref int target, ref string[] parts, ref int index, ref string part, string name)
		{
			string result = part.Substring(1);
			flow = 0;
			return result;
		}

		/// <summary>
		/// Disposes the second linked-component enumerator on exit through flow 4.
		/// </summary>
		private static void DisposeOtherComponentEnumerator(ref int state, ref int flow, ref int target, Exception ex, ref List<CodeIDEBaseComponent> componentList, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, ref string name, CodeIDEBaseComponent component)
		{
			components.Dispose();
			flow = 4;
		}

		/// <summary>
		/// Runs RefreshCanvas on the thread that owns the document editor window. When no editor
		/// exists, the refresh is skipped.
		/// </summary>
		private static void InvokeOnEditorThread(ref int state, ref int flow, ref int target, CodeIDEBaseComponent component)
		{
			GH_DocumentEditor documentEditor = Grasshopper.Instances.DocumentEditor;
			if (documentEditor == null)
			{
				flow = 0;
				return;
			}
			((System.Windows.Forms.Control)documentEditor).Invoke((Delegate)(Action)delegate
			{
				component.RefreshCanvas();
			});
			flow = 0;
		}

		/// <summary>
		/// Branches on whether the component has settings: null goes to 408 and non-null goes to
		/// 406.
		/// </summary>
		private static void CheckSettingsExist(ref int state, ref int flow, ref int target, ref ScriptSupport.ComponentSettings settings, ref object scratch, CodeIDEBaseComponent component)
		{
			int num = ((component.Settings == null) ? 1 : 0);
			state = num * 2 + 406;
		}

		/// <summary>
		/// Expires the component after a settings failure, then jumps with code 6 to 354.
		/// </summary>
		private static void ExpireAfterSettingsError(ref int state, ref int flow, ref int target, Exception ex, ref object scratch, ref string path, ref string json, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
		{
			component.ExpireComponent(true);
			flow = 6;
			target = 354;
		}

		/// <summary>
		/// Reads a file as raw bytes and records it in FileContents with no text content. The
		/// timestamp is the file's last write time in UTC.
		/// </summary>
		private static void ReadBinaryFileContent(ref int state, ref int flow, ref int target, Exception ex, ref string text, ref object scratch, ref string[] files, ref int fileIndex, ref ScriptSupport.Parameters.Definitions.FileEntry entry, ref string[] patterns, ref int patternIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string content, ref byte[] bytes, ref Exception error, CodeIDEBaseComponent component)
		{
			byte[] array = File.ReadAllBytes(filePath);
			bytes = array;
			component.FileContents.Add(new CodeIDEBaseComponent.FileContentInfo
			{
				FileName = fileName,
				IsBinary = true,
				TextContent = null,
				BinaryContent = bytes,
				RelativePath = relativePath,
				LastModified = File.GetLastWriteTimeUtc(filePath)
			});
			// Advances to the next file index, then jumps with code 5 back to 120 to continue the
			// file loop.
			int num2 = fileIndex + 1;
			fileIndex = num2;
			flow = 5;
			target = 120;
		}

		/// <summary>
		/// Leaves the parameter-matching block through jump code 3 to 441.
		/// </summary>
		private static void LeaveParameterBlock(ref int state, ref int flow, ref int target, Exception ex, ref List<IGH_Param> outputs, ref List<IGH_Param> matchedOutputs, ref List<IGH_Param> removedOutputs, ref List<ScriptSupport.Parameters.Definitions.ParameterDefinition>.Enumerator definitions, ref CodeIDEBaseComponent.OutputParameterState paramState, ref IGH_Param found, ref List<IGH_Param>.Enumerator inputs, ref IGH_Param currentInput, ref IGH_Param currentOutput, ref object scratch, bool removeInputs, CodeIDEBaseComponent component, List<ScriptSupport.Parameters.Definitions.ParameterDefinition> definitionList)
		{
			flow = 3;
			target = 441;
		}

		/// <summary>
		/// Makes sure the parent folder of targetPath exists. CreateDirectory does nothing if the
		/// folder is already there. The step then branches on whether the file already exists.
		/// </summary>
		private static void PrepareFileWrite(ref int state, ref int flow, ref int target, Exception ex, ref string text, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object scratch, ref string name, ref string relativePath, ref string fullPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(targetPath));
			int num = ((!File.Exists(targetPath)) ? 1 : 0);
			// A file that does not yet exist gives 101. An existing file gives 100.
			state = num * 1 + 100;
		}

		/// <summary>
		/// Tests whether the parameter at index is the same instance as the expected one and steps
		/// index forward.
		/// </summary>
		private static void CompareParameterAtIndex(ref int state, ref int flow, ref int target, ref CodeIDEBaseComponent.ParameterMatchState matchState, ref List<IGH_Param> parameters, ref bool matched, ref int index, ref int[] indices, ref object scratch, List<IGH_Param> previous, bool recompute, CodeIDEBaseComponent component)
		{
			// This is reference equality on IGH_Param, so an equal but separate parameter object
			// counts as a mismatch.
			bool flag = (matched = (parameters[index] == matchState.ExpectedParameters[index]));
			int num = (index = index + 1);
			int num2 = (flag ? 0 : 1);
			// A mismatch gives 457. A match gives 456, which is the same pair of states used by
			// CheckParameterMatch.
			state = num2 * 1 + 456;
		}

		/// <summary>
		/// Replaces CachedInfo with a freshly built value.
		/// </summary>
		private static void RefreshCachedInfo(ref int state, ref int flow, ref int target, CodeIDEBaseComponent component)
		{
			component.CachedInfo = component.BuildCachedInfo();
			flow = 0;
		}

		/// <summary>
		/// Leaves the identity block through jump code 5 to 169.
		/// </summary>
		private static void LeaveIdentityBlock(ref int state, ref int flow, ref int target, Exception ex, ref object scratch, ref Guid id, ref string text, ref bool changed, ref CodeIDEBaseComponent.IdentityState identityState, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
		{
			flow = 5;
			target = 169;
		}

		/// <summary>
		/// Sets up the output-matching pass. It creates working lists and an enumerator over the
		/// definitions, then goes to state 423.
		/// </summary>
		private static void BeginOutputParameterMatching(ref int state, ref int flow, ref int target, Exception ex, ref List<IGH_Param> outputs, ref List<IGH_Param> matchedOutputs, ref List<IGH_Param> removedOutputs, ref List<ScriptSupport.Parameters.Definitions.ParameterDefinition>.Enumerator definitions, ref CodeIDEBaseComponent.OutputParameterState paramState, ref IGH_Param found, ref List<IGH_Param>.Enumerator inputs, ref IGH_Param currentInput, ref IGH_Param currentOutput, ref object scratch, bool removeInputs, CodeIDEBaseComponent component, List<ScriptSupport.Parameters.Definitions.ParameterDefinition> definitionList)
		{
			// ToList takes a snapshot, so adding or removing outputs on the component later does
			// not change this list during matching.
			List<IGH_Param> list = (outputs = new List<IGH_Param>(component.Params.Output.ToList()));
			// The capacity is sized to the number of definitions, because at most one matched
			// output is expected per definition.
			List<IGH_Param> list2 = (matchedOutputs = new List<IGH_Param>(definitionList.Count));
			List<IGH_Param> list3 = (removedOutputs = new List<IGH_Param>());
			List<ScriptSupport.Parameters.Definitions.ParameterDefinition>.Enumerator enumerator = definitionList.GetEnumerator();
			definitions = enumerator;
			state = 423;
		}

		/// <summary>
		/// Runs the post-solve hook, then branches on whether the script folder exists. Missing
		/// gives 416, present gives 412.
		/// </summary>
		private static void AfterSolveCheckFolder(ref int state, ref int flow, ref int target, ref string folder, ref ScriptSupport.Editor.FolderState folderState, CodeIDEBaseComponent component)
		{
			component.AfterSolveInstance();
			int num = ((!component.ScriptFolderPathExist()) ? 1 : 0);
			state = num * 4 + 412;
		}

		/// <summary>
		/// Writes the stored bytes over targetPath, then advances the file enumerator.
		/// </summary>
		private static void WriteBinaryFileAndStep(ref int state, ref int flow, ref int target, Exception ex, ref string text, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object scratch, ref string name, ref string relativePath, ref string fullPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
		{
			File.WriteAllBytes(targetPath, file.BinaryContent);
			int num = (files.MoveNext() ? 1 : 0);
			// More files give 108 - 22 = 86, which is the next file. The end gives 108.
			state = num * -22 + 108;
		}

		/// <summary>
		/// Applies the new id and name. Afterwards the ref id and name hold the previous values, so
		/// the caller can restore or compare them.
		/// </summary>
		private static void ApplyIdentityChange(ref int state, ref int flow, ref int target, ref Guid previousId, ref string previousName, CodeIDEBaseComponent component, ref Guid id, ref string name)
		{
			Guid runtimeGuid = component.RuntimeGuid;
			previousId = runtimeGuid;
			string scriptName = component.ScriptName;
			previousName = scriptName;
			// The two false arguments are passed straight through to OnIdentityChanged.
			component.OnIdentityChanged(id, name, false, false);
			id = previousId;
			name = previousName;
			flow = 0;
		}

		/// <summary>
		/// Expires the component with true and ends with flow 0.
		/// </summary>
		private static void ExpireSolution(ref int state, ref int flow, ref int target, CodeIDEBaseComponent component)
		{
			component.ExpireComponent(true);
			flow = 0;
		}

		/// <summary>
		/// Branches on the result of the last comparison: not matched gives 457, matched gives 456.
		/// </summary>
		private static void CheckParameterMatch(ref int state, ref int flow, ref int target, ref CodeIDEBaseComponent.ParameterMatchState matchState, ref List<IGH_Param> parameters, ref bool matched, ref int index, ref int[] indices, ref object scratch, List<IGH_Param> previous, bool recompute, CodeIDEBaseComponent component)
		{
			int num = ((!matched) ? 1 : 0);
			state = num * 1 + 456;
		}

		/// <summary>
		/// Checks whether any non-null linked component exists. None gives 298, at least one gives
		/// 297.
		/// </summary>
		private static bool CheckAnyLinkedComponents(ref int state, ref int flow, ref int target, CodeIDEBaseComponent component)
		{
			int num = ((!component.GetLinkedComponents(null).Any((CodeIDEBaseComponent m) => m != null)) ? 1 : 0);
			state = num * 1 + 297;
			bool result = default(bool);
			return result;
		}

		/// <summary>
		/// Asks the editor process to close its main window, releases the Process object and clears
		/// the reference.
		/// </summary>
		private static void CloseEditorProcess(ref int state, ref int flow, ref int target, CodeIDEBaseComponent component)
		{
			component.EditorProcess.CloseMainWindow();
			component.EditorProcess.Dispose();
			component.EditorProcess = null;
			flow = 0;
		}

		/// <summary>
		/// Disposes the enumerator used while applying settings, on exit through flow 4.
		/// </summary>
		private static void DisposeSettingsComponentEnumerator(ref int state, ref int flow, ref int target, Exception ex, ref object scratch, ref string path, ref string json, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
		{
			components.Dispose();
			flow = 4;
		}

		/// <summary>
		/// An empty Entries collection gives 21. One or more entries gives 22.
		/// </summary>
		private static void CheckSettingsEntriesEmpty(ref int state, ref int flow, ref int target, ref object scratch, ScriptSupport.ComponentSettings settings, CodeIDEBaseComponent component)
		{
			int num = ((settings.Entries.Count == 0) ? 0 : 1);
			state = num * 1 + 21;
		}

		/// <summary>
		/// Turns editing off on the current linked component, then advances.
		/// </summary>
		private static void ResetEditingAndStep(ref int state, ref int flow, ref int target, Exception ex, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component, bool editing)
		{
			components.Current.SetEditing(false);
			int num = (components.MoveNext() ? 1 : 0);
			// Another component gives 257 - 2 = 255. The end gives 257.
			state = num * -2 + 257;
		}

		/// <summary>
		/// Returns false with flow 0.
		/// </summary>
		private static bool ReturnFalseResult(ref int state, ref int flow, ref int target)
		{
			bool result = false;
			flow = 0;
			return result;
		}

		/// <summary>
		/// Ends preview drawing with nothing further to draw.
		/// </summary>
		private static void EndPreviewDrawing(ref int state, ref int flow, ref int target, CodeIDEBaseComponent component, IGH_PreviewArgs args)
		{
			flow = 0;
		}

		/// <summary>
		/// Returns the smallest box enclosing both first and second.
		/// </summary>
		private static BoundingBox UnionBoundingBoxes(ref int state, ref int flow, ref int target, ref BoundingBox first, ref BoundingBox second, CodeIDEBaseComponent component)
		{
			BoundingBox result = BoundingBox.Union(first, second);
			flow = 0;
			return result;
		}

		/// <summary>
		/// Resolves the script folder path and creates the folder if it is missing. It then
		/// branches on whether script files are present: present gives 414, absent gives 413.
		/// </summary>
		private static void PrepareScriptFolder(ref int state, ref int flow, ref int target, ref string folder, ref ScriptSupport.Editor.FolderState folderState, CodeIDEBaseComponent component)
		{
			string scriptFolderPath = component.GetScriptFolderPath();
			folder = scriptFolderPath;
			component.EnsureScriptFolder();
			int num = (component.HasScriptFiles() ? 1 : 0);
			state = num * 1 + 413;
		}
	}
}
