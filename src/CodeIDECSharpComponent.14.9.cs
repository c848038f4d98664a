/*
 * Static helpers of the C# script component, each doing one small step and reporting the outcome
 * as a number written into one of its leading ref int parameters. The steps include checking a
 * path or directory, copying one parameter description onto an output parameter, adding strings to
 * a list or set, advancing an enumerator or index pair, and copying the script text to the
 * clipboard. Where a step branches, the number is a base plus an offset times 0 or 1, so each
 * outcome maps to its own value. Data moves through ref parameters and the component instance
 * passed in, whose ReceiveHandledsetDefaultThreadCurrentCulture path, setWindowTopBr list and
 * Params.Output are read or changed. Steps that read an enumerator's Current or index a list
 * expect the position to be valid already.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant;
using GhostWriter.Properties.SeparatorTokenMaskDispIdAttribute;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Disposes the caller's List enumerator and writes 3 into the second leading int, not the
        /// first. List&lt;T&gt;.Enumerator is a struct, so the ref is what makes Dispose act on the
        /// caller's own copy rather than on a temporary copy made for the call.
        /// </summary>
        static void GetParentSurrogateEncoder(ref int superDirtyContextIEnumerable, ref int copyCollapsedOutputDelegate, ref int extractCookiePage, Exception multiNormalizerExpression, ref string isDigitGmToUtc, ref Exception readCsvDefaults, ref object solidAngleCriticalFinalizerObject, ref bool useParentBidiScope, ref List<MCMkeysFaultgetServicePackMinor> cmsContentInfoEnvelopeToClosedXmlWorksheet, ref List<MCMkeysFaultgetServicePackMinor> syncTextWriterThreadQueueGHComponent, ref string collectionsmarshalExtensionLocal, ref List<MCMkeysFaultgetServicePackMinor>.Enumerator addFilesAssociatedGHMainMethod, ref MCMkeysFaultgetServicePackMinor digestAlgorithmPrimitive, ref MCMkeysFaultgetServicePackMinor fineTunedGhFileType, ref string wildcardBidiWantsBpp, ref int readOnlySpanCodePage, ref string getHttpSchemeHandlersFavIcon, ref string contextIndependentAliasKeyModifiers, ref string controlledPatchNuGetVersion, ref string isFiniteVertexDataSize, ref string compositeGCvaluetype, ref string scratchText, ref int windowHandleMemoryFlags, ref GH_ParamAccess getItemChildParamAccess, ref string sysCharRecursiveVerbosity, ref int copyFromOptionVertStretch, ref string figureVersionMajor, ref int precessionOffsetSecond, ref List<string> packagePatchVersionList, ref List<string> dependenciesIDASObject, ref string[] topLevelGameCodeDataElements, ref int mqErrorCodeBeginChildrenOfUtils, ref string reverseTypeParamDictionary, ref string queryMteObject, ref string nobleChannelGhost, ref string introspectWindowLocation, ref ValueTuple<int, int> locatePartialUidFeaturesInt, ref string deriveCopyElseIfString, ref string lineHelpArgsObject, ref XDocument gameDataObjectGuidDocument, ref IEnumerator<string> authClassDateTimeOffsetElement, ref string jsonxHeaderWindowsPrincipal, ref string descriptorDateTimeOffset, ref IEnumerator<ValueTuple<string, string>> numbersTopLevelXmlVariable, ref ValueTuple<string, string> oldSolutionTopLevelVariablesKeySerializable, ref string stackWriterCollectVeryLong, ref Exception sectionItemTopLevelConstant, ref ScriptOptions tryInvokeTopLevelMergeSuffix, ref Script<object> integerJulianUseLongDefaultConstant, ref Compilation topLevelMergeRemovePrefix, ref IEnumerable<Diagnostic> topLevelDefinitionThisStringBufferString, ref string stackFrameTopLevelDerivedService, ref CancellationToken twoIDTimeZone, ref ScriptState<object> topLevelBeforeTypeBeginElementName, ref MethodInfo uInt16SeparatorCopyTimeSuffix, ref Exception triviaModuleFramesIndent, CodeIDECSharpComponent ghostWriterPatchVersionVisitedSeparatorTokenMask)
        {
            addFilesAssociatedGHMainMethod.Dispose();
            // Only the second leading int changes here; the first leading int keeps whatever value
            // the caller passed in.
            copyCollapsedOutputDelegate = 3;
        }

        /// <summary>
        /// Writes the fixed state 70 into the first leading int with no test, so each call reports
        /// the same outcome.
        /// </summary>
        static void GetMopsgetElementIndex(ref int getDataLinesWebDAVGHInt64Decimal, ref int experimentalValueTypeAccessExceptionFailFastInformation, ref int xmlBenchArgs, Exception referenceAboriginalCulture, ref string formFileFormatDescriptor, ref object secondsJulianRootDataChecksum, ref string directoryNotoriousString, ref string objectStringEnumDateTimeOffset, ref CancellationToken shortOperationsException, ref IEnumerator<KeyValuePair<string, string>> antidepressantUseUintRecentFrameScopeIcon, ref KeyValuePair<string, string> arpgCallbackSimpleStreamElementGeneral, ref string getMarioScopesRedirectionsChar, ref string xmlElementCornerTmpComment, ref string surrogatesPropertySetOKListToIList, ref string absorbProperiesEnterTypeSizeExceptions, CodeIDECSharpComponent ghostWriterPatchVersionVisitedSeparatorTokenMask)
        {
            getDataLinesWebDAVGHInt64Decimal = 70;
        }

        /// <summary>
        /// Compares two string fields of the component, records in useParentBidiScope whether they
        /// differ, and then writes the next state into the first leading int.
        /// </summary>
        static void CMSSECTIONENTRYIDMETADATAGetAllCustData(ref int figureReadOwnerLatitude, ref int jsonRoundTripEdgeHelper, ref int mergeMultiVersionPrimitiveLengths, Exception directivesCallSiteCookieIndexObject, ref string isFiniteVertexDataSize, ref Exception readCsvDefaults, ref object solidAngleCriticalFinalizerObject, ref bool useParentBidiScope, ref List<MCMkeysFaultgetServicePackMinor> cmsContentInfoEnvelopeToClosedXmlWorksheet, ref List<MCMkeysFaultgetServicePackMinor> syncTextWriterThreadQueueGHComponent, ref string collectionsmarshalExtensionLocal, ref List<MCMkeysFaultgetServicePackMinor>.Enumerator addFilesAssociatedGHMainMethod, ref MCMkeysFaultgetServicePackMinor digestAlgorithmPrimitive, ref MCMkeysFaultgetServicePackMinor fineTunedGhFileType, ref string wildcardBidiWantsBpp, ref int readOnlySpanCodePage, ref string getHttpSchemeHandlersFavIcon, ref string contextIndependentAliasKeyModifiers, ref string controlledPatchNuGetVersion, ref string subPageGameSpaceTags, ref string sqlTypesStrongNameBitsString, ref string fighterPrivateValueObject, ref int entitlementBackedResourceFlags, ref GH_ParamAccess semanticModelHoleCoverItem, ref string arrayCTypeXmlWriter, ref int forAttributeMethodBeginNumericHack, ref string stackFramePageAttributes, ref int conditionalPieceThisStringChanged, ref List<string> bidAlphaBlueBuildVersion, ref List<string> objectStringPathXmlQuery, ref string[] tryCurrentDirectoryConvertStores, ref int partialReferenceMingFullPath, ref string filterInvalidHarmonyZeroRawOffsets, ref string markSemanticModelsList, ref string securityDeclarativeHandlersNumeric150, ref string updateHistoryShowPreload, ref ValueTuple<int, int> refitMonthPackSyntaxTree, ref string historyCigarEdgeEnd, ref string dmaMapTmpString, ref XDocument gameDataObjectGuidDocument, ref IEnumerator<string> authClassDateTimeOffsetElement, ref string jsonxHeaderWindowsPrincipal, ref string descriptorDateTimeOffset, ref IEnumerator<ValueTuple<string, string>> numbersTopLevelXmlVariable, ref ValueTuple<string, string> oldSolutionTopLevelVariablesKeySerializable, ref string stackWriterCollectVeryLong, ref Exception sectionItemTopLevelConstant, ref ScriptOptions tryInvokeTopLevelMergeSuffix, ref Script<object> integerJulianUseLongDefaultConstant, ref Compilation topLevelMergeRemovePrefix, ref IEnumerable<Diagnostic> topLevelDefinitionThisStringBufferString, ref string stackFrameTopLevelDerivedService, ref CancellationToken twoIDTimeZone, ref ScriptState<object> topLevelBeforeTypeBeginElementName, ref MethodInfo uInt16SeparatorCopyTimeSuffix, ref Exception triviaModuleFramesIndent, CodeIDECSharpComponent ghostWriterPatchVersionVisitedSeparatorTokenMask)
        {
            bool asynchronousMethodIonicSandboxedLifetimeSubscription = true;
            // An ordinal comparison is exact and case-sensitive, so "A" and "a" differ; null
            // equals only null, so two null fields count as equal and give false here.
            bool valuesDiffer = !string.Equals(ghostWriterPatchVersionVisitedSeparatorTokenMask.toExclusiveOk, ghostWriterPatchVersionVisitedSeparatorTokenMask.getMonthNamesSep, StringComparison.Ordinal);
            // The difference flag goes back to the caller through the ref bool, whatever branch is
            // taken below.
            useParentBidiScope = valuesDiffer;
            // The local flag declared above is true, so the OR is true and branch is 0 whatever
            // useParentBidiScope holds.
            int branch = asynchronousMethodIonicSandboxedLifetimeSubscription || useParentBidiScope ? 0 : 1;
            // Worked value: branch 0 gives 0 * 94 + 316 = 316. A branch of 1 would give 1 * 94 +
            // 316 = 410.
            int nextState = branch * 94 + 316;
            figureReadOwnerLatitude = nextState;
        }

        /// <summary>
        /// Tests whether the component's ReceiveHandledsetDefaultThreadCurrentCulture path holds
        /// any text and writes 10 or 11 into the first leading int. The returned string is the
        /// default for string, which is null.
        /// </summary>
        static string ViewAndModifyCharSetMask(ref int readXmlSchemaExceptionEnumCharMap, ref int getByNameBindingFlagsObject, ref int parseTestConstClk, ref object solidAngleCriticalFinalizerObject, ref string activeSynchronizationContext, CodeIDECSharpComponent ghostWriterPatchVersionVisitedSeparatorTokenMask)
        {
            // The path is read once into a local, so the comparison below sees one consistent
            // value even if the property computes it.
            string controlCollapseMethodBeginDrive = ghostWriterPatchVersionVisitedSeparatorTokenMask.ReceiveHandledsetDefaultThreadCurrentCulture;
            char[] emptyChars = new char[0];
            object @newValue = emptyChars;
            // The object ref receives the zero-length array, which replaces whatever the caller
            // held there.
            solidAngleCriticalFinalizerObject = @newValue;
            // The string != operator compares contents. Text gives branch 0 and the empty string
            // gives 1. Null is unequal to the empty string, so null also gives 0.
            int branch = controlCollapseMethodBeginDrive != new string(emptyChars) ? 0 : 1;
            // Worked values: branch 0 gives 0 * 1 + 10 = 10, and branch 1 gives 1 * 1 + 10 = 11.
            int nextState = branch * 1 + 10;
            readXmlSchemaExceptionEnumCharMap = nextState;
            return default;
        }

        /// <summary>
        /// Cleans the path held in saveScriptDllName and reports whether a file exists there,
        /// writing 451 or 452 into the first leading int. The cleaned path is left in
        /// handleGetterSuffix for the caller.
        /// </summary>
        static void HeaderNameInternalMemberValueE(ref int canSplitStackFrameSnippetAnycast, ref int saveProfileEnvironmentVariablesList, ref int victimGlobalAsyncLocalConstBound, Exception alResizeScriptLocation, ref object aggregateExceptionClip, ref string saveScriptDllName, ref string handleGetterSuffix, ref string defaultThreadCurrentCultureBitConverter, ref string labeledStatementDeriveConcatTab, ref Exception timerLightInfo, CodeIDECSharpComponent ghostWriterPatchVersionVisitedSeparatorTokenMask)
        {
            // Trim removes only leading and trailing white space. A null saveScriptDllName throws
            // NullReferenceException here, before any ref is written.
            string articleExcludeLogNoTopLevel = saveScriptDllName.Trim();
            // The trimmed text is published to the caller at once and is replaced again after the
            // character removal below.
            handleGetterSuffix = articleExcludeLogNoTopLevel;
            string trimmedPath = handleGetterSuffix;
            // This one-element buffer is filled with a character computed by XOR of two constants,
            // and that character is the text removed from the path.
            char[] quoteChars = new char[1];
            object @oldValue = quoteChars;
            // The object ref and quoteChars now point to the same array, so the element write made
            // through the ref lands in quoteChars.
            aggregateExceptionClip = @oldValue;
            ((char[])aggregateExceptionClip)[0] = (char)(128u ^ 162u);
            // The string is built after the element write, so it holds that single computed
            // character rather than the default NUL.
            string quoteText = new string(quoteChars);
            char[] emptyChars = new char[0];
            @oldValue = emptyChars;
            aggregateExceptionClip = @oldValue;
            // Replace with an empty string deletes every occurrence of the character anywhere in
            // the path, not just at its ends. Trimming runs first, so white space hidden behind
            // that character at an end survives.
            articleExcludeLogNoTopLevel = trimmedPath.Replace(quoteText, new string(emptyChars));
            handleGetterSuffix = articleExcludeLogNoTopLevel;
            // File.Exists returns false instead of throwing for empty, invalid or inaccessible
            // paths, and it also returns false for a directory. A found file gives 1 * 1 + 451 =
            // 452; anything else gives 451.
            int nextState = (File.Exists(handleGetterSuffix) ? 1 : 0) * 1 + 451;
            canSplitStackFrameSnippetAnycast = nextState;
        }

        /// <summary>
        /// Writes 3 and 116 into the second and third leading ints and returns null. The first
        /// leading int keeps the caller's value.
        /// </summary>
        static List<string> IsNestedFamORAssemPrimitive(ref int codePageTCSProvenance, ref int isActiveScriptObjectType, ref int farEastToWString, Exception isFamOrAssemInternalHToUInt64, ref List<string> helperWarehousePathParentPath, ref object textEnvironment, ref CancellationToken dotNodeUseString, ref XDocument redirectionsPackageNotesDocument, ref IEnumerator<KeyValuePair<string, string>> gmColorTypeNestedNamespaceEnumerator, ref KeyValuePair<string, string> emptyStatementOrderEventSystemObject, ref string attributeContextRootMetadata, ref string assemblyComObjectPartialBuildNumber, ref IEnumerator<ValueTuple<string, string>> parameterTypeNameGeneratedScript, ref ValueTuple<string, string> xsbSaveLocationConnection, ref string uIPermissionAttribute, ref Exception simulationTimerSnippet, string releaseWasTrimming, CodeIDECSharpComponent buildSolutionDecimalSimpleCrc32)
        {
            isActiveScriptObjectType = 3;
            farEastToWString = 116;
            return default;
        }

        /// <summary>
        /// Reads the access kind the caller placed in outputMissingLocation and maps it to a state
        /// in the first leading int.
        /// </summary>
        static void setParamNamesCompletionState(ref int iTypeDatamckeyscardnumber, ref int outputStringAssemblyFileInfo, ref int isMonoNotePostJobWindowsPrincipal, Exception appendNotoriousIndentedLimitType, ref object lengthStructToBSTRGroups, ref object[] queryDictionaryIGHParamGroups, ref object[] hashSubKeyDirectslyImplement, ref int dcastDerivedEnterFeature, ref int dynamicAssemblyGarbageCollectedArray, ref object compileScriptCSharpListEmpty, ref Type byteOffsetSortedSetString, ref object setIfPortDictionaryCoreData, ref MethodInfo utilizerDoubleDebuggableAttribute, ref object[] messageKeySearchValues, ref MethodInfo destinationPermissionsObject, ref object allocationBlockNoteGoros, ref Type pokeVersionNotoriousFileType, ref object allowedUserCultureGHComponent, ref MethodInfo textEndComplexEncUtf7, ref object[] runtimeIndexingInstance, ref object[] identifyFormPropertiesBitmask, ref List<MCMkeysFaultgetServicePackMinor> geoApisGetItemString, ref int dessertKeyFortyThree, ref int positiveGoodStartTag, ref GH_ParamAccess outputMissingLocation, ref TargetInvocationException exceptionOperationRVA, ref Exception failureGHComponent, CodeIDECSharpComponent variableRefCoutFreeMemoryHelper, IGH_DataAccess dataAccessRSAOKEAddRange)
        {
            // Only list access selects branch 0; item and tree access both fall into branch 1.
            int branch = outputMissingLocation == GH_ParamAccess.list ? 0 : 1;
            // Worked values: list access gives 0 * 1 + 225 = 225, and item or tree access gives 1
            // * 1 + 225 = 226.
            int nextState = branch * 1 + 225;
            iTypeDatamckeyscardnumber = nextState;
        }

        /// <summary>
        /// Returns the component's ReceiveHandledsetDefaultThreadCurrentCulture path as it is and
        /// resets the second leading int to 0. Unlike the sibling path tests, this one makes no
        /// check and leaves the first leading int as passed.
        /// </summary>
        static string GetSurrogateForCyclicalReferenceReadAsync(ref int secondsNormalizeIndentedDebug, ref int moduleSafeHandleLeftShiftEncoding, ref int nPixelAccessPipeTransmissionModeGuid, ref object readFromFileSharedInfoAnySymbol, ref string statementUInt16Int128, CodeIDECSharpComponent fillFilterReadOnlyXAction)
        {
            string controlCollapseMethodBeginDrive = fillFilterReadOnlyXAction.ReceiveHandledsetDefaultThreadCurrentCulture;
            moduleSafeHandleLeftShiftEncoding = default;
            return controlCollapseMethodBeginDrive;
        }

        /// <summary>
        /// Writes the fixed state 320 into the first leading int with no test.
        /// </summary>
        static void StringWriterNULLCUSTOM(ref int figureReadOwnerLatitude, ref int jsonRoundTripEdgeHelper, ref int mergeMultiVersionPrimitiveLengths, Exception setSaveFileNameCustData, ref string setDefaultThreadCurrentCultureExtensionString, ref Exception readCsvDefaults, ref object solidAngleCriticalFinalizerObject, ref bool useParentBidiScope, ref List<MCMkeysFaultgetServicePackMinor> cmsContentInfoEnvelopeToClosedXmlWorksheet, ref List<MCMkeysFaultgetServicePackMinor> syncTextWriterThreadQueueGHComponent, ref string collectionsmarshalExtensionLocal, ref List<MCMkeysFaultgetServicePackMinor>.Enumerator addFilesAssociatedGHMainMethod, ref MCMkeysFaultgetServicePackMinor digestAlgorithmPrimitive, ref MCMkeysFaultgetServicePackMinor fineTunedGhFileType, ref string wildcardBidiWantsBpp, ref int readOnlySpanCodePage, ref string getHttpSchemeHandlersFavIcon, ref string contextIndependentAliasKeyModifiers, ref string controlledPatchNuGetVersion, ref string subPageGameSpaceTags, ref string sqlTypesStrongNameBitsString, ref string fighterPrivateValueObject, ref int entitlementBackedResourceFlags, ref GH_ParamAccess semanticModelHoleCoverItem, ref string arrayCTypeXmlWriter, ref int forAttributeMethodBeginNumericHack, ref string stackFramePageAttributes, ref int conditionalPieceThisStringChanged, ref List<string> bidAlphaBlueBuildVersion, ref List<string> objectStringPathXmlQuery, ref string[] tryCurrentDirectoryConvertStores, ref int partialReferenceMingFullPath, ref string filterInvalidHarmonyZeroRawOffsets, ref string markSemanticModelsList, ref string securityDeclarativeHandlersNumeric150, ref string updateHistoryShowPreload, ref ValueTuple<int, int> refitMonthPackSyntaxTree, ref string historyCigarEdgeEnd, ref string dmaMapTmpString, ref XDocument gameDataObjectGuidDocument, ref IEnumerator<string> authClassDateTimeOffsetElement, ref string jsonxHeaderWindowsPrincipal, ref string descriptorDateTimeOffset, ref IEnumerator<ValueTuple<string, string>> numbersTopLevelXmlVariable, ref ValueTuple<string, string> oldSolutionTopLevelVariablesKeySerializable, ref string stackWriterCollectVeryLong, ref Exception sectionItemTopLevelConstant, ref ScriptOptions tryInvokeTopLevelMergeSuffix, ref Script<object> integerJulianUseLongDefaultConstant, ref Compilation topLevelMergeRemovePrefix, ref IEnumerable<Diagnostic> topLevelDefinitionThisStringBufferString, ref string stackFrameTopLevelDerivedService, ref CancellationToken twoIDTimeZone, ref ScriptState<object> topLevelBeforeTypeBeginElementName, ref MethodInfo uInt16SeparatorCopyTimeSuffix, ref Exception triviaModuleFramesIndent, CodeIDECSharpComponent ghostWriterPatchVersionVisitedSeparatorTokenMask)
        {
            figureReadOwnerLatitude = 320;
        }

        /// <summary>
        /// Resets the second leading int to 0, the default of int.
        /// </summary>
        static void UCOMITypeInfoGetRuntimeInterfaceAsObject(ref int objectLongParameterIgms0x03nov, ref int currentContextValues, ref int longTableIQueryable, ref object colonDataFeatures, CodeIDECSharpComponent accessStHFORENGINEERING)
        {
            currentContextValues = default;
        }

        /// <summary>
        /// Appends the value half of the given key/value pair to nodeDataCount and writes 98 into
        /// the first leading int. The key is dropped, and duplicate values are kept because a List
        /// does not filter them.
        /// </summary>
        static List<string> LoopTimerSynchronizationContextProperties(ref int allocatedConnectionSealedReadOnlyMethodFieldInfoRequired, ref int uiLongAscDecodePayloadEquals, ref int booleansHashSetGenericCookies, Exception conditionalAttributesStartIndex, ref List<string> nodeDataCount, ref object pickConsistencyIRibFilesString, ref CancellationToken getCommandThatParameters, ref XDocument noteBytesInvokeMemberEnumerator, ref IEnumerator<KeyValuePair<string, string>> dataBarScaleOverOctetsIPAddress, ref KeyValuePair<string, string> cbIndentedReadXmlExem, ref string directBeginVertexMapping, ref string dataDashboardSystemLanguage, ref IEnumerator<ValueTuple<string, string>> littleEndianEnhancedWindowsArrayLight, ref ValueTuple<string, string> tfmsUnixIConvertorLaw, ref string jsonArrayBufferForCure, ref Exception readSize, string surrogatesPairsGMSadd, CodeIDECSharpComponent sciNodesWindowBrowsableHelper)
        {
            // A null nodeDataCount throws NullReferenceException here, before the state is
            // written. A null Value is stored as a null entry.
            nodeDataCount.Add(cbIndentedReadXmlExem.Value);
            allocatedConnectionSealedReadOnlyMethodFieldInfoRequired = 98;
            // The returned list is the default, null; the filled list reaches the caller only
            // through the nodeDataCount ref.
            return default;
        }

        /// <summary>
        /// Looks up the parameter description at index readOnlySpanCodePage and writes 336 for item
        /// access, or 337 for list or tree access, into the first leading int.
        /// </summary>
        static void ArgMapperTargetException(ref int dcToEnterTransformMap, ref int useSystemNamespaceListWriteTable, ref int isReadOnlyExtendedMethodResults, Exception callingConventionsMinusTransmissionSemanticModel, ref string aliasToFinalItemInt, ref Exception readLicenseSettingSizeIL, ref object solidAngleCriticalFinalizerObject, ref bool useParentBidiScope, ref List<MCMkeysFaultgetServicePackMinor> cmsContentInfoEnvelopeToClosedXmlWorksheet, ref List<MCMkeysFaultgetServicePackMinor> syncTextWriterThreadQueueGHComponent, ref string collectionsmarshalExtensionLocal, ref List<MCMkeysFaultgetServicePackMinor>.Enumerator addFilesAssociatedGHMainMethod, ref MCMkeysFaultgetServicePackMinor digestAlgorithmPrimitive, ref MCMkeysFaultgetServicePackMinor fineTunedGhFileType, ref string wildcardBidiWantsBpp, ref int readOnlySpanCodePage, ref string getHttpSchemeHandlersFavIcon, ref string contextIndependentAliasKeyModifiers, ref string controlledPatchNuGetVersion, ref string subPageGameSpaceTags, ref string sqlTypesStrongNameBitsString, ref string fighterPrivateValueObject, ref int entitlementBackedResourceFlags, ref GH_ParamAccess semanticModelHoleCoverItem, ref string arrayCTypeXmlWriter, ref int forAttributeMethodBeginNumericHack, ref string stackFramePageAttributes, ref int conditionalPieceThisStringChanged, ref List<string> bidAlphaBlueBuildVersion, ref List<string> objectStringPathXmlQuery, ref string[] tryCurrentDirectoryConvertStores, ref int partialReferenceMingFullPath, ref string filterInvalidHarmonyZeroRawOffsets, ref string markSemanticModelsList, ref string securityDeclarativeHandlersNumeric150, ref string updateHistoryShowPreload, ref ValueTuple<int, int> refitMonthPackSyntaxTree, ref string historyCigarEdgeEnd, ref string dmaMapTmpString, ref XDocument gameDataObjectGuidDocument, ref IEnumerator<string> authClassDateTimeOffsetElement, ref string jsonxHeaderWindowsPrincipal, ref string descriptorDateTimeOffset, ref IEnumerator<ValueTuple<string, string>> numbersTopLevelXmlVariable, ref ValueTuple<string, string> oldSolutionTopLevelVariablesKeySerializable, ref string stackWriterCollectVeryLong, ref Exception sectionItemTopLevelConstant, ref ScriptOptions tryInvokeTopLevelMergeSuffix, ref Script<object> integerJulianUseLongDefaultConstant, ref Compilation topLevelMergeRemovePrefix, ref IEnumerable<Diagnostic> topLevelDefinitionThisStringBufferString, ref string stackFrameTopLevelDerivedService, ref CancellationToken twoIDTimeZone, ref ScriptState<object> topLevelBeforeTypeBeginElementName, ref MethodInfo uInt16SeparatorCopyTimeSuffix, ref Exception triviaModuleFramesIndent, CodeIDECSharpComponent ghostWriterPatchVersionVisitedSeparatorTokenMask)
        {
            // The index must lie in 0..Count-1 of that list, or List<T> throws
            // ArgumentOutOfRangeException before any state is written.
            int branch = cmsContentInfoEnvelopeToClosedXmlWorksheet[readOnlySpanCodePage].Access == GH_ParamAccess.item ? 0 : 1;
            // Worked values: item access gives 0 * 1 + 336 = 336, and other access kinds give 337.
            int nextState = branch * 1 + 336;
            dcToEnterTransformMap = nextState;
        }

        /// <summary>
        /// Writes 4 and 289 into the second and third leading ints and returns null with no test.
        /// </summary>
        static string setUIEventFieldAttribute(ref int ver2SetPermissionConstraintWarning, ref int nTableSufficientEdidVoltageId, ref int ehFrameDelCurrentPath, Exception uriProgressActionNonProdLocalFiles, ref CriticalFinalizerObjectEnumerateSubKeys medianRegularChoGroups, ref object accessReadWriteMethodBoolStaticSignature, ref string upperNotRecursiveReviewMetadataRefs, ref HashSet<string> fieldInfoCommandLineArgsBranchAvail, ref List<string> dopInTermAuthLogSize, ref List<string>.Enumerator writeXmlErroneousIDecoderFallbackMemberName, ref List<string> saveSettingsMinusModuleIdNoSetting, ref List<string> settheliteralretrasltfltfltInt32085106538499, ref string[] xBaseDmaReductionsReadOnlyStructRelFiles, ref int debugLocaleWhiteSpaceNumericConstruct, ref string uintConstantWarpedArrayFile, ref string addInNoTypeSafetyMaxDecodedCharactersHashSet, ref List<string>.Enumerator writeXmlErroneousIDecoderFallbackMemberName2, ref string pathStartsWithTLFunctionBool, ref List<string> dopInTermAuthLogSize2, ref List<string> settheliteralretrasltfltfltInt32085106538492, ref string svgGraphicSmaEncodingIndependentModelUIElement, ref string shiftYunnamedArgumentDictionaryReadOnly, ref string labelmarshalleddgvshowfilltabrowsshowallow, ref List<string> pathStartsWithTLFunctionBool2, string clientLevelPrimitiveAttributeXObject_)
        {
            nTableSufficientEdidVoltageId = 4;
            ehFrameDelCurrentPath = 289;
            return default;
        }

        /// <summary>
        /// Moves two counters forward together and reports whether the second counter still points
        /// inside the component's setWindowTopBr list.
        /// </summary>
        static void CreateSubKeyGetFilename(ref int anOsVersionSecondsUndoRedoSave, ref int tokenIsNullTypedModelData, ref int measuredIndentedBFloat16, ref List<MCMkeysFaultgetServicePackMinor> descriptorDictionaryCopyXmlFull, ref List<MCMkeysFaultgetServicePackMinor> silentGrowthPatchVersion, ref int cursorIndexVoidClear, ref int reductionJoinSearchKeyThisApp, ref Type lhsTypeObject, ref IGH_Param gameNumberMethodBaseDeclaringCom, ref object valuesTopLevelStringSerializer, ref IGH_Param rightTypeXsdTypesEnumOffsetArrays, ref int unsignedIdManipulationRangeStepDataValue, ref int blockDragDropQueryServiceObject, ref Type engineInfoCharacterCaseMethod, ref IGH_Param diagnosticsNumericExtensionListIDListKey, ref IGH_Param timeSpanSpanUInt16UnicodeUInt16, CodeIDECSharpComponent fileStatusProvenanceDiagKeyWrapping)
        {
            // Both counters move by one on each call, so any gap between them is kept from step to
            // step.
            int nextCursorIndex = cursorIndexVoidClear + 1;
            cursorIndexVoidClear = nextCursorIndex;
            int nextSearchIndex = reductionJoinSearchKeyThisApp + 1;
            reductionJoinSearchKeyThisApp = nextSearchIndex;
            // The test runs after the increment, so it checks the position for the next step. With
            // Count 3 and the counter now 2, 2 < 3 gives 1 * -9 + 184 = 175. When the counter
            // reaches 3, the state becomes 184.
            int nextState = (reductionJoinSearchKeyThisApp < fileStatusProvenanceDiagKeyWrapping.setWindowTopBr.Count ? 1 : 0) * -9 + 184;
            anOsVersionSecondsUndoRedoSave = nextState;
        }

        /// <summary>
        /// Adds the enumerator's current string to a HashSet, then advances the enumerator and
        /// reports whether another element follows.
        /// </summary>
        static string LegalBlockSizesComplete(ref int spaceTLIsDoorGroup, ref int normalizeExcel40AbortedXKeyword, ref int mergeStateComHandleTextWriter, Exception roleReflectedOffFtpListStringWebControl, ref CriticalFinalizerObjectEnumerateSubKeys payloadAsyncCategory, ref object directlyRVAGetBuilder, ref string subIDPipSimpleString, ref HashSet<string> guidConstantParameterBackValue, ref List<string> widthThatPrelimEnumKeys, ref List<string>.Enumerator getLibraryTypeInfoGetFilesSingle, ref List<string> curotIisDomParentOverloads, ref List<string> methodBaseAngleOist, ref string[] xDocumentListEnterSyncKeyword, ref int getSafeHandleUpdatedConnectionPathList, ref string tagIntegerSwitchString, ref string endVersionBinarySearchTmp, ref List<string>.Enumerator primitiveApisOctetObject, ref string collectSelectedSignItemType, ref List<string> membersEncodingEndPropertyCoords, ref List<string> downstreamStringitemtyperightpieces, ref string drawRegistryRecursiveLoopCached, ref string hashQueueMaskIsFinite, ref string rectaTempElement, ref List<string> stepDataSignInitWinRg, string abortVeryModuleRetargetPrincipal)
        {
            // Current is read before MoveNext, so the enumerator must already sit on an element.
            // Before the first MoveNext, a List enumerator's Current is null.
            string sleepyIMBIsEdiFactXdtValueCategory = getLibraryTypeInfoGetFilesSingle.Current;
            rectaTempElement = sleepyIMBIsEdiFactXdtValueCategory;
            // HashSet.Add ignores a value that is already present, so a repeated string is stored
            // once. Its copy in rectaTempElement is still handed back to the caller.
            guidConstantParameterBackValue.Add(rectaTempElement);
            // The struct enumerator is passed by ref, so MoveNext advances the caller's copy.
            // Another element gives 1 * -2 + 305 = 303, and the end gives 305.
            int nextState = (getLibraryTypeInfoGetFilesSingle.MoveNext() ? 1 : 0) * -2 + 305;
            spaceTLIsDoorGroup = nextState;
            return default;
        }

        /// <summary>
        /// Restores the deserialised file content and then the dependencies on the given component,
        /// sets its RootScopeIReadOnlyListToIVectorViewAdapter flag, and writes 0 into the second
        /// leading int.
        /// </summary>
        static void getErasCopyFromIndirect(ref int getSubKeyNamesIndSendUdhDescription, ref int mergeInstalledTgE5NLGetMersenneTwister, ref int uniformIndirectByteOffsetWriteBytes, ref object userDataTopLevelSynchronizationContextGCNotYetGetJapaneseCalendar, CodeIDECSharpComponent temporaryPressHost)
        {
            // Content is restored before the dependencies, so both calls run in that fixed order
            // on each use of this step.
            temporaryPressHost.RestoreDeserialisedFileContent();
            temporaryPressHost.RestoreDependencies();
            // The flag is set only after both restore calls return. An exception from either call
            // leaves the flag unchanged and also skips the state write below.
            temporaryPressHost.RootScopeIReadOnlyListToIVectorViewAdapter = true;
            mergeInstalledTgE5NLGetMersenneTwister = 0;
        }

        /// <summary>
        /// Takes the extension of the path in comparesGuidFileInfo and reports whether the given
        /// set contains it, writing 439 or 440 into the first leading int. The return value is
        /// false.
        /// </summary>
        static bool BlobDataITypeLibExporterNameProvider(ref int desktopEnableVisualStylesIQueryableMarshalingInstr, ref int myObjectEMFREQUIRESINFOClassName, ref int isssHandleTransactionsVisitedSecondsIResourceWriter, Exception ghBool8x2Set, ref string algorithmLoggerBindingFlags, ref object filesAssemblyDeclaredMethodY, ref HashSet<string> dynamicMethodTopLevelRIPNonProdargumentstatusoper, ref PrivateScopeFormatterAlgorithm editControlACTIONSelectableText, ref IEnumerator<string> calendarRichedborientationObj, ref string comparesGuidFileInfo, ref string epsilonMemoryBarrierSOAP1124Provider, ref bool workStealingQueueThreadPerPath, CodeIDECSharpComponent editControlAToolTipText)
        {
            // Path.GetExtension keeps the leading dot, so C:\scripts\tool.cs yields .cs. A name
            // without a dot yields the empty string, and a null path yields null.
            string internalBufferAswLGPL = Path.GetExtension(comparesGuidFileInfo);
            // The extension is handed back through the ref, so the caller sees the value that was
            // tested.
            epsilonMemoryBarrierSOAP1124Provider = internalBufferAswLGPL;
            // Matching uses the set's own comparer, so whether .CS matches .cs depends on how the
            // set was built.
            bool isKnownExtension = dynamicMethodTopLevelRIPNonProdargumentstatusoper.Contains(epsilonMemoryBarrierSOAP1124Provider);
            // Worked values: a listed extension gives 1 * 1 + 439 = 440, and an unlisted one gives
            // 439.
            int nextState = (isKnownExtension ? 1 : 0) * 1 + 439;
            desktopEnableVisualStylesIQueryableMarshalingInstr = nextState;
            return default;
        }

        /// <summary>
        /// Clears newLetterIDecoderCacheSpaceFilled to null, writes 118 into the first leading int,
        /// and returns false.
        /// </summary>
        static bool CryptAcquireContextFlagsGetMops(ref int magnitudeDataLineTimesPackageXlargeNSResilvBase, ref int constructBufferTicksNotExpectedCustomAttributes, ref int elementIndexDepthIntegerString, Exception foundRetargetKeywordIDeTSImplTimerValue, ref object selfBaseIListParking, ref CancellationToken getLineExecutiveSimilarTermAckAckDateTime, ref SyntaxTree myCastLabeledTimeline, ref SyntaxNode expectedMapOkListFormatter, ref MetadataReferenceProperties dataNovelInstructionRow, ref SemanticModel setUnionNotifMeObjV, ref INamedTypeSymbol fieldInfoTypeCollapsedMarshalsParameterAttribute, ref bool windowsBoolGmLightArea, ref bool importBuilderGlobalDataNamesInterruptGhost, ref List<ClassDeclarationSyntax>.Enumerator measureBalancerChallengeIndex, ref ClassDeclarationSyntax deConstructPAddressesAngleSearchSimulationArrayField, ref INamedTypeSymbol heelWinelibCategory, ref INamedTypeSymbol usbManufacturerNameTag, ref bool generatedReadOnlyLocals, ref Exception runtimeeModuleDescriptionExpAssyFsiSyShellTextFile, ref string newLetterIDecoderCacheSpaceFilled, string assertOpTypedBTableIsolationIntPtrSerializer)
        {
            newLetterIDecoderCacheSpaceFilled = default;
            magnitudeDataLineTimesPackageXlargeNSResilvBase = 118;
            return default;
        }

        /// <summary>
        /// Disposes the caller's List&lt;string&gt; enumerator through its ref, writes 3 into the
        /// second leading int, and returns null.
        /// </summary>
        static string QualifiedAceUnicodeDataHeader(ref int typeLibTypeParseIDiaerTableDefaultNamespaceSchemaAndValue, ref int byteWorkerTableMonthTitleGetAvailable, ref int closerUnmarshalGet, Exception atomBlockMilliseconds, ref CriticalFinalizerObjectEnumerateSubKeys declaringOctetsMultiThr, ref object safeInternetTflVArrayProperties, ref string optionalHighLineHardNumeric, ref HashSet<string> iftriminNameBlockUndo, ref List<string> mqMagnitudeReceiveTimeoutUsedRankSriLankaLengthSubKeys, ref List<string>.Enumerator calendarPtrTypeSerializeReadOnlyXmlNameTableUInt16, ref List<string> ordinalConstantsDraggingMixedUnsafe, ref List<string> modeEmptiesVisitedReturnAssy, ref string[] indexNameReference, ref int lineDataRgbData, ref string runLengthObjectClientStaticResources, ref string elementRedBufferZeroByte, ref List<string>.Enumerator assemblyIntervalsKeyDate2, ref string useTransactionCollectReadBufferItemType, ref List<string> closedRichMessErrcodeObjectCache, ref List<string> fileInfoSetItemFalse, ref string nextBoolPallettePendingQuad, ref string nextBasePhysicalStackFrame, ref string udpNullableConstructTypeSafetyInvariant, ref List<string> questionsIntrinsicGGetOrAdd, string specifyLeftDynamicSGHereNull)
        {
            calendarPtrTypeSerializeReadOnlyXmlNameTableUInt16.Dispose();
            byteWorkerTableMonthTitleGetAvailable = 3;
            return default;
        }

        /// <summary>
        /// Copies the name, description and access of one setWindowTopBr entry onto one of the
        /// component's output parameters, then signals Grasshopper that the parameters changed and
        /// writes 191 into the first leading int.
        /// </summary>
        static void GenericDelegateCacheWorkStealingQueue(ref int getAllPropsQueryTPProtectedOrInternalNoneReshapeTransactionScopeLimit, ref int fContextRunLengthLocalAGenericLength, ref int queryPageValueTypesScheme, ref List<MCMkeysFaultgetServicePackMinor> sdRetargetingChoiceHooksAtomSave, ref List<MCMkeysFaultgetServicePackMinor> chunkHeaderAPNaNCodePage, ref int peerGenericDebugArrayLu, ref int hasConstructorsVariableRGz, ref Type dispatchTypeIDocument, ref IGH_Param opFloatIPCGlobalGHVBArrayInt64, ref object debuggerAssistiveHasValueAttributes, ref IGH_Param settingIOINTERNET, ref int singleThreadIndexUri, ref int morsProtectedInternalCompellingAtEndOfContentLineArrayTypesNumericValue, ref Type imageExportRIPSIGIllDataFlagsDummymax, ref IGH_Param pathBsTricolorSimulation, ref IGH_Param colorspaceNativeIndex, CodeIDECSharpComponent buildStrResourceUtilsDataRequired)
        {
            // The output slot and the source entry use two separate indexes, so any entry can feed
            // any output. Both indexes must be in range, or the list lookup throws before anything
            // is copied.
            buildStrResourceUtilsDataRequired.Params.Output[singleThreadIndexUri].Name = buildStrResourceUtilsDataRequired.setWindowTopBr[morsProtectedInternalCompellingAtEndOfContentLineArrayTypesNumericValue].Name;
            // NickName also takes the full Name, so the short label shown on the canvas matches
            // the long one.
            buildStrResourceUtilsDataRequired.Params.Output[singleThreadIndexUri].NickName = buildStrResourceUtilsDataRequired.setWindowTopBr[morsProtectedInternalCompellingAtEndOfContentLineArrayTypesNumericValue].Name;
            // A null description is not passed through; the else branch below puts an empty string
            // in its place.
            if (buildStrResourceUtilsDataRequired.setWindowTopBr[morsProtectedInternalCompellingAtEndOfContentLineArrayTypesNumericValue].Description != null)
            {
                // A non-null description is copied as it is, including an empty or whitespace-only
                // one.
                buildStrResourceUtilsDataRequired.Params.Output[singleThreadIndexUri].Description = buildStrResourceUtilsDataRequired.setWindowTopBr[morsProtectedInternalCompellingAtEndOfContentLineArrayTypesNumericValue].Description;
            }
            else
            {
                char[] emptyChars = new char[0];
                object @newValue = emptyChars;
                debuggerAssistiveHasValueAttributes = @newValue;
                // The output therefore gets no null Description from this step; its description is
                // either the source text or the empty string.
                buildStrResourceUtilsDataRequired.Params.Output[singleThreadIndexUri].Description = new string(emptyChars);
            }

            // Access is copied last, so item, list or tree access is already in place when the
            // change notice goes out.
            buildStrResourceUtilsDataRequired.Params.Output[singleThreadIndexUri].Access = buildStrResourceUtilsDataRequired.setWindowTopBr[morsProtectedInternalCompellingAtEndOfContentLineArrayTypesNumericValue].Access;
            // The change notice is raised once, after all four fields are set, rather than once
            // for each field.
            buildStrResourceUtilsDataRequired.Params.OnParametersChanged();
            getAllPropsQueryTPProtectedOrInternalNoneReshapeTransactionScopeLimit = 191;
        }

        /// <summary>
        /// Appends ensureInHexColFlaggLPTCom to lightSteelBlueOutValue, writes 109 into the first
        /// leading int, and returns null. Null strings and duplicates are appended like any other
        /// value.
        /// </summary>
        static List<string> GetFileNameWithoutExtensionBinaryHeaderEnum(ref int importerExtraNumeric, ref int bufferPropertySetLastInitializedDebugging, ref int positionAttributeCodePages, Exception canChangeXmlSerializerDataContractJsonSerializerGuidAssignedList, ref List<string> lightSteelBlueOutValue, ref object trackAddInNoTypeSafetyS15Fixed8Number, ref CancellationToken engineInfoMethodContract, ref XDocument measureZigProgramDataPiwLEscapeClass, ref IEnumerator<KeyValuePair<string, string>> disposingToCharUInt32, ref KeyValuePair<string, string> deprecatedEntityObjectTypesShowFilePath, ref string oldAcceptZeroIndentTableMaxAddRange, ref string pendingValueText, ref IEnumerator<ValueTuple<string, string>> getScriptGroupSetIdRequest, ref ValueTuple<string, string> invokeTypeEdiReleaseIntPointHitChehkInfo, ref string ensureInHexColFlaggLPTCom, ref Exception viewGenericInvokeDelegateContract, string currentProcessRFC3548511, CodeIDECSharpComponent dynamicsGlobalNonceRegisteredWaitHandle)
        {
            lightSteelBlueOutValue.Add(ensureInHexColFlaggLPTCom);
            importerExtraNumeric = 109;
            return default;
        }

        /// <summary>
        /// Runs the same non-empty test as the step that writes 10 or 11, but with base 4. A path
        /// with text gives 0 * 1 + 4 = 4. The empty string gives 5. Null counts as different from
        /// empty, so it also gives 4.
        /// </summary>
        static string InvokeTypeInfoHashElementXml(ref int fileNameViewNamespaceApisReadException, ref int sqrtKeyDebugCharArrayYearExport, ref int rlvEPSOBReturnFullPath, ref object getRPOntimeMathFreezeReflectionOnly, CodeIDECSharpComponent fileCodePageSleepArrayOpDaysSource)
        {
            string controlCollapseMethodBeginDrive = fileCodePageSleepArrayOpDaysSource.ReceiveHandledsetDefaultThreadCurrentCulture;
            char[] emptyChars = new char[0];
            object @newValue = emptyChars;
            // As in the sibling test, the object ref receives the zero-length array used to build
            // the comparison string.
            getRPOntimeMathFreezeReflectionOnly = @newValue;
            int branch = controlCollapseMethodBeginDrive != new string(emptyChars) ? 0 : 1;
            int nextState = branch * 1 + 4;
            fileNameViewNamespaceApisReadException = nextState;
            return default;
        }

        /// <summary>
        /// Disposes the caller's List enumerator, a struct reached by ref so that the caller's copy
        /// is the one disposed, and writes 3 into the second leading int.
        /// </summary>
        static void WindowClassEntryFieldIdFileStream(ref int figureReadOwnerLatitude, ref int jsonRoundTripEdgeHelper, ref int mergeMultiVersionPrimitiveLengths, Exception transcribeUInt2ParentAsseworksheetsV, ref string isStartImmutableValuesLeft, ref Exception readCsvDefaults, ref object solidAngleCriticalFinalizerObject, ref bool useParentBidiScope, ref List<MCMkeysFaultgetServicePackMinor> cmsContentInfoEnvelopeToClosedXmlWorksheet, ref List<MCMkeysFaultgetServicePackMinor> syncTextWriterThreadQueueGHComponent, ref string collectionsmarshalExtensionLocal, ref List<MCMkeysFaultgetServicePackMinor>.Enumerator addFilesAssociatedGHMainMethod, ref MCMkeysFaultgetServicePackMinor digestAlgorithmPrimitive, ref MCMkeysFaultgetServicePackMinor fineTunedGhFileType, ref string wildcardBidiWantsBpp, ref int readOnlySpanCodePage, ref string getHttpSchemeHandlersFavIcon, ref string contextIndependentAliasKeyModifiers, ref string controlledPatchNuGetVersion, ref string subPageGameSpaceTags, ref string sqlTypesStrongNameBitsString, ref string fighterPrivateValueObject, ref int entitlementBackedResourceFlags, ref GH_ParamAccess semanticModelHoleCoverItem, ref string arrayCTypeXmlWriter, ref int forAttributeMethodBeginNumericHack, ref string stackFramePageAttributes, ref int conditionalPieceThisStringChanged, ref List<string> bidAlphaBlueBuildVersion, ref List<string> objectStringPathXmlQuery, ref string[] tryCurrentDirectoryConvertStores, ref int partialReferenceMingFullPath, ref string filterInvalidHarmonyZeroRawOffsets, ref string markSemanticModelsList, ref string securityDeclarativeHandlersNumeric150, ref string updateHistoryShowPreload, ref ValueTuple<int, int> refitMonthPackSyntaxTree, ref string historyCigarEdgeEnd, ref string dmaMapTmpString, ref XDocument gameDataObjectGuidDocument, ref IEnumerator<string> authClassDateTimeOffsetElement, ref string jsonxHeaderWindowsPrincipal, ref string descriptorDateTimeOffset, ref IEnumerator<ValueTuple<string, string>> numbersTopLevelXmlVariable, ref ValueTuple<string, string> oldSolutionTopLevelVariablesKeySerializable, ref string stackWriterCollectVeryLong, ref Exception sectionItemTopLevelConstant, ref ScriptOptions tryInvokeTopLevelMergeSuffix, ref Script<object> integerJulianUseLongDefaultConstant, ref Compilation topLevelMergeRemovePrefix, ref IEnumerable<Diagnostic> topLevelDefinitionThisStringBufferString, ref string stackFrameTopLevelDerivedService, ref CancellationToken twoIDTimeZone, ref ScriptState<object> topLevelBeforeTypeBeginElementName, ref MethodInfo uInt16SeparatorCopyTimeSuffix, ref Exception triviaModuleFramesIndent, CodeIDECSharpComponent ghostWriterPatchVersionVisitedSeparatorTokenMask)
        {
            addFilesAssociatedGHMainMethod.Dispose();
            jsonRoundTripEdgeHelper = 3;
        }

        /// <summary>
        /// Returns the full path of the parent directory of the component's
        /// ReceiveHandledsetDefaultThreadCurrentCulture path and resets the second leading int to
        /// 0.
        /// </summary>
        static string AnalyticEnumParams(ref int truetypeAatFlagsModFlags, ref int charSetJPTransFeatDefaultWebBrowsable, ref int genericAttributeExclusiveMaxExclusiveDimensions, ref object dtvCurrentUserPrecont, CodeIDECSharpComponent insertStrPackageNotes)
        {
            // For C:\scripts\tool.cs the result is C:\scripts; GetParent works on the string and
            // does not check the disk. A root such as C:\ has no parent, so GetParent returns null
            // and reading FullName throws NullReferenceException. Null or empty input throws from
            // GetParent itself.
            string parentDirScriptFolders = Directory.GetParent(insertStrPackageNotes.ReceiveHandledsetDefaultThreadCurrentCulture).FullName;
            charSetJPTransFeatDefaultWebBrowsable = default;
            return parentDirScriptFolders;
        }

        /// <summary>
        /// Appends filterInvalidHarmonyZeroRawOffsets to bidAlphaBlueBuildVersion and writes 373
        /// into the first leading int. The list keeps duplicates and null entries.
        /// </summary>
        static void IsBrowserDisplayComMemberType(ref int figureReadOwnerLatitude, ref int jsonRoundTripEdgeHelper, ref int mergeMultiVersionPrimitiveLengths, Exception trimmedFormatIEnumerableCurrentManagedIProgramG, ref string launcherNamedExposeString, ref Exception readCsvDefaults, ref object solidAngleCriticalFinalizerObject, ref bool useParentBidiScope, ref List<MCMkeysFaultgetServicePackMinor> cmsContentInfoEnvelopeToClosedXmlWorksheet, ref List<MCMkeysFaultgetServicePackMinor> syncTextWriterThreadQueueGHComponent, ref string collectionsmarshalExtensionLocal, ref List<MCMkeysFaultgetServicePackMinor>.Enumerator addFilesAssociatedGHMainMethod, ref MCMkeysFaultgetServicePackMinor digestAlgorithmPrimitive, ref MCMkeysFaultgetServicePackMinor fineTunedGhFileType, ref string wildcardBidiWantsBpp, ref int readOnlySpanCodePage, ref string getHttpSchemeHandlersFavIcon, ref string contextIndependentAliasKeyModifiers, ref string controlledPatchNuGetVersion, ref string subPageGameSpaceTags, ref string sqlTypesStrongNameBitsString, ref string fighterPrivateValueObject, ref int entitlementBackedResourceFlags, ref GH_ParamAccess semanticModelHoleCoverItem, ref string arrayCTypeXmlWriter, ref int forAttributeMethodBeginNumericHack, ref string stackFramePageAttributes, ref int conditionalPieceThisStringChanged, ref List<string> bidAlphaBlueBuildVersion, ref List<string> objectStringPathXmlQuery, ref string[] tryCurrentDirectoryConvertStores, ref int partialReferenceMingFullPath, ref string filterInvalidHarmonyZeroRawOffsets, ref string markSemanticModelsList, ref string securityDeclarativeHandlersNumeric150, ref string updateHistoryShowPreload, ref ValueTuple<int, int> refitMonthPackSyntaxTree, ref string historyCigarEdgeEnd, ref string dmaMapTmpString, ref XDocument gameDataObjectGuidDocument, ref IEnumerator<string> authClassDateTimeOffsetElement, ref string jsonxHeaderWindowsPrincipal, ref string descriptorDateTimeOffset, ref IEnumerator<ValueTuple<string, string>> numbersTopLevelXmlVariable, ref ValueTuple<string, string> oldSolutionTopLevelVariablesKeySerializable, ref string stackWriterCollectVeryLong, ref Exception sectionItemTopLevelConstant, ref ScriptOptions tryInvokeTopLevelMergeSuffix, ref Script<object> integerJulianUseLongDefaultConstant, ref Compilation topLevelMergeRemovePrefix, ref IEnumerable<Diagnostic> topLevelDefinitionThisStringBufferString, ref string stackFrameTopLevelDerivedService, ref CancellationToken twoIDTimeZone, ref ScriptState<object> topLevelBeforeTypeBeginElementName, ref MethodInfo uInt16SeparatorCopyTimeSuffix, ref Exception triviaModuleFramesIndent, CodeIDECSharpComponent ghostWriterPatchVersionVisitedSeparatorTokenMask)
        {
            bidAlphaBlueBuildVersion.Add(filterInvalidHarmonyZeroRawOffsets);
            figureReadOwnerLatitude = 373;
        }

        /// <summary>
        /// Appends mixedShortGlobalEqualsNetVersion to ordinalSelectLevelPermittedPostprefixIn,
        /// writes 281 into the first leading int, and returns null.
        /// </summary>
        static string getShortTimePatternJapaneseEra(ref int encStartFlushPermitwisegetprocessindex128, ref int woffToBigCurrentSFINAEIntersectLocA, ref int getPossiblytorrentID, Exception leqQuatFractionNonProdEncodeLetter, ref CriticalFinalizerObjectEnumerateSubKeys gearUnaryVerticalNumericLongsAssignLater, ref object appendingValueTypeGetNameTagAssyAttrBool, ref string elseDocumentWindowConstSizeOpCode, ref HashSet<string> isasVisitThreadPoolPermissionSetSaveBufferedPostedFileHelpers, ref List<string> reductionRawMultipartRectWindowRiceWorkspace, ref List<string>.Enumerator sdPtrSizeClientOffsetGuid, ref List<string> ordinalSelectLevelPermittedPostprefixIn, ref List<string> methodInterfaceRecentFrameZeroLengthNotPrimitiveNoNextTypeAttrName, ref string[] speedCellBlutfTmpNamespaceValueProvider, ref int calendarCountVoidTagHandlers, ref string mixedShortGlobalEqualsNetVersion, ref string gradedScriptInterruptEdiPartyTimerVisitors, ref List<string>.Enumerator setReduceSavingsRefTextDocument, ref string localSettingsReLoadNotifyFlush, ref List<string> objectVersionForceEventErrorCode, ref List<string> toArrayValueUtcVT, ref string validRhsIntersectListHSLPhone, ref string kdPrecontIEEEDocTableGroupMinorInfo, ref string completedAliasAllowEventsShapeEmissive, ref List<string> localSettingsReLoadNotifyFlush2, string predicateSimpleArrayRedFullWidthKatakana)
        {
            ordinalSelectLevelPermittedPostprefixIn.Add(mixedShortGlobalEqualsNetVersion);
            encStartFlushPermitwisegetprocessindex128 = 281;
            return default;
        }

        /// <summary>
        /// Returns false and resets the second leading int to 0 with no test.
        /// </summary>
        static bool ImporterCallbackAssemblyAttributesGoHereSM(ref int guardAnonMultiGetWarmUpIc, ref int dotNetCopyFindRecursiveLoopsLicensedWrapped, ref int realignBasePauseBackRetrieveEn, Exception switchToThreadLatinQueueYinGroupIsValidHasCurrentUserCult, ref string guardIndirectInterfaceFinishedIteratorTextSynchronization, ref object spotAnotherActionFalseFactory, ref HashSet<string> byIndexPartialMarqueeRelativeUseNamesValue, ref PrivateScopeFormatterAlgorithm ipConvertRes0RectangleStride, ref IEnumerator<string> statementExpXBaseIGH_Resource, ref string viewGenericMceLocaleAftGetDoubleValue, ref string burduIceSimilarImportsExpressionCsAccessModifiers, ref bool cSharpBindTransformGetResultApplicationDbNullCreate, CodeIDECSharpComponent lifetimeCheckAuthRuleCIExternalImageSource)
        {
            bool accessXmlJInt = false;
            dotNetCopyFindRecursiveLoopsLicensedWrapped = default;
            return accessXmlJInt;
        }

        /// <summary>
        /// Asks the component for its script folder path, stores it in the first string ref, and
        /// reports whether that directory exists. The return value is false.
        /// </summary>
        static bool GetFullPathParamValues(ref int possessiveSpecialNamesTalentedSystemPath, ref int getLicenseReflectedMismatchHashTables, ref int uadSchemaionks, Exception encodingMathACKNInternDebuggingXml, ref string processStateFinalIArrayLevelTargetFrameException, ref string uintCatIpNumbersSent0x09, ref string fileOrDirName2, ref bool exportInCollapsineLocale, ref string exchangeMixedDocLine, ref object medianSetOptionExtensionMethods, CodeIDECSharpComponent rawArrayScanFilesString, string ssblLanguageDivide)
        {
            // The path is kept in the ref, so the caller can use the same value that was tested.
            processStateFinalIArrayLevelTargetFrameException = rawArrayScanFilesString.GetScriptFolderPath();
            // Directory.Exists returns false, not an exception, for null, empty, malformed or
            // inaccessible paths, and for a path that names a file. An existing folder gives 1 * 1
            // + 14 = 15; any other case gives 14.
            int nextState = (Directory.Exists(processStateFinalIArrayLevelTargetFrameException) ? 1 : 0) * 1 + 14;
            possessiveSpecialNamesTalentedSystemPath = nextState;
            return default;
        }

        /// <summary>
        /// Advances the caller's key/value enumerator without reading the current pair, and reports
        /// whether a pair was reached.
        /// </summary>
        static void DocumentTypegetIsContainer(ref int mImageDataUShortMbFileNames, ref int popOverrideVersionRecentOctetAlgs, ref int appendSymbolActionBeamProviderMessage, Exception xmlNsAdditionalAbhorrentMinutes, ref string setupAsynchronousPipedTkitOrderTimeout, ref object spoolDoPageLabelBarcodes, ref string inverseHttpConnectionNuGetTypeSlowNull, ref string intNumberProcessorCount, ref CancellationToken getGroupProductTaterSimulationCheckForSink, ref IEnumerator<KeyValuePair<string, string>> rowMaximumHelkeIdeaMessageUMapStreams, ref KeyValuePair<string, string> modulesProbeGuidResourceProvider, ref string networkTempHomeFrameSize, ref string floatHasherRasterBuilderUnaryNamesInfo, ref string htmlbarsUriNoArgGlobal, ref string blockDataMgmtSandRetrievalSymGhostClass, CodeIDECSharpComponent outputSubMirrorsCantDoingCoalesce)
        {
            // The enumerator is reached by ref, so the caller's position moves. Another pair gives
            // 1 * -18 + 71 = 53, and the end of the sequence gives 71.
            int nextState = (rowMaximumHelkeIdeaMessageUMapStreams.MoveNext() ? 1 : 0) * -18 + 71;
            mImageDataUShortMbFileNames = nextState;
        }

        /// <summary>
        /// Copies the component's ScriptCode text to the Windows clipboard and writes 0 into the
        /// second leading int.
        /// </summary>
        static void OrdinalIgnoreCaseOffline(ref int gamyValidHeaderReceivedOsVersion, ref int twoStatusDrawStateCurrentFGImageCurrentDirectory, ref int getCharCheckedWindowInvocations, CodeIDECSharpComponent messageFrameTempForNodeExpected)
        {
            // Clipboard.SetText throws ArgumentNullException for null or empty text, and
            // ThreadStateException when the calling thread is not a single-threaded apartment.
            // This step therefore needs non-empty code and an STA thread such as the UI thread.
            Clipboard.SetText(messageFrameTempForNodeExpected.ScriptCode);
            twoStatusDrawStateCurrentFGImageCurrentDirectory = 0;
        }

        /// <summary>
        /// Writes 420 into the first leading int and returns false with no test.
        /// </summary>
        static bool getDriveTypeVTDISPATCH(ref int getNoParameterScriptEnableListStringNotCollected, ref int getWindowsPrincipalRoleSenderForeach, ref int requestExITIISImageDeltaUIElement, Exception getSpecificVariableMetricsDebugSymbol, ref object queryDateTimeOffsetNamespace, ref ScriptOptions getForEnumerationScriptOptions, ref Script<object> globalMysteriousnessVectorScript, ref Compilation transmissionTransmittedMergeValidation, ref IEnumerable<Diagnostic> createCounterAttributeNamespace, ref string dataDashboardIMethodStartCantBackSwitch, ref bool publicExportExternalStandaloneFalse, ref CancellationToken isEnhanceDashboardGuidDebuggable, ref ScriptState<object> objectRotationsGsSafetyCriticalLine, ref MethodInfo invokeTypeInfoAngleBarLargeMeasureWString, CodeIDECSharpComponent callingConventionTimeDataQueryExpedirTime, GH_IReader processElementMainWindownextHandler0807101sigvals)
        {
            getNoParameterScriptEnableListStringNotCollected = 420;
            return default;
        }

        /// <summary>
        /// The static constructor runs LoaderOptimizationAttributeIsolationDllName once, before any
        /// static member of the type is used or the first instance is created.
        /// </summary>
        static CodeIDECSharpComponent() => LoaderOptimizationAttributeIsolationDllName();
    }
}
