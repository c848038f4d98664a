/*
 * Splits the component's work into small static step helpers that a larger routine calls one after
 * another. Each helper receives the component, sometimes with a document, preview arguments,
 * reader or writer, and gets the caller's locals by reference. It performs one action, such as
 * unregistering a parameter, reading or rewriting script files, comparing runtime GUIDs or
 * advancing a list enumerator, then writes the next step number into num, or sets num2 and
 * sometimes num3 instead. Branches are picked arithmetically: a condition becomes 1 or 0, is
 * multiplied by an offset and added to a base number. Loop indexes, struct enumerators and
 * collected file entries live in the caller and pass by ref, so positions and counts persist
 * between calls.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Rhino.Geometry;
using GhostWriter.src;

namespace GhostWriter;

public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
{
	/// <summary>
	/// Removes the output parameter held in iGH_Param2 from the component, then moves on to step
	/// 371 unconditionally; every other ref argument passes through untouched so the caller's loop
	/// state survives the call.
	/// </summary>
	private static void AsyncSetLastWriteTimeUtc(ref int num, ref int num2, ref int num3, Exception forMarshal, ref List<IGH_Param> list, ref List<IGH_Param> inputParameters, ref List<IGH_Param> input, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator enumerator, ref getKeyAlgorithmgetAppend getKeyAlgorithmgetAppend, ref IGH_Param iGH_Param, ref List<IGH_Param>.Enumerator enumerator2, ref IGH_Param iGH_Param2, ref IGH_Param iGH_Param3, ref object obj2, bool flag, CodeIDEBaseComponent codeIDEBaseComponent, List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> allowableInterfaceAttributes)
	{
		codeIDEBaseComponent.Params.UnregisterOutputParameter(iGH_Param2, true);
		num = 371;
	}

	/// <summary>
	/// Runs the component's BeforeSolveInstance hook first, then gets a value built from this
	/// component and stores it in the caller's ref slot, so later steps read the same instance
	/// rather than computing it again.
	/// </summary>
	private static void EnumApplicationPrivateFilesResponseXmlNamespace(ref int num, ref int num2, ref int num3, ref TypeNamelcid.IIDGuidAccountEnterpriseAdminsSid iIDGuidAccountEnterpriseAdminsSid, ref object obj, CodeIDEBaseComponent codeIDEBaseComponent)
	{
		codeIDEBaseComponent.BeforeSolveInstance();
		TypeNamelcid.IIDGuidAccountEnterpriseAdminsSid iIDGuidAccountEnterpriseAdminsSid2 = IMPNOFLOWgetAllowUnassigned.CreateDefinitionMakePointerType.SelectMethodNoAsyncCurrentCulture(codeIDEBaseComponent);
		iIDGuidAccountEnterpriseAdminsSid = iIDGuidAccountEnterpriseAdminsSid2;
		// HasAvailableIde picks the next step: true gives 1 * 1 + 335 = 336, false gives 335.
		int num4 = ((iIDGuidAccountEnterpriseAdminsSid.HasAvailableIde ? 1 : 0) * 1 + 335);
		num = num4;
	}

	/// <summary>
	/// Returns whether two components carry the same RuntimeGuid, and sets num2 to 0 rather than
	/// choosing a next step in num; two components whose guids are both Guid.Empty also compare
	/// equal here.
	/// </summary>
	private static bool NumOverflowgetRootDirectory(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent codeIDEBaseComponent, CodeIDEBaseComponent codeIDEBaseComponent2)
	{
		bool result = codeIDEBaseComponent.RuntimeGuid == codeIDEBaseComponent2.RuntimeGuid;
		num2 = 0;
		return result;
	}

	/// <summary>
	/// Ignores every string and handler argument, returns a null Process and writes 0 to num2.
	/// </summary>
	private static Process ComputeHashRealErrorObject(ref int num, ref int num2, ref int num3, ref string text, ref object obj, ref string text2, ref string text3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, CodeIDEBaseComponent codeIDEBaseComponent, string text4)
	{
		num2 = 0;
		return null;
	}

	/// <summary>
	/// Loop test only, the index i is not incremented here: while i is below list.Count the next
	/// step is 390 - 3 = 387; once i reaches Count, including i = 0 on an empty list, it is 390.
	/// </summary>
	private static void ArchitectureGetFields(ref int num, ref int num2, ref int num3, ref LocalPopAsUint localPopAsUint, ref List<IGH_Param> list, ref bool value, ref int i, ref int[] array, ref object obj, List<IGH_Param> inputParameters, bool cAsync, CodeIDEBaseComponent codeIDEBaseComponent)
	{
		int num4 = ((i < list.Count ? 1 : 0) * -3 + 390);
		num = num4;
	}

	/// <summary>
	/// Writes 0 to num2 and nothing else; all the strings, arrays and the enumerator come back to
	/// the caller unchanged.
	/// </summary>
	private static void SetSafeWaitHandleBinaryObject(ref int num, ref int num2, ref int num3, Exception forMarshal, ref string text, ref object forText, ref string[] array, ref int num4, ref XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator keyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator, ref string[] array2, ref int num5, ref string text2, ref string text3, ref string text4, ref string text5, ref string realCommandText, ref byte[] array3, ref Exception forEnvoySink, CodeIDEBaseComponent codeIDEBaseComponent)
	{
		num2 = 0;
	}

	/// <summary>
	/// Returns false in every case and reports through num2 = 4 and num3 = 210, leaving the file
	/// stream, enumerator and fileExists flag as they were.
	/// </summary>
	private static bool cancellationTokenInternalRemotingServices(ref int num, ref int num2, ref int num3, Exception forMarshal, ref int oldLength, ref IEnumerator<string> edgeOperation, ref FileStream newFile, ref bool fileExists, CodeIDEBaseComponent codeIDEBaseComponent)
	{
		num2 = 4;
		num3 = 210;
		return default(bool);
	}

	private static void ComSourceInterfacesAttributeNOTIFTYPECONVERTED(ref int num, ref int num2, ref int num3, ref string text, ref bool flag, ref bool flag2, ref TypeNamelcid.IsFinalizingForUnloadInstallerReference isFinalizingForUnloadInstallerReference, CodeIDEBaseComponent codeIDEBaseComponent)
	{
		// Hands the text, the component's AgentSnapshotRuntimeName and AgentSnapshotRuntimeInfo,
		// and the caller's isFinalizingForUnloadInstallerReference value to
		// TransparentArrayWithSize before the branch is chosen.
		SizeParamIndexStringValue.ConfigEventsMaxMethodImplVal.TransparentArrayWithSize(codeIDEBaseComponent, text, codeIDEBaseComponent.AgentSnapshotRuntimeName, isFinalizingForUnloadInstallerReference, codeIDEBaseComponent.AgentSnapshotRuntimeInfo);
		// flag false gives 1 + 291 = 292, flag true gives 291.
		int num4 = ((!flag ? 1 : 0) * 1 + 291);
		num = num4;
	}

	/// <summary>
	/// Clears selectedFilePath to null, reports num2 = 2 and num3 = 331 and returns null; the
	/// dialog argument is not read, so the caller sees no selection.
	/// </summary>
	private static string CheckSubKeyCreatePermissionFileExists(ref int num, ref int num2, ref int num3, Exception forMarshal, ref OpenFileDialog openFileDialog, ref string selectedFilePath, string result, string selectedFilePath2)
	{
		string result2 = null;
		selectedFilePath = result2;
		num2 = 2;
		num3 = 331;
		return default(string);
	}

	/// <summary>
	/// Writes 0 to num2 only; the file-system and rename handlers are left exactly as passed in.
	/// </summary>
	private static void GetDefaultReaderFreeBufferStillTooYoung(ref int num, ref int num2, ref int num3, ref string oldPath, ref object obj2, ref FileSystemEventHandler fileSystemEventHandler, ref RenamedEventHandler renamedEventHandler, CodeIDEBaseComponent codeIDEBaseComponent)
	{
		num2 = 0;
	}

	private static void oceGetPrimary(ref int num, ref int num2, ref int num3, Exception forMarshal, ref int length, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref object obj, ref string source, ref TypeNamelcid.IIDGuidAccountEnterpriseAdminsSid iIDGuidAccountEnterpriseAdminsSid, ref ToolStripMenuItem toolStripMenuItem, ref List<FindMembersGetMember.TraceOperationCreationLSATRANSLATEDSID>.Enumerator enumerator, ref FindMembersGetMember.TraceOperationCreationLSATRANSLATEDSID traceOperationCreationLSATRANSLATEDSID, ref EmptyReadOnlyDictionaryInternalMemberRef emptyReadOnlyDictionaryInternalMemberRef, ref bool flag, CodeIDEBaseComponent codeIDEBaseComponent, ToolStripDropDown toolStripDropDown)
	{
		// Advances the entries enumerator; because List<T>.Enumerator is a struct passed by ref,
		// the caller keeps the new position. Another element gives -2 + 69 = 67, the end of the
		// list gives 69.
		int num4 = ((enumerator.MoveNext() ? 1 : 0) * -2 + 69);
		num = num4;
	}

	private static void setDecoderFallbackSX(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent codeIDEBaseComponent, GH_Document gH_Document)
	{
		// A RuntimeGuid other than Guid.Empty gives step 6; an empty guid gives step 5.
		int num4 = (((codeIDEBaseComponent.RuntimeGuid != Guid.Empty) ? 1 : 0) * 1 + 5);
		num = num4;
	}

	/// <summary>
	/// Returns the caller's result string unchanged and writes 0 to num2.
	/// </summary>
	private static string LengthInTextElementsgetJustification(ref int num, ref int num2, ref int num3, ref object obj, ref string result, CodeIDEBaseComponent codeIDEBaseComponent)
	{
		string result2 = result;
		num2 = 0;
		return result2;
	}

	private static void SetAccessControlAssemblyNameFlags(ref int num, ref int num2, ref int num3, Exception forMarshal, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent codeIDEBaseComponent, bool unsafeMode)
	{
		// Reads Current, so the caller must already have moved the enumerator onto an element;
		// each visited component gets IsBitProcessFormatBasic(false) before the enumerator moves
		// on.
		enumerator.Current.IsBitProcessFormatBasic(false);
		// Another component gives -2 + 228 = 226, the end of the list gives 228.
		int num4 = ((enumerator.MoveNext() ? 1 : 0) * -2 + 228);
		num = num4;
	}

	private static void BackgroundBlueTokenIntegrityLevel(ref int num, ref int num2, ref int num3, Exception forMarshal, ref string text, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo fileContentInfo, ref object obj, ref string item, ref string filePath, ref string sourcePath, ref string text2, ref string text3, CodeIDEBaseComponent codeIDEBaseComponent)
	{
		// Replaces every occurrence of item in the entry's stored text with the component's
		// GetComponentIdentifier value; string.Replace throws if item is null or empty, so item
		// must hold text.
		string text4 = fileContentInfo.TextContent.Replace(item, codeIDEBaseComponent.GetComponentIdentifier);
		text2 = text4;
		// File.WriteAllText creates the file or overwrites an existing one at sourcePath, and
		// throws if its directory does not exist; step 97 follows.
		File.WriteAllText(sourcePath, text2);
		num = 97;
	}

	private static Process LegacyEvidenceWrapperTimeoutException(ref int num, ref int num2, ref int num3, ref string text, ref object forText, ref string source, ref string target, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, CodeIDEBaseComponent codeIDEBaseComponent, string value)
	{
		// EnsureScriptFiles runs before the null check, so the check sees the component after its
		// script files are in place; non-null gives 313, null gives 312, and the returned Process
		// is always null.
		codeIDEBaseComponent.EnsureScriptFiles();
		int num4 = (((codeIDEBaseComponent.getWindowClassSectionSoapIdref != null) ? 1 : 0) * 1 + 312);
		num = num4;
		return default(Process);
	}

	private static void AssemblyAttributesGoHereSgetChannelPriority(ref int num, ref int num2, ref int num3, Exception forMarshal, GH_DocumentContext vLA_CATCH, CodeIDEBaseComponent codeIDEBaseComponent, GH_Document document)
	{
		// A non-empty TimerQueueGetStartComSlot gives 306; null or empty gives 305.
		int num4 = (((!string.IsNullOrEmpty(codeIDEBaseComponent.TimerQueueGetStartComSlot)) ? 1 : 0) * 1 + 305);
		num = num4;
	}

	/// <summary>
	/// Disposes the component enumerator once iteration is over and reports num2 = 6; it must not
	/// be advanced after this.
	/// </summary>
	private static void TraceOperationEndBuiltinBackupOperatorsSid(ref int num, ref int num2, ref int num3, Exception forMarshal, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent codeIDEBaseComponent, CodeIDEBaseComponent codeIDEBaseComponent2)
	{
		enumerator.Dispose();
		num2 = 6;
	}

	/// <summary>
	/// The result travels through the ref flag, set to true here, not through the return value,
	/// which is always false; num2 = 4 and num3 = 220 are reported.
	/// </summary>
	private static bool MyPicturesGetUnicode(ref int num, ref int num2, ref int num3, Exception forMarshal, ref int oldLength, ref IEnumerator<string> edgeOperation, ref FileStream newFile, ref bool fileExists, CodeIDEBaseComponent codeIDEBaseComponent)
	{
		bool result = true;
		fileExists = result;
		num2 = 4;
		num3 = 220;
		return default(bool);
	}

	/// <summary>
	/// Returns the first box, clippingBox, and ignores clippingBox2; num2 is set to 0.
	/// </summary>
	private static BoundingBox ITypeLibConvU(ref int num, ref int num2, ref int num3, ref BoundingBox clippingBox, ref BoundingBox clippingBox2, CodeIDEBaseComponent codeIDEBaseComponent)
	{
		BoundingBox result = clippingBox;
		num2 = 0;
		return result;
	}

	private static bool InvalidOperationEnumNotStartedInitialCount(ref int num, ref int num2, ref int num3, Exception forMarshal, ref int oldLength, ref IEnumerator<string> edgeOperation, ref FileStream newFile, ref bool fileExists, CodeIDEBaseComponent codeIDEBaseComponent)
	{
		// Thread.Sleep blocks the calling thread for 150 milliseconds before num2 = 4 and num3 =
		// 217 are reported.
		Thread.Sleep(150);
		num2 = 4;
		num3 = 217;
		return default(bool);
	}

	private static void stackgetDefault(ref int num, ref int num2, ref int num3, ref string text, ref object obj, ref FileSystemEventHandler fileSystemEventHandler, ref RenamedEventHandler renamedEventHandler, CodeIDEBaseComponent codeIDEBaseComponent)
	{
		// Path.GetDirectoryName returns null for a root path, so text can be null even when a
		// script path exists.
		string scriptFilePath = codeIDEBaseComponent.GetScriptFilePath();
		string directoryName = Path.GetDirectoryName(scriptFilePath);
		text = directoryName;
		// An existing script file gives 248, a missing one gives 247.
		int num4 = ((File.Exists(scriptFilePath) ? 1 : 0) * 1 + 247);
		num = num4;
	}

	private static void IsDirtyUnpack(ref int num, ref int num2, ref int num3, Exception forMarshal, GH_DocumentContext vLA_CATCH, CodeIDEBaseComponent codeIDEBaseComponent, GH_Document document)
	{
		// The negated test doubles the offset: a missing script folder gives 2 + 304 = 306, an
		// existing one gives 304.
		int num4 = (((!codeIDEBaseComponent.ScriptFolderPathExist()) ? 1 : 0) * 2 + 304);
		num = num4;
	}

	/// <summary>
	/// Returns false in every case with num2 = 0; the flag and both strings are not read.
	/// </summary>
	private static bool GetFileNameWithoutExtensionGetConstructors(ref int num, ref int num2, ref int num3, Exception forMarshal, ref bool initIt, ref string text, ref string target)
	{
		bool result = false;
		num2 = 0;
		return result;
	}

	private static void DayNamesgetAsCy(ref int num, ref int num2, ref int num3, ref string text, ref string default_value, ref string scriptFileContent, CodeIDEBaseComponent codeIDEBaseComponent, string text2)
	{
		// File.Delete does not throw when the file is already absent, but it does throw when the
		// containing directory is missing or the path is invalid.
		File.Delete(text);
		num2 = 0;
	}

	/// <summary>
	/// Appends the component to the caller's list and returns that same list instance; nothing
	/// checks for duplicates, so adding a component twice gives two entries.
	/// </summary>
	private static List<CodeIDEBaseComponent> INVOCATIONFLAGSCONTAINSSTACKPOINTERSINVOKEPROPERTYGET(ref int num, ref int num2, ref int num3, ref GH_Document gH_Document, ref List<CodeIDEBaseComponent> directInitCodeSpecifiers, CodeIDEBaseComponent codeIDEBaseComponent)
	{
		directInitCodeSpecifiers.Add(codeIDEBaseComponent);
		List<CodeIDEBaseComponent> result = directInitCodeSpecifiers;
		num2 = 0;
		return result;
	}

	/// <summary>
	/// Resets the ref oldLength to 0 and moves to step 218; the returned false carries no meaning.
	/// </summary>
	private static bool LocalServiceSidGetComponentStringTableStrings(ref int num, ref int num2, ref int num3, Exception forMarshal, ref int oldLength, ref IEnumerator<string> edgeOperation, ref FileStream newFile, ref bool fileExists, CodeIDEBaseComponent codeIDEBaseComponent)
	{
		int num4 = 0;
		oldLength = num4;
		num = 218;
		return default(bool);
	}

	private static bool ThreadInterruptedExceptionSourcePath(ref int num, ref int num2, ref int num3, Exception forMarshal, ref bool result, ref string text, ref string target)
	{
		// Ordinal case-insensitive comparison: "Script.cs" against "SCRIPT.CS" is true, and two
		// null strings are also equal under the static string.Equals.
		bool result2 = string.Equals(text, target, StringComparison.OrdinalIgnoreCase);
		// The answer reaches the caller through result; the returned value is always false, and
		// num2 = 4 with num3 = 187 are reported.
		result = result2;
		num2 = 4;
		num3 = 187;
		return default(bool);
	}

	/// <summary>
	/// Reports num2 = 4 and num3 = 308 only; the document and its context are not touched.
	/// </summary>
	private static void ParallelForReplicaTaskgetNeedToRevert(ref int num, ref int num2, ref int num3, Exception forMarshal, GH_DocumentContext vLA_CATCH, CodeIDEBaseComponent codeIDEBaseComponent, GH_Document document)
	{
		num2 = 4;
		num3 = 308;
	}

	private static string ArchivableCurrentThreadActivityId(ref int num, ref int num2, ref int num3, ref string[] array, ref int value, ref string text, string result)
	{
		// Drops the first character, so "#abc" becomes "abc"; text must hold at least one
		// character, because an empty string makes Substring(1) throw.
		string text2 = text.Substring(1);
		num2 = 0;
		return text2;
	}

	private static void IsVirtualStoreApplicationReference(ref int num, ref int num2, ref int num3, Exception forMarshal, ref int length, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref object obj, ref string source, ref TypeNamelcid.IIDGuidAccountEnterpriseAdminsSid iIDGuidAccountEnterpriseAdminsSid, ref ToolStripMenuItem toolStripMenuItem, ref List<FindMembersGetMember.TraceOperationCreationLSATRANSLATEDSID>.Enumerator enumerator, ref FindMembersGetMember.TraceOperationCreationLSATRANSLATEDSID traceOperationCreationLSATRANSLATEDSID, ref EmptyReadOnlyDictionaryInternalMemberRef emptyReadOnlyDictionaryInternalMemberRef, ref bool flag, CodeIDEBaseComponent codeIDEBaseComponent, ToolStripDropDown toolStripDropDown)
	{
		// The new enumerator sits before the first entry, so a MoveNext step such as the one at
		// step 69's helper must run before Current is read.
		List<FindMembersGetMember.TraceOperationCreationLSATRANSLATEDSID>.Enumerator enumerator2 = iIDGuidAccountEnterpriseAdminsSid.Entries.GetEnumerator();
		enumerator = enumerator2;
		num = 66;
	}

	private static void EnableEventsShiftPressed(ref int num, ref int num2, ref int num3, Exception forMarshal, ref string result, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo fileContentInfo, ref object obj, ref string item, ref string filePath, ref string sourcePath, ref string text, ref string text2, CodeIDEBaseComponent codeIDEBaseComponent)
	{
		// Another file entry gives -22 + 98 = 76, the end of the list gives 98.
		int num4 = ((enumerator.MoveNext() ? 1 : 0) * -22 + 98);
		num = num4;
	}

	private static bool GetEnumUnderlyingTypeMessageSurrogateFilter(ref int num, ref int num2, ref int num3, ref string text, CodeIDEBaseComponent codeIDEBaseComponent)
	{
		// Only null is treated as no message; an empty string from Exportmessage still counts as a
		// value.
		string text2 = codeIDEBaseComponent.Exportmessage();
		text = text2;
		// Non-null gives 196, null gives 195; the return value is unused.
		int num4 = (((text != null) ? 1 : 0) * 1 + 195);
		num = num4;
		return default(bool);
	}

	private static string DirectoryInfogetEnvoySinks(ref int num, ref int num2, ref int num3, ref string[] array, ref int value, ref string result, string text)
	{
		// Bounds test without an increment: value below array.Length gives -4 + 426 = 422,
		// otherwise 426, so an empty array goes straight to 426.
		int num4 = ((value < array.Length ? 1 : 0) * -4 + 426);
		num = num4;
		return default(string);
	}

	/// <summary>
	/// Clears path to null, reports num2 = 3 and num3 = 192 and returns null; the lines list is
	/// left unchanged.
	/// </summary>
	private static string InitializeNewDomainsetFaultActor(ref int num, ref int num2, ref int num3, Exception forMarshal, ref List<string> lines, ref string path, ref object obj, CodeIDEBaseComponent codeIDEBaseComponent)
	{
		string result = null;
		path = result;
		num2 = 3;
		num3 = 192;
		return default(string);
	}

	private static void IsTerminatingResourceExposureAttribute(ref int num, ref int num2, ref int num3, Exception forMarshal, ref object obj, ref string name, ref string shortName, ref string callSig, ref JsonDocumentOptions jsonDocumentOptions, ref JsonDocument jsonDocument, ref JsonElement jsonElement, ref JsonElement jsonElement2, ref Exception forEnvoySink, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent codeIDEBaseComponent)
	{
		// The condition is inverted here: a string element gives (1 - 1) * -1 + 263 = 263, any
		// other kind gives (0 - 1) * -1 + 263 = 264.
		int num4 = (((jsonElement2.ValueKind == JsonValueKind.String ? 1 : 0) - 1) * -1 * 1 + 263);
		num = num4;
	}

	private static void getInfrastructureXmlIgnoreMemberAttribute(ref int num, ref int num2, ref int num3, Exception forMarshal, ref List<IGH_Param> list, ref List<IGH_Param> inputParameters, ref List<IGH_Param> outputParameters, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator enumerator, ref getKeyAlgorithmgetAppend getKeyAlgorithmgetAppend, ref IGH_Param iGH_Param, ref List<IGH_Param>.Enumerator enumerator2, ref IGH_Param iGH_Param2, ref IGH_Param iGH_Param3, ref object obj2, bool flag, CodeIDEBaseComponent codeIDEBaseComponent, List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> allowableInterfaceAttributes)
	{
		// Unregisters the input parameter in iGH_Param2 first, then advances enumerator2: another
		// parameter gives -4 + 372 = 368, the end gives 372.
		codeIDEBaseComponent.Params.UnregisterInputParameter(iGH_Param2, true);
		int num4 = ((enumerator2.MoveNext() ? 1 : 0) * -4 + 372);
		num = num4;
	}

	private static void UnionTypesException(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent codeIDEBaseComponent)
	{
		// Calls getEventSectionDomainIsolationByUser with true and writes 0 to num2.
		codeIDEBaseComponent.getEventSectionDomainIsolationByUser(true);
		num2 = 0;
	}

	private static void COREPATHTOOLONGURL(ref int num, ref int num2, ref int num3, Exception forMarshal, ref string text, ref object forText, ref string[] array, ref int num4, ref XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator keyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator, ref string[] array2, ref int num5, ref string text2, ref string text3, ref string text4, ref string text5, ref string realCommandText, ref byte[] array3, ref Exception forEnvoySink, CodeIDEBaseComponent codeIDEBaseComponent)
	{
		// Increments the index before testing it: with three entries in array2, num5 goes 0 to 1
		// and 1 to 2 (step 104 each), then 2 to 3 (step 112).
		int num6 = num5 + 1;
		num5 = num6;
		int num7 = ((num5 < array2.Length ? 1 : 0) * -8 + 112);
		num = num7;
	}

	private static void HostDllgetIsWriterLockHeld(ref int num, ref int num2, ref int num3, ref string text, ref bool oldLinkIsDownSaveLink, ref bool flag, ref TypeNamelcid.IsFinalizingForUnloadInstallerReference isFinalizingForUnloadInstallerReference, CodeIDEBaseComponent codeIDEBaseComponent)
	{
		// Clears the ref value to null before the flag test, so later steps never see a value left
		// from an earlier pass.
		TypeNamelcid.IsFinalizingForUnloadInstallerReference isFinalizingForUnloadInstallerReference2 = null;
		isFinalizingForUnloadInstallerReference = isFinalizingForUnloadInstallerReference2;
		// flag false gives 290, flag true gives 289.
		int num4 = (((!flag) ? 1 : 0) * 1 + 289);
		num = num4;
	}

	private static void getFallbackDXNNN(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent codeIDEBaseComponent, IGH_PreviewArgs e)
	{
		// A successful mesh draw gives step 128, an unsuccessful one gives 127.
		int num4 = ((codeIDEBaseComponent.TryDrawScriptViewportMeshes(e) ? 1 : 0) * 1 + 127);
		num = num4;
	}

	private static string BinarySearchCreateSHA(ref int num, ref int num2, ref int num3, Exception forMarshal, ref string specifiedPath, ref string text, ref Exception forEnvoySink, ref object obj, CodeIDEBaseComponent codeIDEBaseComponent)
	{
		int num4;
		if (File.Exists(specifiedPath))
		{
			num4 = 0;
		}
		else
		{
			num4 = 1;
		}
		// An existing file at specifiedPath gives 161, a missing one gives 162; the returned
		// string is always null.
		int num5 = num4 * 1 + 161;
		num = num5;
		return default(string);
	}

	private static void IContributeDynamicSinkLdelemI(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent codeIDEBaseComponent, IGH_PreviewArgs e)
	{
		// A successful wire draw gives step 131, an unsuccessful one gives 130.
		int num4 = ((codeIDEBaseComponent.TryDrawScriptViewportWires(e) ? 1 : 0) * 1 + 130);
		num = num4;
	}

	private static void AlwaysInverse(ref int num, ref int num2, ref int num3, Exception forMarshal, ref string text, ref object forText, ref string[] array, ref int num4, ref XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator keyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator, ref string[] array2, ref int num5, ref string text2, ref string path, ref string text3, ref string text4, ref string value, ref byte[] dontCloseInputStream, ref Exception forEnvoySink, CodeIDEBaseComponent codeIDEBaseComponent)
	{
		// File.ReadAllText loads the whole file as text, detecting a byte-order mark and otherwise
		// decoding as UTF-8.
		string text5 = File.ReadAllText(text2);
		value = text5;
		// Records the file as a text entry in reservedFilters: text3 as the name, text4 as the
		// relative path, BinaryContent null and the last write time in UTC, taken after the read.
		codeIDEBaseComponent.reservedFilters.Add(new FileContentInfo
		{
			FileName = text3,
			IsBinary = false,
			TextContent = value,
			BinaryContent = null,
			RelativePath = text4,
			LastModified = File.GetLastWriteTimeUtc(text2)
		});
		// Counts the recorded file in num4 before step 110.
		num4 = num4 + 1;
		num = 110;
	}

	private static void XMLSpaceCustomAttributeEncoding(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent codeIDEBaseComponent, Guid id, string text, bool flag, bool flag2)
	{
		// EndAllProcess runs before the identity fields change; the new RuntimeGuid is then
		// stored, a null text becomes string.Empty, three cached fields are cleared and Message is
		// reset to ScriptName.
		codeIDEBaseComponent.EndAllProcess();
		codeIDEBaseComponent.RuntimeGuid = id;
		codeIDEBaseComponent.TimerQueueGetStartComSlot = text ?? string.Empty;
		codeIDEBaseComponent.SubcategoryMembershipFormIdna = null;
		codeIDEBaseComponent.ScriptCode = null;
		codeIDEBaseComponent.IsNestedAssemblyChannelURI = null;
		codeIDEBaseComponent.Message = codeIDEBaseComponent.ScriptName;
		// flag false gives 156, flag true gives 155.
		int num4 = (((!flag) ? 1 : 0) * 1 + 155);
		num = num4;
	}

	private static bool WRemoveAccess(ref int num, ref int num2, ref int num3, Exception forMarshal, ref object obj, ref Guid id, ref string[] array, ref string text, ref int num4, ref FileContentInfo fileContentInfo, ref DefaultInterpolatedStringHandler territory, ref DefaultInterpolatedStringHandler count, ref DefaultInterpolatedStringHandler weekOfYear, ref DefaultInterpolatedStringHandler target, ref DefaultInterpolatedStringHandler source, ref DefaultInterpolatedStringHandler categoryPath, ref DefaultInterpolatedStringHandler filePath, ref DefaultInterpolatedStringHandler sourcePath, ref DefaultInterpolatedStringHandler destinationPath, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref Exception forEnvoySink, ref int num5, ref XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator keyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator, ref string[] array2, ref int num6, ref string text2, ref string directoryPath, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7, ref string path, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler12, ref byte[] dontCloseInputStream, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler14, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler15, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler16, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler17, ref Exception forEnvoySink2, GH_IWriter writer, CodeIDEBaseComponent codeIDEBaseComponent)
	{
		// Increments num4 and tests it against reservedFilters.Count: with two entries, 0 to 1
		// gives -7 + 30 = 23, and 1 to 2 gives 30; the returned false is unused.
		int num7 = num4 + 1;
		num4 = num7;
		int num8 = (((num4 < codeIDEBaseComponent.reservedFilters.Count) ? 1 : 0) * -7 + 30);
		num = num8;
		return default(bool);
	}

	private static void getSaltAssemblyRequestSection(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent codeIDEBaseComponent)
	{
		int num4;
		if (codeIDEBaseComponent.NativeCalendarNameELEMDESC != null)
		{
			num4 = 0;
		}
		else
		{
			num4 = 1;
		}
		// A non-null NativeCalendarNameELEMDESC gives 296, a null one gives 297.
		int num5 = num4 * 1 + 296;
		num = num5;
	}

	private static void RemotingSurrogateSelectorLongRunning(ref int num, ref int num2, ref int num3, Exception forMarshal, ref object forText, ref string text, ref string source, ref string target, ref JsonDocumentOptions jsonDocumentOptions, ref JsonDocument jsonDocument, ref JsonElement jsonElement, ref JsonElement jsonElement2, ref Exception forEnvoySink, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent codeIDEBaseComponent)
	{
		// Reports num2 = 4 and num3 = 279 only; the JSON values and the enumerator are not
		// touched.
		num2 = 4;
		num3 = 279;
	}

	private static void UnionCodeGroupCMSASSEMBLYDEPLOYMENTFLAGRUNAFTERINSTALL(ref int num, ref int num2, ref int num3, Exception forMarshal, ref Guid left, ref string relativePath, ref ResourceTypeManifestResourcesDependencyremoveAssemblyLoad resourceTypeManifestResourcesDependencyremoveAssemblyLoad, ref object obj, ref Exception forEnvoySink, ref Exception forEnvoySink2, ref Exception forEnvoySink3, CodeIDEBaseComponent codeIDEBaseComponent)
	{
		// Runs MondayNestedStrings, then reports num2 = 1 and num3 = 152.
		codeIDEBaseComponent.MondayNestedStrings();
		num2 = 1;
		num3 = 152;
	}

	private static bool DynDatadefaultPermissionSetID(ref int num, ref int num2, ref int num3, Exception forMarshal, ref string text, ref object forText, ref Guid id, ref int value, ref int num4, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string text2, ref string text3, ref DateTime timestamp, ref bool early, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref byte[] pbNonInterp, ref Exception forEnvoySink, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref string text4, ref string text5, GH_IReader reader, CodeIDEBaseComponent codeIDEBaseComponent)
	{
		// num4 below value gives -6 + 53 = 47, otherwise 53, so a value of 0 skips straight to 53.
		int num5 = ((num4 < value ? 1 : 0) * -6 + 53);
		num = num5;
		return default(bool);
	}

	private static void getNextgetHostCanGenerate(ref int num, ref int num2, ref int num3, Exception forMarshal, ref string text, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo result, ref object obj, ref string text2, ref string filePath, ref string sourcePath, ref string text3, ref string text4, CodeIDEBaseComponent codeIDEBaseComponent)
	{
		// The ref named result holds the current file entry: a null BinaryContent gives 97, binary
		// data gives 96.
		int num4 = (((result.BinaryContent == null) ? 1 : 0) * 1 + 96);
		num = num4;
	}

	private static void ZonesetUserQuota(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent codeIDEBaseComponent, Guid id, string text, bool flag, bool flag2)
	{
		// The flag is false only while RestoreDeserialisedFileContent runs and is set back to true
		// afterwards; nothing here restores it if that call throws.
		codeIDEBaseComponent.NumParamBytesReadBlockAsyncInternald = false;
		codeIDEBaseComponent.RestoreDeserialisedFileContent();
		codeIDEBaseComponent.NumParamBytesReadBlockAsyncInternald = true;
		// After the restored content is in place, script files are ensured, flag2 is applied and
		// two more component methods run in this fixed order before num2 = 0 is reported.
		codeIDEBaseComponent.EnsureScriptFiles();
		codeIDEBaseComponent.IsBitProcessFormatBasic(flag2);
		codeIDEBaseComponent.EventSourceIndexgetYearMonthPattern();
		codeIDEBaseComponent.MondayNestedStrings();
		num2 = 0;
	}

	private static void MuiResourceMapResourceTypeIdStringSizeMutexTryCodeHelper(ref int num, ref int num2, ref int num3, Exception forMarshal, ref int length, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref object obj, ref string source, ref TypeNamelcid.IIDGuidAccountEnterpriseAdminsSid iIDGuidAccountEnterpriseAdminsSid, ref ToolStripMenuItem toolStripMenuItem, ref List<FindMembersGetMember.TraceOperationCreationLSATRANSLATEDSID>.Enumerator enumerator, ref FindMembersGetMember.TraceOperationCreationLSATRANSLATEDSID traceOperationCreationLSATRANSLATEDSID, ref EmptyReadOnlyDictionaryInternalMemberRef emptyReadOnlyDictionaryInternalMemberRef, ref bool flag, CodeIDEBaseComponent codeIDEBaseComponent, ToolStripDropDown toolStripDropDown)
	{
		// Reports num2 = 5 and num3 = 71 and changes nothing else.
		num2 = 5;
		num3 = 71;
	}

	private static void IsStringAddSystemAcl(ref int num, ref int num2, ref int num3, ref string text, ref string relativePath, ref string text2, CodeIDEBaseComponent codeIDEBaseComponent, string text3)
	{
        int num4;
        if (System.IO.File.Exists(text))
        {
            num4 = 0;
        }
        else
        {
            num4 = 1;
        }
        // An existing file at text gives 168, a missing one gives 169; relativePath and text2 are
        // not read.
        int num5 = num4 * 1 + 168;
        num = num5;
    }

	private static void MakeVersionSafeNameSetSystemAclProtection(ref int num, ref int num2, ref int num3, ref string text, ref bool oldLinkIsDownSaveLink, ref bool flag, ref TypeNamelcid.IsFinalizingForUnloadInstallerReference isFinalizingForUnloadInstallerReference, CodeIDEBaseComponent codeIDEBaseComponent)
	{
		// Writes 0 to num2 only.
		num2 = 0;
	}

	private static BoundingBox GetEqualityComparerForSerializationLocalSignatureMetadataToken(ref int num, ref int num2, ref int num3, ref BoundingBox clippingBox, ref BoundingBox clippingBox2, CodeIDEBaseComponent codeIDEBaseComponent)
	{
		// The component's own ClippingBox is stored first, so it is available whichever way the
		// script lookup turns out.
		BoundingBox clippingBox3 = codeIDEBaseComponent.ClippingBox;
		clippingBox = clippingBox3;
		int num4;
		// As an out argument, clippingBox2 is overwritten whether or not the lookup succeeds.
		if (codeIDEBaseComponent.TryGetScriptClippingBox(out clippingBox2))
		{
			num4 = 0;
		}
		else
		{
			num4 = 1;
		}
		// Success gives 121, failure gives 122; the boxes reach the caller through the refs, and
		// the return value is a default box.
		int num5 = num4 * 1 + 121;
		num = num5;
		return default(BoundingBox);
	}

	private static void EventPayloadIDispatch(ref int num, ref int num2, ref int num3, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> list, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> subMenuItems, CodeIDEBaseComponent codeIDEBaseComponent)
	{
		int num4;
		if (codeIDEBaseComponent.StoreOperationStageComponentReadSubTree == null)
		{
			num4 = 0;
		}
		else
		{
			num4 = 1;
		}
		// A null StoreOperationStageComponentReadSubTree gives 351, a non-null one gives 352; both
		// lists are passed through unread.
		int num5 = num4 * 1 + 351;
		num = num5;
	}

	private static void getIsNestedPrivateDispatchMessage(ref int num, ref int num2, ref int num3, Exception forMarshal, ref object obj, ref string name, ref string shortName, ref string callSig, ref JsonDocumentOptions jsonDocumentOptions, ref JsonDocument jsonDocument, ref JsonElement jsonElement, ref JsonElement jsonElement2, ref Exception forEnvoySink, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent codeIDEBaseComponent)
	{
		CodeIDEBaseComponent current = enumerator.Current;
		// Clears two cached values on the current component, SubcategoryMembershipFormIdna and
		// ScriptCode, before moving on.
		current.SubcategoryMembershipFormIdna = null;
		current.ScriptCode = null;
		// Another component gives -2 + 277 = 275, the end of the list gives 277.
		int num4 = ((enumerator.MoveNext() ? 1 : 0) * -2 + 277);
		num = num4;
	}

	private static Process FXAssemblyMuiResourceIdLookupMapEntryFieldId(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent codeIDEBaseComponent, string text, string result)
	{
		int num4;
		if (codeIDEBaseComponent.EvidenceCollectionIsLittleEndian())
		{
			num4 = 0;
		}
		else
		{
			num4 = 1;
		}
		// A true EvidenceCollectionIsLittleEndian result gives 317, false gives 318; the returned
		// Process is always null.
		int num5 = num4 * 1 + 317;
		num = num5;
		return default(Process);
	}

	/// <summary>
	/// Returns the fileExists flag that earlier steps left in the caller's variable; for example,
	/// the helper that sets it to true makes this return true. num2 is set to 0.
	/// </summary>
	private static bool DurationSemaphoreFullException(ref int num, ref int num2, ref int num3, Exception forMarshal, ref int oldLength, ref IEnumerator<string> edgeOperation, ref FileStream newFile, ref bool fileExists, CodeIDEBaseComponent codeIDEBaseComponent)
	{
		bool result = fileExists;
		num2 = 0;
		return result;
	}

	private static void getNextActivatorRegisterSoapActionForMethodBase(ref int num, ref int num2, ref int num3, Exception forMarshal, ref string text, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo fileContentInfo, ref object obj, ref string item, ref string filePath, ref string sourcePath, ref string text2, ref string text3, CodeIDEBaseComponent codeIDEBaseComponent)
	{
		int num4;
		if (System.IO.File.Exists(text3))
		{
			num4 = 0;
		}
		else
		{
			num4 = 1;
		}
		// An existing file at text3 gives 90, a missing one gives 91.
		int num5 = num4 * 1 + 90;
		num = num5;
	}
}
