/*
 * Holds single-step routines for CodeIDEBaseComponent that all share one calling shape. Each
 * static method receives the integers p, t and v, plus the locals of a larger routine, by
 * reference. It does one small action on the component, a path, a JSON document, an enumerator or
 * a parameter list, and passes the outcome back only through those references. Most steps end by
 * writing a step number into p, often choosing between two numbers by turning a condition into 0
 * or 1, scaling it and adding a base. The rest write t, and sometimes v, instead. Dialogs, JSON
 * documents and enumerators are created in one step and disposed of or advanced in another, so
 * they travel between steps in the shared ref locals.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Rhino.Geometry;
using GhostWriter.src.CancellationTokenRegistrationstringBuilder;
using GhostWriter.src.EuropeanNumberSeparatorSTOREASSEMBLYFILESTATUSFLAGS;
using GhostWriter.src.IsOptionalReleaseAssemblyPath;
using GhostWriter.src.RemoveAtGenericFieldInfo;
using GhostWriter.src.SideBySidegetLocalizationResources;
using GhostWriter.src.ThreadPoolBoundHandleOverlappedCLAIMSECURITYATTRIBUTEINFORMATIONV;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        static bool CompilationRelaxationsMacro(ref int p, ref int t, ref int v, ref string name, CodeIDEBaseComponent parent)
        {
            name = parent.getIsCanonicalPadding();
            // Stores the canonical name first, then branches on it: 1 * 1 + 224 gives 225 for a
            // non-null name and 224 for null. The bool result is always default (false), so only
            // name and p carry information out.
            p = name != null ? 1 * 1 + 224 : 224;
            return default;
        }

        /// <summary>
        /// Jumps straight to step 430 and ignores every other argument, including the enumerators
        /// and lists passed in.
        /// </summary>
        static void AccessEntriesNewarr(ref int p, ref int t, ref int v, Exception ex, ref List<IGH_Param> inputs, ref List<IGH_Param> availableInputs, ref List<IGH_Param> availableOutputs, ref List<ParamInfo>.Enumerator enumerator, ref ResourceTypeIdIntLocal locals, ref IGH_Param defaultParam, ref List<IGH_Param>.Enumerator enumerator2, ref IGH_Param param, ref IGH_Param output, ref object actualAccess, bool exists, CodeIDEBaseComponent thisComponent, List<ParamInfo> paramInfos)
        {
            p = 430;
        }

        /// <summary>
        /// Only sets t to 0. The RestEnforceLegacyJapaneseDateParsing object, state and text are
        /// left as the caller had them.
        /// </summary>
        static void UpdateFilterOptions(ref int p, ref int t, ref int v, ref RestEnforceLegacyJapaneseDateParsing restEnforceLegacyJapaneseDateParsing, ref object state, ref string text, CodeIDEBaseComponent component)
        {
            t = 0;
        }

        static bool PartialTrustVisibilityLevelUnique(ref int p, ref int t, ref int v, Exception ex, ref int maxAttempts, ref IEnumerator<string> enumerator, ref FileStream fileStream, ref bool sufficient, CodeIDEBaseComponent thisComponent)
        {
            // When maxAttempts is below 5 the term is 1 * -17 and p becomes 231; at 5 or more p
            // becomes 248. The bool result is always default.
            p = (maxAttempts < 5 ? 1 : 0) * -17 + 248;
            return default;
        }

        /// <summary>
        /// Hands text back unchanged, setting t to 0. assemblyPath is not read.
        /// </summary>
        static string setRoleEnumerateFileSystemInfos(ref int p, ref int t, ref int v, ref string text, ref object assemblyPath, CodeIDEBaseComponent component)
        {
            string value = text;
            t = 0;
            return value;
        }

        static void ToValueTupleGetHINSTANCE(ref int p, ref int t, ref int v, ref string folderPath, ref bool folderExists, ref bool folderUsable, ref SimpleEventTypesgetIsMemberRef info, CodeIDEBaseComponent thisComponent)
        {
            // p becomes 357 when StringExpressionSetSetGetMethod returns true and 356 otherwise.
            p = (thisComponent.StringExpressionSetSetGetMethod() ? 1 : 0) * 1 + 356;
        }

        static void ReadToEndLoop(ref int p, ref int t, ref int v, Exception ex, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string path, CodeIDEBaseComponent thisComponent)
        {
            // The enumerator is a ref to the caller's struct, so this disposes the caller's copy
            // before t is set to 4.
            enumerator.Dispose();
            t = 4;
        }

        static void StringSectionDeleteLocalDataStore(ref int p, ref int t, ref int v, ref SurrogateEncoderSEPDateOrOffset surrogateEncoder, ref List<IGH_Param> paramList, ref bool changed, ref int index, ref int[] indices, ref object state, List<IGH_Param> parameters, bool isAttachedToDocument, CodeIDEBaseComponent component)
        {
            // Replaces whatever the caller's surrogateEncoder held with a new instance and
            // attaches the parameter list to it before branching.
            SurrogateEncoderSEPDateOrOffset declared = new SurrogateEncoderSEPDateOrOffset();
            surrogateEncoder = declared;
            surrogateEncoder.getAssemblyFullNameServiceSid = parameters;
            // Attached to a document gives 453, detached gives 452.
            p = (isAttachedToDocument ? 1 : 0) * 1 + 452;
        }

        static void ClaimTypesIEnumerable(ref int p, ref int t, ref int v, Exception ex, ref List<IGH_Param> inputs, ref List<IGH_Param> availableInputs, ref List<IGH_Param> availableOutputs, ref List<ParamInfo>.Enumerator enumerator, ref ResourceTypeIdIntLocal locals, ref IGH_Param existingParam, ref List<IGH_Param>.Enumerator enumerator2, ref IGH_Param param, ref IGH_Param output, ref object actualAccess, bool exists, CodeIDEBaseComponent thisComponent, List<ParamInfo> paramInfos)
        {
            // Builds a fresh locals object for each ParamInfo the enumerator is on. That
            // instance's method is passed to List.Find, so the search runs against the fields just
            // set on it.
            ResourceTypeIdIntLocal declared = new ResourceTypeIdIntLocal();
            locals = declared;
            locals.setUseSaltLazyInternalExceptionHolder = enumerator.Current;
            // Derives CancelgetContinuationOptions from the current ParamInfo's Type through a
            // static lookup before the search that follows.
            locals.CancelgetContinuationOptions = CMSASSEMBLYDEPLOYMENTFLAGINSTALLExtendedNormalizationForms.IsFixedDateRuleInternalCall.DispIdAttributeGetManagedCategoryGuid(locals.setUseSaltLazyInternalExceptionHolder.Type);
            // List.Find returns the first input the predicate accepts, or null when none does.
            IGH_Param defaultParam = inputs.Find(locals.AccessAllowedCallbackObjectFCanCreate);
            existingParam = defaultParam;
            // A matching existing input selects 426, no match selects 425.
            p = (existingParam != null ? 1 : 0) * 1 + 425;
        }

        static void ResumeObjectUrt(ref int p, ref int t, ref int v, CodeIDEBaseComponent component)
        {
            // p becomes 295 when RevisionNumberTimeZoneUtc is set and 294 when it is null.
            p = (component.RevisionNumberTimeZoneUtc != null ? 1 : 0) * 1 + 294;
        }

        static void GetSignatureTokenThreadStart(ref int p, ref int t, ref int v, Exception ex, ref string resPath, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo fileContent, ref object state, ref string fileName, ref string filePath, ref string directory, ref string extension, ref string content, CodeIDEBaseComponent component)
        {
            // Advances the FileContentInfo enumerator. If another item exists, p is 1 * -22 + 108
            // = 86; once the list is exhausted, p is 108.
            p = (enumerator.MoveNext() ? 1 : 0) * -22 + 108;
        }

        static void setSignLdsflda(ref int p, ref int t, ref int v, Exception exc, ref object state, ref string resPath, ref string locsName, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
        {
            // Disposing the JsonDocument returns its pooled buffers, so root and element taken
            // from it must not be used after this step. t is then set to 3.
            document.Dispose();
            t = 3;
        }

        static List<CodeIDEBaseComponent> StartNewITupleInternal(ref int p, ref int t, ref int v, ref List<CodeIDEBaseComponent> components, ref GH_Document doc, CodeIDEBaseComponent thisComponent)
        {
            // Returns the caller's component list as is and sets t to 0. doc is not read.
            var componentRefs = components;
            t = 0;
            return componentRefs;
        }

        static void GenerateAssemblyEvidenceDTSubString(ref int p, ref int t, ref int v, ref string relativePath, ref bool folderExists, ref bool folderUsable, ref SimpleEventTypesgetIsMemberRef info, CodeIDEBaseComponent thisComponent)
        {
            // Branches on the usability flag computed in an earlier step: 360 when usable, 359
            // when not.
            p = (folderUsable ? 1 : 0) * 1 + 359;
        }

        static string ModeASCIIByteCapacity(ref int p, ref int t, ref int v, Exception ex, ref string code, ref string codeName, ref Exception ex2, ref object state, CodeIDEBaseComponent defaultCodeIDEComponent)
        {
            // Ends with t = 2 and v = 181 and returns null. code, codeName and the exception
            // references are untouched.
            t = 2;
            v = 181;
            return default;
        }

        static string IsPropertygetBackgroundColor(ref int p, ref int t, ref int v, Exception ex, ref OpenFileDialog dialog, ref string resourcesName, string partialName, string filter)
        {
            // Clears resourcesName before returning null with t = 5 and v = 396.
            resourcesName = null;
            t = 5;
            v = 396;
            return default;
        }

        static void IsSoapActionValidForMethodBaseopSubtraction(ref int p, ref int t, ref int v, Exception ex, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            // string.IsNullOrEmpty treats null and "" alike: a non-empty name gives 371, a null or
            // empty one gives 370.
            p = (!string.IsNullOrEmpty(component.NoMangleVTBYREF) ? 1 : 0) * 1 + 370;
        }

        static void SafeRegistryHandleICDF(ref int p, ref int t, ref int v, ref AsUintInternalCall settings, ref object state, CodeIDEBaseComponent component)
        {
            // Calls VTLPSTRLicenseFile with false, then shows ScriptName as the component's
            // Message, the text Grasshopper draws under the component.
            component.VTLPSTRLicenseFile(false);
            component.Message = component.ScriptName;
            t = 0;
        }

        static void IFileAssociationEntryAccessDeniedCallbackObject(ref int p, ref int t, ref int v, ref string relativeFilePath, ref bool folderExists, ref bool folderUsable, ref SimpleEventTypesgetIsMemberRef info, CodeIDEBaseComponent component)
        {
            // Resolves the script folder and stores it in relativeFilePath for later steps.
            string directory = component.GetScriptFolderPath();
            relativeFilePath = directory;
            bool exists = setRoleParameterizedThreadStart.CurrentConfigResourceManagerCreatingResourceSet(relativeFilePath);
            folderExists = exists;
            // Usability is checked even when the folder does not exist, so folderUsable is always
            // written here.
            bool usable = DisableEventsDomainPolicy.setSerializationFormattersetAppDomainInitializer(relativeFilePath);
            folderUsable = usable;
            // An existing folder gives 2 + 358 = 360, a missing one gives 358. The usable flag
            // only matters to steps that read folderUsable later.
            p = (folderExists ? 1 : 0) * 2 + 358;
        }

        static void MachineAccountIsSecurityTransparent(ref int p, ref int t, ref int v, Exception ex, ref object existingInstance, ref Guid newId, ref string name, ref bool write, ref getTypeNameConverterIsControl converter, ref Exception error, ref Exception error2, ref Exception error3, CodeIDEBaseComponent component)
        {
            // Keeps the caught exception in error for later steps.
            error = ex;
            // Writes back the id and name that InstantiationArgsOverflowException copied into
            // newId and name. It then clears three fields, sets the flag to true, refreshes
            // Message and goes to 161.
            component.RuntimeGuid = newId;
            component.NoMangleVTBYREF = name;
            component.getNamedArgumentsCompleting = null;
            component.ScriptCode = null;
            component.MethodCacheFlagsB = null;
            component.SafeHandleZeroOrMinusOneIsInvalidgetAssemblyIdentity = true;
            component.Message = component.ScriptName;
            p = 161;
        }

        static void GetInspectableArrayArchivable(ref int p, ref int t, ref int v, Exception ex, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component, bool flag)
        {
            // Calls MethodImplementationFlagsNativeOffset and sets t to 0. The enumerator and flag
            // arguments are not used.
            component.MethodImplementationFlagsNativeOffset();
            t = 0;
        }

        static bool infoGetEnumValues(ref int p, ref int t, ref int v, ref string path, CodeIDEBaseComponent component)
        {
            // Directory.Exists returns false rather than throwing for a null, empty or malformed
            // path.
            var exists = Directory.Exists(path);
            t = 0;
            return exists;
        }

        static string CryptoStreamsetLevel(ref int p, ref int t, ref int v, ref string[] args, ref int index, ref string arg, string key)
        {
            // Always yields string.Empty with t = 0, whatever args, index, arg and key hold.
            string result = string.Empty;
            t = 0;
            return result;
        }

        static void BestFitMappingTristate(ref int p, ref int t, ref int v, ref AsUintInternalCall settingsRef, ref object state, CodeIDEBaseComponent thisComponent)
        {
            // BeforeSolveInstance runs first, then the document from OnPingDocument is passed on,
            // which may be null. Only after that are the settings built from the component.
            thisComponent.BeforeSolveInstance();
            thisComponent.FromOADateSynchronous(thisComponent.OnPingDocument());
            AsUintInternalCall settings = FromBaseStringGuid.TimeSpanRawInfot(thisComponent);
            settingsRef = settings;
            // When the settings report an available IDE, p is 401; otherwise it is 400.
            p = (settingsRef.HasAvailableIde ? 1 : 0) * 1 + 400;
        }

        static string getResourceTypeManifestResourcesDependencySetLatencyModeStatus(ref int p, ref int t, ref int v, Exception ex, ref OpenFileDialog dialog, ref string resourcesName, string partialName, string filter)
        {
            // Disposes the OpenFileDialog made in EmptyTypesgetTwoLetterISORegionName, then
            // returns null with t = 3.
            dialog.Dispose();
            t = 3;
            string result = default;
            return result;
        }

        static List<CodeIDEBaseComponent> getIndexCalendarType(ref int p, ref int t, ref int v, ref List<CodeIDEBaseComponent> componentRefs, ref GH_Document doc, CodeIDEBaseComponent thisComponent)
        {
            // OnPingDocument yields the document the component belongs to, or null if it has none.
            var reference3 = thisComponent.OnPingDocument();
            doc = reference3;
            // The condition is inverted here: a found document gives 0 + 149 = 149, a missing one
            // gives 150.
            p = (doc != null ? 0 : 1) * 1 + 149;
            return default;
        }

        static string setDayNamesReleaseVarDesc(ref int p, ref int t, ref int v, ref string[] args, ref int index, ref string arg, string key)
        {
            // Drops the first character, so "-key" becomes "key". A null arg throws, and so does
            // an empty arg, because Substring(1) is past its end. key is not compared.
            string oldVal = arg.Substring(1);
            t = 0;
            return oldVal;
        }

        static void ReadonlygetDiscretionaryAcl(ref int p, ref int t, ref int v, Exception ex, ref object state, ref string resPath, ref string locsName, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent thisComponent)
        {
            // List enumerators are structs, so the copy stored in the ref is the one later
            // MoveNext calls must advance. p is then 344.
            List<CodeIDEBaseComponent>.Enumerator reference = thisComponent.FormatterServicessetSystemAcl(null).GetEnumerator();
            enumerator = reference;
            p = 344;
        }

        static void CheckValueWritePermissionAssemblyLoadEventArgs(ref int p, ref int t, ref int v, ref string directoryRef, ref object state, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent defaultCodeIDEComponent)
        {
            // Derives the watched directory from the script file path. Path.GetDirectoryName
            // returns null for a root or null path.
            string reflectionOnlyLoad = defaultCodeIDEComponent.GetScriptFilePath();
            string directory = Path.GetDirectoryName(reflectionOnlyLoad);
            directoryRef = directory;
            // An existing script file gives 277, a missing one gives 276. directoryRef is set in
            // both cases.
            p = (File.Exists(reflectionOnlyLoad) ? 1 : 0) * 1 + 276;
        }

        static void GetEnumUnderlyingTypeReflectionOnlyLoad(ref int p, ref int t, ref int v, ref string path, ref SimpleEventTypesgetIsMemberRef info, CodeIDEBaseComponent component)
        {
            // Only sets t to 0.
            t = 0;
        }

        static void GACNoGCRegion(ref int p, ref int t, ref int v, ref MuiResourceTypeIdIntStringIdsBinaryTypeEnum locals, CodeIDEBaseComponent component, RenamedEventArgs args)
        {
            // Only sets t to 0. The rename arguments are not read.
            t = 0;
        }

        static void setMonthDayPatternAsyncRenewal(ref int p, ref int t, ref int v, CodeIDEBaseComponent component, IGH_PreviewArgs args)
        {
            // Only sets t to 0. The preview arguments are not read.
            t = 0;
        }

        static void ResourceManagerAuthorityStrongNamePublicKeyBlob(ref int p, ref int t, ref int v, Exception ex, ref string resPath, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo fileContent, ref object state, ref string fileName, ref string filePath, ref string directory, ref string extension, ref string content, CodeIDEBaseComponent component)
        {
            // Inverted branch: text content present gives 103, null text content gives 104.
            p = (fileContent.TextContent != null ? 0 : 1) * 1 + 103;
        }

        static void getInstalledUICultureStaticIndexRangePartitioner(ref int p, ref int t, ref int v, CodeIDEBaseComponent component)
        {
            // Only sets t to 0.
            t = 0;
        }

        static bool SuppressIldasmAttributeExclusiveScheduler(ref int p, ref int t, ref int v, CodeIDEBaseComponent component)
        {
            // Any stops at the first component the static predicate accepts: a match gives 297,
            // none gives 298. The bool result is always default.
            p = (component.FormatterServicessetSystemAcl(null).Any(getSourcePathgetRevision.IRunningObjectTableSkip.IMessageSinkReadBytes) ? 0 : 1) * 1 + 297;
            return default;
        }

        static void PasswordDeriveBytesAnonymous(ref int p, ref int t, ref int v, CodeIDEBaseComponent component)
        {
            // Replaces the component's attributes object, which Grasshopper uses for layout and
            // drawing, with a new GHVScodeCSComponentAttribute bound to this component.
            component.m_attributes = new GHVScodeCSComponentAttribute(component);
            t = 0;
        }

        static void RelaxedSignatureIncludeMissing(ref int p, ref int t, ref int v, Exception ex, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent thisComponent)
        {
            // Fetches the same component list as ReadonlygetDiscretionaryAcl, but continues at
            // 263.
            List<CodeIDEBaseComponent>.Enumerator reference = thisComponent.FormatterServicessetSystemAcl(null).GetEnumerator();
            enumerator = reference;
            p = 263;
        }

        static bool CatchTypeINVOKEPROPERTYPUTREF(ref int p, ref int t, ref int v, ref string bytes, CodeIDEBaseComponent thisComponent)
        {
            // The out argument writes straight into the caller's bytes. On success p is 199, on
            // failure 200, and the bool result is always default.
            p = (thisComponent.FreeBufferNullBlobData(out bytes) ? 0 : 1) * 1 + 199;
            return default;
        }

        static void FUNCFLAGFSOURCEDBCSCodePageEncoding(ref int p, ref int t, ref int v, ref string[] scriptPaths, ref int index, ref string fileName, ref FileInfo fileInfo, ref double size, ref object state, CodeIDEBaseComponent component)
        {
            // Moves to the next script path before testing the bound. For example, with 3 paths,
            // index 1 becomes 2 and gives -5 + 129 = 124; index 2 becomes 3, fails the test and
            // gives 129.
            int next = index + 1;
            index = next;
            p = (index < scriptPaths.Length ? 1 : 0) * -5 + 129;
        }

        static string getChannelUrisUnregisterDynamicProperty(ref int p, ref int t, ref int v, Exception ex, ref string path, ref string exc, ref Exception error, ref object state, CodeIDEBaseComponent defaultCodeIDEComponent)
        {
            // Falls back to the component's default agent instructions as the returned text, with
            // t = 0.
            var instructions = defaultCodeIDEComponent.DefaultAgentInstructions;
            t = 0;
            return instructions;
        }

        static string setAppDomainManagerTypeGetChannelKeyword(ref int p, ref int t, ref int v, Exception ex, ref OpenFileDialog dialog, ref string resourcesName, string partialName, string filter)
        {
            // Returns null with t = 3. The dialog is neither read nor disposed here.
            t = 3;
            string result = default;
            return result;
        }

        static void FUNCFLAGFRESTRICTEDFUNCDESC(ref int p, ref int t, ref int v, Exception ex, ref int count, ref object state, ref string text, ref ToolStripMenuItem menuItem, ref AsUintInternalCall settings, ref ToolStripMenuItem subItem, ref List<AddValueCreateManifest>.Enumerator enumerator, ref AddValueCreateManifest current, ref BaseStreamClassesRoot locals, ref bool flag, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            // Jumps to 78 and ignores the menu and settings references.
            p = 78;
        }

        static void AccountDomainGuestsSidTimeZoneKeyName(ref int p, ref int t, ref int v, Exception ex, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent component, CodeIDEBaseComponent thisComponent, GH_Document document)
        {
            // Only sets t to 0.
            t = 0;
        }

        static void DQWindowsSubAuthority(ref int p, ref int t, ref int v, Exception ex, ref List<IGH_Param> inputs, ref List<IGH_Param> availableInputs, ref List<IGH_Param> availableOutputs, ref List<ParamInfo>.Enumerator enumerator, ref ResourceTypeIdIntLocal locals, ref IGH_Param existingParam, ref List<IGH_Param>.Enumerator enumerator2, ref IGH_Param param, ref IGH_Param output, ref object actualAccess, bool exists, CodeIDEBaseComponent thisComponent, List<ParamInfo> paramInfos)
        {
            // Stores the parameter at the second enumerator's current position as output. exists
            // then selects 445 over 444.
            IGH_Param current = enumerator2.Current;
            output = current;
            p = (exists ? 1 : 0) * 1 + 444;
        }

        static void ToSerializedStringTYPEFLAGFOLEAUTOMATION(ref int p, ref int t, ref int v, Exception ex, ref object existingInstance, ref Guid newId, ref string name, ref bool write, ref getTypeNameConverterIsControl converter, ref Exception error, ref Exception error2, ref Exception error3, CodeIDEBaseComponent component)
        {
            // Calls CodePageDataFileHeaderDefaultValue, then sets t = 5 and v = 163.
            component.CodePageDataFileHeaderDefaultValue();
            t = 5;
            v = 163;
        }

        static bool BodyNameIntrospectiveSortUtilities(ref int p, ref int t, ref int v, ref BoundingBox box)
        {
            // BoundingBox.Empty is not a valid box, and the false result says no bounds are given.
            box = BoundingBox.Empty;
            bool result = false;
            t = 0;
            return result;
        }

        static void StackBehaviourPopMbcsJson(ref int p, ref int t, ref int v, ref string[] scriptPaths, ref int index, ref string fileName, ref FileInfo fileInfo, ref double size, ref object state, CodeIDEBaseComponent component)
        {
            // index must already be below scriptPaths.Length, as the bound test in
            // FUNCFLAGFSOURCEDBCSCodePageEncoding ensures.
            string scriptPath = scriptPaths[index];
            // The extension is computed but its result is dropped.
            Path.GetExtension(scriptPath);
            string name = Path.GetFileName(scriptPath);
            fileName = name;
            FileInfo info = new FileInfo(scriptPath);
            fileInfo = info;
            // FileInfo.Exists is false for missing files and for directories: an existing file
            // gives 125, otherwise 0 * ... no, 1 * 2 + 125 = 127.
            p = (fileInfo.Exists ? 0 : 1) * 2 + 125;
        }

        static void RetAllowHexPrefix(ref int p, ref int t, ref int v, Exception ex, ref object state, ref string resPath, ref string locsName, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
        {
            // Only sets t to 0.
            t = 0;
        }

        static bool FreeNativeOverlappedCausalitySource(ref int p, ref int t, ref int v, Exception ex, ref bool fine, ref string codePath, ref string max)
        {
            // Both paths are made absolute before the step ends. Path.GetFullPath throws for empty
            // or malformed input, so a bad codePath or max fails here.
            string fullCodePath = Path.GetFullPath(codePath);
            codePath = fullCodePath;
            string fullMax = Path.GetFullPath(max);
            max = fullMax;
            // t = 6 and v = 215 are written in place of a next step, and the result is default.
            t = 6;
            v = 215;
            return default;
        }

        static void ModifiersPrintOperator(ref int p, ref int t, ref int v, Exception ex, ref object state, ref string resPath, ref string locsName, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
        {
            // Jumps to 341 without touching the JSON references.
            p = 341;
        }

        static void FlattenHierarchygetExecution(ref int p, ref int t, ref int v, Exception ex, ref object existingInstance, ref Guid newId, ref string name, ref bool write, ref getTypeNameConverterIsControl converter, ref Exception error, ref Exception error2, ref Exception error3, CodeIDEBaseComponent component)
        {
            // Only sets t to 0.
            t = 0;
        }

        static string EmptyTypesgetTwoLetterISORegionName(ref int p, ref int t, ref int v, Exception ex, ref OpenFileDialog dialog, ref string resourcesName, string partialName, string filter)
        {
            // Creates the dialog that
            // getResourceTypeManifestResourcesDependencySetLatencyModeStatus later disposes, then
            // goes to 390.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            dialog = openFileDialog;
            p = 390;
            return default;
        }

        static bool getPMDesignatorMethodRental(ref int p, ref int t, ref int v, Exception ex, ref string name, ref object assemblyPath, ref Guid guid, ref int major, ref int minor, ref string path, ref string code, ref DateTime timestamp, ref bool flag, ref byte[] data, ref Exception error, ref string text, ref string text2, GH_IReader reader, CodeIDEBaseComponent thisComponent)
        {
            // Runs GH_Component's own Read on the reader and returns its result with t = 0. The
            // many ref locals are not touched in this step.
            bool result = thisComponent.ReadThroughBase(reader);
            t = 0;
            return result;
        }
        /// <summary>
        /// A static method cannot use base, so this instance wrapper is needed to call the base
        /// class Read rather than any override in this class.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader) => base.Read(reader);

        static void getServerIdentityObjectGetRegisteredActivatedClientTypes(ref int p, ref int t, ref int v, Exception ex, ref string name, ref object assemblyPath, ref string[] directories, ref int directoryIndex, ref TypeNameNativePositionPointer resolver, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileNameOnly, ref string filename, ref string directory, ref byte[] bytes, ref Exception esx, CodeIDEBaseComponent component)
        {
            // pathIndex must point inside paths, because the element is read without a bound
            // check.
            string value = paths[pathIndex];
            path = value;
            string ext = Path.GetExtension(path);
            extension = ext;
            string fileName = Path.GetFileName(path);
            fileNameOnly = fileName;
            // Computes a tag from the name and the path's directory. It is stored in filename, not
            // in fileNameOnly.
            string tag = ToUniversalTimeValidateSlot.GetTagForElementgetThreeLetterISOLanguageName(name, Path.GetDirectoryName(path));
            filename = tag;
            // If the resolver accepts name and path, p is 5 + 115 = 120; otherwise it is 115.
            p = (resolver.TaskTransferConstructorBuilder(name, path) ? 1 : 0) * 5 + 115;
        }

        static bool RequireParenthesisLogMessageEventHandler(ref int p, ref int t, ref int v, Exception ex, ref int maxAttempts, ref IEnumerator<string> enumerator, ref FileStream fileStream, ref bool sufficient, CodeIDEBaseComponent thisComponent)
        {
            // Advances the path enumerator: a next element gives -6 + 240 = 234, exhaustion gives
            // 240.
            p = (enumerator.MoveNext() ? 1 : 0) * -6 + 240;
            return default;
        }

        static bool IsTokenProperlyAssignedSTOREASSEMBLYFILESTATUSFLAGPRESENT(ref int p, ref int t, ref int v, ref string path, CodeIDEBaseComponent defaultCodeIDEComponent)
        {
            // Always returns false with t = 0, whatever path holds.
            bool result = false;
            t = 0;
            return result;
        }

        static void ObjectMapInfoCounterSection(ref int p, ref int t, ref int v, Exception ex, ref List<IGH_Param> inputs, ref List<IGH_Param> availableInputs, ref List<IGH_Param> availableOutputs, ref List<ParamInfo>.Enumerator enumerator, ref ResourceTypeIdIntLocal locals, ref IGH_Param existingParam, ref List<IGH_Param>.Enumerator enumerator2, ref IGH_Param param, ref IGH_Param output, ref object actualAccess, bool exists, CodeIDEBaseComponent thisComponent, List<ParamInfo> paramInfos)
        {
            // Stores the current parameter as param. An existing entry gives 436 and a missing one
            // gives 437, the reverse of DQWindowsSubAuthority's order.
            IGH_Param current = enumerator2.Current;
            param = current;
            p = (exists ? 0 : 1) * 1 + 436;
        }

        static void getDemandedResourcesRemoveNamedPermissionSet(ref int p, ref int t, ref int v, Exception ex, ref List<CodeIDEBaseComponent> componentRefs, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent component, ref string path, CodeIDEBaseComponent thisComponent)
        {
            // Reads Current before calling MoveNext, so the enumerator must already be on an
            // element when this step runs.
            CodeIDEBaseComponent current = enumerator.Current;
            // The cast to object forces a reference comparison, so only the very instance
            // thisComponent gets true. Every other component is set to false.
            current.InitializegetLastAccessTimeUtc = (object)current == thisComponent;
            // More components give -2 + 303 = 301, the end of the list gives 303.
            p = (enumerator.MoveNext() ? 1 : 0) * -2 + 303;
        }

        static Process UnmanagedExportConstrainedCopy(ref int p, ref int t, ref int v, CodeIDEBaseComponent thisComponent, string filePath, string arguments)
        {
            // Calls getAbbreviatedMonthGenitiveNamesBrowserRefresh before the helper starts the
            // process for filePath and arguments. The returned Process goes back with t = 0.
            thisComponent.getAbbreviatedMonthGenitiveNamesBrowserRefresh();
            Process process = FromBaseStringGuid.SeparatorTokenMaskDontKnow(thisComponent, filePath, arguments);
            t = 0;
            return process;
        }

        static void InternalResolveCurrentInfo(ref int p, ref int t, ref int v, Exception ex, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent component, CodeIDEBaseComponent thisComponent, GH_Document document)
        {
            // A next element gives -3 + 320 = 317, the end of the list gives 320.
            p = (enumerator.MoveNext() ? 1 : 0) * -3 + 320;
        }

        static List<CodeIDEBaseComponent> SetBufferSizeResWriterData(ref int p, ref int t, ref int v, ref List<CodeIDEBaseComponent> componentRefs, ref GH_Document doc, CodeIDEBaseComponent thisComponent)
        {
            // doc must be non-null here. Of the document's objects, only CodeIDEBaseComponent
            // instances accepted by the component's predicate are kept.
            var reference = doc.Objects.OfType<CodeIDEBaseComponent>().Where(thisComponent.ClaimsPrincipalSelectorAssemblyReferenceDependentAssemblySupportUrl).ToList();
            componentRefs = reference;
            // If this component is among them, p is 153; otherwise it is 152.
            p = (componentRefs.Contains(thisComponent) ? 1 : 0) * 1 + 152;
            return default;
        }

        static void getLegalBlockSizesBackgroundColor(ref int p, ref int t, ref int v, CodeIDEBaseComponent component, GH_Document doc)
        {
            // Gives the component a fresh runtime id and refreshes Message before AddedToDocument
            // runs. The final call follows and t is set to 0.
            component.RuntimeGuid = Guid.NewGuid();
            component.Message = component.ScriptName;
            component.AddedToDocument(doc);
            component.LdsfldMscorlibDictionaryKeyCollectionDebugView();
            t = 0;
        }

        static void IsDefaultAppDomainWriteAllText(ref int p, ref int t, ref int v, Exception ex, ref List<CodeIDEBaseComponent> componentRefs, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent component, ref string path, CodeIDEBaseComponent thisComponent)
        {
            // Stores both the list and its struct enumerator in the caller's locals so later steps
            // iterate the same list. p is then 300.
            List<CodeIDEBaseComponent> components = thisComponent.FormatterServicessetSystemAcl(null);
            componentRefs = components;
            List<CodeIDEBaseComponent>.Enumerator componentEnumerator = componentRefs.GetEnumerator();
            enumerator = componentEnumerator;
            p = 300;
        }

        static void InstantiationArgsOverflowException(ref int p, ref int t, ref int v, Exception ex, ref object existingInstance, ref Guid newId, ref string name, ref bool write, ref getTypeNameConverterIsControl converter, ref Exception error, ref Exception error2, ref Exception error3, CodeIDEBaseComponent component)
        {
            // Copies the id, name and current-instance flag into the shared locals, where
            // MachineAccountIsSecurityTransparent can later restore them. It also builds a
            // converter for the component, then goes to 159.
            Guid runtimeGuid = component.RuntimeGuid;
            newId = runtimeGuid;
            string componentName = component.NoMangleVTBYREF;
            name = componentName;
            bool isCurrent = component.InitializegetLastAccessTimeUtc;
            write = isCurrent;
            getTypeNameConverterIsControl created = new getTypeNameConverterIsControl(component);
            converter = created;
            p = 159;
        }

        static bool IsEqualAddAssembly(ref int p, ref int t, ref int v)
        {
            // Always returns false with t = 0.
            bool a = false;
            t = 0;
            return a;
        }
    }
}
