/*
 * Runs parts of a Grasshopper component's Python execution as small static step methods that share
 * their working data through long lists of ref parameters. A value one step writes is read by a
 * later step: OpenDecimal sets up the line array and cursor, and BinaryUtilIsValidAttributeValue
 * reads and advances them. Each method does one action, such as testing whether a script file
 * exists, collecting search paths, taking the Python GIL or moving an enumerator. It then writes
 * either a step number into next_terminal_delimiter_to_check or a result code into
 * token_search_result_code_for_delimiter. A step that takes the GIL hands its state out, and that
 * state must later be disposed on the same thread.
 */
using Grasshopper;
using Grasshopper.Kernel;
using System;
using System.Collections;
using System.Text.Json;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using GH_IO.Serialization;
using System.Linq;
using Python.Runtime;
using static GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection;
using System.Text.RegularExpressions;
namespace GhostWriter
{
    /// <summary>
    /// Grasshopper component that executes Python scripts.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Resolves the component's script path, stores it in resolvedScriptPathString and picks
        /// the next step from whether that file exists. The flag is 0 for an existing file and 1
        /// for a missing one, and it is added to 315. terminal_relocation_candidate_string is
        /// emptied first, so no earlier value reaches later steps. The bool result is always false
        /// and tells the caller nothing; the outcome lives only in the ref values.
        /// </summary>
        private static bool GetObjectForIUnknownQuestionmark(ref int next_terminal_delimiter_to_check, ref int token_search_result_code_for_delimiter, ref int current_terminal_code_candidate, Exception exceptionObject, ref string resolvedScriptPathString, ref string resolvedPythonInterpreterPath, ref HashSet<string> matchedTerminalTokenSet, ref Python.Runtime.Py.GILState acquiredGILStateForPythonExecution, ref object aliasTokenCollectionObject, ref object hashSetCollectionObject, ref object exceptionTypeSpecialCharacterCollectionObject, ref object terminalCharacterResultCollectionObject, ref IEnumerator terminalCharacterEnumerationCursor, ref object terminalHashSetCollectionStrObject, ref IEnumerator secondaryTerminalEnumeratorCursorObject, ref object branchedTerminalCollectionObject, ref string terminalCharacterResultStr, ref IDisposable enumeratorDisposableHandle, ref int relocation_additional_padding_token, ref string terminal_relocatable_result_string, ref bool bannered_token_search_result_code_for_delimiter, ref string terminal_relocation_candidate_string, CodeIDEPythonComponent CommentInECMAScriptModeCodeIDEPythonComponent)
        {
            terminal_relocation_candidate_string = string.Empty;
            // The method is static and has no this, so GetScriptFilePath is called on the
            // component instance passed in. Its result is copied into the ref slot and then used
            // for the existence test.
            string operativePythonExecutableDirectory = CommentInECMAScriptModeCodeIDEPythonComponent.GetScriptFilePath();
            resolvedScriptPathString = operativePythonExecutableDirectory;
            String conditionalOffsetValue = resolvedScriptPathString;
            // File.Exists returns false instead of throwing for a null, empty or malformed path,
            // and for a path the process lacks permission to check. All of these land on 316, the
            // same as a truly missing file. Example: a deleted script gives flag 1, and 1 * 1 +
            // 315 = 316; an existing one gives 315.
            Int32 staticReturnCheckValue = (File.Exists(conditionalOffsetValue) ? 0 : 1);
            next_terminal_delimiter_to_check = staticReturnCheckValue * 1 + 315;
            return default(bool);
        }
        /// <summary>
        /// Chooses between two following steps from whether the Python tuple in
        /// specialArgumentDocumentProtocol has been set. All other parameters pass through
        /// untouched.
        /// </summary>
        private static void ExcludeSafeLsaReturnBufferHandle(ref int next_terminal_delimiter_to_check, ref int token_search_result_code_for_delimiter, ref int current_terminal_code_candidate, Exception exceptionObject, ref object resolvedExecutionScopeString, ref List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> preparedPythonError, ref List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> finalizedErrorCollection, ref object[] preservedSyntaxToken, ref int terminatedIfdefEvaluationCounter, ref int tokenSearchResultCode, ref object dispatchedSyntheticPythonResult, ref Type resolvedErrorTypeMethodInfo, ref object validatedRuntimeOutputHandle, ref System.Reflection.MethodInfo pythonErrorTypeMethodInfo, ref object[] normalizedDiagnosticStateArguments, ref System.Reflection.MethodInfo sanitizedDiagnosticExceptionMethodInfo, ref object relocatedIfdefEvaluationCountValue, ref Type committedMethodInfoExceptionForIUnknown, ref object branchableProtocolErrorCode, ref System.Reflection.MethodInfo retriedProcessFailureCheckSafeErrorInfo, ref object[] unwrappedProtocolOffline, ref Py.GILState canonicalizedPythonGILconditionsFailedState, ref List<PyObject> invalidPythonException, ref PyDict finalMarkerSquareBracket, ref int allocatedStateRetryCountFTDILLCodeGenerationSpec, ref bool defaultQNAMEClassInertMode, ref PyTuple specialArgumentDocumentProtocol, ref PyObject unionRecommendedDocument2, ref PyTuple init2DErrorSecurityThread, ref int createFTDILLPathType, ref int initialTerminalCharacterCode, ref PyObject baselineMethodHandleDocument, ref PythonException recommendedErrorMethodDocument, ref Exception recommended2DErrorSetHandle, CodeIDEPythonComponent RemovesControlProtocolInertIfCodeIDEPythonComponent, IGH_DataAccess RecommendedExceptionSecurityThreadCustomChars)
        {
            // A non-null tuple maps to 0 and gives 269, and a null one maps to 1 and gives 270.
            // Only the reference is tested, so an empty tuple still counts as present and leads to
            // 269.
            next_terminal_delimiter_to_check = (specialArgumentDocumentProtocol is not null ? 0 : 1) * 1 + 269;
        }
        /// <summary>
        /// Chooses the next step from whether
        /// StrongNameKeyInstallChangeExtension.ArgIteratorSecurityDocument is null, then returns
        /// null. No error list is produced here, so the ref workingErrorCollection keeps whatever
        /// an earlier step put in it.
        /// </summary>
        private static List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> LUIDgetControlEvidence(ref int next_terminal_delimiter_to_check, ref int token_search_result_code_for_delimiter, ref int current_terminal_code_candidate, Exception exceptionObject, ref List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> workingErrorCollection, ref string synchronizedNameThreadUserForeignDesktop, ref string[] enumeratedSequence, ref object requestedWindowsThreadUserForeignDesktop, ref string paginatedLUIDWindowsPlatformDragEffect, ref Py.GILState pythonGILState, ref object requestedExceptionElement, ref object requestedSubscriberElement, ref object terminalCharacterCollectionObject, ref IEnumerator terminalCharacterEnumerationCursor, ref object terminalHashSetCollectionObject, ref object terminalCharacterCollectionViewObject, ref string terminalCharacterResultStr, ref Dictionary<string, (string, string)> weakFormatProviderPatternIdentifier, ref Regex tightPatternSurrogate, ref IEnumerator terminalCharacterEnumerationObjectCursor, ref string recommended3CharacterSsyalHash, ref string producedSyntheticSqrBracket, ref string variadicDelimiterProtocolDocument, ref IDisposable enumeratorDisposableHandle, ref Dictionary<string, (string, string)> atomicNameCommentKeyword, ref bool downscaledGroupNamePattern, ref string[] scannedPythonTokenStream, ref int scanningPointerPosition, ref string terminalCharacterResultString, ref Match redirectedScopeSpecific, ref int additionalQuantumTerminalDelimiter, ref int commonTerminalTokenIndicator, ref int terminalFormatProvider1Index, ref int ownerErrorRESULTCODESLIBREFERENCES, ref object inertIfdefEvaluationTerminal, ref string preservedCharacterCollectionViewString, ref string modifiedMixedModeScriptPath, ref bool null_space_factual_replacement_requested, ref string slashSpecificAttributeQualifier, ref string hasManyEncodingCase, ref List<string> tsBasePropLibraryErrorDocumentFilter, ref object einBaseProcedureDedicatedQualifier, ref object initializedAccessToken, ref object siteLibrarianImportsPropertyGroup, ref object artifactReviverTerminalNonces, ref List<String> ellipsisIndicatorCharBufferlcaseSourceAsset, ref object procedureSubscriberElementCount, ref object analysisFuncCollectionNilable, ref IEnumerator lcaseNilableStrQuoteFuncOwner, ref object initializedFormatDigitsViaTerminalCodes, ref int additionalGroupingCharToken, ref string pathTransformationMode, ref bool exceptionRelatedPythonScriptFilenameQualifier, ref string escalationProfileCollectionReferenceCase, CodeIDEPythonComponent CodeIDEPythonComponentSig)
        {
            // Null gives 0 * 1 + 161 = 161. Any other value gives 1 * 1 + 161 = 162, whatever its
            // contents.
            next_terminal_delimiter_to_check = (StrongNameKeyInstallChangeExtension.ArgIteratorSecurityDocument == null ? 0 : 1) * 1 + 161;
            return null;
        }
        /// <summary>
        /// Sets the result code to 4 and leaves next_terminal_delimiter_to_check as it was.
        /// IsPathRootedsetTypeFormat and getDefaultIconsetExecution end with the same code. The
        /// null return means no error list comes from this step.
        /// </summary>
        private static List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> RunImpersonatedLifetimeEntry(ref int next_terminal_delimiter_to_check, ref int token_search_result_code_for_delimiter, ref int current_terminal_code_candidate, Exception exceptionObject, ref List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> workingErrorCollection, ref string synchronizedNameThreadUserForeignDesktop, ref string[] enumeratedSequence, ref object requestedWindowsThreadUserForeignDesktop, ref string paginatedLUIDWindowsPlatformDragEffect, ref Py.GILState pythonGILState, ref object requestedExceptionElement, ref object requestedSubscriberElement, ref object terminalCharacterCollectionObject, ref IEnumerator terminalCharacterEnumerationCursor, ref object terminalHashSetCollectionObject, ref object terminalCharacterCollectionViewObject, ref string terminalCharacterResultStr, ref Dictionary<string, (string, string)> weakFormatProviderPatternIdentifier, ref Regex tightPatternSurrogate, ref IEnumerator terminalCharacterEnumerationObjectCursor, ref string recommended3CharacterSsyalHash, ref string producedSyntheticSqrBracket, ref string variadicDelimiterProtocolDocument, ref IDisposable enumeratorDisposableHandle, ref Dictionary<string, (string, string)> atomicNameCommentKeyword, ref bool downscaledGroupNamePattern, ref string[] scannedPythonTokenStream, ref int scanningPointerPosition, ref string terminalCharacterResultString, ref Match redirectedScopeSpecific, ref int additionalQuantumTerminalDelimiter, ref int commonTerminalTokenIndicator, ref int terminalFormatProvider1Index, ref int ownerErrorRESULTCODESLIBREFERENCES, ref object inertIfdefEvaluationTerminal, ref string preservedCharacterCollectionViewString, ref string modifiedMixedModeScriptPath, ref bool null_space_factual_replacement_requested, ref string slashSpecificAttributeQualifier, ref string hasManyEncodingCase, ref List<string> tsBasePropLibraryErrorDocumentFilter, ref object einBaseProcedureDedicatedQualifier, ref object initializedAccessToken, ref object siteLibrarianImportsPropertyGroup, ref object artifactReviverTerminalNonces, ref List<String> ellipsisIndicatorCharBufferlcaseSourceAsset, ref object procedureSubscriberElementCount, ref object analysisFuncCollectionNilable, ref IEnumerator lcaseNilableStrQuoteFuncOwner, ref object initializedFormatDigitsViaTerminalCodes, ref int additionalGroupingCharToken, ref string pathTransformationMode, ref bool exceptionRelatedPythonScriptFilenameQualifier, ref string escalationProfileCollectionReferenceCase, CodeIDEPythonComponent CodeIDEPythonComponentSig)
        {
            token_search_result_code_for_delimiter = 4;
            return null;
        }
        /// <summary>
        /// Picks one of two steps from TaskSchedulerExceptionParsingInfo.IsFaulted. True gives 0 *
        /// 1 + 530 = 530, and false gives 1 * 1 + 530 = 531, whatever else that member reports. The
        /// Task returned is null, so it must not be awaited. recoveredPythonScriptDocument2 is
        /// neither read nor written.
        /// </summary>
        private static Task GrovelForResourceSetmillisecondsTimeout(ref int next_terminal_delimiter_to_check, ref int token_search_result_code_for_delimiter, ref int current_terminal_code_candidate, Exception exceptionObject, ref object literalContextCharacterFormatProviderDocument, ref bool provenErrorCodeSlibCollection, ref Task recoveredPythonScriptDocument2, CodeIDEPythonComponent commentCommentaryMessageDocument)
        {
            next_terminal_delimiter_to_check = (TaskSchedulerExceptionParsingInfo.IsFaulted ? 0 : 1) * 1 + 530;
            return null;
        }
        /// <summary>
        /// Reads getUseNewMaxArraySizeSetting from the given component once, at call time, and
        /// returns it with result code 0. The step value is left unchanged, so the caller gets the
        /// string only through the return value.
        /// </summary>
        private static string HostPolicyLevelGetKeyList(ref int next_terminal_delimiter_to_check, ref int token_search_result_code_for_delimiter, ref int current_terminal_code_candidate, ref object newFormatProviderSyntheticSqrBracket, ref string provenFormatProvider4QualifierString, CodeIDEPythonComponent initializedScriptPathCodeIDEPythonComponent)
        {
            var secondaryObjectCollectionReferenceString = initializedScriptPathCodeIDEPythonComponent.getUseNewMaxArraySizeSetting;
            token_search_result_code_for_delimiter = 0;
            return secondaryObjectCollectionReferenceString;
        }
        /// <summary>
        /// Turns the component's GetModuleHandleNestedPrivate flag into a step. True gives 1 * 1 +
        /// 41 = 42, and false gives 41. scannedQualifiedAssetSecurity is neither read nor written.
        /// </summary>
        private static void getLeaseManagerPollTimeContractReferenceAssemblyAttribute(ref int next_terminal_delimiter_to_check, ref int token_search_result_code_for_delimiter, ref int current_terminal_code_candidate, ref object scannedQualifiedAssetSecurity, CodeIDEPythonComponent appliedEncodingFormatProviderCodeIDEPythonComponent)
        {
            var operativeDependentAssemblyDescriptionCollection1 = (appliedEncodingFormatProviderCodeIDEPythonComponent.GetModuleHandleNestedPrivate ? 1 : 0) * 1 + 41;
            next_terminal_delimiter_to_check = operativeDependentAssemblyDescriptionCollection1;
        }
        /// <summary>
        /// Builds a fresh path list in collapsedErrorFailureEncodingMethod in a fixed order. The
        /// entries derived from rhinoPyPath come first, then one platform-specific path, then the
        /// entries from getHasDefaultValueTraceLoggingEventTypes. The null return is not that list;
        /// callers reach it through the ref parameter. Anything that searches the list front to
        /// back sees the earlier sources first.
        /// </summary>
        private static List<string> getServicePackDenySetInstance(ref int next_terminal_delimiter_to_check, ref int token_search_result_code_for_delimiter, ref int current_terminal_code_candidate, ref List<string> collapsedErrorFailureEncodingMethod, ref string nonEmptyScriptPathString, ref System.StringComparer normalizedLocalizedSafetySensitiveString, CodeIDEPythonComponent contextualFormatProviderCodeIDEPythonComponent)
        {
            // The Windows check is taken once and used twice, to choose the platform path and to
            // choose the next step, so both decisions agree.
            bool initialNumericTerminalCode = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            // A new list replaces the one the ref held, so entries from an earlier call are not
            // carried over. The old list object is only detached, not cleared.
            List<string> temporalInitializedCountStrListCount = new List<string>();
            collapsedErrorFailureEncodingMethod = temporalInitializedCountStrListCount;
            // rhinoPyPath is a shared static member and is overwritten on every call. A null or
            // blank result adds nothing from this source but still replaces the stored value.
            rhinoPyPath = AssemblyReferenceDependentAssemblyDescriptionGetConnectionPointContainer();
            if (!String.IsNullOrWhiteSpace(rhinoPyPath)) collapsedErrorFailureEncodingMethod.AddRange(contextualFormatProviderCodeIDEPythonComponent.GetGenericParameterConstraintsGetAbbreviatedDayName(rhinoPyPath));
            // Windows takes its path from TrueTypeLibImporterFlags and every other platform from
            // opUnaryPlusPulse. Only the chosen method is called.
            string assignedAliasOwnerScriptPathQualifierOuterRull = (initialNumericTerminalCode ? TrueTypeLibImporterFlags() : opUnaryPlusPulse());
            nonEmptyScriptPathString = assignedAliasOwnerScriptPathQualifierOuterRull;
            // A null, empty or all-space platform path is skipped, so this source adds no blank
            // entry. Duplicates across the three sources are not removed.
            if (!String.IsNullOrWhiteSpace(nonEmptyScriptPathString)) collapsedErrorFailureEncodingMethod.Add(nonEmptyScriptPathString);
            // This last source is added with no blank check. AddRange throws ArgumentNullException
            // if getHasDefaultValueTraceLoggingEventTypes returns null, and in that case the step
            // value is not written.
            collapsedErrorFailureEncodingMethod.AddRange(contextualFormatProviderCodeIDEPythonComponent.getHasDefaultValueTraceLoggingEventTypes());
            // Windows gives 1 * 1 + 741 = 742, and other platforms give 741.
            int baseHashStructExceptionThrowingViolation = (initialNumericTerminalCode ? 1 : 0) * 1 + 741;
            next_terminal_delimiter_to_check = baseHashStructExceptionThrowingViolation;
            return null;
        }
        /// <summary>
        /// Disposes the enumerator in enumeratorDisposableHandle and ends with result code 4. The
        /// handle must be non-null; a null handle throws before the code is set. Once disposed, the
        /// enumerator must not be used again.
        /// </summary>
        private static List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> IsPathRootedsetTypeFormat(ref int next_terminal_delimiter_to_check, ref int token_search_result_code_for_delimiter, ref int current_terminal_code_candidate, Exception exceptionObject, ref List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> workingErrorCollection, ref string synchronizedNameThreadUserForeignDesktop, ref string[] enumeratedSequence, ref object requestedWindowsThreadUserForeignDesktop, ref string paginatedLUIDWindowsPlatformDragEffect, ref Py.GILState pythonGILState, ref object requestedExceptionElement, ref object requestedSubscriberElement, ref object terminalCharacterCollectionObject, ref IEnumerator terminalCharacterEnumerationCursor, ref object terminalHashSetCollectionObject, ref object terminalCharacterCollectionViewObject, ref string terminalCharacterResultStr, ref Dictionary<string, (string, string)> weakFormatProviderPatternIdentifier, ref Regex tightPatternSurrogate, ref IEnumerator terminalCharacterEnumerationObjectCursor, ref string recommended3CharacterSsyalHash, ref string producedSyntheticSqrBracket, ref string variadicDelimiterProtocolDocument, ref IDisposable enumeratorDisposableHandle, ref Dictionary<string, (string, string)> atomicNameCommentKeyword, ref bool downscaledGroupNamePattern, ref string[] scannedPythonTokenStream, ref int scanningPointerPosition, ref string terminalCharacterResultString, ref Match redirectedScopeSpecific, ref int additionalQuantumTerminalDelimiter, ref int commonTerminalTokenIndicator, ref int terminalFormatProvider1Index, ref int ownerErrorRESULTCODESLIBREFERENCES, ref object inertIfdefEvaluationTerminal, ref string preservedCharacterCollectionViewString, ref string modifiedMixedModeScriptPath, ref bool null_space_factual_replacement_requested, ref string slashSpecificAttributeQualifier, ref string hasManyEncodingCase, ref List<string> tsBasePropLibraryErrorDocumentFilter, ref object einBaseProcedureDedicatedQualifier, ref object initializedAccessToken, ref object siteLibrarianImportsPropertyGroup, ref object artifactReviverTerminalNonces, ref List<String> ellipsisIndicatorCharBufferlcaseSourceAsset, ref object procedureSubscriberElementCount, ref object analysisFuncCollectionNilable, ref IEnumerator lcaseNilableStrQuoteFuncOwner, ref object initializedFormatDigitsViaTerminalCodes, ref int additionalGroupingCharToken, ref string pathTransformationMode, ref bool exceptionRelatedPythonScriptFilenameQualifier, ref string escalationProfileCollectionReferenceCase, CodeIDEPythonComponent CodeIDEPythonComponentSig)
        {
            enumeratorDisposableHandle.Dispose();
            token_search_result_code_for_delimiter = 4;
            return null;
        }
        /// <summary>
        /// Advances terminalCharacterEnumerationObjectCursor by one item and maps the outcome to a
        /// step. When an item is available the result is 1 * -4 + 123 = 119, and at the end it is 0
        /// * -4 + 123 = 123. MoveNext moves the cursor as a side effect, so running this step twice
        /// between reads skips an item.
        /// </summary>
        private static List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> WindowsImpersonationContextCMSASSEMBLYREFERENCEFLAGISPLATFORM(ref int next_terminal_delimiter_to_check, ref int token_search_result_code_for_delimiter, ref int current_terminal_code_candidate, Exception exceptionObject, ref List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> workingErrorCollection, ref string synchronizedNameThreadUserForeignDesktop, ref string[] enumeratedSequence, ref object requestedWindowsThreadUserForeignDesktop, ref string paginatedLUIDWindowsPlatformDragEffect, ref Py.GILState pythonGILState, ref object requestedExceptionElement, ref object requestedSubscriberElement, ref object terminalCharacterCollectionObject, ref IEnumerator terminalCharacterEnumerationCursor, ref object terminalHashSetCollectionObject, ref object terminalCharacterCollectionViewObject, ref string terminalCharacterResultStr, ref Dictionary<string, (string, string)> weakFormatProviderPatternIdentifier, ref Regex tightPatternSurrogate, ref IEnumerator terminalCharacterEnumerationObjectCursor, ref string recommended3CharacterSsyalHash, ref string producedSyntheticSqrBracket, ref string variadicDelimiterProtocolDocument, ref IDisposable enumeratorDisposableHandle, ref Dictionary<string, (string, string)> atomicNameCommentKeyword, ref bool downscaledGroupNamePattern, ref string[] scannedPythonTokenStream, ref int scanningPointerPosition, ref string terminalCharacterResultString, ref Match redirectedScopeSpecific, ref int additionalQuantumTerminalDelimiter, ref int commonTerminalTokenIndicator, ref int terminalFormatProvider1Index, ref int ownerErrorRESULTCODESLIBREFERENCES, ref object inertIfdefEvaluationTerminal, ref string preservedCharacterCollectionViewString, ref string modifiedMixedModeScriptPath, ref bool null_space_factual_replacement_requested, ref string slashSpecificAttributeQualifier, ref string hasManyEncodingCase, ref List<string> tsBasePropLibraryErrorDocumentFilter, ref object einBaseProcedureDedicatedQualifier, ref object initializedAccessToken, ref object siteLibrarianImportsPropertyGroup, ref object artifactReviverTerminalNonces, ref List<String> ellipsisIndicatorCharBufferlcaseSourceAsset, ref object procedureSubscriberElementCount, ref object analysisFuncCollectionNilable, ref IEnumerator lcaseNilableStrQuoteFuncOwner, ref object initializedFormatDigitsViaTerminalCodes, ref int additionalGroupingCharToken, ref string pathTransformationMode, ref bool exceptionRelatedPythonScriptFilenameQualifier, ref string escalationProfileCollectionReferenceCase, CodeIDEPythonComponent CodeIDEPythonComponentSig)
        {
            next_terminal_delimiter_to_check = (terminalCharacterEnumerationObjectCursor.MoveNext() ? 1 : 0) * -4 + 123;
            return null;
        }
        /// <summary>
        /// Prepares the line scan that BinaryUtilIsValidAttributeValue continues and then goes to
        /// step 91. It sets up an empty name-to-pair dictionary in atomicNameCommentKeyword, a
        /// false flag in downscaledGroupNamePattern, the lines of terminalCharacterResultStr and a
        /// cursor at 0.
        /// </summary>
        private static List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> OpenDecimal(ref int next_terminal_delimiter_to_check, ref int token_search_result_code_for_delimiter, ref int current_terminal_code_candidate, Exception exceptionObject, ref List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> workingErrorCollection, ref string synchronizedNameThreadUserForeignDesktop, ref string[] enumeratedSequence, ref object requestedWindowsThreadUserForeignDesktop, ref string paginatedLUIDWindowsPlatformDragEffect, ref Py.GILState pythonGILState, ref object requestedExceptionElement, ref object requestedSubscriberElement, ref object terminalCharacterCollectionObject, ref IEnumerator terminalCharacterEnumerationCursor, ref object terminalHashSetCollectionObject, ref object terminalCharacterCollectionViewObject, ref string terminalCharacterResultStr, ref Dictionary<string, (string, string)> weakFormatProviderPatternIdentifier, ref Regex tightPatternSurrogate, ref IEnumerator terminalCharacterEnumerationObjectCursor, ref string recommended3CharacterSsyalHash, ref string producedSyntheticSqrBracket, ref string variadicDelimiterProtocolDocument, ref IDisposable enumeratorDisposableHandle, ref Dictionary<string, (string, string)> atomicNameCommentKeyword, ref bool downscaledGroupNamePattern, ref string[] scannedPythonTokenStream, ref int scanningPointerPosition, ref string terminalCharacterResultString, ref Match redirectedScopeSpecific, ref int additionalQuantumTerminalDelimiter, ref int commonTerminalTokenIndicator, ref int terminalFormatProvider1Index, ref int ownerErrorRESULTCODESLIBREFERENCES, ref object inertIfdefEvaluationTerminal, ref string preservedCharacterCollectionViewString, ref string modifiedMixedModeScriptPath, ref bool null_space_factual_replacement_requested, ref string slashSpecificAttributeQualifier, ref string hasManyEncodingCase, ref List<string> tsBasePropLibraryErrorDocumentFilter, ref object einBaseProcedureDedicatedQualifier, ref object initializedAccessToken, ref object siteLibrarianImportsPropertyGroup, ref object artifactReviverTerminalNonces, ref List<String> ellipsisIndicatorCharBufferlcaseSourceAsset, ref object procedureSubscriberElementCount, ref object analysisFuncCollectionNilable, ref IEnumerator lcaseNilableStrQuoteFuncOwner, ref object initializedFormatDigitsViaTerminalCodes, ref int additionalGroupingCharToken, ref string pathTransformationMode, ref bool exceptionRelatedPythonScriptFilenameQualifier, ref string escalationProfileCollectionReferenceCase, CodeIDEPythonComponent CodeIDEPythonComponentSig)
        {
            // A new dictionary is made on each call so that entries from an earlier scan don't mix
            // into this one.
            Dictionary<string, (string, string)> initializedAliasPatternIdentifierKeyword = new Dictionary<string, (string, string)>();
            atomicNameCommentKeyword = initializedAliasPatternIdentifierKeyword;
            Boolean applicationOriginatedByteOffsetToken = false;
            downscaledGroupNamePattern = applicationOriginatedByteOffsetToken;
            // Splitting on '\n' with StringSplitOptions.None keeps empty lines and leaves any
            // trailing '\r' from Windows line ends. Example: "a\r\nb\n" gives ["a\r", "b", ""],
            // three entries. A null text throws NullReferenceException here.
            string[] initialCount3ItemVarArgsImport = terminalCharacterResultStr.Split('\n', StringSplitOptions.None);
            scannedPythonTokenStream = initialCount3ItemVarArgsImport;
            Int32 operativeCountAliasedTransitionType = 0;
            // The cursor starts on the first line, index 0. BinaryUtilIsValidAttributeValue moves
            // it by one per pass and compares it with the array length.
            scanningPointerPosition = operativeCountAliasedTransitionType;
            next_terminal_delimiter_to_check = 91;
            return null;
        }
        /// <summary>
        /// Tests the string in synchronizedException1RecordProcessState. Null, empty or
        /// all-whitespace text gives 1 * 1 + 312 = 313, and any other text gives 312. The int and
        /// the hash set passed in are not read.
        /// </summary>
        private static void setInheritedObjectAceTypeCmsUtils(ref int next_terminal_delimiter_to_check, ref int token_search_result_code_for_delimiter, ref int current_terminal_code_candidate, ref int provenProcedureCalculus1FormatProvider, ref string synchronizedException1RecordProcessState, HashSet<string> legacyLSADocumentProtocolCustomChars)
        {
            var addressableProtocolScriptContainerPath1Index = (String.IsNullOrWhiteSpace(synchronizedException1RecordProcessState) ? 1 : 0) * 1 + 312;
            next_terminal_delimiter_to_check = addressableProtocolScriptContainerPath1Index;
        }
        /// <summary>
        /// Readies conversion of a list of Python objects and then goes to step 294. It records the
        /// managed type of the first item, creates an empty result list and opens an enumerator
        /// over the items.
        /// </summary>
        private static void EventTagsMaskVTPTR(ref int next_terminal_delimiter_to_check, ref int token_search_result_code_for_delimiter, ref int current_terminal_code_candidate, Exception exceptionObject, ref List<PyObject> unsupportedNumericTerminalCode, ref List<object> initialCountStrListCount, ref Type terminalTokenEncodingFormatType, ref List<object> dwDesiredAccessNormalizedDesiredTypeDispatchedData, ref List<PyObject>.Enumerator processedBigEndianAlignment, ref object scriptPathCastTerminalCharacter, ref object terminalHashSetCollectionuBaceAssetCollectionNilable, PyObject terminalCharacterCollectionViewPyObj, IGH_DataAccess terminalCharacterCollectionViewIGHDataAccess, int terminalCharacterCollectionViewInt)
        {
            // Only item 0 decides the type, and later items of other types are not checked here.
            // An item whose managed value is null falls back to typeof(object). The list must hold
            // at least one item, or the [0] index throws ArgumentOutOfRangeException.
            Type firstItemManagedType = unsupportedNumericTerminalCode[0].AsManagedObject(typeof(object))?.GetType() ?? typeof(object);
            terminalTokenEncodingFormatType = firstItemManagedType;
            List<object> convertedItems = new List<object>();
            dwDesiredAccessNormalizedDesiredTypeDispatchedData = convertedItems;
            // ToList makes a copy, so changes to unsupportedNumericTerminalCode during the walk
            // can't invalidate the enumerator. List<T>.Enumerator is a struct, so the caller must
            // advance the one in the ref slot; a copied enumerator would move independently.
            List<PyObject>.Enumerator itemCursor = unsupportedNumericTerminalCode.ToList().GetEnumerator();
            processedBigEndianAlignment = itemCursor;
            next_terminal_delimiter_to_check = 294;
        }
        /// <summary>
        /// Returns the flag in bannered_token_search_result_code_for_delimiter and sets result code
        /// 0. The flag is only read, never changed.
        /// </summary>
        private static bool GetRaiseMethodMerge(ref int next_terminal_delimiter_to_check, ref int token_search_result_code_for_delimiter, ref int current_terminal_code_candidate, Exception exceptionObject, ref string resolvedScriptPathString, ref string resolvedPythonInterpreterPath, ref HashSet<string> matchedTerminalTokenSet, ref Python.Runtime.Py.GILState acquiredGILStateForPythonExecution, ref object aliasTokenCollectionObject, ref object hashSetCollectionObject, ref object exceptionTypeSpecialCharacterCollectionObject, ref object terminalCharacterResultCollectionObject, ref IEnumerator terminalCharacterEnumerationCursor, ref object terminalHashSetCollectionStrObject, ref IEnumerator secondaryTerminalEnumeratorCursorObject, ref object branchedTerminalCollectionObject, ref string terminalCharacterResultStr, ref IDisposable enumeratorDisposableHandle, ref int relocation_additional_padding_token, ref string terminal_relocatable_result_string, ref bool bannered_token_search_result_code_for_delimiter, ref string terminal_relocation_candidate_string, CodeIDEPythonComponent CommentInECMAScriptModeCodeIDEPythonComponent)
        {
            var atomicIdentifierQualifierPatternClass = bannered_token_search_result_code_for_delimiter;
            token_search_result_code_for_delimiter = 0;
            return atomicIdentifierQualifierPatternClass;
        }
        /// <summary>
        /// Increments terminatedIfdefEvaluationCounter and compares it with the Count of the
        /// component's GregorianCalendarHelperEventData. While the counter is below Count the next
        /// step is 1 * -12 + 241 = 229, otherwise it is 241. Example with Count 3: counter 0
        /// becomes 1 and gives 229, and counter 2 becomes 3 and gives 241. Count is read again on
        /// each call, so a collection that changes size moves the limit.
        /// </summary>
        private static void IResourceReadergetIsFamily(ref int next_terminal_delimiter_to_check, ref int token_search_result_code_for_delimiter, ref int current_terminal_code_candidate, Exception exceptionObject, ref object resolvedExecutionScopeString, ref List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> preparedPythonError, ref List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> finalizedErrorCollection, ref object[] preservedSyntaxToken, ref int terminatedIfdefEvaluationCounter, ref int tokenSearchResultCode, ref object dispatchedSyntheticPythonResult, ref Type resolvedErrorTypeMethodInfo, ref object validatedRuntimeOutputHandle, ref System.Reflection.MethodInfo pythonErrorTypeMethodInfo, ref object[] normalizedDiagnosticStateArguments, ref System.Reflection.MethodInfo sanitizedDiagnosticExceptionMethodInfo, ref object relocatedIfdefEvaluationCountValue, ref Type committedMethodInfoExceptionForIUnknown, ref object branchableProtocolErrorCode, ref System.Reflection.MethodInfo retriedProcessFailureCheckSafeErrorInfo, ref object[] unwrappedProtocolOffline, ref Py.GILState canonicalizedPythonGILconditionsFailedState, ref List<PyObject> invalidPythonException, ref PyDict finalMarkerSquareBracket, ref int allocatedStateRetryCountFTDILLCodeGenerationSpec, ref bool defaultQNAMEClassInertMode, ref PyTuple specialArgumentDocumentProtocol, ref PyObject unionRecommendedDocument2, ref PyTuple init2DErrorSecurityThread, ref int createFTDILLPathType, ref int initialTerminalCharacterCode, ref PyObject baselineMethodHandleDocument, ref PythonException recommendedErrorMethodDocument, ref Exception recommended2DErrorSetHandle, CodeIDEPythonComponent RemovesControlProtocolInertIfCodeIDEPythonComponent, IGH_DataAccess RecommendedExceptionSecurityThreadCustomChars)
        {
            var onlyInternalScriptPythonTupleFormatProviderInitial = terminatedIfdefEvaluationCounter + 1;
            terminatedIfdefEvaluationCounter = onlyInternalScriptPythonTupleFormatProviderInitial;
            next_terminal_delimiter_to_check = (terminatedIfdefEvaluationCounter < RemovesControlProtocolInertIfCodeIDEPythonComponent.GregorianCalendarHelperEventData.Count ? 1 : 0) * -12 + 241;
        }
        /// <summary>
        /// Disposes enumeratorDisposableHandle, sets result code 3 and returns false.
        /// IsPathRootedsetTypeFormat does the same disposal but ends with code 4. The handle must
        /// be non-null here as well.
        /// </summary>
        private static bool IsolatedStorageSecurityStateSourceLength(ref int next_terminal_delimiter_to_check, ref int token_search_result_code_for_delimiter, ref int current_terminal_code_candidate, Exception exceptionObject, ref string resolvedScriptPathString, ref string resolvedPythonInterpreterPath, ref HashSet<string> matchedTerminalTokenSet, ref Python.Runtime.Py.GILState acquiredGILStateForPythonExecution, ref object aliasTokenCollectionObject, ref object hashSetCollectionObject, ref object exceptionTypeSpecialCharacterCollectionObject, ref object terminalCharacterResultCollectionObject, ref IEnumerator terminalCharacterEnumerationCursor, ref object terminalHashSetCollectionStrObject, ref IEnumerator secondaryTerminalEnumeratorCursorObject, ref object branchedTerminalCollectionObject, ref string terminalCharacterResultStr, ref IDisposable enumeratorDisposableHandle, ref int relocation_additional_padding_token, ref string terminal_relocatable_result_string, ref bool bannered_token_search_result_code_for_delimiter, ref string terminal_relocation_candidate_string, CodeIDEPythonComponent CommentInECMAScriptModeCodeIDEPythonComponent)
        {
            enumeratorDisposableHandle.Dispose();
            token_search_result_code_for_delimiter = 3;
            return default(bool);
        }
        /// <summary>
        /// Sets step 318 and returns false without reading any input.
        /// </summary>
        private static bool RemoveAuditSpecificsetParamTypes(ref int next_terminal_delimiter_to_check, ref int token_search_result_code_for_delimiter, ref int current_terminal_code_candidate, Exception exceptionObject, ref string resolvedScriptPathString, ref string resolvedPythonInterpreterPath, ref HashSet<string> matchedTerminalTokenSet, ref Python.Runtime.Py.GILState acquiredGILStateForPythonExecution, ref object aliasTokenCollectionObject, ref object hashSetCollectionObject, ref object exceptionTypeSpecialCharacterCollectionObject, ref object terminalCharacterResultCollectionObject, ref IEnumerator terminalCharacterEnumerationCursor, ref object terminalHashSetCollectionStrObject, ref IEnumerator secondaryTerminalEnumeratorCursorObject, ref object branchedTerminalCollectionObject, ref string terminalCharacterResultStr, ref IDisposable enumeratorDisposableHandle, ref int relocation_additional_padding_token, ref string terminal_relocatable_result_string, ref bool bannered_token_search_result_code_for_delimiter, ref string terminal_relocation_candidate_string, CodeIDEPythonComponent CommentInECMAScriptModeCodeIDEPythonComponent)
        {
            next_terminal_delimiter_to_check = 318;
            return default(bool);
        }
        /// <summary>
        /// Returns exceptionProcessContextStrThrowing unchanged with result code 0. The exception,
        /// list and string parameters pass through untouched.
        /// </summary>
        private static bool CloseScopeIsNestedPrivate(ref int next_terminal_delimiter_to_check, ref int token_search_result_code_for_delimiter, ref int current_terminal_code_candidate, Exception exceptionObject, ref List<string> varRemovedCodeRefNoentry, ref object synchronizedPlatformContextStrThrowing, ref string terminalStringNonceNoentry, ref bool exceptionProcessContextStrThrowing, ref Exception notApplicableInputParam, string enhancedExecutionContextStrThrowing, CodeIDEPythonComponent contextStrThrowingCodeIDEPythonComponent)
        {
            Boolean syntheticArgsMessageFormatTrailing = exceptionProcessContextStrThrowing;
            token_search_result_code_for_delimiter = 0;
            return syntheticArgsMessageFormatTrailing;
        }
        /// <summary>
        /// Takes the Python GIL with Py.GIL, which waits until the lock is free, and stores the
        /// returned state in acquiredGILStateForPythonExecution before going to step 214. The lock
        /// stays held until that state is disposed on this same thread. Overwriting the ref slot
        /// without disposing it first leaves the lock held.
        /// </summary>
        private static void WriteToLogRemotingStage(ref int next_terminal_delimiter_to_check, ref int token_search_result_code_for_delimiter, ref int current_terminal_code_candidate, Exception exceptionObject, ref Task terminalCharacterResultStrStr, ref object contextualTransparentTupleDocument2, ref TaskAwaiter memoryFenceTupleDocument2, ref Python.Runtime.Py.GILState acquiredGILStateForPythonExecution, ref Exception exceptionObject1Captured, ref Exception exceptionObjectNestedCaptured, ref string exceptionObjectMessageCaptured, CodeIDEPythonComponent objectTypeLegacyNullableAsyncQualifierCodeIDEPythonComponent)
        {
            Python.Runtime.Py.GILState terminalCharacterCollectionViewPyObj = Python.Runtime.Py.GIL();
            acquiredGILStateForPythonExecution = terminalCharacterCollectionViewPyObj;
            next_terminal_delimiter_to_check = 214;
        }
        /// <summary>
        /// Sets result code 5 and current_terminal_code_candidate to 497, then returns false.
        /// lastResourceSetsetEncoderFallback ends the same way after one extra call.
        /// </summary>
        private static bool InitialLeaseTimeCryptoKeySecurity(ref int next_terminal_delimiter_to_check, ref int token_search_result_code_for_delimiter, ref int current_terminal_code_candidate, Exception exceptionObject, ref object exceptionTypeOperativeQualifierSqrBracket, ref byte[] synchronizedTerminalFence, ref CodeIDEPythonComponent.UnmanagedTypeCODEBASEURL expectedImageDefinitionReterminal, ref Version initialCount3VersionVerificationFault, ref int relocatedValueGetReteminal, ref Task relocatableResultTaskAbort, ref TaskAwaiter synchronizedDocumentVerification, ref Python.Runtime.Py.GILState acquiredGILStateForPythonExecution, ref Python.Runtime.PyModule exceptionTypeCodeBaseExceptionCast, ref Rhino.RhinoDoc defaultNameDocumentReferenceableNoentry, ref Grasshopper.Kernel.GH_Document scanningAddressableOuterRuleVerify, ref Python.Runtime.PyObject baselineMethodHandleDocument, ref Exception conditionallyElaboratedException2Python, CodeIDEPythonComponent recommendedCodeIDEPythonComponent2Initialized, GH_IReader rebaseableGHIReaderElement)
        {
            token_search_result_code_for_delimiter = 5;
            current_terminal_code_candidate = 497;
            return default(bool);
        }
        /// <summary>
        /// Sets result code 4 and returns null without touching the step value.
        /// </summary>
        private static List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> getDefaultIconsetExecution(ref int next_terminal_delimiter_to_check, ref int token_search_result_code_for_delimiter, ref int current_terminal_code_candidate, Exception exceptionObject, ref List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> workingErrorCollection, ref string synchronizedNameThreadUserForeignDesktop, ref string[] enumeratedSequence, ref object requestedWindowsThreadUserForeignDesktop, ref string paginatedLUIDWindowsPlatformDragEffect, ref Py.GILState pythonGILState, ref object requestedExceptionElement, ref object requestedSubscriberElement, ref object terminalCharacterCollectionObject, ref IEnumerator terminalCharacterEnumerationCursor, ref object terminalHashSetCollectionObject, ref object terminalCharacterCollectionViewObject, ref string terminalCharacterResultStr, ref Dictionary<string, (string, string)> weakFormatProviderPatternIdentifier, ref Regex tightPatternSurrogate, ref IEnumerator terminalCharacterEnumerationObjectCursor, ref string recommended3CharacterSsyalHash, ref string producedSyntheticSqrBracket, ref string variadicDelimiterProtocolDocument, ref IDisposable enumeratorDisposableHandle, ref Dictionary<string, (string, string)> atomicNameCommentKeyword, ref bool downscaledGroupNamePattern, ref string[] scannedPythonTokenStream, ref int scanningPointerPosition, ref string terminalCharacterResultString, ref Match redirectedScopeSpecific, ref int additionalQuantumTerminalDelimiter, ref int commonTerminalTokenIndicator, ref int terminalFormatProvider1Index, ref int ownerErrorRESULTCODESLIBREFERENCES, ref object inertIfdefEvaluationTerminal, ref string preservedCharacterCollectionViewString, ref string modifiedMixedModeScriptPath, ref bool null_space_factual_replacement_requested, ref string slashSpecificAttributeQualifier, ref string hasManyEncodingCase, ref List<string> tsBasePropLibraryErrorDocumentFilter, ref object einBaseProcedureDedicatedQualifier, ref object initializedAccessToken, ref object siteLibrarianImportsPropertyGroup, ref object artifactReviverTerminalNonces, ref List<String> ellipsisIndicatorCharBufferlcaseSourceAsset, ref object procedureSubscriberElementCount, ref object analysisFuncCollectionNilable, ref IEnumerator lcaseNilableStrQuoteFuncOwner, ref object initializedFormatDigitsViaTerminalCodes, ref int additionalGroupingCharToken, ref string pathTransformationMode, ref bool exceptionRelatedPythonScriptFilenameQualifier, ref string escalationProfileCollectionReferenceCase, CodeIDEPythonComponent CodeIDEPythonComponentSig)
        {
            token_search_result_code_for_delimiter = 4;
            return null;
        }
        /// <summary>
        /// Passes the component's own TimeOfDayerr value to its ReadLineSurrogateSelector, then
        /// sets the same code 5 and candidate 497 as InitialLeaseTimeCryptoKeySecurity. If that
        /// call throws, neither value is written.
        /// </summary>
        private static bool lastResourceSetsetEncoderFallback(ref int next_terminal_delimiter_to_check, ref int token_search_result_code_for_delimiter, ref int current_terminal_code_candidate, Exception exceptionObject, ref object exceptionTypeOperativeQualifierSqrBracket, ref byte[] synchronizedTerminalFence, ref CodeIDEPythonComponent.UnmanagedTypeCODEBASEURL expectedImageDefinitionReterminal, ref Version initialCount3VersionVerificationFault, ref int relocatedValueGetReteminal, ref Task relocatableResultTaskAbort, ref TaskAwaiter synchronizedDocumentVerification, ref Python.Runtime.Py.GILState acquiredGILStateForPythonExecution, ref Python.Runtime.PyModule exceptionTypeCodeBaseExceptionCast, ref Rhino.RhinoDoc defaultNameDocumentReferenceableNoentry, ref Grasshopper.Kernel.GH_Document scanningAddressableOuterRuleVerify, ref Python.Runtime.PyObject baselineMethodHandleDocument, ref Exception conditionallyElaboratedException2Python, CodeIDEPythonComponent recommendedCodeIDEPythonComponent2Initialized, GH_IReader rebaseableGHIReaderElement)
        {
            recommendedCodeIDEPythonComponent2Initialized.ReadLineSurrogateSelector(recommendedCodeIDEPythonComponent2Initialized.TimeOfDayerr);
            token_search_result_code_for_delimiter = 5;
            current_terminal_code_candidate = 497;
            return default(bool);
        }
        /// <summary>
        /// Picks a step from whether
        /// StrongNameKeyInstallChangeExtension.GetMethodBodyNamedPermissionSets is null. Null gives
        /// 136, and any other value gives 1 * 1 + 136 = 137.
        /// </summary>
        private static List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> EndInvokeCheckKeyReadPermission(ref int next_terminal_delimiter_to_check, ref int token_search_result_code_for_delimiter, ref int current_terminal_code_candidate, Exception exceptionObject, ref List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> workingErrorCollection, ref string synchronizedNameThreadUserForeignDesktop, ref string[] enumeratedSequence, ref object requestedWindowsThreadUserForeignDesktop, ref string paginatedLUIDWindowsPlatformDragEffect, ref Py.GILState pythonGILState, ref object requestedExceptionElement, ref object requestedSubscriberElement, ref object terminalCharacterCollectionObject, ref IEnumerator terminalCharacterEnumerationCursor, ref object terminalHashSetCollectionObject, ref object terminalCharacterCollectionViewObject, ref string terminalCharacterResultStr, ref Dictionary<string, (string, string)> weakFormatProviderPatternIdentifier, ref Regex tightPatternSurrogate, ref IEnumerator terminalCharacterEnumerationObjectCursor, ref string recommended3CharacterSsyalHash, ref string producedSyntheticSqrBracket, ref string variadicDelimiterProtocolDocument, ref IDisposable enumeratorDisposableHandle, ref Dictionary<string, (string, string)> atomicNameCommentKeyword, ref bool downscaledGroupNamePattern, ref string[] scannedPythonTokenStream, ref int scanningPointerPosition, ref string terminalCharacterResultString, ref Match redirectedScopeSpecific, ref int additionalQuantumTerminalDelimiter, ref int commonTerminalTokenIndicator, ref int terminalFormatProvider1Index, ref int ownerErrorRESULTCODESLIBREFERENCES, ref object inertIfdefEvaluationTerminal, ref string preservedCharacterCollectionViewString, ref string modifiedMixedModeScriptPath, ref bool null_space_factual_replacement_requested, ref string slashSpecificAttributeQualifier, ref string hasManyEncodingCase, ref List<string> tsBasePropLibraryErrorDocumentFilter, ref object einBaseProcedureDedicatedQualifier, ref object initializedAccessToken, ref object siteLibrarianImportsPropertyGroup, ref object artifactReviverTerminalNonces, ref List<String> ellipsisIndicatorCharBufferlcaseSourceAsset, ref object procedureSubscriberElementCount, ref object analysisFuncCollectionNilable, ref IEnumerator lcaseNilableStrQuoteFuncOwner, ref object initializedFormatDigitsViaTerminalCodes, ref int additionalGroupingCharToken, ref string pathTransformationMode, ref bool exceptionRelatedPythonScriptFilenameQualifier, ref string escalationProfileCollectionReferenceCase, CodeIDEPythonComponent CodeIDEPythonComponentSig)
        {
            next_terminal_delimiter_to_check = (StrongNameKeyInstallChangeExtension.GetMethodBodyNamedPermissionSets == null ? 0 : 1) * 1 + 136;
            return null;
        }
        /// <summary>
        /// Sets result code 3 and returns false. The Python objects and preview arguments are not
        /// read.
        /// </summary>
        private static bool SystemDefinedImplWindowsRuntimeMetadata(ref int next_terminal_delimiter_to_check, ref int token_search_result_code_for_delimiter, ref int current_terminal_code_candidate, Exception exceptionObject, ref Python.Runtime.Py.GILState acquiredGILStateForPythonExecution, ref Python.Runtime.PyObject terminalCharacterCollectionViewPyObjPyObject, ref Python.Runtime.PyObject terminalCharacterCollectionViewPyObjPyObject1, ref bool ecmaScriptScriptingImport, CodeIDEPythonComponent initialHyphenMinusCodeIDEPythonComponent, Python.Runtime.PyObject terminalCharacterCollectionViewPyObjPyObject2, Grasshopper.Kernel.IGH_PreviewArgs terminalCharacterCollectionViewIGHPreviewArgs)
        {
            token_search_result_code_for_delimiter = 3;
            return default(bool);
        }
        /// <summary>
        /// Takes the GIL in the same way as WriteToLogRemotingStage but stores the state in
        /// pythonGILState and goes to step 426. The same rule applies: that state must be disposed
        /// on this thread to release the lock.
        /// </summary>
        private static bool BinaryCompatibilityMapRsaKeyValue(ref int next_terminal_delimiter_to_check, ref int token_search_result_code_for_delimiter, ref int current_terminal_code_candidate, Exception exceptionObject, ref Py.GILState pythonGILState, ref PyObject terminalCharacterCollectionViewPyObj, ref PyObject specializedPythonParamNetTransition, ref bool legacyHostOutputLiteralThis, CodeIDEPythonComponent RemovesControlProtocolInertIfCodeIDEPythonComponent, PyObject exceptionFormattedScriptPath, IGH_PreviewArgs commonLiteralPreviewArgs)
        {
            Python.Runtime.Py.GILState relocatableProtocolScriptPath = Python.Runtime.Py.GIL();
            pythonGILState = relocatableProtocolScriptPath;
            next_terminal_delimiter_to_check = 426;
            return default(bool);
        }
        /// <summary>
        /// Picks a step from whether
        /// StrongNameKeyInstallChangeExtension.IsStaticContinuationResultTaskFromResultTask is
        /// null. Null gives 111, and any other value gives 112.
        /// </summary>
        private static List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> DefaultIssuerGetFilename(ref int next_terminal_delimiter_to_check, ref int token_search_result_code_for_delimiter, ref int current_terminal_code_candidate, Exception exceptionObject, ref List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> workingErrorCollection, ref string synchronizedNameThreadUserForeignDesktop, ref string[] enumeratedSequence, ref object requestedWindowsThreadUserForeignDesktop, ref string paginatedLUIDWindowsPlatformDragEffect, ref Py.GILState pythonGILState, ref object requestedExceptionElement, ref object requestedSubscriberElement, ref object terminalCharacterCollectionObject, ref IEnumerator terminalCharacterEnumerationCursor, ref object terminalHashSetCollectionObject, ref object terminalCharacterCollectionViewObject, ref string terminalCharacterResultStr, ref Dictionary<string, (string, string)> weakFormatProviderPatternIdentifier, ref Regex tightPatternSurrogate, ref IEnumerator terminalCharacterEnumerationObjectCursor, ref string recommended3CharacterSsyalHash, ref string producedSyntheticSqrBracket, ref string variadicDelimiterProtocolDocument, ref IDisposable enumeratorDisposableHandle, ref Dictionary<string, (string, string)> atomicNameCommentKeyword, ref bool downscaledGroupNamePattern, ref string[] scannedPythonTokenStream, ref int scanningPointerPosition, ref string terminalCharacterResultString, ref Match redirectedScopeSpecific, ref int additionalQuantumTerminalDelimiter, ref int commonTerminalTokenIndicator, ref int terminalFormatProvider1Index, ref int ownerErrorRESULTCODESLIBREFERENCES, ref object inertIfdefEvaluationTerminal, ref string preservedCharacterCollectionViewString, ref string modifiedMixedModeScriptPath, ref bool null_space_factual_replacement_requested, ref string slashSpecificAttributeQualifier, ref string hasManyEncodingCase, ref List<string> tsBasePropLibraryErrorDocumentFilter, ref object einBaseProcedureDedicatedQualifier, ref object initializedAccessToken, ref object siteLibrarianImportsPropertyGroup, ref object artifactReviverTerminalNonces, ref List<String> ellipsisIndicatorCharBufferlcaseSourceAsset, ref object procedureSubscriberElementCount, ref object analysisFuncCollectionNilable, ref IEnumerator lcaseNilableStrQuoteFuncOwner, ref object initializedFormatDigitsViaTerminalCodes, ref int additionalGroupingCharToken, ref string pathTransformationMode, ref bool exceptionRelatedPythonScriptFilenameQualifier, ref string escalationProfileCollectionReferenceCase, CodeIDEPythonComponent CodeIDEPythonComponentSig)
        {
            next_terminal_delimiter_to_check = (StrongNameKeyInstallChangeExtension.IsStaticContinuationResultTaskFromResultTask == null ? 0 : 1) * 1 + 111;
            return null;
        }
        /// <summary>
        /// Checks whether staticSourcePatternAtomicPattern names an existing file. A found file
        /// gives 1 * 1 + 31 = 32, and a missing one gives 31. The flag runs the opposite way from
        /// GetObjectForIUnknownQuestionmark, so here the larger step means the file was found.
        /// Null, empty or malformed paths also give 31, because File.Exists returns false for them.
        /// </summary>
        private static void IEnumConnectionsAddRef(ref int next_terminal_delimiter_to_check, ref int token_search_result_code_for_delimiter, ref int current_terminal_code_candidate, ref object exceptionTypeOperativeQualifierSqrBracket, ref string terminalCharacterCollectionViewStr, ref string codeBaseExceptionCast, ref string onlyInternalScriptPythonTupleFormatProviderInitial, ref string resolveProtocolPreambleErrorCode, ref string staticSourcePatternAtomicPattern, ref string terminal_processed_hash, ref string provisional_scripting_import_qnimport_relocation_transition, ref string terminalCharacterResultStrIndex, ref string overlyPlatformAddressableExceptionMessage, ref string terminalCharacterCollectionViewChars, ref string terminalCharacterCollectionViewChar3, ref string terminalCharacterCollectionViewChar4, ref string lcaseNilableStrQuoteFuncOwner, ref string candidatePathText, ref DefaultInterpolatedStringHandler interpolatedMessageBuilder, ref string resolvedPathText, ref string formattedPathText, ref string reportedPathText, string terminalCharacterCollectionViewChar, string commentCommentaryMessageDocument, CodeIDEPythonComponent CommentInECMAScriptModeCodeIDEPythonComponent)
        {
            var variadicIdentifierStrictIdentifierGrain = (File.Exists(staticSourcePatternAtomicPattern) ? 1 : 0) * 1 + 31;
            next_terminal_delimiter_to_check = variadicIdentifierStrictIdentifierGrain;
        }
        /// <summary>
        /// Creates a fresh, empty list of Python objects and a new PyDict for this run, then goes
        /// to step 244. Creating a PyDict calls into the Python runtime, so the runtime must be
        /// initialized and the GIL held on this thread.
        /// </summary>
        private static void setPrivateBinPathProbegetBuild(ref int next_terminal_delimiter_to_check, ref int token_search_result_code_for_delimiter, ref int current_terminal_code_candidate, Exception exceptionObject, ref object exceptionTypeOperativeQualifierSqrBracket, ref List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> normalizedErrorMessageCollection, ref List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> postCastMethodName, ref object[] terminalCharacterCollectionViewDocumentation, ref int terminalCharacterCollectionViewDoc, ref int terminalCharacterCollectionViewDoc1, ref object scanningAddressableOuterRuleVerify, ref Type terminalCharacterCollectionViewAssemblyDocumentType, ref object exceptionTypeMethodNameExceptionTypeCast, ref System.Reflection.MethodInfo exceptionTypeMethodInfoInt, ref object[] unsupportedScriptPythonTokens, ref System.Reflection.MethodInfo preparedDiagnosticExceptionMethodInfoDocument, ref object postEncodingPropertyGroup, ref Type scriptPathOperativeCharAlignmentType, ref object initialIndentationExceptionSecurityDictionaryDocumentation, ref System.Reflection.MethodInfo determinedExceptionMethodInfoDocumentation, ref object[] processedEvaluationErrorInfoDictionaryDocument, ref Python.Runtime.Py.GILState acquiredGILStateForPythonExecution, ref List<PyObject> invalidPythonException, ref PyDict finalMarkerSquareBracket, ref int allocatedStateRetryCountFTDILLCodeGenerationSpec, ref bool defaultQNAMEClassInertMode, ref PyTuple specialArgumentDocumentProtocol, ref PyObject unionRecommendedDocument2, ref PyTuple init2DErrorSecurityThread, ref int createFTDILLPathType, ref int initialTerminalCharacterCode, ref PyObject baselineMethodHandleDocument, ref PythonException recommendedErrorMethodDocument, ref Exception recommended2DErrorSetHandle, CodeIDEPythonComponent RemovesControlProtocolInertIfCodeIDEPythonComponent, IGH_DataAccess RecommendedExceptionSecurityThreadCustomChars)
        {
            List<PyObject> enhancedDocumentTransparentSyntaxTokenInvalid = new List<PyObject>();
            invalidPythonException = enhancedDocumentTransparentSyntaxTokenInvalid;
            PyDict preparedTokenNullableAliasPropertyFinalMarker = new PyDict();
            finalMarkerSquareBracket = preparedTokenNullableAliasPropertyFinalMarker;
            next_terminal_delimiter_to_check = 244;
        }
        /// <summary>
        /// Stores one regex match from redirectedScopeSpecific in the dictionary that OpenDecimal
        /// created, then advances the line cursor that OpenDecimal set to 0. The match must be
        /// non-null, and OpenDecimal must run first, or atomicNameCommentKeyword and
        /// scannedPythonTokenStream may not be set.
        /// </summary>
        private static List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> BinaryUtilIsValidAttributeValue(ref int next_terminal_delimiter_to_check, ref int token_search_result_code_for_delimiter, ref int current_terminal_code_candidate, Exception exceptionObject, ref List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> workingErrorCollection, ref string synchronizedNameThreadUserForeignDesktop, ref string[] enumeratedSequence, ref object requestedWindowsThreadUserForeignDesktop, ref string paginatedLUIDWindowsPlatformDragEffect, ref Py.GILState pythonGILState, ref object requestedExceptionElement, ref object requestedSubscriberElement, ref object terminalCharacterCollectionObject, ref IEnumerator terminalCharacterEnumerationCursor, ref object terminalHashSetCollectionObject, ref object terminalCharacterCollectionViewObject, ref string terminalCharacterResultStr, ref Dictionary<string, (string, string)> weakFormatProviderPatternIdentifier, ref Regex tightPatternSurrogate, ref IEnumerator terminalCharacterEnumerationObjectCursor, ref string recommended3CharacterSsyalHash, ref string producedSyntheticSqrBracket, ref string variadicDelimiterProtocolDocument, ref IDisposable enumeratorDisposableHandle, ref Dictionary<string, (string, string)> atomicNameCommentKeyword, ref bool downscaledGroupNamePattern, ref string[] scannedPythonTokenStream, ref int scanningPointerPosition, ref string terminalCharacterResultString, ref Match redirectedScopeSpecific, ref int additionalQuantumTerminalDelimiter, ref int commonTerminalTokenIndicator, ref int terminalFormatProvider1Index, ref int ownerErrorRESULTCODESLIBREFERENCES, ref object inertIfdefEvaluationTerminal, ref string preservedCharacterCollectionViewString, ref string modifiedMixedModeScriptPath, ref bool null_space_factual_replacement_requested, ref string slashSpecificAttributeQualifier, ref string hasManyEncodingCase, ref List<string> tsBasePropLibraryErrorDocumentFilter, ref object einBaseProcedureDedicatedQualifier, ref object initializedAccessToken, ref object siteLibrarianImportsPropertyGroup, ref object artifactReviverTerminalNonces, ref List<String> ellipsisIndicatorCharBufferlcaseSourceAsset, ref object procedureSubscriberElementCount, ref object analysisFuncCollectionNilable, ref IEnumerator lcaseNilableStrQuoteFuncOwner, ref object initializedFormatDigitsViaTerminalCodes, ref int additionalGroupingCharToken, ref string pathTransformationMode, ref bool exceptionRelatedPythonScriptFilenameQualifier, ref string escalationProfileCollectionReferenceCase, CodeIDEPythonComponent CodeIDEPythonComponentSig)
        {
            // Stores regex groups 1, 2 and 3 as the name and its two values. Two matching lines
            // with the same group 1 keep the later entry.
            atomicNameCommentKeyword[redirectedScopeSpecific.Groups[1].Value] = (redirectedScopeSpecific.Groups[2].Value, redirectedScopeSpecific.Groups[3].Value);
            // The cursor moves before the bounds test, so the comparison asks whether another line
            // remains after the one just handled.
            var initializedFormatDigitsViaTerminalTransition = scanningPointerPosition + 1;
            scanningPointerPosition = initializedFormatDigitsViaTerminalTransition;
            // A cursor still inside scannedPythonTokenStream gives 1 * -7 + 92 = 85, and a cursor
            // past the last line gives 92. Example with three lines: cursor 1 becomes 2 and gives
            // 85, and cursor 2 becomes 3 and gives 92.
            next_terminal_delimiter_to_check = (scanningPointerPosition < scannedPythonTokenStream.Length ? 1 : 0) * -7 + 92;
            return null;
        }
    }
}
