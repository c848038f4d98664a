/*
 * Holds step handlers of CodeIDEBaseComponent: each static method receives the counters state,
 * returnState and resumeState by reference, plus the working variables of a larger routine, does
 * one small piece of work and writes the number of the next step into state. Branches are
 * arithmetic: a condition becomes 0 or 1 and is then scaled and offset. Handlers that end a
 * routine write returnState, and some also set resumeState, instead of choosing a next step. Loops
 * work because enumerators, indexes and lists are passed by ref, so each handler of one routine
 * must get the same variables on every call.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using GH_IO;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.GUI.Canvas.Interaction;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Rhino;
using System.Windows.Forms;
using GhostWriter.src.InitializationFlagsFullTrustAssemblies;
namespace GhostWriter
{
	public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
	{
		/// <summary>
		/// Loop step over the existing parameters. Because List&lt;IGH_Param&gt;.Enumerator is a
		/// struct taken by ref, the advance made by MoveNext stays in the caller's variable and the
		/// next call continues from there.
		/// </summary>
		private static void ExecuteAssemblyGetCOMIUnknown(ref int state, ref int returnState, ref int resumeState, Exception error, ref List<IGH_Param> existingParams, ref List<IGH_Param> keptParams, ref List<IGH_Param> newParams, ref List<ParamInfo>.Enumerator infoEnumerator, ref setCursorSizeCrossContextChannel closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param removedParam, ref IGH_Param otherParam, ref object lockObject, bool isOutput, CodeIDEBaseComponent component, List<ParamInfo> infos)
		{
			// A further element gives 1 * -5 + 448 = 443; an exhausted enumerator gives 0 * -5 +
			// 448 = 448.
			int nextState = (paramEnumerator.MoveNext() ? 1 : 0) * -5 + 448;
			state = nextState;
		}

		/// <summary>
		/// Picks 9 when the name field is null or empty, and 8 when it holds text.
		/// </summary>
		private static void FrameSecurityDescriptorWithResolverCallerFilePathAttribute(ref int state, ref int returnState, ref int resumeState, CodeIDEBaseComponent component, GH_Document document)
		{
			int nextState = (string.IsNullOrEmpty(component.setIgnorePersistedDecisiongetThreadState) ? 1 : 0) + 8;
			state = nextState;
		}

		/// <summary>
		/// Goes to 278 when SyncIListAsyncMethodBuilderCore is set, and to 279 when it is null.
		/// </summary>
		private static void IsTypeRefInitialCount(ref int state, ref int returnState, ref int resumeState, ref string folder, ref object lockObject, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
		{
			int nextState = (component.SyncIListAsyncMethodBuilderCore != null ? 0 : 1) + 278;
			state = nextState;
		}

		/// <summary>
		/// A set AsyncStatemdata gives 0 * 2 + 406 = 406; a null one gives 1 * 2 + 406 = 408.
		/// </summary>
		private static void IntPtrTypeSetCOMIUnknown(ref int state, ref int returnState, ref int resumeState, ref AreAccessRulesCanonicalActivatorLevel.GetGlobalVariablesgetErrors globals, ref object lockObject, CodeIDEBaseComponent component)
		{
			int nextState = (component.AsyncStatemdata != null ? 0 : 1) * 2 + 406;
			state = nextState;
		}

		/// <summary>
		/// Ends its routine with the component's getAsIntBinaryTypeEnum Guid as the result. It
		/// writes returnState but leaves state untouched.
		/// </summary>
		private static Guid PushiServicePackMajor(ref int state, ref int returnState, ref int resumeState, CodeIDEBaseComponent component)
		{
			Guid id = component.getAsIntBinaryTypeEnum;
			returnState = 0;
			return id;
		}

		/// <summary>
		/// Increments index before testing it, so the test sees the next position. With count 3,
		/// index 2 becomes 3, fails 3 &lt; 3 and gives 60; index 1 becomes 2 and gives 1 * -6 + 60
		/// = 54. The false return is not a result; the step's outcome is the value written to
		/// state.
		/// </summary>
		private static bool StrongNameSignatureGenerationExGetRefTypeOfImplType(ref int state, ref int returnState, ref int resumeState, Exception error, ref string text, ref object lockObject, ref Guid id, ref int count, ref int index, ref DefaultInterpolatedStringHandler handler1, ref string value1, ref string value2, ref DateTime timestamp, ref bool flag, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref byte[] bytes, ref Exception caught, ref DefaultInterpolatedStringHandler handler6, ref string value3, ref string value4, GH_IReader reader, CodeIDEBaseComponent component)
		{
			int value = index + 1;
			index = value;
			int nextState = (index < count ? 1 : 0) * -6 + 60;
			state = nextState;
			return false;
		}

		/// <summary>
		/// Tests the file named by the name field on disk: present gives 1 * 2 + 403 = 405, absent
		/// gives 403.
		/// </summary>
		private static void SyncIListbodyWithState(ref int state, ref int returnState, ref int resumeState, ref AreAccessRulesCanonicalActivatorLevel.GetGlobalVariablesgetErrors globals, ref object lockObject, CodeIDEBaseComponent component)
		{
			int nextState = (File.Exists(component.setIgnorePersistedDecisiongetThreadState) ? 1 : 0) * 2 + 403;
			state = nextState;
		}

		/// <summary>
		/// Deletes the script folder with its subfolders and files, because the second argument is
		/// true. Directory.Delete throws if the folder is missing, and this step does not catch
		/// that. It then records returnState 4 and resume point 373 rather than a next state.
		/// </summary>
		private static void MyComputerIsTypeVisibleFromCom(ref int state, ref int returnState, ref int resumeState, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
		{
			Directory.Delete(component.GetScriptFolderPath(), true);
			returnState = 4;
			resumeState = 373;
		}

		/// <summary>
		/// Detaches the chosen parameter from the component's outputs, then moves to 438.
		/// </summary>
		private static void CMSASSEMBLYREFERENCEFLAGISPLATFORMUpdateKwdTriggers(ref int state, ref int returnState, ref int resumeState, Exception error, ref List<IGH_Param> existingParams, ref List<IGH_Param> keptParams, ref List<IGH_Param> newParams, ref List<ParamInfo>.Enumerator infoEnumerator, ref setCursorSizeCrossContextChannel closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param removedParam, ref IGH_Param otherParam, ref object lockObject, bool isOutput, CodeIDEBaseComponent component, List<ParamInfo> infos)
		{
			component.Params.UnregisterOutputParameter(removedParam, true);
			state = 438;
		}

		/// <summary>
		/// Disposes the file dialog this routine created before leaving with a null path and
		/// returnState 3.
		/// </summary>
		private static string ActivatorLevelLocalDataStoreSlot(ref int state, ref int returnState, ref int resumeState, Exception error, ref OpenFileDialog dialog, ref string path, string title, string filter)
		{
			((IDisposable)dialog).Dispose();
			returnState = 3;
			return null;
		}

		/// <summary>
		/// Moves to 178 when the file at path exists and to 179 when it does not. The null return
		/// carries no value.
		/// </summary>
		private static string IsOverloadedgetProperties(ref int state, ref int returnState, ref int resumeState, Exception error, ref string path, ref string content, ref Exception caught, ref object lockObject, CodeIDEBaseComponent component)
		{
			int nextState = (File.Exists(path) ? 0 : 1) + 178;
			state = nextState;
			return null;
		}

		/// <summary>
		/// An available cache gives 16; an unavailable one gives 17.
		/// </summary>
		private static void NativeRVAImportPath(ref int state, ref int returnState, ref int resumeState, ref AreAccessRulesCanonicalActivatorLevel.GetGlobalVariablesgetErrors globals, ref CachePathAppendData cache, ref string path, CodeIDEBaseComponent component)
		{
			int nextState = (cache.IsAvailable ? 0 : 1) + 16;
			state = nextState;
		}

		/// <summary>
		/// Resets the file cursor to the first entry before the loop at step 36 reads it.
		/// </summary>
		private static bool FriendAccessAllowedAttributeNum(ref int state, ref int returnState, ref int resumeState, Exception error, ref object lockObject, ref Guid id, ref string[] files, ref string file, ref int fileIndex, ref FileContentInfo fileContent, ref DefaultInterpolatedStringHandler handler1, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref DefaultInterpolatedStringHandler handler10, ref Exception caught, ref int count, ref AreAccessRulesCanonicalActivatorLevel.GetTypeAndMethodNameFromSoapActionsetDecoderFallback parser, ref string[] lines, ref int lineIndex, ref string value1, ref string value2, ref string value3, ref string value4, ref DefaultInterpolatedStringHandler handler11, ref string value5, ref DefaultInterpolatedStringHandler handler12, ref DefaultInterpolatedStringHandler handler13, ref DefaultInterpolatedStringHandler handler14, ref DefaultInterpolatedStringHandler handler15, ref DefaultInterpolatedStringHandler handler16, ref byte[] bytes, ref DefaultInterpolatedStringHandler handler17, ref DefaultInterpolatedStringHandler handler18, ref DefaultInterpolatedStringHandler handler19, ref DefaultInterpolatedStringHandler handler20, ref Exception caught2, GH_IWriter writer, CodeIDEBaseComponent component)
		{
			fileIndex = 0;
			state = 36;
			return false;
		}

		/// <summary>
		/// Gathers the script watcher files, keeps only those present on disk, maps each one with a
		/// helper and sorts the results, then stores the list in files.
		/// </summary>
		private static string IsTransparentProxyRemoveOnLogSwitchLevel(ref int state, ref int returnState, ref int resumeState, Exception error, ref List<string> files, ref string file, ref object lockObject, CodeIDEBaseComponent component)
		{
			List<string> textA = component.GetScriptWatcherFiles().Where(File.Exists).Select(LargestWindowWidthRemaining.TryGetSwitchOverridesetMonitoringIsEnabled.IAPPIDAUTHORITYAREDEFINITIONSEQUALFLAGIGNOREVERSIONSTOREASSEMBLYSTATUSFLAGS).OrderBy(LargestWindowWidthRemaining.TryGetSwitchOverridesetMonitoringIsEnabled.SingleDomainopGreaterThan).ToList();
			files = textA;
			// An empty list gives 0 + 218 = 218; any entry gives 219.
			int nextState = (files.Count == 0 ? 0 : 1) + 218;
			state = nextState;
			return null;
		}

		/// <summary>
		/// Binary content gives 0 * 12 + 95 = 95; text content gives 1 * 12 + 95 = 107.
		/// </summary>
		private static void SafeBufferGetConnectionPointContainer(ref int state, ref int returnState, ref int resumeState, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo content, ref object lockObject, ref string path, ref string text1, ref string text2, ref string text3, ref string script, CodeIDEBaseComponent component)
		{
			int nextState = (content.IsBinary ? 0 : 1) * 12 + 95;
			state = nextState;
		}

		/// <summary>
		/// Another component in the sequence gives 1 * -2 + 257 = 255; the end of the list gives
		/// 257.
		/// </summary>
		private static void KeyDataNotAPortableExecutableImage(ref int state, ref int returnState, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component, bool flag)
		{
			int nextState = (enumerator.MoveNext() ? 1 : 0) * -2 + 257;
			state = nextState;
		}

		/// <summary>
		/// Goes to 375 when SetLatencyModeStatusPascal returns true and to 376 when it returns
		/// false. No process is produced here.
		/// </summary>
		private static Process IsDBNullTemplates(ref int state, ref int returnState, ref int resumeState, ref string path, ref object lockObject, ref string arguments, ref string executable, ref DefaultInterpolatedStringHandler handler, CodeIDEBaseComponent component, string folder)
		{
			int nextState = (component.SetLatencyModeStatusPascal() ? 0 : 1) + 375;
			state = nextState;
			return null;
		}

		/// <summary>
		/// Calls TaskExecuteAssemblyInformationalVersionAttribute with null and checks whether any
		/// returned item matches the helper predicate: a match gives 297, none gives 298.
		/// </summary>
		private static bool AsBstrMinimumRequiredVersion(ref int state, ref int returnState, ref int resumeState, CodeIDEBaseComponent component)
		{
			bool any = component.TaskExecuteAssemblyInformationalVersionAttribute(null).Any(LargestWindowWidthRemaining.TryGetSwitchOverridesetMonitoringIsEnabled.FixupHolderListGetMethodFromDocumentPosition);
			int nextState = (any ? 0 : 1) + 297;
			state = nextState;
			return false;
		}

		/// <summary>
		/// Saves the script text to the component first, then tests the stored field, so the branch
		/// reflects what was kept. Null, empty or whitespace-only text gives 64; real text gives
		/// 65.
		/// </summary>
		private static bool AsSeasonSin(ref int state, ref int returnState, ref int resumeState, Exception error, ref string text, ref object lockObject, ref Guid id, ref int count, ref int index, ref DefaultInterpolatedStringHandler handler1, ref string value1, ref string value2, ref DateTime timestamp, ref bool flag, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref byte[] bytes, ref Exception caught, ref DefaultInterpolatedStringHandler handler6, ref string value3, ref string scriptText, GH_IReader reader, CodeIDEBaseComponent component)
		{
			component.MultiBytegetMinute = scriptText;
			int nextState = (string.IsNullOrWhiteSpace(component.MultiBytegetMinute) ? 0 : 1) + 64;
			state = nextState;
			return false;
		}

		/// <summary>
		/// Starts a load pass. It resets the name index, builds a parser from the JSON text,
		/// empties RawEvidenceEnumeratorRemoveNamedPermissionSet so entries from an earlier pass
		/// are not kept next to new ones, and aims the item loop at names from its first element
		/// before jumping to 121.
		/// </summary>
		private static void LSATRANSLATEDSIDPOLICYNOTIFICATION(ref int state, ref int returnState, ref int resumeState, Exception error, ref string json, ref object lockObject, ref string[] names, ref int index, ref AreAccessRulesCanonicalActivatorLevel.GetTypeAndMethodNameFromSoapActionsetDecoderFallback parser, ref string[] items, ref int itemIndex, ref string value1, ref string value2, ref string value3, ref string value4, ref string value5, ref byte[] bytes, ref Exception caught, CodeIDEBaseComponent component)
		{
			index = 0;
			AreAccessRulesCanonicalActivatorLevel.GetTypeAndMethodNameFromSoapActionsetDecoderFallback encodingContent = AreAccessRulesCanonicalActivatorLevel.GetTypeAndMethodNameFromSoapActionsetDecoderFallback.CreateInstanceAndUnwrapOneWayAttribute(json);
			parser = encodingContent;
			component.RawEvidenceEnumeratorRemoveNamedPermissionSet.Clear();
			items = names;
			itemIndex = 0;
			state = 121;
		}

		/// <summary>
		/// A document present gives 149; a null document gives 150. The null return is not the list
		/// the routine builds.
		/// </summary>
		private static List<CodeIDEBaseComponent> CustomErrorsModesCreateAttribute(ref int state, ref int returnState, ref int resumeState, ref List<CodeIDEBaseComponent> components, ref GH_Document document, CodeIDEBaseComponent component)
		{
			int nextState = ((object)document != null ? 0 : 1) + 149;
			state = nextState;
			return null;
		}

		/// <summary>
		/// Goes to 141 when the viewport wires were drawn and to 140 when
		/// TryDrawScriptViewportWires returned false.
		/// </summary>
		private static void AllocHGlobalgetTreatControlCAsInput(ref int state, ref int returnState, ref int resumeState, CodeIDEBaseComponent component, IGH_PreviewArgs args)
		{
			int nextState = (component.TryDrawScriptViewportWires(args) ? 1 : 0) + 140;
			state = nextState;
		}

		/// <summary>
		/// Drops the formatter reference before branching: handled gives 361, unhandled gives 362.
		/// </summary>
		private static void RemoveAuditManualResetEvent(ref int state, ref int returnState, ref int resumeState, ref string name, ref bool found, ref bool handled, ref PostDSASignatureFormatter formatter, CodeIDEBaseComponent component)
		{
			formatter = null;
			int nextState = (handled ? 0 : 1) + 361;
			state = nextState;
		}

		/// <summary>
		/// Builds a fresh parameter of the type stored in the closure. Activator.CreateInstance
		/// needs a public parameterless constructor, and the cast throws if the object is not an
		/// IGH_Param. The new parameter is added to newParams and the routine continues at 427.
		/// </summary>
		private static void AssemblyFullNameLongPathDirectory(ref int state, ref int returnState, ref int resumeState, Exception error, ref List<IGH_Param> existingParams, ref List<IGH_Param> keptParams, ref List<IGH_Param> newParams, ref List<ParamInfo>.Enumerator infoEnumerator, ref setCursorSizeCrossContextChannel closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param removedParam, ref IGH_Param otherParam, ref object lockObject, bool isOutput, CodeIDEBaseComponent component, List<ParamInfo> infos)
		{
			IGH_Param insert = (IGH_Param)Activator.CreateInstance(closure.AddrOfPinnedObjectGuidPropertySet);
			param = insert;
			newParams.Add(param);
			state = 427;
		}

		/// <summary>
		/// Goes to 456 when the parameter list changed and to 457 when it did not.
		/// </summary>
		private static void yearIsRetval(ref int state, ref int returnState, ref int resumeState, ref getParamTypesIStoreBindingResultBoundVersion closure, ref List<IGH_Param> paramList, ref bool changed, ref int index, ref int[] indices, ref object lockObject, List<IGH_Param> parameters, bool isInput, CodeIDEBaseComponent component)
		{
			int nextState = (changed ? 0 : 1) + 456;
			state = nextState;
		}

		/// <summary>
		/// Makes sure the script files exist before testing SyncIListAsyncMethodBuilderCore: null
		/// gives 384, set gives 385.
		/// </summary>
		private static Process GenerateIVRemotingIdentityIDGuid(ref int state, ref int returnState, ref int resumeState, CodeIDEBaseComponent component, string folder, string file)
		{
			component.EnsureScriptFiles();
			int nextState = (component.SyncIListAsyncMethodBuilderCore == null ? 0 : 1) + 384;
			state = nextState;
			return null;
		}

		/// <summary>
		/// Advances through lines and loops back while lines remain. With two lines, lineIndex 0
		/// becomes 1 and gives 1 * -8 + 47 = 39; lineIndex 1 becomes 2 and gives 47.
		/// </summary>
		private static bool CriticalHandleMinusOneIsInvalidDeploymentId(ref int state, ref int returnState, ref int resumeState, Exception error, ref object lockObject, ref Guid id, ref string[] files, ref string file, ref int fileIndex, ref FileContentInfo fileContent, ref DefaultInterpolatedStringHandler handler1, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref DefaultInterpolatedStringHandler handler10, ref Exception caught, ref int count, ref AreAccessRulesCanonicalActivatorLevel.GetTypeAndMethodNameFromSoapActionsetDecoderFallback parser, ref string[] lines, ref int lineIndex, ref string value1, ref string value2, ref string value3, ref string value4, ref DefaultInterpolatedStringHandler handler11, ref string value5, ref DefaultInterpolatedStringHandler handler12, ref DefaultInterpolatedStringHandler handler13, ref DefaultInterpolatedStringHandler handler14, ref DefaultInterpolatedStringHandler handler15, ref DefaultInterpolatedStringHandler handler16, ref byte[] bytes, ref DefaultInterpolatedStringHandler handler17, ref DefaultInterpolatedStringHandler handler18, ref DefaultInterpolatedStringHandler handler19, ref DefaultInterpolatedStringHandler handler20, ref Exception caught2, GH_IWriter writer, CodeIDEBaseComponent component)
		{
			int next = lineIndex + 1;
			lineIndex = next;
			int nextState = (lineIndex < lines.Length ? 1 : 0) * -8 + 47;
			state = nextState;
			return false;
		}

		/// <summary>
		/// Runs three calls in a fixed order as the component leaves the document:
		/// HasExtensionLoaderExceptions with the document, then EndAllProcess, then
		/// RemovedFromDocument. After that it ends with returnState 0.
		/// </summary>
		private static void FUNCDESCAssemblySignatureKeyAttribute(ref int state, ref int returnState, ref int resumeState, CodeIDEBaseComponent component, GH_Document document)
		{
			component.HasExtensionLoaderExceptions(document);
			component.EndAllProcess();
			component.RemovedFromDocument(document);
			returnState = 0;
		}

		private static void DeploymentMetadataDeploymentFlagsGetSymWriter(ref int state, ref int returnState, ref int resumeState, CodeIDEBaseComponent component, GH_Document document)
		{
			// count is fixed at 0, so the test below yields 1 and the next state is 13.
			int count = 0;
			int nextState = (count != 0 ? 0 : 1) + 12;
			state = nextState;
		}

		/// <summary>
		/// A further parameter gives 1 * -4 + 439 = 435; an exhausted enumerator gives 439.
		/// </summary>
		private static void WriteToUnderlyingStreamAsyncdEndDTD(ref int state, ref int returnState, ref int resumeState, Exception error, ref List<IGH_Param> existingParams, ref List<IGH_Param> keptParams, ref List<IGH_Param> newParams, ref List<ParamInfo>.Enumerator infoEnumerator, ref setCursorSizeCrossContextChannel closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param removedParam, ref IGH_Param otherParam, ref object lockObject, bool isOutput, CodeIDEBaseComponent component, List<ParamInfo> infos)
		{
			int nextState = (paramEnumerator.MoveNext() ? 1 : 0) * -4 + 439;
			state = nextState;
		}

		/// <summary>
		/// Runs DriveNotFoundExceptionAreTextualReferencesEqual and ends with returnState 0. The
		/// id, name and flag arguments are not read here.
		/// </summary>
		private static void OperationsRangeWorker(ref int state, ref int returnState, ref int resumeState, CodeIDEBaseComponent component, Guid id, string name, bool isNew, bool openEditor)
		{
			component.DriveNotFoundExceptionAreTextualReferencesEqual();
			returnState = 0;
		}

		private static void SendManifestNullable(ref int state, ref int returnState, ref int resumeState, ref string name, ref bool found, ref bool handled, ref PostDSASignatureFormatter formatter, CodeIDEBaseComponent component)
		{
			returnState = 0;
		}

		/// <summary>
		/// Disposes the component enumerator before the routine ends with returnState 3.
		/// </summary>
		private static void DevicePushi(ref int state, ref int returnState, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
		{
			enumerator.Dispose();
			returnState = 3;
		}

		/// <summary>
		/// Makes a new closure for each ParamInfo so that the Find predicate reads this entry's
		/// data and not an earlier one's. It stores the current info and the type resolved from its
		/// Type, then looks for a matching existing parameter. List.Find returns null when nothing
		/// matches, which gives 425; a match gives 426.
		/// </summary>
		private static void ActivatedServiceTypeEntrygetMergeLogic(ref int state, ref int returnState, ref int resumeState, Exception error, ref List<IGH_Param> existingParams, ref List<IGH_Param> keptParams, ref List<IGH_Param> newParams, ref List<ParamInfo>.Enumerator infoEnumerator, ref setCursorSizeCrossContextChannel closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param removedParam, ref IGH_Param otherParam, ref object lockObject, bool isOutput, CodeIDEBaseComponent component, List<ParamInfo> infos)
		{
			setCursorSizeCrossContextChannel created = new setCursorSizeCrossContextChannel();
			closure = created;
			closure.getRefusedSetAsyncStateMachineAttribute = infoEnumerator.Current;
			closure.AddrOfPinnedObjectGuidPropertySet = getFilterOffsetbytesAlreadySatisfied.FoundMonthPatternFlagaddReflectionOnlyNamespaceResolve.MdConstantGetNestedType(closure.getRefusedSetAsyncStateMachineAttribute.Type);
			IGH_Param instance = existingParams.Find(closure.StackFrameHelperEnumAppPath);
			param = instance;
			int nextState = ((object)param == null ? 0 : 1) + 425;
			state = nextState;
		}

		private static bool UCOMIExpandoCreateSecurityElement(ref int state, ref int returnState, ref int resumeState)
		{
			returnState = 0;
			return false;
		}

		/// <summary>
		/// Replaces the component's attributes with a new GHVScodeCSComponentAttribute bound to
		/// this component, then ends with returnState 0.
		/// </summary>
		private static void getIsAnonymousGetBits(ref int state, ref int returnState, ref int resumeState, CodeIDEBaseComponent component)
		{
			component.m_attributes = new GHVScodeCSComponentAttribute(component);
			returnState = 0;
		}

		private static bool RegistryPermissionAccessSEPMinuteSuff(ref int state, ref int returnState, ref int resumeState, Exception error, ref int attempt, ref IEnumerator<string> enumerator, ref FileStream stream, ref bool success, CodeIDEBaseComponent component)
		{
			// Limits the retry loop to attempts below 5: attempt 4 gives 1 * -17 + 248 = 231, and
			// attempt 5 gives 248.
			int nextState = (attempt < 5 ? 1 : 0) * -17 + 248;
			state = nextState;
			return false;
		}

		private static void ConfigureGetCustomAttribute(ref int state, ref int returnState, ref int resumeState, ref AreAccessRulesCanonicalActivatorLevel.GetGlobalVariablesgetErrors globals, ref object lockObject, CodeIDEBaseComponent component)
		{
			// Puts the script name in Grasshopper's Message, the label shown under the component
			// on the canvas, and ends the routine.
			component.Message = component.ScriptName;
			returnState = 0;
		}

		private static bool FqbnContextID(ref int state, ref int returnState, ref int resumeState, CodeIDEBaseComponent component, CodeIDEBaseComponent other)
		{
			returnState = 0;
			return false;
		}

		private static void IDispatchConstantAttributeIAssemblyEnum(ref int state, ref int returnState, ref int resumeState, ref string path, ref string folder, ref string fileName, CodeIDEBaseComponent component, string raw)
		{
			// A null raw value writes an empty file. File.WriteAllText creates the file or
			// overwrites an existing one.
			File.WriteAllText(path, raw ?? string.Empty);
			returnState = 0;
		}

		/// <summary>
		/// Copies the component's runtime Guid, its name field and its IndexOfKeyPageUp flag into
		/// the routine's locals, and builds a snapshot object from the component, before jumping to
		/// 159.
		/// </summary>
		private static void DictionaryBasePfx(ref int state, ref int returnState, ref int resumeState, Exception error, ref object lockObject, ref Guid runtimeGuid, ref string name, ref bool flag, ref SkipSecurityChecksGetRegisteredWellKnownClientTypes snapshot, ref Exception caught1, ref Exception caught2, ref Exception caught3, CodeIDEBaseComponent item)
		{
			Guid id = item.RuntimeGuid;
			runtimeGuid = id;
			string convergencenoteline = item.setIgnorePersistedDecisiongetThreadState;
			name = convergencenoteline;
			bool pageUp = item.IndexOfKeyPageUp;
			flag = pageUp;
			SkipSecurityChecksGetRegisteredWellKnownClientTypes created = new SkipSecurityChecksGetRegisteredWellKnownClientTypes(item);
			snapshot = created;
			state = 159;
		}

		private static void GenerateKeyDigestValueSize(ref int state, ref int returnState, ref int resumeState, CodeIDEBaseComponent component)
		{
			int nextState = (component.SyncIListAsyncMethodBuilderCore != null ? 0 : 1) + 281;
			state = nextState;
		}

		/// <summary>
		/// Jumps to 351 without a test.
		/// </summary>
		private static void IgnorableSymbolTime(ref int state, ref int returnState, ref int resumeState, Exception error, ref object lockObject, ref string path, ref string text, ref string value, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
		{
			state = 351;
		}

		/// <summary>
		/// Rebinds a component to a new runtime Guid and name, resets its cached script state and
		/// reopens it.
		/// </summary>
		private static void getEnforceLegacyJapaneseDateParsingGetCompareInfo(ref int state, ref int returnState, ref int resumeState, CodeIDEBaseComponent item, Guid runtimeGuid, string name, bool restoreContent, bool openEditor)
		{
			// Reads the flag once, so both the early call and the final branch use the value it
			// had on entry.
			bool indexOfKeyPageUp = item.IndexOfKeyPageUp;
			if (indexOfKeyPageUp)
			{
				item.HasExtensionLoaderExceptions(null);
			}
			item.EndAllProcess();
			item.RuntimeGuid = runtimeGuid;
			// A null name is stored as an empty string.
			item.setIgnorePersistedDecisiongetThreadState = name ?? string.Empty;
			// Clears the cached script values so nothing from the earlier binding survives into
			// the new one.
			item.AsyncStatemdata = null;
			item.ScriptCode = null;
			item.AssemblyBuilderAccessCompany = null;
			item.Message = item.ScriptName;
			// The flag is cleared while deserialised file content is restored, then set to true on
			// both paths before the script files are ensured.
			if (restoreContent)
			{
				item.TaskStartedgetIsFamilyOrAssembly = false;
				item.RestoreDeserialisedFileContent();
			}
			item.TaskStartedgetIsFamilyOrAssembly = true;
			// Script files are ensured only after the name and Guid are assigned, then the editor
			// is opened or not according to openEditor.
			item.EnsureScriptFiles();
			item.IsJITTrackingEnabledDuplicateWaitObjectException(openEditor);
			item.getIdentifiersetEventChannelType();
			// Goes to 172 when the flag was set on entry and to 173 otherwise.
			int nextState = (indexOfKeyPageUp ? 0 : 1) + 172;
			state = nextState;
		}

		private static bool IFormatProviderTokenOwner(ref int state, ref int returnState, ref int resumeState, ref string text, CodeIDEBaseComponent component)
		{
			// The text found by the call is written through ref text. Success gives 199, failure
			// gives 200.
			int nextState = (component.CompatibleFrameworksMetadataSupportUrlGBEncoding(out text) ? 0 : 1) + 199;
			state = nextState;
			return false;
		}

		private static void FalseStringLimitTime(ref int state, ref int returnState, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
		{
			// Jumps to 319 without a test.
			state = 319;
		}

		private static void ResolveTypeGenericTypeParameterBuilder(ref int state, ref int returnState, ref int resumeState, Exception error, ref object lockObject, ref string path, ref string text, ref string value, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
		{
			// Another component gives 1 * -2 + 347 = 345; the end of the list gives 347.
			int nextState = (enumerator.MoveNext() ? 1 : 0) * -2 + 347;
			state = nextState;
		}

		private static void DoNotAddrOfCspParentWindowHandleIOCompletionCallback(ref int state, ref int returnState, ref int resumeState, Exception error, ref object lockObject, ref string path, ref string text, ref string value, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent item)
		{
			// Jumps to 346 without a test.
			state = 346;
		}
	}
}
