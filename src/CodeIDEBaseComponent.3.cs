/*
 * Step functions that run small pieces of larger routines on a Grasshopper component: saving and
 * loading script files in a folder, ordering its parameters, walking the document's components,
 * reading a JSON string element and opening files for reading. Every step gets the routine's
 * locals by reference, along with three shared integers. nextState names the step to run next,
 * flowAction gives the caller a flow code, and handlerState is set together with flow codes 4, 5
 * and 6. Branching steps turn a test into 0 or 1, then scale it or add it to a base constant, so
 * each outcome lands on one fixed state number. Steps that set flowAction to 0 leave nextState
 * untouched and hand back a result value. Enumerators and other locals live in the caller's slots,
 * so a later step picks up exactly where an earlier one stopped.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Parameters;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using Rhino;
using Rhino.Geometry;

namespace GhostWriter
{
	public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
	{
		/// <summary>
		/// Builds the catalog for this component and keeps it in the caller's catalog slot, so
		/// later steps can read it. It then asks the catalog for the entry keyed by the component's
		/// getIsGlobalTypeDefTokenTokenAccessInformation string. Whatever that lookup writes to its
		/// out parameter ends up in entry, whether or not the lookup succeeded.
		/// </summary>
		private static void DenyCLRSurrogateEntry(ref int nextState, ref int flowAction, ref int handlerState, ref src.EuropeanNumberSeparatorSTOREASSEMBLYFILESTATUSFLAGS.AsUintInternalCall catalog, ref src.RemoveAtGenericFieldInfo.AddValueCreateManifest entry, ref string text, CodeIDEBaseComponent component)
		{
			src.EuropeanNumberSeparatorSTOREASSEMBLYFILESTATUSFLAGS.AsUintInternalCall asUintInternalCall = src.IsOptionalReleaseAssemblyPath.FromBaseStringGuid.TimeSpanRawInfot(component);
			catalog = asUintInternalCall;
			int num = ((!catalog.BITONLYRSASignaturePadding(component.getIsGlobalTypeDefTokenTokenAccessInformation, out entry)) ? 1 : 0);
			// The flag is shifted left and added to 0xF, so a failed lookup gives 0x11 and a
			// found entry gives 0xF.
			int num2 = (num << 1) + 0xF;
			nextState = num2;
		}

		/// <summary>
		/// Hands back the caller's current path value with flowAction 0. The error, dialog, title
		/// and filter arguments are not read here.
		/// </summary>
		private static string setExceptionTypeRevision(ref int nextState, ref int flowAction, ref int handlerState, Exception error, ref OpenFileDialog dialog, ref string path, string title, string filter)
		{
			string value = path;
			flowAction = 0;
			return value;
		}

		/// <summary>
		/// Records the parameter just handled in addedParams, then advances the ParamInfo
		/// enumerator. An exhausted enumerator gives 1*7 + 0x1A8 = 431; one with more items gives
		/// 424.
		/// </summary>
		private static void getHijriAdjustmentDQ(ref int nextState, ref int flowAction, ref int handlerState, Exception error, ref List<IGH_Param> sourceParams, ref List<IGH_Param> addedParams, ref List<IGH_Param> extraParams, ref List<ParamInfo>.Enumerator infoEnumerator, ref ResourceTypeIdIntLocal closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param currentParam, ref IGH_Param otherParam, ref object lockObject, bool isInput, CodeIDEBaseComponent component, List<ParamInfo> infos)
		{
			addedParams.Add(param);
			int num = ((!infoEnumerator.MoveNext()) ? 1 : 0);
			int num2 = num * 7 + 0x1A8;
			nextState = num2;
		}

		/// <summary>
		/// Moves to state 302 without testing anything. The enumerator step below reaches its own
		/// targets at 301 and 303.
		/// </summary>
		private static void getIsPrimitiveGetDateTimeArray(ref int nextState, ref int flowAction, ref int handlerState, Exception error, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent other, ref string name, CodeIDEBaseComponent component)
		{
			nextState = 302;
		}

		/// <summary>
		/// Sets flow code 4 and records 349 in handlerState, so the caller continues from there.
		/// nextState is not changed.
		/// </summary>
		private static void ContractExceptiongetEnvoySinks(ref int nextState, ref int flowAction, ref int handlerState, Exception error, ref object lockObject, ref string path, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
		{
			flowAction = 4;
			handlerState = 349;
		}

		/// <summary>
		/// Runs the component's GetSecurityDescriptorBinaryFormgetIsImport method, then ends the
		/// routine with flowAction 0.
		/// </summary>
		private static void modeDateMapping(ref int nextState, ref int flowAction, ref int handlerState, ref RestEnforceLegacyJapaneseDateParsing closure, ref object lockObject, ref string text, CodeIDEBaseComponent component)
		{
			component.GetSecurityDescriptorBinaryFormgetIsImport();
			flowAction = 0;
		}

		/// <summary>
		/// Ends the routine with flowAction 0 and a null Process. fileName and arguments are not
		/// read.
		/// </summary>
		private static Process UIPermissionClipboardgetInitialCount(ref int nextState, ref int flowAction, ref int handlerState, CodeIDEBaseComponent component, string fileName, string arguments)
		{
			flowAction = 0;
			return null;
		}

		/// <summary>
		/// Creates the folder for the binary file before checking whether the file exists.
		/// Directory.CreateDirectory does nothing when the folder is already there. An existing
		/// file gives state 0x5A (90); a missing one gives 91.
		/// </summary>
		private static void InternalFECOMServerConfiguredGuid(ref int nextState, ref int flowAction, ref int handlerState, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object lockObject, ref string folderPath, ref string fileName, ref string binaryPath, ref string extension, ref string textPath, CodeIDEBaseComponent component)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(binaryPath));
			int num = ((!File.Exists(binaryPath)) ? 1 : 0);
			int num2 = num + 0x5A;
			nextState = num2;
		}

		private static void AccessDeniedCallbackObjectSetException(ref int nextState, ref int flowAction, ref int handlerState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component, bool flag)
		{
			flowAction = 0;
		}

		/// <summary>
		/// Starts enumerating sourceParams and stores the enumerator in the caller's slot, then
		/// goes to 434. List&lt;T&gt;.Enumerator is a struct, so keeping it in the ref slot is what
		/// lets later MoveNext calls keep their position.
		/// </summary>
		private static void TasksgetCheckId(ref int nextState, ref int flowAction, ref int handlerState, Exception error, ref List<IGH_Param> sourceParams, ref List<IGH_Param> addedParams, ref List<IGH_Param> extraParams, ref List<ParamInfo>.Enumerator infoEnumerator, ref ResourceTypeIdIntLocal closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param currentParam, ref IGH_Param otherParam, ref object lockObject, bool isInput, CodeIDEBaseComponent component, List<ParamInfo> infos)
		{
			List<IGH_Param>.Enumerator enumerator = sourceParams.GetEnumerator();
			paramEnumerator = enumerator;
			nextState = 434;
		}

		/// <summary>
		/// Multiplies the null test by 11 through shifts: (1&lt;&lt;3)+(1&lt;&lt;1)+1. Null
		/// BinaryContent gives 96+11 = 107, which is the state reached after bytes are written, so
		/// the write is skipped. Content that is present gives 96.
		/// </summary>
		private static void EntryPointCommandLineFileFDefaultCollelem(ref int nextState, ref int flowAction, ref int handlerState, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object lockObject, ref string folderPath, ref string fileName, ref string binaryPath, ref string extension, ref string textPath, CodeIDEBaseComponent component)
		{
			int num = ((file.BinaryContent == null) ? 1 : 0);
			int num2 = (num << 3) + (num << 1) + num + 0x60;
			nextState = num2;
		}

		/// <summary>
		/// Tests the component's IsNetFxLegacySecurityPolicygetOutputEncoding. False gives 0x178
		/// (376) and true gives 0x177 (375). Only nextState is set here; the null return is not a
		/// process.
		/// </summary>
		private static Process CeqGetUserStoreForSite(ref int nextState, ref int flowAction, ref int handlerState, ref string executable, ref object lockObject, ref string arguments, ref string workingDirectory, ref ProcessStartInfo startInfo, CodeIDEBaseComponent component, string path)
		{
			int num = ((!component.IsNetFxLegacySecurityPolicygetOutputEncoding()) ? 1 : 0);
			int num2 = num + 0x177;
			nextState = num2;
			return null;
		}

		/// <summary>
		/// Branches on whether the component's SECURITYIMPERSONATIONLEVELDefineUnmanagedResource is
		/// set. A non-null value gives 0x1A3 (419) and null gives 418.
		/// </summary>
		private static void RealProxyFlagssetClaimsPrincipalSelector(ref int nextState, ref int flowAction, ref int handlerState, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, CodeIDEBaseComponent component)
		{
			int num = ((component.SECURITYIMPERSONATIONLEVELDefineUnmanagedResource != null) ? 1 : 0);
			int num2 = num + 0x1A2;
			nextState = num2;
		}

		/// <summary>
		/// Ends the routine with flowAction 0 and a false result.
		/// </summary>
		private static bool ClauseEncoder(ref int nextState, ref int flowAction, ref int handlerState)
		{
			bool result = false;
			flowAction = 0;
			return result;
		}

		/// <summary>
		/// Counts the items from FormatterServicessetSystemAcl(null) that pass the component's
		/// DNNdStoreTransaction, using LINQ Count with a predicate. That count is the routine's
		/// result. Enumerable.Count throws if its source is null.
		/// </summary>
		private static int QuotaBeginBufferedArray(ref int nextState, ref int flowAction, ref int handlerState, CodeIDEBaseComponent component)
		{
			int result = component.FormatterServicessetSystemAcl(null).Count(component.DNNdStoreTransaction);
			flowAction = 0;
			return result;
		}

		/// <summary>
		/// Ends the routine with flowAction 0 and does nothing else.
		/// </summary>
		private static void LocalServerStopped(ref int nextState, ref int flowAction, ref int handlerState, CodeIDEBaseComponent component)
		{
			flowAction = 0;
		}

		/// <summary>
		/// A null document gives state 11 and a real document gives 10, so each case takes its own
		/// path.
		/// </summary>
		private static void AssemblyReferenceDependentAssemblyDefaultDllImportSearchPathsAttribute(ref int nextState, ref int flowAction, ref int handlerState, CodeIDEBaseComponent component, GH_Document document)
		{
			int num = ((document == null) ? 1 : 0);
			int num2 = num + 0xA;
			nextState = num2;
		}

		/// <summary>
		/// Sets flow code 4 and records 269 in handlerState.
		/// </summary>
		private static void IdentifierAuthorityDateTimeKind(ref int nextState, ref int flowAction, ref int handlerState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent other, CodeIDEBaseComponent component)
		{
			flowAction = 4;
			handlerState = 269;
		}

		/// <summary>
		/// Ends the routine with flowAction 0. The watcher handlers and folder passed in are not
		/// touched.
		/// </summary>
		private static void AddFullTrustAssemblyInternalPartitionEnumerable(ref int nextState, ref int flowAction, ref int handlerState, ref string folder, ref object lockObject, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
		{
			flowAction = 0;
		}

		/// <summary>
		/// A null getKeyFileAllocateBuffer gives 0x11E (286); a non-null one gives 285.
		/// </summary>
		private static void RemoveChildProcessMessageFinish(ref int nextState, ref int flowAction, ref int handlerState, CodeIDEBaseComponent component)
		{
			int num = ((component.getKeyFileAllocateBuffer == null) ? 1 : 0);
			int num2 = num + 0x11D;
			nextState = num2;
		}

		/// <summary>
		/// Sets flow code 5 and records 322 in handlerState.
		/// </summary>
		private static void setIdentityObjectDXMN(ref int nextState, ref int flowAction, ref int handlerState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent other, CodeIDEBaseComponent component, GH_Document document)
		{
			flowAction = 5;
			handlerState = 322;
		}

		/// <summary>
		/// Tests the path from before the rename, OldFullPath, with the component's
		/// IsScriptWatcherFile, not the new name. A match gives 0x1E8 (488) and no match gives 487.
		/// </summary>
		private static void IDeferredDisposablePOLICYCREATEPRIVILEGE(ref int nextState, ref int flowAction, ref int handlerState, ref MuiResourceTypeIdIntStringIdsBinaryTypeEnum closure, CodeIDEBaseComponent component, RenamedEventArgs args)
		{
			int num = ((component.IsScriptWatcherFile(args.OldFullPath)) ? 1 : 0);
			int num2 = num + 0x1E7;
			nextState = num2;
		}

		/// <summary>
		/// Ends the routine with flowAction 0 and does nothing else.
		/// </summary>
		private static void ThumbprintgetPermissionSetName(ref int nextState, ref int flowAction, ref int handlerState, ref string key, ref bool found, ref bool changed, ref src.EuropeanNumberSeparatorSTOREASSEMBLYFILESTATUSFLAGS.SimpleEventTypesgetIsMemberRef item, CodeIDEBaseComponent component)
		{
			flowAction = 0;
		}

		/// <summary>
		/// Hands back bounds as the routine's box, with flowAction 0. baseBox is not read.
		/// </summary>
		private static BoundingBox AllocAlgorithmId(ref int nextState, ref int flowAction, ref int handlerState, ref BoundingBox baseBox, ref BoundingBox bounds, CodeIDEBaseComponent component)
		{
			BoundingBox result = bounds;
			flowAction = 0;
			return result;
		}

		/// <summary>
		/// Advances fileIndex, then checks it against the length of filePaths. Past the end gives
		/// (1&lt;&lt;3)+0x27 = 47; otherwise it gives 39 to handle the next path. With three paths,
		/// index 2 becomes 3 and leads to 47.
		/// </summary>
		private static bool ControlEvidenceLaunchMail(ref int nextState, ref int flowAction, ref int handlerState, Exception error, ref object lockObject, ref Guid id, ref string[] patterns, ref string key, ref int index, ref FileContentInfo file, ref Exception caught, ref int count, ref src.SideBySidegetLocalizationResources.TypeNameNativePositionPointer matcher, ref string[] filePaths, ref int fileIndex, ref string fullPath, ref string extension, ref string fileName, ref string relativePath, ref string content, ref byte[] bytes, ref Exception readError, GH_IWriter writer, CodeIDEBaseComponent component)
		{
			int num = fileIndex + 1;
			fileIndex = num;
			int num2 = ((fileIndex >= filePaths.Length) ? 1 : 0);
			int num3 = (num2 << 3) + 0x27;
			nextState = num3;
			return false;
		}

		/// <summary>
		/// Sets flow code 6 and records 312 in handlerState.
		/// </summary>
		private static void AreAuditRulesCanonicalsetAssertion(ref int nextState, ref int flowAction, ref int handlerState, Exception error, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent other, ref string name, CodeIDEBaseComponent component)
		{
			flowAction = 6;
			handlerState = 312;
		}

		/// <summary>
		/// Reads the whole file as text and appends a text entry to the component's file list. The
		/// entry's time stamp comes from GetLastWriteTimeUtc, so later comparisons against disk
		/// times are UTC to UTC. index counts the entries added, while fileIndex walks filePaths
		/// separately. After that the step goes to 120.
		/// </summary>
		private static void InitialQuotePunctuationSetIterationContext(ref int nextState, ref int flowAction, ref int handlerState, Exception error, ref string folder, ref object lockObject, ref string[] patterns, ref int index, ref src.SideBySidegetLocalizationResources.TypeNameNativePositionPointer matcher, ref string[] filePaths, ref int fileIndex, ref string fullPath, ref string extension, ref string fileName, ref string relativePath, ref string content, ref byte[] bytes, ref Exception readError, CodeIDEBaseComponent component)
		{
			string text = File.ReadAllText(fullPath);
			content = text;
			component.GetMembersResourceManagerCultureNotFoundInConfigFile.Add(new FileContentInfo
			{
				FileName = fileName,
				IsBinary = false,
				TextContent = content,
				BinaryContent = null,
				RelativePath = relativePath,
				LastModified = File.GetLastWriteTimeUtc(fullPath)
			});
			int num = index + 1;
			index = num;
			nextState = 120;
		}

		/// <summary>
		/// Joins the lines into text using the one-character separator built on the previous line.
		/// It sets flow code 4 with handlerState 221. The joined string lives in text; the null
		/// return is not it.
		/// </summary>
		private static string ToEventKeywordsMethodResponse(ref int nextState, ref int flowAction, ref int handlerState, Exception error, ref List<string> lines, ref string text, ref object separator, CodeIDEBaseComponent component)
		{
			separator = new[] { (char)(77 ^ 0x47) };
			text = string.Join(new string((char[])separator), lines);
			flowAction = 4;
			handlerState = 221;
			return null;
		}

		/// <summary>
		/// Writes the stored bytes to binaryPath; File.WriteAllBytes creates the file or replaces
		/// its contents. The step then continues at 107.
		/// </summary>
		private static void PreLoadgetDigestAlgorithm(ref int nextState, ref int flowAction, ref int handlerState, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object lockObject, ref string folderPath, ref string fileName, ref string binaryPath, ref string extension, ref string textPath, CodeIDEBaseComponent component)
		{
			File.WriteAllBytes(binaryPath, file.BinaryContent);
			nextState = 107;
		}

		/// <summary>
		/// Advances the component enumerator. An exhausted enumerator gives (1&lt;&lt;1)+0x12D =
		/// 303; another item gives 301.
		/// </summary>
		private static void ForegroundIntensityTasks(ref int nextState, ref int flowAction, ref int handlerState, Exception error, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent other, ref string name, CodeIDEBaseComponent component)
		{
			int num = ((!enumerator.MoveNext()) ? 1 : 0);
			int num2 = (num << 1) + 0x12D;
			nextState = num2;
		}

		/// <summary>
		/// Only a String element goes on to 333, where GetString is called. Any other kind goes to
		/// 334. JsonElement.GetString throws for kinds other than String and Null, so the check has
		/// to come first.
		/// </summary>
		private static void GetModuleHandleCaseSensitive(ref int nextState, ref int flowAction, ref int handlerState, Exception error, ref object lockObject, ref string path, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
		{
			int num = 0;
			if (element.ValueKind != JsonValueKind.String)
			{
				num = 1;
			}
			int num2 = num + 333;
			nextState = num2;
		}

		/// <summary>
		/// Chooses the input or output branch. Inputs give 0x1CE (462) and outputs give 463.
		/// </summary>
		private static void OpcodesgetDynamicBase(ref int nextState, ref int flowAction, ref int handlerState, ref SurrogateEncoderSEPDateOrOffset closure, ref List<IGH_Param> ordered, ref bool changed, ref int position, ref int[] order, ref object lockObject, List<IGH_Param> parameters, bool isInput, CodeIDEBaseComponent component)
		{
			int num = ((!isInput) ? 1 : 0);
			int num2 = num + 0x1CE;
			nextState = num2;
		}

		/// <summary>
		/// Starts enumerating the catalog's entries into the caller's slot and moves to 76. The
		/// struct enumerator has to live in that slot to keep its position across steps.
		/// </summary>
		private static void UCOMIPersistFileGetShortestDayName(ref int nextState, ref int flowAction, ref int handlerState, Exception error, ref int count, ref object lockObject, ref string label, ref ToolStripMenuItem menuItem, ref src.EuropeanNumberSeparatorSTOREASSEMBLYFILESTATUSFLAGS.AsUintInternalCall catalog, ref ToolStripMenuItem subItem, ref List<src.RemoveAtGenericFieldInfo.AddValueCreateManifest>.Enumerator entryEnumerator, ref src.RemoveAtGenericFieldInfo.AddValueCreateManifest entry, ref BaseStreamClassesRoot closure, ref bool hasEntries, CodeIDEBaseComponent component, ToolStripDropDown menu)
		{
			List<src.RemoveAtGenericFieldInfo.AddValueCreateManifest>.Enumerator enumerator = catalog.Entries.GetEnumerator();
			entryEnumerator = enumerator;
			nextState = 76;
		}

		/// <summary>
		/// Inputs give 0x1A6 (422) and outputs give 421. This is the opposite order from the branch
		/// above, where inputs take the lower number.
		/// </summary>
		private static void getNameClaimTypeFormatGenericParam(ref int nextState, ref int flowAction, ref int handlerState, Exception error, ref List<IGH_Param> sourceParams, ref List<IGH_Param> addedParams, ref List<IGH_Param> extraParams, ref List<ParamInfo>.Enumerator infoEnumerator, ref ResourceTypeIdIntLocal closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param currentParam, ref IGH_Param otherParam, ref object lockObject, bool isInput, CodeIDEBaseComponent component, List<ParamInfo> infos)
		{
			int num = ((isInput) ? 1 : 0);
			int num2 = num + 0x1A5;
			nextState = num2;
		}

		/// <summary>
		/// Sets the canvas message to the script name first. It then runs the component's
		/// AddedToDocument with the document, and only after that runs
		/// LdsfldMscorlibDictionaryKeyCollectionDebugView.
		/// </summary>
		private static void ActivityFilterGetChannelKeyword(ref int nextState, ref int flowAction, ref int handlerState, CodeIDEBaseComponent component, GH_Document document)
		{
			component.Message = component.ScriptName;
			component.AddedToDocument(document);
			component.LdsfldMscorlibDictionaryKeyCollectionDebugView();
			flowAction = 0;
		}

		/// <summary>
		/// Ends the routine with flowAction 0 and does nothing else.
		/// </summary>
		private static void SetLastAccessTimeCMSSECTIONIDEVENTTAGSECTION(ref int nextState, ref int flowAction, ref int handlerState, ref src.EuropeanNumberSeparatorSTOREASSEMBLYFILESTATUSFLAGS.AsUintInternalCall catalog, ref src.RemoveAtGenericFieldInfo.AddValueCreateManifest entry, ref string text, CodeIDEBaseComponent component)
		{
			flowAction = 0;
		}

		/// <summary>
		/// Sets flow code 5 and records 441 in handlerState.
		/// </summary>
		private static void FormatSerializationCreateCodeGroup(ref int nextState, ref int flowAction, ref int handlerState, Exception error, ref List<IGH_Param> sourceParams, ref List<IGH_Param> addedParams, ref List<IGH_Param> extraParams, ref List<ParamInfo>.Enumerator infoEnumerator, ref ResourceTypeIdIntLocal closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param currentParam, ref IGH_Param otherParam, ref object lockObject, bool isInput, CodeIDEBaseComponent component, List<ParamInfo> infos)
		{
			flowAction = 5;
			handlerState = 441;
		}

		/// <summary>
		/// Ends the routine with flowAction 0. The document is not read.
		/// </summary>
		private static void CompatibleFrameworksMetadataEntryFieldIdTypeIdentifierAttribute(ref int nextState, ref int flowAction, ref int handlerState, CodeIDEBaseComponent component, GH_Document document)
		{
			flowAction = 0;
		}

		/// <summary>
		/// Runs the component's IsAssemblyNameSetExplicitIsSubclassOf, then ends the routine with
		/// flowAction 0.
		/// </summary>
		private static void CanceledAuthenticationInstant(ref int nextState, ref int flowAction, ref int handlerState, CodeIDEBaseComponent component)
		{
			component.IsAssemblyNameSetExplicitIsSubclassOf();
			flowAction = 0;
		}

		/// <summary>
		/// Ends the routine with flowAction 0 and a false result.
		/// </summary>
		private static bool getExtensiongetNone(ref int nextState, ref int flowAction, ref int handlerState)
		{
			bool result = false;
			flowAction = 0;
			return result;
		}

		/// <summary>
		/// A key that is not blank gives 0x41 (65). A null, empty or whitespace-only key gives 64.
		/// Nothing is read from the reader in this step.
		/// </summary>
		private static bool getSignatureINVOKEFUNC(ref int nextState, ref int flowAction, ref int handlerState, Exception error, ref string key, ref object lockObject, ref Guid id, ref int count, ref int index, ref string fileName, ref string relativePath, ref DateTime lastModified, ref bool isBinary, ref byte[] bytes, ref Exception readError, ref string text, ref string path, GH_IReader reader, CodeIDEBaseComponent component)
		{
			int num = ((!string.IsNullOrWhiteSpace(component.getIsGlobalTypeDefTokenTokenAccessInformation)) ? 1 : 0);
			int num2 = num + 0x40;
			nextState = num2;
			return false;
		}

		/// <summary>
		/// This step runs after the String check above, so GetString cannot throw here. It stores
		/// the string in value, then sets flow code 4 with handlerState 338.
		/// </summary>
		private static void ObjectProgressToIntPtr(ref int nextState, ref int flowAction, ref int handlerState, Exception error, ref object lockObject, ref string path, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
		{
			string text = element.GetString();
			value = text;
			flowAction = 4;
			handlerState = 338;
		}

		/// <summary>
		/// Takes the component's runtime GUID in its default hyphenated form and keeps the first
		/// group. For example, "a1b2c3d4-0000-0000-0000-000000000000" gives "a1b2c3d4", always
		/// eight hex characters. The spans and text arguments are not read.
		/// </summary>
		private static string setKeywordsIsCompatibilitySwitchSet(ref int nextState, ref int flowAction, ref int handlerState, ref string text, ref ReadOnlySpan<char> first, ref ReadOnlySpan<char> second, ref object lockObject, ref Guid id, CodeIDEBaseComponent component)
		{
			Guid runtimeGuid = component.RuntimeGuid;
			id = runtimeGuid;
			object result = id.ToString().Split('-')[0];
			flowAction = 0;
			return (string)result;
		}

		/// <summary>
		/// Opens the current path for reading with FileShare.ReadWrite, so a file other processes
		/// have open for writing can still be read. The stream is kept in the caller's slot and the
		/// step moves to 235.
		/// </summary>
		private static bool EventSinkHelperWriterFromFileTimeUtc(ref int nextState, ref int flowAction, ref int handlerState, Exception error, ref int attempt, ref IEnumerator<string> pathEnumerator, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
		{
			FileStream fileStream2 = (stream = File.Open(pathEnumerator.Current, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
			nextState = 235;
			return false;
		}

		/// <summary>
		/// Ends the routine with flowAction 0 and a null parameter.
		/// </summary>
		private static IGH_Param setValueCMSCOMSERVERFLAGISCLRCLASS(ref int nextState, ref int flowAction, ref int handlerState)
		{
			flowAction = 0;
			return null;
		}

		/// <summary>
		/// Compares the text file's UTC write time with the entry's stored UTC LastModified. A
		/// newer disk copy gives (1&lt;&lt;2)+(1&lt;&lt;1)+0x65 = 107, the state also reached after
		/// a write. An older or equal one gives 101.
		/// </summary>
		private static void WaitForPendingFinalizersTrustManagerUIContext(ref int nextState, ref int flowAction, ref int handlerState, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object lockObject, ref string folderPath, ref string fileName, ref string binaryPath, ref string extension, ref string textPath, CodeIDEBaseComponent component)
		{
			int num = ((File.GetLastWriteTimeUtc(textPath) > file.LastModified) ? 1 : 0);
			int num2 = (num << 2) + (num << 1) + 0x65;
			nextState = num2;
		}

		/// <summary>
		/// Text entries give (1&lt;&lt;3)+(1&lt;&lt;2)+0x5F = 95+12 = 107. Binary entries give 95.
		/// </summary>
		private static void GetGetMethodBUILDNUMBER(ref int nextState, ref int flowAction, ref int handlerState, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object lockObject, ref string folderPath, ref string fileName, ref string binaryPath, ref string extension, ref string textPath, CodeIDEBaseComponent component)
		{
			int num = ((!file.IsBinary) ? 1 : 0);
			int num2 = (num << 3) + (num << 2) + 0x5F;
			nextState = num2;
		}

		/// <summary>
		/// Applies the computed order array to the component's outputs through SortOutput, then
		/// ends the routine.
		/// </summary>
		private static void getNumberDecimalDigitsgetObjectUri(ref int nextState, ref int flowAction, ref int handlerState, ref SurrogateEncoderSEPDateOrOffset closure, ref List<IGH_Param> ordered, ref bool changed, ref int position, ref int[] order, ref object lockObject, List<IGH_Param> parameters, bool isInput, CodeIDEBaseComponent component)
		{
			component.Params.SortOutput(order);
			flowAction = 0;
		}

		/// <summary>
		/// Ends the routine, handing back the locked flag that earlier steps set.
		/// </summary>
		private static bool setIterationCountControlThread(ref int nextState, ref int flowAction, ref int handlerState, Exception error, ref int attempt, ref IEnumerator<string> pathEnumerator, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
		{
			bool num = locked;
			flowAction = 0;
			return num;
		}

		/// <summary>
		/// Stores the current component in other, then checks it against this component with ==.
		/// The same component gives 0x13F (319) and any other component gives 318.
		/// </summary>
		private static void AssertFiltersArrayListEnumeratorSimple(ref int nextState, ref int flowAction, ref int handlerState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent other, CodeIDEBaseComponent component, GH_Document document)
		{
			CodeIDEBaseComponent current = enumerator.Current;
			other = current;
			int num = ((other == component) ? 1 : 0);
			int num2 = num + 0x13E;
			nextState = num2;
		}

		/// <summary>
		/// Ends the routine with flowAction 0 and a false result.
		/// </summary>
		private static bool DaysInMonthParallelLoopState(ref int nextState, ref int flowAction, ref int handlerState, CodeIDEBaseComponent component, CodeIDEBaseComponent other)
		{
			bool result = false;
			flowAction = 0;
			return result;
		}

		/// <summary>
		/// Creates the folder for the text file first. An existing file gives 0x64 (100), where its
		/// time is compared. A missing one gives 101, the same state as an older disk copy.
		/// </summary>
		private static void MemberAccessCMSASSEMBLYREFERENCEFLAGCULTUREWILDCARDED(ref int nextState, ref int flowAction, ref int handlerState, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object lockObject, ref string folderPath, ref string fileName, ref string binaryPath, ref string extension, ref string textPath, CodeIDEBaseComponent component)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(textPath));
			int num = ((!File.Exists(textPath)) ? 1 : 0);
			int num2 = num + 0x64;
			nextState = num2;
		}

		/// <summary>
		/// Draws the component's viewport wires with the given preview arguments, then ends the
		/// routine.
		/// </summary>
		private static void ReturnAssumeUniversal(ref int nextState, ref int flowAction, ref int handlerState, CodeIDEBaseComponent component, IGH_PreviewArgs args)
		{
			component.DrawViewportWires(args);
			flowAction = 0;
		}

		/// <summary>
		/// A non-null document gives 0x94 (148) and null gives 147. Only nextState is set; the list
		/// return is null.
		/// </summary>
		private static List<CodeIDEBaseComponent> AddOnContextBoundObject(ref int nextState, ref int flowAction, ref int handlerState, ref List<CodeIDEBaseComponent> components, ref GH_Document document, CodeIDEBaseComponent component)
		{
			int num = ((document != null) ? 1 : 0);
			int num2 = num + 0x93;
			nextState = num2;
			return null;
		}

		/// <summary>
		/// Passes the catalog held in the caller's slot to the component's BitFieldLdcR, then ends
		/// the routine.
		/// </summary>
		private static void SolarCalendarConcat(ref int nextState, ref int flowAction, ref int handlerState, ref src.EuropeanNumberSeparatorSTOREASSEMBLYFILESTATUSFLAGS.AsUintInternalCall catalog, ref src.RemoveAtGenericFieldInfo.AddValueCreateManifest entry, ref string text, CodeIDEBaseComponent component)
		{
			component.BitFieldLdcR(catalog);
			flowAction = 0;
		}

		/// <summary>
		/// Deletes the file at path. File.Delete does nothing when the file is already absent.
		/// </summary>
		private static void getProduceLegacyHmacValuesRemoteShutdown(ref int nextState, ref int flowAction, ref int handlerState, ref string path, ref string folder, ref string name, CodeIDEBaseComponent component, string fileName)
		{
			File.Delete(path);
			flowAction = 0;
		}

		/// <summary>
		/// Calls the component's FreeBufferNullBlobData, which fills path through its out
		/// parameter. True gives 0xC1 (193) and false gives 192.
		/// </summary>
		private static string ArgumentOutOfRangeInvalidThresholdEventCacheKey(ref int nextState, ref int flowAction, ref int handlerState, ref string path, ref object lockObject, CodeIDEBaseComponent component)
		{
			int num = ((component.FreeBufferNullBlobData(out path)) ? 1 : 0);
			int num2 = num + 0xC0;
			nextState = num2;
			return null;
		}

		/// <summary>
		/// Text that is not blank gives 0x1EC (492). Null, empty or whitespace-only text gives 491
		/// before any splitting.
		/// </summary>
		private static string OpenStandardInputUserClaims(ref int nextState, ref int flowAction, ref int handlerState, ref string[] parts, ref int index, ref string part, string text)
		{
			int num = ((!string.IsNullOrWhiteSpace(text)) ? 1 : 0);
			int num2 = num + 0x1EB;
			nextState = num2;
			return null;
		}

		/// <summary>
		/// Ends the routine with flowAction 0 and does nothing else.
		/// </summary>
		private static void VTCARRAYGetTypeLibGuidForAssembly(ref int nextState, ref int flowAction, ref int handlerState, ref string[] files, ref int index, ref string path, ref FileInfo info, ref double size, ref object lockObject, CodeIDEBaseComponent component)
		{
			flowAction = 0;
		}

		/// <summary>
		/// Ends the routine with flowAction 0 and does nothing else.
		/// </summary>
		private static void IUnrestrictedgetCountersignature(ref int nextState, ref int flowAction, ref int handlerState, Exception error, ref string folder, ref object lockObject, ref string[] patterns, ref int index, ref src.SideBySidegetLocalizationResources.TypeNameNativePositionPointer matcher, ref string[] filePaths, ref int fileIndex, ref string fullPath, ref string extension, ref string fileName, ref string relativePath, ref string content, ref byte[] bytes, ref Exception readError, CodeIDEBaseComponent component)
		{
			flowAction = 0;
		}

		/// <summary>
		/// Sets flow code 5 and records 450 in handlerState.
		/// </summary>
		private static void GetAttributesMediaStop(ref int nextState, ref int flowAction, ref int handlerState, Exception error, ref List<IGH_Param> sourceParams, ref List<IGH_Param> addedParams, ref List<IGH_Param> extraParams, ref List<ParamInfo>.Enumerator infoEnumerator, ref ResourceTypeIdIntLocal closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param currentParam, ref IGH_Param otherParam, ref object lockObject, bool isInput, CodeIDEBaseComponent component, List<ParamInfo> infos)
		{
			flowAction = 5;
			handlerState = 450;
		}

		/// <summary>
		/// Loads the entry at index into file. index must be within the list's range, or the
		/// indexer throws. Binary entries give 0x20 (32) and text entries give 31.
		/// </summary>
		private static bool FailTerminateGetAllDateTimePatterns(ref int nextState, ref int flowAction, ref int handlerState, Exception error, ref object lockObject, ref Guid id, ref string[] patterns, ref string key, ref int index, ref FileContentInfo file, ref Exception caught, ref int count, ref src.SideBySidegetLocalizationResources.TypeNameNativePositionPointer matcher, ref string[] filePaths, ref int fileIndex, ref string fullPath, ref string extension, ref string fileName, ref string relativePath, ref string content, ref byte[] bytes, ref Exception readError, GH_IWriter writer, CodeIDEBaseComponent component)
		{
			FileContentInfo fileContentInfo2 = (file = component.GetMembersResourceManagerCultureNotFoundInConfigFile[index]);
			Path.GetExtension(file.FileName);
			int num = ((component.GetMembersResourceManagerCultureNotFoundInConfigFile[index].IsBinary) ? 1 : 0);
			int num2 = num + 0x1F;
			nextState = num2;
			return false;
		}

		/// <summary>
		/// Resets the entry counter and builds the matcher from the folder. It clears the
		/// component's file list before the scan, because each file read is appended; without the
		/// clear, a repeat load would duplicate entries. It then takes patterns as the paths to
		/// walk from fileIndex 0, and goes to 121.
		/// </summary>
		private static void GenericParameterTypeRef(ref int nextState, ref int flowAction, ref int handlerState, Exception error, ref string folder, ref object lockObject, ref string[] patterns, ref int index, ref src.SideBySidegetLocalizationResources.TypeNameNativePositionPointer matcher, ref string[] filePaths, ref int fileIndex, ref string fullPath, ref string extension, ref string fileName, ref string relativePath, ref string content, ref byte[] bytes, ref Exception readError, CodeIDEBaseComponent component)
		{
			int num = 0;
			index = num;
			src.SideBySidegetLocalizationResources.TypeNameNativePositionPointer typeNameNativePositionPointer = src.SideBySidegetLocalizationResources.TypeNameNativePositionPointer.KerbProxyLogonTextWriter(folder);
			matcher = typeNameNativePositionPointer;
			component.GetMembersResourceManagerCultureNotFoundInConfigFile.Clear();
			string[] array = patterns;
			filePaths = array;
			int num2 = 0;
			fileIndex = num2;
			nextState = 121;
		}

		/// <summary>
		/// Runs the component's getAbbreviatedMonthGenitiveNamesBrowserRefresh, then ends the
		/// routine. The id, name and both flags are not read.
		/// </summary>
		private static void ExtensionAttributeArgumentItemNotExist(ref int nextState, ref int flowAction, ref int handlerState, CodeIDEBaseComponent component, Guid id, string name, bool flag, bool secondFlag)
		{
			component.getAbbreviatedMonthGenitiveNamesBrowserRefresh();
			flowAction = 0;
		}

		/// <summary>
		/// Sets flow code 3 without changing nextState or handlerState.
		/// </summary>
		private static bool getLockedGetInterface(ref int nextState, ref int flowAction, ref int handlerState, Exception error, ref int attempt, ref IEnumerator<string> pathEnumerator, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
		{
			flowAction = 3;
			return false;
		}

		/// <summary>
		/// A null document gives 0x96 (150) and a real document gives 149. This is the reverse of
		/// the check above, where a real document took the higher number.
		/// </summary>
		private static List<CodeIDEBaseComponent> LCIDgetIdentity(ref int nextState, ref int flowAction, ref int handlerState, ref List<CodeIDEBaseComponent> components, ref GH_Document document, CodeIDEBaseComponent component)
		{
			int num = ((document == null) ? 1 : 0);
			int num2 = num + 0x95;
			nextState = num2;
			return null;
		}

		/// <summary>
		/// Ends the routine with flowAction 0 and a false result. path is not read.
		/// </summary>
		private static bool PInvokeAttributesMuiResourceMapEntryFieldId(ref int nextState, ref int flowAction, ref int handlerState, ref string path, CodeIDEBaseComponent component)
		{
			bool result = false;
			flowAction = 0;
			return result;
		}
	}
}
