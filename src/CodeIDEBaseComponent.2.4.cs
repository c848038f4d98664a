/*
 * Carries out single steps of state machines for a Grasshopper script component. Each static
 * method takes state, mode and resumeState by reference, along with the shared locals of the flow
 * it belongs to, does one small piece of work and writes the next state number. Enumerators, file
 * paths, JSON elements and the agent file's text are passed by ref, so a value set in one step is
 * visible to later steps. The steps register the component in a document, read an agent file and
 * its messages, copy parameter definitions onto parameters, build the IDE menu, check the script
 * folder, write stored files under a folder and release the file watcher. Branching steps turn a
 * condition into 0 or 1 and scale it into one of two state numbers; many steps set mode to 0, and
 * some set mode 4, 5 or 1, pairing 4 and 5 with a state number in resumeState.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.Json;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Properties = GhostWriter.Properties;
using AddAccessRulegetIsPrimitive = System.Runtime.CompilerServices.BaseOctetApplicationIsolationByUser.AddAccessRulegetIsPrimitive;
using SByteTypeInfogetFullDateTimePattern = System.Runtime.CompilerServices.BaseOctetApplicationIsolationByUser.SByteTypeInfogetFullDateTimePattern;
using LIBFLAGFCONTROLThrowExceptionIfDisposedCancellationTokenSource = System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.LIBFLAGFCONTROLThrowExceptionIfDisposedCancellationTokenSource;
using setCurrencySymbolStloc = System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc;
using setUIStringParser = GhostWriter.Properties.MaximumSizeGetGenericParameterConstraints.setUIStringParser;

namespace GhostWriter
{
  public abstract partial class CodeIDEBaseComponent : Grasshopper.Kernel.GH_Component, IGH_VariableParameterComponent
	{
		/// <summary>
		/// Registers the component with a document by giving it an id and a message, then running
		/// AddedToDocument before setChildrenRankException.
		/// </summary>
		private static void RegisterInDocument(ref int state, ref int mode, ref int resumeState, CodeIDEBaseComponent component, Grasshopper.Kernel.GH_Document document)
		{
			// A new Guid is made on every call, so a second registration replaces the earlier id;
			// CheckRuntimeGuid compares this field with Guid.Empty to pick its branch.
			component.RuntimeGuid = Guid.NewGuid();
			component.Message = component.ScriptName;
			component.AddedToDocument(document);
			component.setChildrenRankException();
			mode = 0;
		}
		
		/// <summary>
		/// Runs BindReferenceToAssemblyManifestaddUnobservedTaskException on the component and then
		/// records resumeState 354 with mode 5. SkipAgentUpdate sets the same mode without the call
		/// and records 340 instead.
		/// </summary>
		private static void ReleaseAgentUpdate(ref int state, ref int mode, ref int resumeState, Exception exception, ref object syncLock, ref string filePath, ref string previousBlockText, ref string growingContent, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement messagesElement, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator instanceEnumerator, CodeIDEBaseComponent component)
		{
			component.BindReferenceToAssemblyManifestaddUnobservedTaskException();
			mode = 5;
			resumeState = 354;
		}
		
		/// <summary>
		/// Moves the parameter flow on to state 438 and nothing else; all of the ref locals keep
		/// their values.
		/// </summary>
		private static void ContinueParameterSync(ref int state, ref int mode, ref int resumeState, Exception exception, ref List<IGH_Param> inputParams, ref List<IGH_Param> outputParams, ref List<IGH_Param> paramsCopy, ref List<setCurrencySymbolStloc>.Enumerator definitionEnumerator, ref PoprefpopipopiXdrPrimitive currentDefinition, ref IGH_Param targetParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param selectedParam, ref IGH_Param currentParam, ref object syncLock, bool isInput, CodeIDEBaseComponent component, List<setCurrencySymbolStloc> definitions)
		{
			state = 438;
		}
		
		/// <summary>
		/// Stores ideName on the component and sets mode 0; launchInfo and entry are not read here.
		/// </summary>
		private static void AssignIdeName(ref int state, ref int mode, ref int resumeState, ref AddAccessRulegetIsPrimitive launchInfo, ref LIBFLAGFCONTROLThrowExceptionIfDisposedCancellationTokenSource entry, ref string ideName, CodeIDEBaseComponent component)
		{
			component.RemotingIdentityIDGuidReadChar = ideName;
			mode = 0;
		}
		
		/// <summary>
		/// Returns finalName unchanged from what earlier steps left in it; fileDialog,
		/// fileInstructionsKey and defaultValue are not read.
		/// </summary>
		private static string ReturnFinalFileName(ref int state, ref int mode, ref int resumeState, Exception exception, ref OpenFileDialog fileDialog, ref string finalName, string fileInstructionsKey, string defaultValue)
		{
			string result = finalName;
			mode = 0;
			return result;
		}
		
		/// <summary>
		/// Calls NewKeysetFieldToken on the current instance before advancing the shared
		/// enumerator, so each instance is handled before the next is fetched.
		/// </summary>
		private static void NotifyNextInstance(ref int state, ref int mode, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator instanceEnumerator, ref CodeIDEBaseComponent instance, CodeIDEBaseComponent component, GH_Document document)
		{
			instance.NewKeysetFieldToken();
			// Worked values: if MoveNext finds another instance the state is 1 * -3 + 320 = 317;
			// at the end of the list it is 0 * -3 + 320 = 320.
			var nextState = (instanceEnumerator.MoveNext() ? 1 : 0) * -3 + 320;
			state = nextState;
		}
		
		/// <summary>
		/// Returns whatever earlier steps, such as LoadSavedText, put in text, which may be null.
		/// </summary>
		private static string ReturnText(ref int state, ref int mode, ref int resumeState, ref string text, ref object syncLock, CodeIDEBaseComponent component)
		{
			string result = text;
			mode = 0;
			return result;
		}
		
		/// <summary>
		/// Sends the instance scan to state 302 without touching any local.
		/// </summary>
		private static void ContinueInstanceScan(ref int state, ref int mode, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent> instances, ref List<CodeIDEBaseComponent>.Enumerator instanceEnumerator, ref CodeIDEBaseComponent instance, ref string name, CodeIDEBaseComponent component)
		{
			state = 302;
		}
		
		/// <summary>
		/// Builds the start of the context menu: the component's additional items first, then a
		/// separator, then a count that decides whether IDE entries follow.
		/// </summary>
		private static void AppendIdeMenuItems(ref int state, ref int mode, ref int resumeState, Exception exception, ref int ideCount, ref object syncLock, ref string disabledReason, ref ToolStripMenuItem ideMenu, ref AddAccessRulegetIsPrimitive launchInfo, ref ToolStripMenuItem selectedItem, ref List<LIBFLAGFCONTROLThrowExceptionIfDisposedCancellationTokenSource>.Enumerator entryEnumerator, ref LIBFLAGFCONTROLThrowExceptionIfDisposedCancellationTokenSource entry, ref CodeIDEBaseComponent.GetCurrentIndexGetInterfaceMap menuEntry, ref bool isChecked, CodeIDEBaseComponent component, ToolStripDropDown menu)
		{
			component.AppendAdditionalComponentMenuItems(menu);
			GH_DocumentObject.Menu_AppendSeparator(menu);
			var count = component.ScrollLockOnReplacementCultures();
			ideCount = count;
			// With ideCount 3 the state becomes 1 + 69 = 70; with ideCount 0, or a negative count,
			// it becomes 69.
			var nextState = (ideCount > 0 ? 1 : 0) * 1 + 69;
			state = nextState;
		}
		
		/// <summary>
		/// Looks up the script folder and records two facts about it in the shared locals
		/// scriptFileExists and wasOpenInIde, which later steps of the flow can read.
		/// </summary>
		private static void CheckScriptFolder(ref int state, ref int mode, ref int resumeState, ref string scriptFolder, ref bool scriptFileExists, ref bool wasOpenInIde, ref SByteTypeInfogetFullDateTimePattern scriptInfo, CodeIDEBaseComponent component)
		{
			var folder = component.GetScriptFolderPath();
			scriptFolder = folder;
			var exists = Properties.MaximumSizeGetGenericParameterConstraints.IsolatedStorageFilePermissionAttributeForkJoin.SetAttributegetErrorCode(scriptFolder);
			scriptFileExists = exists;
			var openInIde = System.Runtime.CompilerServices.IPrincipalPropagateOutParameters.ToBaseCharArrayConstantSplittableMap.getSourcePathgetNamedArguments.GetOptionalCustomModifiersCheckSubTreeWritePermission(scriptFolder);
			wasOpenInIde = openInIde;
			// A true result for the folder gives 1 * 2 + 358 = 360 and a false one gives 358, so
			// the two outcomes are two states apart.
			var nextState = (scriptFileExists ? 1 : 0) * 2 + 358;
			state = nextState;
		}
		
		/// <summary>
		/// Records resumeState 340 with mode 5 and makes no call; compare ReleaseAgentUpdate, which
		/// records 354 after running its update.
		/// </summary>
		private static void SkipAgentUpdate(ref int state, ref int mode, ref int resumeState, Exception exception, ref object syncLock, ref string filePath, ref string previousBlockText, ref string growingContent, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement messagesElement, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator instanceEnumerator, CodeIDEBaseComponent component)
		{
			mode = 5;
			resumeState = 340;
		}
		
		/// <summary>
		/// Takes a fresh list from IgnoreCaseCaster(null) and keeps only its enumerator for the
		/// following steps.
		/// </summary>
		private static void StartInstanceEnumeration(ref int state, ref int mode, ref int resumeState, Exception exception, ref object syncLock, ref string filePath, ref string previousBlockText, ref string growingContent, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement messagesElement, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator instanceEnumerator, CodeIDEBaseComponent component)
		{
			var enumerator = component.IgnoreCaseCaster(null).GetEnumerator();
			// List<T>.Enumerator is a mutable struct, so it has to live in the ref local; a copy
			// would not carry MoveNext progress back to the shared flow.
			instanceEnumerator = enumerator;
			state = 344;
		}
		
		/// <summary>
		/// Loads the agent file at filePath into growingContent in a single read; if the file is
		/// missing or cannot be opened, File.ReadAllText throws and the exception leaves this step.
		/// </summary>
		private static void ReadAgentFile(ref int state, ref int mode, ref int resumeState, Exception exception, ref object syncLock, ref string filePath, ref string previousBlockText, ref string growingContent, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement messagesElement, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator instanceEnumerator, CodeIDEBaseComponent component)
		{
			var content = System.IO.File.ReadAllText(filePath);
			growingContent = content;
			// Empty or whitespace-only content gives 1 * 8 + 330 = 338, while any other text gives
			// 330.
			var nextState = (string.IsNullOrWhiteSpace(growingContent) ? 1 : 0) * 8 + 330;
			state = nextState;
		}
		
		/// <summary>
		/// Copies Current of paramEnumerator into currentParam; List&lt;T&gt;.Enumerator returns
		/// the default value before the first MoveNext, so the enumerator must already have been
		/// advanced.
		/// </summary>
		private static void TakeCurrentParameter(ref int state, ref int mode, ref int resumeState, Exception exception, ref List<IGH_Param> inputParams, ref List<IGH_Param> outputParams, ref List<IGH_Param> paramsCopy, ref List<setCurrencySymbolStloc>.Enumerator definitionEnumerator, ref PoprefpopipopiXdrPrimitive currentDefinition, ref IGH_Param targetParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param selectedParam, ref IGH_Param currentParam, ref object syncLock, bool isInput, CodeIDEBaseComponent component, List<setCurrencySymbolStloc> definitions)
		{
			var item = paramEnumerator.Current;
			currentParam = item;
			// Inputs go on to 445 and outputs to 444.
			var nextState = (isInput ? 1 : 0) * 1 + 444;
			state = nextState;
		}
		
		/// <summary>
		/// Only sets mode 0; state and resumeState keep their values.
		/// </summary>
		private static void EndStep(ref int state, ref int mode, ref int resumeState)
		{
			mode = 0;
		}
		
		/// <summary>
		/// Calls FormatUIntgetMethodName(false) before reading setAccessMaskAlways, so the branch
		/// sees whatever that call left in the field.
		/// </summary>
		private static void RefreshLaunchSettings(ref int state, ref int mode, ref int resumeState, ref AddAccessRulegetIsPrimitive launchInfo, ref object syncLock, CodeIDEBaseComponent component)
		{
			component.FormatUIntgetMethodName(false);
			var hasValue = component.setAccessMaskAlways == null ? 0 : 1;
			// A non-null setAccessMaskAlways gives 410 and a null one gives 409.
			var nextState = hasValue * 1 + 409;
			state = nextState;
		}
		
		/// <summary>
		/// Sets mode 0 and leaves setting and settingName as they are.
		/// </summary>
		private static void EndSettingStep(ref int state, ref int mode, ref int resumeState, ref CodeIDEBaseComponent.PopipopSignatureDescription setting, ref object syncLock, ref string settingName, CodeIDEBaseComponent component)
		{
			mode = 0;
		}
		
		/// <summary>
		/// Keeps a new enumerator over inputParams in paramEnumerator; it starts before the first
		/// element, so MoveNext must run before TakeCurrentParameter reads Current.
		/// </summary>
		private static void StartOutputEnumeration(ref int state, ref int mode, ref int resumeState, Exception exception, ref List<IGH_Param> inputParams, ref List<IGH_Param> outputParams, ref List<IGH_Param> paramsCopy, ref List<setCurrencySymbolStloc>.Enumerator definitionEnumerator, ref PoprefpopipopiXdrPrimitive currentDefinition, ref IGH_Param targetParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param selectedParam, ref IGH_Param currentParam, ref object syncLock, bool isInput, CodeIDEBaseComponent component, List<setCurrencySymbolStloc> definitions)
		{
			var iter = inputParams.GetEnumerator();
			paramEnumerator = iter;
			state = 434;
		}
		
		/// <summary>
		/// Branches on whether the path in MulticastDelegateSid names an existing file; File.Exists
		/// returns false rather than throwing for a null, empty or malformed path.
		/// </summary>
		private static void CheckScriptFileExists(ref int state, ref int mode, ref int resumeState, ref AddAccessRulegetIsPrimitive launchInfo, ref object syncLock, CodeIDEBaseComponent component)
		{
			// An existing file gives 1 * 2 + 403 = 405 and anything else gives 403.
			var nextState = (System.IO.File.Exists(component.MulticastDelegateSid) ? 1 : 0) * 2 + 403;
			state = nextState;
		}
		
		/// <summary>
		/// Fills the shared text local from IsNewContextOKResourceSetType and branches on whether
		/// anything came back.
		/// </summary>
		private static bool LoadSavedText(ref int state, ref int mode, ref int resumeState, ref string text, CodeIDEBaseComponent component)
		{
			var savedText = component.IsNewContextOKResourceSetType();
			text = savedText;
			// Any non-null text, even an empty string, gives 225; only null gives 224.
			var nextState = (text is not null ? 1 : 0) * 1 + 224;
			state = nextState;
			// Returns false whatever the text holds; the outcome lives only in state.
			return default;
		}
		
		/// <summary>
		/// Writes the current entry's BinaryContent to filePath and advances to the next entry.
		/// </summary>
		private static void WriteBinaryFile(ref int state, ref int mode, ref int resumeState, Exception exception, ref string folderPath, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileInfo, ref object syncLock, ref string basePath, ref string relativeFolder, ref string directory, ref string tempPath, ref string filePath, CodeIDEBaseComponent component)
		{
			// File.WriteAllBytes replaces an existing file at that path rather than appending to
			// it.
			File.WriteAllBytes(filePath, fileInfo.BinaryContent);
			// With another entry the state is 1 * -22 + 108 = 86; when the list is used up it is
			// 108.
			var nextState = (fileEnumerator.MoveNext() ? 1 : 0) * -22 + 108;
			state = nextState;
		}
		
		/// <summary>
		/// Handles a rename event by testing only the old path, so a file renamed into the watched
		/// set is not matched here.
		/// </summary>
		private static void CheckRenamedFile(ref int state, ref int mode, ref int resumeState, ref NoSetDefinitionIdentity watcherState, CodeIDEBaseComponent component, RenamedEventArgs args)
		{
			// A watched script file at OldFullPath gives 488 and any other path gives 487.
			var nextState = (component.IsScriptWatcherFile(args.OldFullPath) ? 1 : 0) * 1 + 487;
			state = nextState;
		}
		
		/// <summary>
		/// Moves the messages element's text into previousBlockText, then sets mode 5 with
		/// resumeState 338.
		/// </summary>
		private static void ReadMessageBlock(ref int state, ref int mode, ref int resumeState, Exception exception, ref object syncLock, ref string filePath, ref string previousBlockText, ref string growingContent, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement messagesElement, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator instanceEnumerator, CodeIDEBaseComponent component)
		{
			// JsonElement.GetString returns null for a JSON null and throws
			// InvalidOperationException for numbers, objects, arrays or booleans.
			var blockText = messagesElement.GetString();
			previousBlockText = blockText;
			mode = 5;
			resumeState = 338;
		}
		
		/// <summary>
		/// Branches on typeName alone; reader and the other locals are not used in this step, and
		/// the return value is always false.
		/// </summary>
		private static bool CheckTypeName(ref int state, ref int mode, ref int resumeState, Exception exception, ref string value, ref object syncLock, ref Guid instanceId, ref int fileCount, ref int fileIndex, ref string fileName, ref string relativePath, ref DateTime lastModified, ref bool isBinary, ref byte[] content, ref Exception error, ref string componentName, ref string typeName, GH_IReader reader, CodeIDEBaseComponent component)
		{
			// A null, empty or whitespace typeName gives 63, while any other name gives 62.
			var nextState = (string.IsNullOrWhiteSpace(typeName) ? 1 : 0) * 1 + 62;
			state = nextState;
			return default;
		}
		
		/// <summary>
		/// Keeps an enumerator over launchInfo.Entries in entryEnumerator by ref, so its position
		/// carries across the menu steps that follow from state 76.
		/// </summary>
		private static void StartEntryEnumeration(ref int state, ref int mode, ref int resumeState, Exception exception, ref int ideCount, ref object syncLock, ref string disabledReason, ref ToolStripMenuItem ideMenu, ref AddAccessRulegetIsPrimitive launchInfo, ref ToolStripMenuItem selectedItem, ref List<LIBFLAGFCONTROLThrowExceptionIfDisposedCancellationTokenSource>.Enumerator entryEnumerator, ref LIBFLAGFCONTROLThrowExceptionIfDisposedCancellationTokenSource entry, ref CodeIDEBaseComponent.GetCurrentIndexGetInterfaceMap menuEntry, ref bool isChecked, CodeIDEBaseComponent component, ToolStripDropDown menu)
		{
			var enumerator = launchInfo.Entries.GetEnumerator();
			entryEnumerator = enumerator;
			state = 76;
		}
		
		/// <summary>
		/// Only moves the write flow to state 33 and returns false; writer and the locals are
		/// untouched.
		/// </summary>
		private static bool StartWrite(ref int state, ref int mode, ref int resumeState, Exception exception, ref object syncLock, ref Guid instanceId, ref string[] files, ref string folderName, ref int currentFileIndex, ref FileContentInfo fileInfo, ref Exception error, ref int fileCount, ref setUIStringParser parser, ref string[] lines, ref int lineIndex, ref string fullPath, ref string editorContent, ref string fileName, ref string relativePath, ref string text, ref byte[] fileContent, ref Exception readError, GH_IWriter writer, CodeIDEBaseComponent component)
		{
			state = 33;
			return default;
		}
		
		/// <summary>
		/// Builds the target path for one stored file and refuses any that would land outside
		/// folderPath.
		/// </summary>
		private static void BuildFilePath(ref int state, ref int mode, ref int resumeState, Exception exception, ref string folderPath, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileInfo, ref object syncLock, ref string basePath, ref string relativeFolder, ref string directory, ref string tempPath, ref string filePath, CodeIDEBaseComponent component)
		{
			// Path.Combine drops every earlier part when a later part is rooted, so a rooted
			// RelativePath or FileName would point outside folderPath; the check below also
			// catches ".." segments.
			var path = System.IO.Path.Combine(folderPath, fileInfo.RelativePath, fileInfo.FileName);
			filePath = path;
			// A path outside the folder is not written; the enumerator advances with the same
			// arithmetic as WriteBinaryFile, giving 86 for another entry or 108 when done.
			if (!IsInsideFolder(folderPath, filePath))
			{
				state = (fileEnumerator.MoveNext() ? 1 : 0) * -22 + 108;
				return;
			}
			// An existing parent directory gives 99 and a missing one gives 98.
			var nextState = (System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(filePath)) ? 1 : 0) * 1 + 98;
			state = nextState;
		}
		
		/// <summary>
		/// Decides whether path resolves to a location strictly under folderPath, comparing
		/// absolute paths.
		/// </summary>
		private static bool IsInsideFolder(string folderPath, string path)
		{
			// A null or empty folderPath stands for the current directory, since "." is resolved
			// against it.
			var root = System.IO.Path.GetFullPath(string.IsNullOrEmpty(folderPath) ? "." : folderPath);
			// The trailing separator stops a plain prefix match, so folder "C:\proj" does not
			// accept "C:\project\a.txt".
			if (!root.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()) && !root.EndsWith(System.IO.Path.AltDirectorySeparatorChar.ToString()))
				root += System.IO.Path.DirectorySeparatorChar;
			// GetFullPath resolves ".." segments: "C:\proj\..\other\f.txt" becomes
			// "C:\other\f.txt" and fails the test.
			var full = System.IO.Path.GetFullPath(path);
			// Case-insensitive; a path equal to the folder itself, "C:\proj", lacks the trailing
			// separator and returns false.
			return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
		}
		
		/// <summary>
		/// Ordinal case-insensitive comparison, so "C:\A" and "c:\a" match and two null strings
		/// count as equal; the result ref is not written.
		/// </summary>
		private static bool PathsEqual(ref int state, ref int mode, ref int resumeState, Exception exception, ref bool result, ref string path, ref string otherPath)
		{
			var equal = string.Equals(path, otherPath, StringComparison.OrdinalIgnoreCase);
			mode = 0;
			return equal;
		}
		
		/// <summary>
		/// Prepares the IDE launch by running BeforeSolveInstance and passing the component's
		/// document to MuiResourceIdLookupMapCountToUInt before launch info is computed from the
		/// component.
		/// </summary>
		private static void PrepareIdeLaunch(ref int state, ref int mode, ref int resumeState, ref AddAccessRulegetIsPrimitive launchInfo, ref object syncLock, CodeIDEBaseComponent component)
		{
			component.BeforeSolveInstance();
			component.MuiResourceIdLookupMapCountToUInt(component.OnPingDocument());
			var info = Properties.ITaskCompletionActionReadKey.RSASignaturePaddingModegetTags.UserDirectorieshaveWrittenPreamble(component);
			launchInfo = info;
			// An available IDE gives 401; none gives 400.
			var nextState = (launchInfo.HasAvailableIde ? 1 : 0) * 1 + 400;
			state = nextState;
		}
		
		/// <summary>
		/// Passes document and context on to DocumentContextChanged in that order of arguments and
		/// sets mode 0.
		/// </summary>
		private static void ForwardDocumentContextChanged(ref int state, ref int mode, ref int resumeState, Exception exception, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
		{
			component.DocumentContextChanged(document, context);
			mode = 0;
		}
		
		/// <summary>
		/// Sets mode 0; the handlers and folderPath are left as they are.
		/// </summary>
		private static void EndWatcherSetup(ref int state, ref int mode, ref int resumeState, ref string folderPath, ref object syncLock, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
		{
			mode = 0;
		}
		
		/// <summary>
		/// Returns the component's DefaultAgentInstructions; text, instructions and error are not
		/// consulted.
		/// </summary>
		private static string GetDefaultAgentInstructions(ref int state, ref int mode, ref int resumeState, Exception exception, ref string text, ref string instructions, ref Exception error, ref object syncLock, CodeIDEBaseComponent component)
		{
			var result = component.DefaultAgentInstructions;
			mode = 0;
			return result;
		}
		
		/// <summary>
		/// Reads the current instance and branches on whether it is the component itself.
		/// </summary>
		private static void TakeCurrentInstance(ref int state, ref int mode, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent> instances, ref List<CodeIDEBaseComponent>.Enumerator instanceEnumerator, ref CodeIDEBaseComponent instance, ref string name, CodeIDEBaseComponent component)
		{
			var item = instanceEnumerator.Current;
			instance = item;
			// ReferenceEquals compares identity and ignores any Equals override, so only the very
			// same object gives 309; every other instance gives 308.
			var nextState = (ReferenceEquals(instance, component) ? 1 : 0) * 1 + 308;
			state = nextState;
		}
		
		/// <summary>
		/// A null, empty or whitespace folderPath gives 211, any other value 210; the method
		/// returns false.
		/// </summary>
		private static bool CheckFolderPath(ref int state, ref int mode, ref int resumeState, Exception exception, ref bool result, ref string folderPath, ref string folderName)
		{
			var nextState = (string.IsNullOrWhiteSpace(folderPath) ? 1 : 0) * 1 + 210;
			state = nextState;
			return default;
		}
		
		/// <summary>
		/// Runs getIsNestedPublicInterop and then VtableLayoutMaskgetExceptionObject in that order
		/// before setting mode 0.
		/// </summary>
		private static void RunPostUpdate(ref int state, ref int mode, ref int resumeState, CodeIDEBaseComponent component)
		{
			component.getIsNestedPublicInterop();
			component.VtableLayoutMaskgetExceptionObject();
			mode = 0;
		}
		
		/// <summary>
		/// Copies the current definition's name, description and access onto targetParam.
		/// </summary>
		private static void ApplyParameterDefinition(ref int state, ref int mode, ref int resumeState, Exception exception, ref List<IGH_Param> inputParams, ref List<IGH_Param> outputParams, ref List<IGH_Param> paramsCopy, ref List<setCurrencySymbolStloc>.Enumerator definitionEnumerator, ref PoprefpopipopiXdrPrimitive currentDefinition, ref IGH_Param targetParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param selectedParam, ref IGH_Param currentParam, ref object syncLock, bool isInput, CodeIDEBaseComponent component, List<setCurrencySymbolStloc> definitions)
		{
			targetParam.Name = currentDefinition.SecurityControlPrincipalInternalPrimitiveTypeE.Name;
			// NickName takes the same Name as the parameter, not a separate short name.
			targetParam.NickName = currentDefinition.SecurityControlPrincipalInternalPrimitiveTypeE.Name;
			// A null Description becomes an empty string.
			targetParam.Description = currentDefinition.SecurityControlPrincipalInternalPrimitiveTypeE.Description ?? string.Empty;
			targetParam.Access = currentDefinition.SecurityControlPrincipalInternalPrimitiveTypeE.Access;
			// Inputs go on to 429 and outputs to 428.
			var nextState = (isInput ? 1 : 0) * 1 + 428;
			state = nextState;
		}
		
		/// <summary>
		/// getEventTagSectionLeaseState writes the chosen name into selectedFileName.
		/// </summary>
		private static bool CheckFileSelection(ref int state, ref int mode, ref int resumeState, ref string selectedFileName, CodeIDEBaseComponent component)
		{
			// The flag is inverted: true gives 0 * 1 + 199 = 199 and false gives 200.
			var selected = (component.getEventTagSectionLeaseState(out selectedFileName) ? 0 : 1);
			var nextState = selected * 1 + 199;
			state = nextState;
			return default;
		}
		
		/// <summary>
		/// Looks for a match among the component instances using the predicate
		/// getIdentityIncludeSect.
		/// </summary>
		private static bool CheckOtherInstances(ref int state, ref int mode, ref int resumeState, CodeIDEBaseComponent component)
		{
			// Also inverted: a match gives 297 and no match, including an empty list, gives 298.
			var found = (component.IgnoreCaseCaster(null).Any(CMSASSEMBLYREFERENCEFLAGCULTUREWILDCARDEDgetOwner.ThaiBuddhistEraSetRange.getIdentityIncludeSect) ? 0 : 1);
			var nextState = found * 1 + 297;
			state = nextState;
			return default;
		}
		
		/// <summary>
		/// Branches on whether the component already has a runtime id.
		/// </summary>
		private static void CheckRuntimeGuid(ref int state, ref int mode, ref int resumeState, CodeIDEBaseComponent component, GH_Document document)
		{
			// Guid.Empty gives 5 and any other id gives 6.
			var hasGuid = (component.RuntimeGuid == Guid.Empty ? 0 : 1);
			var nextState = hasGuid * 1 + 5;
			state = nextState;
		}
		
		/// <summary>
		/// Advances the instance enumerator used by TakeCurrentInstance.
		/// </summary>
		private static void MoveToNextInstance(ref int state, ref int mode, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent> instances, ref List<CodeIDEBaseComponent>.Enumerator instanceEnumerator, ref CodeIDEBaseComponent instance, ref string name, CodeIDEBaseComponent component)
		{
			// Another instance gives 1 * -3 + 310 = 307; the end of the list gives 310.
			var nextState = (instanceEnumerator.MoveNext() ? 1 : 0) * -3 + 310;
			state = nextState;
		}
		
		/// <summary>
		/// Only moves the file collection flow to state 118.
		/// </summary>
		private static void StartFileCollection(ref int state, ref int mode, ref int resumeState, Exception exception, ref string folderPath, ref object syncLock, ref string[] files, ref int fileIndex, ref setUIStringParser parser, ref string[] lines, ref int lineIndex, ref string fullPath, ref string relativeFilePath, ref string fileName, ref string relativePath, ref string text, ref byte[] content, ref Exception error, CodeIDEBaseComponent component)
		{
			state = 118;
		}
		
		/// <summary>
		/// Sets mode 0; args is not read.
		/// </summary>
		private static void EndPreviewStep(ref int state, ref int mode, ref int resumeState, CodeIDEBaseComponent component, IGH_PreviewArgs args)
		{
			mode = 0;
		}
		
		/// <summary>
		/// Counts the instances that satisfy ApplicationIsolationByUsergetMethod; an empty list
		/// gives 0.
		/// </summary>
		private static int CountMatchingInstances(ref int state, ref int mode, ref int resumeState, CodeIDEBaseComponent component)
		{
			var count = component.IgnoreCaseCaster(null).Count(component.ApplicationIsolationByUsergetMethod);
			mode = 0;
			return count;
		}
		
		/// <summary>
		/// Branches on whether anything already exists at filePath.
		/// </summary>
		private static void CheckTargetFileExists(ref int state, ref int mode, ref int resumeState, Exception exception, ref string folderPath, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileInfo, ref object syncLock, ref string basePath, ref string relativeFolder, ref string directory, ref string tempPath, ref string filePath, CodeIDEBaseComponent component)
		{
			// Inverted from File.Exists: an existing file gives 100 and a missing one gives 101.
			var missing = (System.IO.File.Exists(filePath) ? 0 : 1);
			var nextState = missing * 1 + 100;
			state = nextState;
		}
		
		/// <summary>
		/// Branches on CopyToAsyncInternaldTypeLibTypeAttribute; expandedList and list are
		/// untouched.
		/// </summary>
		private static void CheckPendingParameters(ref int state, ref int mode, ref int resumeState, ref List<setCurrencySymbolStloc> expandedList, ref List<setCurrencySymbolStloc> list, CodeIDEBaseComponent component)
		{
			// A null field gives 418 and a set one gives 419.
			var pending = (component.CopyToAsyncInternaldTypeLibTypeAttribute == null ? 0 : 1);
			var nextState = pending * 1 + 418;
			state = nextState;
		}
		
		/// <summary>
		/// Releases the watcher held in getEnvoyInfoDarkCyan; the field must be non-null when this
		/// step runs.
		/// </summary>
		private static void DisposeScriptWatcher(ref int state, ref int mode, ref int resumeState, CodeIDEBaseComponent component)
		{
			// Turning EnableRaisingEvents off first stops new events from being raised before
			// Dispose runs.
			component.getEnvoyInfoDarkCyan.EnableRaisingEvents = false;
			component.getEnvoyInfoDarkCyan.Dispose();
			// Clearing the field leaves the component holding no reference to the disposed
			// watcher.
			component.getEnvoyInfoDarkCyan = null;
			mode = 0;
		}
		
		/// <summary>
		/// Only moves the document instance flow to state 319.
		/// </summary>
		private static void ContinueDocumentInstances(ref int state, ref int mode, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator instanceEnumerator, ref CodeIDEBaseComponent instance, CodeIDEBaseComponent component, GH_Document document)
		{
			state = 319;
		}
		
		/// <summary>
		/// Loads the file at fullPath as bytes and stores it as a binary entry with a null
		/// TextContent and its UTC last write time.
		/// </summary>
		private static void StoreBinaryFile(ref int state, ref int mode, ref int resumeState, Exception exception, ref string folderPath, ref object syncLock, ref string[] files, ref int fileIndex, ref setUIStringParser parser, ref string[] lines, ref int lineIndex, ref string fullPath, ref string relativeFilePath, ref string fileName, ref string relativePath, ref string text, ref byte[] content, ref Exception error, CodeIDEBaseComponent component)
		{
			var bytes = File.ReadAllBytes(fullPath);
			content = bytes;
			component.DefinitionAppIdApplicationAllocCoTaskMem.Add(new FileContentInfo { FileName = fileName, IsBinary = true, TextContent = null, BinaryContent = content, RelativePath = relativePath, LastModified = File.GetLastWriteTimeUtc(fullPath) });
			// fileIndex moves on to the next path in files, then mode 5 is set with resumeState
			// 120.
			var i = fileIndex + 1;
			fileIndex = i;
			mode = 5;
			resumeState = 120;
		}
		
		/// <summary>
		/// Records the document's RuntimeID on the component as a nullable ulong, then state 206;
		/// returns false.
		/// </summary>
		private static bool StoreDocumentId(ref int state, ref int mode, ref int resumeState, ref object syncLock, ref GH_Document document, ref string content, ref string answer, CodeIDEBaseComponent component, ref string what)
		{
			component.getIsCanonicalWriteByte = new ulong?(document.RuntimeID);
			state = 206;
			return default;
		}
		
		/// <summary>
		/// Sets mode 0; launchInfo, entry and ideName are unchanged.
		/// </summary>
		private static void EndIdeStep(ref int state, ref int mode, ref int resumeState, ref AddAccessRulegetIsPrimitive launchInfo, ref LIBFLAGFCONTROLThrowExceptionIfDisposedCancellationTokenSource entry, ref string ideName, CodeIDEBaseComponent component)
		{
			mode = 0;
		}
		
		/// <summary>
		/// Sets mode 0; definition and scriptInfo are unchanged.
		/// </summary>
		private static void EndDefinitionStep(ref int state, ref int mode, ref int resumeState, ref string definition, ref SByteTypeInfogetFullDateTimePattern scriptInfo, CodeIDEBaseComponent component)
		{
			mode = 0;
		}
		
		/// <summary>
		/// Disposes paramEnumerator and sets mode 1.
		/// </summary>
		private static void DisposeParameterEnumerator(ref int state, ref int mode, ref int resumeState, Exception exception, ref List<IGH_Param> inputParams, ref List<IGH_Param> outputParams, ref List<IGH_Param> paramsCopy, ref List<setCurrencySymbolStloc>.Enumerator definitionEnumerator, ref PoprefpopipopiXdrPrimitive currentDefinition, ref IGH_Param targetParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param selectedParam, ref IGH_Param currentParam, ref object syncLock, bool isInput, CodeIDEBaseComponent component, List<setCurrencySymbolStloc> definitions)
		{
			paramEnumerator.Dispose();
			mode = 1;
		}
		
		/// <summary>
		/// Only moves the agent update flow back to state 346.
		/// </summary>
		private static void RetryAgentUpdate(ref int state, ref int mode, ref int resumeState, Exception exception, ref object syncLock, ref string filePath, ref string previousBlockText, ref string growingContent, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement messagesElement, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator instanceEnumerator, CodeIDEBaseComponent component)
		{
			state = 346;
		}
		
		/// <summary>
		/// Keeps both the list from IgnoreCaseCaster(null) and an enumerator over it; the list must
		/// not change while the enumerator is in use, since List&lt;T&gt;.Enumerator.MoveNext
		/// throws InvalidOperationException after a change.
		/// </summary>
		private static void StartInstanceList(ref int state, ref int mode, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent> instances, ref List<CodeIDEBaseComponent>.Enumerator instanceEnumerator, ref CodeIDEBaseComponent instance, ref string name, CodeIDEBaseComponent component)
		{
			var list = component.IgnoreCaseCaster(null);
			instances = list;
			var enumerator = instances.GetEnumerator();
			instanceEnumerator = enumerator;
			state = 300;
		}
		
		/// <summary>
		/// Sets newBlockText to null and mode 4 with resumeState 221; lines is not read, and the
		/// return value is null.
		/// </summary>
		private static string ClearBlockText(ref int state, ref int mode, ref int resumeState, Exception exception, ref List<string> lines, ref string newBlockText, ref object syncLock, CodeIDEBaseComponent component)
		{
			string cleared = null;
			newBlockText = cleared;
			mode = 4;
			resumeState = 221;
			return default;
		}
	}
}
