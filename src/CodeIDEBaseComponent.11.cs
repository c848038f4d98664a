/*
 * Each static method here is one step of a routine on CodeIDEBaseComponent: it does a small piece
 * of work, then writes the next step number into state, or sets exit (and sometimes resume) to
 * hand control back to the loop that drives the routine. A routine's locals travel between its
 * steps as ref parameters, so every step of one routine shares the same signature and the caller
 * must pass the same variables on each call. The routines cover shortening the script file name,
 * syncing input and output parameters with parsed script parameters, a retry loop around a file
 * stream, writing embedded files, reloading the script and launching an external process. Branch
 * steps compute the next state arithmetically from a 0 or 1 flag, so the two targets of a test sit
 * a fixed distance apart.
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
using GH_IO.Serialization;
using GhostWriter.Properties;
using Grasshopper.Kernel;

namespace GhostWriter
{
	public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
	{
		/// <summary>
		/// Builds a short display name from the script path's file name: the first 15 characters,
		/// plus a three-character suffix only when the name is longer than 15. A 20-character name
		/// gives 15 characters plus the suffix, 18 in all, while a 12-character name comes back
		/// unchanged. Intermediate values are also written back through the ref parameters, so the
		/// caller can see the name, its span, the head and the suffix array.
		/// </summary>
		private static string GetShortScriptFileName(ref int state, ref int exit, ref int resume, ref string fileName, ref ReadOnlySpan<char> fileNameSpan, ref ReadOnlySpan<char> headSpan, ref object suffixChars, ref Guid id, CodeIDEBaseComponent component)
		{
			string scriptFileName = Path.GetFileName(component.MulticastDelegateSid);
			fileName = scriptFileName;
			ReadOnlySpan<char> readOnlySpan = fileName.AsSpan();
			fileNameSpan = readOnlySpan;
			// Math.Min keeps Slice inside the span for names shorter than 15 characters; without
			// it Slice(0, 15) would throw ArgumentOutOfRangeException.
			ReadOnlySpan<char> readOnlySpan2 = fileNameSpan.Slice(0, Math.Min(15, fileName.Length));
			headSpan = readOnlySpan2;
			string head = headSpan.ToString();
			object suffixObject;
			char[] array;
			string value;
			// A name of exactly 15 characters already fits, so it takes the empty-suffix path and
			// is not marked as shortened.
			if (15 >= fileName.Length)
			{
				suffixObject = (array = new char[0]);
				suffixChars = suffixObject;
				value = new string(array);
			}
			else
			{
				// The three suffix characters come from fixed character codes, so the suffix never
				// depends on the input.
				suffixObject = (array = new char[3]);
				suffixChars = suffixObject;
				((char[])suffixChars)[0] = (char)(191u ^ 145u);
				((char[])suffixChars)[1] = (char)(102u ^ 72u);
				((char[])suffixChars)[2] = (char)(121u ^ 87u);
				value = new string(array);
			}
			string result = head + value;
			// exit 0 tells the driving loop the routine has finished and that result is its return
			// value.
			exit = 0;
			return result;
		}

		/// <summary>
		/// Final step of the type-hint routine; it only signals completion, with none of the ref
		/// values changed.
		/// </summary>
		private static void EndApplyTypeHint(ref int state, ref int exit, ref int resume, ref string parameterName, ref bool isMatch, ref bool isInput, ref BaseOctetApplicationIsolationByUser.SByteTypeInfogetFullDateTimePattern parameter, CodeIDEBaseComponent component)
		{
			exit = 0;
		}

		/// <summary>
		/// Chooses between two continuations: step 406 when setAccessMaskAlways is set, step 408
		/// when it is null (branch 1 gives 1 * 2 + 406).
		/// </summary>
		private static void BranchOnAccessMask(ref int state, ref int exit, ref int resume, ref BaseOctetApplicationIsolationByUser.AddAccessRulegetIsPrimitive info, ref object scratch, CodeIDEBaseComponent component)
		{
			int branch;
			if (component.setAccessMaskAlways != null)
			{
				branch = 0;
			}
			else
			{
				branch = 1;
			}
			int nextState = branch * 2 + 406;
			state = nextState;
		}

		/// <summary>
		/// Fault step of parameter syncing: exit 3 passes control back to the driver, and resume
		/// 450 says where the routine continues afterwards.
		/// </summary>
		private static void SyncParametersOnError(ref int state, ref int exit, ref int resume, Exception error, ref List<IGH_Param> currentInputs, ref List<IGH_Param> newInputs, ref List<IGH_Param> removedParams, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator scriptParamEnumerator, ref PoprefpopipopiXdrPrimitive scriptParamState, ref IGH_Param existingParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param outputParam, ref IGH_Param inputParam, ref object scratch, bool isOutput, CodeIDEBaseComponent component, List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> scriptParams)
		{
			exit = 3;
			resume = 450;
		}

		/// <summary>
		/// A null or empty script path gives 1 * 3 + 402 = 405; any other path continues at 402.
		/// </summary>
		private static void BranchOnScriptPathEmpty(ref int state, ref int exit, ref int resume, ref BaseOctetApplicationIsolationByUser.AddAccessRulegetIsPrimitive info, ref object scratch, CodeIDEBaseComponent component)
		{
			int nextState = ((string.IsNullOrEmpty(component.MulticastDelegateSid) ? 1 : 0) * 3 + 402);
			state = nextState;
		}

		/// <summary>
		/// Exit step of the file-wait routine; the bool returned is a placeholder, and exit 2 tells
		/// the driver how the routine left.
		/// </summary>
		private static bool WaitForFileExit(ref int state, ref int exit, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> pathEnumerator, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent component)
		{
			exit = 2;
			return default(bool);
		}

		/// <summary>
		/// Lists the files directly inside the folder that holds the script file, then starts the
		/// loop at index 0 in step 128. The single-argument Directory.GetFiles overload returns
		/// only top-level files, not files in subfolders.
		/// </summary>
		private static void ListScriptFolderFiles(ref int state, ref int exit, ref int resume, ref string[] files, ref int index, ref string filePath, ref FileInfo fileInfo, ref double sizeInMegabytes, ref object scratch, CodeIDEBaseComponent component)
		{
			string[] folderFiles = Directory.GetFiles(Path.GetDirectoryName(component.GetScriptFilePath()));
			files = folderFiles;
			int startIndex = 0;
			index = startIndex;
			state = 128;
		}

		/// <summary>
		/// Returns to step 256, the head of the component loop, for the next element.
		/// </summary>
		private static void ContinueComponentLoop(ref int state, ref int exit, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component, bool flag)
		{
			state = 256;
		}

		/// <summary>
		/// Removes the current output parameter from the component, then continues at 438, so the
		/// loop moves on to the next parameter.
		/// </summary>
		private static void SyncParametersRemoveOutput(ref int state, ref int exit, ref int resume, Exception error, ref List<IGH_Param> currentInputs, ref List<IGH_Param> newInputs, ref List<IGH_Param> removedParams, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator scriptParamEnumerator, ref PoprefpopipopiXdrPrimitive scriptParamState, ref IGH_Param existingParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param outputParam, ref IGH_Param inputParam, ref object scratch, bool isOutput, CodeIDEBaseComponent component, List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> scriptParams)
		{
			component.Params.UnregisterOutputParameter(outputParam, true);
			state = 438;
		}

		/// <summary>
		/// The List enumerator is disposed before the routine leaves with exit code 2, so the
		/// component loop ends here whichever way it was reached.
		/// </summary>
		private static void DisposeComponentEnumerator(ref int state, ref int exit, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
		{
			enumerator.Dispose();
			exit = 2;
		}

		/// <summary>
		/// The chosen path goes into selectedFile through the ref parameter; the string returned is
		/// only a placeholder. exit 2 with resume 396 hands control back and says where to
		/// continue.
		/// </summary>
		private static string ReadSelectedFileName(ref int state, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string selectedFile, string title, string filter)
		{
			string fileName = (selectedFile = dialog.FileName);
			exit = 2;
			resume = 396;
			return default(string);
		}

		/// <summary>
		/// Sets the attempt counter to 0 before the first check at step 247, so each wait starts
		/// with a full set of tries.
		/// </summary>
		private static bool WaitForFileStart(ref int state, ref int exit, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> pathEnumerator, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent component)
		{
			int firstAttempt = 0;
			attempt = firstAttempt;
			state = 247;
			return default(bool);
		}

		/// <summary>
		/// Compares the parameter at index with the one recorded in the snapshot by reference
		/// identity, because of the object casts, not by any Equals override. index is advanced
		/// before branching, so the next comparison uses the next slot. A match goes to 456 and a
		/// mismatch to 457.
		/// </summary>
		private static void CompareParameterAt(ref int state, ref int exit, ref int resume, ref CodeIDEBaseComponent.IApplicationContextgetSpecialKey snapshot, ref List<IGH_Param> parameters, ref bool isSame, ref int index, ref int[] indices, ref object scratch, List<IGH_Param> sourceParams, bool isInput, CodeIDEBaseComponent component)
		{
			isSame = (object)parameters[index] == (object)snapshot.DelaySigngetIsPointer[index];
			index = index + 1;
			int branch;
			if (isSame)
			{
				branch = 0;
			}
			else
			{
				branch = 1;
			}
			int nextState = branch * 1 + 456;
			state = nextState;
		}

		/// <summary>
		/// Terminal step that returns false and ends the routine with exit 0.
		/// </summary>
		private static bool ReturnFalse(ref int state, ref int exit, ref int resume)
		{
			bool result = false;
			exit = 0;
			return result;
		}

		/// <summary>
		/// Terminal step with nothing to do but end the routine.
		/// </summary>
		private static void EndStep(ref int state, ref int exit, ref int resume, CodeIDEBaseComponent component)
		{
			exit = 0;
		}

		/// <summary>
		/// Continues at 283 when the cached object is present, 284 when it is null.
		/// </summary>
		private static void CheckCachedObject(ref int state, ref int exit, ref int resume, CodeIDEBaseComponent component)
		{
			int branch;
			if (component.getEnvoyInfoDarkCyan != null)
			{
				branch = 0;
			}
			else
			{
				branch = 1;
			}
			int nextState = branch * 1 + 283;
			state = nextState;
		}

		/// <summary>
		/// A non-null dialog continues at 394 and a null one at 395; the string returned is a
		/// placeholder.
		/// </summary>
		private static string CheckFileDialog(ref int state, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string selectedFile, string title, string filter)
		{
			int branch;
			if (dialog != null)
			{
				branch = 0;
			}
			else
			{
				branch = 1;
			}
			int nextState = branch * 1 + 394;
			state = nextState;
			return default(string);
		}

		/// <summary>
		/// Continues at 375 when CapsLockAddSeconds returns true, otherwise at 376; no process
		/// exists yet, so default is returned.
		/// </summary>
		private static Process CheckBeforeStartProcess(ref int state, ref int exit, ref int resume, ref string editorPath, ref object scratch, ref string arguments, ref string workingFolder, ref ProcessStartInfo startInfo, CodeIDEBaseComponent component, string filePath)
		{
			int branch;
			if (component.CapsLockAddSeconds())
			{
				branch = 0;
			}
			else
			{
				branch = 1;
			}
			int nextState = branch * 1 + 375;
			state = nextState;
			return default(Process);
		}

		/// <summary>
		/// Loop test for the file list: while index is below the count, 1 * -7 + 37 = 30 jumps back
		/// to the loop body, and once index reaches the count it goes on to 37. The negative factor
		/// is there because the body's step number is lower than the exit's.
		/// </summary>
		private static bool WriteFilesCheckIndex(ref int state, ref int exit, ref int resume, Exception error, ref object scratch, ref Guid id, ref string[] lines, ref string text, ref int index, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref Exception fileError, ref int count, ref MaximumSizeGetGenericParameterConstraints.setUIStringParser parser, ref string[] parts, ref int partIndex, ref string fileName, ref string extension, ref string relativePath, ref string content, ref string encoded, ref byte[] bytes, ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent component)
		{
			int nextState = (((index < component.DefinitionAppIdApplicationAllocCoTaskMem.Count) ? 1 : 0) * -7 + 37);
			state = nextState;
			return default(bool);
		}

		/// <summary>
		/// Terminal step of the file-reading routine.
		/// </summary>
		private static void ReadFilesEnd(ref int state, ref int exit, ref int resume, Exception error, ref string key, ref object scratch, ref string[] lines, ref int index, ref MaximumSizeGetGenericParameterConstraints.setUIStringParser parser, ref string[] parts, ref int partIndex, ref string fileName, ref string extension, ref string relativePath, ref string content, ref string encoded, ref byte[] bytes, ref Exception readError, CodeIDEBaseComponent component)
		{
			exit = 0;
		}

		/// <summary>
		/// Takes a copy of the current inputs with ToList, so unregistering parameters later does
		/// not change the list being compared. newInputs is sized in advance to the number of
		/// script parameters, and step 423 then walks scriptParams with the enumerator stored here.
		/// </summary>
		private static void SyncParametersBegin(ref int state, ref int exit, ref int resume, Exception error, ref List<IGH_Param> currentInputs, ref List<IGH_Param> newInputs, ref List<IGH_Param> removedParams, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator scriptParamEnumerator, ref PoprefpopipopiXdrPrimitive scriptParamState, ref IGH_Param existingParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param outputParam, ref IGH_Param inputParam, ref object scratch, bool isOutput, CodeIDEBaseComponent component, List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> scriptParams)
		{
			List<IGH_Param> inputs = (currentInputs = component.Params.Input.ToList());
			List<IGH_Param> added = (newInputs = new List<IGH_Param>(scriptParams.Count));
			List<IGH_Param> removed = (removedParams = new List<IGH_Param>());
			List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator enumerator = scriptParams.GetEnumerator();
			scriptParamEnumerator = enumerator;
			state = 423;
		}

		/// <summary>
		/// Returns the component's templates flag as the routine's result.
		/// </summary>
		private static bool ReturnTemplatesFlag(ref int state, ref int exit, ref int resume, CodeIDEBaseComponent component)
		{
			bool getApplicationTrustManagerCommonTemplates = component.getApplicationTrustManagerCommonTemplates;
			exit = 0;
			return getApplicationTrustManagerCommonTemplates;
		}

		/// <summary>
		/// flag is fixed at 0, so branch is always 1 and the next state is always 1 * 1 + 12 = 13.
		/// </summary>
		private static void BranchOnDocumentAdded(ref int state, ref int exit, ref int resume, CodeIDEBaseComponent component, GH_Document document)
		{
			int flag = 0;
			int branch;
			if (flag != 0)
			{
				branch = 0;
			}
			else
			{
				branch = 1;
			}
			int nextState = branch * 1 + 12;
			state = nextState;
		}

		/// <summary>
		/// Every occurrence of the file's old base name in its text becomes the component
		/// identifier, and the target file is then overwritten. string.Replace is ordinal and
		/// case-sensitive, so only exact matches change. Control returns to step 107 for the next
		/// file.
		/// </summary>
		private static void WriteRenamedFileContent(ref int state, ref int exit, ref int resume, Exception error, ref string targetFolder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref object scratch, ref string oldName, ref string newFileName, ref string targetPath, ref string content, ref string unused, CodeIDEBaseComponent component)
		{
			string renamedContent = (content = fileInfo.TextContent.Replace(oldName, component.GetComponentIdentifier));
			File.WriteAllText(targetPath, content);
			state = 107;
		}

		private static void CheckBeforeWatcherSetup(ref int state, ref int exit, ref int resume, ref string folder, ref object scratch, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
		{
			int branch;
			if (component.CapsLockAddSeconds())
			{
				branch = 0;
			}
			else
			{
				branch = 1;
			}
			int nextState = branch * 1 + 274;
			state = nextState;
		}

		private static void EndWatcherSetup(ref int state, ref int exit, ref int resume, ref string folder, ref object scratch, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
		{
			exit = 0;
		}

		/// <summary>
		/// Target path = target folder + the file's relative path + identifier + original
		/// extension. For example, "src\a.cs" renamed for identifier "X" gives
		/// "&lt;folder&gt;\src\X.cs". If the relative path leads outside the folder, for example
		/// "..\out", the file is placed directly in the target folder. An existing directory goes
		/// on to 89, a missing one to 88.
		/// </summary>
		private static void ComputeTargetFilePath(ref int state, ref int exit, ref int resume, Exception error, ref string targetFolder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref object scratch, ref string oldName, ref string newFileName, ref string targetPath, ref string content, ref string unused, CodeIDEBaseComponent component)
		{
			string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(fileInfo.FileName);
			oldName = fileNameWithoutExtension;
			string renamedFile = (newFileName = component.GetComponentIdentifier + Path.GetExtension(fileInfo.FileName));
			string fullPath = (targetPath = Path.Combine(targetFolder, fileInfo.RelativePath, renamedFile));
			if (!IsWithinFolder(targetFolder, targetPath))
			{
				targetPath = Path.Combine(targetFolder, renamedFile);
			}
			int nextState = (Directory.Exists(Path.GetDirectoryName(targetPath)) ? 1 : 0) * 1 + 88;
			state = nextState;
		}

		/// <summary>
		/// Turns the folder into a full path with exactly one trailing separator before testing the
		/// prefix, so "C:\a" does not claim "C:\ab\f.txt". An empty or null folder counts as the
		/// current directory, and the comparison ignores case.
		/// </summary>
		private static bool IsWithinFolder(string folder, string path)
		{
			string root = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
			return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Terminal step of the state-capture routine.
		/// </summary>
		private static void CaptureStateEnd(ref int state, ref int exit, ref int resume, Exception error, ref object scratch, ref Guid id, ref string scriptPath, ref bool templatesFlag, ref CodeIDEBaseComponent.getLoadedAssemblyMaxSupportedDateTime snapshot, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
		{
			exit = 0;
		}

		/// <summary>
		/// Fault step of the file wait: exit 4 returns control to the driver, and resume 244 is
		/// where the routine continues after the fault is handled.
		/// </summary>
		private static bool WaitForFileOnError(ref int state, ref int exit, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> pathEnumerator, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent component)
		{
			exit = 4;
			resume = 244;
			return default(bool);
		}

		/// <summary>
		/// Calls FormatUIntgetMethodName with true and then ends the routine.
		/// </summary>
		private static void UpdateVisualState(ref int state, ref int exit, ref int resume, CodeIDEBaseComponent component)
		{
			component.FormatUIntgetMethodName(true);
			exit = 0;
		}

		/// <summary>
		/// Reads the loop's current element into current; if it is the component itself the next
		/// state is 266, otherwise 265.
		/// </summary>
		private static void CheckCurrentComponent(ref int state, ref int exit, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
		{
			CodeIDEBaseComponent currentComponent = (current = enumerator.Current);
			int nextState = ((current == component) ? 1 : 0) * 1 + 265;
			state = nextState;
		}

		/// <summary>
		/// NaNDefineByValArray runs on the component before the process is started, and whatever
		/// the launch call returns becomes the routine's result.
		/// </summary>
		private static Process LaunchProcess(ref int state, ref int exit, ref int resume, CodeIDEBaseComponent component, string fileName, string arguments)
		{
			component.NaNDefineByValArray();
			Process result = ITaskCompletionActionReadKey.RSASignaturePaddingModegetTags.CustomAttributeEncodingDM(component, fileName, arguments);
			exit = 0;
			return result;
		}

		/// <summary>
		/// When ScriptFolderPathExist returns true the routine continues at 369; otherwise it jumps
		/// two steps ahead to 371.
		/// </summary>
		private static void CheckScriptFolderOnDocumentContext(ref int state, ref int exit, ref int resume, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
		{
			int branch;
			if (component.ScriptFolderPathExist())
			{
				branch = 0;
			}
			else
			{
				branch = 1;
			}
			int nextState = branch * 2 + 369;
			state = nextState;
		}

		/// <summary>
		/// Terminal step of the settings-reading routine.
		/// </summary>
		private static void ReadSettingsJsonEnd(ref int state, ref int exit, ref int resume, Exception error, ref object scratch, ref string settingsPath, ref string json, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
		{
			exit = 0;
		}

		/// <summary>
		/// Fault step: exit 5 passes control to the driver, and resume 353 is where reading
		/// continues after the fault.
		/// </summary>
		private static void ReadSettingsJsonFault(ref int state, ref int exit, ref int resume, Exception error, ref object scratch, ref string settingsPath, ref string json, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
		{
			exit = 5;
			resume = 353;
		}

		/// <summary>
		/// Moves to 351 without reading the current entry.
		/// </summary>
		private static void ReadSettingsJsonSkip(ref int state, ref int exit, ref int resume, Exception error, ref object scratch, ref string settingsPath, ref string json, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
		{
			state = 351;
		}

		/// <summary>
		/// Only NaNDefineByValArray is called; the id, path, flag and refresh arguments are not
		/// read in this step.
		/// </summary>
		private static void ApplyIdentityChange(ref int state, ref int exit, ref int resume, CodeIDEBaseComponent component, Guid id, string scriptPath, bool templatesFlag, bool refresh)
		{
			component.NaNDefineByValArray();
			exit = 0;
		}

		private static bool ReturnNotFound(ref int state, ref int exit, ref int resume, ref string path, CodeIDEBaseComponent component)
		{
			bool result = false;
			exit = 0;
			return result;
		}

		/// <summary>
		/// An extension missing from txtExts goes to 42 and a listed extension to 41, which splits
		/// the writing of text files from other files.
		/// </summary>
		private static bool WriteFilesCheckTextExtension(ref int state, ref int exit, ref int resume, Exception error, ref object scratch, ref Guid id, ref string[] lines, ref string text, ref int index, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref Exception fileError, ref int count, ref MaximumSizeGetGenericParameterConstraints.setUIStringParser parser, ref string[] parts, ref int partIndex, ref string fileName, ref string extension, ref string relativePath, ref string content, ref string encoded, ref byte[] bytes, ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent component)
		{
			int nextState = ((!txtExts.Contains(extension)) ? 1 : 0) * 1 + 41;
			state = nextState;
			return default(bool);
		}

		/// <summary>
		/// An existing folder gives 1 * 3 + 194 = 197; a missing one continues at 194.
		/// </summary>
		private static string CheckDirectoryExists(ref int state, ref int exit, ref int resume, ref string folder, ref object scratch, CodeIDEBaseComponent component)
		{
			int nextState = (Directory.Exists(folder) ? 1 : 0) * 3 + 194;
			state = nextState;
			return default(string);
		}

		/// <summary>
		/// Thread.Sleep blocks the calling thread for 150 ms before the next attempt; exit 4 with
		/// resume 246 then passes control to the driver.
		/// </summary>
		private static bool WaitForFileDelay(ref int state, ref int exit, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> pathEnumerator, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent component)
		{
			Thread.Sleep(150);
			exit = 4;
			resume = 246;
			return default(bool);
		}

		/// <summary>
		/// Stores the owning document from OnPingDocument; a null result, meaning no owning
		/// document was found, goes to 205, and a document goes to 204.
		/// </summary>
		private static bool CheckOwnerDocument(ref int state, ref int exit, ref int resume, ref object scratch, ref GH_Document document, ref string folder, ref string fileName, CodeIDEBaseComponent component, ref string scriptPath)
		{
			GH_Document ownerDocument = (document = component.OnPingDocument());
			int nextState = ((ownerDocument == null) ? 1 : 0) * 1 + 204;
			state = nextState;
			return default(bool);
		}

		/// <summary>
		/// While attempt is below 5, 1 * -17 + 248 = 231 goes back to another try; from 5 upward
		/// the routine continues at 248. For example, attempt 4 goes to 231 and attempt 5 to 248.
		/// </summary>
		private static bool WaitForFileCheckAttempts(ref int state, ref int exit, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> pathEnumerator, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent component)
		{
			int nextState = ((attempt < 5) ? 1 : 0) * -17 + 248;
			state = nextState;
			return default(bool);
		}

		/// <summary>
		/// Records the runtime id, script path, templates flag and a snapshot object built from the
		/// component before moving to 159, so later steps still have these values as they were
		/// before any change.
		/// </summary>
		private static void CaptureComponentState(ref int state, ref int exit, ref int resume, Exception error, ref object scratch, ref Guid id, ref string scriptPath, ref bool templatesFlag, ref CodeIDEBaseComponent.getLoadedAssemblyMaxSupportedDateTime snapshot, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
		{
			Guid runtimeGuid = component.RuntimeGuid;
			id = runtimeGuid;
			string currentScriptPath = component.MulticastDelegateSid;
			scriptPath = currentScriptPath;
			bool getApplicationTrustManagerCommonTemplates = component.getApplicationTrustManagerCommonTemplates;
			templatesFlag = getApplicationTrustManagerCommonTemplates;
			CodeIDEBaseComponent.getLoadedAssemblyMaxSupportedDateTime componentSnapshot = (snapshot = new CodeIDEBaseComponent.getLoadedAssemblyMaxSupportedDateTime(component));
			state = 159;
		}

		/// <summary>
		/// Reloads in a fixed order: script files first, then content, dependencies, the
		/// compatibility check, the cached script object and the component parameters.
		/// Parameters-changed is raised only once the parameters have been updated. expireSolution
		/// true continues at 251 and false at 252.
		/// </summary>
		private static void ReloadScript(ref int state, ref int exit, ref int resume, CodeIDEBaseComponent component, bool expireSolution)
		{
			component.EnsureScriptFiles();
			component.UpdateDeserialisedContent();
			component.RestoreDependencies();
			component.CheckForIncompatibleFiles();
			component.UpdateCacheScriptObject();
			component.UpdateComponentParameters();
			component.Params.OnParametersChanged();
			component.NamesInlineType();
			int branch;
			if (expireSolution)
			{
				branch = 0;
			}
			else
			{
				branch = 1;
			}
			int nextState = branch * 1 + 251;
			state = nextState;
		}

		/// <summary>
		/// Parse fault: exit 5 hands control to the driver, and resume 338 is where reading
		/// continues.
		/// </summary>
		private static void ReadSettingsJsonParseFault(ref int state, ref int exit, ref int resume, Exception error, ref object scratch, ref string settingsPath, ref string json, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
		{
			exit = 5;
			resume = 338;
		}

		/// <summary>
		/// Moves on to step 341 for the next settings entry.
		/// </summary>
		private static void ReadSettingsJsonNext(ref int state, ref int exit, ref int resume, Exception error, ref object scratch, ref string settingsPath, ref string json, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
		{
			state = 341;
		}

		/// <summary>
		/// Disposes the enumerator of the component list and leaves with exit code 1.
		/// </summary>
		private static void DisposeComponentListEnumerator(ref int state, ref int exit, ref int resume, Exception error, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string scriptPath, CodeIDEBaseComponent component)
		{
			enumerator.Dispose();
			exit = 1;
		}

		/// <summary>
		/// Parses the script parameters once, stores them on the component and splits them into two
		/// lists with two different filters. The first list is passed on with false and the second
		/// with true, so each list is handled separately.
		/// </summary>
		private static void RebuildScriptParameters(ref int state, ref int exit, ref int resume, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> firstParams, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> secondParams, CodeIDEBaseComponent component)
		{
			component.CopyToAsyncInternaldTypeLibTypeAttribute = component.ParseScriptParams();
			List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> firstList = (firstParams = Enumerable.Where(component.CopyToAsyncInternaldTypeLibTypeAttribute, CMSASSEMBLYREFERENCEFLAGCULTUREWILDCARDEDgetOwner.ThaiBuddhistEraSetRange.addEventCommandExecutedgetHandle).ToList());
			List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> secondList = (secondParams = Enumerable.Where(component.CopyToAsyncInternaldTypeLibTypeAttribute, CMSASSEMBLYREFERENCEFLAGCULTUREWILDCARDEDgetOwner.ThaiBuddhistEraSetRange.NullTextWriterWaitingForChildrenToComplete).ToList());
			component.PermissionSetTripleInvariant(firstParams, false);
			component.PermissionSetTripleInvariant(secondParams, true);
			exit = 0;
		}

		/// <summary>
		/// Gives the component a new runtime Guid and clears IMPLTYPEFLAGSSingleDomain before
		/// ending.
		/// </summary>
		private static void ResetRuntimeGuid(ref int state, ref int exit, ref int resume, CodeIDEBaseComponent component, GH_Document document)
		{
			component.RuntimeGuid = Guid.NewGuid();
			component.IMPLTYPEFLAGSSingleDomain = false;
			exit = 0;
		}

		/// <summary>
		/// Applies the hint for parameterName with the component's runtime name and info, then
		/// continues at 363 when isMatch is true and at 364 otherwise.
		/// </summary>
		private static void ApplyTypeHint(ref int state, ref int exit, ref int resume, ref string parameterName, ref bool isMatch, ref bool isInput, ref BaseOctetApplicationIsolationByUser.SByteTypeInfogetFullDateTimePattern parameter, CodeIDEBaseComponent component)
		{
			MaximumSizeGetGenericParameterConstraints.IsolatedStorageFilePermissionAttributeForkJoin.PadRightIsNestedPublic(component, parameterName, component.AgentSnapshotRuntimeName, parameter, component.AgentSnapshotRuntimeInfo);
			int branch;
			if (isMatch)
			{
				branch = 0;
			}
			else
			{
				branch = 1;
			}
			int nextState = branch * 1 + 363;
			state = nextState;
		}

		/// <summary>
		/// Converts the byte length to megabytes, dividing by 1,048,576. A 3,145,728-byte file
		/// gives 3.0, and because 3.0 &lt;= 2000 the expression gives (0 - 1) * -1 + 126 = 127. A
		/// file over 2000 MB gives (1 - 1) * -1 + 126 = 126.
		/// </summary>
		private static void CheckFileSizeLimit(ref int state, ref int exit, ref int resume, ref string[] files, ref int index, ref string filePath, ref FileInfo fileInfo, ref double sizeInMegabytes, ref object scratch, CodeIDEBaseComponent component)
		{
			double megabytes = (sizeInMegabytes = (double)fileInfo.Length / 1048576.0);
			int nextState = (((!(megabytes <= 2000.0)) ? 1 : 0) - 1) * -1 * 1 + 126;
			state = nextState;
		}

		/// <summary>
		/// A null AttributeTypeCompleting continues at 226 and a set one at 227; the bool returned
		/// is a placeholder.
		/// </summary>
		private static bool CheckCompletionProvider(ref int state, ref int exit, ref int resume, ref string text, CodeIDEBaseComponent component)
		{
			int branch;
			if (component.AttributeTypeCompleting == null)
			{
				branch = 0;
			}
			else
			{
				branch = 1;
			}
			int nextState = branch * 1 + 226;
			state = nextState;
			return default(bool);
		}

		/// <summary>
		/// Returns the collected text as the routine's result.
		/// </summary>
		private static string ReturnCollectedText(ref int state, ref int exit, ref int resume, Exception error, ref List<string> lines, ref string text, ref object scratch, CodeIDEBaseComponent component)
		{
			string result = text;
			exit = 0;
			return result;
		}

		/// <summary>
		/// Terminal step of the file-change handler.
		/// </summary>
		private static void EndFileChangeHandler(ref int state, ref int exit, ref int resume, ref CodeIDEBaseComponent.getSchemeGetGetMethod handlerState, CodeIDEBaseComponent component, FileSystemEventArgs args)
		{
			exit = 0;
		}

		/// <summary>
		/// Stores the owning document; a null result goes to 150 and a document to 149. The list
		/// returned here is a placeholder.
		/// </summary>
		private static List<CodeIDEBaseComponent> CollectComponentsCheckDocument(ref int state, ref int exit, ref int resume, ref List<CodeIDEBaseComponent> components, ref GH_Document document, CodeIDEBaseComponent component)
		{
			GH_Document ownerDocument = (document = component.OnPingDocument());
			int nextState = ((ownerDocument == null) ? 1 : 0) * 1 + 149;
			state = nextState;
			return default(List<CodeIDEBaseComponent>);
		}

		/// <summary>
		/// Input parameters continue at 462 and output parameters at 463.
		/// </summary>
		private static void BranchOnParameterFlag(ref int state, ref int exit, ref int resume, ref CodeIDEBaseComponent.IApplicationContextgetSpecialKey snapshot, ref List<IGH_Param> parameters, ref bool isSame, ref int index, ref int[] indices, ref object scratch, List<IGH_Param> sourceParams, bool isInput, CodeIDEBaseComponent component)
		{
			int branch;
			if (isInput)
			{
				branch = 0;
			}
			else
			{
				branch = 1;
			}
			int nextState = branch * 1 + 462;
			state = nextState;
		}

		/// <summary>
		/// While index is below the count, 1 * -3 + 457 = 454 runs another comparison; otherwise
		/// 457. CompareParameterAt also sends a mismatch to 457, so running out of parameters and
		/// finding a difference continue at the same step.
		/// </summary>
		private static void CheckParameterIndex(ref int state, ref int exit, ref int resume, ref CodeIDEBaseComponent.IApplicationContextgetSpecialKey snapshot, ref List<IGH_Param> parameters, ref bool isSame, ref int index, ref int[] indices, ref object scratch, List<IGH_Param> sourceParams, bool isInput, CodeIDEBaseComponent component)
		{
			int nextState = ((index < parameters.Count) ? 1 : 0) * -3 + 457;
			state = nextState;
		}

		/// <summary>
		/// The path is compared with a string built from the zero-length array kept in scratch. A
		/// path equal to that string continues at 203, and any other path at 202.
		/// </summary>
		private static bool CheckScriptPathEmpty(ref int state, ref int exit, ref int resume, ref object scratch, ref GH_Document document, ref string folder, ref string fileName, CodeIDEBaseComponent component, ref string scriptPath)
		{
			string currentScriptPath = component.MulticastDelegateSid;
			char[] emptyChars = new char[0];
			scratch = emptyChars;
			int branch;
			if (currentScriptPath != new string(emptyChars))
			{
				branch = 0;
			}
			else
			{
				branch = 1;
			}
			int nextState = branch * 1 + 202;
			state = nextState;
			return default(bool);
		}
	}
}
