/*
 * Holds single steps of larger routines on the script component. Each static method gets the
 * routine's locals by ref, along with next, leave and leaveTarget. It does one action or test,
 * then either writes a step number into next or sets leave, and often leaveTarget too. Steps with
 * the same parameter list read and update the same locals: the file-writing steps share folder,
 * file, filePath and targetPath, and the parameter-sync steps share existingParams and a
 * per-definition closure. Steps with a return type return default when they pick a next step, and
 * return their real result only in the call that sets leave to 0.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Python.Runtime;
using Rhino.Display;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Text.Json;
using System.Windows.Forms;
using System.Xml.Linq;
using GhostWriter.Properties;
using R = Rhino.Geometry;
using R3 = Rhino.Geometry;
using Microsoft.Win32.SafeHandles;
using System.Runtime.Versioning;
using System.Runtime.ConstrainedExecution;
namespace GhostWriter
{	
	public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
	{
		private static string IsPropertyTrySetApartmentState(ref int next, ref int leave, ref int leaveTarget, ref string[] sections, ref int index, ref string match, string value)
		{
			// Splits the current '|' segment on ';', trims each entry, and keeps the first entry
			// whose comma-separated parts include one equal to
			// ProtectionDomainExtendedPropertiesIdnConversionSecurity. The parts are not trimmed,
			// so with a key "k" the segment " a,b ; k,c " yields match "k,c", while "b, k" fails
			// because its part is " k". FirstOrDefault leaves match null when nothing fits, and
			// the blank test then picks 495.
			string found = ((IEnumerable<string>)sections[index].Split(new char[]
			{
				';'
			})).Select((string entry) => entry.Trim()).FirstOrDefault((string entry) => ((IEnumerable<string>)entry.Split(new char[]
			{
				','
			})).Any((string part) => part == ProtectionDomainExtendedPropertiesIdnConversionSecurity));
			match = found;
			next = (string.IsNullOrWhiteSpace(match) ? 495 : 494);
			return default(string);
		}
		/// <summary>
		/// First test of this routine: a value with any non-whitespace goes to 492 and is split
		/// below, while null, empty or all-space input goes to 491 and is never split.
		/// </summary>
		private static string PERSIANSetGenericParameterAttributes(ref int next, ref int leave, ref int leaveTarget, ref string[] sections, ref int index, ref string match, string value)
		{
			next = ((!string.IsNullOrWhiteSpace(value)) ? 492 : 491);
			return default(string);
		}
		/// <summary>
		/// Returns whatever succeeded holds at this point and sets leave to 0. The newFilePath and
		/// displayMessageFormat locals are not touched here.
		/// </summary>
		private static bool MemberPrimitiveTypedTOKENUSER(ref int next, ref int leave, ref int leaveTarget, Exception ex, ref bool succeeded, ref string displayMessageFormat, ref string newFilePath)
		{
			bool result = succeeded;
			leave = 0;
			return result;
		}
		private static void IsInPentityDecl(ref int next, ref int leave, ref int leaveTarget, CodeIDEBaseComponent component)
		{
			leave = 0;
		}
		/// <summary>
		/// Advances the shared fileNames enumerator: 234 handles the name now in Current, 240 is
		/// taken once the sequence is exhausted.
		/// </summary>
		private static bool LayoutMaskgetInitialCount(ref int next, ref int leave, ref int leaveTarget, Exception ex, ref int count, ref IEnumerator<string> fileNames, ref FileStream fs, ref bool locked, CodeIDEBaseComponent component)
		{
			next = (fileNames.MoveNext() ? 234 : 240);
			return default(bool);
		}
		/// <summary>
		/// Sets leave to 3 with target 312 for the component walk that shares components,
		/// enumerator, current and path.
		/// </summary>
		private static void RemoveClaimworkStealingQueue(ref int next, ref int leave, ref int leaveTarget, Exception ex, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string path, CodeIDEBaseComponent component)
		{
			leave = 3;
			leaveTarget = 312;
		}
		/// <summary>
		/// Takes the matched parameter out of existingParams, so a later definition's Find cannot
		/// claim the same parameter again. It then copies the definition's Name into both Name and
		/// NickName, turns a null Description into an empty string, and copies Access, before
		/// branching on isInput to 429 or 428.
		/// </summary>
		private static void RemoveMethodSharedStatics(ref int next, ref int leave, ref int leaveTarget, Exception ex, ref List<IGH_Param> existingParams, ref List<IGH_Param> keptParams, ref List<IGH_Param> removedParams, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator enumerator, ref CodeIDEBaseComponent.PoprefpopipopiXdrPrimitive closure, ref IGH_Param item, ref List<IGH_Param>.Enumerator enumerator2, ref IGH_Param param, ref IGH_Param param2, ref object value, bool isInput, CodeIDEBaseComponent component, List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> definitions)
		{
			existingParams.Remove(item);
			item.Name = closure.SecurityControlPrincipalInternalPrimitiveTypeE.Name;
			item.NickName = closure.SecurityControlPrincipalInternalPrimitiveTypeE.Name;
			item.Description = (closure.SecurityControlPrincipalInternalPrimitiveTypeE.Description ?? string.Empty);
			item.Access = closure.SecurityControlPrincipalInternalPrimitiveTypeE.Access;
			next = (isInput ? 429 : 428);
		}
		/// <summary>
		/// Splits value on '|' and starts at index 1, so segment 0 is never searched by the ';' and
		/// ',' matching step. For "head|a;b|c" the segments are "head", "a;b" and "c", and the
		/// search begins with "a;b".
		/// </summary>
		private static string BodyGetTagForElement(ref int next, ref int leave, ref int leaveTarget, ref string[] sections, ref int index, ref string match, string value)
		{
			sections = value.Split(new char[]
			{
				'|'
			});
			index = 1;
			next = 496;
			return default(string);
		}
		/// <summary>
		/// Sets leave to 4 with target 181; text, error and state are left untouched.
		/// </summary>
		private static string DebugOutSetLastError(ref int next, ref int leave, ref int leaveTarget, Exception ex, ref string fname, ref string text, ref Exception error, ref object state, CodeIDEBaseComponent component)
		{
			leave = 4;
			leaveTarget = 181;
			return default(string);
		}
		/// <summary>
		/// Branches on restored: 165 when restoring succeeded, 166 otherwise.
		/// </summary>
		private static void GetImplTypeFlagsActivationArguments(ref int next, ref int leave, ref int leaveTarget, Exception ex, ref object instance, ref Guid id, ref string text, ref bool restored, ref CodeIDEBaseComponent.getLoadedAssemblyMaxSupportedDateTime closure, ref Exception error, ref Exception error2, ref Exception error3, CodeIDEBaseComponent component)
		{
			next = ((!restored) ? 166 : 165);
		}
		/// <summary>
		/// Only the Loaded document context goes to 367; every other context goes to 373.
		/// </summary>
		private static void IsNaNGREGORIANXLITENGLISH(ref int next, ref int leave, ref int leaveTarget, Exception ex, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
		{
			next = ((context == GH_DocumentContext.Loaded) ? 367 : 373);
		}
		/// <summary>
		/// Passes path to AuthenticationInstantGetGenericParamProps and sets leave to 0 without
		/// reading options.
		/// </summary>
		private static void getFormatterAlgorithmSelfAffectingThreading(ref int next, ref int leave, ref int leaveTarget, ref string path, ref BaseOctetApplicationIsolationByUser.SByteTypeInfogetFullDateTimePattern options, CodeIDEBaseComponent component)
		{
			MaximumSizeGetGenericParameterConstraints.IsolatedStorageFilePermissionAttributeForkJoin.AuthenticationInstantGetGenericParamProps(path);
			leave = 0;
		}
		private static void PostconditionOnExceptionMonthEnd(ref int next, ref int leave, ref int leaveTarget, CodeIDEBaseComponent component, GH_Document document)
		{
			leave = 0;
		}
		/// <summary>
		/// Sets leave to 3 with target 322 for the walk over current components of the document.
		/// </summary>
		private static void CharUnknownHighlpstrSchema(ref int next, ref int leave, ref int leaveTarget, Exception ex, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
		{
			leave = 3;
			leaveTarget = 322;
		}
		/// <summary>
		/// Returns a constant false and sets leave to 0.
		/// </summary>
		private static bool ResourceManagerNeutralResourcesFoundSerialNumber(ref int next, ref int leave, ref int leaveTarget)
		{
			bool result = false;
			leave = 0;
			return result;
		}
		/// <summary>
		/// Takes a fresh enumerator over components into the shared ref local, so the MoveNext and
		/// Dispose steps of this routine act on this one struct instance.
		/// </summary>
		private static void setFilterVARFLAGFDEFAULTCOLLELEM(ref int next, ref int leave, ref int leaveTarget, Exception ex, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string path, CodeIDEBaseComponent component)
		{
			enumerator = components.GetEnumerator();
			next = 306;
		}
		/// <summary>
		/// Disposes the FileContentInfo enumerator through the shared ref, so the same struct the
		/// loop advanced is the one released, then sets leave to 3.
		/// </summary>
		private static void getMinimumLevelSecurityLogonType(ref int next, ref int leave, ref int leaveTarget, Exception ex, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator, ref CodeIDEBaseComponent.FileContentInfo file, ref object obj, ref string errorText, ref string formatted, ref string filePath, ref string relativePath, ref string targetPath, CodeIDEBaseComponent component)
		{
			enumerator.Dispose();
			leave = 3;
		}
		private static void setAssemblyNameInternalEncoderBestFitFallbackBuffer(ref int next, ref int leave, ref int leaveTarget, CodeIDEBaseComponent component, IGH_PreviewArgs args)
		{
			// Branches on TryDrawScriptViewportWires: 141 when it reports success, 140 otherwise.
			next = (component.TryDrawScriptViewportWires(args) ? 141 : 140);
		}
		/// <summary>
		/// Sets leave to 5 with target 349 for the JSON routine that also walks a component list.
		/// </summary>
		private static void SecurityTransparentAttributeInternalEncoderBestFitFallbackBuffer(ref int next, ref int leave, ref int leaveTarget, Exception ex, ref object obj, ref string deprecatedDescription, ref string distributionMessage, ref string obsoleteMessage, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement element, ref JsonElement obsoleteElement, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
		{
			leave = 5;
			leaveTarget = 349;
		}
		private static bool SecureStringToGlobalAllocUnicodeResourceManagerStreamFound(ref int next, ref int leave, ref int leaveTarget, Exception ex, ref int count, ref IEnumerator<string> fileNames, ref FileStream fs, ref bool locked, CodeIDEBaseComponent component)
		{
			// Chooses 242 when the fileNames enumerator exists and 243 when it is null, so a null
			// enumerator is never used at this point.
			next = ((fileNames != null) ? 242 : 243);
			return default(bool);
		}
		private static void DebuggerStepThroughAttributeHashElementDigestValue(ref int next, ref int leave, ref int leaveTarget, ref NoSetDefinitionIdentity closure, CodeIDEBaseComponent component, RenamedEventArgs e)
		{
			// A new NoSetDefinitionIdentity is built for every rename event and holds the
			// component. Then only paths that IsScriptWatcherFile accepts go on to 488; other
			// renamed files go to 486.
			NoSetDefinitionIdentity newClosure = new NoSetDefinitionIdentity();
			closure = newClosure;
			closure.getConsistencyGuaranteeGenericAll = component;
			next = (component.IsScriptWatcherFile(e.FullPath) ? 488 : 486);
		}
		private static void getMethodBaseCodebase(ref int next, ref int leave, ref int leaveTarget, ref Guid id, ref string sid, CodeIDEBaseComponent component, ref Guid previousId, ref string previousSid)
		{
			// Reads the current RuntimeGuid and MulticastDelegateSid first.
			// SingleArrayTypeInfoOperations is called with the previous pair, and only after that
			// are previousId and previousSid moved to the current values; swapping these steps
			// would pass the new pair as the old one.
			Guid runtimeGuid = component.RuntimeGuid;
			id = runtimeGuid;
			string multicastDelegateSid = component.MulticastDelegateSid;
			sid = multicastDelegateSid;
			component.SingleArrayTypeInfoOperations(previousId, previousSid, false, false);
			previousId = id;
			previousSid = sid;
			leave = 0;
		}
		private static void DefineLPArrayInitializeNewDomain(ref int next, ref int leave, ref int leaveTarget, CodeIDEBaseComponent component)
		{
			// Calls FormatUIntgetMethodName with true and sets leave to 0.
			component.FormatUIntgetMethodName(true);
			leave = 0;
		}
		private static void CheckedOneWaygetCurrencySymbol(ref int next, ref int leave, ref int leaveTarget, ref CodeIDEBaseComponent.IApplicationContextgetSpecialKey closure, ref List<IGH_Param> parameters, ref bool isInput, ref int index, ref int[] indices, ref object value, List<IGH_Param> sourceParams, bool input, CodeIDEBaseComponent component)
		{
			// Branches on the ref local isInput, not on the input parameter: 458 for inputs, 459
			// for outputs.
			next = ((!isInput) ? 459 : 458);
		}
		private static void GetOutArgNameRenewing(ref int next, ref int leave, ref int leaveTarget, Exception ex, ref List<IGH_Param> existingParams, ref List<IGH_Param> keptParams, ref List<IGH_Param> removedParams, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator enumerator, ref CodeIDEBaseComponent.PoprefpopipopiXdrPrimitive closure, ref IGH_Param item, ref List<IGH_Param>.Enumerator enumerator2, ref IGH_Param param, ref IGH_Param param2, ref object value, bool isInput, CodeIDEBaseComponent component, List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> definitions)
		{
			// Each script definition from the enumerator gets its own closure, holding the
			// definition and a value SafeKeyHandleFileAttributes derives from its Type. The
			// closure's TypeLoadExceptionIndexRange predicate then searches existingParams; no
			// match goes to 425, a match to 426.
			closure = new CodeIDEBaseComponent.PoprefpopipopiXdrPrimitive();
			closure.SecurityControlPrincipalInternalPrimitiveTypeE = enumerator.Current;
			closure.IIDICMSsetResponseXmlElementName = BaseOctetApplicationIsolationByUser.TypedReferenceConcurrentScheduler.SafeKeyHandleFileAttributes(closure.SecurityControlPrincipalInternalPrimitiveTypeE.Type);
			item = existingParams.Find(new Predicate<IGH_Param>(closure.TypeLoadExceptionIndexRange));
			next = ((item == null) ? 425 : 426);
		}
		private static void AMCLRSurrogateSection(ref int next, ref int leave, ref int leaveTarget, CodeIDEBaseComponent component, GH_Document doc)
		{
			// A null document goes to 11 and any other document to 10.
			next = ((doc == null) ? 11 : 10);
		}
		private static void EnumComponentsConcurrentSetItem(ref int next, ref int leave, ref int leaveTarget, Exception ex, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator, ref CodeIDEBaseComponent.FileContentInfo file, ref object obj, ref string errorText, ref string formatted, ref string filePath, ref string relativePath, ref string targetPath, CodeIDEBaseComponent component)
		{
			// Goes straight to 107, the same step reached after text is written and when binary
			// content is null.
			next = 107;
		}
		private static void getUsageAllowedMethodRental(ref int next, ref int leave, ref int leaveTarget, ref string description, ref bool changed, ref bool isDeprecated, ref BaseOctetApplicationIsolationByUser.SByteTypeInfogetFullDateTimePattern options, CodeIDEBaseComponent component)
		{
			// Sets leave to 0; description, changed, isDeprecated and options are left as they
			// are.
			leave = 0;
		}
		private static void getRightsSpaceSeparator(ref int next, ref int leave, ref int leaveTarget, CodeIDEBaseComponent component, bool value)
		{
			leave = 0;
		}
		private static void CausalityTracerLcid(ref int next, ref int leave, ref int leaveTarget, Exception ex, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
		{
			// Moves straight to 266 without touching enumerator or current.
			next = 266;
		}
		private static void EnableEventEventDispatcher(ref int next, ref int leave, ref int leaveTarget, Exception ex, ref string path, ref object obj, ref string[] fileNames, ref int index, ref MaximumSizeGetGenericParameterConstraints.setUIStringParser parser, ref string[] outputFileNames, ref int outputIndex, ref string text, ref string extension, ref string name, ref string dir, ref string typeName, ref string typeName2, ref byte[] resource, ref Exception error, CodeIDEBaseComponent component)
		{
			// Reads the current output name and splits out its extension, bare file name and a
			// folder that indexIsClass derives from path and the name's directory. For
			// "sub/main.py", extension is ".py" with its dot, name is "main.py" and the directory
			// part is "sub". The parser's check on path and text then picks 120 or 115.
			text = outputFileNames[outputIndex];
			extension = Path.GetExtension(text);
			name = Path.GetFileName(text);
			dir = MaximumSizeGetGenericParameterConstraints.SafeIsolatedStorageFileHandleSep.indexIsClass(path, Path.GetDirectoryName(text));
			next = (parser.CodePageDataItemgetViewAccessControl(path, text) ? 120 : 115);
		}
		private static void MemberNamesetIgnorePersistedDecision(ref int next, ref int leave, ref int leaveTarget, CodeIDEBaseComponent component, IGH_PreviewArgs args)
		{
			// Calls DrawViewportMeshes with the same preview args and sets leave to 0.
			component.DrawViewportMeshes(args);
			leave = 0;
		}
		private static void IntToStringGetConstructorToken(ref int next, ref int leave, ref int leaveTarget, ref CodeIDEBaseComponent.PopipopSignatureDescription closure, ref object tn, ref string typeName, CodeIDEBaseComponent component)
		{
			// Branches on CapsLockAddSeconds: 291 when true, 292 when false.
			next = (component.CapsLockAddSeconds() ? 291 : 292);
		}
		private static string IArraySortHelperGetFileName(ref int next, ref int leave, ref int leaveTarget, Exception ex, ref OpenFileDialog dialog, ref string selectedFile, string title, string filter)
		{
			// Resets selectedFile to null before leaving with code 2 and target 396, so no stale
			// choice from the dialog stays in the shared local.
			selectedFile = null;
			leave = 2;
			leaveTarget = 396;
			return default(string);
		}
		private static void DesignerNamespaceResolveEventArgsTokenGroupsAndPrivileges(ref int next, ref int leave, ref int leaveTarget, Exception ex, ref object obj, ref string tn, ref string typeName, ref string name, ref JsonDocumentOptions options, ref JsonDocument doc, ref JsonElement property, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
		{
			// Disposes the parsed JsonDocument, which returns its pooled buffers, then sets leave
			// to 3.
			doc.Dispose();
			leave = 3;
		}
		private static void SerializedArgAdjustPrivileges(ref int next, ref int leave, ref int leaveTarget, Exception ex, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator, ref CodeIDEBaseComponent.FileContentInfo file, ref object obj, ref string errorText, ref string formatted, ref string filePath, ref string relativePath, ref string targetPath, CodeIDEBaseComponent component)
		{
			// Writes the text content to targetPath, replacing any existing file, then joins step
			// 107.
			File.WriteAllText(targetPath, file.TextContent);
			next = 107;
		}
		private static void ExplicitIsSecuritySafeCritical(ref int next, ref int leave, ref int leaveTarget, Exception ex, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator, ref CodeIDEBaseComponent.FileContentInfo file, ref object obj, ref string errorText, ref string formatted, ref string filePath, ref string relativePath, ref string targetPath, CodeIDEBaseComponent component)
		{
			// Entries without binary content go to 107; entries with bytes go to 106.
			next = ((file.BinaryContent == null) ? 107 : 106);
		}
		/// <summary>
		/// Advances the catalog entry enumerator: 77 handles the next entry, 79 runs once all
		/// entries are done.
		/// </summary>
		private static void RegularTokenMaskSetCustomAttribute(ref int next, ref int leave, ref int leaveTarget, Exception ex, ref int num, ref object valueType, ref string tn, ref ToolStripMenuItem menuItem, ref BaseOctetApplicationIsolationByUser.AddAccessRulegetIsPrimitive catalog, ref ToolStripMenuItem docItem, ref List<IsInterfacegetUtcDateTime.LIBFLAGFCONTROLThrowExceptionIfDisposedCancellationTokenSource>.Enumerator enumerator, ref IsInterfacegetUtcDateTime.LIBFLAGFCONTROLThrowExceptionIfDisposedCancellationTokenSource entry, ref CodeIDEBaseComponent.GetCurrentIndexGetInterfaceMap closure, ref bool source, CodeIDEBaseComponent component, ToolStripDropDown menu)
		{
			next = (enumerator.MoveNext() ? 77 : 79);
		}
		private static void AccountDomainGuestsSidAppDomainTimerSafeHandle(ref int next, ref int leave, ref int leaveTarget, Exception ex, ref object obj, ref Guid id, ref string sid, ref bool restored, ref CodeIDEBaseComponent.getLoadedAssemblyMaxSupportedDateTime closure, ref Exception error, ref Exception error2, ref Exception error3, CodeIDEBaseComponent component)
		{
			// Runs with the caught exception, which it keeps in error. It writes the saved id and
			// sid back onto the component, clears setAccessMaskAlways, ScriptCode and
			// AttributeTypeCompleting, sets IMPLTYPEFLAGSSingleDomain, shows ScriptName as the
			// message, and continues at 161.
			Exception caught = ex;
			error = caught;
			component.RuntimeGuid = id;
			component.MulticastDelegateSid = sid;
			component.setAccessMaskAlways = null;
			component.ScriptCode = null;
			component.AttributeTypeCompleting = null;
			component.IMPLTYPEFLAGSSingleDomain = true;
			component.Message = component.ScriptName;
			next = 161;
		}
		private static void getDemandedResourcesIntTypeInfo(ref int next, ref int leave, ref int leaveTarget, CodeIDEBaseComponent component, GH_Document document)
		{
			// Shows ScriptName as the message, calls AddedToDocument with the document, and only
			// then calls setChildrenRankException, before setting leave to 0.
			component.Message = component.ScriptName;
			component.AddedToDocument(document);
			component.setChildrenRankException();
			leave = 0;
		}
		private static void getOpaqueLengthDecryptValue(ref int next, ref int leave, ref int leaveTarget, Exception ex, ref object obj, ref string tn, ref string typeName, ref string name, ref JsonDocumentOptions options, ref JsonDocument doc, ref JsonElement property, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
		{
			// Parses name as JSON with default options, under which comments and trailing commas
			// are rejected and text that is not JSON throws JsonException. The resulting doc must
			// later be disposed.
			string jsonString = name;
			options = default(JsonDocumentOptions);
			doc = JsonDocument.Parse(jsonString, options);
			next = 331;
		}
		private static void getItemsgetCategoryMembershipSection(ref int next, ref int leave, ref int leaveTarget, Exception ex, ref string path, ref object obj, ref string[] fileNames, ref int index, ref MaximumSizeGetGenericParameterConstraints.setUIStringParser parser, ref string[] outputFileNames, ref int outputIndex, ref string text, ref string extension, ref string name, ref string dir, ref string typeName, ref string typeName2, ref byte[] resource, ref Exception error, CodeIDEBaseComponent component)
		{
			// Extensions found in txtExts go to 116 and all others to 117. The extension keeps its
			// leading dot, as Path.GetExtension returns it.
			next = ((!txtExts.Contains(extension)) ? 117 : 116);
		}
		private static void PlatformSafeArraySubType(ref int next, ref int leave, ref int leaveTarget, Exception ex, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component, bool value)
		{
			// Sets leave to 3 with target 259 for the walk that also carries the bool value.
			leave = 3;
			leaveTarget = 259;
		}
		private static void UseStdAsciiRulesTextReader(ref int next, ref int leave, ref int leaveTarget, ref CodeIDEBaseComponent.PopipopSignatureDescription closure, ref object tn, ref string typeName, CodeIDEBaseComponent component)
		{
			// Builds a new PopipopSignatureDescription that holds the component, then branches on
			// EVENTACTIVITYCTRLSETIDFormatterTypeStyle to 289 when true or 288 when false.
			closure = new CodeIDEBaseComponent.PopipopSignatureDescription();
			closure.getMetadataSectionEntryNullReferenceExceptionOnAV = component;
			next = (component.EVENTACTIVITYCTRLSETIDFormatterTypeStyle() ? 289 : 288);
		}
		private static void ObjectFlagsDebuggerDisplayAttribute(ref int next, ref int leave, ref int leaveTarget, Exception ex, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string path, CodeIDEBaseComponent component)
		{
			// Disposes the components enumerator through its shared ref and sets leave to 1.
			enumerator.Dispose();
			leave = 1;
		}
		private static void getSharedStategetStartOffset(ref int next, ref int leave, ref int leaveTarget, Exception ex, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component, bool value)
		{
			// Advances the enumerator: 255 when another component exists, 257 after the last one.
			next = (enumerator.MoveNext() ? 255 : 257);
		}
		private static Process getTargetSchedulerActualValue(ref int next, ref int leave, ref int leaveTarget, CodeIDEBaseComponent component, string source, string destination)
		{
			// Branches on CapsLockAddSeconds to 382 or 383 and returns no process yet.
			next = (component.CapsLockAddSeconds() ? 382 : 383);
			return default(Process);
		}
		private static void HeadersEndEnabledForAnyListener(ref int next, ref int leave, ref int leaveTarget, ref object state, BaseOctetApplicationIsolationByUser.AddAccessRulegetIsPrimitive catalog, CodeIDEBaseComponent component)
		{
			// An empty catalog goes to 21; one with at least one entry goes to 22.
			next = ((catalog.Entries.Count != 0) ? 22 : 21);
		}
		private static string FUNCFLAGFDEFAULTCOLLELEMgetIsCanonical(ref int next, ref int leave, ref int leaveTarget, ref string txt, ref object state, CodeIDEBaseComponent component)
		{
			// A null, empty or all-space MulticastDelegateSid goes to 196; any other goes to 195.
			next = (string.IsNullOrWhiteSpace(component.MulticastDelegateSid) ? 196 : 195);
			return default(string);
		}
		private static void ExceptionObjectInheritable(ref int next, ref int leave, ref int leaveTarget, Exception ex, ref object obj, ref string tn, ref string typeName, ref string name, ref JsonDocumentOptions options, ref JsonDocument doc, ref JsonElement property, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
		{
			leave = 3;
		}
		private static void IResourceWriterLdsfld(ref int next, ref int leave, ref int leaveTarget, Exception ex, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document doc)
		{
			// This test uses IsNullOrEmpty, not IsNullOrWhiteSpace, so a sid of only spaces counts
			// as present here (371) though the txt step above treats it as blank.
			next = ((!string.IsNullOrEmpty(component.MulticastDelegateSid)) ? 371 : 370);
		}
		private static void UserNameMarkUsed(ref int next, ref int leave, ref int leaveTarget, CodeIDEBaseComponent component, GH_Document document)
		{
			leave = 0;
		}
		private static bool CharInternalEncoderBestFitFallback(ref int next, ref int leave, ref int leaveTarget, CodeIDEBaseComponent component, CodeIDEBaseComponent other)
		{
			// Two components match when their RuntimeGuid values are equal, whether or not they
			// are the same object.
			bool result = component.RuntimeGuid == other.RuntimeGuid;
			leave = 0;
			return result;
		}
		private static string getIsInterfaceTimer(ref int next, ref int leave, ref int leaveTarget, ref string[] lines, ref int index, ref string text, string extension)
		{
			// Drops the first character: "xabc" gives "abc" and a one-character text gives "". An
			// empty text makes Substring throw ArgumentOutOfRangeException.
			string result = text.Substring(1);
			leave = 0;
			return result;
		}
		private static void QueryValuesUnobservedTaskExceptionEventArgs(ref int next, ref int leave, ref int leaveTarget, Exception ex, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator, ref CodeIDEBaseComponent.FileContentInfo file, ref object obj, ref string errorText, ref string formatted, ref string filePath, ref string relativePath, ref string targetPath, CodeIDEBaseComponent component)
		{
			// Creates the target folder before the existence check, so the later write cannot fail
			// for a missing directory. An existing file goes to 90 for a timestamp check; a new
			// file goes to 91.
			Directory.CreateDirectory(Path.GetDirectoryName(filePath));
			next = (File.Exists(filePath) ? 90 : 91);
		}
		private static void IMessageSinkgetOffsetHigh(ref int next, ref int leave, ref int leaveTarget, Exception ex, ref string path, ref object obj, ref string[] fileNames, ref int index, ref MaximumSizeGetGenericParameterConstraints.setUIStringParser parser, ref string[] outputFileNames, ref int outputIndex, ref string text, ref string extension, ref string name, ref string dir, ref string typeName, ref string typeName2, ref byte[] resource, ref Exception error, CodeIDEBaseComponent component)
		{
			// Resets both indexes to 0, builds a parser for path, and empties the component's
			// DefinitionAppIdApplicationAllocCoTaskMem collection before any output name is read.
			// The output names are the same array as fileNames.
			index = 0;
			parser = MaximumSizeGetGenericParameterConstraints.setUIStringParser.ObfuscationAttributeTryGetSwitchOverride(path);
			component.DefinitionAppIdApplicationAllocCoTaskMem.Clear();
			outputFileNames = fileNames;
			outputIndex = 0;
			next = 121;
		}
		private static void setCheckExecutionRightsOptionalFieldAttribute(ref int next, ref int leave, ref int leaveTarget, Exception ex, ref object obj, ref string tn, ref string typeName, ref string name, ref JsonDocumentOptions options, ref JsonDocument doc, ref JsonElement property, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
		{
			// Calls FormatUIntgetMethodName with true, then leaves with code 5 and target 354.
			component.FormatUIntgetMethodName(true);
			leave = 5;
			leaveTarget = 354;
		}
		private static void getCommandLineFileIsAttached(ref int next, ref int leave, ref int leaveTarget, Exception ex, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string path, CodeIDEBaseComponent component)
		{
			// The script folder path is read first, because both static calls below take it.
			// NewKeysetFieldToken runs before them and AuthenticatedGetResponseStream runs last,
			// after which leave is set to 0.
			string scriptFolderPath = component.GetScriptFolderPath();
			path = scriptFolderPath;
			component.NewKeysetFieldToken();
			IPrincipalPropagateOutParameters.ToBaseCharArrayConstantSplittableMap.getSourcePathgetNamedArguments.NumberTokensetReflectionEmit(path);
			MaximumSizeGetGenericParameterConstraints.IsolatedStorageFilePermissionAttributeForkJoin.PadRightIsNestedPublic(component, path, component.AgentSnapshotRuntimeName, null, component.AgentSnapshotRuntimeInfo);
			component.AuthenticatedGetResponseStream();
			leave = 0;
		}
		private static void PositionPointerSerializationHeaderRecord(ref int next, ref int leave, ref int leaveTarget, Exception ex, ref object obj, ref string tn, ref string typeName, ref string name, ref JsonDocumentOptions options, ref JsonDocument doc, ref JsonElement property, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
		{
			leave = 3;
		}
		private static void StaticMethodOnlyNodeKeyValueEnumerator(ref int next, ref int leave, ref int leaveTarget, Exception ex, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator, ref CodeIDEBaseComponent.FileContentInfo file, ref object obj, ref string errorText, ref string formatted, ref string filePath, ref string relativePath, ref string targetPath, CodeIDEBaseComponent component)
		{
			// A disk copy written after file.LastModified is kept and skipped via 107; an equal or
			// older one goes on to 91 to be overwritten. The test is strict, so equal times are
			// overwritten.
			next = ((File.GetLastWriteTimeUtc(filePath) > file.LastModified) ? 107 : 91);
		}
		private static void ISTOREENUMASSEMBLIESFLAGFORCELIBRARYSEMANTICSArraySortHelper(ref int next, ref int leave, ref int leaveTarget, CodeIDEBaseComponent component)
		{
			// Calls IClientChannelSinkProviderIsLong and sets leave to 0.
			component.IClientChannelSinkProviderIsLong();
			leave = 0;
		}
		private static void AuditFlagsAssemblyAttributesGoHereS(ref int next, ref int leave, ref int leaveTarget, ref string[] commLines, ref int currCommLineIndex, ref string cmdPath, ref FileInfo fileInfo, ref double elapsed, ref object state, CodeIDEBaseComponent component)
		{
			leave = 0;
		}
		private static bool IBindableIterableEmptyTypes(ref int next, ref int leave, ref int leaveTarget, CodeIDEBaseComponent component, CodeIDEBaseComponent other)
		{
			// Uses the != operator on the two components, unlike the RuntimeGuid comparison above,
			// so two objects with the same RuntimeGuid still count as different here.
			bool result = component != other;
			leave = 0;
			return result;
		}
		private static bool WindowsIdentityShortEnumEqualityComparer(ref int next, ref int leave, ref int leaveTarget, ref string txt, CodeIDEBaseComponent component)
		{
			// Returns a constant false and sets leave to 0 without reading txt.
			bool result = false;
			leave = 0;
			return result;
		}
		private static void EnumerateSubKeysFromId(ref int next, ref int leave, ref int leaveTarget, CodeIDEBaseComponent component)
		{
			// Passes the component to PlatformNotSupportedExceptiongetDateTime and sets leave to
			// 0.
			ITaskCompletionActionReadKey.RSASignaturePaddingModegetTags.PlatformNotSupportedExceptiongetDateTime(component);
			leave = 0;
		}
		private static void TypeContractsAreForIsFullyTrusted(ref int next, ref int leave, ref int leaveTarget, Exception ex, ref object obj, ref Guid id, ref string sid, ref bool restored, ref CodeIDEBaseComponent.getLoadedAssemblyMaxSupportedDateTime closure, ref Exception error, ref Exception error2, ref Exception error3, CodeIDEBaseComponent component)
		{
			// Sets leave to 6 with target 169 for the restore routine that carries id, sid and
			// three error slots.
			leave = 6;
			leaveTarget = 169;
		}
	}
}
