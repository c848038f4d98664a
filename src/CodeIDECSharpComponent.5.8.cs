/*
 * Static helper steps for the C# script component. Each step does one small piece of work against
 * variables handed in by reference, then writes integer results into the ref parameters a, b or c.
 * The work includes checking whether script files exist on disk, reading Grasshopper parameter
 * access kinds, collecting strings into lists, taking the first type argument from a Roslyn
 * generic type symbol, copying the component description and returning the component bitmap. None
 * of the methods keeps state of its own: lists, enumerators, counters, symbols and handlers live
 * in the caller's variables and are changed in place, so an update made by one step is visible to
 * any later step handed the same variable. Conditional steps turn a boolean into a 0-or-1 flag,
 * scale it and add a fixed offset, so each can yield only one of two integers.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Drawing;
using System.Reflection;
using System.Threading;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using GhostWriter.ReflectionMemberAccessComponentRelativePath;

namespace GhostWriter
{
    /// <summary>
    /// Sealed C# variant of the base script component. Every helper shown is private and static.
    /// Those that need the component receive it as an explicit codeIDECSharpComponent argument, and
    /// none touches anything beyond that instance, the file system and its ref arguments.
    /// </summary>
    public sealed class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Touches only b and c, leaving a and all other ref arguments as they were. After it runs,
        /// b holds 6 and c holds 387 regardless of input, because no argument is read.
        /// </summary>
        private static void setIterationCountBinaryWriter(ref int a, ref int b, ref int c, Exception exception, ref string clientRegistryLeaf, ref Exception dateTimeOffset, ref object matrixVersion, ref bool zeroWidthLineCap8BIM, ref List<getAppDomainInitializerArgumentssetAsBool> endianness, ref List<getAppDomainInitializerArgumentssetAsBool> cultureInfoTwoLetterISOLanguageNameEndIndex, ref string currentCultureIdBackupPortIndex, ref List<getAppDomainInitializerArgumentssetAsBool>.Enumerator encodingHeaderName, ref getAppDomainInitializerArgumentssetAsBool containerImageAutomatic, ref getAppDomainInitializerArgumentssetAsBool propertyValueSpecifiedValue, ref DefaultInterpolatedStringHandler sharePointVersion, ref string cLSIDTypeLibDirectoryName, ref int initEncodeSea, ref string maxNativeMethodReferencePrecedingDataLengthInitAddLowerInvariant, ref string xmlTextWriterFormatCloseDecoderBestFitCharList, ref string ourCSharpPreAcquireLockAccessRuleExpirationBackDat, ref string arrayValuesOASIS, ref DefaultInterpolatedStringHandler simpleTypeOptionalSymbolStoreFailOrderter, ref DefaultInterpolatedStringHandler dateTimeOffsetBestFitCharUndefinedOfMestSymbolStore, ref DefaultInterpolatedStringHandler fileInfoEqualsShareReadPart, ref string iwj, ref DefaultInterpolatedStringHandler windowsPrincipalBufferJBlobDecoderForumS, ref DefaultInterpolatedStringHandler colorB9EncloseGI, ref DefaultInterpolatedStringHandler glyphTableArrayBufferLoader, ref string paletteData, ref int mapDecoderDesignerCategoryAttribute, ref GH_ParamAccess intPtrNotDashes, ref DefaultInterpolatedStringHandler workingDirectoryException, ref DefaultInterpolatedStringHandler wordBreakInstructionCount, ref string iso88598Wavg, ref int wWWRootSid, ref DefaultInterpolatedStringHandler sharePointPermissionVertBar, ref string configurationValueCE8D, ref int getScopeIndexGitRootCurrentCultureNameAltInShift, ref List<string> generationAltInUTF16, ref List<string> scaleLambda, ref string[] xmlWriter1252, ref int dataSet, ref string convert, ref string valueDynamic, ref string accessControlSectionsWriteXMLNamespaceChecked, ref string typeOverPreferRhsPseudosAntiXss, ref (int, int) certificatesCE, ref DefaultInterpolatedStringHandler textWriterGetQueueType, ref string charDecodedList, ref string soapReturnFeminine, ref XDocument formattingOrdinalUnsanitized, ref IEnumerator<string> pathTooLongLocalValueVersionInformationWriteAttBCNN, ref string byteArraytoOid, ref string boxStartListsDefaultV3, ref IEnumerator<(string Name, string TypeName)> methodNameChineseASCII, ref (string Name, string TypeName) maximumCreateMemOperandText, ref string characters, ref Exception value, ref ScriptOptions scriptOptions, ref Script<object> returnBinaryModeCodePageRare, ref Compilation compilation, ref IEnumerable<Diagnostic> winX, ref string meErrorModeContraction8, ref CancellationToken newBuilderToMIMEJapanWithoutDefaultUnicodeCurrentDomainLowPassCenterCont, ref ScriptState<object> unsetNothingGetSystemWriteVectorCloseT, ref MethodInfo isEnabledBaseReflectionMethodInfo, ref Exception isJpFT, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            b = 6;
            c = 387;
        }

        /// <summary>
        /// Checks whether the enumerator passed in ofDeleteKey also implements IDisposable and
        /// keeps the cast result in assignRegistrySociety, so the caller can dispose it later
        /// through that reference. The outcome is encoded into a as 477 or 478.
        /// </summary>
        private static void getCurrentDomaingetCanRead(ref int a, ref int b, ref int c, Exception exception, ref object matrixVersion, ref string queueNegotiateStreamJapaneseTypes, ref string xmlDateTHasInvariant, ref string soiVideoHardList, ref string nonMovingUnsetBESystemXmlOneOne, ref XmlDocument xmlUTF8ViewInputValues, ref XmlNode nodeIdTextEndIndexTexts, ref string getsValue, ref bool formtIDHierarchyMinLengthEquals, ref IEnumerator ofDeleteKey, ref XmlNode lhs, ref XmlAttribute less, ref XmlNode one, ref IDisposable assignRegistrySociety, ref XmlElement variablePith, ref XmlAttribute greekDefinitiveParamArrayAddIntLength, ref XmlElement willHasNames, ref XmlElement assignmentExpr, ref string defaultSaslMechanismsGetJapaneseTypes, ref Exception operDT, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // The as cast yields null in two cases, when ofDeleteKey is null and when the
            // enumerator does not implement IDisposable, and the next line cannot tell these
            // apart.
            assignRegistrySociety = ofDeleteKey as IDisposable;
            // Flag is 0 when a disposable was found and 1 otherwise, so a becomes 477 for a
            // disposable enumerator and 478 for a null or non-disposable one.
            int v14CallingConventionAcceptEulaDecimal = (assignRegistrySociety != null ? 0 : 1) * 1 + 477;
            a = v14CallingConventionAcceptEulaDecimal;
        }

        /// <summary>
        /// Tests whether the component currently has no script code and writes 300 or 301 into a.
        /// No other argument is read or written.
        /// </summary>
        private static void DecimalTypeInfoCreateConstructionReturnMessage(ref int a, ref int b, ref int c, Exception exception, ref string clientRegistryLeaf, ref Exception dateTimeOffset, ref object matrixVersion, ref bool zeroWidthLineCap8BIM, ref List<getAppDomainInitializerArgumentssetAsBool> endianness, ref List<getAppDomainInitializerArgumentssetAsBool> cultureInfoTwoLetterISOLanguageNameEndIndex, ref string currentCultureIdBackupPortIndex, ref List<getAppDomainInitializerArgumentssetAsBool>.Enumerator encodingHeaderName, ref getAppDomainInitializerArgumentssetAsBool containerImageAutomatic, ref getAppDomainInitializerArgumentssetAsBool propertyValueSpecifiedValue, ref DefaultInterpolatedStringHandler sharePointVersion, ref string cLSIDTypeLibDirectoryName, ref int initEncodeSea, ref string maxNativeMethodReferencePrecedingDataLengthInitAddLowerInvariant, ref string xmlTextWriterFormatCloseDecoderBestFitCharList, ref string ourCSharpPreAcquireLockAccessRuleExpirationBackDat, ref string arrayValuesOASIS, ref DefaultInterpolatedStringHandler simpleTypeOptionalSymbolStoreFailOrderter, ref DefaultInterpolatedStringHandler dateTimeOffsetBestFitCharUndefinedOfMestSymbolStore, ref DefaultInterpolatedStringHandler fileInfoEqualsShareReadPart, ref string iwj, ref DefaultInterpolatedStringHandler windowsPrincipalBufferJBlobDecoderForumS, ref DefaultInterpolatedStringHandler colorB9EncloseGI, ref DefaultInterpolatedStringHandler glyphTableArrayBufferLoader, ref string paletteData, ref int mapDecoderDesignerCategoryAttribute, ref GH_ParamAccess intPtrNotDashes, ref DefaultInterpolatedStringHandler workingDirectoryException, ref DefaultInterpolatedStringHandler wordBreakInstructionCount, ref string iso88598Wavg, ref int wWWRootSid, ref DefaultInterpolatedStringHandler sharePointPermissionVertBar, ref string configurationValueCE8D, ref int getScopeIndexGitRootCurrentCultureNameAltInShift, ref List<string> generationAltInUTF16, ref List<string> scaleLambda, ref string[] xmlWriter1252, ref int dataSet, ref string convert, ref string valueDynamic, ref string accessControlSectionsWriteXMLNamespaceChecked, ref string typeOverPreferRhsPseudosAntiXss, ref (int, int) certificatesCE, ref DefaultInterpolatedStringHandler textWriterGetQueueType, ref string charDecodedList, ref string soapReturnFeminine, ref XDocument formattingOrdinalUnsanitized, ref IEnumerator<string> pathTooLongLocalValueVersionInformationWriteAttBCNN, ref string byteArraytoOid, ref string boxStartListsDefaultV3, ref IEnumerator<(string Name, string TypeName)> methodNameChineseASCII, ref (string Name, string TypeName) maximumCreateMemOperandText, ref string characters, ref Exception value, ref ScriptOptions scriptOptions, ref Script<object> returnBinaryModeCodePageRare, ref Compilation compilation, ref IEnumerable<Diagnostic> winX, ref string meErrorModeContraction8, ref CancellationToken newBuilderToMIMEJapanWithoutDefaultUnicodeCurrentDomainLowPassCenterCont, ref ScriptState<object> unsetNothingGetSystemWriteVectorCloseT, ref MethodInfo isEnabledBaseReflectionMethodInfo, ref Exception isJpFT, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // The cast to object makes this a plain reference comparison against null, so any
            // equality operator defined on the ScriptCode type is bypassed. An empty but non-null
            // value counts as present.
            int appLocalValueOfAuthorityJKnownFaultedWExistsInstanceMaximumDeclaringType = (object)codeIDECSharpComponent.ScriptCode == null ? 1 : 0;
            // Example: ScriptCode null gives flag 1 and a = 301; any non-null ScriptCode gives
            // flag 0 and a = 300.
            a = appLocalValueOfAuthorityJKnownFaultedWExistsInstanceMaximumDeclaringType * 1 + 300;
        }

        /// <summary>
        /// Looks up the entry at index initEncodeSea in endianness and checks whether its Access is
        /// list, then writes 324 or 327 into a. initEncodeSea must lie in 0 to Count-1, or the List
        /// indexer throws ArgumentOutOfRangeException before a is written.
        /// </summary>
        private static void InternetSiteAuthorityRijndaelManagedTransformMode(ref int a, ref int b, ref int c, Exception exception, ref string clientRegistryLeaf, ref Exception dateTimeOffset, ref object matrixVersion, ref bool zeroWidthLineCap8BIM, ref List<getAppDomainInitializerArgumentssetAsBool> endianness, ref List<getAppDomainInitializerArgumentssetAsBool> cultureInfoTwoLetterISOLanguageNameEndIndex, ref string currentCultureIdBackupPortIndex, ref List<getAppDomainInitializerArgumentssetAsBool>.Enumerator encodingHeaderName, ref getAppDomainInitializerArgumentssetAsBool containerImageAutomatic, ref getAppDomainInitializerArgumentssetAsBool propertyValueSpecifiedValue, ref DefaultInterpolatedStringHandler sharePointVersion, ref string cLSIDTypeLibDirectoryName, ref int initEncodeSea, ref string maxNativeMethodReferencePrecedingDataLengthInitAddLowerInvariant, ref string xmlTextWriterFormatCloseDecoderBestFitCharList, ref string ourCSharpPreAcquireLockAccessRuleExpirationBackDat, ref string arrayValuesOASIS, ref DefaultInterpolatedStringHandler simpleTypeOptionalSymbolStoreFailOrderter, ref DefaultInterpolatedStringHandler dateTimeOffsetBestFitCharUndefinedOfMestSymbolStore, ref DefaultInterpolatedStringHandler fileInfoEqualsShareReadPart, ref string iwj, ref DefaultInterpolatedStringHandler windowsPrincipalBufferJBlobDecoderForumS, ref DefaultInterpolatedStringHandler colorB9EncloseGI, ref DefaultInterpolatedStringHandler glyphTableArrayBufferLoader, ref string paletteData, ref int mapDecoderDesignerCategoryAttribute, ref GH_ParamAccess intPtrNotDashes, ref DefaultInterpolatedStringHandler workingDirectoryException, ref DefaultInterpolatedStringHandler wordBreakInstructionCount, ref string iso88598Wavg, ref int wWWRootSid, ref DefaultInterpolatedStringHandler sharePointPermissionVertBar, ref string configurationValueCE8D, ref int getScopeIndexGitRootCurrentCultureNameAltInShift, ref List<string> generationAltInUTF16, ref List<string> scaleLambda, ref string[] xmlWriter1252, ref int dataSet, ref string convert, ref string valueDynamic, ref string accessControlSectionsWriteXMLNamespaceChecked, ref string typeOverPreferRhsPseudosAntiXss, ref (int, int) certificatesCE, ref DefaultInterpolatedStringHandler textWriterGetQueueType, ref string charDecodedList, ref string soapReturnFeminine, ref XDocument formattingOrdinalUnsanitized, ref IEnumerator<string> pathTooLongLocalValueVersionInformationWriteAttBCNN, ref string byteArraytoOid, ref string boxStartListsDefaultV3, ref IEnumerator<(string Name, string TypeName)> methodNameChineseASCII, ref (string Name, string TypeName) maximumCreateMemOperandText, ref string characters, ref Exception value, ref ScriptOptions scriptOptions, ref Script<object> returnBinaryModeCodePageRare, ref Compilation compilation, ref IEnumerable<Diagnostic> winX, ref string meErrorModeContraction8, ref CancellationToken newBuilderToMIMEJapanWithoutDefaultUnicodeCurrentDomainLowPassCenterCont, ref ScriptState<object> unsetNothingGetSystemWriteVectorCloseT, ref MethodInfo isEnabledBaseReflectionMethodInfo, ref Exception isJpFT, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // Traced: when Access is list, the flag is 1, (1-1) is 0, and a = 0*-1*3 + 324 = 324.
            // For item or tree access the flag is 0, (0-1)*-1 is 1, times 3 is 3, and a = 327.
            // Only list access produces 324.
            int methodNameShortDescriptionDECODERSimilarArrayOfZeroArrayConcatRectangle = ((endianness[initEncodeSea].Access == GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 3 + 324;
            a = methodNameShortDescriptionDECODERSimilarArrayOfZeroArrayConcatRectangle;
        }

        /// <summary>
        /// Copies the value of IsHomogenousWorldAuthority into the component's Description, sets a
        /// to 183, and returns null. The list return type carries no data here. Because Description
        /// is assigned on the live instance, the change persists after the call.
        /// </summary>
        private static List<getAppDomainInitializerArgumentssetAsBool> BrowserBackToLocalTime(ref int a, ref int b, ref int c, ref List<getAppDomainInitializerArgumentssetAsBool> endianness, ref string clientAppDataPathCFlagsTimestampProcessIDNewLine, ref string[] valueCalendarConstraintC1v2cPos, ref object matrixVersion, ref CancellationToken newBuilderToMIMEJapanWithoutDefaultUnicodeCurrentDomainLowPassCenterCont, ref SyntaxTree unicodeChineseScriptionIntegrityException, ref SyntaxNode required, ref MetadataReferenceProperties initializeContainer, ref SemanticModel program, ref MethodDeclarationSyntax transformOnly256, ref Dictionary<string, string> idCarryDisposeGigabytesSubscriptMaxLength, ref string clientRegistration, ref XDocument typeDescriptions, ref SeparatedSyntaxList<ParameterSyntax> deleteTempFile, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator serverFromStreamFlushCompilation, ref ParameterSyntax currentWindowsAbstractParameterSyntaxDSRsaPrivateKeyAutoExceptCSTypeFacade, ref SyntaxToken clientIDContentTypeVersionInformationSert, ref string isHomogenous, ref ITypeSymbol xmlDateTHasInvariant, ref Grasshopper.Kernel.GH_ParamAccess uriString, ref INamedTypeSymbol rhs, ref ImmutableArray<ITypeSymbol> cultureInfoTwoLetterISOLanguageNameEndIndexSQLdarrayOpenEndImmutableArray, ref bool valueCalendarConstrainlessV3ByteSizeASCIIPreIAssembly, ref string iSyntaxNodeXMLDataDebug, ref bool closeDisposeValueWithoutDefaultCount, ref bool canHandleUnknownFormat, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            codeIDECSharpComponent.Description = codeIDECSharpComponent.IsHomogenousWorldAuthority;
            a = 183;
            return default;
        }

        /// <summary>
        /// Checks only whether the tuple enumerator in methodNameChineseASCII has been created. It
        /// writes 127 into a when it exists and 128 when it is null, and always returns null.
        /// </summary>
        private static List<string> getInterfaceTypeReflectedType(ref int a, ref int b, ref int c, Exception exception, ref List<string> endianness, ref object matrixVersion, ref CancellationToken newBuilderToMIMEJapanWithoutDefaultUnicodeCurrentDomainLowPassCenterCont, ref XDocument originalLength, ref IEnumerator<KeyValuePair<string, string>> lhsOriginalDirectory, ref KeyValuePair<string, string> kkk, ref string unreferencedAppDataForceClear, ref string cf_dib, ref DefaultInterpolatedStringHandler encoding, ref IEnumerator<(string Name, string TypeName)> methodNameChineseASCII, ref (string Name, string TypeName) maximumCreateMemOperandText, ref string characters, ref Exception value, string withProperties, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // Flag is 1 only for a null enumerator, so a null reference yields 1*1+127 = 128 and
            // any non-null enumerator yields 127. Whether the enumerator has items left is not
            // examined.
            int v14FactoriesInterpretsOrHasInteropWithZero = (methodNameChineseASCII != null ? 0 : 1) * 1 + 127;
            a = v14FactoriesInterpretsOrHasInteropWithZero;
            return default;
        }

        /// <summary>
        /// Decides whether the parameter access kind in uriString is tree and records 213 or 214 in
        /// a. varAccess and the remaining ref arguments are not touched.
        /// </summary>
        private static void GetHashFromHandleGetCompressedStack(ref int a, ref int b, ref int c, Exception exception, ref object matrixVersion, ref object[] candidates, ref object[] systemDrawingRelativePolicy, ref int logFontUnicode, ref int dateTimeUriString, ref object typeOverPreferRhsPseudosAntiXss, ref Type cLSIDFakeObjectComparedapplicationPropertyValueThreadApartmentStateReadOnlySpanGrowableReinit, ref object symbol, ref MethodInfo writeValueType, ref object[] gfx, ref MethodInfo sendAPI, ref object certificatesCE, ref Type unicodeMasculineLogFontUnicodeCLSIDFakeObjectGetPathsIVisualTreeObjProperties, ref object expressionType, ref MethodInfo mainFormsReadElementIntPtrUInt32, ref object[] codePointsBits, ref object[] deuterium, ref List<getAppDomainInitializerArgumentssetAsBool> endianness, ref int removeEndDegrees, ref int ipcPortPrinted, ref GH_ParamAccess uriString, ref TargetInvocationException dataStorageTimestamp, ref Exception scriptsV14, CodeIDECSharpComponent codeIDECSharpComponent, IGH_DataAccess varAccess)
        {
            // Traced: tree gives flag 1, so ((1-1))*-1*1 + 213 = 213. Item or list gives flag 0,
            // so (0-1)*-1*1 = 1 and a = 214.
            int sharePointActions = ((uriString == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 213;
            a = sharePointActions;
        }

        /// <summary>
        /// Tests whether a file exists at scriptPath and writes 28 into a if it does, 27 if not.
        /// File.Exists returns false rather than throwing for a null, empty or malformed path, or
        /// one the process may not read, so all of those lead to 27.
        /// </summary>
        private static void getCurrencyDecimalSeparatorValue(ref int a, ref int b, ref int c, ref object matrixVersion, ref string getOpinionQuestionOutputColumn, ref string charArray, ref string zeroWidthLineCap8BIM, ref string fileNameAbortIntoInstructionCaution, ref string listLength, ref string opinionQuestionMasterTitleReadItemGetIntoVoice, ref string monthAmountPadOptions, ref string normalCharacterSolidusLockPermission, ref string scriptPath, ref string bestFitCharSetSocketQueueInDevice, ref string securityInormalItemsUriString, ref string ohChineseIME, ref string reliabilityScopeIPAddressNetworkNeeds, ref string builderPostDOSDictionarySearch, ref string nullValueNetworkCommunicationsCost, ref string maskIRightNotNotationPtMarshalDoTheCannotSymbolLinkLenInLocalNet, ref string hkHigh, ref string cubeRankWinXtX, ref string backgroundColor, ref string extraText1, ref string extraText2, ref DefaultInterpolatedStringHandler indexXxR, ref string valueIsIntegratedEventLogSharePointADNULBELLBTABVTFF, ref Guid identifierData, ref string compilerShortDefineSizeOfInt32, ref DefaultInterpolatedStringHandler valueFaultDecorationTextRenderedRuntimeMethodStreamingpublicKeyWrite, ref string compilerOverrideEncodingMinIndexISV1WriteOrNullOutOfMemoryOrOwnerAuthorizationInit, ref string description, ref string minimumFirstDeviceAndDataSafeAssemblerLEIndexSomeDefaultInput, string nearPermi, string leastReflectiveConstGetV14FromAsFieldKeyVersionInformationFileInformation, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // File.Exists is true only for files: a path naming an existing directory still counts
            // as missing here.
            int outsideConvertIPAddressDeviceRateDecorationExternalExternalBaginstanceV14 = (File.Exists(scriptPath) ? 1 : 0) * 1 + 27;
            a = outsideConvertIPAddressDeviceRateDecorationExternalExternalBaginstanceV14;
        }

        /// <summary>
        /// One pass of a collect-and-advance loop over the xmlWriter1252 array. It appends the
        /// current string convert to scaleLambda, moves the index dataSet forward by one, and
        /// reports in a whether more elements remain. Because the list is passed by ref and mutated
        /// in place, entries accumulate across calls.
        /// </summary>
        private static void AddAssemblyEvidenceMLangEncoder(ref int a, ref int b, ref int c, Exception exception, ref string clientRegistryLeaf, ref Exception dateTimeOffset, ref object matrixVersion, ref bool zeroWidthLineCap8BIM, ref List<getAppDomainInitializerArgumentssetAsBool> endianness, ref List<getAppDomainInitializerArgumentssetAsBool> cultureInfoTwoLetterISOLanguageNameEndIndex, ref string currentCultureIdBackupPortIndex, ref List<getAppDomainInitializerArgumentssetAsBool>.Enumerator encodingHeaderName, ref getAppDomainInitializerArgumentssetAsBool containerImageAutomatic, ref getAppDomainInitializerArgumentssetAsBool propertyValueSpecifiedValue, ref DefaultInterpolatedStringHandler sharePointVersion, ref string cLSIDTypeLibDirectoryName, ref int initEncodeSea, ref string maxNativeMethodReferencePrecedingDataLengthInitAddLowerInvariant, ref string xmlTextWriterFormatCloseDecoderBestFitCharList, ref string ourCSharpPreAcquireLockAccessRuleExpirationBackDat, ref string arrayValuesOASIS, ref DefaultInterpolatedStringHandler simpleTypeOptionalSymbolStoreFailOrderter, ref DefaultInterpolatedStringHandler dateTimeOffsetBestFitCharUndefinedOfMestSymbolStore, ref DefaultInterpolatedStringHandler fileInfoEqualsShareReadPart, ref string iwj, ref DefaultInterpolatedStringHandler windowsPrincipalBufferJBlobDecoderForumS, ref DefaultInterpolatedStringHandler colorB9EncloseGI, ref DefaultInterpolatedStringHandler glyphTableArrayBufferLoader, ref string paletteData, ref int mapDecoderDesignerCategoryAttribute, ref GH_ParamAccess intPtrNotDashes, ref DefaultInterpolatedStringHandler workingDirectoryException, ref DefaultInterpolatedStringHandler wordBreakInstructionCount, ref string iso88598Wavg, ref int wWWRootSid, ref DefaultInterpolatedStringHandler sharePointPermissionVertBar, ref string configurationValueCE8D, ref int getScopeIndexGitRootCurrentCultureNameAltInShift, ref List<string> generationAltInUTF16, ref List<string> scaleLambda, ref string[] xmlWriter1252, ref int dataSet, ref string convert, ref string valueDynamic, ref string accessControlSectionsWriteXMLNamespaceChecked, ref string typeOverPreferRhsPseudosAntiXss, ref (int, int) certificatesCE, ref DefaultInterpolatedStringHandler textWriterGetQueueType, ref string charDecodedList, ref string soapReturnFeminine, ref XDocument formattingOrdinalUnsanitized, ref IEnumerator<string> pathTooLongLocalValueVersionInformationWriteAttBCNN, ref string byteArraytoOid, ref string boxStartListsDefaultV3, ref IEnumerator<(string Name, string TypeName)> methodNameChineseASCII, ref (string Name, string TypeName) maximumCreateMemOperandText, ref string characters, ref Exception value, ref ScriptOptions scriptOptions, ref Script<object> returnBinaryModeCodePageRare, ref Compilation compilation, ref IEnumerable<Diagnostic> winX, ref string meErrorModeContraction8, ref CancellationToken newBuilderToMIMEJapanWithoutDefaultUnicodeCurrentDomainLowPassCenterCont, ref ScriptState<object> unsetNothingGetSystemWriteVectorCloseT, ref MethodInfo isEnabledBaseReflectionMethodInfo, ref Exception isJpFT, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // Appending happens before the index moves, so the string added belongs to the element
            // just processed. A null convert is still added, since List<string> accepts nulls.
            scaleLambda.Add(convert);
            int nextDataSet = dataSet + 1;
            dataSet = nextDataSet;
            // The bound is checked after the increment, so it describes the next element. Example
            // with Length 3: dataSet 1 becomes 2, 2 < 3 gives flag 1 and a = -7+361 = 354; dataSet
            // 2 becomes 3, 3 < 3 is false and a = 361. An empty array also yields 361.
            int transformOnlyEncodingDecimalCTextLocalizable = (dataSet < xmlWriter1252.Length ? 1 : 0) * -7 + 361;
            a = transformOnlyEncodingDecimalCTextLocalizable;
        }

        /// <summary>
        /// Checks whether valueDynamic already occurs in generationAltInUTF16 and writes 358 into a
        /// if so, 357 otherwise. This allows a string to be recognised as already seen before it is
        /// added anywhere.
        /// </summary>
        private static void GetRuntimeBaseDefinitiongetApplicationId(ref int a, ref int b, ref int c, Exception exception, ref string clientRegistryLeaf, ref Exception dateTimeOffset, ref object matrixVersion, ref bool zeroWidthLineCap8BIM, ref List<getAppDomainInitializerArgumentssetAsBool> endianness, ref List<getAppDomainInitializerArgumentssetAsBool> cultureInfoTwoLetterISOLanguageNameEndIndex, ref string currentCultureIdBackupPortIndex, ref List<getAppDomainInitializerArgumentssetAsBool>.Enumerator encodingHeaderName, ref getAppDomainInitializerArgumentssetAsBool containerImageAutomatic, ref getAppDomainInitializerArgumentssetAsBool propertyValueSpecifiedValue, ref DefaultInterpolatedStringHandler sharePointVersion, ref string cLSIDTypeLibDirectoryName, ref int initEncodeSea, ref string maxNativeMethodReferencePrecedingDataLengthInitAddLowerInvariant, ref string xmlTextWriterFormatCloseDecoderBestFitCharList, ref string ourCSharpPreAcquireLockAccessRuleExpirationBackDat, ref string arrayValuesOASIS, ref DefaultInterpolatedStringHandler simpleTypeOptionalSymbolStoreFailOrderter, ref DefaultInterpolatedStringHandler dateTimeOffsetBestFitCharUndefinedOfMestSymbolStore, ref DefaultInterpolatedStringHandler fileInfoEqualsShareReadPart, ref string iwj, ref DefaultInterpolatedStringHandler windowsPrincipalBufferJBlobDecoderForumS, ref DefaultInterpolatedStringHandler colorB9EncloseGI, ref DefaultInterpolatedStringHandler glyphTableArrayBufferLoader, ref string paletteData, ref int mapDecoderDesignerCategoryAttribute, ref GH_ParamAccess intPtrNotDashes, ref DefaultInterpolatedStringHandler workingDirectoryException, ref DefaultInterpolatedStringHandler wordBreakInstructionCount, ref string iso88598Wavg, ref int wWWRootSid, ref DefaultInterpolatedStringHandler sharePointPermissionVertBar, ref string configurationValueCE8D, ref int getScopeIndexGitRootCurrentCultureNameAltInShift, ref List<string> generationAltInUTF16, ref List<string> scaleLambda, ref string[] xmlWriter1252, ref int dataSet, ref string convert, ref string valueDynamic, ref string accessControlSectionsWriteXMLNamespaceChecked, ref string typeOverPreferRhsPseudosAntiXss, ref (int, int) certificatesCE, ref DefaultInterpolatedStringHandler textWriterGetQueueType, ref string charDecodedList, ref string soapReturnFeminine, ref XDocument formattingOrdinalUnsanitized, ref IEnumerator<string> pathTooLongLocalValueVersionInformationWriteAttBCNN, ref string byteArraytoOid, ref string boxStartListsDefaultV3, ref IEnumerator<(string Name, string TypeName)> methodNameChineseASCII, ref (string Name, string TypeName) maximumCreateMemOperandText, ref string characters, ref Exception value, ref ScriptOptions scriptOptions, ref Script<object> returnBinaryModeCodePageRare, ref Compilation compilation, ref IEnumerable<Diagnostic> winX, ref string meErrorModeContraction8, ref CancellationToken newBuilderToMIMEJapanWithoutDefaultUnicodeCurrentDomainLowPassCenterCont, ref ScriptState<object> unsetNothingGetSystemWriteVectorCloseT, ref MethodInfo isEnabledBaseReflectionMethodInfo, ref Exception isJpFT, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // List<string>.Contains uses default string equality, which is ordinal and
            // case-sensitive, and scans the whole list, so the cost grows linearly with its
            // length. A null valueDynamic matches a null entry.
            int serverNumberPanelPublicKeyUserPropertiesFirstDataAndDataEqualsInvariantForum = (generationAltInUTF16.Contains(valueDynamic) ? 1 : 0) * 1 + 357;
            a = serverNumberPanelPublicKeyUserPropertiesFirstDataAndDataEqualsInvariantForum;
        }

        /// <summary>
        /// Same existence test as the scriptPath helper, but on the path in
        /// normalCharacterSolidusLockPermission and with offset 24. a becomes 25 when the file
        /// exists and 24 when it is missing, or when the path is null, empty or invalid.
        /// </summary>
        private static void DynamicResolverfunckind(ref int a, ref int b, ref int c, ref object matrixVersion, ref string getOpinionQuestionOutputColumn, ref string charArray, ref string zeroWidthLineCap8BIM, ref string fileNameAbortIntoInstructionCaution, ref string listLength, ref string opinionQuestionMasterTitleReadItemGetIntoVoice, ref string monthAmountPadOptions, ref string normalCharacterSolidusLockPermission, ref string softHypMajorMinorBuildMacOSReadWriteCaughtOffsetResourceLiteral, ref string bestFitCharSetSocketQueueInDevice, ref string securityInormalItemsUriString, ref string ohChineseIME, ref string reliabilityScopeIPAddressNetworkNeeds, ref string builderPostDOSDictionarySearch, ref string suppressInteropWarningsIPAddressArrowvalueVariableCodeGetPropertyCLSIDBitPadding, ref string macOSEncodingMappingMod, ref string encoding, ref string troubleshootUInt16PropertiesReflectionValueWreferenceTemplate, ref string andNotCautionLanguageSvgResultGreekSEHJa, ref string rPJudgeNoOptionalSocket, ref string extraText, ref DefaultInterpolatedStringHandler indexXxR, ref string valueIsIntegratedEventLogSharePointADNULBELLBTABVTFF, ref Guid deleteTempFileMatrixVersionTimerWindowsPermission, ref string compilerShortDefineSizeOfInt32, ref DefaultInterpolatedStringHandler valueFaultDecorationTextRenderedRuntimeMethodStreamingpublicKeyWrite, ref string compilerOverrideEncodingMinIndexISV1WriteOrNullOutOfMemoryOrOwnerAuthorizationInit, ref string description, ref string minimumFirstDeviceAndDataSafeAssemblerLEIndexSomeDefaultInput, string nearPermi, string leastReflectiveConstGetV14FromAsFieldKeyVersionInformationFileInformation, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            int localeValueVersionIV8inkDoMachineTransformAddOffsetChineseScheme = (File.Exists(normalCharacterSolidusLockPermission) ? 1 : 0) * 1 + 24;
            a = localeValueVersionIV8inkDoMachineTransformAddOffsetChineseScheme;
        }

        /// <summary>
        /// Writes 3 into b and 293 into c and returns null. Neither input nor any of the list, set
        /// or enumerator arguments is read or changed, and a keeps the value it had on entry.
        /// </summary>
        private static string PoppopGetInteropFieldTypeAndNameFromXmlElement(ref int a, ref int b, ref int c, Exception exception, ref CodeIDECSharpComponent.ReflectedTypeCreateMethodBody reflectionMethodInfo, ref object matrixVersion, ref string queueNegotiateStreamJapaneseTypes, ref HashSet<string> replacedReplacement, ref List<string> syntaxBidiiKJ, ref List<string>.Enumerator reverseProtectionDomainHttp, ref List<string> lastUrlFirstControlitemBU, ref List<string> protectionMinLengthAppDomain, ref string[] intlGetEncoder, ref int cBIDepthOriginalLengthDepth, ref string sVersionValue, ref string zero, ref List<string>.Enumerator v14ConstMatchingFactorGetNullPointerEvents, ref string parentAssetParentID, ref List<string> returnsByInvalidatableLockInvalidOperation, ref List<string> rawValueUTF32joinMethodInfosDebugsV2SequenceAbsoluteServerRelease, ref string array, ref string pPlusBoundPubliclyFIXMEAbortToFullyTypeBeginShrink, ref string useInventInt, ref List<string> extraLines, string input)
        {
            b = 3;
            c = 293;
            return default;
        }

        /// <summary>
        /// Handles a parameter whose Roslyn type is a generic named type. It stores that type's
        /// type arguments, keeps the first one as the element type in xmlDateTHasInvariant, marks
        /// the access kind as list, and sets a to 175. Example: for a parameter typed
        /// List&lt;int&gt;, TypeArguments holds the single symbol for int, which becomes
        /// xmlDateTHasInvariant.
        /// </summary>
        private static List<getAppDomainInitializerArgumentssetAsBool> GetDeploymentPropertySetThreadPrincipal(ref int a, ref int b, ref int c, ref List<getAppDomainInitializerArgumentssetAsBool> endianness, ref string clientAppDataPathCFlagsTimestampProcessIDNewLine, ref string[] valueCalendarConstraintC1v2cPos, ref object matrixVersion, ref CancellationToken newBuilderToMIMEJapanWithoutDefaultUnicodeCurrentDomainLowPassCenterCont, ref SyntaxTree unicodeChineseScriptionIntegrityException, ref SyntaxNode required, ref MetadataReferenceProperties initializeContainer, ref SemanticModel program, ref MethodDeclarationSyntax transformOnly256, ref Dictionary<string, string> idCarryDisposeGigabytesSubscriptMaxLength, ref string clientRegistration, ref XDocument typeDescriptions, ref SeparatedSyntaxList<ParameterSyntax> deleteTempFile, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator serverFromStreamFlushCompilation, ref ParameterSyntax currentWindowsAbstractParameterSyntaxDSRsaPrivateKeyAutoExceptCSTypeFacade, ref SyntaxToken clientIDContentTypeVersionInformationSert, ref string isHomogenous, ref ITypeSymbol xmlDateTHasInvariant, ref Grasshopper.Kernel.GH_ParamAccess uriString, ref INamedTypeSymbol rhs, ref ImmutableArray<ITypeSymbol> cultureInfoTwoLetterISOLanguageNameEndIndexSQLdarrayOpenEndImmutableArray, ref bool valueCalendarConstrainlessV3ByteSizeASCIIPreIAssembly, ref string iSyntaxNodeXMLDataDebug, ref bool closeDisposeValueWithoutDefaultCount, ref bool canHandleUnknownFormat, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // rhs must be non-null. For a non-generic named type TypeArguments is empty, and the
            // next line would then throw on index 0.
            cultureInfoTwoLetterISOLanguageNameEndIndexSQLdarrayOpenEndImmutableArray = rhs.TypeArguments;
            xmlDateTHasInvariant = cultureInfoTwoLetterISOLanguageNameEndIndexSQLdarrayOpenEndImmutableArray[0];
            // The access kind is forced to list without checking which generic type rhs names, so
            // any generic with at least one type argument is treated as a list here.
            uriString = Grasshopper.Kernel.GH_ParamAccess.list;
            a = 175;
            return default;
        }

        /// <summary>
        /// Tests whether the given MethodInfo is declared directly on CodeIDEScriptBase and writes
        /// 247 into a if so, 246 otherwise. The bool return value is always false and carries no
        /// result; reflectionType and expressionType are not read.
        /// </summary>
        private static bool KerbSmartCardUnlockLogonResourceTypeIdIntSize(ref int a, ref int b, ref int c, ref MethodInfo reflectionMethodInfo, Type reflectionType, string expressionType)
        {
            int scriptingFactorySize;
            // DeclaringType names the type that declares the method body. A method overridden in a
            // derived script class reports the derived type and so yields 246, while an inherited,
            // non-overridden base method yields 247. reflectionMethodInfo must be non-null.
            if (reflectionMethodInfo.DeclaringType != typeof(CodeIDEScriptBase))
            {
                scriptingFactorySize = 0;
            }
            else
            {
                scriptingFactorySize = 1;
            }
            int zero = scriptingFactorySize * 1 + 246;
            a = zero;
            return default;
        }

        /// <summary>
        /// Checks whether the file at remotePort is missing and writes 112 into a when it is, 109
        /// when it exists. The return value is always null.
        /// </summary>
        private static List<string> getFormRelaxedSignature(ref int a, ref int b, ref int c, Exception exception, ref List<string> endianness, ref object matrixVersion, ref CancellationToken newBuilderToMIMEJapanWithoutDefaultUnicodeCurrentDomainLowPassCenterCont, ref XDocument originalLength, ref IEnumerator<KeyValuePair<string, string>> lhsOriginalDirectory, ref KeyValuePair<string, string> kkk, ref string remotePort, ref string cf_dib, ref DefaultInterpolatedStringHandler encoding, ref IEnumerator<(string Name, string TypeName)> methodNameChineseASCII, ref (string Name, string TypeName) maximumCreateMemOperandText, ref string characters, ref Exception value, string withProperties, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // The negation makes the flag 1 for a missing file. Traced: missing gives 1*3+109 =
            // 112, present gives 109. Null, empty or invalid paths also count as missing and yield
            // 112.
            int v14ScopeBehaviorStyleMatchingEventArgsServers = ((!File.Exists(remotePort)) ? 1 : 0) * 3 + 109;
            a = v14ScopeBehaviorStyleMatchingEventArgsServers;
            return default;
        }

        /// <summary>
        /// Converts the object held in typeOverPreferRhsPseudosAntiXss with an external helper and
        /// stores the result in systemDrawingRelativePolicy at index dateTimeUriString, then sets a
        /// to 198. The array is changed in place, so the caller sees the new element through its
        /// own reference.
        /// </summary>
        private static void GetMethodSignatureEVENTFILTERDESCRIPTOR(ref int a, ref int b, ref int c, Exception exception, ref object matrixVersion, ref object[] candidates, ref object[] systemDrawingRelativePolicy, ref int logFontUnicode, ref int dateTimeUriString, ref object typeOverPreferRhsPseudosAntiXss, ref Type cLSIDFakeObjectComparedapplicationPropertyValueThreadApartmentStateReadOnlySpanGrowableReinit, ref object symbol, ref MethodInfo writeValueType, ref object[] gfx, ref MethodInfo sendAPI, ref object certificatesCE, ref Type unicodeMasculineLogFontUnicodeCLSIDFakeObjectGetPathsIVisualTreeObjProperties, ref object expressionType, ref MethodInfo mainFormsReadElementIntPtrUInt32, ref object[] codePointsBits, ref object[] deuterium, ref List<getAppDomainInitializerArgumentssetAsBool> endianness, ref int removeEndDegrees, ref int ipcPortPrinted, ref GH_ParamAccess uriString, ref TargetInvocationException dataStorageTimestamp, ref Exception scriptsV14, CodeIDECSharpComponent codeIDECSharpComponent, IGH_DataAccess varAccess)
        {
            // dateTimeUriString must be within 0 to Length-1 of the array, or an
            // IndexOutOfRangeException is thrown and a is left unchanged. Any exception from the
            // helper call also leaves a unchanged.
            systemDrawingRelativePolicy[dateTimeUriString] = GhostWriter.src.setFaultCodeSegmentState.InsertLineBreaksopDivision.BuiltinPreWindowsCompatibleAccessSidSpaceSeparator(typeOverPreferRhsPseudosAntiXss);
            a = 198;
        }

        /// <summary>
        /// Produces a sequence of (Name, TypeName) pairs from the XDocument in originalLength
        /// through an external helper, stores an enumerator over it in methodNameChineseASCII, sets
        /// a to 119, and returns null.
        /// </summary>
        private static List<string> GenericTypeArgumentsIsName(ref int a, ref int b, ref int c, Exception exception, ref List<string> endianness, ref object matrixVersion, ref CancellationToken newBuilderToMIMEJapanWithoutDefaultUnicodeCurrentDomainLowPassCenterCont, ref XDocument originalLength, ref IEnumerator<KeyValuePair<string, string>> lhsOriginalDirectory, ref KeyValuePair<string, string> kkk, ref string remotePort, ref string cf_dib, ref DefaultInterpolatedStringHandler encoding, ref IEnumerator<(string Name, string TypeName)> methodNameChineseASCII, ref (string Name, string TypeName) maximumCreateMemOperandText, ref string characters, ref Exception value, string withProperties, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // A fresh enumerator starts before its first element, so MoveNext must be called and
            // return true before Current holds a pair. If the helper's sequence is lazy, its work
            // runs only as the enumerator is advanced, not here.
            IEnumerator<(string Name, string TypeName)> acceptInitSpaceBinDataV14 = GhostWriter.src.tickNowAlgorithmType.getIsBitProcessMarkSequencePoint.TraceLoggingChannelFieldNames(originalLength).GetEnumerator();
            methodNameChineseASCII = acceptInitSpaceBinDataV14;
            a = 119;
            return default;
        }

        /// <summary>
        /// Returns the CsCartoon2 bitmap from the assembly's resources and sets b to 0. It takes no
        /// component instance and reads no other state.
        /// </summary>
        private static Bitmap getIsValueFaultedGetSexagenaryYear(ref int a, ref int b, ref int c)
        {
            Bitmap synthesizedPropertyDescribeAStreamLength = GhostWriter.Properties.Resources.CsCartoon2;
            b = 0;
            return synthesizedPropertyDescribeAStreamLength;
        }
    }
}
