/*
 * Holds the single steps of several state-driven routines of the component. These routines reset
 * and check file state, embed and restore files, walk linked components, apply dependencies, sync
 * input parameters, open the editor and set up the watcher. Each step method is static and gets
 * the routine's locals by reference. It does one small piece of work, then writes nextState to
 * name the step to run next, or writes exitState (sometimes with resumeState) to leave or pause.
 * Branches are arithmetic: a condition becomes 0 or 1, is scaled and added to a base number.
 * Because locals are shared through ref parameters, what one step writes is what later steps read,
 * so order matters.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;
using GhostWriter.Properties;
using static GhostWriter.Properties.ScriptProjectTypes;
using static GhostWriter.Properties.DependencyModels;
using static GhostWriter.Properties.EditorModels;

namespace GhostWriter
{
	public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
	{
		/// <summary>
		/// Resets the component's file state, then leaves with exitState 3 and records 169 in
		/// resumeState as the point to continue from. The other ref parameters are shared locals of
		/// the file-state routine and are not touched here.
		/// </summary>
		private static void ResetFileStateStep(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref object syncRoot, ref Guid fileId, ref string filePath, ref bool changed, ref FileStateClosure closure, ref Exception readError, ref Exception writeError, ref Exception watchError, CodeIDEBaseComponent component)
		{
			component.ResetFileState();
			exitState = 3;
			resumeState = 169;
		}

		/// <summary>
		/// Sets up the embedding loop and then routes to step 46. Both index and pathIndex start at
		/// 0, ignore rules are loaded from directory, and pathArray is made the same array as
		/// filePaths so later steps can walk it by pathIndex. The bool returned is always the
		/// default false; the outcome is carried by nextState.
		/// </summary>
		private static bool BeginEmbedFilesStep(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref object syncRoot, ref Guid componentId, ref string[] filePaths, ref string directory, ref int fileCount, ref FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler keyBuilder, ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler pathBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref DefaultInterpolatedStringHandler sizeBuilder, ref DefaultInterpolatedStringHandler dateBuilder, ref DefaultInterpolatedStringHandler contentBuilder, ref DefaultInterpolatedStringHandler countBuilder, ref DefaultInterpolatedStringHandler indexBuilder, ref DefaultInterpolatedStringHandler flagBuilder, ref Exception fileError, ref int index, ref IgnoreRules ignoreRules, ref string[] pathArray, ref int pathIndex, ref string fullPath, ref string extension, ref string fileName, ref string relativePath, ref DefaultInterpolatedStringHandler messageBuilder, ref string text, ref DefaultInterpolatedStringHandler warningBuilder, ref DefaultInterpolatedStringHandler skipBuilder, ref DefaultInterpolatedStringHandler sizeLimitBuilder, ref DefaultInterpolatedStringHandler encodingBuilder, ref DefaultInterpolatedStringHandler binaryBuilder, ref byte[] bytes, ref DefaultInterpolatedStringHandler errorBuilder, ref DefaultInterpolatedStringHandler summaryBuilder, ref DefaultInterpolatedStringHandler resultBuilder, ref DefaultInterpolatedStringHandler logBuilder, ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent component)
		{
			int startIndex = index = 0;
			// The rules are loaded once, before any path is visited, so every file in this pass is
			// checked against the same rule set.
			IgnoreRules rules = IgnoreRules.Load(directory);
			ignoreRules = rules;
			string[] paths = pathArray = filePaths;
			int firstPath = pathIndex = 0;
			nextState = 46;
			bool result = default;
			return result;
		}

		private static void BeginLinkedComponentsStep(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component, bool recompute)
		{
			// List enumerators are structs, so storing this one through the ref parameter is what
			// lets later steps that take the same ref advance and dispose this very instance
			// rather than a copy.
			List<CodeIDEBaseComponent>.Enumerator linked = enumerator = component.GetLinkedComponents(null).GetEnumerator();
			nextState = 254;
		}

		/// <summary>
		/// Releases the parsed JsonDocument, which returns its pooled buffers, then leaves with
		/// exitState 4.
		/// </summary>
		private static void DisposeJsonDocumentStep(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref object syncRoot, ref string filePath, ref string json, ref string runtimeName, ref JsonDocumentOptions options, ref JsonDocument document, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
		{
			document.Dispose();
			exitState = 4;
		}

		/// <summary>
		/// Returns a box that encloses both inputs and ends the routine with exitState 0.
		/// </summary>
		private static BoundingBox UnionBoundingBoxStep(ref int nextState, ref int exitState, ref int resumeState, ref BoundingBox current, ref BoundingBox other, CodeIDEBaseComponent component)
		{
			BoundingBox union = BoundingBox.Union(current, other);
			exitState = 0;
			return union;
		}

		/// <summary>
		/// Branches on changed. When changed is true, flag is 0 and the target is 165. When it is
		/// false, flag is 1 and the target is 166.
		/// </summary>
		private static void CheckFileStateFlagStep(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref object syncRoot, ref Guid fileId, ref string filePath, ref bool changed, ref FileStateClosure closure, ref Exception readError, ref Exception writeError, ref Exception watchError, CodeIDEBaseComponent component)
		{
			int flag = changed ? 0 : 1;
			int target = flag * 1 + 165;
			nextState = target;
		}

		/// <summary>
		/// Hands back the collected list instance unchanged, which may be empty, and ends with
		/// exitState 0.
		/// </summary>
		private static List<CodeIDEBaseComponent> ReturnLinkedComponentsStep(ref int nextState, ref int exitState, ref int resumeState, ref List<CodeIDEBaseComponent> components, ref GH_Document document, CodeIDEBaseComponent component)
		{
			List<CodeIDEBaseComponent> result = components;
			exitState = 0;
			return result;
		}

		private static void CheckManifestEntriesStep(ref int nextState, ref int exitState, ref int resumeState, ref object syncRoot, DependencyManifest manifest, CodeIDEBaseComponent component)
		{
			// An empty manifest gives 0*1+21 = 21; a manifest with one or more entries gives 22.
			int hasEntries = manifest.Entries.Count == 0 ? 0 : 1;
			int target = hasEntries * 1 + 21;
			nextState = target;
		}

		private static void WriteScriptFileStep(ref int nextState, ref int exitState, ref int resumeState, ref string filePath, ref string fileName, ref string directory, CodeIDEBaseComponent component, string content)
		{
			// The folder is created first because File.WriteAllText fails when the target
			// directory does not exist; CreateDirectory does nothing if the folder is already
			// there.
			Directory.CreateDirectory(directory);
			// A null content is replaced by an empty string, so the file is still written, empty.
			File.WriteAllText(filePath, content ?? string.Empty);
			exitState = 0;
		}

		private static void MoveNextLinkedComponentStep(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component, bool recompute)
		{
			// If MoveNext finds another linked component, the target is 1*-2+257 = 255. At the end
			// of the list it is 257.
			int target = (enumerator.MoveNext() ? 1 : 0) * -2 + 257;
			nextState = target;
		}

		/// <summary>
		/// Embeds a file whose extension was not picked as text. The entry keeps TextContent null
		/// and the data in BinaryContent, so readers must test IsBinary to know which field to use.
		/// fileCount then rises by one, and the routine pauses with exitState 3, resuming at 120.
		/// </summary>
		private static void AddBinaryFileStep(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref string directory, ref object syncRoot, ref string[] files, ref int fileCount, ref IgnoreRules ignoreRules, ref string[] fileArray, ref int fileIndex, ref string fullPath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception readError, CodeIDEBaseComponent component)
		{
			// The whole file is read into memory, and bytes is also written through the ref, so
			// later steps can see the most recent file's data.
			byte[] content = bytes = File.ReadAllBytes(fullPath);
			component.EmbeddedFiles.Add(new FileContentInfo
			{
				FileName = fileName,
				IsBinary = true,
				TextContent = null,
				BinaryContent = bytes,
				RelativePath = relativePath,
				LastModified = File.GetLastWriteTimeUtc(fullPath)
			});
			int count = fileCount + 1;
			fileCount = count;
			exitState = 3;
			resumeState = 120;
		}

		private static bool MoveNextLineStep(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref int lineCount, ref IEnumerator<string> lines, ref FileStream stream, ref bool result, CodeIDEBaseComponent component)
		{
			// If another line is available, the target is 1*-6+240 = 234; when lines are exhausted
			// it is 240. The returned bool is always the default; nextState decides.
			int target = (lines.MoveNext() ? 1 : 0) * -6 + 240;
			nextState = target;
			bool done = default;
			return done;
		}

		private static void ExpireLinkedComponentStep(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
		{
			// Expires this component's solution with recompute true, which makes Grasshopper run a
			// new solution, then ends with exitState 0.
			component.ExpireSolution(true);
			exitState = 0;
		}

		private static void UpdateExistingParameterStep(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<IGH_Param> existingInputs, ref List<IGH_Param> newInputs, ref List<IGH_Param> removedInputs, ref List<ParameterDefinition>.Enumerator definitionEnumerator, ref ParameterClosure closure, ref IGH_Param match, ref List<IGH_Param>.Enumerator inputEnumerator, ref IGH_Param input, ref IGH_Param created, ref object syncRoot, bool recompute, CodeIDEBaseComponent component, List<ParameterDefinition> definitions)
		{
			// Reuses an input that matches a definition. The match is removed from existingInputs
			// before its Name and NickName both take the definition name. A null description
			// becomes empty, and access is copied from the definition.
			existingInputs.Remove(match);
			((IGH_InstanceDescription)match).Name = closure.Definition.Name;
			((IGH_InstanceDescription)match).NickName = closure.Definition.Name;
			((IGH_InstanceDescription)match).Description = closure.Definition.Description ?? string.Empty;
			match.Access = closure.Definition.Access;
			// When recompute is true the target is 429; when it is false it is 428.
			int target = (recompute ? 1 : 0) * 1 + 428;
			nextState = target;
		}

		private static void DisposeLinkedEnumeratorStep(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
		{
			// Disposes the shared struct enumerator through its ref, then leaves with exitState 3.
			enumerator.Dispose();
			exitState = 3;
		}

		private static void CollectParameterIndicesStep(ref int nextState, ref int exitState, ref int resumeState, ref IndexClosure closure, ref List<IGH_Param> inputs, ref bool changed, ref int count, ref int[] indices, ref object syncRoot, List<IGH_Param> parameters, bool recompute, CodeIDEBaseComponent component)
		{
			// Maps every input to an index through closure.GetParameterIndex and stores the array
			// in indices for later steps.
			int[] result = indices = inputs.Select(new Func<IGH_Param, int>(closure.GetParameterIndex)).ToArray();
			// The predicate delegate is built once and cached in StaticLambdas.IndexPredicate, so
			// repeated calls allocate no new delegate. If any index satisfies MatchesIndex,
			// anyMatch is 0 and the target is 460; otherwise the target is 461.
			int anyMatch = indices.Any(StaticLambdas.IndexPredicate ??= new Func<int, bool>(StaticLambdas.Instance.MatchesIndex)) ? 0 : 1;
			int target = anyMatch * 1 + 460;
			nextState = target;
		}

		private static void JumpToLinkedLoopStep(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string name, CodeIDEBaseComponent component)
		{
			// Jumps without condition to step 302.
			nextState = 302;
		}

		private static string ReturnReadTextStep(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref string filePath, ref string text, ref Exception readError, ref object syncRoot, CodeIDEBaseComponent component)
		{
			// Returns whatever text holds at this point and ends with exitState 0.
			string result = text;
			exitState = 0;
			return result;
		}

		private static void OpenEditorStep(ref int nextState, ref int exitState, ref int resumeState, ref string filePath, ref bool opened, ref bool created, ref EditorSession session, CodeIDEBaseComponent component)
		{
			// Opens filePath in the editor with the component's runtime name, runtime info and the
			// current session.
			EditorLauncher.Default.Open(component, filePath, component.RuntimeName, session, component.RuntimeInfo);
			// opened is not passed to Open, so this branch reads the value it held before the
			// call. True gives step 363 and false gives 364.
			int notOpened = opened ? 0 : 1;
			int target = notOpened * 1 + 363;
			nextState = target;
		}

		private static bool ReturnLineResultStep(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref int lineCount, ref IEnumerator<string> lines, ref FileStream stream, ref bool result, CodeIDEBaseComponent component)
		{
			// Returns the result flag computed by earlier line steps and ends the routine.
			bool value = result;
			exitState = 0;
			return value;
		}

		private static void UnregisterInputStep(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<IGH_Param> existingInputs, ref List<IGH_Param> newInputs, ref List<IGH_Param> removedInputs, ref List<ParameterDefinition>.Enumerator definitionEnumerator, ref ParameterClosure closure, ref IGH_Param match, ref List<IGH_Param>.Enumerator inputEnumerator, ref IGH_Param input, ref IGH_Param created, ref object syncRoot, bool recompute, CodeIDEBaseComponent component, List<ParameterDefinition> definitions)
		{
			// Removes the current input from the component; the true argument also isolates it
			// from its wires.
			component.Params.UnregisterInputParameter(input, true);
			// If another input follows, the target is 435; at the end of the inputs it is 439.
			int target = (inputEnumerator.MoveNext() ? 1 : 0) * -4 + 439;
			nextState = target;
		}

		private static void CheckParameterFlagStep(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<IGH_Param> existingInputs, ref List<IGH_Param> newInputs, ref List<IGH_Param> removedInputs, ref List<ParameterDefinition>.Enumerator definitionEnumerator, ref ParameterClosure closure, ref IGH_Param match, ref List<IGH_Param>.Enumerator inputEnumerator, ref IGH_Param input, ref IGH_Param created, ref object syncRoot, bool recompute, CodeIDEBaseComponent component, List<ParameterDefinition> definitions)
		{
			// Depends only on recompute: true gives 422 and false gives 421.
			int target = (recompute ? 1 : 0) * 1 + 421;
			nextState = target;
		}

		private static void CheckTextExtensionStep(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref string directory, ref object syncRoot, ref string[] files, ref int fileCount, ref IgnoreRules ignoreRules, ref string[] fileArray, ref int fileIndex, ref string fullPath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception readError, CodeIDEBaseComponent component)
		{
			// An extension found in txtExts gives isText 0 and step 116, so the file is treated as
			// text. Any other extension gives step 117. The extension is looked up exactly as
			// stored.
			int isText = txtExts.Contains(extension) ? 0 : 1;
			int target = isText * 1 + 116;
			nextState = target;
		}

		private static void EndDependenciesStep(ref int nextState, ref int exitState, ref int resumeState, ref DependencyManifest manifest, ref EditorOptions options, ref string runtimeName, CodeIDEBaseComponent component)
		{
			// Ends the dependency routine without touching the manifest.
			exitState = 0;
		}

		private static void ApplyDependenciesStep(ref int nextState, ref int exitState, ref int resumeState, ref DependencyManifest manifest, ref EditorOptions options, ref string runtimeName, CodeIDEBaseComponent component)
		{
			// Applies the manifest and ends at once, without checking LastDependencyMessage
			// afterwards.
			component.ApplyDependencies(manifest);
			exitState = 0;
		}

		private static void CheckWatcherStep(ref int nextState, ref int exitState, ref int resumeState, CodeIDEBaseComponent component)
		{
			// With no watcher the target is 294; with an existing watcher it is 295.
			int hasWatcher = component.FileWatcher == null ? 0 : 1;
			int target = hasWatcher * 1 + 294;
			nextState = target;
		}

		private static void CheckDocumentContextStep(ref int nextState, ref int exitState, ref int resumeState, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
		{
			// For an Open context the target is (1-1)*-1*6+367 = 367. Any other context gives
			// (0-1)*-1*6+367 = 373.
			int target = ((context == GH_DocumentContext.Open ? 1 : 0) + -1) * -1 * 6 + 367;
			nextState = target;
		}

		private static bool ReturnFalseLineStep(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref int lineCount, ref IEnumerator<string> lines, ref FileStream stream, ref bool result, CodeIDEBaseComponent component)
		{
			// Ends the line routine with false, whatever result holds.
			bool value = false;
			exitState = 0;
			return value;
		}

		private static void MoveNextComponentStep(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
		{
			// If another component follows, the target is 264; at the end of the list it is 267.
			int target = (enumerator.MoveNext() ? 1 : 0) * -3 + 267;
			nextState = target;
		}

		private static string ClearDialogPathStep(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref OpenFileDialog dialog, ref string selectedPath, string title, string filter)
		{
			// selectedPath is set to null before the routine pauses with exitState 4 and resumes
			// at 396. The method returns null as well.
			string cleared = null;
			selectedPath = cleared;
			exitState = 4;
			resumeState = 396;
			string result = default;
			return result;
		}

		private static void JumpToParameterLoopStep(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<IGH_Param> existingInputs, ref List<IGH_Param> newInputs, ref List<IGH_Param> removedInputs, ref List<ParameterDefinition>.Enumerator definitionEnumerator, ref ParameterClosure closure, ref IGH_Param match, ref List<IGH_Param>.Enumerator inputEnumerator, ref IGH_Param input, ref IGH_Param created, ref object syncRoot, bool recompute, CodeIDEBaseComponent component, List<ParameterDefinition> definitions)
		{
			// Jumps without condition to step 447.
			nextState = 447;
		}

		private static void ResolveScriptDirectoryStep(ref int nextState, ref int exitState, ref int resumeState, ref string directory, ref object syncRoot, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
		{
			// Gets the folder holding the script file. Path.GetDirectoryName returns null for a
			// root or null path, so directory can end up null.
			string scriptPath = component.GetScriptFilePath();
			string folder = Path.GetDirectoryName(scriptPath);
			directory = folder;
			// If the script file exists the target is 277; if it is missing the target is 276.
			int target = (File.Exists(scriptPath) ? 1 : 0) * 1 + 276;
			nextState = target;
		}

		private static void ReloadFromDiskStep(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref object syncRoot, ref string filePath, ref string json, ref string runtimeName, ref JsonDocumentOptions options, ref JsonDocument document, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
		{
			// Reloads the component from disk with the true argument, then pauses with exitState 3
			// and resumes at 354.
			component.ReloadFromDisk(true);
			exitState = 3;
			resumeState = 354;
		}

		private static string CheckReadFileExistsStep(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref string filePath, ref string text, ref Exception readError, ref object syncRoot, CodeIDEBaseComponent component)
		{
			// An existing file gives missing 0 and step 178; a missing file gives 179. The method
			// returns null, and nextState carries the outcome.
			int missing = File.Exists(filePath) ? 0 : 1;
			int target = missing * 1 + 178;
			nextState = target;
			string result = default;
			return result;
		}

		private static bool ReturnFalseStep(ref int nextState, ref int exitState, ref int resumeState, ref string path, CodeIDEBaseComponent component)
		{
			// Ends with false; path is not examined.
			bool result = false;
			exitState = 0;
			return result;
		}

		private static void WriteTextFileStep(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref string rootDirectory, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo file, ref object syncRoot, ref string directory, ref string extension, ref string name, ref string relativePath, ref string targetPath, CodeIDEBaseComponent component)
		{
			// File.WriteAllText replaces any existing file at targetPath with the embedded text.
			// The routine then continues at 107.
			File.WriteAllText(targetPath, file.TextContent);
			nextState = 107;
		}

		private static string ClearResultStep(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<string> lines, ref string result, ref object syncRoot, CodeIDEBaseComponent component)
		{
			// Sets result to null, then pauses with exitState 5 and resumes at 221.
			string cleared = null;
			result = cleared;
			exitState = 5;
			resumeState = 221;
			string value = default;
			return value;
		}

		private static void ResolveTargetPathStep(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref string rootDirectory, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo file, ref object syncRoot, ref string directory, ref string extension, ref string name, ref string relativePath, ref string targetPath, CodeIDEBaseComponent component)
		{
			// Path.Combine drops earlier parts when a later part is rooted, and it keeps ..
			// segments. So a rooted or dotted RelativePath or FileName could point outside the
			// root, and the check below throws IOException before anything is written there.
			string path = targetPath = Path.Combine(rootDirectory, file.RelativePath, file.FileName);
			if (!IsWithinDirectory(rootDirectory, targetPath))
			{
				throw new IOException("Embedded file path lies outside the project folder: " + targetPath);
			}
			// If the parent folder already exists the target is 99; otherwise it is 98.
			int target = (Directory.Exists(Path.GetDirectoryName(targetPath)) ? 1 : 0) * 1 + 98;
			nextState = target;
		}

		/// <summary>
		/// Tells whether path resolves to a location under rootDirectory. GetFullPath makes both
		/// paths absolute and collapses . and .. segments, and a null or empty root means the
		/// current directory. The prefix test ignores case.
		/// </summary>
		private static bool IsWithinDirectory(string rootDirectory, string path)
		{
			string fullRoot = Path.GetFullPath(string.IsNullOrEmpty(rootDirectory) ? "." : rootDirectory);
			// A separator is appended to the root so that a sibling folder is not counted as
			// inside. For example, C:\proj becomes C:\proj\, so C:\proj\a.cs passes but
			// C:\project\a.cs fails.
			if (!Path.EndsInDirectorySeparator(fullRoot))
			{
				fullRoot += Path.DirectorySeparatorChar;
			}
			string fullPath = Path.GetFullPath(path);
			// The root path itself, with no trailing separator, fails this test, because it is one
			// character shorter than fullRoot.
			return fullPath.StartsWith(fullRoot, StringComparison.OrdinalIgnoreCase);
		}

		private static bool CheckStoredGuidStep(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref string directory, ref object syncRoot, ref Guid fileId, ref int count, ref int index, ref DefaultInterpolatedStringHandler keyBuilder, ref string key, ref string name, ref DateTime modified, ref bool isBinary, ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler pathBuilder, ref DefaultInterpolatedStringHandler binaryBuilder, ref DefaultInterpolatedStringHandler dateBuilder, ref byte[] bytes, ref Exception readError, ref DefaultInterpolatedStringHandler textBuilder, ref string text, ref string relativePath, GH_IReader reader, CodeIDEBaseComponent component)
		{
			// An empty fileId gives 53 and any other id gives 52. The bool returned is always the
			// default.
			int isEmpty = fileId == Guid.Empty ? 1 : 0;
			int target = isEmpty * 1 + 52;
			nextState = target;
			bool result = default;
			return result;
		}

		private static void CheckEmbeddedFilesStep(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref string rootDirectory, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo file, ref object syncRoot, ref string directory, ref string extension, ref string name, ref string relativePath, ref string targetPath, CodeIDEBaseComponent component)
		{
			// If there are any embedded files the target is 84; if there are none it is 83.
			int hasFiles = component.EmbeddedFiles.Count != 0 ? 1 : 0;
			int target = hasFiles * 1 + 83;
			nextState = target;
		}

		private static void EndWatcherEventStep(ref int nextState, ref int exitState, ref int resumeState, ref WatcherClosure closure, CodeIDEBaseComponent component, FileSystemEventArgs args)
		{
			// Ends the watcher event routine without using args.
			exitState = 0;
		}

		private static void JumpToComponentLoopStep(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
		{
			// Jumps without condition to step 266.
			nextState = 266;
		}

		private static string ReturnEmptyStep(ref int nextState, ref int exitState, ref int resumeState, ref string[] parts, ref int index, ref string part, string value)
		{
			// Returns an empty string and ends; value, parts, index and part are not examined.
			string result = string.Empty;
			exitState = 0;
			return result;
		}

		private static void CheckChangedFilesStep(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref object syncRoot, ref Guid fileId, ref string filePath, ref bool changed, ref FileStateClosure closure, ref Exception readError, ref Exception writeError, ref Exception watchError, CodeIDEBaseComponent component)
		{
			// Zero changed files gives 155; one or more changed files gives 156.
			int hasChanges = component.CountChangedFiles() == 0 ? 0 : 1;
			int target = hasChanges * 1 + 155;
			nextState = target;
		}

		private static void EndStep(ref int nextState, ref int exitState, ref int resumeState, CodeIDEBaseComponent component)
		{
			// Ends the routine with exitState 0 and no other effect.
			exitState = 0;
		}

		private static void EndOpenEditorStep(ref int nextState, ref int exitState, ref int resumeState, ref string filePath, ref bool opened, ref bool created, ref EditorSession session, CodeIDEBaseComponent component)
		{
			exitState = 0;
		}

		private static void NotifyDocumentContextStep(ref int nextState, ref int exitState, ref int resumeState, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
		{
			// Passes the document and context to DocumentContextChanged, then ends.
			component.DocumentContextChanged(document, context);
			exitState = 0;
		}

		private static void EndDocumentContextStep(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
		{
			exitState = 0;
		}

		private static void EndEditorSessionStep(ref int nextState, ref int exitState, ref int resumeState, ref string filePath, ref EditorSession session, CodeIDEBaseComponent component)
		{
			// Ends the editor-session routine; filePath and session are left as they are.
			exitState = 0;
		}

		private static void EndPreviewStep(ref int nextState, ref int exitState, ref int resumeState, CodeIDEBaseComponent component, IGH_PreviewArgs args)
		{
			exitState = 0;
		}

		private static void EndWatcherSetupStep(ref int nextState, ref int exitState, ref int resumeState, ref string directory, ref object syncRoot, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
		{
			exitState = 0;
		}

		private static void CheckRestoreDependenciesStep(ref int nextState, ref int exitState, ref int resumeState, ref DependencyManifest manifest, ref object syncRoot, CodeIDEBaseComponent component)
		{
			// If ShouldRestoreDependencies returns true the target is 407; if false it is 408.
			int shouldRestore = component.ShouldRestoreDependencies() ? 0 : 1;
			int target = shouldRestore * 1 + 407;
			nextState = target;
		}

		private static void EndEditorLaunchStep(ref int nextState, ref int exitState, ref int resumeState, ref string filePath, ref bool opened, ref bool created, ref EditorSession session, CodeIDEBaseComponent component)
		{
			exitState = 0;
		}

		private static void JumpToDocumentLoopStep(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
		{
			// Jumps without condition to step 319.
			nextState = 319;
		}

		private static bool JumpToWriteStep(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref object syncRoot, ref Guid componentId, ref string[] filePaths, ref string directory, ref int fileCount, ref FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler keyBuilder, ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler pathBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref DefaultInterpolatedStringHandler sizeBuilder, ref DefaultInterpolatedStringHandler dateBuilder, ref DefaultInterpolatedStringHandler contentBuilder, ref DefaultInterpolatedStringHandler countBuilder, ref DefaultInterpolatedStringHandler indexBuilder, ref DefaultInterpolatedStringHandler flagBuilder, ref Exception fileError, ref int index, ref IgnoreRules ignoreRules, ref string[] pathArray, ref int pathIndex, ref string fullPath, ref string extension, ref string fileName, ref string relativePath, ref DefaultInterpolatedStringHandler messageBuilder, ref string text, ref DefaultInterpolatedStringHandler warningBuilder, ref DefaultInterpolatedStringHandler skipBuilder, ref DefaultInterpolatedStringHandler sizeLimitBuilder, ref DefaultInterpolatedStringHandler encodingBuilder, ref DefaultInterpolatedStringHandler binaryBuilder, ref byte[] bytes, ref DefaultInterpolatedStringHandler errorBuilder, ref DefaultInterpolatedStringHandler summaryBuilder, ref DefaultInterpolatedStringHandler resultBuilder, ref DefaultInterpolatedStringHandler logBuilder, ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent component)
		{
			// Jumps to step 33; the returned false carries no meaning here.
			nextState = 33;
			bool result = default;
			return result;
		}

		private static void ApplyAndCheckDependenciesStep(ref int nextState, ref int exitState, ref int resumeState, ref DependencyManifest manifest, ref object syncRoot, CodeIDEBaseComponent component)
		{
			// Applies the manifest first, so the message checked afterwards comes from this call.
			component.ApplyDependencies(manifest);
			// A null or empty LastDependencyMessage gives 1*3+402 = 405; any message gives 402.
			int target = (string.IsNullOrEmpty(component.LastDependencyMessage) ? 1 : 0) * 3 + 402;
			nextState = target;
		}
	}
}
