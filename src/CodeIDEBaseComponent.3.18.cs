/*
 * Carries out CodeIDEBaseComponent's work as a series of small static steps. Each step receives
 * the component as `that` or `methodContainer`, plus the caller's locals by reference, so values
 * such as file lists, loop indices, enumerators and parsed JSON persist from one step to the next.
 * The steps read script and binary files into FileContentInfo entries and write binary entries
 * back to disk. They also parse JSON text, react to file-watcher events, rebuild the input
 * parameter lists and reset the component's runtime identity, script path and Message. Most steps
 * put the number of the next step into one of their first three int references, so the steps must
 * run in the order those values select.
 */
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using Python.Runtime;
using Grasshopper.Kernel.Special;
using GH_IO.Serialization;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Sets methodState to 334 when RegisterDynamicPropertyUnverifiableCodeAttribute() returns
        /// true and to 335 when it returns false. The multiplier of 1 means the check adds at most
        /// one to the base. It always returns a null Process, and every other reference is left as
        /// it was.
        /// </summary>
        private static Process CCMDictionarygetDriveFormat(ref int methodState, ref int dummyLocal2, ref int dummyLocal3, ref string processPath, ref object syncRoot, ref string fileName, ref string arguments, ref DefaultInterpolatedStringHandler message, CodeIDEBaseComponent that, string pathOrCommand)
        {
            methodState = ((that.RegisterDynamicPropertyUnverifiableCodeAttribute()) ? (0) : (1)) * 1 + 334;
            return default(Process);
        }

        /// <summary>
        /// Returns the string currently held in __fileWrite_xmlSchemaDocumentIdAttributeID,
        /// unchanged, and clears __b to 0. methodContext and the remaining parameters are neither
        /// read nor written.
        /// </summary>
        private static string ReferenceEqualssetStripAfterObfuscation(ref int methodContext, ref int __b, ref int dummyLocal2, Exception ex, ref OpenFileDialog dialog, ref string __fileWrite_xmlSchemaDocumentIdAttributeID, string obj, string id)
        {
            string __bict_includeVersion = __fileWrite_xmlSchemaDocumentIdAttributeID;
            __b = 0;
            return __bict_includeVersion;
        }

        /// <summary>
        /// Passes the component's StrongNameTokenFromAssemblyExCompatibilityFlag value through
        /// __fx_runtimeMethodInfo and keeps the result in __sparse_dataTransferObject for later
        /// steps. methodContext becomes 19 when that result is null, empty or whitespace, and 18
        /// otherwise. For example, a result of " " gives 1 * 1 + 18 = 19.
        /// </summary>
        private static void GetNamespacesgetFieldTypes(ref int methodContext, ref int dummyLocal1, ref int dummyLocal2, ref MathSymbolgetRevision.setUsageAllowedManaged __fx_runtimeMethodInfo, ref Properties.getTryOffsetLdsflda.MuiResourceTypeIdIntStringIdsSizeFromDefaultContext __fileWrite_winners, ref string __sparse_dataTransferObject, CodeIDEBaseComponent that)
        {
            var hash = __fx_runtimeMethodInfo.AdjustToUniversalCreateInstanceFromAndUnwrap(that.StrongNameTokenFromAssemblyExCompatibilityFlag);
            __sparse_dataTransferObject = hash;
            methodContext = ((string.IsNullOrWhiteSpace(__sparse_dataTransferObject)) ? (1) : (0)) * 1 + 18;
        }

        /// <summary>
        /// Only resets __b to 0; the other two counters keep their values.
        /// </summary>
        private static void getEffectiveKeySizeGetRemainingCount(ref int keyRegenerationRequired, ref int __b, ref int dummyLocal2)
        {
            __b = 0;
        }

        /// <summary>
        /// The condition 0 != 0 is always false, so the expression is (1) + 12 and
        /// masterKeyRequired is always set to 13, whatever the document or component.
        /// </summary>
        private static void DevPathValueIsUnicodeClass(ref int masterKeyRequired, ref int dummyLocal1, ref int dummyLocal2, CodeIDEBaseComponent methodContainer, GH_Document doc)
        {
            masterKeyRequired = (((0 != 0) ? (0) : (1)) + 12);
        }

        /// <summary>
        /// Branches on whether the current FileContentInfo holds text. A non-null TextContent gives
        /// 0 * 1 + 93 = 93, while a null TextContent, as on the binary entries that
        /// GuidPropertySetIconFile creates, gives 94.
        /// </summary>
        private static void VTUINTvt(ref int dummyLocal1, ref int dummyLocal2, ref int dummyLocal3, Exception __pointRelativeTraceCreationThreshold, ref string __fx_language_codePath, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator __assemblyPermissionRequestEvidence_surrogate, ref CodeIDEBaseComponent.FileContentInfo __ModuleResolveEventHandler_statementFilterSids, ref object candidateModulePath, ref string __dict_unmanaged_unicodeCultureType, ref string __fileWrite_xmlSchemaDocumentTypeName, ref string scriptName, ref string __fx_runtimeMethodInfo, ref string managedFilePath, CodeIDEBaseComponent methodContainer)
        {
            dummyLocal1 = ((__ModuleResolveEventHandler_statementFilterSids.TextContent != null) ? (0) : (1)) * 1 + 93;
        }

        /// <summary>
        /// Disposes the newInputs enumerator, which ends that iteration over the list, then sets
        /// dummyLocal2 to 1. The enumerator is passed by reference, so the caller's own copy is the
        /// one disposed.
        /// </summary>
        private static void StsfldQWord(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, Exception ex, ref List<IGH_Param> oldInputs, ref List<IGH_Param> hiddenInputs, ref List<IGH_Param> activeInputs, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator inputParam, ref CodeIDEBaseComponent.getOSXgetActivationType param, ref IGH_Param item, ref List<IGH_Param>.Enumerator newInputs, ref IGH_Param paramToHide, ref IGH_Param paramToClone, ref object fileCreatedSyncManager, bool hideExcess, CodeIDEBaseComponent methodContainer, List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> oldAlternatives)
        {
            newInputs.Dispose();
            dummyLocal2 = 1;
        }

        /// <summary>
        /// Marks the current component's solution as expired without asking for a new solution at
        /// once, then advances the shared enumerator.
        /// </summary>
        private static void MayCorruptInstanceTask(ref int subscriptionCreationDate, ref int dummyLocal2, ref int dummyLocal3, Exception ex, ref List<CodeIDEBaseComponent>.Enumerator __dictionaryTypedVt_SCRIPT_FX_REGISTRY_STATUS, ref CodeIDEBaseComponent _2RectValues_allowSuccessInlining, CodeIDEBaseComponent container)
        {
            // false means Grasshopper does not start a recompute here, so several components can
            // be expired in one pass before the document solves again.
            _2RectValues_allowSuccessInlining.ExpireSolution(false);
            // The enumerator is a struct passed by reference, so MoveNext advances the caller's
            // copy. Another item gives 1 * -3 + 262 = 259; an exhausted list gives 262.
            subscriptionCreationDate = (((__dictionaryTypedVt_SCRIPT_FX_REGISTRY_STATUS.MoveNext()) ? (1) : (0)) * -3 + 262);
        }

        /// <summary>
        /// A rename is checked against the path the file had before the event: when the old path is
        /// one of the component's watcher files, the state is 445, otherwise 444.
        /// </summary>
        private static void setGuidTYPELIBATTR(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, ref CodeIDEBaseComponent.GetDefaultValuegetClaimsd __x_readOnlyCodePatch64Props, CodeIDEBaseComponent methodContainer, RenamedEventArgs e)
        {
            dummyLocal = ((methodContainer.IsScriptWatcherFile(e.OldFullPath)) ? (1) : (0)) * 1 + 444;
        }

        /// <summary>
        /// Only sets dummyLocal to 118; none of the many file, language and byte references are
        /// touched.
        /// </summary>
        private static void ShadowCopyFilesValuegetProperties(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, Exception ex, ref string __fx_class_parts_forceServerInstallMetadata, ref object language, ref string[] __bitEnumAttribute_recipeDescription, ref int __fxr_addVisibleDependentAssemblies, ref Properties.getTryOffsetLdsflda.HebrewValueIClientFormatterSink transientAssemblyCreationRequestedEventNumberPathLength, ref string[] sourceFilePath, ref int descriptions, ref string _0b10000_, ref string seconds, ref string file, ref string ff, ref string buttons, ref byte[] src, ref Exception __roOrig_translatedBitmask, CodeIDEBaseComponent that)
        {
            dummyLocal = 118;
        }

        /// <summary>
        /// Calls VTRECORDGetDeclaredField on the component, then sets dummyLocal2 to 0.
        /// </summary>
        private static void SparseArrayCMSASSEMBLYDEPLOYMENTFLAGCREATEDESKTOPSHORTCUT(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, CodeIDEBaseComponent methodContainer)
        {
            methodContainer.VTRECORDGetDeclaredField();
            dummyLocal2 = 0;
        }

        /// <summary>
        /// Tests whether the path in _templateKey_partitionLoggerCount names an existing directory.
        /// Directory.Exists returns false rather than throwing for a null, empty or invalid path.
        /// An existing directory gives 1 * 3 + 189 = 192, and anything else gives 189. The method
        /// always returns null.
        /// </summary>
        private static string StringExpressionSetgetXmlNsForClrTypeWithNsAndAssembly(ref int dummyLocal, ref int dummyLocal2, ref int lineColumnCodePath, ref string _templateKey_partitionLoggerCount, ref object _resource, CodeIDEBaseComponent that)
        {
            dummyLocal = ((Directory.Exists(_templateKey_partitionLoggerCount)) ? (1) : (0)) * 3 + 189;
            return default(string);
        }

        /// <summary>
        /// Loads one file as raw bytes and appends it to the component's
        /// setDelegategetNamedPermissionSets list as a binary entry.
        /// </summary>
        private static void GuidPropertySetIconFile(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, Exception ex, ref string mscorlib, ref object __fx_assemblyHash, ref string[] __x_oldCodePath, ref int methodHlen, ref Properties.getTryOffsetLdsflda.HebrewValueIClientFormatterSink Compiler, ref string[] __noop_path, ref int wordMap, ref string __fileWrite_xmlSchemaDocumentTypeName, ref string leaf, ref string methodGuid, ref string fileExtension, ref string propertyName, ref byte[] typeBuilderKindMemberCodePath, ref Exception local, CodeIDEBaseComponent methodContainer)
        {
            byte[] fileBytes;
            // ReadAllBytes throws if the file is missing or locked; the exception leaves the
            // method before anything is added and before the counter changes.
            fileBytes = File.ReadAllBytes(__fileWrite_xmlSchemaDocumentTypeName);
            typeBuilderKindMemberCodePath = fileBytes;
            // TextContent is left null and IsBinary true, so later steps that test TextContent
            // treat this entry as binary. FileName comes from methodGuid and RelativePath from
            // fileExtension, exactly as passed in.
            methodContainer.setDelegategetNamedPermissionSets.Add(new CodeIDEBaseComponent.FileContentInfo
            {
                FileName = methodGuid,
                IsBinary = true,
                TextContent = null,
                BinaryContent = typeBuilderKindMemberCodePath,
                RelativePath = fileExtension,
                LastModified = File.GetLastWriteTimeUtc(__fileWrite_xmlSchemaDocumentTypeName)
            });
            // Counts the files added so far. Two calls on two readable files leave methodHlen two
            // higher than it started.
            methodHlen = methodHlen + 1;
            dummyLocal2 = 6;
            dummyLocal3 = 120;
        }

        /// <summary>
        /// Disposes the OpenFileDialog held by the caller, sets dummyLocal2 to 3 and returns null.
        /// The dialog reference itself is not cleared, so it must not be shown again after this
        /// step.
        /// </summary>
        private static string WindowsImpersonationContextHashCollisionThreshold(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, Exception ex, ref OpenFileDialog dialog, ref string __fileWrite_xmlSchemaDocumentIdAttributeID, string filepath, string refPath)
        {
            dialog.Dispose();
            dummyLocal2 = 3;
            return default(string);
        }

        /// <summary>
        /// Only writes 5 and 176 into the second and third counters and returns null; the exception
        /// and path references are left alone.
        /// </summary>
        private static string OverlappedDataGetComponentPayloadPath(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, Exception ex, ref string __dictionary_vt_NT_CONSOLE_PROPS, ref string __pinnableRepository_payloadFilePath, ref Exception e2O64, ref object codePath, CodeIDEBaseComponent that)
        {
            dummyLocal2 = 5;
            dummyLocal3 = 176;
            return default(string);
        }

        /// <summary>
        /// Loop test over filePaths. While i is inside the array the state is 1 * -5 + 129 = 124.
        /// Once i reaches Length, or at once for an empty array, it is 129.
        /// </summary>
        private static void DiscretionaryAclAutoInheritedEncoding(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, ref string[] filePaths, ref int i, ref string ___propBag_refName, ref FileInfo fileInfo, ref double StringExpres_copyWriteAheadThresholdDescendantIsMatch, ref DefaultInterpolatedStringHandler managedDll, ref object xmlNode, CodeIDEBaseComponent that)
        {
            dummyLocal = ((i < filePaths.Length) ? (1) : (0)) * -5 + 129;
        }

        /// <summary>
        /// Stores the given Guid on the component's NeverCloseOverNullConvertElement and sets
        /// dummyLocal2 to 0.
        /// </summary>
        private static void NumberBufferBytesDeleteDirectory(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, CodeIDEBaseComponent methodContainer, Guid __componentType_refMultiResourceNames)
        {
            methodContainer.NeverCloseOverNullConvertElement = __componentType_refMultiResourceNames;
            dummyLocal2 = 0;
        }

        /// <summary>
        /// Only sets dummyLocal to 107.
        /// </summary>
        private static void MarshaledObjectsetParentWindowHandle(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, Exception ex, ref string __codeArr_surrogateSelectorIsSurrogate, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator modules, ref CodeIDEBaseComponent.FileContentInfo modulePath, ref object path, ref string sourceFilePath, ref string __synchronized_commonAssemblyNames, ref string __fileWrite_xmlSchemaDocumentTypeName, ref string assemblyName, ref string outputPath, CodeIDEBaseComponent that)
        {
            dummyLocal = 107;
        }

        /// <summary>
        /// A stream that is still open gives 232, and a null stream gives 233. The return value is
        /// always false, so callers must read the state rather than the result.
        /// </summary>
        private static bool LayoutMaskIReadOnlyListToIVectorViewAdapter(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, Exception ex, ref int operationProgressIndex, ref IEnumerator<string> __UInt32_verTensor_codePath, ref FileStream fileStream, ref bool repositionFiles, CodeIDEBaseComponent that)
        {
            dummyLocal = ((fileStream != null) ? (0) : (1)) * 1 + 232;
            return default(bool);
        }

        /// <summary>
        /// Creates a fresh holder object and ties it to the component before testing the event
        /// path. A new holder is made on each event, so no state carries over between events. When
        /// the changed file's full path is a watcher file the state is 440, otherwise 439.
        /// </summary>
        private static void BinaryMethodCallMessageIIDIEnumSTOREDEPLOYMENTMETADATAPROPERTY(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, ref CodeIDEBaseComponent.AccountDomainUsersSidOrderablePartitioner path__ConstructorInfo, CodeIDEBaseComponent methodContainer, FileSystemEventArgs e)
        {
            path__ConstructorInfo = new CodeIDEBaseComponent.AccountDomainUsersSidOrderablePartitioner();
            path__ConstructorInfo.BeginGetResponseGetNextAssembly = methodContainer;
            dummyLocal = ((methodContainer.IsScriptWatcherFile(e.FullPath)) ? (1) : (0)) * 1 + 439;
        }

        /// <summary>
        /// RegisterDynamic-style check on INVOCATIONFLAGSNEEDSECURITYSyncAgent: true gives 366 and
        /// false gives 367.
        /// </summary>
        private static void NTAccountVisibleToAllHosts(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, ref MathSymbolgetRevision.setUsageAllowedManaged __manifestModule_reversedVersion, ref object classPath, CodeIDEBaseComponent that)
        {
            dummyLocal = ((that.INVOCATIONFLAGSNEEDSECURITYSyncAgent()) ? (0) : (1)) * 1 + 366;
        }

        /// <summary>
        /// Branches only on bAllOddWorkers: true gives 312 and false gives 311. The other
        /// references are not read.
        /// </summary>
        private static void IsFromThisProcessTrimFreeSizeOK(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, ref string compResult, ref bool areEqual, ref bool bAllOddWorkers, ref Properties.RemainderFormatPtr.AddAssemblyEvidenceRemotingFieldCachedData legacyWrite, CodeIDEBaseComponent methodContainer)
        {
            dummyLocal = ((bAllOddWorkers) ? (1) : (0)) * 1 + 311;
        }

        /// <summary>
        /// Only sets dummyLocal2 to 4.
        /// </summary>
        private static void IConvertiblePush(ref int __fileWrite_xmlSchemaDocumentIdAttributeID, ref int dummyLocal2, ref int dummyLocal3, Exception ex, ref object format, ref string __directory_vt_setCustomErrorsCountersCountTotal_codePath, ref string json, ref string docString, ref JsonDocumentOptions _destinationKeyPath, ref JsonDocument _MAGSC, ref JsonElement _fileAccessTestorHResult, ref JsonElement _3_fileAccessTestor_resource, ref Exception exceptionMessage, ref List<CodeIDEBaseComponent>.Enumerator layout, CodeIDEBaseComponent that)
        {
            dummyLocal2 = 4;
        }

        /// <summary>
        /// Writes 5 into dummyLocal2 and 332 into dummyLocal3; the document and context arguments
        /// are not read.
        /// </summary>
        private static void PushrefHashValue(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, Exception ex, GH_DocumentContext grasshopper, CodeIDEBaseComponent methodContainer, GH_Document doc)
        {
            dummyLocal2 = 5;
            dummyLocal3 = 332;
        }

        /// <summary>
        /// Stores heightPlusAscent on the component's
        /// StrongNameTokenFromAssemblyExCompatibilityFlag property, then tests the property rather
        /// than the local, so whatever the property holds after assignment decides the branch. A
        /// blank or null value gives 64 and any other value gives 65. It returns false.
        /// </summary>
        private static bool setWindowBuiltinNetworkConfigurationOperatorsSid(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, Exception e, ref string rule, ref object parserType, ref Guid __versionWriteReuseIndex_expectedName, ref int __current_contentKind, ref int maxMemory, ref DefaultInterpolatedStringHandler _debugString_xmlSchemaDocument, ref string debugString, ref string _typeParentPatchOffsets, ref DateTime forwardModuleNames, ref bool controllerOddDirectory, ref DefaultInterpolatedStringHandler __sparse_xmlSchemaDocumentElement, ref DefaultInterpolatedStringHandler __fx_class_userProfile_regKeyPath, ref DefaultInterpolatedStringHandler __strArrayArrayTypeName_descriptionStr, ref DefaultInterpolatedStringHandler __fx_method_userImpersonation_regKeyName, ref byte[] buffer, ref Exception inner, ref DefaultInterpolatedStringHandler _fx_windowTitle_ifEquivalentIdentityIncludeVersion, ref string message, ref string heightPlusAscent, GH_IReader value, CodeIDEBaseComponent that)
        {
            that.StrongNameTokenFromAssemblyExCompatibilityFlag = heightPlusAscent;
            dummyLocal = ((string.IsNullOrWhiteSpace(that.StrongNameTokenFromAssemblyExCompatibilityFlag)) ? (0) : (1)) * 1 + 64;
            return default(bool);
        }

        /// <summary>
        /// Only sets dummyLocal2 to 0.
        /// </summary>
        private static void CreateLinkIdentityReference(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, Exception ex, ref object format, ref string __fx_property_isAssemblyTargeted_codePath, ref string json, ref string __styleTypeName_payloadFilePath, ref JsonDocumentOptions __b_vt_INT, ref JsonDocument __pValues_constructorInfo, ref JsonElement result_fileAccessTestorResourceType, ref JsonElement document, ref Exception _3_filterIsElawry, ref List<CodeIDEBaseComponent>.Enumerator layout, CodeIDEBaseComponent that)
        {
            dummyLocal2 = 0;
        }

        /// <summary>
        /// Reads the whole file named by __fx_is64Bit_xmlNsForClrTypeFix as text and hands it back
        /// through __fileWrite_xmlSchemaDocument. The method's return value is always null.
        /// File.ReadAllText detects a byte order mark and otherwise decodes as UTF-8. A missing
        /// file throws before the counters change to 5 and 177.
        /// </summary>
        private static string AccountCertAdminsSidgetJustification(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, Exception ex, ref string __fx_is64Bit_xmlNsForClrTypeFix, ref string __fileWrite_xmlSchemaDocument, ref Exception inner, ref object xmlNode, CodeIDEBaseComponent that)
        {
            string text = File.ReadAllText(__fx_is64Bit_xmlNsForClrTypeFix);
            __fileWrite_xmlSchemaDocument = text;
            dummyLocal2 = 5;
            dummyLocal3 = 177;
            return default(string);
        }

        /// <summary>
        /// Fills the path reference from the component's DataPointerUtfString() so that the step
        /// reached at 172 has a path to work with. It returns null.
        /// </summary>
        private static string CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGRESOURCEFALLBACKCULTUREINTERNALGetTypeInfoType(ref int dummyLocal, ref int __3_method_nameSignatures, ref int dummyLocal3, Exception __leopardFilterType_standardThresholdLCID, ref string __fx_is64Bit_xmlNsForClrTypeFix, ref string __fileWrite_xmlSchemaDocument, ref Exception inner, ref object xmlNode, CodeIDEBaseComponent that)
        {
            __fx_is64Bit_xmlNsForClrTypeFix = that.DataPointerUtfString();
            dummyLocal = 172;
            return default(string);
        }

        /// <summary>
        /// Examines one entry of paths at index i, which must be in range or the indexer throws.
        /// </summary>
        private static void AdviseIsInitOnly(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, ref string[] paths, ref int i, ref string filename, ref FileInfo fi, ref double memorySize, ref DefaultInterpolatedStringHandler _copyWriteAheadThresholdDescendantIsMatch_refKeyName_, ref object node, CodeIDEBaseComponent methodContainer)
        {
            string text = paths[i];
            // The extension result is discarded, so this call has no effect on the state.
            Path.GetExtension(text);
            string fileName;
            fileName = Path.GetFileName(text);
            filename = fileName;
            FileInfo fi2;
            fi2 = new FileInfo(text);
            fi = fi2;
            // FileInfo.Exists is false for missing files and for directories. A missing entry
            // gives 1 * 2 + 125 = 127, and an existing file gives 125.
            dummyLocal = (((!fi.Exists) ? (1) : (0)) * 2 + 125);
        }

        /// <summary>
        /// Only sets dummyLocal2 to 0.
        /// </summary>
        private static void AsyncReplySinkopMultiply(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, Exception ex, ref object dllFilePath, ref Guid __versionWriteReuseIndex_expectedName, ref string localScriptName, ref CodeIDEBaseComponent.SaveCompletedCLRSurrogateClassName thisPart, ref Exception e2, ref Exception value, ref Exception __fileWrite_fileAccessStringListCorCodeType, CodeIDEBaseComponent methodContainer)
        {
            dummyLocal2 = 0;
        }

        /// <summary>
        /// Only sets dummyLocal2 to 0; the preview arguments are not read.
        /// </summary>
        private static void CALLCONVInternalSink(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, CodeIDEBaseComponent methodContainer, IGH_PreviewArgs e)
        {
            dummyLocal2 = 0;
        }

        /// <summary>
        /// A non-null FileDialogPermissionSafeLsaPolicyHandle on the component gives 369, and a
        /// null one gives 368.
        /// </summary>
        private static void StrongNameSignatureGenerationLdcI(ref int dummyLocal, ref int dummyLocal2, ref int __accessType_codePath, ref MathSymbolgetRevision.setUsageAllowedManaged __fx_getMethodSignature_httpRequestType, ref object method, CodeIDEBaseComponent methodContainer)
        {
            dummyLocal = ((methodContainer.FileDialogPermissionSafeLsaPolicyHandle != null) ? (1) : (0)) * 1 + 368;
        }

        /// <summary>
        /// Only sets dummyLocal2 to 0.
        /// </summary>
        private static void CreateFromNameELEMDESC(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, ref string managedNamespace, ref bool bHelpRequested, ref bool callFinally, ref Properties.RemainderFormatPtr.AddAssemblyEvidenceRemotingFieldCachedData _engineDesc_globalAssembly, CodeIDEBaseComponent methodContainer)
        {
            dummyLocal2 = 0;
        }

        /// <summary>
        /// Checks whether watcher handlers are already registered on the component. A non-null
        /// FileAssociationSectionRemoveAllEventHandlers gives 273, and null gives 274.
        /// </summary>
        private static void rgdispidNamedArgsIsLower(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, ref string pathFilter, ref object messages, ref FileSystemEventHandler _waypointIndex_validationResults, ref RenamedEventHandler __dictColumns_columnIndexToAggregation, CodeIDEBaseComponent methodContainer)
        {
            dummyLocal = ((methodContainer.FileAssociationSectionRemoveAllEventHandlers != null) ? (0) : (1)) * 1 + 273;
        }

        /// <summary>
        /// i2 is incremented before the comparison, so it advances even on the last pass. Inside
        /// methodName the state is 1 * -8 + 47 = 39; past the end it is 47. For a two-element array
        /// starting at i2 = 0 the results are 39, then 47.
        /// </summary>
        private static bool ManifestBasedResourceGrovelergetHash(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, Exception ex, ref object e2O, ref Guid __versionWriteReuseIndex_expectedName, ref string[] paths, ref string filename, ref int i, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler __get_cast_index, ref DefaultInterpolatedStringHandler _ScriptFxV2Parser_allWriteExpectedAppDomainId, ref DefaultInterpolatedStringHandler _0instanceProperties1, ref DefaultInterpolatedStringHandler _3ImpersonationLevelHashCodeProvider, ref DefaultInterpolatedStringHandler __flags_addAssemblyArrayType_recipeDescription, ref DefaultInterpolatedStringHandler __fx_frameworkVersion_limitCulture_rem, ref DefaultInterpolatedStringHandler __fx_background_serviceComponent_indent, ref DefaultInterpolatedStringHandler __fx_productName_namespace, ref DefaultInterpolatedStringHandler __fx_substringsA_FILETIME_csvIndex_conflict, ref DefaultInterpolatedStringHandler __fx_IUnknown_resultControl_prototypeLength, ref Exception fileNotFoundException, ref int key, ref Properties.getTryOffsetLdsflda.HebrewValueIClientFormatterSink symbol, ref string[] methodName, ref int i2, ref string provider, ref string moduleName, ref string managedDLL, ref string message, ref DefaultInterpolatedStringHandler fileExistsMessage, ref string sourceFilePath, ref DefaultInterpolatedStringHandler regenerateStronglyTypedResources, ref DefaultInterpolatedStringHandler __v2PassedToEngineIgnoredV4DefaultCasPolicy, ref DefaultInterpolatedStringHandler __processIndex_reentrancyPreventionFieldCodePath, ref DefaultInterpolatedStringHandler fileNotFoundDetails, ref DefaultInterpolatedStringHandler __flags_setCodeBaseModulePath_xmlSchemaDocumentSourceInfo, ref byte[] bytes, ref DefaultInterpolatedStringHandler __startOffset_diffMessage, ref DefaultInterpolatedStringHandler debugName, ref DefaultInterpolatedStringHandler resourcFilePath, ref DefaultInterpolatedStringHandler __fx_callIManagedMetadataScopes_versionRecord, ref Exception __descJobCount_heightPlusAboveWinTaskbar, GH_IWriter biczb, CodeIDEBaseComponent methodContainer)
        {
            dummyLocal = (((++i2 < methodName.Length) ? (1) : (0)) * -8 + 47);
            return default(bool);
        }

        /// <summary>
        /// Copies the optional flag from the matching definition onto the existing parameter before
        /// putting it in hiddenInputs, so a hidden input keeps the optionality it would have had.
        /// The enumerator is shared by reference: another entry gives 1 * -7 + 388 = 381, and the
        /// end of the list gives 388.
        /// </summary>
        private static void RegisterWellKnownClientTypegetMustFlush(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, Exception ex, ref List<IGH_Param> oldInputs, ref List<IGH_Param> hiddenInputs, ref List<IGH_Param> activeInputs, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator inputParam, ref CodeIDEBaseComponent.getOSXgetActivationType param, ref IGH_Param item, ref List<IGH_Param>.Enumerator newInputs, ref IGH_Param paramToHide, ref IGH_Param paramToClone, ref object fileCreatedSyncManager, bool hideExcess, CodeIDEBaseComponent methodContainer, List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> newAlternatives)
        {
            item.Optional = param.StackBuilderSinkPartialTrustVisibilityLevel.IsOptional;
            hiddenInputs.Add(item);
            dummyLocal = (((inputParam.MoveNext()) ? (1) : (0)) * -7 + 388);
        }

        /// <summary>
        /// Clears PATH to null and writes 1 and 216; the string list and node are left unchanged.
        /// </summary>
        private static string AssertFilterFieldHandle(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, Exception ex, ref List<string> ___FIELD_FLAGS__, ref string PATH, ref object node, CodeIDEBaseComponent that)
        {
            PATH = null;
            dummyLocal2 = 1;
            dummyLocal3 = 216;
            return default(string);
        }

        /// <summary>
        /// Writes the current module's bytes to outputPath, creating the file or overwriting an
        /// existing one. The enumerator is then advanced in place: another module gives 1 * -22 +
        /// 108 = 86, and the end of the list gives 108. A null BinaryContent or an unwritable path
        /// throws before the enumerator moves.
        /// </summary>
        private static void OldNamesGetObjectData(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, Exception ex, ref string __versionWrite_surrogateSelectorInternalPath, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator modules, ref CodeIDEBaseComponent.FileContentInfo modulePath, ref object path, ref string sourceFilePath, ref string __GetComponentName_payloadFilePath, ref string __fileWrite_xmlSchemaDocumentTypeName, ref string assemblyName, ref string outputPath, CodeIDEBaseComponent that)
        {
            File.WriteAllBytes(outputPath, modulePath.BinaryContent);
            dummyLocal = ((modules.MoveNext()) ? (1) : (0)) * -22 + 108;
        }

        /// <summary>
        /// Keeps the caught exception in e2 and resets the component to a bare identity. The Guid
        /// and name are taken from the caller, while ScriptCode, the policy handle and
        /// DeploymentIdCalendarWeekRule are cleared. Unlike setNewLineIEnvoyInfo, it sets
        /// getAsyncStateDYNd to true, does not call EndAllProcess, and stores localScriptName even
        /// when it is null.
        /// </summary>
        private static void InternalTaskOptionsEventToken(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, Exception ex, ref object fileinfo, ref Guid versionWriteReuseIndex_expectedName, ref string localScriptName, ref CodeIDEBaseComponent.SaveCompletedCLRSurrogateClassName partPeculiarity, ref Exception e2, ref Exception value, ref Exception valueResult, CodeIDEBaseComponent that)
        {
            Exception barrier = ex;
            e2 = barrier;
            that.RuntimeGuid = versionWriteReuseIndex_expectedName;
            that.TopLevelAssemblyTypeResolversetAsInt = localScriptName;
            that.FileDialogPermissionSafeLsaPolicyHandle = null;
            that.ScriptCode = null;
            that.DeploymentIdCalendarWeekRule = null;
            that.getAsyncStateDYNd = true;
            // Message is assigned after the fields are reset, so the text shown under the
            // component reflects ScriptName after this reset.
            that.Message = that.ScriptName;
            dummyLocal = 159;
        }

        /// <summary>
        /// Refreshes the text shown under the component from ScriptName and sets dummyLocal2 to 0.
        /// </summary>
        private static void setInitializationFlagsGuidTypeInfo(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, ref MathSymbolgetRevision.setUsageAllowedManaged __fx_runtimeMethodInfo, ref object method, CodeIDEBaseComponent that)
        {
            that.Message = that.ScriptName;
            dummyLocal2 = 0;
        }

        /// <summary>
        /// Tests only the message string: blank or null gives 206 and any other text gives 205. It
        /// returns false and touches no component state.
        /// </summary>
        private static bool getStatusWindowClassSection(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, Exception ex, ref bool text, ref string message, ref string heightPlusAscent)
        {
            dummyLocal = ((string.IsNullOrWhiteSpace(message)) ? (1) : (0)) * 1 + 205;
            return default(bool);
        }

        /// <summary>
        /// Collects the watcher files that still exist on disk, maps them, sorts them with the
        /// shown key selector and materializes the result. ToList fixes the set, so files added or
        /// removed later do not change this list.
        /// </summary>
        private static string getPrivateBinPathGetExecutingAssembly(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, Exception ex, ref List<string> ___90_scriptWatcherFileCount_index, ref string node, ref object xmlNode, CodeIDEBaseComponent that)
        {
            // File.Exists returns false instead of throwing for null or inaccessible paths, so
            // such entries are dropped quietly.
            ___90_scriptWatcherFileCount_index = that.GetScriptWatcherFiles()
                .Where(File.Exists)
                .Select(TokenPrimaryOffendingNumber.ConsoleColorPermitOnly.UseHebrewParsingAllowParentheses)
                .OrderBy(TokenPrimaryOffendingNumber.ConsoleColorPermitOnly.TypeNameConverterInitial)
                .ToList();
            // An empty list gives 213 and a non-empty list gives 214.
            dummyLocal = ((___90_scriptWatcherFileCount_index.Count == 0) ? (0) : (1)) * 1 + 213;
            return default(string);
        }

        /// <summary>
        /// Only sets dummyLocal to 300.
        /// </summary>
        private static void DeploymentMetadataEntrygetSHA(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, Exception ex, ref object __boxOptionalType_localName, ref string i, ref string node, ref string source, ref JsonDocumentOptions opts, ref JsonDocument doc, ref JsonElement maxFiles, ref JsonElement length, ref Exception e2Object, ref List<CodeIDEBaseComponent>.Enumerator layout, CodeIDEBaseComponent that)
        {
            dummyLocal = 300;
        }

        /// <summary>
        /// Ends any running processes through EndAllProcess before the identity changes, then
        /// installs the new Guid and path. A null path is stored as an empty string. ScriptCode,
        /// the policy handle and DeploymentIdCalendarWeekRule are cleared, and Message is refreshed
        /// from ScriptName. bAllOddWorkers true gives 167 and false gives 168.
        /// </summary>
        private static void setNewLineIEnvoyInfo(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, CodeIDEBaseComponent that, Guid guid, string path, bool bAllOddWorkers, bool isCorrect)
        {
            that.EndAllProcess();
            that.RuntimeGuid = guid;
            that.TopLevelAssemblyTypeResolversetAsInt = path ?? string.Empty;
            that.FileDialogPermissionSafeLsaPolicyHandle = null;
            that.ScriptCode = null;
            that.DeploymentIdCalendarWeekRule = null;
            that.Message = that.ScriptName;
            dummyLocal = ((bAllOddWorkers) ? (0) : (1)) * 1 + 167;
        }

        /// <summary>
        /// Only sets dummyLocal2 to 0.
        /// </summary>
        private static void UCOMIEnumStringStringToCoTaskMemAuto(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, ref string id, ref bool field4, ref bool optional, ref Properties.RemainderFormatPtr.AddAssemblyEvidenceRemotingFieldCachedData __engineDesc_globalAssembly, CodeIDEBaseComponent methodContainer)
        {
            dummyLocal2 = 0;
        }

        /// <summary>
        /// Same test as CCMDictionarygetDriveFormat with a different base: true gives 341 and false
        /// gives 342. It always returns a null Process.
        /// </summary>
        private static Process getFlowControlBigEndianUnicode(ref int dummyLocal, ref int __endIndex_exceptionRule_modulePemFile, ref int dummyLocal3, CodeIDEBaseComponent that, string pathOrCommand, string arguments)
        {
            dummyLocal = ((that.RegisterDynamicPropertyUnverifiableCodeAttribute()) ? (0) : (1)) * 1 + 341;
            return default(Process);
        }

        /// <summary>
        /// Creates a new holder linked to the component, then checks the path the file has after
        /// the rename. A watcher file gives 1 * 2 + 443 = 445 and any other path gives 443, so this
        /// check and the old-path check in setGuidTYPELIBATTR both lead to 445.
        /// </summary>
        private static void LoadContextGetGuidArray(ref int seminal, ref int dummyLocal2, ref int dummyLocal3, ref CodeIDEBaseComponent.GetDefaultValuegetClaimsd __x_readOnlyCodePatch64Props, CodeIDEBaseComponent methodContainer, RenamedEventArgs e)
        {
            __x_readOnlyCodePatch64Props = new CodeIDEBaseComponent.GetDefaultValuegetClaimsd();
            __x_readOnlyCodePatch64Props.VirtualOtherSymbol = methodContainer;
            seminal = (((methodContainer.IsScriptWatcherFile(e.FullPath)) ? (1) : (0)) * 2 + 443);
        }

        /// <summary>
        /// Lists the files directly inside the script's folder, not including subfolders, and
        /// restarts the index at 0 for the loop tested in DiscretionaryAclAutoInheritedEncoding.
        /// Path.GetDirectoryName returns null for a root path, and Directory.GetFiles then throws.
        /// </summary>
        private static void getPercentSymbolgetURL(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, ref string[] __args_errorSources, ref int __anon_mainCompilationIndex, ref string fileName, ref FileInfo fi, ref double memorySize, ref DefaultInterpolatedStringHandler _copyWriteAheadThresholdDescendantIsMatch_refKeyName_, ref object node, CodeIDEBaseComponent that)
        {
            string[] files;
            files = Directory.GetFiles(Path.GetDirectoryName(that.GetScriptFilePath()));
            __args_errorSources = files;
            __anon_mainCompilationIndex = 0;
            dummyLocal = 128;
        }

        /// <summary>
        /// Sets Message before passing the document to AddedToDocument, so the label is already in
        /// place when the component joins the canvas. IsSemiWeakKeyCLRInstanceID runs only after
        /// that call.
        /// </summary>
        private static void TYPEFLAGFOLEAUTOMATIONCharSetUnicode(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, CodeIDEBaseComponent methodContainer, GH_Document doc)
        {
            methodContainer.Message = methodContainer.ScriptName;
            methodContainer.AddedToDocument(doc);
            methodContainer.IsSemiWeakKeyCLRInstanceID();
            dummyLocal2 = 0;
        }

        /// <summary>
        /// Returns the caller's field4 flag unchanged and sets dummyLocal2 to 0; the stream and
        /// enumerator are not touched.
        /// </summary>
        private static bool MetadataSectionManifestFlagsBaseName(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, Exception ex, ref int state, ref IEnumerator<string> resourceSets, ref FileStream fileStream, ref bool field4, CodeIDEBaseComponent that)
        {
            bool k_BackingField;
            k_BackingField = field4;
            dummyLocal2 = 0;
            return k_BackingField;
        }

        /// <summary>
        /// Only sets dummyLocal2 to 0.
        /// </summary>
        private static void EnableCodeDownloadApplicationNameValue(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, CodeIDEBaseComponent methodContainer, GH_Document doc)
        {
            dummyLocal2 = 0;
        }

        /// <summary>
        /// A parsed document gives 290 and a null one, for example when parsing was skipped, gives
        /// 291.
        /// </summary>
        private static void SafeHashHandleAsDispatch(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, Exception ex, ref object format, ref string __anon_mainCompilationFxVersionString_javaClass, ref string json, ref string source, ref JsonDocumentOptions opts, ref JsonDocument doc, ref JsonElement maxFiles, ref JsonElement length, ref Exception e2Object, ref List<CodeIDEBaseComponent>.Enumerator layout, CodeIDEBaseComponent that)
        {
            dummyLocal = ((doc != null) ? (0) : (1)) * 1 + 290;
        }

        /// <summary>
        /// Breaks the script path at index i2 into extension, file name and a relative directory.
        /// The relative directory is built from filename and the script's folder by the shown
        /// helper. i2 must lie inside methodName.
        /// </summary>
        private static bool getAccessEntriesGetChannel(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, Exception ex, ref object e2O, ref Guid versionWriteReuseIndex_expectedName, ref string[] paths, ref string filename, ref int i, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler __get_cast_index, ref DefaultInterpolatedStringHandler _ScriptFxV2Parser_allWriteExpectedAppDomainId, ref DefaultInterpolatedStringHandler _0instanceProperties1, ref DefaultInterpolatedStringHandler _3ImpersonationLevelHashCodeProvider, ref DefaultInterpolatedStringHandler __flags_addAssemblyArrayType_recipeDescription, ref DefaultInterpolatedStringHandler __fx_frameworkVersion_limitCulture_rem, ref DefaultInterpolatedStringHandler __fx_background_serviceComponent_indent, ref DefaultInterpolatedStringHandler __fx_productName_namespace, ref DefaultInterpolatedStringHandler __fx_substringsA_FILETIME_csvIndex_conflict, ref DefaultInterpolatedStringHandler __fx_IUnknown_resultControl_prototypeLength, ref Exception fileNotFoundException, ref int key, ref Properties.getTryOffsetLdsflda.HebrewValueIClientFormatterSink symbol, ref string[] methodName, ref int i2, ref string scriptFilePath, ref string extension, ref string scriptFileName, ref string relativeDirectory, ref DefaultInterpolatedStringHandler fileExistsMessage, ref string sourceFilePath, ref DefaultInterpolatedStringHandler regenerateStronglyTypedResources, ref DefaultInterpolatedStringHandler __v2PassedToEngineIgnoredV4DefaultCasPolicy, ref DefaultInterpolatedStringHandler __processIndex_reentrancyPreventionFieldCodePath, ref DefaultInterpolatedStringHandler fileNotFoundDetails, ref DefaultInterpolatedStringHandler __flags_setCodeBaseModulePath_xmlSchemaDocumentSourceInfo, ref byte[] bytes, ref DefaultInterpolatedStringHandler __startOffset_diffMessage, ref DefaultInterpolatedStringHandler debugName, ref DefaultInterpolatedStringHandler resourcFilePath, ref DefaultInterpolatedStringHandler __fx_callIManagedMetadataScopes_versionRecord, ref Exception __descJobCount_heightPlusAboveWinTaskbar, GH_IWriter biczb, CodeIDEBaseComponent that)
        {
            string originalScriptFilePath = methodName[i2];
            scriptFilePath = originalScriptFilePath;
            string ext = Path.GetExtension(scriptFilePath);
            extension = ext;
            string fileName = Path.GetFileName(scriptFilePath);
            scriptFileName = fileName;
            string directory = Properties.getMaximumConcurrencyLevelRegisteredChannels.setCultureNameDowngradeFromWriterLock.ComObjectSequence(filename, Path.GetDirectoryName(scriptFilePath));
            relativeDirectory = directory;
            // When symbol's check on filename and the script path is true the state is 1 * 5 + 40
            // = 45, otherwise 40. The method returns false.
            dummyLocal = ((symbol.TopDirectoryOnlyPARSEDISPLAYNAME(filename, scriptFilePath)) ? (1) : (0)) * 5 + 40;
            return default(bool);
        }

        /// <summary>
        /// Parses source with default JsonDocumentOptions, which reject comments and trailing
        /// commas and limit nesting to 64 levels. Malformed text throws JsonException and leaves
        /// doc unchanged. The JsonDocument is disposable, and the reference handed back in doc
        /// makes the caller responsible for disposing it.
        /// </summary>
        private static void PhoneFirstFullWeek(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, Exception ex, ref object e2O, ref string i, ref string node, ref string source, ref JsonDocumentOptions opts, ref JsonDocument doc, ref JsonElement maxFiles, ref JsonElement length, ref Exception e2Object, ref List<CodeIDEBaseComponent>.Enumerator layout, CodeIDEBaseComponent that)
        {
            string jsonText = source;
            opts = default(JsonDocumentOptions);
            JsonDocument parsedDocument;
            parsedDocument = JsonDocument.Parse(jsonText, opts);
            doc = parsedDocument;
            dummyLocal = 285;
        }

        /// <summary>
        /// Two components with the same RuntimeGuid give 430 and different ones give 431. It
        /// returns false; the outcome is carried only by the state.
        /// </summary>
        private static bool setAbbreviatedDayNamessetCursorTop(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, CodeIDEBaseComponent methodContainer, CodeIDEBaseComponent other)
        {
            dummyLocal = ((methodContainer.RuntimeGuid == other.RuntimeGuid) ? (0) : (1)) * 1 + 430;
            return default(bool);
        }

        /// <summary>
        /// Only sets dummyLocal2 to 0; node and the JSON strings are not read.
        /// </summary>
        private static void AllowCATEGORY(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, ref string _attribute_passedToCsharpMinor_setup, ref string json, ref string docString, CodeIDEBaseComponent methodContainer, string node)
        {
            dummyLocal2 = 0;
        }

        /// <summary>
        /// Only sets dummyLocal2 to 0.
        /// </summary>
        private static void CustomErrorsEnabledAddArray(ref int dummyLocal, ref int dummyLocal2, ref int dummyLocal3, Exception ex, ref object file, ref Guid versionWriteReuseIndex_expectedName, ref string localScriptName, ref CodeIDEBaseComponent.SaveCompletedCLRSurrogateClassName thisPart, ref Exception e2, ref Exception value, ref Exception valueResult, CodeIDEBaseComponent that)
        {
            dummyLocal2 = 0;
        }
    }
}
