/*
 * Static step methods that carry out several of the Grasshopper component's routines one small
 * piece at a time. These routines save and restore embedded files, rebuild input parameters from
 * definitions, build the context menu, watch the script file, compare agent instructions with the
 * default, load snapshots, pick a clipping box and open files. Each step takes the routine's
 * working locals by ref, changes a few of them, and writes nextState to name the step that
 * follows. Branching steps compute it as base plus condition flag times an offset. exitMode goes
 * with the routine's final return (0) or a different exit (3, 4, 5), and handlerState is set
 * alongside modes 4 and 5. Because the locals are shared by ref, the steps only make sense in the
 * order their state numbers chain them, for example an enumerator must have been moved before its
 * Current is read.
 */
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Task = System.Threading.Tasks.Task;

namespace GhostWriter
{
	public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
	{
		/// <summary>
		/// First step of rebuilding the inputs from a list of definitions: it sets up every working
		/// collection the later steps share, then moves to step 356 (0x164). previousInputs is a
		/// new list copied from Params.Input, so later changes to the component's inputs leave this
		/// record of the earlier inputs intact.
		/// </summary>
		private static void addCancelKeyPressNData(ref int nextState, ref int exitMode, ref int handlerState, Exception error, ref List<IGH_Param> previousInputs, ref List<IGH_Param> orderedInputs, ref List<IGH_Param> createdInputs, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator definitionEnumerator, ref CodeIDEBaseComponent.setStringArrayEnumerator definition, ref IGH_Param createdParam, ref List<IGH_Param>.Enumerator inputEnumerator, ref IGH_Param currentInput, ref IGH_Param matchedInput, ref object syncRoot, bool preserve, CodeIDEBaseComponent component, List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> definitions)
		{
			List<IGH_Param> inputs = new List<IGH_Param>(component.Params.Input.ToList<IGH_Param>());
			previousInputs = inputs;
			// Capacity equals definitions.Count because the ordered result holds one parameter per
			// definition; with 3 definitions the list starts with room for 3.
			List<IGH_Param> ordered = new List<IGH_Param>(definitions.Count);
			orderedInputs = ordered;
			List<IGH_Param> created = new List<IGH_Param>();
			createdInputs = created;
			// List enumerators are structs, so the enumerator is placed in the shared ref slot,
			// and later steps advance that stored position rather than a separate copy.
			List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator enumerator = definitions.GetEnumerator();
			definitionEnumerator = enumerator;
			nextState = 0x164;
		}

		/// <summary>
		/// Sets exitMode 4 with handlerState 164 (0xA4) and returns null, so this step supplies no
		/// instructions text of its own.
		/// </summary>
		private static string GetCustomPropertySoapOption(ref int nextState, ref int exitMode, ref int handlerState, Exception error, ref string instructions, ref string instructionsPath, ref Exception caught, ref object syncRoot, CodeIDEBaseComponent component)
		{
			exitMode = 4;
			handlerState = 0xA4;
			return null;
		}

		/// <summary>
		/// Branches on whether the current file has binary content: non-null BinaryContent gives
		/// 0*1+96 = 96, and null gives 1*1+96 = 97, the state that the text and binary writing
		/// steps also go to when they finish.
		/// </summary>
		private static void ImportAsXsetSerializationFormatter(ref int nextState, ref int exitMode, ref int handlerState, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo file, ref object syncRoot, ref string fileName, ref string directory, ref string filePath, ref string existingText, ref string textFilePath, CodeIDEBaseComponent component)
		{
			nextState = ((file.BinaryContent != null) ? 0 : 1) * 1 + 0x60;
		}

		/// <summary>
		/// Leaves the file-dialog routine with exitMode 3 and a null path, so this step reports no
		/// selection.
		/// </summary>
		private static string TypeRefGetRuntimeInterfaceAsIntPtr(ref int nextState, ref int exitMode, ref int handlerState, Exception error, ref OpenFileDialog dialog, ref string selectedPath, string filter, string title)
		{
			exitMode = 3;
			return null;
		}

		/// <summary>
		/// Chooses between 341 and 343: a non-null CriticalgetHasInfo gives 0*2+341 = 341, and null
		/// gives 1*2+341 = 343.
		/// </summary>
		private static void COREREMOTINGDefaultValue(ref int nextState, ref int exitMode, ref int handlerState, ref Microsoft.CodeAnalysis.HashValueGetDaylightChanges.AsRPrimaryGroupSid result, ref object syncRoot, CodeIDEBaseComponent component)
		{
			nextState = ((component.CriticalgetHasInfo != null) ? 0 : 1) * 2 + 0x155;
		}

		/// <summary>
		/// Stores the current text from RuntimegetMethod and the transformed default in the shared
		/// slots, then compares the instructions with the default after both pass through the same
		/// CreateKeyExchangeSurrogateHashtable transform.
		/// </summary>
		private static void SaveUTFBufferMarshaler(ref int nextState, ref int exitMode, ref int handlerState, ref string currentText, ref string defaultText, ref string path, CodeIDEBaseComponent component, string instructions)
		{
			string text = component.RuntimegetMethod();
			currentText = text;
			// A null instructions argument becomes string.Empty first, so a missing value is
			// compared as empty text instead of being passed on as null.
			string normalizedInstructions = CreateKeyExchangeSurrogateHashtable(instructions ?? string.Empty);
			string normalizedDefault = CreateKeyExchangeSurrogateHashtable(component.DefaultAgentInstructions);
			defaultText = normalizedDefault;
			// Ordinal comparison counts any difference in character codes, including case, as a
			// change: different text gives 1*3+167 = 170, and equal text gives 167.
			nextState = ((!string.Equals(normalizedInstructions, defaultText, StringComparison.Ordinal)) ? 1 : 0) * 3 + 0xA7;
		}

		/// <summary>
		/// Starts the writer routine's loop by setting index to 0, then jumps to step 29. The
		/// returned default(bool) carries no result.
		/// </summary>
		private static bool RequestedExecutionLevelUIAccessIAsyncCausalityTracerStatics(ref int nextState, ref int exitMode, ref int handlerState, Exception error, ref object syncRoot, ref Guid id, ref string[] files, ref string relativePath, ref int index, ref CodeIDEBaseComponent.FileContentInfo file, ref Exception caught, ref int count, ref getIsEmptyUInteger.PropertyKeyValuePairComparator comparer, ref string[] entries, ref int entryIndex, ref string key, ref string name, ref string content, ref string folder, ref string fullPath, ref byte[] bytes, ref Exception writeError, GH_IO.Serialization.GH_IWriter writer, CodeIDEBaseComponent component)
		{
			int start = 0;
			index = start;
			nextState = 29;
			return default(bool);
		}

		/// <summary>
		/// Advances the component enumerator and branches on the outcome: a successful MoveNext
		/// gives 1*-2+277 = 275, and the end of the list gives 277. The negative multiplier sends
		/// the "more items" case to the lower state.
		/// </summary>
		private static void VTDISPATCHIgnoreCase(ref int nextState, ref int exitMode, ref int handlerState, Exception error, ref object syncRoot, ref string path, ref string json, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
		{
			nextState = ((componentEnumerator.MoveNext()) ? 1 : 0) * -2 + 0x115;
		}

		/// <summary>
		/// Creates a new parameter from the type held by the current definition.
		/// Activator.CreateInstance needs a parameterless constructor on that type. The new
		/// parameter is recorded in createdInputs, which keeps newly made parameters apart from
		/// previousInputs.
		/// </summary>
		private static void YearDateSepFromHandle(ref int nextState, ref int exitMode, ref int handlerState, Exception error, ref List<IGH_Param> previousInputs, ref List<IGH_Param> orderedInputs, ref List<IGH_Param> createdInputs, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator definitionEnumerator, ref CodeIDEBaseComponent.setStringArrayEnumerator definition, ref IGH_Param createdParam, ref List<IGH_Param>.Enumerator inputEnumerator, ref IGH_Param currentInput, ref IGH_Param matchedInput, ref object syncRoot, bool preserve, CodeIDEBaseComponent component, List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> definitions)
		{
			IGH_Param param = (IGH_Param)Activator.CreateInstance(definition.CounterSectionCryptoKeyAuditRule);
			createdParam = param;
			createdInputs.Add(createdParam);
			nextState = 360;
		}

		/// <summary>
		/// Calls BeforeSolveInstance before asking getRenewalTimeRFCPattern for the IDE result,
		/// then branches on HasAvailableIde: available gives 1*1+335 = 336, and unavailable gives
		/// 335.
		/// </summary>
		private static void GetUnderlyingTypeCustomConstantAttribute(ref int nextState, ref int exitMode, ref int handlerState, ref Microsoft.CodeAnalysis.HashValueGetDaylightChanges.AsRPrimaryGroupSid result, ref object syncRoot, CodeIDEBaseComponent component)
		{
			component.BeforeSolveInstance();
			Microsoft.CodeAnalysis.HashValueGetDaylightChanges.AsRPrimaryGroupSid ideResult = Microsoft.CodeAnalysis.HashValueGetDaylightChanges.getNumberLockHasFalseValue.getRenewalTimeRFCPattern(component);
			result = ideResult;
			nextState = ((!result.HasAvailableIde) ? 0 : 1) * 1 + 0x14F;
		}

		/// <summary>
		/// Opens the path the enumerator currently points at for reading only. FileShare.ReadWrite
		/// lets other handles read or write the file while this stream is open. The stream goes
		/// into the shared slot for step 206.
		/// </summary>
		private static bool ConcurrentStackBox(ref int nextState, ref int exitMode, ref int handlerState, Exception error, ref int count, ref IEnumerator<string> pathEnumerator, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
		{
			FileStream fileStream = File.Open(pathEnumerator.Current, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
			stream = fileStream;
			nextState = 206;
			return default(bool);
		}

		/// <summary>
		/// Clears snapshot to null before branching, so the unavailable path finds null rather than
		/// a value left from an earlier call: unavailable gives 1*1+289 = 290, and available gives
		/// 289.
		/// </summary>
		private static void PathInternalSafeIsolatedStorageFileHandle(ref int nextState, ref int exitMode, ref int handlerState, ref string path, ref bool refresh, ref bool available, ref BneUnSetMethodSourceRange.optionsTRACEPROVIDERINSTANCEINFO snapshot, CodeIDEBaseComponent component)
		{
			BneUnSetMethodSourceRange.optionsTRACEPROVIDERINSTANCEINFO emptySnapshot = null;
			snapshot = emptySnapshot;
			nextState = ((!available) ? 1 : 0) * 1 + 0x121;
		}

		/// <summary>
		/// Branches on whether text has any non-whitespace character: "  " or null gives 420
		/// (0x1A4), and "a" gives 421. The null return is not the routine's result.
		/// </summary>
		private static string MethodAttributesYearMonthDuration(ref int nextState, ref int exitMode, ref int handlerState, ref string[] lines, ref int index, ref string line, string text)
		{
			nextState = ((!string.IsNullOrWhiteSpace(text)) ? 1 : 0) * 1 + 0x1A4;
			return null;
		}

		/// <summary>
		/// Reads the path from HeadergetDeploymentProviderCodebase into the shared slot and
		/// branches on null: a path gives 1*1+195 = 196, and null gives 195 (0xC3).
		/// </summary>
		private static bool FileDialogPermissionAttributeWriteIntPtr(ref int nextState, ref int exitMode, ref int handlerState, ref string path, CodeIDEBaseComponent component)
		{
			string header = component.HeadergetDeploymentProviderCodebase();
			path = header;
			nextState = ((path != null) ? 1 : 0) * 1 + 0xC3;
			return default(bool);
		}

		/// <summary>
		/// Branches on the JSON element's kind with an inverted flag: a String element gives
		/// ((1-1)*-1)+263 = 263, and any other kind, such as Number or Null, gives ((0-1)*-1)+263 =
		/// 264.
		/// </summary>
		private static void MetaCancelFullGCNotification(ref int nextState, ref int exitMode, ref int handlerState, Exception error, ref object syncRoot, ref string path, ref string json, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
		{
			nextState = (((element.ValueKind == JsonValueKind.String) ? 1 : 0) + -1) * -1 * 1 + 0x107;
		}

		/// <summary>
		/// Ends its routine with exitMode 0 and a false result.
		/// </summary>
		private static bool IsContextOKIsNestedPublic(ref int nextState, ref int exitMode, ref int handlerState)
		{
			bool result = false;
			exitMode = 0;
			return result;
		}

		/// <summary>
		/// Makes the same BinaryContent test as ImportAsXsetSerializationFormatter, but with a
		/// wider spread: non-null gives 0*11+86 = 86, and null gives 1*11+86 = 97, the shared
		/// continuation state.
		/// </summary>
		private static void YellowStopListening(ref int nextState, ref int exitMode, ref int handlerState, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo file, ref object syncRoot, ref string fileName, ref string directory, ref string filePath, ref string existingText, ref string textFilePath, CodeIDEBaseComponent component)
		{
			nextState = ((file.BinaryContent != null) ? 0 : 1) * 11 + 0x56;
		}

		/// <summary>
		/// Runs GetOutArgNamePermissionTokenType on the component, then ends with exitMode 0.
		/// </summary>
		private static void RemotingFieldCachedDataResolveField(ref int nextState, ref int exitMode, ref int handlerState, CodeIDEBaseComponent component)
		{
			component.GetOutArgNamePermissionTokenType();
			exitMode = 0;
		}

		/// <summary>
		/// Sets exitMode 5 with handlerState 71 and leaves the menu-building locals unchanged.
		/// </summary>
		private static void RSAEncryptionPaddinggetFrameCount(ref int nextState, ref int exitMode, ref int handlerState, Exception error, ref int itemCount, ref object syncRoot, ref string label, ref Microsoft.CodeAnalysis.HashValueGetDaylightChanges.AsRPrimaryGroupSid ideResult, ref ToolStripMenuItem menuItem, ref List<ProgressDelegateEntry.removeReflectionOnlyNamespaceResolveCookiePath>.Enumerator entryEnumerator, ref ProgressDelegateEntry.removeReflectionOnlyNamespaceResolveCookiePath entry, ref CodeIDEBaseComponent.GetUserStoreForApplicationTYPELIBATTR closure, ref bool enabled, CodeIDEBaseComponent component, ToolStripDropDown menu)
		{
			exitMode = 5;
			handlerState = 71;
		}

		/// <summary>
		/// Ends the JSON settings routine with exitMode 0 without touching any of its locals.
		/// </summary>
		private static void NOTIFTYPECONVERTEDLeaseManager(ref int nextState, ref int exitMode, ref int handlerState, Exception error, ref object syncRoot, ref string path, ref string json, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
		{
			exitMode = 0;
		}

		/// <summary>
		/// Loop test over parameters: while index &lt; parameters.Count it gives 1*-3+390 = 387.
		/// Once index reaches Count it gives 390, which includes an empty list at index 0.
		/// </summary>
		private static void ScheduledExclusiveIMapViewToIReadOnlyDictionaryAdapter(ref int nextState, ref int exitMode, ref int handlerState, ref CodeIDEBaseComponent.ResourceManagerRandom closure, ref List<IGH_Param> parameters, ref bool changed, ref int index, ref int[] order, ref object syncRoot, List<IGH_Param> newParameters, bool preserve, CodeIDEBaseComponent component)
		{
			nextState = ((index < parameters.Count) ? 1 : 0) * -3 + 0x186;
		}

		/// <summary>
		/// Calls ActivationListenerFUNCFLAGFREPLACEABLE before handing path and arguments to
		/// ForAllSpecificCultures, and returns that call's Process unchanged.
		/// </summary>
		private static Process getPercentGroupSizesIndexOfAny(ref int nextState, ref int exitMode, ref int handlerState, CodeIDEBaseComponent component, string path, string arguments)
		{
			component.ActivationListenerFUNCFLAGFREPLACEABLE();
			Process result = Microsoft.CodeAnalysis.HashValueGetDaylightChanges.getNumberLockHasFalseValue.ForAllSpecificCultures(component, path, arguments);
			exitMode = 0;
			return result;
		}

		/// <summary>
		/// Creates the parent folder of filePath before any write. Directory.CreateDirectory also
		/// succeeds when the folder already exists. A missing file then gives 1*1+80 = 81, and an
		/// existing one gives 80 (0x50).
		/// </summary>
		private static void getCurrentStateTripleDES(ref int nextState, ref int exitMode, ref int handlerState, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo file, ref object syncRoot, ref string fileName, ref string directory, ref string filePath, ref string existingText, ref string textFilePath, CodeIDEBaseComponent component)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(filePath));
			nextState = ((!File.Exists(filePath)) ? 1 : 0) * 1 + 0x50;
		}

		/// <summary>
		/// Keeps the component's own ClippingBox in baseBox and asks TryGetScriptClippingBox for a
		/// script-supplied box: failure gives 122, and success gives 121 (0x79). The returned
		/// default box is not a chosen box.
		/// </summary>
		private static Rhino.Geometry.BoundingBox CCMDictionarygetPermissionSetName(ref int nextState, ref int exitMode, ref int handlerState, ref Rhino.Geometry.BoundingBox baseBox, ref Rhino.Geometry.BoundingBox scriptBox, CodeIDEBaseComponent component)
		{
			Rhino.Geometry.BoundingBox clippingBox = component.ClippingBox;
			baseBox = clippingBox;
			nextState = ((!component.TryGetScriptClippingBox(out scriptBox)) ? 1 : 0) * 1 + 0x79;
			return default(Rhino.Geometry.BoundingBox);
		}

		/// <summary>
		/// Replaces the component's attributes with a new GHVScodeCSComponentAttribute bound to
		/// this component, so later drawing and mouse handling go through that object.
		/// </summary>
		private static void HoursSourcePath(ref int nextState, ref int exitMode, ref int handlerState, CodeIDEBaseComponent component)
		{
			component.m_attributes = new CodeIDEBaseComponent.GHVScodeCSComponentAttribute(component);
			exitMode = 0;
		}

		/// <summary>
		/// Loop step of the reader routine: increments index and repeats while index &lt; count.
		/// With count 3, index 1 gives 1*-6+53 = 47 (loop again), and index 3 gives 53 (done).
		/// </summary>
		private static bool UrlAttributesetCultureInfo(ref int nextState, ref int exitMode, ref int handlerState, Exception error, ref string key, ref object syncRoot, ref Guid id, ref int count, ref int index, ref string name, ref string content, ref DateTime timestamp, ref bool isBinary, ref byte[] bytes, ref Exception caught, ref string folder, ref string fullPath, GH_IO.Serialization.GH_IReader reader, CodeIDEBaseComponent component)
		{
			int next = index + 1;
			index = next;
			nextState = ((index < count) ? 1 : 0) * -6 + 0x35;
			return default(bool);
		}

		/// <summary>
		/// Shows ScriptName as the component's message text, then ends with exitMode 0.
		/// </summary>
		private static void MCPlusPlusSecurityInfos(ref int nextState, ref int exitMode, ref int handlerState, ref Microsoft.CodeAnalysis.HashValueGetDaylightChanges.AsRPrimaryGroupSid result, ref object syncRoot, CodeIDEBaseComponent component)
		{
			component.Message = component.ScriptName;
			exitMode = 0;
		}

		/// <summary>
		/// Handles a file-system event by taking the next value of the shared counter atomically
		/// and stamping it on the closure. The closure's work is then queued on the thread pool.
		/// With the counter at 4, two events arriving together get 5 and 6 in some order, never the
		/// same number. The step returns without waiting for the queued task.
		/// </summary>
		private static void ControlPolicyMarshalByRefObject(ref int nextState, ref int exitMode, ref int handlerState, ref CodeIDEBaseComponent.Automversion closure, CodeIDEBaseComponent component, FileSystemEventArgs args)
		{
			closure.ImplUnsafeToStringArray = Interlocked.Increment(ref component.IndexerGetDelegateDTSubString);
			Task.Run(new Action(closure.getContainsGenericParametersInteropXmlElementEntry));
			exitMode = 0;
		}

		/// <summary>
		/// On being added to a document, sets Message to ScriptName, then calls AddedToDocument
		/// with the document and then valueTKINDMAX, in that order.
		/// </summary>
		private static void getInvalidHandlegetSignatureAlgorithm(ref int nextState, ref int exitMode, ref int handlerState, CodeIDEBaseComponent component, GH_Document document)
		{
			component.Message = component.ScriptName;
			component.AddedToDocument(document);
			component.valueTKINDMAX();
			exitMode = 0;
		}

		/// <summary>
		/// Loads the snapshot for path first, because DefaultFilterCreateQualifiedName receives it
		/// together with the runtime name and info.
		/// GetFieldFromHandlegetAbbreviatedMonthGenitiveNames is cleared before that call. refresh
		/// then picks the next state: false gives 292, and true gives 291 (0x123).
		/// </summary>
		private static void DictionaryKeyCollectionIThreadPoolWorkItem(ref int nextState, ref int exitMode, ref int handlerState, ref string path, ref bool refresh, ref bool available, ref BneUnSetMethodSourceRange.optionsTRACEPROVIDERINSTANCEINFO snapshot, CodeIDEBaseComponent component)
		{
			BneUnSetMethodSourceRange.optionsTRACEPROVIDERINSTANCEINFO loadedSnapshot = IUnionSemanticCodeGroupPkcs.MissingFieldExceptionMetadataForString.FUNCFLAGFUSESGETLASTERRORLdelemR(component, path);
			snapshot = loadedSnapshot;
			IUnionSemanticCodeGroupPkcs.MissingFieldExceptionMetadataForString.ComSourceInterfacesAttributeGetUserStoreForApplication(path);
			component.GetFieldFromHandlegetAbbreviatedMonthGenitiveNames = false;
			BneUnSetMethodSourceRange.ConvertElementTypeNameConverter.DefaultFilterCreateQualifiedName(component, path, component.AgentSnapshotRuntimeName, snapshot, component.AgentSnapshotRuntimeInfo);
			nextState = ((!refresh) ? 1 : 0) * 1 + 0x123;
		}

		/// <summary>
		/// Branches on whether the id read from the file is set: Guid.Empty gives 1*1+45 = 46, and
		/// any other id gives 45.
		/// </summary>
		private static bool UserDarkCyan(ref int nextState, ref int exitMode, ref int handlerState, Exception error, ref string key, ref object syncRoot, ref Guid id, ref int count, ref int index, ref string name, ref string content, ref DateTime timestamp, ref bool isBinary, ref byte[] bytes, ref Exception caught, ref string folder, ref string fullPath, GH_IO.Serialization.GH_IReader reader, CodeIDEBaseComponent component)
		{
			nextState = ((!(id != Guid.Empty)) ? 1 : 0) * 1 + 45;
			return default(bool);
		}

		/// <summary>
		/// Reads the enumerator's current input parameter into the shared slot, then branches on
		/// preserve: without preserve it goes to 370, and with preserve to 369 (0x171).
		/// </summary>
		private static void TrustedComputingBasegetDisplayName(ref int nextState, ref int exitMode, ref int handlerState, Exception error, ref List<IGH_Param> previousInputs, ref List<IGH_Param> orderedInputs, ref List<IGH_Param> createdInputs, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator definitionEnumerator, ref CodeIDEBaseComponent.setStringArrayEnumerator definition, ref IGH_Param createdParam, ref List<IGH_Param>.Enumerator inputEnumerator, ref IGH_Param currentInput, ref IGH_Param matchedInput, ref object syncRoot, bool preserve, CodeIDEBaseComponent component, List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> definitions)
		{
			IGH_Param current = inputEnumerator.Current;
			currentInput = current;
			nextState = ((!preserve) ? 1 : 0) * 1 + 0x171;
		}

		/// <summary>
		/// Moves straight to state 97, where every file-writing branch ends.
		/// </summary>
		private static void FieldOnTypeBuilderInstantiationModifierSymbol(ref int nextState, ref int exitMode, ref int handlerState, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo file, ref object syncRoot, ref string fileName, ref string directory, ref string filePath, ref string existingText, ref string textFilePath, CodeIDEBaseComponent component)
		{
			nextState = 97;
		}
		/// <summary>
		/// Stores RuntimeGuid in id and returns a short form of it: the text before the first
		/// hyphen of its default format. A GUID printed as 8-4-4-4-12 hex digits therefore yields
		/// its first 8 hex digits.
		/// </summary>
		private static string OwnerThreadIDVARFLAGFSOURCE(ref int nextState, ref int exitMode, ref int handlerState, ref string name, ref ReadOnlySpan<char> source, ref ReadOnlySpan<char> trimmed, ref object syncRoot, ref Guid id, CodeIDEBaseComponent component)
		{
			Guid runtimeGuid = component.RuntimeGuid;
			id = runtimeGuid;
			string result = id.ToString().Split(new char[] { '-' })[0];
			exitMode = 0;
			return result;
		}

		/// <summary>
		/// Branches on preserve: false gives 1*1+395 = 396, and true gives 395 (0x18B).
		/// </summary>
		private static void getSubKeyCountCommonObjectSecurity(ref int nextState, ref int exitMode, ref int handlerState, ref CodeIDEBaseComponent.ResourceManagerRandom closure, ref List<IGH_Param> parameters, ref bool changed, ref int index, ref int[] order, ref object syncRoot, List<IGH_Param> newParameters, bool preserve, CodeIDEBaseComponent component)
		{
			nextState = ((!preserve) ? 1 : 0) * 1 + 0x18B;
		}

		/// <summary>
		/// Adds the extra component menu items and a separator, then stores the
		/// AsDateInterfaceIsIDispatch count in itemCount. A positive count gives 63, and zero or a
		/// negative count gives 62.
		/// </summary>
		private static void DeltaReadFromUnderlyingStreamAsyncd(ref int nextState, ref int exitMode, ref int handlerState, Exception error, ref int itemCount, ref object syncRoot, ref string label, ref Microsoft.CodeAnalysis.HashValueGetDaylightChanges.AsRPrimaryGroupSid ideResult, ref ToolStripMenuItem menuItem, ref List<ProgressDelegateEntry.removeReflectionOnlyNamespaceResolveCookiePath>.Enumerator entryEnumerator, ref ProgressDelegateEntry.removeReflectionOnlyNamespaceResolveCookiePath entry, ref CodeIDEBaseComponent.GetUserStoreForApplicationTYPELIBATTR closure, ref bool enabled, CodeIDEBaseComponent component, ToolStripDropDown menu)
		{
			component.AppendAdditionalComponentMenuItems(menu);
			GH_DocumentObject.Menu_AppendSeparator(menu);
			int count = (itemCount = component.AsDateInterfaceIsIDispatch());
			nextState = ((count > 0) ? 1 : 0) * 1 + 62;
		}

		/// <summary>
		/// Dispatches on IsBinary with an offset of 2: text files give 1*2+95 = 97, and binary
		/// files give 95.
		/// </summary>
		private static void RemoveAtStringMaker(ref int nextState, ref int exitMode, ref int handlerState, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo file, ref object syncRoot, ref string fileName, ref string directory, ref string filePath, ref string existingText, ref string textFilePath, CodeIDEBaseComponent component)
		{
			nextState = ((!file.IsBinary) ? 1 : 0) * 2 + 95;
		}

		/// <summary>
		/// Makes the same IsBinary test with the sense reversed: binary files give 1*2+92 = 94, and
		/// text files give 92.
		/// </summary>
		private static void removeUnhandledExceptiongetParameterType(ref int nextState, ref int exitMode, ref int handlerState, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo file, ref object syncRoot, ref string fileName, ref string directory, ref string filePath, ref string existingText, ref string textFilePath, CodeIDEBaseComponent component)
		{
			nextState = ((file.IsBinary) ? 1 : 0) * 2 + 0x5C;
		}

		/// <summary>
		/// Writes the file's text to textFilePath, creating the file or overwriting it, then
		/// continues at 97.
		/// </summary>
		private static void UnboxEnumeratorDropIndices(ref int nextState, ref int exitMode, ref int handlerState, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo file, ref object syncRoot, ref string fileName, ref string directory, ref string filePath, ref string existingText, ref string textFilePath, CodeIDEBaseComponent component)
		{
			File.WriteAllText(textFilePath, file.TextContent);
			nextState = 97;
		}

		/// <summary>
		/// Looks up the script file path, keeps it in scriptPath, and returns what
		/// ReflectionPermissionInvalidOperationEmptyStack reports for the given path against it.
		/// </summary>
		private static bool TimeSpanFormatcFuncs(ref int nextState, ref int exitMode, ref int handlerState, ref string scriptPath, CodeIDEBaseComponent component, string path)
		{
			string scriptFilePath = component.GetScriptFilePath();
			scriptPath = scriptFilePath;
			bool result = ReflectionPermissionInvalidOperationEmptyStack(path, scriptPath);
			exitMode = 0;
			return result;
		}

		/// <summary>
		/// Ends the routine that walks candidate paths with exitMode 0 and a false result.
		/// </summary>
		private static bool SEPYearSuffgetChannelUris(ref int nextState, ref int exitMode, ref int handlerState, Exception error, ref int count, ref IEnumerator<string> pathEnumerator, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
		{
			exitMode = 0;
			return false;
		}

		/// <summary>
		/// Ends the file-writing routine with exitMode 0.
		/// </summary>
		private static void setSignedFileNameClaimType(ref int nextState, ref int exitMode, ref int handlerState, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo file, ref object syncRoot, ref string fileName, ref string directory, ref string filePath, ref string existingText, ref string textFilePath, CodeIDEBaseComponent component)
		{
			exitMode = 0;
		}
		/// <summary>
		/// Takes the file name and a FileInfo for paths[index], then branches on existence: a
		/// missing file gives 1*2+115 = 117, and an existing one gives 115. index must lie inside
		/// paths, or the array access throws.
		/// </summary>
		private static void IMPALWAYSFLOWImportPath(ref int nextState, ref int exitMode, ref int handlerState, ref string[] paths, ref int index, ref string name, ref FileInfo info, ref double size, ref object syncRoot, CodeIDEBaseComponent component)
		{
			string path = paths[index];
			Path.GetExtension(path);
			string fileName = Path.GetFileName(path);
			name = fileName;
			FileInfo fileInfo = new FileInfo(path);
			info = fileInfo;
			nextState = ((!info.Exists) ? 1 : 0) * 2 + 0x73;
		}

		/// <summary>
		/// Writes BinaryContent to filePath, creating the file or overwriting it, then continues at
		/// 97.
		/// </summary>
		private static void GetUIntExecuteMessage(ref int nextState, ref int exitMode, ref int handlerState, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo file, ref object syncRoot, ref string fileName, ref string directory, ref string filePath, ref string existingText, ref string textFilePath, CodeIDEBaseComponent component)
		{
			File.WriteAllBytes(filePath, file.BinaryContent);
			nextState = 97;
		}

		/// <summary>
		/// Returns false with exitMode 0 and does not read path.
		/// </summary>
		private static bool stackTargetedPatchingOptOutAttribute(ref int nextState, ref int exitMode, ref int handlerState, ref string path, CodeIDEBaseComponent component)
		{
			bool result = false;
			exitMode = 0;
			return result;
		}

		/// <summary>
		/// Calls PrinterShortcutsGetEtwSession with true, then ends with exitMode 0.
		/// </summary>
		private static void opUnaryPlusgetFallback(ref int nextState, ref int exitMode, ref int handlerState, CodeIDEBaseComponent component)
		{
			component.PrinterShortcutsGetEtwSession(true);
			exitMode = 0;
		}

		/// <summary>
		/// Treats currentText as a file path: when no file exists there it gives 1*1+168 = 169, and
		/// otherwise 168 (0xA8).
		/// </summary>
		private static void getCopyrightTypeLimitingDeserializationBinder(ref int nextState, ref int exitMode, ref int handlerState, ref string currentText, ref string defaultText, ref string path, CodeIDEBaseComponent component, string instructions)
		{
			nextState = ((!File.Exists(currentText)) ? 1 : 0) * 1 + 0xA8;
		}

		/// <summary>
		/// Expires the current component with recompute set to false, so Grasshopper marks it stale
		/// without starting a new solution at once. The step then advances: another item gives
		/// 1*-3+238 = 235, and the end of the list gives 238.
		/// </summary>
		private static void ApplicationAddSentinel(ref int nextState, ref int exitMode, ref int handlerState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
		{
			current.ExpireSolution(false);
			nextState = ((componentEnumerator.MoveNext()) ? 1 : 0) * -3 + 0xEE;
		}

		/// <summary>
		/// Ends with exitMode 0 and has no other effect.
		/// </summary>
		private static void BneUnSgetAppDomainInitializer(ref int nextState, ref int exitMode, ref int handlerState, CodeIDEBaseComponent component)
		{
			exitMode = 0;
		}

		/// <summary>
		/// Derives the folder to watch from the script file path and stores it whether or not the
		/// file is there. It then branches on existence: present gives 248, and absent gives 247
		/// (0xF7).
		/// </summary>
		private static void IsOutputRedirectedModifierSymbol(ref int nextState, ref int exitMode, ref int handlerState, ref string directory, ref object syncRoot, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
		{
			string scriptFilePath = component.GetScriptFilePath();
			string directoryName = Path.GetDirectoryName(scriptFilePath);
			directory = directoryName;
			nextState = ((File.Exists(scriptFilePath)) ? 1 : 0) * 1 + 0xF7;
		}

		/// <summary>
		/// Jumps straight to state 227.
		/// </summary>
		private static void TaskNodeRemoveAll(ref int nextState, ref int exitMode, ref int handlerState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool enabled)
		{
			nextState = 227;
		}

		/// <summary>
		/// Hands the reader to the base component's Read through ReadThroughBase and returns that
		/// result as the routine's result.
		/// </summary>
		private static bool getIsApplicationTrustedToRungetRights(ref int nextState, ref int exitMode, ref int handlerState, Exception error, ref string key, ref object syncRoot, ref Guid id, ref int count, ref int index, ref string name, ref string content, ref DateTime timestamp, ref bool isBinary, ref byte[] bytes, ref Exception caught, ref string folder, ref string fullPath, GH_IO.Serialization.GH_IReader reader, CodeIDEBaseComponent component)
		{
			bool result = component.ReadThroughBase(reader);
			exitMode = 0;
			return result;
		}
		/// <summary>
		/// A static method cannot use base, so this instance wrapper gives the static reader steps
		/// a way to reach the base implementation of Read.
		/// </summary>
		private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader) => base.Read(reader);

		/// <summary>
		/// Falls back to DefaultAgentInstructions as the returned instructions text and ends with
		/// exitMode 0.
		/// </summary>
		private static string HaveSecondMetadataSectionMvidValueSize(ref int nextState, ref int exitMode, ref int handlerState, Exception error, ref string instructions, ref string instructionsPath, ref Exception caught, ref object syncRoot, CodeIDEBaseComponent component)
		{
			string defaultAgentInstructions = component.DefaultAgentInstructions;
			exitMode = 0;
			return defaultAgentInstructions;
		}

		/// <summary>
		/// Returns scriptBox, the box TryGetScriptClippingBox filled, as the routine's result.
		/// </summary>
		private static Rhino.Geometry.BoundingBox DTDAttributegetDay(ref int nextState, ref int exitMode, ref int handlerState, ref Rhino.Geometry.BoundingBox baseBox, ref Rhino.Geometry.BoundingBox scriptBox, CodeIDEBaseComponent component)
		{
			Rhino.Geometry.BoundingBox result = scriptBox;
			exitMode = 0;
			return result;
		}

		/// <summary>
		/// Starts iterating the component list from NNgetStatus and jumps to 234. The struct
		/// enumerator sits in the shared slot so that the loop steps move that stored instance.
		/// </summary>
		private static void ISectionWithReferenceIdentityKeyCollection(ref int nextState, ref int exitMode, ref int handlerState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
		{
			List<CodeIDEBaseComponent>.Enumerator enumerator = component.NNgetStatus().GetEnumerator();
			componentEnumerator = enumerator;
			nextState = 234;
		}

		/// <summary>
		/// Jumps straight to state 108.
		/// </summary>
		private static void CreateCopyStoreOperationMetadataProperty(ref int nextState, ref int exitMode, ref int handlerState, Exception error, ref string key, ref object syncRoot, ref string[] files, ref int index, ref getIsEmptyUInteger.PropertyKeyValuePairComparator comparer, ref string[] entries, ref int entryIndex, ref string name, ref string content, ref string folder, ref string fullPath, ref string relativePath, ref byte[] bytes, ref Exception caught, CodeIDEBaseComponent component)
		{
			nextState = 108;
		}

		/// <summary>
		/// Passes the IDE result to FromExceptionStore, then branches on
		/// TraceLoggingDataCollectorIConvertible: null or empty gives 1*3+337 = 340, and any other
		/// text gives 337.
		/// </summary>
		private static void InstalledReferenceToText(ref int nextState, ref int exitMode, ref int handlerState, ref Microsoft.CodeAnalysis.HashValueGetDaylightChanges.AsRPrimaryGroupSid result, ref object syncRoot, CodeIDEBaseComponent component)
		{
			component.FromExceptionStore(result);
			nextState = ((string.IsNullOrEmpty(component.TraceLoggingDataCollectorIConvertible)) ? 1 : 0) * 3 + 337;
		}

		/// <summary>
		/// Sets exitMode 5 with handlerState 308 for the document-context routine.
		/// </summary>
		private static void GetFilterAsTupleDemanded(ref int nextState, ref int exitMode, ref int handlerState, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
		{
			exitMode = 5;
			handlerState = 308;
		}

		/// <summary>
		/// Branches on whether a dialog was created: an existing dialog gives 0*1+329 = 329
		/// (0x149), and null gives 330.
		/// </summary>
		private static string getAsUnknownConvertFromUtf(ref int nextState, ref int exitMode, ref int handlerState, Exception error, ref OpenFileDialog dialog, ref string selectedPath, string filter, string title)
		{
			nextState = ((dialog != null) ? 0 : 1) * 1 + 0x149;
			return default(string);
		}

		/// <summary>
		/// Creates the OpenFileDialog and keeps it in the shared slot so the following steps work
		/// on that instance, then goes to 325.
		/// </summary>
		private static string getSourceInterfaceVararg(ref int nextState, ref int exitMode, ref int handlerState, Exception error, ref OpenFileDialog dialog, ref string selectedPath, string filter, string title)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			dialog = openFileDialog;
			nextState = 325;
			return null;
		}

		/// <summary>
		/// Ends with exitMode 0 and returns no parameter.
		/// </summary>
		private static IGH_Param IsTransientControl(ref int nextState, ref int exitMode, ref int handlerState)
		{
			exitMode = 0;
			return null;
		}

		/// <summary>
		/// Calls RuntimeMethodHandleInternalBarrierPhaseFinished(false) on the current component,
		/// then advances: another item gives 1*-2+228 = 226, and the end of the list gives 228.
		/// Current is read before MoveNext here, so the enumerator must already stand on an item
		/// when this step runs.
		/// </summary>
		private static void PreventClassMembersUnrestrictedIsolatedStorage(ref int nextState, ref int exitMode, ref int handlerState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool enabled)
		{
			componentEnumerator.Current.RuntimeMethodHandleInternalBarrierPhaseFinished(false);
			nextState = ((componentEnumerator.MoveNext()) ? 1 : 0) * -2 + 0xE4;
		}

		/// <summary>
		/// Runs the component's setup calls in a fixed order: script files are ensured first, and
		/// the cached script object is updated before the parameters. OnParametersChanged comes
		/// after UpdateComponentParameters so the change notice covers the updated parameter set.
		/// refresh false then gives 223, and true gives 222 (0xDE).
		/// </summary>
		private static void getObjectAceTypeFoundDatePattern(ref int nextState, ref int exitMode, ref int handlerState, CodeIDEBaseComponent component, bool refresh)
		{
			component.EnsureScriptFiles();
			component.UpdateDeserialisedContent();
			component.RestoreDependencies();
			component.CheckForIncompatibleFiles();
			component.UpdateCacheScriptObject();
			component.UpdateComponentParameters();
			component.Params.OnParametersChanged();
			component.InTypeCustomCountFlagConfigure();
			nextState = ((!refresh) ? 1 : 0) * 1 + 0xDE;
		}
	}
}
