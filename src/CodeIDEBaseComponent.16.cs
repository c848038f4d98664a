/*
 * Static step routines for CodeIDEBaseComponent, each doing one small action of a longer routine
 * over a component's script, its watchers, its output parameters and its IDE menu. Every step
 * takes the same three ref integers first, then the routine's locals by ref, so consecutive steps
 * can hand each other enumerators, paths and flags. A branching step turns a test into 0 or 1 and
 * scales it into the next state number written to nextState. An ending step sets exitMode to 0 and
 * returns the routine's result, while the steps that set exitMode to 3, 4 or 5 set resumeState
 * instead of nextState. Enumerator steps assume an earlier step has already called MoveNext and
 * the enumerator sits on an element.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using System.Runtime.Loader;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using System.Text.Json;
using System.Collections;
using System.IO;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis;
using Rhino.Render;
using System.Xml.Serialization;
using NuGet.Versioning;
using Microsoft.VisualBasic.FileIO;
using Debug = System.Diagnostics.Debug;
using Microsoft.CodeAnalysis.CSharp;
using NuGet.Protocol;
using NuGet.Configuration;
using System.Windows.Forms;
using NuGet.Common;
using NuGet.Packaging.Core;
using NuGet.Packaging;
using NuGet.Protocol.Core.Types;
using NuGet.Frameworks;
using System.Windows;
using System.IO.Compression;
using Eto.Threading;
using Rhino.Runtime.InteropWrappers;
using GH_IO.Serialization;
using Timer = System.Threading.Timer;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.CSharp;
using Rhino;
using System.ComponentModel.Design;
using System.Windows.Forms.VisualStyles;

namespace GhostWriter
{
	public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
	{
		/// <summary>
		/// Converts the file length from bytes to megabytes (1048576 bytes each) and branches on a
		/// 2000 MB limit. Tracing the arithmetic: a size of 1500 MB makes the negated test 0, so (0
		/// - 1) * -1 + 126 = 127, while 2500 MB gives (1 - 1) * -1 + 126 = 126.
		/// </summary>
		private static void StepCheckFileSize(ref int nextState, ref int exitMode, ref int resumeState, ref string[] lines, ref int index, ref string line, ref FileInfo fileInfo, ref double sizeInMegabytes, ref DefaultInterpolatedStringHandler handler, ref object lockTaken, CodeIDEBaseComponent owner)
		{
			// The division is done in double, so lengths above the int range keep their value and
			// a fraction of a megabyte is preserved.
			double num = (double)fileInfo.Length / 1048576.0;
			sizeInMegabytes = num;
			int currentMemberIL = (((!(sizeInMegabytes <= 2000.0)) ? 1 : 0) + -1) * -1 * 1 + 126;
			nextState = currentMemberIL;
		}

		/// <summary>
		/// Counts one more attempt and picks the next state from a cap of five tries. With
		/// retryCount going from 2 to 3 the test is true and the state is 1 * -17 + 248 = 231; once
		/// it reaches 5 the state is 248.
		/// </summary>
		private static bool StepIncrementRetry(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref int retryCount, ref IEnumerator<string> enumerator, ref FileStream stream, ref bool success, CodeIDEBaseComponent owner)
		{
			int num = retryCount + 1;
			retryCount = num;
			int currentMemberIL = ((retryCount < 5) ? 1 : 0) * -17 + 248;
			nextState = currentMemberIL;
			bool result = default(bool);
			return result;
		}

		/// <summary>
		/// Ends the launch routine; exitMode 0 with no result to return.
		/// </summary>
		private static void StepExitLaunch(ref int nextState, ref int exitMode, ref int resumeState, ref string path, ref IdeLaunchInfo launchInfo, CodeIDEBaseComponent owner)
		{
			exitMode = 0;
		}

		/// <summary>
		/// Chooses the next state from whether a script watcher already exists: an existing watcher
		/// gives 278, a null one gives 279.
		/// </summary>
		private static void StepCheckScriptWatcher(ref int nextState, ref int exitMode, ref int resumeState, ref string folder, ref object state, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent owner)
		{
			int num;
			if (owner.ScriptWatcher != null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int currentMemberIL = num * 1 + 278;
			nextState = currentMemberIL;
		}

		/// <summary>
		/// Unconditional jump back to the component loop's state 266, used after a step inside the
		/// loop body.
		/// </summary>
		private static void StepJumpToComponentLoop(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent component, CodeIDEBaseComponent owner)
		{
			nextState = 266;
		}

		/// <summary>
		/// Ends the name-parsing routine with string.Empty as its result, so callers get a non-null
		/// string on this path.
		/// </summary>
		private static string StepReturnEmptyName(ref int nextState, ref int exitMode, ref int resumeState, ref string[] parts, ref int index, ref string part, string input)
		{
			string result = string.Empty;
			exitMode = 0;
			return result;
		}

		/// <summary>
		/// Branches on whether the owner has a compiled script: null gives 409, a compiled script
		/// gives 410.
		/// </summary>
		private static void StepCheckCompiledScript(ref int nextState, ref int exitMode, ref int resumeState, ref IdeCatalog catalog, ref object state, CodeIDEBaseComponent owner)
		{
			int num;
			if (owner.CompiledScript == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int currentMemberIL = num * 1 + 409;
			nextState = currentMemberIL;
		}

		/// <summary>
		/// Registers the newly created output parameter on the owner and branches on whether
		/// Grasshopper accepted it: true gives 447, false gives 446.
		/// </summary>
		private static void StepRegisterOutput(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref List<IGH_Param> currentOutputs, ref List<IGH_Param> keptOutputs, ref List<IGH_Param> removedOutputs, ref List<OutputDefinition>.Enumerator definitionEnumerator, ref OutputSyncState syncState, ref IGH_Param existing, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param removed, ref IGH_Param created, ref object lockTaken, bool recompute, CodeIDEBaseComponent owner, List<OutputDefinition> definitions)
		{
			int currentMemberIL = (owner.Params.RegisterOutputParam(created) ? 1 : 0) * 1 + 446;
			nextState = currentMemberIL;
		}

		/// <summary>
		/// Builds the per-event RenameState that a later step hands to a background task, and
		/// branches on whether the renamed file's new full path is one the script watcher tracks.
		/// </summary>
		private static void StepCreateRenameState(ref int nextState, ref int exitMode, ref int resumeState, ref RenameState state, CodeIDEBaseComponent owner, RenamedEventArgs args)
		{
			RenameState renameState = new RenameState();
			state = renameState;
			state.Owner = owner;
			// A tracked path gives 1 * 2 + 486 = 488; any other path gives 486.
			int currentMemberIL = (owner.IsScriptWatcherFile(args.FullPath) ? 1 : 0) * 2 + 486;
			nextState = currentMemberIL;
		}

		/// <summary>
		/// Starts a loop over the given component list; the enumerator is stored back through the
		/// ref so the loop-body steps can advance it, and control goes to state 306.
		/// </summary>
		private static void StepBeginComponentLoop(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent component, ref string path, CodeIDEBaseComponent owner)
		{
			List<CodeIDEBaseComponent>.Enumerator componentEnumerator = components.GetEnumerator();
			enumerator = componentEnumerator;
			nextState = 306;
		}

		/// <summary>
		/// Advances to the next line of a script record and decides whether the line loop
		/// continues. With 10 lines and lineIndex moving from 8 to 9, the test holds and the state
		/// is 1 * -8 + 122 = 114; moving to 10 ends the loop with 122.
		/// </summary>
		private static void StepNextLine(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref string folder, ref object lockTaken, ref string[] files, ref int fileIndex, ref ScriptFileRecord record, ref string[] lines, ref int lineIndex, ref string line, ref string key, ref string value, ref string name, ref string text, ref byte[] data, ref Exception error, CodeIDEBaseComponent owner)
		{
			int num = lineIndex + 1;
			lineIndex = num;
			int currentMemberIL = ((lineIndex < lines.Length) ? 1 : 0) * -8 + 122;
			nextState = currentMemberIL;
		}

		/// <summary>
		/// Tears down the script watcher, then branches on whether a folder watcher still needs the
		/// same treatment.
		/// </summary>
		private static void StepDisposeScriptWatcher(ref int nextState, ref int exitMode, ref int resumeState, CodeIDEBaseComponent owner)
		{
			// Raising events is turned off before Dispose so that no change or rename handler
			// fires on a watcher that is being released.
			owner.ScriptWatcher.EnableRaisingEvents = false;
			owner.ScriptWatcher.Dispose();
			// Clearing the field lets StepCheckScriptWatcher see null later and take its 279
			// branch.
			owner.ScriptWatcher = null;
			int num;
			if (owner.FolderWatcher != null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			// A live folder watcher gives 283; a null one gives 284.
			int currentMemberIL = num * 1 + 283;
			nextState = currentMemberIL;
		}

		/// <summary>
		/// First check of the name-parsing routine: null, empty or whitespace-only input gives 491,
		/// anything else gives 492.
		/// </summary>
		private static string StepCheckInputBlank(ref int nextState, ref int exitMode, ref int resumeState, ref string[] parts, ref int index, ref string part, string input)
		{
			int num;
			if (string.IsNullOrWhiteSpace(input))
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int currentMemberIL = num * 1 + 491;
			nextState = currentMemberIL;
			string result = default(string);
			return result;
		}

		/// <summary>
		/// Ends a comparison routine with false as its result.
		/// </summary>
		private static bool StepReturnFalse(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref bool equal, ref string left, ref string right)
		{
			bool result = false;
			exitMode = 0;
			return result;
		}

		/// <summary>
		/// Advances the IDE entry enumerator used to build the menu; another entry gives 1 * -2 +
		/// 79 = 77, the end of the list gives 79.
		/// </summary>
		private static void StepNextIdeEntry(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref int count, ref DefaultInterpolatedStringHandler handler, ref object state, ref string label, ref ToolStripMenuItem rootItem, ref IdeCatalog catalog, ref ToolStripMenuItem entryItem, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, ref IdeMenuState menuState, ref bool hasEntries, CodeIDEBaseComponent owner, ToolStripDropDown menu)
		{
			int currentMemberIL = (entryEnumerator.MoveNext() ? 1 : 0) * -2 + 79;
			nextState = currentMemberIL;
		}

		/// <summary>
		/// Looks up the IDE named by the owner in the catalog built for that owner; the found entry
		/// is written through the out argument for later launch steps.
		/// </summary>
		private static void StepFindIde(ref int nextState, ref int exitMode, ref int resumeState, ref IdeCatalog catalog, ref IdeEntry entry, ref string path, CodeIDEBaseComponent owner)
		{
			IdeCatalog ideCatalog = IdeService.GetCatalog(owner);
			catalog = ideCatalog;
			int num;
			if (catalog.TryGetEntry(owner.IdeName, out entry))
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			// A found entry gives 15, an unknown name gives 17.
			int currentMemberIL = num * 2 + 15;
			nextState = currentMemberIL;
		}

		/// <summary>
		/// Ends the preview routine with nothing further to draw.
		/// </summary>
		private static void StepExitPreview(ref int nextState, ref int exitMode, ref int resumeState, CodeIDEBaseComponent owner, IGH_PreviewArgs args)
		{
			exitMode = 0;
		}

		/// <summary>
		/// Branches on whether a document is present: a document gives 147, null gives 148; the
		/// returned list is only a placeholder, the routine's real result comes from a later step.
		/// </summary>
		private static List<CodeIDEBaseComponent> StepCheckDocument(ref int nextState, ref int exitMode, ref int resumeState, ref List<CodeIDEBaseComponent> components, ref GH_Document document, CodeIDEBaseComponent owner)
		{
			int num;
			if (document != null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int currentMemberIL = num * 1 + 147;
			nextState = currentMemberIL;
			List<CodeIDEBaseComponent> result = default(List<CodeIDEBaseComponent>);
			return result;
		}

		/// <summary>
		/// Ends the file dialog routine with the chosen file name.
		/// </summary>
		private static string StepReturnSelectedFile(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref OpenFileDialog dialog, ref string fileName, string title, string filter)
		{
			string result = fileName;
			exitMode = 0;
			return result;
		}

		/// <summary>
		/// Ends the text-joining routine with the text built by earlier steps.
		/// </summary>
		private static string StepReturnJoinedText(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref List<string> items, ref string text, ref object state, CodeIDEBaseComponent owner)
		{
			string result = text;
			exitMode = 0;
			return result;
		}

		/// <summary>
		/// Starts a loop over the owner's document components, passing null so
		/// GetDocumentComponents chooses the document itself; control goes to state 263.
		/// </summary>
		private static void StepEnumerateDocumentComponents(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent component, CodeIDEBaseComponent owner)
		{
			List<CodeIDEBaseComponent>.Enumerator componentEnumerator = owner.GetDocumentComponents(null).GetEnumerator();
			enumerator = componentEnumerator;
			nextState = 263;
		}

		/// <summary>
		/// Builds the LoadState for this load and tries to load the script from disk; a successful
		/// load gives 289, a failed one 288.
		/// </summary>
		private static void StepCreateLoadState(ref int nextState, ref int exitMode, ref int resumeState, ref LoadState state, ref object lockTaken, ref string path, CodeIDEBaseComponent owner)
		{
			LoadState loadState = new LoadState();
			state = loadState;
			state.Owner = owner;
			int currentMemberIL = (owner.LoadScriptFromFile() ? 1 : 0) * 1 + 288;
			nextState = currentMemberIL;
		}

		/// <summary>
		/// Starts the loop that changes watching on every component of the owner's document;
		/// control goes to state 254.
		/// </summary>
		private static void StepEnumerateForWatching(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent owner, bool enable)
		{
			List<CodeIDEBaseComponent>.Enumerator componentEnumerator = owner.GetDocumentComponents(null).GetEnumerator();
			enumerator = componentEnumerator;
			nextState = 254;
		}

		/// <summary>
		/// Ends the document loop routine.
		/// </summary>
		private static void StepExitDocumentLoop(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent component, CodeIDEBaseComponent owner, GH_Document document)
		{
			exitMode = 0;
		}

		/// <summary>
		/// Removes a parameter that no longer matches an output definition, then continues at 438.
		/// </summary>
		private static void StepUnregisterOutput(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref List<IGH_Param> currentOutputs, ref List<IGH_Param> keptOutputs, ref List<IGH_Param> removedOutputs, ref List<OutputDefinition>.Enumerator definitionEnumerator, ref OutputSyncState syncState, ref IGH_Param existing, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param removed, ref IGH_Param created, ref object lockTaken, bool recompute, CodeIDEBaseComponent owner, List<OutputDefinition> definitions)
		{
			owner.Params.UnregisterOutputParameter(removed, true);
			nextState = 438;
		}

		/// <summary>
		/// Unconditional jump back to the watching loop at state 256.
		/// </summary>
		private static void StepJumpToWatchingLoop(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent owner, bool enable)
		{
			nextState = 256;
		}

		/// <summary>
		/// Ends a boolean routine with false.
		/// </summary>
		private static bool StepReturnFalseResult(ref int nextState, ref int exitMode, ref int resumeState)
		{
			bool result = false;
			exitMode = 0;
			return result;
		}

		/// <summary>
		/// Returns true with the folder that contains the owner's document file, so the caller can
		/// place script files next to the document.
		/// </summary>
		private static bool StepResolveDocumentFolder(ref int nextState, ref int exitMode, ref int resumeState, ref object state, ref GH_Document document, ref string fileName, ref DefaultInterpolatedStringHandler handler, ref string name, CodeIDEBaseComponent owner, ref string folder)
		{
			folder = Directory.GetParent(owner.DocumentFilePath).FullName;
			bool result = true;
			exitMode = 0;
			return result;
		}

		/// <summary>
		/// Records the text just read as the last known script text and ends with true, so the next
		/// StepCompareScriptText call treats the same text as unchanged.
		/// </summary>
		private static bool StepStoreScriptText(ref int nextState, ref int exitMode, ref int resumeState, ref string text, CodeIDEBaseComponent owner)
		{
			owner.LastScriptText = text;
			bool result = true;
			exitMode = 0;
			return result;
		}

		/// <summary>
		/// Leaves the retry block through exitMode 4 rather than a next state.
		/// </summary>
		private static bool StepLeaveRetry(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref int retryCount, ref IEnumerator<string> enumerator, ref FileStream stream, ref bool success, CodeIDEBaseComponent owner)
		{
			exitMode = 4;
			bool result = default(bool);
			return result;
		}

		/// <summary>
		/// Ends by refreshing the owner component.
		/// </summary>
		private static void StepRefresh(ref int nextState, ref int exitMode, ref int resumeState, CodeIDEBaseComponent owner)
		{
			owner.RefreshComponent();
			exitMode = 0;
		}

		/// <summary>
		/// Branches on whether the owner has pending changes: none gives 155, one or more gives
		/// 156.
		/// </summary>
		private static void StepCheckPendingChanges(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref object lockTaken, ref Guid id, ref string path, ref bool created, ref SessionState session, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent owner)
		{
			int num;
			if (owner.GetPendingChangeCount() == 0)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int currentMemberIL = num * 1 + 155;
			nextState = currentMemberIL;
		}

		/// <summary>
		/// Branches on whether the owner's script folder exists: an existing folder gives 369, a
		/// missing one 371.
		/// </summary>
		private static void StepCheckScriptFolder(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, GH_DocumentContext context, CodeIDEBaseComponent owner, GH_Document document)
		{
			int num;
			if (owner.ScriptFolderPathExist())
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int currentMemberIL = num * 2 + 369;
			nextState = currentMemberIL;
		}

		/// <summary>
		/// Tries to read the script file into text; a successful read gives 199, a failed one 200,
		/// and text holds whatever TryReadScriptFile wrote to its out argument.
		/// </summary>
		private static bool StepReadScriptFile(ref int nextState, ref int exitMode, ref int resumeState, ref string text, CodeIDEBaseComponent owner)
		{
			int num;
			if (owner.TryReadScriptFile(out text))
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int currentMemberIL = num * 1 + 199;
			nextState = currentMemberIL;
			bool result = default(bool);
			return result;
		}

		/// <summary>
		/// Unconditional jump to state 239, the retry loop's entry.
		/// </summary>
		private static bool StepJumpToRetry(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref int retryCount, ref IEnumerator<string> enumerator, ref FileStream stream, ref bool success, CodeIDEBaseComponent owner)
		{
			nextState = 239;
			bool result = default(bool);
			return result;
		}

		/// <summary>
		/// Compares the two names ordinally and without regard to case, keeping the result in the
		/// shared flag rather than returning it, then hands control on through exitMode 4 with
		/// state 216 to resume at.
		/// </summary>
		private static bool StepCompareNamesLeave(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref bool equal, ref string left, ref string right)
		{
			bool flag2 = (equal = string.Equals(left, right, StringComparison.OrdinalIgnoreCase));
			exitMode = 4;
			resumeState = 216;
			bool result = default(bool);
			return result;
		}

		/// <summary>
		/// Ends the bounding box routine with the clipping box, not with the box argument.
		/// </summary>
		private static BoundingBox StepReturnBoundingBox(ref int nextState, ref int exitMode, ref int resumeState, ref BoundingBox box, ref BoundingBox clippingBox, CodeIDEBaseComponent owner)
		{
			BoundingBox result = clippingBox;
			exitMode = 0;
			return result;
		}

		/// <summary>
		/// Ensures the target file's directory exists before writing; CreateDirectory does nothing
		/// if it already exists, and it also creates any missing parent folders.
		/// </summary>
		private static void StepPrepareTargetFile(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref string folder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object state, ref string relativePath, ref string directory, ref string name, ref string extension, ref string targetPath, CodeIDEBaseComponent owner)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(targetPath));
			int num;
			// An existing target file gives 100, a new one gives 101.
			if (File.Exists(targetPath))
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int currentMemberIL = num * 1 + 100;
			nextState = currentMemberIL;
		}

		/// <summary>
		/// Ends the document event routine.
		/// </summary>
		private static void StepExitDocumentEvent(ref int nextState, ref int exitMode, ref int resumeState, CodeIDEBaseComponent owner, GH_Document document)
		{
			exitMode = 0;
		}

		/// <summary>
		/// Captures the owner's current output list and checks whether its count matches the
		/// layout's outputs, then resets index to 0 and enters the per-output comparison at state
		/// 455. For example, 3 current outputs against a layout of 4 sets sameCount to false.
		/// </summary>
		private static void StepCompareOutputCount(ref int nextState, ref int exitMode, ref int resumeState, ref OutputLayout layout, ref List<IGH_Param> outputs, ref bool sameCount, ref int index, ref int[] indices, ref object state, List<IGH_Param> previousOutputs, bool recompute, CodeIDEBaseComponent owner)
		{
			List<IGH_Param> output = owner.Params.Output;
			outputs = output;
			bool num = outputs.Count == layout.Outputs.Count;
			sameCount = num;
			int currentMemberIL = 0;
			index = currentMemberIL;
			nextState = 455;
		}

		/// <summary>
		/// Ends the load routine without expiring the script.
		/// </summary>
		private static void StepExitLoadState(ref int nextState, ref int exitMode, ref int resumeState, ref LoadState state, ref object lockTaken, ref string path, CodeIDEBaseComponent owner)
		{
			exitMode = 0;
		}

		/// <summary>
		/// Clears the compiled script and its source code on the component under the enumerator so
		/// it will be rebuilt, then advances the loop.
		/// </summary>
		private static void StepClearCompiledScript(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref object lockTaken, ref string path, ref string json, ref string name, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent owner)
		{
			CodeIDEBaseComponent current = enumerator.Current;
			current.CompiledScript = null;
			current.ScriptCode = null;
			// Another component gives 1 * -2 + 347 = 345 to repeat this step's loop; the end of
			// the list gives 347.
			int currentMemberIL = (enumerator.MoveNext() ? 1 : 0) * -2 + 347;
			nextState = currentMemberIL;
		}

		/// <summary>
		/// Compares the two names ordinally and without regard to case and returns the result
		/// directly; string.Equals gives true when both are null and false when only one is.
		/// </summary>
		private static bool StepCompareNames(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref bool equal, ref string left, ref string right)
		{
			bool flag2 = (equal = string.Equals(left, right, StringComparison.OrdinalIgnoreCase));
			exitMode = 0;
			return flag2;
		}

		/// <summary>
		/// Unconditional jump to the output loop's state 430.
		/// </summary>
		private static void StepJumpToOutputLoop(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref List<IGH_Param> currentOutputs, ref List<IGH_Param> keptOutputs, ref List<IGH_Param> removedOutputs, ref List<OutputDefinition>.Enumerator definitionEnumerator, ref OutputSyncState syncState, ref IGH_Param existing, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param removed, ref IGH_Param created, ref object lockTaken, bool recompute, CodeIDEBaseComponent owner, List<OutputDefinition> definitions)
		{
			nextState = 430;
		}

		/// <summary>
		/// Branches on whether the path names an existing file: existing gives 178, otherwise 179;
		/// File.Exists also returns false for null or invalid paths.
		/// </summary>
		private static string StepCheckFileExists(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref string path, ref string text, ref Exception error, ref object state, CodeIDEBaseComponent owner)
		{
			int num;
			if (File.Exists(path))
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int currentMemberIL = num * 1 + 178;
			nextState = currentMemberIL;
			string result = default(string);
			return result;
		}

		/// <summary>
		/// Leaves the IDE menu loop through exitMode 5, resuming at state 81.
		/// </summary>
		private static void StepLeaveIdeMenu(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref int count, ref DefaultInterpolatedStringHandler handler, ref object state, ref string label, ref ToolStripMenuItem rootItem, ref IdeCatalog catalog, ref ToolStripMenuItem entryItem, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, ref IdeMenuState menuState, ref bool hasEntries, CodeIDEBaseComponent owner, ToolStripDropDown menu)
		{
			exitMode = 5;
			resumeState = 81;
		}

		/// <summary>
		/// Branches on whether the file entry carries text: text gives 103, null gives 104.
		/// </summary>
		private static void StepCheckTextContent(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref string folder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object state, ref string relativePath, ref string directory, ref string name, ref string extension, ref string targetPath, CodeIDEBaseComponent owner)
		{
			int num;
			if (file.TextContent != null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int currentMemberIL = num * 1 + 103;
			nextState = currentMemberIL;
		}

		/// <summary>
		/// Ends by opening the owner's script in the external editor.
		/// </summary>
		private static void StepOpenIde(ref int nextState, ref int exitMode, ref int resumeState, CodeIDEBaseComponent owner)
		{
			IdeService.OpenEditor(owner);
			exitMode = 0;
		}

		/// <summary>
		/// Leaves the output loop through exitMode 3, resuming at state 433.
		/// </summary>
		private static void StepLeaveOutputLoop(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref List<IGH_Param> currentOutputs, ref List<IGH_Param> keptOutputs, ref List<IGH_Param> removedOutputs, ref List<OutputDefinition>.Enumerator definitionEnumerator, ref OutputSyncState syncState, ref IGH_Param existing, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param removed, ref IGH_Param created, ref object lockTaken, bool recompute, CodeIDEBaseComponent owner, List<OutputDefinition> definitions)
		{
			exitMode = 3;
			resumeState = 433;
		}

		/// <summary>
		/// Advances the document component loop; another component gives 1 * -3 + 267 = 264, the
		/// end gives 267.
		/// </summary>
		private static void StepNextDocumentComponent(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent component, CodeIDEBaseComponent owner)
		{
			int currentMemberIL = (enumerator.MoveNext() ? 1 : 0) * -3 + 267;
			nextState = currentMemberIL;
		}

		/// <summary>
		/// Ends the settings routine.
		/// </summary>
		private static void StepExitSettings(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref object lockTaken, ref string path, ref string json, ref string name, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent owner)
		{
			exitMode = 0;
		}

		/// <summary>
		/// Leaves the output registration through exitMode 3, resuming at state 441.
		/// </summary>
		private static void StepLeaveOutputRegistration(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref List<IGH_Param> currentOutputs, ref List<IGH_Param> keptOutputs, ref List<IGH_Param> removedOutputs, ref List<OutputDefinition>.Enumerator definitionEnumerator, ref OutputSyncState syncState, ref IGH_Param existing, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param removed, ref IGH_Param created, ref object lockTaken, bool recompute, CodeIDEBaseComponent owner, List<OutputDefinition> definitions)
		{
			exitMode = 3;
			resumeState = 441;
		}

		/// <summary>
		/// Branches on whether a dialog object exists: a dialog gives 394, null gives 395.
		/// </summary>
		private static string StepCheckDialog(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref OpenFileDialog dialog, ref string fileName, string title, string filter)
		{
			int num;
			if (dialog != null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int currentMemberIL = num * 1 + 394;
			nextState = currentMemberIL;
			string result = default(string);
			return result;
		}

		/// <summary>
		/// Branches on the owner's sync flag, not on the loop's current component: sync enabled
		/// gives 315, disabled gives 314.
		/// </summary>
		private static void StepCheckSyncEnabled(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent component, CodeIDEBaseComponent owner, GH_Document document)
		{
			int currentMemberIL = (owner.IsSyncEnabled ? 1 : 0) * 1 + 314;
			nextState = currentMemberIL;
		}

		/// <summary>
		/// Returns false with a null folder when no document folder can be resolved.
		/// </summary>
		private static bool StepClearDocumentFolder(ref int nextState, ref int exitMode, ref int resumeState, ref object state, ref GH_Document document, ref string fileName, ref DefaultInterpolatedStringHandler handler, ref string name, CodeIDEBaseComponent owner, ref string folder)
		{
			folder = null;
			bool result = false;
			exitMode = 0;
			return result;
		}

		/// <summary>
		/// Compares the new text with the last stored text ordinally and case-sensitively; equal
		/// text gives 228 and different text 229, so only changed content goes on to
		/// StepStoreScriptText.
		/// </summary>
		private static bool StepCompareScriptText(ref int nextState, ref int exitMode, ref int resumeState, ref string text, CodeIDEBaseComponent owner)
		{
			int num;
			if (string.Equals(owner.LastScriptText, text, StringComparison.Ordinal))
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int currentMemberIL = num * 1 + 228;
			nextState = currentMemberIL;
			bool result = default(bool);
			return result;
		}

		/// <summary>
		/// Stamps the rename state with a new version and starts its work on the thread pool
		/// without waiting for it.
		/// </summary>
		private static void StepStartRenameTask(ref int nextState, ref int exitMode, ref int resumeState, ref RenameState state, CodeIDEBaseComponent owner, RenamedEventArgs args)
		{
			// Interlocked.Increment makes each rename get a distinct, increasing number even when
			// events arrive on several threads; two quick renames get consecutive versions, such
			// as 7 and 8.
			state.Version = Interlocked.Increment(ref owner.renameCounter);
			// The routine ends right after Task.Run, so state.Run runs later on a pool thread,
			// while the event handler that called it returns.
			Task.Run(new Action(state.Run));
			exitMode = 0;
		}

		/// <summary>
		/// Ends the settings lookup with null, meaning no settings are available.
		/// </summary>
		private static Dictionary<string, object> StepReturnNoSettings(ref int nextState, ref int exitMode, ref int resumeState)
		{
			exitMode = 0;
			return null;
		}

		/// <summary>
		/// Branches on whether the file entry carries binary data: data gives 106, null gives 107.
		/// </summary>
		private static void StepCheckBinaryContent(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref string folder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object state, ref string relativePath, ref string directory, ref string name, ref string extension, ref string targetPath, CodeIDEBaseComponent owner)
		{
			int num;
			if (file.BinaryContent != null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int currentMemberIL = num * 1 + 106;
			nextState = currentMemberIL;
		}

		/// <summary>
		/// Readies the owner before showing IDE choices: it runs BeforeSolveInstance, registers the
		/// owner's current document, then fetches the catalog.
		/// </summary>
		private static void StepPrepareIde(ref int nextState, ref int exitMode, ref int resumeState, ref IdeCatalog catalog, ref object state, CodeIDEBaseComponent owner)
		{
			owner.BeforeSolveInstance();
			owner.RegisterDocument(owner.OnPingDocument());
			IdeCatalog ideCatalog = IdeService.GetCatalog(owner);
			catalog = ideCatalog;
			// An available IDE gives 401, none gives 400.
			int currentMemberIL = (catalog.HasAvailableIde ? 1 : 0) * 1 + 400;
			nextState = currentMemberIL;
		}

		/// <summary>
		/// Loads the script from disk before launching the editor; success gives 357, failure 356.
		/// </summary>
		private static void StepLoadBeforeLaunch(ref int nextState, ref int exitMode, ref int resumeState, ref string path, ref bool opened, ref bool loaded, ref IdeLaunchInfo launchInfo, CodeIDEBaseComponent owner)
		{
			int currentMemberIL = (owner.LoadScriptFromFile() ? 1 : 0) * 1 + 356;
			nextState = currentMemberIL;
		}

		/// <summary>
		/// Turns watching off for the component under the enumerator, then advances; another
		/// component gives 1 * -2 + 257 = 255, the end gives 257.
		/// </summary>
		private static void StepStopWatchingNext(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent owner, bool enable)
		{
			enumerator.Current.SetWatching(false);
			int currentMemberIL = (enumerator.MoveNext() ? 1 : 0) * -2 + 257;
			nextState = currentMemberIL;
		}

		/// <summary>
		/// Ends the load routine by expiring the owner's script after a successful load.
		/// </summary>
		private static void StepExpireScript(ref int nextState, ref int exitMode, ref int resumeState, ref LoadState state, ref object lockTaken, ref string path, CodeIDEBaseComponent owner)
		{
			owner.ExpireScript();
			exitMode = 0;
		}

		/// <summary>
		/// Ends the path routine with the path built by earlier steps.
		/// </summary>
		private static string StepReturnPath(ref int nextState, ref int exitMode, ref int resumeState, ref string path, ref object state, CodeIDEBaseComponent owner)
		{
			string result = path;
			exitMode = 0;
			return result;
		}

		/// <summary>
		/// Ends by returning the owner's component GUID.
		/// </summary>
		private static Guid StepReturnComponentGuid(ref int nextState, ref int exitMode, ref int resumeState, CodeIDEBaseComponent owner)
		{
			Guid result = owner.ComponentGuid;
			exitMode = 0;
			return result;
		}

		/// <summary>
		/// Starts writing the owner's script files: it resolves the script folder that later steps
		/// combine with each file's relative path, opens an enumerator over ScriptFiles, and enters
		/// the loop at state 85.
		/// </summary>
		private static void StepEnumerateScriptFiles(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref string folder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object state, ref string relativePath, ref string directory, ref string name, ref string extension, ref string targetPath, CodeIDEBaseComponent owner)
		{
			string scriptFolderPath = owner.GetScriptFolderPath();
			folder = scriptFolderPath;
			List<FileContentInfo>.Enumerator enumerator = owner.ScriptFiles.GetEnumerator();
			fileEnumerator = enumerator;
			nextState = 85;
		}
	}
}
