/*
 * Breaks the work of CodeIDEBaseComponent into small static steps. Each step receives the
 * component, plus a shared set of locals by reference, and does one piece of work. It reports
 * where control goes next through nextState, exitKind and resumeState. Branching steps pick the
 * next state without an if: a condition becomes 0 or 1, is scaled, and is added to a base number.
 * Steps that end a routine set exitKind to 0 and hand back any result as the return value, while
 * others leave with exitKind 3, 4 or 5, some with a resumeState. Steps of the same routine take
 * the same long ref parameter list, so a value one step writes is what the next step reads.
 */
using Grasshopper.Kernel;
using System;
using System.IO;
using System.Collections.Generic;
using GH_IO.Serialization;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text.Json;
using System.Threading;
using System.Runtime.CompilerServices;
using Microsoft.CodeAnalysis;

namespace GhostWriter
{
	public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
	{
		/// <summary>
		/// Ends the routine with exitKind 0 and changes none of the ref locals it is given.
		/// </summary>
		private static void DeleteSubdirectoriesAndFilesVectorToListAdapter(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref Guid fileObjectId, ref string fileName, ref IIDIStoregetRaiseMethod closure, ref object lockObject, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
		{
			exitKind = 0;
		}

		/// <summary>
		/// Branches on the component's MetadataSectionDescriptionDataInteractiveSid: null or empty
		/// text gives offset 3 and nextState 309, and any other text gives offset 0 and nextState
		/// 306.
		/// </summary>
		private static void NextSpinWillYieldgetDoNotAddrOfCspParentWindowHandle(ref int nextState, ref int exitKind, ref int resumeState, ref INVOCATIONFLAGSNEEDSECURITYASMNAME.AllocateDataSlotObjectUrt entries, ref object lockObject, CodeIDEBaseComponent component)
		{
			int offset = (string.IsNullOrEmpty(component.MetadataSectionDescriptionDataInteractiveSid) ? 1 : 0) * 3;
			// checked makes an overflow throw instead of wrapping; with offsets of at most 3 added
			// to 306 it cannot overflow.
			nextState = checked(offset + 306);
		}

		/// <summary>
		/// A null DeliverClientContextToServerContextSecurityControlEvidence gives nextState 264,
		/// and a non-null one gives 263.
		/// </summary>
		private static void TimeSeparatorgetListSeparator(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component)
		{
			int offset = ((component.DeliverClientContextToServerContextSecurityControlEvidence == null) ? 1 : 0) * 1;
			nextState = checked(offset + 263);
		}

		/// <summary>
		/// Ends the routine with false and changes nothing else.
		/// </summary>
		private static bool SetSetMethodGetUnmanagedThunkForManagedMethodPtr(ref int nextState, ref int exitKind, ref int resumeState)
		{
			bool result = false;
			exitKind = 0;
			return result;
		}

		/// <summary>
		/// Add-to-document sequence that keeps the component's existing RuntimeGuid. Message is set
		/// to ScriptName before the base AddedToDocument runs, and getHashAlgorithmQUOTALIMITS is
		/// called last. DuplicateIdentityOptionResourceManagerNeutralResourceAttributeMissing is
		/// the same sequence with a fresh Guid.
		/// </summary>
		private static void GetRuntimeMethodTokenDeviceClaimAttributes(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component, GH_Document document)
		{
			component.Message = component.ScriptName;
			component.AddedToDocument(document);
			component.getHashAlgorithmQUOTALIMITS();
			exitKind = 0;
		}

		/// <summary>
		/// Calls IContextPropertyActivatorEventWaitHandleSecurity on the component before passing
		/// both arguments to SerializationInfoRoundtripKind. It ends with exitKind 0 and returns
		/// whatever Process that call yields.
		/// </summary>
		private static Process IdentityNotMappedExceptionSetIn(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component, string firstArgument, string secondArgument)
		{
			component.IContextPropertyActivatorEventWaitHandleSecurity();
			Process process = EscapedDefineEnum.getExceptionTypesetAppDomainManagerAssembly.SerializationInfoRoundtripKind(component, firstArgument, secondArgument);
			exitKind = 0;
			return process;
		}

		/// <summary>
		/// For a rename event, checks the old path: if IsScriptWatcherFile accepts OldFullPath the
		/// next state is 337, otherwise 336.
		/// </summary>
		private static void OpenMethodContextMarshalException(ref int nextState, ref int exitKind, ref int resumeState, ref TokenGroupsAndPrivilegesIPermission closure, CodeIDEBaseComponent component, RenamedEventArgs renamedEventArgs)
		{
			int offset = (component.IsScriptWatcherFile(renamedEventArgs.OldFullPath) ? 1 : 0) * 1;
			nextState = checked(offset + 336);
		}

		/// <summary>
		/// Calls ParallelLoopResultHashElementTransformMetadataSize(true), then leaves with
		/// exitKind 4 and resumeState 253.
		/// </summary>
		private static void setRolePersonal(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object lockObject, ref string filePath, ref string fileText, ref string propertyName, ref JsonDocumentOptions documentOptions, ref JsonDocument document, ref JsonElement rootElement, ref JsonElement valueElement, ref Exception readError, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
		{
			component.ParallelLoopResultHashElementTransformMetadataSize(true);
			exitKind = 4;
			resumeState = 253;
		}

		/// <summary>
		/// A non-empty RuntimeGuid gives nextState 124 and Guid.Empty gives 123. The null return
		/// reflects that this step only branches; the list is returned by a finishing step such as
		/// LeaseManagerWSTRBufferMarshaler.
		/// </summary>
		private static List<CodeIDEBaseComponent> SecurityZoneCodeGroup(ref int nextState, ref int exitKind, ref int resumeState, ref GH_Document document, ref List<CodeIDEBaseComponent> components, CodeIDEBaseComponent component)
		{
			int offset = ((!(component.RuntimeGuid == Guid.Empty)) ? 1 : 0) * 1;
			nextState = checked(offset + 123);
			return null;
		}

		/// <summary>
		/// A null NoPropagateInheritgetFullVersion gives nextState 268, and a non-null one gives
		/// 267.
		/// </summary>
		private static void PathDictionaryToMapAdapter(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component)
		{
			int offset = ((component.NoPropagateInheritgetFullVersion == null) ? 1 : 0) * 1;
			nextState = checked(offset + 267);
		}

		/// <summary>
		/// Stores value in AccountControllersSidResolveString and ends with true. getOSXLeftWindows
		/// does exactly the same.
		/// </summary>
		private static bool TicksPerMinutecParamsOpt(ref int nextState, ref int exitKind, ref int resumeState, ref string value, CodeIDEBaseComponent component)
		{
			component.AccountControllersSidResolveString = value;
			bool result = true;
			exitKind = 0;
			return result;
		}

		/// <summary>
		/// Disposes the OpenFileDialog through IDisposable, then leaves with exitKind 4 and a null
		/// result.
		/// </summary>
		private static string ServerIdentityObjectActivationAttributeStack(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref OpenFileDialog dialog, ref string selectedPath, string title, string filter)
		{
			((IDisposable)dialog).Dispose();
			exitKind = 4;
			return null;
		}

		/// <summary>
		/// Moves to state 196 with no condition; flag and the enumerator are left as they are.
		/// </summary>
		private static void getTypeInformationGetTypeInfoName(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component, bool flag)
		{
			nextState = 196;
		}

		/// <summary>
		/// Disposes the paths enumerator and leaves with exitKind 3 and false. Dispose is called
		/// without a null check; GetNextCharGetAnonymous is the step that tells a null paths apart.
		/// </summary>
		private static bool ThreeLetterISORegionNamegetMethodName(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent component)
		{
			paths.Dispose();
			exitKind = 3;
			return false;
		}

		/// <summary>
		/// Disposing the JsonDocument returns the pooled buffers it rented while parsing; the step
		/// then leaves with exitKind 3.
		/// </summary>
		private static void AssemblyFormatLdlocaS(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object lockObject, ref string filePath, ref string fileText, ref string propertyName, ref JsonDocumentOptions documentOptions, ref JsonDocument document, ref JsonElement rootElement, ref JsonElement valueElement, ref Exception readError, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
		{
			((IDisposable)document).Dispose();
			exitKind = 3;
		}

		/// <summary>
		/// VerboseTaskScheduled returning false gives offset 1 and nextState 212; returning true
		/// gives 211.
		/// </summary>
		private static void ShiftHasSameRules(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component)
		{
			int offset = ((!component.VerboseTaskScheduled()) ? 1 : 0) * 1;
			nextState = checked(offset + 211);
		}

		/// <summary>
		/// Ends with exitKind 0 and a null Process, so this branch starts nothing.
		/// </summary>
		private static Process getAsBstrToEven(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component, string firstArgument, string secondArgument)
		{
			exitKind = 0;
			return null;
		}

		/// <summary>
		/// Same test as ShiftHasSameRules, on a different base: VerboseTaskScheduled false gives
		/// 280, true gives 279. It returns null because it only branches.
		/// </summary>
		private static Process getResourceTypeIdStringNoInlining(ref int nextState, ref int exitKind, ref int resumeState, ref string executablePath, ref object lockObject, ref string arguments, ref string workingDirectory, ref DefaultInterpolatedStringHandler handler, CodeIDEBaseComponent component, string path)
		{
			int offset = ((!component.VerboseTaskScheduled()) ? 1 : 0) * 1;
			nextState = checked(offset + 279);
			return null;
		}

		/// <summary>
		/// isNew true gives nextState 257, and false gives 256.
		/// </summary>
		private static void CachedDatagetIsCaseInsensitive(ref int nextState, ref int exitKind, ref int resumeState, ref string folderPath, ref bool isExisting, ref bool isNew, ref GREGORIANStubHelpers.DateMarshalerExpandPrime info, CodeIDEBaseComponent component)
		{
			int offset = (isNew ? 1 : 0) * 1;
			nextState = checked(offset + 256);
		}

		/// <summary>
		/// Ends with exitKind 0 and no parameter (null).
		/// </summary>
		private static IGH_Param ErrorLevelResourceManager(ref int nextState, ref int exitKind, ref int resumeState)
		{
			exitKind = 0;
			return null;
		}

		/// <summary>
		/// Reads files[index] and fills the shared locals filePath, extension, fileName and
		/// relativeFolder from it. relativeFolder comes from VTNULLsetPublicKey, given rootFolder
		/// and the file's directory. An index outside files throws IndexOutOfRangeException before
		/// any local is written.
		/// </summary>
		private static void GetCustomAttributesRemotingSurrogateSelector(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref string rootFolder, ref object lockObject, ref string[] allFiles, ref int count, ref GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject filter, ref string[] files, ref int index, ref string filePath, ref string extension, ref string fileName, ref string relativeFolder, ref string content, ref byte[] bytes, ref Exception readError, CodeIDEBaseComponent component)
		{
			string text = files[index];
			filePath = text;
			string text2 = Path.GetExtension(filePath);
			extension = text2;
			string text3 = Path.GetFileName(filePath);
			fileName = text3;
			string text4 = IsLeapMonthgetSignedFile.FUNCNONVIRTUALWaitForFullGCApproach.VTNULLsetPublicKey(rootFolder, Path.GetDirectoryName(filePath));
			relativeFolder = text4;
			// The filter decides the path: AssemblyLoadEventArgsCombine(rootFolder, filePath) true
			// gives 5 + 105 = 110, false gives 105.
			int offset = (filter.AssemblyLoadEventArgsCombine(rootFolder, filePath) ? 1 : 0) * 5;
			nextState = checked(offset + 105);
		}

		/// <summary>
		/// Leaves with exitKind 3 and false; unlike ThreeLetterISORegionNamegetMethodName, it does
		/// not dispose paths first.
		/// </summary>
		private static bool WaitAllTokenUser(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent component)
		{
			exitKind = 3;
			return false;
		}

		/// <summary>
		/// A null paths gives nextState 183 and a non-null one gives 182; nothing is disposed or
		/// advanced here.
		/// </summary>
		private static bool GetNextCharGetAnonymous(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent component)
		{
			int state = checked(((paths == null) ? 1 : 0) * 1 + 182);
			nextState = state;
			return false;
		}

		private static void VARFLAGFREADONLYgetDestination(ref int nextState, ref int exitKind, ref int resumeState, ref object lockObject, INVOCATIONFLAGSNEEDSECURITYASMNAME.AllocateDataSlotObjectUrt entries, CodeIDEBaseComponent component)
		{
			// A non-empty entries.Entries gives 15, an empty one gives 14. No checked is used, but
			// the sum never exceeds 15.
			int state = ((entries.Entries.Count != 0) ? 1 : 0) * 1 + 14;
			nextState = state;
		}

		/// <summary>
		/// Ends the routine with exitKind 0.
		/// </summary>
		private static void OnValueChangedExceptionDispatchInfo(ref int nextState, ref int exitKind, ref int resumeState)
		{
			exitKind = 0;
		}

		/// <summary>
		/// Ends the routine with exitKind 0; entries and lockObject are not touched.
		/// </summary>
		private static void creationOptionsForReplicasExtractNameSpace(ref int nextState, ref int exitKind, ref int resumeState, ref INVOCATIONFLAGSNEEDSECURITYASMNAME.AllocateDataSlotObjectUrt entries, ref object lockObject, CodeIDEBaseComponent component)
		{
			exitKind = 0;
		}

		/// <summary>
		/// A null dialog gives nextState 298, an existing one 297. The cast to object makes the
		/// test a pure reference check that ignores any == overload.
		/// </summary>
		private static string getLoaderOptimizationCHARINFO(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref OpenFileDialog dialog, ref string selectedPath, string title, string filter)
		{
			int offset = (((object)dialog == null) ? 1 : 0) * 1;
			nextState = checked(offset + 297);
			return null;
		}

		/// <summary>
		/// Deletes the file at filePath, then leaves with exitKind 4 and resumeState 252.
		/// File.Delete does not throw when the file is already absent. It does throw for a null or
		/// invalid path, or a file held open elsewhere, and then exitKind and resumeState are not
		/// set.
		/// </summary>
		private static void SetLastErrorgetContainerID(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object lockObject, ref string filePath, ref string fileText, ref string propertyName, ref JsonDocumentOptions documentOptions, ref JsonDocument document, ref JsonElement rootElement, ref JsonElement valueElement, ref Exception readError, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
		{
			File.Delete(filePath);
			exitKind = 4;
			resumeState = 252;
		}

		/// <summary>
		/// Copies the result of getPercentDecimalDigitsASSEMBLYFLAGS into
		/// AccountControllersSidResolveString even when it is null. ZeroFreeCoTaskMemUnicodeCData
		/// is the variant that branches on null first.
		/// </summary>
		private static void InAttributeBuiltinAccountOperatorsSid(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component)
		{
			component.AccountControllersSidResolveString = component.getPercentDecimalDigitsASSEMBLYFLAGS();
			exitKind = 0;
		}

		/// <summary>
		/// Ends the routine with false.
		/// </summary>
		private static bool SDQAddString(ref int nextState, ref int exitKind, ref int resumeState)
		{
			bool result = false;
			exitKind = 0;
			return result;
		}

		/// <summary>
		/// Ends the routine with exitKind 0; folderPath, the flags and info are left unchanged.
		/// </summary>
		private static void PopGroups(ref int nextState, ref int exitKind, ref int resumeState, ref string folderPath, ref bool isExisting, ref bool isNew, ref GREGORIANStubHelpers.DateMarshalerExpandPrime info, CodeIDEBaseComponent component)
		{
			exitKind = 0;
		}

		/// <summary>
		/// Starts the loop over keys by setting the shared index to 0 and moving to state 29.
		/// IsBrowserSavesetAssemblyFormat is the step that advances this same index.
		/// </summary>
		private static bool CountedUtfXmlIIDENTITYAUTHORITYREFERENCEIDENTITYTOTEXTFLAGCANONICAL(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object lockObject, ref Guid id, ref string[] keys, ref string key, ref int index, ref FileContentInfo fileContent, ref DefaultInterpolatedStringHandler handlerA, ref DefaultInterpolatedStringHandler handlerB, ref DefaultInterpolatedStringHandler handlerC, ref DefaultInterpolatedStringHandler handlerD, ref DefaultInterpolatedStringHandler handlerE, ref DefaultInterpolatedStringHandler handlerF, ref DefaultInterpolatedStringHandler handlerG, ref DefaultInterpolatedStringHandler handlerH, ref DefaultInterpolatedStringHandler handlerI, ref DefaultInterpolatedStringHandler handlerJ, ref Exception writeError, ref int fileCount, ref GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject filter, ref string[] files, ref int fileIndex, ref string filePath, ref string extension, ref string fileName, ref string relativeFolder, ref DefaultInterpolatedStringHandler keyHandler, ref string content, ref DefaultInterpolatedStringHandler handlerK, ref DefaultInterpolatedStringHandler handlerL, ref DefaultInterpolatedStringHandler handlerM, ref DefaultInterpolatedStringHandler handlerN, ref DefaultInterpolatedStringHandler handlerO, ref DefaultInterpolatedStringHandler handlerP, ref byte[] bytes, ref DefaultInterpolatedStringHandler handlerQ, ref DefaultInterpolatedStringHandler handlerR, ref DefaultInterpolatedStringHandler handlerS, ref DefaultInterpolatedStringHandler handlerT, ref Exception fileError, GH_IWriter writer, CodeIDEBaseComponent component)
		{
			int start = 0;
			index = start;
			nextState = 29;
			return false;
		}

		/// <summary>
		/// Resets the component for a new runtime. All processes end first, and then RuntimeGuid
		/// and the folder name are replaced. After that, the cached argument, ScriptCode and
		/// AccountControllersSidResolveString are cleared, and Message shows ScriptName.
		/// ReadTimeoutgetMonitoringSurvivedMemorySize takes the same four arguments and is the step
		/// that uses refresh.
		/// </summary>
		private static void setSkipVerificationgetInitializationFlags(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component, Guid runtimeGuid, string folderName, bool keepFiles, bool refresh)
		{
			component.EndAllProcess();
			component.RuntimeGuid = runtimeGuid;
			// A null folderName is stored as empty text, so the field is never null after this
			// step; the IsNullOrEmpty checks elsewhere treat both the same.
			component.MetadataSectionDescriptionDataInteractiveSid = (folderName ?? string.Empty);
			component.getSelfAffectingThreadingCancellationCallbackCoreWorkArguments = null;
			component.ScriptCode = null;
			component.AccountControllersSidResolveString = null;
			component.Message = component.ScriptName;
			// The comparison is !keepFiles in arithmetic form: keepFiles false gives offset 1 and
			// nextState 141, and true gives 140.
			int offset = ((keepFiles ? 1 : 0) == 0) ? 1 : 0;
			nextState = checked(offset + 140);
		}

		/// <summary>
		/// Gives the component a fresh RuntimeGuid before the same Message, AddedToDocument and
		/// getHashAlgorithmQUOTALIMITS sequence that GetRuntimeMethodTokenDeviceClaimAttributes
		/// runs with the existing Guid.
		/// </summary>
		private static void DuplicateIdentityOptionResourceManagerNeutralResourceAttributeMissing(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component, GH_Document document)
		{
			component.RuntimeGuid = Guid.NewGuid();
			component.Message = component.ScriptName;
			component.AddedToDocument(document);
			component.getHashAlgorithmQUOTALIMITS();
			exitKind = 0;
		}

		private static void ReadTimeoutgetMonitoringSurvivedMemorySize(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component, Guid runtimeGuid, string folderName, bool keepFiles, bool refresh)
		{
			// SHACryptoServiceProviderGetSafeWaitHandle is false only while
			// RestoreDeserialisedFileContent runs and is true again before EnsureScriptFiles.
			// Reordering these lines would change what that flag reads during each call.
			component.SHACryptoServiceProviderGetSafeWaitHandle = false;
			component.RestoreDeserialisedFileContent();
			component.SHACryptoServiceProviderGetSafeWaitHandle = true;
			component.EnsureScriptFiles();
			// refresh is passed straight on to DetailWriteTimeout; the two calls after it take no
			// arguments.
			component.DetailWriteTimeout(refresh);
			component.IContextPropertyActivatorEventWaitHandleSecurity();
			component.TargetParameterCountExceptionGetRootElement();
			exitKind = 0;
		}

		/// <summary>
		/// Leaves with exitKind 4 and resumeState 239 without touching the JSON locals.
		/// </summary>
		private static void getAssemblyQualifiedNamegetEBCDICCodePage(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object lockObject, ref string filePath, ref string fileText, ref string propertyName, ref JsonDocumentOptions documentOptions, ref JsonDocument document, ref JsonElement rootElement, ref JsonElement valueElement, ref Exception readError, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
		{
			exitKind = 4;
			resumeState = 239;
		}

		private static void PseudoCustomAttributeCollectFromClientContext(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object lockObject, ref string filePath, ref string fileText, ref string propertyName, ref JsonDocumentOptions documentOptions, ref JsonDocument document, ref JsonElement rootElement, ref JsonElement valueElement, ref Exception readError, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
		{
			// List<T>.Enumerator is a struct, so it is stored in the shared ref local; that way
			// the MoveNext progress made by later steps acts on one instance rather than copies.
			// Changing the list while it is enumerated makes MoveNext throw
			// InvalidOperationException.
			List<CodeIDEBaseComponent>.Enumerator componentEnumerator = component.IsImplicitlyDereferencedIsClrTypeNamespace().GetEnumerator();
			enumerator = componentEnumerator;
			nextState = 243;
		}

		/// <summary>
		/// Ends the routine with exitKind 0.
		/// </summary>
		private static void IndexOfValueERRORREFTOINVALIDTYPELIB(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object lockObject, ref string filePath, ref string fileText, ref string propertyName, ref JsonDocumentOptions documentOptions, ref JsonDocument document, ref JsonElement rootElement, ref JsonElement valueElement, ref Exception readError, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
		{
			exitKind = 0;
		}

		private static void GetExpirationDateStringgetOutputBlockSize(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
		{
			// Forwards the document and context to DocumentContextChanged, then ends with exitKind
			// 0.
			component.DocumentContextChanged(document, context);
			exitKind = 0;
		}

		private static void ResourceManagerLookingForResourceSetVolatileBool(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
		{
			// A folder name with text gives nextState 275, and a null or empty one gives 274.
			int offset = ((!string.IsNullOrEmpty(component.MetadataSectionDescriptionDataInteractiveSid)) ? 1 : 0) * 1;
			nextState = checked(offset + 274);
		}

		private static bool SuspendedIEnumSTOREDEPLOYMENTMETADATA(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent component)
		{
			// Blocks the calling thread for 150 ms, then leaves with exitKind 5 and resumeState
			// 186.
			Thread.Sleep(150);
			exitKind = 5;
			resumeState = 186;
			return false;
		}

		private static void MatchAllKeywordgetNextSink(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref Guid fileObjectId, ref string fileName, ref IIDIStoregetRaiseMethod closure, ref object lockObject, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
		{
			// Copies RuntimeGuid and the folder name into the shared locals before building the
			// closure. Later steps then use these captured values even if the component's fields
			// are changed in between.
			Guid runtimeGuid = component.RuntimeGuid;
			fileObjectId = runtimeGuid;
			string metadataSectionDescriptionDataInteractiveSid = component.MetadataSectionDescriptionDataInteractiveSid;
			fileName = metadataSectionDescriptionDataInteractiveSid;
			// The closure keeps a reference to the component.
			IIDIStoregetRaiseMethod iIDIStoregetRaiseMethod = new IIDIStoregetRaiseMethod(component);
			closure = iIDIStoregetRaiseMethod;
			nextState = 130;
		}

		private static void SymmetricAlgorithmGetMethod(ref int nextState, ref int exitKind, ref int resumeState, ref string[] files, ref int index, ref string fileName, ref FileInfo fileInfo, ref double size, ref DefaultInterpolatedStringHandler handler, ref object lockObject, CodeIDEBaseComponent component)
		{
			// Takes the file at files[index] and wraps it in a FileInfo. FileInfo caches its state
			// on first access, so Exists reflects the moment it is first read.
			string text = files[index];
			Path.GetExtension(text);
			string text3 = Path.GetFileName(text);
			fileName = text3;
			FileInfo info = new FileInfo(text);
			fileInfo = info;
			// A missing file gives offset 2 and nextState 117, and an existing one gives 115.
			int offset = ((!fileInfo.Exists) ? 1 : 0) * 2;
			nextState = checked(offset + 115);
		}

		/// <summary>
		/// Leaves with exitKind 4 and resumeState 252, the same exit as SetLastErrorgetContainerID
		/// but without deleting the file.
		/// </summary>
		private static void getHostEvidenceStringParser(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object lockObject, ref string filePath, ref string fileText, ref string propertyName, ref JsonDocumentOptions documentOptions, ref JsonDocument document, ref JsonElement rootElement, ref JsonElement valueElement, ref Exception readError, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
		{
			exitKind = 4;
			resumeState = 252;
		}

		private static string RegistryOptionsCLRIReferenceImpl(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref OpenFileDialog dialog, ref string selectedPath, string title, string filter)
		{
			// Ends with exitKind 0 and returns the path chosen in the dialog as held in
			// selectedPath.
			string result = selectedPath;
			exitKind = 0;
			return result;
		}

		private static void COREISOSTOREcParamsOpt(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object lockObject, ref string filePath, ref string fileText, ref string propertyName, ref JsonDocumentOptions documentOptions, ref JsonDocument document, ref JsonElement rootElement, ref JsonElement valueElement, ref Exception readError, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
		{
			// Worked example: a String value gives offset 0, so the state is 0 * -1 + 232 = 232.
			// Any other kind gives offset -1, so the state is -1 * -1 + 232 = 233.
			int offset = ((valueElement.ValueKind == JsonValueKind.String) ? 1 : 0) + -1;
			int state = checked(offset * -1 + 232);
			nextState = state;
		}

		/// <summary>
		/// Ends the routine with false; handled and both texts are left as they are.
		/// </summary>
		private static bool FUNCFLAGFRESTRICTEDCreateIdentityPermission(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref bool handled, ref string firstText, ref string secondText)
		{
			bool result = false;
			exitKind = 0;
			return result;
		}

		private static void RemovePermissionEnforceJapaneseEraYearRanges(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object lockObject, ref string filePath, ref string fileText, ref string propertyName, ref JsonDocumentOptions documentOptions, ref JsonDocument document, ref JsonElement rootElement, ref JsonElement valueElement, ref Exception readError, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
		{
			// Disposes the enumerator through the ref local, so the shared instance is the one
			// disposed, then leaves with exitKind 3.
			enumerator.Dispose();
			exitKind = 3;
		}

		private static bool WasUsedIIDIManifestInformation(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component, CodeIDEBaseComponent other)
		{
			// True only when other is a different instance; the object casts force a reference
			// comparison even if == is overloaded.
			bool result = !((object)component == (object)other);
			exitKind = 0;
			return result;
		}

		private static void SetAppDomainPolicyTasksFlowActivityIds(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref FaultCodeCMSSECTIONIDFILESECTION menuClosure, ref int itemCount, ref DefaultInterpolatedStringHandler handler, ref object lockObject, ref string itemText, ref INVOCATIONFLAGSNEEDSECURITYASMNAME.AllocateDataSlotObjectUrt entries, ref ToolStripMenuItem menuItem, ref List<CloseNamespacegetIsByRef.cArgsGenerate>.Enumerator enumerator, ref CloseNamespacegetIsByRef.cArgsGenerate current, ref ManifestEnvelopeLPWStr itemClosure, ref bool isChecked, CodeIDEBaseComponent component, ToolStripDropDown menu)
		{
			// The closure object is created and given the component before any menu item is added.
			FaultCodeCMSSECTIONIDFILESECTION closure = new FaultCodeCMSSECTIONIDFILESECTION();
			menuClosure = closure;
			menuClosure.RemoveAuditRuleSpecificsetChangeAccessControl = component;
			// The component's extra items and a separator go in before the counted items.
			component.AppendAdditionalComponentMenuItems(menu);
			GH_DocumentObject.Menu_AppendSeparator(menu);
			int count = component.IidParameterIndexLessThan();
			itemCount = count;
			// A positive count from IidParameterIndexLessThan gives nextState 63; zero or a
			// negative count gives 62.
			int offset = ((itemCount > 0) ? 1 : 0) * 1;
			nextState = checked(offset + 62);
		}

		private static bool ReadAsyncCgt(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref bool handled, ref string firstText, ref string secondText)
		{
			// A null, empty or whitespace-only firstText gives nextState 151, anything else 150.
			int offset = (string.IsNullOrWhiteSpace(firstText) ? 1 : 0) * 1;
			nextState = checked(offset + 150);
			return false;
		}

		private static bool ZeroFreeCoTaskMemUnicodeCData(ref int nextState, ref int exitKind, ref int resumeState, ref string value, CodeIDEBaseComponent component)
		{
			string text = component.getPercentDecimalDigitsASSEMBLYFLAGS();
			value = text;
			// The 0/1 mapping is reversed here: a non-null value gives 1 and nextState 165, and a
			// null value gives 164.
			int offset = ((value == null) ? 0 : 1) * 1;
			nextState = checked(offset + 164);
			return false;
		}

		private static void wsQueuesUnaligned(ref int nextState, ref int exitKind, ref int resumeState, ref string folderPath, ref bool isExisting, ref bool isNew, ref GREGORIANStubHelpers.DateMarshalerExpandPrime info, CodeIDEBaseComponent component)
		{
			// Ends the routine with exitKind 0.
			exitKind = 0;
		}

		private static void TypeLibVarFlagsINVOCATIONFLAGSRISKYMETHOD(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref string rootFolder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo fileContent, ref object lockObject, ref string filePath, ref string folderPath, ref string content, ref string extension, ref string fileName, CodeIDEBaseComponent component)
		{
			// Text content (IsBinary false) gives offset 12 and nextState 97; binary content gives
			// 85.
			int offset = ((!fileContent.IsBinary) ? 1 : 0) * 12;
			nextState = checked(offset + 85);
		}

		private static void IRuntimeEvidenceFactoryUnmanagedMarshal(ref int nextState, ref int exitKind, ref int resumeState, ref TokenGroupsAndPrivilegesIPermission closure, CodeIDEBaseComponent component, RenamedEventArgs renamedEventArgs)
		{
			// The closure is created and given the component before the path is checked.
			TokenGroupsAndPrivilegesIPermission tokenGroupsAndPrivilegesIPermission = new TokenGroupsAndPrivilegesIPermission();
			closure = tokenGroupsAndPrivilegesIPermission;
			closure.setPrimaryIdentitySelectorUnicodeDataHeader = component;
			// Checks the new path of the rename: a FullPath accepted by IsScriptWatcherFile gives
			// 337, otherwise 335. OpenMethodContextMarshalException, which checks OldFullPath,
			// also reaches 337 when its path is accepted.
			int offset = (component.IsScriptWatcherFile(renamedEventArgs.FullPath) ? 1 : 0) * 2;
			nextState = checked(offset + 335);
		}

		private static bool IsBrowserSavesetAssemblyFormat(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object lockObject, ref Guid id, ref string[] keys, ref string key, ref int index, ref FileContentInfo fileContent, ref DefaultInterpolatedStringHandler handlerA, ref DefaultInterpolatedStringHandler handlerB, ref DefaultInterpolatedStringHandler handlerC, ref DefaultInterpolatedStringHandler handlerD, ref DefaultInterpolatedStringHandler handlerE, ref DefaultInterpolatedStringHandler handlerF, ref DefaultInterpolatedStringHandler handlerG, ref DefaultInterpolatedStringHandler handlerH, ref DefaultInterpolatedStringHandler handlerI, ref DefaultInterpolatedStringHandler handlerJ, ref Exception writeError, ref int fileCount, ref GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject filter, ref string[] files, ref int fileIndex, ref string filePath, ref string extension, ref string fileName, ref string relativeFolder, ref DefaultInterpolatedStringHandler keyHandler, ref string content, ref DefaultInterpolatedStringHandler handlerK, ref DefaultInterpolatedStringHandler handlerL, ref DefaultInterpolatedStringHandler handlerM, ref DefaultInterpolatedStringHandler handlerN, ref DefaultInterpolatedStringHandler handlerO, ref DefaultInterpolatedStringHandler handlerP, ref byte[] bytes, ref DefaultInterpolatedStringHandler handlerQ, ref DefaultInterpolatedStringHandler handlerR, ref DefaultInterpolatedStringHandler handlerS, ref DefaultInterpolatedStringHandler handlerT, ref Exception fileError, GH_IWriter writer, CodeIDEBaseComponent component)
		{
			int nextIndex = index + 1;
			index = nextIndex;
			// While index is below DefineDocumentDefaultBinder.Count the state is -7 + 30 = 23;
			// once index reaches Count it is 30. For a Count of 2, moving index from 0 to 1 gives
			// 23, and moving it from 1 to 2 gives 30.
			int state = checked(((index < component.DefineDocumentDefaultBinder.Count) ? 1 : 0) * -7 + 30);
			nextState = state;
			return false;
		}

		private static void CCRESERVEDgetAsUi(ref int nextState, ref int exitKind, ref int resumeState, ref string folderPath, ref GREGORIANStubHelpers.DateMarshalerExpandPrime info, CodeIDEBaseComponent component)
		{
			component.AfterSolveInstance();
			// The folder path is fetched and TargetParameterCountExceptionGetRootElement runs
			// before any test on that folder.
			string scriptFolderPath = component.GetScriptFolderPath();
			folderPath = scriptFolderPath;
			component.TargetParameterCountExceptionGetRootElement();
			// folderState is read before the calls below, so the final branch uses the folder's
			// state from before they ran.
			bool folderState = CloseNamespacegetIsByRef.GetDisplayNameAPPXFLAGSAPPXNGEN.GetTypesopEquality(folderPath);
			// flag holds when NeverCloseOverNullBrfalse is already set or
			// TrimExperimentExceptionHandlingClauseOptions accepts the folder.
			bool flag = component.NeverCloseOverNullBrfalse || EscapedDefineEnum.FreeThrowOnUnmappableCharDisabled.TrimExperimentExceptionHandlingClauseOptions(folderPath);
			// info and the local start as null, so when flag is false,
			// NamedPermissionSetsgetIterationCount receives null.
			GREGORIANStubHelpers.DateMarshalerExpandPrime dateMarshalerExpandPrime = (info = null);
			if (flag)
			{
				GREGORIANStubHelpers.DateMarshalerExpandPrime dateMarshalerExpandPrime2 = EscapedDefineEnum.FreeThrowOnUnmappableCharDisabled.GetTagDXYMN(component, folderPath);
				dateMarshalerExpandPrime = (info = dateMarshalerExpandPrime2);
				EscapedDefineEnum.FreeThrowOnUnmappableCharDisabled.CLAIMSECURITYATTRIBUTEINFORMATIONVGetFieldTypeAndNameFromXmlElement(folderPath);
				// Clearing the field means a later call takes this branch only if the folder test
				// asks for it again.
				component.NeverCloseOverNullBrfalse = false;
			}
			CloseNamespacegetIsByRef.GetDisplayNameAPPXFLAGSAPPXNGEN.NamedPermissionSetsgetIterationCount(component, folderPath, component.AgentSnapshotRuntimeName, dateMarshalerExpandPrime, component.AgentSnapshotRuntimeInfo);
			// folderState false gives nextState 317, and true gives 316.
			int offset = ((!folderState) ? 1 : 0) * 1;
			nextState = checked(offset + 316);
		}

		private static void PostalCodeTrimFlush(ref int nextState, ref int exitKind, ref int resumeState, ref string folderPath, ref bool isExisting, ref bool isNew, ref GREGORIANStubHelpers.DateMarshalerExpandPrime info, CodeIDEBaseComponent component)
		{
			// Runs the same sequence as the flagged branch of CCRESERVEDgetAsUi with no condition:
			// it builds info, calls
			// CLAIMSECURITYATTRIBUTEINFORMATIONVGetFieldTypeAndNameFromXmlElement and clears
			// NeverCloseOverNullBrfalse, in that order.
			GREGORIANStubHelpers.DateMarshalerExpandPrime dateMarshalerExpandPrime = EscapedDefineEnum.FreeThrowOnUnmappableCharDisabled.GetTagDXYMN(component, folderPath);
			info = dateMarshalerExpandPrime;
			EscapedDefineEnum.FreeThrowOnUnmappableCharDisabled.CLAIMSECURITYATTRIBUTEINFORMATIONVGetFieldTypeAndNameFromXmlElement(folderPath);
			component.NeverCloseOverNullBrfalse = false;
			CloseNamespacegetIsByRef.GetDisplayNameAPPXFLAGSAPPXNGEN.NamedPermissionSetsgetIterationCount(component, folderPath, component.AgentSnapshotRuntimeName, dateMarshalerExpandPrime, component.AgentSnapshotRuntimeInfo);
			// isExisting false gives nextState 261, and true gives 260.
			int offset = ((!isExisting) ? 1 : 0) * 1;
			nextState = checked(offset + 260);
		}

		private static bool getOSXLeftWindows(ref int nextState, ref int exitKind, ref int resumeState, ref string value, CodeIDEBaseComponent component)
		{
			// Stores value in AccountControllersSidResolveString and ends with true, the same as
			// TicksPerMinutecParamsOpt.
			component.AccountControllersSidResolveString = value;
			bool result = true;
			exitKind = 0;
			return result;
		}

		private static List<CodeIDEBaseComponent> LeaseManagerWSTRBufferMarshaler(ref int nextState, ref int exitKind, ref int resumeState, ref GH_Document document, ref List<CodeIDEBaseComponent> components, CodeIDEBaseComponent component)
		{
			// Appends the component to the shared list and returns that same list object. A null
			// components throws NullReferenceException, and an instance already in the list is
			// added again.
			components.Add(component);
			List<CodeIDEBaseComponent> result = components;
			exitKind = 0;
			return result;
		}
	}
}
