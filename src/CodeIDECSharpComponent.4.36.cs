/*
 * Holds single steps of several resumable routines of the C# scripting component. Each step is a
 * static method that takes the routine's locals by reference and writes an integer code that picks
 * the step to run next. The steps fall into groups by signature: one group shares the
 * parameter-definition list, its index and an IGH_DataAccess; a second shares the package, script
 * and compilation locals; smaller groups carry project-file and XML locals. Because every local is
 * passed by ref, a value one step assigns, such as an enumerator or a path, is the same value
 * later steps read and advance. Steps assume earlier ones have filled their inputs, so they only
 * work in the order their codes set.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Collections;

// Grasshopper
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;

// Rhino
using Rhino.Geometry;

// C# Support Utilities
using System.Reflection;
using System.ComponentModel;
using System.Text.Json;
using System.Xml;

// Custom Script Compiler & C# scripting Support
using System.Linq;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;         // For Diagnostic
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;

using Python.Runtime;
using System.Dynamic;


using System.Windows.Forms;


namespace GhostWriter
{
    /// <summary>
    /// The steps are static and reach instance members (Params, AddRuntimeMessage,
    /// RestoreDependencies, IsCanceledMachine and the path getters) through the component
    /// parameter. Each step therefore acts on whichever instance the routine was started for, not
    /// on any stored state of its own.
    /// </summary>
    public sealed class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Picks one of two codes from the access mode of the definition at hexBytesPath in
        /// systemTextUserIdStream. It also keeps that mode in abstractConfigurationUriDates so
        /// later steps can read it without indexing the list again.
        /// </summary>
        private static void SelectInputAccessState(ref int reportIdErrorExpirationDate2, ref int completionStatusSignature, ref int webViewControlTimeFormatAppendix, Exception handlesMessageComObjectsDns, ref object schemaNamespaceAuthorizationPathId, ref object[] hashAlgorithmInfoConnection, ref object[] memoryRenderCaptureIdString, ref int successTransactionCanonical, ref int activeMessageIdIndex, ref object iAcceptorMonitorUid, ref Type isAuthorizedUriPathArgument, ref object assemblyFileAppDomainLocationHash, ref MethodInfo formatProviderTypeId, ref object[] strPath, ref MethodInfo eMemberPathType, ref object systemTextUserIdReport, ref Type systemTextUserIdReport2, ref object systemTextUserIdReport3, ref MethodInfo systemTextUserIdSystemDigit, ref object[] structureEditsArrayStack, ref object[] mvarEventType, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> systemTextUserIdStream, ref int hexBytesPath, ref int isFailedConfigurationEmbedded, ref GH_ParamAccess abstractConfigurationUriDates, ref TargetInvocationException flagsPermissionSettingsCanonicalId, ref Exception buttonBuilderStream, CodeIDECSharpComponent encodingManageProcessThreadPath, IGH_DataAccess errorDetailsHandle)
        {
            // hexBytesPath must lie in 0..Count-1 of systemTextUserIdStream; otherwise the List
            // indexer throws ArgumentOutOfRangeException before any code is written.
            GH_ParamAccess access = systemTextUserIdStream[hexBytesPath].Access;
            abstractConfigurationUriDates = access;
            // Item access gives 0*1+223 = 223, and list or tree access both give 1*1+223 = 224.
            // Only item access is told apart here; list and tree lead to the same code.
            int tempReportArgument = ((abstractConfigurationUriDates == GH_ParamAccess.item) ? 0 : 1) * 1 + 223;
            reportIdErrorExpirationDate2 = tempReportArgument;
        }
        /// <summary>
        /// Only sets the resume code to 3. nextState, finallyState and every XML and path local
        /// pass through untouched, so they keep whatever earlier steps put in them.
        /// </summary>
        private static void SetXmlResumeState(ref int nextState, ref int resumeState, ref int finallyState, Exception error, ref object emptyCharsHolder, ref string scriptFilePath, ref string projectText, ref string scriptFolderPath, ref string csprojFilePath, ref XmlDocument document, ref XmlNode rootNode, ref string packageName, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode itemGroup, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute includeAttribute, ref XmlElement referenceElement, ref XmlElement versionElement, ref string version, ref Exception exception, CodeIDECSharpComponent component)
        {
            resumeState = 3;
        }
        /// <summary>
        /// Starts the walk over package pairs. It asks
        /// getSHADateTimeOffsetMarshaler.VARFLAGFHIDDENResolveEventArgs.getTypeFormatParallelLoopEnd
        /// for the (string, string) pairs drawn from sha256ScriptDocumentHandle and keeps their
        /// enumerator in lastInfoMarker.
        /// </summary>
        private static void GetPackageReferenceEnumerator(ref int generateExceptionBypassErrorsPath, ref int localWebViewProgressBarResourceId, ref int exportDirectoryCryptographyCode, Exception operationsApplicationThreadData, ref string builderExistsNewlineFound, ref Exception badSignature, ref object stdRfcDebugAssertBasePath, ref bool textWriterName, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> mangledIndexName, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> environmentNativeMode, ref string inlineCssStillPermission, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>.Enumerator hashCheckName, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask vardescGetCacheName, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask versionRequestName, ref DefaultInterpolatedStringHandler bufferGetqualifierName, ref string debugRouterName, ref int assemblyInfoName, ref string rfcChainName, ref string servicePointManagerName, ref string coCreateName, ref string appenderName, ref DefaultInterpolatedStringHandler opcodeName, ref DefaultInterpolatedStringHandler hmacRipemdName, ref DefaultInterpolatedStringHandler taskbarName, ref string asciiName, ref DefaultInterpolatedStringHandler subformatProvName, ref DefaultInterpolatedStringHandler rednameRootName, ref DefaultInterpolatedStringHandler recreateModuleName, ref string parsedSymbolTargetName, ref int fileEncoderEntryPath, ref GH_ParamAccess textRdfUtcBase, ref DefaultInterpolatedStringHandler resultUpdateWin, ref DefaultInterpolatedStringHandler invalidYellowName, ref string dateNotYellowName, ref int groupResetLiteralResources, ref string providerEntryResources, ref DefaultInterpolatedStringHandler localizableOffAllocator, ref string setupUncoveredName, ref int versionInfoImpl, ref List<string> progressHandleVersion, ref List<string> byteArraysSkipList, ref string[] referenceLevelCalculator, ref int fromBase64DiagnosticName, ref string idTypes, ref string version3IdWait, ref string termInterfaceProject, ref string ricMarker, ref (int increaseCode, int repairSize) lastInfoOverlapPointer, ref DefaultInterpolatedStringHandler completionStatusNsDeactivated, ref string rfcAxisDirectory, ref string memoAreaEmitter, ref XDocument sha256ScriptDocumentHandle, ref IEnumerator<string> monitorStatusPercent, ref string serialPortSourceName, ref string dashPathDesignNames, ref IEnumerator<(string frameBuffer, string floatingSep)> lastInfoMarker, ref (string constructorCost, string pathUndo) uppercaseEncodingDirection, ref string initializeCallbackMetadata, ref Exception typeNameImpl, ref ScriptOptions wideCharsSystemVisibleExecution, ref Script<object> relationalVisibilityAssignment, ref Compilation braceindentCheckPort, ref IEnumerable<Diagnostic> pControlTypeList, ref string sequenceModulesLibHoles, ref CancellationToken tagInvalidateModule, ref ScriptState<object> initializeComponentHelperModality, ref MethodInfo webViewName, ref Exception handlesInSignatureList, CodeIDECSharpComponent sameProcessCollectionProjectName)
        {
            // sha256ScriptDocumentHandle has to be loaded by an earlier step. A fresh enumerator
            // sits before the first pair, so nothing can be read from Current until
            // MovePackageEnumerator has run. That step and DisposePackageEnumerator both work
            // through this same lastInfoMarker slot.
            IEnumerator<(string, string)> packageReferenceEnumerator = getSHADateTimeOffsetMarshaler.VARFLAGFHIDDENResolveEventArgs.getTypeFormatParallelLoopEnd(sha256ScriptDocumentHandle).GetEnumerator();
            lastInfoMarker = packageReferenceEnumerator;
            // Code 366 leads to the loop test. MovePackageEnumerator then writes 367 or 372 into
            // this same parameter.
            generateExceptionBypassErrorsPath = 366;
        }
        /// <summary>
        /// Branches on whether the script source in AssemblyRequestEntryFieldIdHMACRIPEMD is empty.
        /// The returned string is always null and carries no data; only the code written into
        /// generateExceptionBypassErrorsPath matters.
        /// </summary>
        private static string CheckScriptSourceEmpty(ref int generateExceptionBypassErrorsPath, ref int localWebViewProgressBarResourceId, ref int exportDirectoryCryptographyCode, ref object bufferCaptureEntryFileId, ref string activateBinaryExpiresSize, CodeIDECSharpComponent component)
        {
            string source = component.AssemblyRequestEntryFieldIdHMACRIPEMD;
            char[] emptyChars = new char[0];
            object emptyCharsHolder = emptyChars;
            bufferCaptureEntryFileId = emptyCharsHolder;
            // string != compares by value against an empty string built from a zero-length char
            // array. Example: "x" gives 0 and "" gives 1. A null source also gives 0, because null
            // != "" is true, so null is routed like non-empty text.
            int sourceIsEmpty = (source != new string(emptyChars)) ? 0 : 1;
            // Non-empty (or null) source gives 0*1+7 = 7, and an empty source gives 1*1+7 = 8.
            generateExceptionBypassErrorsPath = sourceIsEmpty * 1 + 7;
            string result = default;
            return result;
        }
        /// <summary>
        /// Releases the string enumerator held in monitorStatusPercent and writes code 4 into
        /// localWebViewProgressBarResourceId. generateExceptionBypassErrorsPath is left as it was.
        /// </summary>
        private static void DisposeLineEnumerator(ref int generateExceptionBypassErrorsPath, ref int localWebViewProgressBarResourceId, ref int exportDirectoryCryptographyCode, Exception operationsApplicationThreadData, ref string builderExistsNewlineFound, ref Exception badSignature, ref object stdRfcDebugAssertBasePath, ref bool textWriterName, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> mangledIndexName, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> environmentNativeMode, ref string inlineCssStillPermission, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>.Enumerator hashCheckName, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask vardescGetCacheName, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask versionRequestName, ref DefaultInterpolatedStringHandler bufferGetqualifierName, ref string debugRouterName, ref int assemblyInfoName, ref string rfcChainName, ref string servicePointManagerName, ref string coCreateName, ref string appenderName, ref DefaultInterpolatedStringHandler opcodeName, ref DefaultInterpolatedStringHandler hmacRipemdName, ref DefaultInterpolatedStringHandler taskbarName, ref string asciiName, ref DefaultInterpolatedStringHandler subformatProvName, ref DefaultInterpolatedStringHandler rednameRootName, ref DefaultInterpolatedStringHandler recreateModuleName, ref string parsedSymbolTargetName, ref int fileEncoderEntryPath, ref GH_ParamAccess textRdfUtcBase, ref DefaultInterpolatedStringHandler resultUpdateWin, ref DefaultInterpolatedStringHandler invalidYellowName, ref string dateNotYellowName, ref int groupResetLiteralResources, ref string providerEntryResources, ref DefaultInterpolatedStringHandler localizableOffAllocator, ref string setupUncoveredName, ref int versionInfoImpl, ref List<string> progressHandleVersion, ref List<string> byteArraysSkipList, ref string[] referenceLevelCalculator, ref int fromBase64DiagnosticName, ref string idTypes, ref string version3IdWait, ref string termInterfaceProject, ref string ricMarker, ref (int increaseCode, int repairSize) lastInfoOverlapPointer, ref DefaultInterpolatedStringHandler completionStatusNsDeactivated, ref string rfcAxisDirectory, ref string memoAreaEmitter, ref XDocument sha256ScriptDocumentHandle, ref IEnumerator<string> monitorStatusPercent, ref string serialPortSourceName, ref string dashPathDesignNames, ref IEnumerator<(string frameBuffer, string floatingSep)> lastInfoMarker, ref (string constructorCost, string pathUndo) uppercaseEncodingDirection, ref string initializeCallbackMetadata, ref Exception typeNameImpl, ref ScriptOptions wideCharsSystemVisibleExecution, ref Script<object> relationalVisibilityAssignment, ref Compilation braceindentCheckPort, ref IEnumerable<Diagnostic> pControlTypeList, ref string sequenceModulesLibHoles, ref CancellationToken tagInvalidateModule, ref ScriptState<object> initializeComponentHelperModality, ref MethodInfo webViewName, ref Exception handlesInSignatureList, CodeIDECSharpComponent sameProcessCollectionProjectName)
        {
            // The slot must hold an enumerator by the time this step runs; a null slot makes the
            // call throw NullReferenceException instead of reaching the code below.
            monitorStatusPercent.Dispose();
            // DisposePackageEnumerator writes the same value 4 into the same parameter, so both
            // release steps hand back an identical code.
            localWebViewProgressBarResourceId = 4;
        }
        /// <summary>
        /// Sets nextState to 109 and returns null. The list in packages is neither built nor
        /// cleared here, and all other locals pass through unchanged.
        /// </summary>
        private static List<string> EnterPackageListState(ref int nextState, ref int resumeState, ref int finallyState, Exception error, ref List<string> packages, ref object emptyCharsHolder, ref CancellationToken cancellationToken, ref XDocument projectDocument, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string packageName, ref string packageVersion, ref DefaultInterpolatedStringHandler messageBuilder, ref IEnumerator<(string, string)> referenceEnumerator, ref (string, string) reference, ref string referencePath, ref Exception exception, string projectPath, CodeIDECSharpComponent component)
        {
            // 109 is the only effect of this step; callers that look at the return value always
            // get null.
            nextState = 109;
            List<string> result = default;
            return result;
        }
        /// <summary>
        /// Finds where the assembly defining GH_IO.GH_ISerializable sits on disk and stores that
        /// path in grasshopperIoLocation for later steps, then sets code 65.
        /// </summary>
        private static void ReadGrasshopperIoLocation(ref int nextState, ref int resumeState, ref int finallyState, Exception error, ref string projectPath, ref object emptyCharsHolder, ref string scriptFolderPath, ref string csprojFilePath, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string packageName, ref string grasshopperIoLocation, ref string packageVersion, ref string referencePath, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDECSharpComponent component)
        {
            // typeof binds to the GH_IO assembly already loaded into this process, so the path is
            // that of the loaded copy, not one found by searching by name.
            string location = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            grasshopperIoLocation = location;
            nextState = 65;
        }
        /// <summary>
        /// Reads the access mode of the IsCanceledMachine entry at successTransactionCanonical and
        /// writes a code that depends only on whether it is item access.
        /// </summary>
        private static void SelectOutputAccessState(ref int reportIdErrorExpirationDate2, ref int completionStatusSignature, ref int webViewControlTimeFormatAppendix, Exception handlesMessageComObjectsDns, ref object schemaNamespaceAuthorizationPathId, ref object[] hashAlgorithmInfoConnection, ref object[] memoryRenderCaptureIdString, ref int successTransactionCanonical, ref int activeMessageIdIndex, ref object iAcceptorMonitorUid, ref Type isAuthorizedUriPathArgument, ref object assemblyFileAppDomainLocationHash, ref MethodInfo formatProviderTypeId, ref object[] strPath, ref MethodInfo eMemberPathType, ref object systemTextUserIdReport, ref Type systemTextUserIdReport2, ref object systemTextUserIdReport3, ref MethodInfo systemTextUserIdSystemDigit, ref object[] structureEditsArrayStack, ref object[] mvarEventType, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> systemTextUserIdStream, ref int hexBytesPath, ref int isFailedConfigurationEmbedded, ref GH_ParamAccess abstractConfigurationUriDates, ref TargetInvocationException flagsPermissionSettingsCanonicalId, ref Exception buttonBuilderStream, CodeIDECSharpComponent encodingManageProcessThreadPath, IGH_DataAccess errorDetailsHandle)
        {
            // The factor 3 spaces the codes apart: item gives 0*3+205 = 205, and list or tree
            // gives 1*3+205 = 208. successTransactionCanonical must be a valid index into
            // IsCanceledMachine.
            int accessedIndexOffVersion = ((encodingManageProcessThreadPath.IsCanceledMachine[successTransactionCanonical].Access == GH_ParamAccess.item) ? 0 : 1) * 3 + 205;
            reportIdErrorExpirationDate2 = accessedIndexOffVersion;
        }
        /// <summary>
        /// Loop test for a walk over mangledIndexName, with assemblyInfoName as the cursor.
        /// </summary>
        private static void CheckOutputIndexInRange(ref int generateExceptionBypassErrorsPath, ref int localWebViewProgressBarResourceId, ref int exportDirectoryCryptographyCode, Exception operationsApplicationThreadData, ref string builderExistsNewlineFound, ref Exception badSignature, ref object stdRfcDebugAssertBasePath, ref bool textWriterName, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> mangledIndexName, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> environmentNativeMode, ref string inlineCssStillPermission, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>.Enumerator hashCheckName, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask vardescGetCacheName, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask versionRequestName, ref DefaultInterpolatedStringHandler bufferGetqualifierName, ref string debugRouterName, ref int assemblyInfoName, ref string rfcChainName, ref string servicePointManagerName, ref string coCreateName, ref string appenderName, ref DefaultInterpolatedStringHandler opcodeName, ref DefaultInterpolatedStringHandler hmacRipemdName, ref DefaultInterpolatedStringHandler taskbarName, ref string asciiName, ref DefaultInterpolatedStringHandler subformatProvName, ref DefaultInterpolatedStringHandler rednameRootName, ref DefaultInterpolatedStringHandler recreateModuleName, ref string parsedSymbolTargetName, ref int fileEncoderEntryPath, ref GH_ParamAccess textRdfUtcBase, ref DefaultInterpolatedStringHandler resultUpdateWin, ref DefaultInterpolatedStringHandler invalidYellowName, ref string dateNotYellowName, ref int groupResetLiteralResources, ref string providerEntryResources, ref DefaultInterpolatedStringHandler localizableOffAllocator, ref string setupUncoveredName, ref int versionInfoImpl, ref List<string> progressHandleVersion, ref List<string> byteArraysSkipList, ref string[] referenceLevelCalculator, ref int fromBase64DiagnosticName, ref string idTypes, ref string version3IdWait, ref string termInterfaceProject, ref string ricMarker, ref (int increaseCode, int repairSize) lastInfoOverlapPointer, ref DefaultInterpolatedStringHandler completionStatusNsDeactivated, ref string rfcAxisDirectory, ref string memoAreaEmitter, ref XDocument sha256ScriptDocumentHandle, ref IEnumerator<string> monitorStatusPercent, ref string serialPortSourceName, ref string dashPathDesignNames, ref IEnumerator<(string frameBuffer, string floatingSep)> lastInfoMarker, ref (string constructorCost, string pathUndo) uppercaseEncodingDirection, ref string initializeCallbackMetadata, ref Exception typeNameImpl, ref ScriptOptions wideCharsSystemVisibleExecution, ref Script<object> relationalVisibilityAssignment, ref Compilation braceindentCheckPort, ref IEnumerable<Diagnostic> pControlTypeList, ref string sequenceModulesLibHoles, ref CancellationToken tagInvalidateModule, ref ScriptState<object> initializeComponentHelperModality, ref MethodInfo webViewName, ref Exception handlesInSignatureList, CodeIDECSharpComponent sameProcessCollectionProjectName)
        {
            // In range gives 1*-16+323 = 307, and past the end gives 0*-16+323 = 323. Example:
            // with Count 2, cursors 0 and 1 give 307 and cursor 2 gives 323; an empty list gives
            // 323 at once. A negative cursor also passes the test, so the cursor must start at 0
            // or above.
            int isTupleStaticBlock = ((assemblyInfoName < mangledIndexName.Count) ? 1 : 0) * -16 + 323;
            generateExceptionBypassErrorsPath = isTupleStaticBlock;
        }
        /// <summary>
        /// Same shape as EnterPackageListState, but it writes 91 instead of 109. The two differ
        /// only in the step that follows, and this one also returns null.
        /// </summary>
        private static List<string> EnterPackageResolveState(ref int nextState, ref int resumeState, ref int finallyState, Exception error, ref List<string> packages, ref object emptyCharsHolder, ref CancellationToken cancellationToken, ref XDocument projectDocument, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string packageName, ref string packageVersion, ref DefaultInterpolatedStringHandler messageBuilder, ref IEnumerator<(string, string)> referenceEnumerator, ref (string, string) reference, ref string referencePath, ref Exception exception, string projectPath, CodeIDECSharpComponent component)
        {
            nextState = 91;
            List<string> result = default;
            return result;
        }
        /// <summary>
        /// Copies one definition onto an existing output parameter. The parameter at outputIndex in
        /// Params.Output takes its name, description and access from the IsCanceledMachine entry at
        /// outputDefinitionIndex. The two indexes are independent, so a slot can be refreshed from
        /// a definition at another position.
        /// </summary>
        private static void ApplyOutputParameter(ref int nextState, ref int resumeState, ref int finallyState, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> definitions, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> previousDefinitions, ref int inputIndex, ref int inputDefinitionIndex, ref Type inputType, ref IGH_Param inputParam, ref object emptyCharsHolder, ref IGH_Param newInputParam, ref int outputIndex, ref int outputDefinitionIndex, ref Type outputType, ref IGH_Param existingOutputParam, ref IGH_Param newOutputParam, CodeIDECSharpComponent component)
        {
            // Name goes into both Name and NickName, so the parameter shows the same label whether
            // the canvas displays full names or nicknames.
            component.Params.Output[outputIndex].Name = component.IsCanceledMachine[outputDefinitionIndex].Name;
            component.Params.Output[outputIndex].NickName = component.IsCanceledMachine[outputDefinitionIndex].Name;
            IGH_Param outputElementMixRanges = component.Params.Output[outputIndex];
            string interruptExpressionData;
            // A null description becomes an empty string built from a zero-length char array, and
            // that array is also passed back through emptyCharsHolder. As a result, Description is
            // never set to null by this step.
            if (component.IsCanceledMachine[outputDefinitionIndex].Description == null)
            {
                char[] exportOutputExpressionsPattern = new char[0];
                object floatSupportKey = exportOutputExpressionsPattern;
                emptyCharsHolder = floatSupportKey;
                interruptExpressionData = new string(exportOutputExpressionsPattern);
            }
            else interruptExpressionData = component.IsCanceledMachine[outputDefinitionIndex].Description;
            outputElementMixRanges.Description = interruptExpressionData;
            // Access is copied from the definition as well, so a definition that switched between
            // item, list and tree changes the output parameter's access to match.
            component.Params.Output[outputIndex].Access = component.IsCanceledMachine[outputDefinitionIndex].Access;
            // OnParametersChanged runs only after all four fields are set, so listeners see the
            // finished parameter rather than a half-updated one. Code 191 then follows.
            component.Params.OnParametersChanged();
            nextState = 191;
        }
        /// <summary>
        /// Restores the component's dependencies, then sets AssemblyFlagsTKINDALIAS to true and
        /// writes code 0 into localWebViewProgressBarResourceId.
        /// </summary>
        private static void RestoreDependenciesAndFlag(ref int generateExceptionBypassErrorsPath, ref int localWebViewProgressBarResourceId, ref int exportDirectoryCryptographyCode, ref object bufferCaptureEntryFileId, ref string projectPath, ref string scriptFolderPath, ref string csprojFilePath, ref string projectName, ref string targetFramework, ref string rhinoCommonPath, ref string grasshopperPath, ref string grasshopperIoPath, ref string systemDrawingPath, ref string windowsFormsPath, ref string etoPath, ref string codeAnalysisPath, ref string scriptingPath, ref string pythonPath, ref string nugetPath, ref string outputPath, ref string intermediatePath, ref string scriptFileName, ref string assemblyName, ref string rootNamespace, ref DefaultInterpolatedStringHandler projectBuilder, ref string projectText, ref Guid projectGuid, ref string solutionText, ref DefaultInterpolatedStringHandler solutionBuilder, ref string solutionPath, ref string launchSettingsPath, ref string launchSettingsText, ref string packagesText, string scriptSource, string scriptName, CodeIDECSharpComponent component)
        {
            component.RestoreDependencies();
            // The flag is set after the call. If RestoreDependencies throws, the flag keeps its
            // previous value and code 0 is not written.
            component.AssemblyFlagsTKINDALIAS = true;
            localWebViewProgressBarResourceId = 0;
        }
        private static List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> CheckGenericType(ref int generateExceptionBypassErrorsPath, ref int localWebViewProgressBarResourceId, ref int exportDirectoryCryptographyCode, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> isBuildTypesConfigurationData, ref string embeddedUsersResourceClient, ref string[] externalFileBuildDirectory, ref object formatManageNeutralCulture, ref CancellationToken messageEncodingGmpBeginInvoke, ref SyntaxTree ipEndpointClient, ref SyntaxNode appSettingsSectionClientName, ref MetadataReferenceProperties httpRuntimeAptCalIndex, ref SemanticModel pmemberIndexOperation, ref MethodDeclarationSyntax readerOperationName, ref Dictionary<string, string> persistKeyQuery, ref string restrictedSecurityFilePrefix, ref XDocument identifySerializableRdsRecord, ref SeparatedSyntaxList<ParameterSyntax> writeDescriptionAceFlags, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator blockUnderTimeResult, ref ParameterSyntax cryptoExternalAddressKeySize, ref SyntaxToken objectCachedObjectPath, ref string resultMofConnect, ref ITypeSymbol processingTypeInformation, ref GH_ParamAccess currentDomainIndexValues, ref INamedTypeSymbol todoReplaceEntityNameHandle, ref ImmutableArray<ITypeSymbol> suppressFilterName, ref bool mraEmitterTypeArguments, ref string aggregateDisplayHelpUnsafe, ref bool autoscaleTransferTarget, ref bool expiresAssignExportType, CodeIDECSharpComponent gmsFieldType)
        {
            // Roslyn's IsGenericType is true for constructed or open generic named types. Example:
            // List<Point3d> gives 1*1+154 = 155, while Point3d or double gives 154.
            int endBodySpecialSymbol = (todoReplaceEntityNameHandle.IsGenericType ? 1 : 0) * 1 + 154;
            generateExceptionBypassErrorsPath = endBodySpecialSymbol;
            List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> array = default;
            return array;
        }
        /// <summary>
        /// Releases the package pair enumerator that GetPackageReferenceEnumerator stored in
        /// lastInfoMarker, then writes code 4.
        /// </summary>
        private static void DisposePackageEnumerator(ref int generateExceptionBypassErrorsPath, ref int localWebViewProgressBarResourceId, ref int exportDirectoryCryptographyCode, Exception operationsApplicationThreadData, ref string builderExistsNewlineFound, ref Exception badSignature, ref object stdRfcDebugAssertBasePath, ref bool textWriterName, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> mangledIndexName, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> environmentNativeMode, ref string inlineCssStillPermission, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>.Enumerator hashCheckName, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask vardescGetCacheName, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask versionRequestName, ref DefaultInterpolatedStringHandler bufferGetqualifierName, ref string debugRouterName, ref int assemblyInfoName, ref string rfcChainName, ref string servicePointManagerName, ref string coCreateName, ref string appenderName, ref DefaultInterpolatedStringHandler opcodeName, ref DefaultInterpolatedStringHandler hmacRipemdName, ref DefaultInterpolatedStringHandler taskbarName, ref string asciiName, ref DefaultInterpolatedStringHandler subformatProvName, ref DefaultInterpolatedStringHandler rednameRootName, ref DefaultInterpolatedStringHandler recreateModuleName, ref string parsedSymbolTargetName, ref int fileEncoderEntryPath, ref GH_ParamAccess textRdfUtcBase, ref DefaultInterpolatedStringHandler resultUpdateWin, ref DefaultInterpolatedStringHandler invalidYellowName, ref string dateNotYellowName, ref int groupResetLiteralResources, ref string providerEntryResources, ref DefaultInterpolatedStringHandler localizableOffAllocator, ref string setupUncoveredName, ref int versionInfoImpl, ref List<string> progressHandleVersion, ref List<string> byteArraysSkipList, ref string[] referenceLevelCalculator, ref int fromBase64DiagnosticName, ref string idTypes, ref string version3IdWait, ref string termInterfaceProject, ref string ricMarker, ref (int increaseCode, int repairSize) lastInfoOverlapPointer, ref DefaultInterpolatedStringHandler completionStatusNsDeactivated, ref string rfcAxisDirectory, ref string memoAreaEmitter, ref XDocument sha256ScriptDocumentHandle, ref IEnumerator<string> monitorStatusPercent, ref string serialPortSourceName, ref string dashPathDesignNames, ref IEnumerator<(string frameBuffer, string floatingSep)> lastInfoMarker, ref (string constructorCost, string pathUndo) uppercaseEncodingDirection, ref string initializeCallbackMetadata, ref Exception typeNameImpl, ref ScriptOptions wideCharsSystemVisibleExecution, ref Script<object> relationalVisibilityAssignment, ref Compilation braceindentCheckPort, ref IEnumerable<Diagnostic> pControlTypeList, ref string sequenceModulesLibHoles, ref CancellationToken tagInvalidateModule, ref ScriptState<object> initializeComponentHelperModality, ref MethodInfo webViewName, ref Exception handlesInSignatureList, CodeIDECSharpComponent sameProcessCollectionProjectName)
        {
            // The slot must still hold that enumerator; after this call it is disposed and must
            // not be advanced again.
            lastInfoMarker.Dispose();
            localWebViewProgressBarResourceId = 4;
        }
        /// <summary>
        /// One loop test over the package pairs held in lastInfoMarker.
        /// </summary>
        private static void MovePackageEnumerator(ref int generateExceptionBypassErrorsPath, ref int localWebViewProgressBarResourceId, ref int exportDirectoryCryptographyCode, Exception operationsApplicationThreadData, ref string builderExistsNewlineFound, ref Exception badSignature, ref object stdRfcDebugAssertBasePath, ref bool textWriterName, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> mangledIndexName, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> environmentNativeMode, ref string inlineCssStillPermission, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>.Enumerator hashCheckName, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask vardescGetCacheName, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask versionRequestName, ref DefaultInterpolatedStringHandler bufferGetqualifierName, ref string debugRouterName, ref int assemblyInfoName, ref string rfcChainName, ref string servicePointManagerName, ref string coCreateName, ref string appenderName, ref DefaultInterpolatedStringHandler opcodeName, ref DefaultInterpolatedStringHandler hmacRipemdName, ref DefaultInterpolatedStringHandler taskbarName, ref string asciiName, ref DefaultInterpolatedStringHandler subformatProvName, ref DefaultInterpolatedStringHandler rednameRootName, ref DefaultInterpolatedStringHandler recreateModuleName, ref string parsedSymbolTargetName, ref int fileEncoderEntryPath, ref GH_ParamAccess textRdfUtcBase, ref DefaultInterpolatedStringHandler resultUpdateWin, ref DefaultInterpolatedStringHandler invalidYellowName, ref string dateNotYellowName, ref int groupResetLiteralResources, ref string providerEntryResources, ref DefaultInterpolatedStringHandler localizableOffAllocator, ref string setupUncoveredName, ref int versionInfoImpl, ref List<string> progressHandleVersion, ref List<string> byteArraysSkipList, ref string[] referenceLevelCalculator, ref int fromBase64DiagnosticName, ref string idTypes, ref string version3IdWait, ref string termInterfaceProject, ref string ricMarker, ref (int increaseCode, int repairSize) lastInfoOverlapPointer, ref DefaultInterpolatedStringHandler completionStatusNsDeactivated, ref string rfcAxisDirectory, ref string memoAreaEmitter, ref XDocument sha256ScriptDocumentHandle, ref IEnumerator<string> monitorStatusPercent, ref string serialPortSourceName, ref string dashPathDesignNames, ref IEnumerator<(string frameBuffer, string floatingSep)> lastInfoMarker, ref (string constructorCost, string pathUndo) uppercaseEncodingDirection, ref string initializeCallbackMetadata, ref Exception typeNameImpl, ref ScriptOptions wideCharsSystemVisibleExecution, ref Script<object> relationalVisibilityAssignment, ref Compilation braceindentCheckPort, ref IEnumerable<Diagnostic> pControlTypeList, ref string sequenceModulesLibHoles, ref CancellationToken tagInvalidateModule, ref ScriptState<object> initializeComponentHelperModality, ref MethodInfo webViewName, ref Exception handlesInSignatureList, CodeIDECSharpComponent sameProcessCollectionProjectName)
        {
            // When a pair is available, the code is 1*-5+372 = 367 and Current holds that pair for
            // the next step. When the pairs are exhausted, the code is 372. The first call moves
            // onto the first pair, and an empty sequence gives 372 straight away.
            int hasNextPackage = (lastInfoMarker.MoveNext() ? 1 : 0) * -5 + 372;
            generateExceptionBypassErrorsPath = hasNextPackage;
        }
        /// <summary>
        /// Adds an error-level runtime message whose text comes from FormatSignatureEvidenceObject,
        /// then writes code 0 into completionStatusSignature.
        /// </summary>
        private static void ReportCompileError(ref int reportIdErrorExpirationDate2, ref int completionStatusSignature, ref int webViewControlTimeFormatAppendix, Exception handlesMessageComObjectsDns, ref object schemaNamespaceAuthorizationPathId, ref object[] hashAlgorithmInfoConnection, ref object[] memoryRenderCaptureIdString, ref int successTransactionCanonical, ref int activeMessageIdIndex, ref object iAcceptorMonitorUid, ref Type isAuthorizedUriPathArgument, ref object assemblyFileAppDomainLocationHash, ref MethodInfo formatProviderTypeId, ref object[] strPath, ref MethodInfo eMemberPathType, ref object systemTextUserIdReport, ref Type systemTextUserIdReport2, ref object systemTextUserIdReport3, ref MethodInfo systemTextUserIdSystemDigit, ref object[] structureEditsArrayStack, ref object[] mvarEventType, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> systemTextUserIdStream, ref int hexBytesPath, ref int isFailedConfigurationEmbedded, ref GH_ParamAccess abstractConfigurationUriDates, ref TargetInvocationException flagsPermissionSettingsCanonicalId, ref Exception buttonBuilderStream, CodeIDECSharpComponent encodingManageProcessThreadPath, IGH_DataAccess errorDetailsHandle)
        {
            // The message text must be filled before this step. Grasshopper shows error-level
            // messages on the component until its runtime messages are cleared.
            encodingManageProcessThreadPath.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, encodingManageProcessThreadPath.FormatSignatureEvidenceObject);
            completionStatusSignature = 0;
        }
        /// <summary>
        /// Fetches the script folder and .csproj paths from the component, then branches on whether
        /// projectText already contains the folder path.
        /// </summary>
        private static void ResolveScriptPaths(ref int nextState, ref int resumeState, ref int finallyState, Exception error, ref object emptyCharsHolder, ref string scriptFilePath, ref string projectText, ref string scriptFolderPath, ref string csprojFilePath, ref XmlDocument document, ref XmlNode rootNode, ref string packageName, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode itemGroup, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute includeAttribute, ref XmlElement referenceElement, ref XmlElement versionElement, ref string version, ref Exception exception, CodeIDECSharpComponent component)
        {
            component.GetScriptFilePath();
            string rkfXLocation = component.GetScriptFolderPath();
            scriptFolderPath = rkfXLocation;
            string assemblyToken = component.GetCsprojFilePath();
            csprojFilePath = assemblyToken;
            // string.Contains(string) is ordinal and case-sensitive, so a path that differs only
            // in letter case counts as absent. Found gives 0*1+453 = 453, and absent gives 454.
            // projectText must be non-null, or Contains throws.
            int unParseActivityFastPath = (projectText.Contains(scriptFolderPath) ? 0 : 1) * 1 + 453;
            nextState = unParseActivityFastPath;
        }
        /// <summary>
        /// Advances hashCheckName, the enumerator over a list of parameter definitions.
        /// </summary>
        private static void MoveParameterEnumerator(ref int generateExceptionBypassErrorsPath, ref int localWebViewProgressBarResourceId, ref int exportDirectoryCryptographyCode, Exception operationsApplicationThreadData, ref string builderExistsNewlineFound, ref Exception badSignature, ref object stdRfcDebugAssertBasePath, ref bool textWriterName, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> mangledIndexName, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> environmentNativeMode, ref string inlineCssStillPermission, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>.Enumerator hashCheckName, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask vardescGetCacheName, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask versionRequestName, ref DefaultInterpolatedStringHandler bufferGetqualifierName, ref string debugRouterName, ref int assemblyInfoName, ref string rfcChainName, ref string servicePointManagerName, ref string coCreateName, ref string appenderName, ref DefaultInterpolatedStringHandler opcodeName, ref DefaultInterpolatedStringHandler hmacRipemdName, ref DefaultInterpolatedStringHandler taskbarName, ref string asciiName, ref DefaultInterpolatedStringHandler subformatProvName, ref DefaultInterpolatedStringHandler rednameRootName, ref DefaultInterpolatedStringHandler recreateModuleName, ref string parsedSymbolTargetName, ref int fileEncoderEntryPath, ref GH_ParamAccess textRdfUtcBase, ref DefaultInterpolatedStringHandler resultUpdateWin, ref DefaultInterpolatedStringHandler invalidYellowName, ref string dateNotYellowName, ref int groupResetLiteralResources, ref string providerEntryResources, ref DefaultInterpolatedStringHandler localizableOffAllocator, ref string setupUncoveredName, ref int versionInfoImpl, ref List<string> progressHandleVersion, ref List<string> byteArraysSkipList, ref string[] referenceLevelCalculator, ref int fromBase64DiagnosticName, ref string idTypes, ref string version3IdWait, ref string termInterfaceProject, ref string ricMarker, ref (int increaseCode, int repairSize) lastInfoOverlapPointer, ref DefaultInterpolatedStringHandler completionStatusNsDeactivated, ref string rfcAxisDirectory, ref string memoAreaEmitter, ref XDocument sha256ScriptDocumentHandle, ref IEnumerator<string> monitorStatusPercent, ref string serialPortSourceName, ref string dashPathDesignNames, ref IEnumerator<(string frameBuffer, string floatingSep)> lastInfoMarker, ref (string constructorCost, string pathUndo) uppercaseEncodingDirection, ref string initializeCallbackMetadata, ref Exception typeNameImpl, ref ScriptOptions wideCharsSystemVisibleExecution, ref Script<object> relationalVisibilityAssignment, ref Compilation braceindentCheckPort, ref IEnumerable<Diagnostic> pControlTypeList, ref string sequenceModulesLibHoles, ref CancellationToken tagInvalidateModule, ref ScriptState<object> initializeComponentHelperModality, ref MethodInfo webViewName, ref Exception handlesInSignatureList, CodeIDECSharpComponent sameProcessCollectionProjectName)
        {
            // List<T>.Enumerator is a struct and is passed by ref, so MoveNext advances the
            // caller's cursor; a by-value copy would move only itself. A next item gives 1*-2+302
            // = 300, and the end gives 302. Changing the list during the walk makes MoveNext throw
            // InvalidOperationException.
            int hasNextParameter = (hashCheckName.MoveNext() ? 1 : 0) * -2 + 302;
            generateExceptionBypassErrorsPath = hasNextParameter;
        }
        /// <summary>
        /// Tests whether the IsCanceledMachine entry at successTransactionCanonical uses tree
        /// access.
        /// </summary>
        private static void SelectTreeAccessState(ref int reportIdErrorExpirationDate2, ref int completionStatusSignature, ref int webViewControlTimeFormatAppendix, Exception handlesMessageComObjectsDns, ref object schemaNamespaceAuthorizationPathId, ref object[] hashAlgorithmInfoConnection, ref object[] memoryRenderCaptureIdString, ref int successTransactionCanonical, ref int activeMessageIdIndex, ref object iAcceptorMonitorUid, ref Type isAuthorizedUriPathArgument, ref object assemblyFileAppDomainLocationHash, ref MethodInfo formatProviderTypeId, ref object[] strPath, ref MethodInfo eMemberPathType, ref object systemTextUserIdReport, ref Type systemTextUserIdReport2, ref object systemTextUserIdReport3, ref MethodInfo systemTextUserIdSystemDigit, ref object[] structureEditsArrayStack, ref object[] mvarEventType, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> systemTextUserIdStream, ref int hexBytesPath, ref int isFailedConfigurationEmbedded, ref GH_ParamAccess abstractConfigurationUriDates, ref TargetInvocationException flagsPermissionSettingsCanonicalId, ref Exception buttonBuilderStream, CodeIDECSharpComponent encodingManageProcessThreadPath, IGH_DataAccess errorDetailsHandle)
        {
            // Tree gives (1-1)*-1+211 = 211, and item or list gives (0-1)*-1+211 = 212. Here tree
            // is split from the other two modes, the reverse of the item test in
            // SelectOutputAccessState.
            int largerComparativeInvariant = ((encodingManageProcessThreadPath.IsCanceledMachine[successTransactionCanonical].Access == GH_ParamAccess.tree ? 1 : 0) - 1) * -1 + 211;
            reportIdErrorExpirationDate2 = largerComparativeInvariant;
        }
    }
}
