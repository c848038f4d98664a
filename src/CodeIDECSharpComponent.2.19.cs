/*
 * Supplies small static step routines for a Grasshopper C# script component. Each takes the
 * component as self plus a long list of ref locals that the caller owns, so those locals keep
 * their values from one call to the next. A step does one narrow job, such as resolving the script
 * folder and project file paths, testing whether a file exists, reading or advancing an
 * enumerator, assembling source lines or writing an output list, and then reports its outcome as a
 * number in specializationMarker. A few steps instead set moduleIdentifier and typeOffset and
 * leave specializationMarker untouched. Most methods return a default value, so their real results
 * travel only through the ref parameters, and steps that read Current expect an earlier MoveNext
 * to have returned true.
 */
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.Win32;
using Python.Runtime;
using System.Text.Json;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using System.Diagnostics.CodeAnalysis;



using Label = System.Windows.Forms.Label;
using TextBox = System.Windows.Forms.TextBox;
using System.Runtime.CompilerServices;
using static System.Collections.Specialized.BitVector32;
using System.Runtime.InteropServices;
using NuGet.Versioning;
using System.Collections.Immutable;
using Grasshopper.Kernel.Special;


namespace GhostWriter
{
    /// <summary>
    /// Provides a Grasshopper C# script environment.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Refreshes the script folder and project file paths into two shared ref locals and
        /// reports whether the project path is empty. Only cursorTestControlType,
        /// gregorianMessageId and specializationMarker are written, and every other ref parameter
        /// passes through unchanged. A null project path would throw on the Length check, so
        /// GetCsprojFilePath is expected to return a string.
        /// </summary>
        private static void PtrToStringAutoIObjectHandle(ref int specializationMarker, ref int moduleIdentifier, ref int typeOffset, Exception renderPassException, ref string dataReaderMemberInformation, ref Exception threadStaticFileSystemResourceRule, ref object responseEnd, ref bool isEmptyGetLineLength, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> response, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> workingSetBinPath, ref string tryAttrbute, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator currentSecondaryCycleOrder, ref BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask secondaryCycleNumber, ref BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask currentSecondaryCycleNumber, ref string notifyConventionReceiveProgress, ref int markupStartOffsetGetLastToken, ref string thisInterfacePropertyType, ref string isNativeObjectWarnings, ref string isViewableInternallyMallocAllocConstructorCharSet, ref string thisRawTranslationsNameEnumDefinition, ref string westernJulianNumber, ref string retValWChar, ref int aposSelectExpressionExecutedPointer, ref GH_ParamAccess highlightCriticalPropertyPointer, ref string processedDestinationOffset, ref int providedCaptureOffsetThisProperty, ref string accAction, ref int currentCongruentReference, ref List<string> functionStatement, ref List<string> openResult, ref string[] openScriptWindow, ref int servicePositionIdType, ref string definitionUmAlQuraEra, ref string debugLevelPhone, ref string indexCorrectPhone, ref string ieeeWorkingFilePath, ref ValueTuple<int, int> isRequestedDateTimesPhone, ref string cursorTestControlType, ref string gregorianMessageId, ref System.Xml.Linq.XDocument gregorianWMinorVerNum, ref IEnumerator<string> gregorianIsFirstSequence, ref string getArrangeUniversalEraHalfPhone, ref string currentInCreationEra, ref IEnumerator<ValueTuple<string, string>> resourceUsageCallbackPropertyAdjectives, ref ValueTuple<string, string> processedGetStructureLayoutCode, ref string extensionIndexesSeparator, ref Exception exceptionUserFriendlyString, ref ScriptOptions dataCookieIUnknown, ref Script<object> highestTitleDateTimePtr, ref Compilation gregorianCurrentEra, ref IEnumerable<Diagnostic> parentPtrTranslateComponentData, ref string pathMemberDataCollectorResourceManager, ref CancellationToken workingSetAddressBreakFormula, ref ScriptState<object> currentTokenHaveFlag, ref MethodInfo getArrayPropertyLayout, ref Exception implementsFieldHasCors, CodeIDECSharpComponent self)
        {
            // The script file path is requested before the folder and project paths, and its
            // return value is discarded.
            self.GetScriptFilePath();
            string scriptFolder = self.GetScriptFolderPath();
            // The folder path is kept in the shared ref cursorTestControlType, and the project
            // path below goes into gregorianMessageId, so both outlive this call.
            cursorTestControlType = scriptFolder;
            string csprojPath = self.GetCsprojFilePath();
            gregorianMessageId = csprojPath;
            // A branch-free test: a non-empty path gives (1 - 1) >> 31 = 0, while an empty one
            // gives (0 - 1) >> 31 = -1 because the arithmetic shift keeps the sign bit. emptyMask
            // is therefore either all zeros or all ones.
            int emptyMask = (gregorianMessageId.Length > 0 ? 1 : 0) - 1 >> 31;
            // Masking 24 with emptyMask yields 0 or 24, so the result is 353 for a non-empty
            // project path and 377 for an empty one.
            specializationMarker = 353 + (emptyMask & 24);
        }
        /// <summary>
        /// Stores the fixed value 396 in specializationMarker and returns false. The reader, the
        /// script objects and all other ref parameters are left untouched, so this step is
        /// unconditional.
        /// </summary>
        private static bool getCodeBasegetHasEmbeddedSource(ref int specializationMarker, ref int moduleIdentifier, ref int typeOffset, Exception exception, ref object restoreState, ref ScriptOptions scriptState, ref Script<object> options, ref Compilation scriptScript, ref IEnumerable<Diagnostic> globalsType, ref string probingPath, ref bool csprojPath, ref CancellationToken scriptFilePath, ref ScriptState<object> scriptOptions, ref MethodInfo scriptFillFromTableLayout, CodeIDECSharpComponent self, GH_IO.Serialization.GH_IReader reader)
        {
            specializationMarker = 396;
            return default(bool);
        }
        /// <summary>
        /// Reports through specializationMarker whether resourceFileName names an existing file: 73
        /// when it exists and 74 when it does not. File.Exists returns false rather than throwing
        /// for a null, empty or malformed path, so those inputs also produce 74.
        /// </summary>
        private static void CreateFileBasedResourceManagerGetInteropTypeFromXmlType(ref int specializationMarker, ref int moduleIdentifier, ref int typeOffset, Exception exceptionWindowsRuntimeCrossDomainMarshaler, ref string scriptInterfaceEncoderPrincipalPolicyUnaryMinusSetCharSet, ref object getResultExpression, ref string getRequestResolveSetValidateStackLog, ref string currentInHostBindHeap, ref CancellationToken windowsRuntimePrincipalSetBreakSetupValue, ref IEnumerator<KeyValuePair<string, string>> deserializedMessagesPerGetModuleCode, ref KeyValuePair<string, string> currentCursorBpacqtuvHandle, ref string entryValue, ref string resourceFileName, ref string assemblyPath, ref string auxiliaryPath, CodeIDECSharpComponent self)
        {
            int p = File.Exists(resourceFileName) ? 0 : 1;
            // p is 0 or 1, and multiplying by 1 leaves it unchanged, so the marker is simply 73 +
            // p.
            specializationMarker = 73 + p * 1;
        }
        /// <summary>
        /// Takes the pair currently under the gregorianInEra enumerator and hands both strings to
        /// ProgressDelegateEntry.ResourceManagerCultureNotFoundInConfigFileUnionTypes.DeclaredEventsModifyAccessRule.
        /// It keeps the result in cure and reports whether that result was null. The returned list
        /// is always null; the outcome lives in cure and specializationMarker.
        /// </summary>
        private static List<string> AttachedToParentgetArgCount(ref int specializationMarker, ref int moduleIdentifier, ref int typeOffset, Exception exception, ref List<string> gregorianInitialEra, ref object metadataVersionCharSet, ref CancellationToken usProcessCultureNotFoundInConfigFileProcess, ref XDocument specificCompatibleException, ref IEnumerator<KeyValuePair<string, string>> firstHasParentPro, ref KeyValuePair<string, string> compatibleException, ref string pasFarBackgroundProcedurePropertyCompuation, ref string spanResultRef, ref IEnumerator<ValueTuple<string, string>> gregorianInEra, ref ValueTuple<string, string> currentIsEmbedded, ref string cure, ref Exception exceptionUserFriendlyStringHeader, string v, CodeIDECSharpComponent self)
        {
            // Current is read first. On an enumerator that has not been advanced, or that has run
            // out, the value is not meaningful, so a MoveNext that returned true must come before
            // this step.
            ValueTuple<string, string> item = gregorianInEra.Current;
            // The pair is kept in the shared ref currentIsEmbedded, which outlives this call.
            currentIsEmbedded = item;
            string text = ProgressDelegateEntry.ResourceManagerCultureNotFoundInConfigFileUnionTypes.DeclaredEventsModifyAccessRule(currentIsEmbedded.Item1, currentIsEmbedded.Item2);
            cure = text;
            // A non-null result shifts 0 and gives 111, while a null result shifts 1 left by one
            // place and gives 113.
            specializationMarker = 111 + (((cure != null) ? 0 : 1) << 1);
            return default(List<string>);
        }
        /// <summary>
        /// Advances lineIndex by one and reports whether the new index still falls inside
        /// openMgmtClass. The index is written back through the ref before the bounds test, so the
        /// increment persists even when the array is exhausted. A null array throws on the Length
        /// read, and the returned string is always null.
        /// </summary>
        private static string DateTimeStylesUmAlQuraEra(ref int specializationMarker, ref int moduleIdentifier, ref int typeOffset, Exception exception, ref addEventWrittenHeaderVersionNumber gregorianTrimIndex, ref object compareValue, ref string gregorianSansUlUsratOfType, ref HashSet<string> serviceMemberCountAccessorInformationType, ref List<string> currentsecondaryCycleSettingParameterEndIndexMax, ref List<string>.Enumerator currentSecondaryCycleScript, ref List<string> sourceLines, ref List<string> openRbac, ref string[] openMgmtClass, ref int lineIndex, ref string statement, ref string gregorianMathSinhIil, ref List<string>.Enumerator lineEnumerator, ref string compatibleGetPortUnlockGetPortEmbeddedMax, ref List<string> usingLines, ref List<string> bodyLines, ref string currentText, ref string info, ref string lineText, ref List<string> resultLines, string count)
        {
            int nextIndex = lineIndex + 1;
            lineIndex = nextIndex;
            // In bounds gives (0 - 1) >> 31 = -1, and -1 & -6 = -6; out of bounds gives (1 - 1) >>
            // 31 = 0, and 0 & -6 = 0. For a three-element array, lineIndex 1 becomes 2, which is
            // in range and yields 271, while lineIndex 2 becomes 3 and yields 277.
            int offset = ((((nextIndex < openMgmtClass.Length) ? 0 : 1) - 1 >> 31) & -6);
            specializationMarker = 277 + offset;
            return default(string);
        }
        /// <summary>
        /// Advances the gregorianInEra enumerator of key/value pairs and reports the result: 58
        /// when another pair is available (76 minus 18) and 76 when the sequence is exhausted. Only
        /// the enumerator position and specializationMarker change, and a null enumerator throws.
        /// </summary>
        private static void CacheTypeAtNotation(ref int specializationMarker, ref int moduleIdentifier, ref int typeOffset, Exception exception, ref string gregorianAttrbuteHeader, ref object compareValue, ref string gregorianSansUlUsratOfType, ref string entryText, ref CancellationToken userLibraryCacheName, ref IEnumerator<KeyValuePair<string, string>> gregorianInEra, ref KeyValuePair<string, string> compatibleIsEmbedded, ref string resultMethodInterfaceSInAndMember, ref string allowSkinTestButtonSetup, ref string safeProcessHandleStatementreempt, ref string matchIterationModuleToken, CodeIDECSharpComponent self)
        {
            bool moveNext = gregorianInEra.MoveNext();
            specializationMarker = 76 - (moveNext ? 1 : 0) * 18;
        }
        /// <summary>
        /// Reports the component's ApartmentStateStaticMethodOnly flag through specializationMarker
        /// and always returns false. The script base and the preview arguments are not read.
        /// </summary>
        private static bool setSaveEndCriticalRegion(ref int specializationMarker, ref int moduleIdentifier, ref int typeOffset, ref CodeIDEScriptBase csharpCompilerDebugModeInvalidArgument, CodeIDECSharpComponent self, IGH_PreviewArgs unassignedObjectPublicKeyOverwriteFlag)
        {
            // True gives (2 - 1) >> 31 = 0, and false gives (0 - 1) >> 31 = -1, so num is either 0
            // or all ones.
            int num = (2 * (self.ApartmentStateStaticMethodOnly ? 1 : 0) - 1) >> 31;
            // Complementing num and keeping the low bit turns 0 into 1 and -1 into 0. This gives
            // 224 for true and 223 for false.
            specializationMarker = 223 + (~num & 1);
            return default(bool);
        }
        /// <summary>
        /// Reports whether the component holds script code: 290 when ScriptCode is non-null and 291
        /// when it is null. Only null is tested, so an empty string counts as present. No other ref
        /// parameter is changed.
        /// </summary>
        private static void FriendlyNameMultiDomain(ref int specializationMarker, ref int moduleIdentifier, ref int typeOffset, Exception exception, ref string dataReaderMemberInformation, ref Exception threadStaticFileSystemResourceRule, ref object responseEnd, ref bool isEmptyGetLineLength, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> response, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> workingSetBinPath, ref string tryAttrbute, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator currentSecondaryCycleOrder, ref BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask secondaryCycleNumber, ref BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask currentSecondaryCycleNumber, ref string notifyConventionReceiveProgress, ref int markupStartOffsetGetLastToken, ref string thisInterfacePropertyType, ref string isNativeObjectWarnings, ref string isViewableInternallyMallocAllocConstructorCharSet, ref string thisRawTranslationsNameEnumDefinition, ref string westernJulianNumber, ref string retValWChar, ref int aposSelectExpressionExecutedPointer, ref GH_ParamAccess highlightCriticalPropertyPointer, ref string processedDestinationOffset, ref int providedCaptureOffsetThisProperty, ref string accAction, ref int currentCongruentReference, ref List<string> functionStatement, ref List<string> openResult, ref string[] openScriptWindow, ref int servicePositionIdType, ref string definitionUmAlQuraEra, ref string debugLevelPhone, ref string indexCorrectPhone, ref string ieeeWorkingFilePath, ref ValueTuple<int, int> isRequestedDateTimesPhone, ref string cursorTestControlType, ref string gregorianMessageId, ref System.Xml.Linq.XDocument gregorianWMinorVerNum, ref IEnumerator<string> gregorianIsFirstSequence, ref string getArrangeUniversalEraHalfPhone, ref string currentInCreationEra, ref IEnumerator<ValueTuple<string, string>> resourceUsageCallbackPropertyAdjectives, ref ValueTuple<string, string> processedGetStructureLayoutCode, ref string extensionIndexesSeparator, ref Exception exceptionUserFriendlyString, ref ScriptOptions dataCookieIUnknown, ref Script<object> highestTitleDateTimePtr, ref Compilation gregorianCurrentEra, ref IEnumerable<Diagnostic> parentPtrTranslateComponentData, ref string pathMemberDataCollectorResourceManager, ref CancellationToken workingSetAddressBreakFormula, ref ScriptState<object> currentTokenHaveFlag, ref MethodInfo getArrayPropertyLayout, ref Exception implementsFieldHasCors, CodeIDECSharpComponent self)
        {
            int p = (self.ScriptCode != null) ? 0 : 1;
            // (p << 1) - p equals p, so the marker is simply 290 + p.
            specializationMarker = 290 + (p << 1) - p;
        }
        /// <summary>
        /// Writes one output list to the data access object, and the output slot shares the index
        /// langIdA with the source array element. The element is cast to IEnumerable, so a
        /// non-enumerable value throws InvalidCastException and an index outside
        /// errorLocationIDNonCertFileConstructorCharSet throws IndexOutOfRangeException. A null
        /// element passes the cast and is handed on as null. Afterwards specializationMarker is set
        /// to 204 no matter what was written.
        /// </summary>
        private static void FormattableStringClientWellKnownEntry(ref int specializationMarker, ref int moduleIdentifier, ref int typeOffset, Exception exception, ref object responseEnd, ref object[] errorLocationIDNonCertFileConstructorCharSet, ref object[] setUnmanagedCodePermissionCharSet, ref int number, ref int typeAttributeType, ref object currentIndexesCapture, ref Type exceptionCertificateLoaded, ref object getMarshalLayout, ref MethodInfo partialResultCallbackWorkingEx, ref object[] argv, ref MethodInfo exceptionCertificateLoadedEx, ref object lastSavePropertyLayout, ref Type scriptType, ref object scriptInstance, ref MethodInfo windowTextA, ref object[] itemA, ref object[] localizationA, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> getValueIsNullA, ref int maxStartPosDefine, ref int langIdA, ref GH_ParamAccess processedGetIsCurrentA, ref TargetInvocationException exceptionResourceNameShadowed, ref Exception exceptionTriedNotBeenHashSession, CodeIDECSharpComponent pathConfigMapPath, IGH_DataAccess sustainingRequestResolve)
        {
            // For langIdA = 2, element 2 of the array becomes the data of output 2.
            sustainingRequestResolve.SetDataList(langIdA, (IEnumerable)errorLocationIDNonCertFileConstructorCharSet[langIdA]);
            specializationMarker = 204;
        }
        /// <summary>
        /// Advances the gregorianIsFirstSequence string enumerator and reports the outcome in
        /// specializationMarker. Apart from the marker, the enumerator position is the only shared
        /// state it changes.
        /// </summary>
        private static void ProcessorFallbackListValidSurrogateHashtable(ref int specializationMarker, ref int moduleIdentifier, ref int typeOffset, Exception exception, ref string dataReaderMemberInformation, ref Exception threadStaticFileSystemResourceRule, ref object responseEnd, ref bool isEmptyGetLineLength, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> response, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> workingSetBinPath, ref string tryAttrbute, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator currentSecondaryCycleOrder, ref BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask secondaryCycleNumber, ref BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask currentSecondaryCycleNumber, ref string notifyConventionReceiveProgress, ref int markupStartOffsetGetLastToken, ref string thisInterfacePropertyType, ref string isNativeObjectWarnings, ref string isViewableInternallyMallocAllocConstructorCharSet, ref string thisRawTranslationsNameEnumDefinition, ref string westernJulianNumber, ref string retValWChar, ref int aposSelectExpressionExecutedPointer, ref GH_ParamAccess highlightCriticalPropertyPointer, ref string processedDestinationOffset, ref int providedCaptureOffsetThisProperty, ref string accAction, ref int currentCongruentReference, ref List<string> functionStatement, ref List<string> openResult, ref string[] openScriptWindow, ref int servicePositionIdType, ref string definitionUmAlQuraEra, ref string debugLevelPhone, ref string indexCorrectPhone, ref string ieeeWorkingFilePath, ref ValueTuple<int, int> isRequestedDateTimesPhone, ref string cursorTestControlType, ref string gregorianMessageId, ref System.Xml.Linq.XDocument gregorianWMinorVerNum, ref IEnumerator<string> gregorianIsFirstSequence, ref string getArrangeUniversalEraHalfPhone, ref string currentInCreationEra, ref IEnumerator<ValueTuple<string, string>> resourceUsageCallbackPropertyAdjectives, ref ValueTuple<string, string> processedGetStructureLayoutCode, ref string extensionIndexesSeparator, ref Exception exceptionUserFriendlyString, ref ScriptOptions dataCookieIUnknown, ref Script<object> highestTitleDateTimePtr, ref Compilation gregorianCurrentEra, ref IEnumerable<Diagnostic> parentPtrTranslateComponentData, ref string pathMemberDataCollectorResourceManager, ref CancellationToken workingSetAddressBreakFormula, ref ScriptState<object> currentTokenHaveFlag, ref MethodInfo getArrayPropertyLayout, ref Exception implementsFieldHasCors, CodeIDECSharpComponent self)
        {
            int p = gregorianIsFirstSequence.MoveNext() ? 1 : 0;
            // 362 - 8p + p reduces to 362 - 7p. A successful MoveNext (p = 1) gives 355, and an
            // exhausted sequence (p = 0) gives 362.
            specializationMarker = 362 - (p << 3) + p;
        }
        /// <summary>
        /// Reports whether the component's CriticalgetHasInfo member is set: 195 when it is
        /// non-null and 196 when it is null. The data access object and the reflection locals
        /// passed by ref are not used.
        /// </summary>
        private static void ThrowExceptionForHRAddCount(ref int specializationMarker, ref int moduleIdentifier, ref int typeOffset, Exception exception, ref object responseEnd, ref object[] errorLocationIDNonCertFileConstructorCharSet, ref object[] setUnmanagedCodePermissionCharSet, ref int number, ref int typeAttributeType, ref object currentIndexesCapture, ref Type exceptionCertificateLoaded, ref object getMarshalLayout, ref MethodInfo partialResultCallbackWorkingEx, ref object[] argv, ref MethodInfo exceptionCertificateLoadedEx, ref object lastSavePropertyLayout, ref Type scriptType, ref object scriptInstance, ref MethodInfo windowTextA, ref object[] itemA, ref object[] localizationA, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> getValueIsNullA, ref int maxStartPosDefine, ref int langIdA, ref GH_ParamAccess processedGetIsCurrentA, ref TargetInvocationException exceptionResourceNameShadowed, ref Exception exceptionTriedNotBeenHashSession, CodeIDECSharpComponent pathConfigMapPath, IGH_DataAccess sustainingRequestResolve)
        {
            int p = (pathConfigMapPath.CriticalgetHasInfo != null) ? 0 : 1;
            // (p << 1) - p is just p, so the marker is 195 + p.
            specializationMarker = 195 + (p << 1) - p;
        }
        /// <summary>
        /// Disposes the shared list enumerator currentSecondaryCycleOrder, sets moduleIdentifier to
        /// 1 and leaves specializationMarker as it was. The enumerator is a struct passed by ref,
        /// so the caller's own variable is the one disposed.
        /// </summary>
        private static void setSafeWaitHandleKeyGenerationFlags(ref int specializationMarker, ref int moduleIdentifier, ref int typeOffset, Exception exception, ref string dataReaderMemberInformation, ref Exception threadStaticFileSystemResourceRule, ref object responseEnd, ref bool isEmptyGetLineLength, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> response, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> workingSetBinPath, ref string tryAttrbute, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator currentSecondaryCycleOrder, ref BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask secondaryCycleNumber, ref BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask currentSecondaryCycleNumber, ref string notifyConventionReceiveProgress, ref int markupStartOffsetGetLastToken, ref string thisInterfacePropertyType, ref string isNativeObjectWarnings, ref string isViewableInternallyMallocAllocConstructorCharSet, ref string thisRawTranslationsNameEnumDefinition, ref string westernJulianNumber, ref string retValWChar, ref int aposSelectExpressionExecutedPointer, ref GH_ParamAccess highlightCriticalPropertyPointer, ref string processedDestinationOffset, ref int providedCaptureOffsetThisProperty, ref string accAction, ref int currentCongruentReference, ref List<string> functionStatement, ref List<string> openResult, ref string[] openScriptWindow, ref int servicePositionIdType, ref string definitionUmAlQuraEra, ref string debugLevelPhone, ref string indexCorrectPhone, ref string ieeeWorkingFilePath, ref ValueTuple<int, int> isRequestedDateTimesPhone, ref string cursorTestControlType, ref string gregorianMessageId, ref System.Xml.Linq.XDocument gregorianWMinorVerNum, ref IEnumerator<string> gregorianIsFirstSequence, ref string getArrangeUniversalEraHalfPhone, ref string currentInCreationEra, ref IEnumerator<ValueTuple<string, string>> resourceUsageCallbackPropertyAdjectives, ref ValueTuple<string, string> processedGetStructureLayoutCode, ref string extensionIndexesSeparator, ref Exception exceptionUserFriendlyString, ref ScriptOptions dataCookieIUnknown, ref Script<object> highestTitleDateTimePtr, ref Compilation gregorianCurrentEra, ref IEnumerable<Diagnostic> parentPtrTranslateComponentData, ref string pathMemberDataCollectorResourceManager, ref CancellationToken workingSetAddressBreakFormula, ref ScriptState<object> currentTokenHaveFlag, ref MethodInfo getArrayPropertyLayout, ref Exception implementsFieldHasCors, CodeIDECSharpComponent self)
        {
            currentSecondaryCycleOrder.Dispose();
            moduleIdentifier = 1;
        }
        /// <summary>
        /// Reports only whether the gregorianInEra enumerator exists: 117 when it is non-null and
        /// 118 when it is null. It neither advances nor reads the enumerator, and the returned list
        /// is always null.
        /// </summary>
        private static List<string> ReadIntPtrProgress(ref int specializationMarker, ref int moduleIdentifier, ref int typeOffset, Exception exception, ref List<string> gregorianInitialEra, ref object metadataVersionCharSet, ref CancellationToken usProcessCultureNotFoundInConfigFileProcess, ref XDocument specificCompatibleException, ref IEnumerator<KeyValuePair<string, string>> firstHasParentPro, ref KeyValuePair<string, string> compatibleException, ref string pasFarBackgroundProcedurePropertyCompuation, ref string spanResultRef, ref IEnumerator<ValueTuple<string, string>> gregorianInEra, ref ValueTuple<string, string> currentIsEmbedded, ref string cure, ref Exception exceptionUserFriendlyStringHeader, string v, CodeIDECSharpComponent self)
        {
            int p = (gregorianInEra != null) ? 0 : 1;
            specializationMarker = 117 + p;
            return default(List<string>);
        }
        /// <summary>
        /// Refreshes scriptFolderPath and csprojFilePath, then checks whether the string in
        /// getRequestResolveGet contains the script folder path as a substring. The folder must be
        /// stored before the Contains call, which reads it through the same ref. A null
        /// getRequestResolveGet throws NullReferenceException and a null folder path throws
        /// ArgumentNullException. An empty folder path is contained in every string, so it gives
        /// 454.
        /// </summary>
        private static void getExtensionRsaKeyExchange(ref int specializationMarker, ref int moduleIdentifier, ref int typeOffset, Exception exception, ref object restoreState, ref string scriptInterfaceEncoderSInAndMember, ref string getRequestResolveGet, ref string scriptFolderPath, ref string csprojFilePath, ref XmlDocument messageBox, ref XmlNode shortcutMathFloorAssemblyProbePrincipalProcessPrincipal, ref string reCreatePropArrayType, ref bool gregorianTimeMethodBody, ref IEnumerator compatibleMemberListGenerationVersionType, ref XmlNode securityElementLtProbing, ref XmlAttribute gregorianUncheckedFormattedValue, ref XmlNode format, ref IDisposable processReader, ref XmlElement executionInstances, ref XmlAttribute weakValuesSizeFreeSizeSizeStackOffset, ref XmlElement styleStackTop, ref XmlElement myRemoteMyStackTrace, ref string tryReportHtmlVersion, ref Exception exceptionNullReference, CodeIDECSharpComponent self)
        {
            self.GetScriptFilePath();
            string scriptFolder = self.GetScriptFolderPath();
            scriptFolderPath = scriptFolder;
            string csprojPath = self.GetCsprojFilePath();
            csprojFilePath = csprojPath;
            // type is 0 when the folder path occurs anywhere inside the string, and 1 otherwise.
            int type = getRequestResolveGet.Contains(scriptFolderPath) ? 0 : 1;
            // A match gives type 0, so ((0 - 0) >> 31) & 1 = 0 and the marker is 454. No match
            // gives (0 - 1) >> 31 = -1, and -1 & 1 = 1, so the marker is 455.
            specializationMarker = 454 + (((0 - type) >> 31) & 1);
        }
        /// <summary>
        /// Sets moduleIdentifier to 4 and typeOffset to 80. It reads no input, does not touch
        /// specializationMarker and passes the remaining ref parameters through unchanged.
        /// </summary>
        private static void UnsafeDeserializegetPathDiscovery(ref int specializationMarker, ref int moduleIdentifier, ref int typeOffset, Exception exception, ref string dataReaderMemberInformation, ref object responseEnd, ref string messageBoxButtonsSeparatorColor, ref string safeProcessHandle, ref CancellationToken processorFallbackListBehaviorIncomingHtmlMask, ref IEnumerator<KeyValuePair<string, string>> lastWeakGregorianUnderscoreUnderscoreMax, ref KeyValuePair<string, string> giftEncodingEncoder, ref string getCpb, ref string integerGetValueExceptionObject, ref string defaultMessageIdTestNameWnetDays, ref string safeWaitHandle4, CodeIDECSharpComponent self)
        {
            moduleIdentifier = 4;
            typeOffset = 80;
        }
        /// <summary>
        /// Produces the final text by joining resultLines with the platform newline and sets
        /// moduleIdentifier to 0. Unlike its sibling steps, it returns a real string and leaves
        /// specializationMarker alone. For the lines 'using A;', '' and 'x = 1;', the result is
        /// three lines separated by Environment.NewLine, with a blank middle line. An empty list
        /// gives an empty string, and a null list throws ArgumentNullException.
        /// </summary>
        private static string FormCDisallowUnassignedInsertAt(ref int specializationMarker, ref int moduleIdentifier, ref int typeOffset, Exception exception, ref addEventWrittenHeaderVersionNumber gregorianTrimIndex, ref object compareValue, ref string gregorianSansUlUsratOfType, ref HashSet<string> serviceMemberCountAccessorInformationType, ref List<string> currentsecondaryCycleSettingParameterEndIndexMax, ref List<string>.Enumerator currentSecondaryCycleScript, ref List<string> sourceLines, ref List<string> openRbac, ref string[] openMgmtClass, ref int lineIndex, ref string statement, ref string gregorianMathSinhIil, ref List<string>.Enumerator lineEnumerator, ref string compatibleGetPortUnlockGetPortEmbeddedMax, ref List<string> usingLines, ref List<string> bodyLines, ref string currentText, ref string info, ref string lineText, ref List<string> resultLines, string count)
        {
            var result = string.Join(Environment.NewLine, resultLines);
            moduleIdentifier = 0;
            return result;
        }
        /// <summary>
        /// Tests whether the non-generic enumerator in compatibleMemberListGenerationVersionType
        /// also implements IDisposable, and keeps the cast result in processReader. The marker is
        /// 467 when it does. It is 468 when it does not or when the enumerator itself is null,
        /// because the as cast yields null in both cases.
        /// </summary>
        private static void ReleaseAssemblyPathgetAllLocalFiles(ref int specializationMarker, ref int moduleIdentifier, ref int typeOffset, Exception exception, ref object restoreState, ref string scriptInterfaceEncoderSInAndMember, ref string getRequestResolveGet, ref string scriptFolderPath, ref string csprojFilePath, ref XmlDocument messageBox, ref XmlNode shortcutMathFloorAssemblyProbePrincipalProcessPrincipal, ref string reCreatePropArrayType, ref bool gregorianTimeMethodBody, ref IEnumerator compatibleMemberListGenerationVersionType, ref XmlNode securityElementLtProbing, ref XmlAttribute gregorianUncheckedFormattedValue, ref XmlNode format, ref IDisposable processReader, ref XmlElement executionInstances, ref XmlAttribute weakValuesSizeFreeSizeSizeStackOffset, ref XmlElement styleStackTop, ref XmlElement myRemoteMyStackTrace, ref string tryReportHtmlVersion, ref Exception exceptionNullReference, CodeIDECSharpComponent self)
        {
            IDisposable disposable = compatibleMemberListGenerationVersionType as IDisposable;
            processReader = disposable;
            int num = (processReader != null) ? 0 : 1;
            specializationMarker = 467 + num;
        }
        /// <summary>
        /// Reads the current string from gregorianIsAllowNumber and stores it in
        /// gregorianSpecifierDescription. It then reports the comparator's FromResultKeySizes
        /// verdict for gregorianAttrbuteHeader against that string. The enumerator must already sit
        /// on an element. The method always returns false; the verdict lives only in
        /// specializationMarker.
        /// </summary>
        private static bool GetTokengetMayLeakOnAbort(ref int specializationMarker, ref int moduleIdentifier, ref int typeOffset, Exception exception, ref string gregorianAttrbuteHeader, ref object scopeState, ref HashSet<string> knownNames, ref getIsEmptyUInteger.PropertyKeyValuePairComparator genericSortDescriptionNonZeroLowerBound, ref IEnumerator<string> gregorianIsAllowNumber, ref string gregorianSpecifierDescription, ref string allowSkinTestButtonSetup, ref bool matchIterationModuleToken, CodeIDECSharpComponent self)
        {
            string current = gregorianIsAllowNumber.Current;
            gregorianSpecifierDescription = current;
            bool matches = genericSortDescriptionNonZeroLowerBound.FromResultKeySizes(gregorianAttrbuteHeader, gregorianSpecifierDescription);
            // True shifts 1 left to 2 and gives 416, and false gives 414.
            specializationMarker = 414 + ((matches ? 1 : 0) << 1);
            return default(bool);
        }
        /// <summary>
        /// Reports whether the path held in the component's TraceLoggingDataCollectorIConvertible
        /// member names an existing file: 394 when it exists and 395 otherwise. A null or empty
        /// path also gives 395, because File.Exists returns false for it. The reader and all script
        /// locals are left unchanged, and false is returned.
        /// </summary>
        private static bool CountwMinorVerNum(ref int specializationMarker, ref int moduleIdentifier, ref int typeOffset, Exception exception, ref object restoreState, ref ScriptOptions scriptState, ref Script<object> options, ref Compilation scriptScript, ref IEnumerable<Diagnostic> globalsType, ref string probingPath, ref bool csprojPath, ref CancellationToken scriptFilePath, ref ScriptState<object> scriptOptions, ref MethodInfo scriptFillFromTableLayout, CodeIDECSharpComponent self, GH_IO.Serialization.GH_IReader reader)
        {
            int p = File.Exists(self.TraceLoggingDataCollectorIConvertible) ? 0 : 1;
            specializationMarker = 394 + (p << 1) - p;
            return default(bool);
        }
        /// <summary>
        /// Looks up the entry of response at index markupStartOffsetGetLastToken and reports
        /// whether its Access is GH_ParamAccess.item: 312 for item access and 313 for any other
        /// access. An index outside the list throws ArgumentOutOfRangeException.
        /// </summary>
        private static void MoveBufferAreagetSelfAffectingProcessMgmt(ref int specializationMarker, ref int moduleIdentifier, ref int typeOffset, Exception renderPassException, ref string dataReaderMemberInformation, ref Exception threadStaticFileSystemResourceRule, ref object responseEnd, ref bool isEmptyGetLineLength, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> response, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> workingSetBinPath, ref string tryAttrbute, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator currentSecondaryCycleOrder, ref BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask secondaryCycleNumber, ref BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask currentSecondaryCycleNumber, ref string notifyConventionReceiveProgress, ref int markupStartOffsetGetLastToken, ref string thisInterfacePropertyType, ref string isNativeObjectWarnings, ref string isViewableInternallyMallocAllocConstructorCharSet, ref string thisRawTranslationsNameEnumDefinition, ref string westernJulianNumber, ref string retValWChar, ref int aposSelectExpressionExecutedPointer, ref GH_ParamAccess highlightCriticalPropertyPointer, ref string processedDestinationOffset, ref int providedCaptureOffsetThisProperty, ref string accAction, ref int currentCongruentReference, ref List<string> functionStatement, ref List<string> openResult, ref string[] openScriptWindow, ref int servicePositionIdType, ref string definitionUmAlQuraEra, ref string debugLevelPhone, ref string indexCorrectPhone, ref string ieeeWorkingFilePath, ref ValueTuple<int, int> isRequestedDateTimesPhone, ref string cursorTestControlType, ref string gregorianMessageId, ref System.Xml.Linq.XDocument gregorianWMinorVerNum, ref IEnumerator<string> gregorianIsFirstSequence, ref string getArrangeUniversalEraHalfPhone, ref string currentInCreationEra, ref IEnumerator<ValueTuple<string, string>> resourceUsageCallbackPropertyAdjectives, ref ValueTuple<string, string> processedGetStructureLayoutCode, ref string extensionIndexesSeparator, ref Exception exceptionUserFriendlyString, ref ScriptOptions dataCookieIUnknown, ref Script<object> highestTitleDateTimePtr, ref Compilation gregorianCurrentEra, ref IEnumerable<Diagnostic> parentPtrTranslateComponentData, ref string pathMemberDataCollectorResourceManager, ref CancellationToken workingSetAddressBreakFormula, ref ScriptState<object> currentTokenHaveFlag, ref MethodInfo getArrayPropertyLayout, ref Exception implementsFieldHasCors, CodeIDECSharpComponent self)
        {
            int p = (response[markupStartOffsetGetLastToken].Access == GH_ParamAccess.item) ? 0 : 1;
            specializationMarker = 312 + p;
        }
        /// <summary>
        /// Reads the current key/value pair from firstHasParentPro, keeps it in compatibleException
        /// and tests whether the pair's value names an existing file. The marker is 85 when the
        /// file exists and 87 when it is missing, because the negated test is shifted left by one
        /// place. The enumerator must already be positioned on a pair.
        /// </summary>
        private static List<string> getFaultCodeHostAssemblyEvidence(ref int specializationMarker, ref int moduleIdentifier, ref int typeOffset, Exception exception, ref List<string> gregorianInitialEra, ref object metadataVersionCharSet, ref CancellationToken usProcessCultureNotFoundInConfigFileProcess, ref XDocument specificCompatibleException, ref IEnumerator<KeyValuePair<string, string>> firstHasParentPro, ref KeyValuePair<string, string> compatibleException, ref string pasFarBackgroundProcedurePropertyCompuation, ref string spanResultRef, ref IEnumerator<ValueTuple<string, string>> gregorianInEra, ref ValueTuple<string, string> currentIsEmbedded, ref string cure, ref Exception exceptionUserFriendlyStringHeader, string v, CodeIDECSharpComponent self)
        {
            KeyValuePair<string, string> item = firstHasParentPro.Current;
            compatibleException = item;
            specializationMarker = 85 + (((!File.Exists(compatibleException.Value)) ? 1 : 0) << 1);
            return default(List<string>);
        }
        /// <summary>
        /// Reports whether the component's GetCheckSumArgNonZeroLowerBound string has content: 171
        /// when it is non-empty and 172 when it is null or empty. None of the syntax, semantic or
        /// XML locals are touched, and the returned list is always null.
        /// </summary>
        private static List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> SystemAuditCallbackgetCultureInfo(ref int specializationMarker, ref int moduleIdentifier, ref int typeOffset, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> address, ref string appName, ref string[] prefix, ref object dataHandlerProtectionSetUnmanaged, ref CancellationToken indexes, ref SyntaxTree capture, ref SyntaxNode binderList, ref MetadataReferenceProperties genericMallocFlagAppDomainDesignationNotFoundJulianYearStartTypeProperty, ref SemanticModel outInIoType, ref MethodDeclarationSyntax objectProperty, ref Dictionary<string, string> retValFileName, ref string getHelpOrderNotifyNeutralString, ref System.Xml.Linq.XDocument moveMemorycurrentSettingControlXmlHeader, ref SeparatedSyntaxList<ParameterSyntax> thisMemberBeforeMallocHeap, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator currentCachedDescriptionCallbackchecksumNotFoundException, ref ParameterSyntax paramCurrentException, ref SyntaxToken currentcompatibleCfgCurrentCultureControl, ref string csLocationObjectReadReadWritePerUnmanagedControlType, ref ITypeSymbol type, ref GH_ParamAccess methodAccess, ref INamedTypeSymbol assParams, ref ImmutableArray<ITypeSymbol> outAttr, ref bool currentMethodCurrentControlPeriodControl, ref string currentCurrentRegTypeInstanceOffsetExpressionCharacterExpressionAssePointParseExceptionCalendar, ref bool getJsonMethodGetTypePropertyString, ref bool gregorianType, CodeIDECSharpComponent self)
        {
            int p = string.IsNullOrEmpty(self.GetCheckSumArgNonZeroLowerBound) ? 1 : 0;
            // (p << 1) - p is p, so the marker is 171 + p.
            specializationMarker = 171 + (p << 1) - p;
            return default(List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>);
        }
        /// <summary>
        /// Builds a fresh resultLines list in three parts: every entry of the
        /// serviceMemberCountAccessorInformationType set, then one empty line, then all bodyLines
        /// in order. The previous resultLines list is replaced, not cleared. The set contributes
        /// each distinct string once, but HashSet&lt;T&gt; does not promise an enumeration order,
        /// so the order of those leading lines is not fixed.
        /// </summary>
        private static string ISTOREENUMASSEMBLIESFLAGFORCELIBRARYSEMANTICSFindLast(ref int specializationMarker, ref int moduleIdentifier, ref int typeOffset, Exception exception, ref addEventWrittenHeaderVersionNumber gregorianTrimIndex, ref object compareValue, ref string gregorianSansUlUsratOfType, ref HashSet<string> serviceMemberCountAccessorInformationType, ref List<string> currentsecondaryCycleSettingParameterEndIndexMax, ref List<string>.Enumerator currentSecondaryCycleScript, ref List<string> sourceLines, ref List<string> openRbac, ref string[] openMgmtClass, ref int lineIndex, ref string statement, ref string gregorianMathSinhIil, ref List<string>.Enumerator lineEnumerator, ref string compatibleGetPortUnlockGetPortEmbeddedMax, ref List<string> usingLines, ref List<string> bodyLines, ref string currentText, ref string info, ref string lineText, ref List<string> resultLines, string count)
        {
            resultLines = new List<string>();
            resultLines.AddRange(serviceMemberCountAccessorInformationType);
            char[] array = new char[0];
            object item = array;
            // The zero-length array is also stored in the shared compareValue.
            compareValue = item;
            // new string over an empty array gives a zero-length string, which becomes a blank
            // separator line between the set entries and the body.
            resultLines.Add(new string(array));
            resultLines.AddRange(bodyLines);
            // Subtraction binds tighter than the shift, so this is (Count - 1) >> 31. A count of 0
            // gives -1, whose low bit is 1, and a count of 3 gives 2 >> 31 = 0. The marker is
            // therefore 285 for an empty currentsecondaryCycleSettingParameterEndIndexMax list and
            // 284 otherwise.
            int p = (currentsecondaryCycleSettingParameterEndIndexMax.Count - 1 >> 31) & 1;
            specializationMarker = 284 + p;
            return default(string);
        }
        /// <summary>
        /// Checks whether the class declaration in newCapturedOffsetMapsNode has at least one
        /// method member that satisfies the predicate
        /// GREGORIANUSgetFaultCode.PrimaryGroupSidJitImmediate.AuthenticationInstantEventCacheKeyEqualityComparer.
        /// The answer goes to typeParametersCount and to specializationMarker: 138 when such a
        /// method exists and 137 when none does. A class with no methods also gives 137, since Any
        /// over an empty sequence is false.
        /// </summary>
        private static bool tbuilderDirectoryNotFoundException(ref int specializationMarker, ref int moduleIdentifier, ref int typeOffset, Exception exception, ref object callbackCheckChecksumGenericsCallbackCallbackCheckChecksumEventsEventsPathCallbackStateMapping, ref CancellationToken typeNameAccessRuleTimeOutOfRangeException, ref SyntaxTree typeNameAccessRuleTimeOutOfRangeContext, ref SyntaxNode typeNameAccessRuleResourceID, ref MetadataReferenceProperties callbackCheckChecksumGenericsCallbackCallbackCheckChecksumEventsEventsNotifyExtension, ref SemanticModel errorSizeAccessRuleTimeOutOfRangeGregorianNumberAccessRuleResourceTypeStringTable, ref INamedTypeSymbol typeNameAccessRuleResourceTypeAccessRuleTimeOutOfRangeExceptionAccessType, ref bool argumentMatchesHorizontalForegroundProposedCancelAddCanceledAddMessageAddUpperBound, ref bool typeParametersCount, ref List<ClassDeclarationSyntax>.Enumerator errorLocationIDNonCertFileConstructorCharSet, ref ClassDeclarationSyntax newCapturedOffsetMapsNode, ref INamedTypeSymbol typeNameAccessRuleResourceTypeKind, ref INamedTypeSymbol typeNameAccessRuleResourceTypeAccessRuleTimeOutOfRangeExceptionArrayExceptionTypePrinter, ref bool resolveByteApproxDotNodeCheckProcessControlTypeAccessRuleControlTypeTenantRelationshipExceptionAsExceptionUnobservedHtmlDccApm, ref Exception exceptionResultStackTraceAccessRuleCustomServicingStackEndSegmentTrace, ref string typeParametersMarshal, string processedCriticalCriticalCurrentIsNotACssSelectorVOsLowercaseIsNotACssSelectorRowLowercaseIsNotACssSelectorDayV)
        {
            // OfType keeps only method declarations, so fields, properties and nested types never
            // reach the predicate.
            bool gregorianNativeExceptionFormattedValue = newCapturedOffsetMapsNode.Members.OfType<MethodDeclarationSyntax>().Any(GREGORIANUSgetFaultCode.PrimaryGroupSidJitImmediate.AuthenticationInstantEventCacheKeyEqualityComparer);
            typeParametersCount = gregorianNativeExceptionFormattedValue;
            specializationMarker = 137 + (typeParametersCount ? 1 : 0);
            return default(bool);
        }
        /// <summary>
        /// Compares the text held in raDoActionUActionUsesMemberAccess with the string built from a
        /// zero-length char array. An equal text gives 34, and anything else gives 35. The
        /// zero-length array itself is stored in restoreState. The inputText, versionText and the
        /// many other string locals are not read here.
        /// </summary>
        private static void InterfaceImplementedInVersionAttributeOtherPhone(ref int specializationMarker, ref int moduleIdentifier, ref int typeOffset, ref object restoreState, ref string scriptInterfaceEncoderPrincipalPolicyUnaryMinusSetCharSet, ref string getResultExpression, ref string getRequestResolveSetValidateStackLog, ref string currentInHostBindHeap, ref string windowsRuntimePrincipalSetBreakSetupValue, ref string scriptInterfaceEncoderIsAValuePropertyType, ref string scriptInterfaceEncoderProbingCodePropertyStatement, ref string scriptInterfaceEncoderProbingValue, ref string hasSchemeWNetProductCount, ref string scriptInterfaceEncoderAdjustControlType, ref string scriptInterfaceEncoderAdjustWebSocketPropertyKeyWord, ref string alRsaPrincipalString, ref string compatibleModifierFinallyUnary, ref string scriptInterfaceEncoderAdjustControlTypeAdjustWebSocketPropertyKeyWord, ref string sbaseType, ref string isMiningStorageVersion, ref string raDoActionUActionUsesMemberAccess, ref string currentReportDepAssemblyEvent, ref string pendingActivatedCandidateSources, ref string uom, ref string uek, ref Guid scriptId, ref string publicKeyText, ref string fWestern, ref string valAtActionInformation, ref string auxiliaryText, string inputText, string versionText, CodeIDECSharpComponent self)
        {
            string text = raDoActionUActionUsesMemberAccess;
            char[] emptyChars = new char[0];
            restoreState = emptyChars;
            // String == compares contents, so a null reference never matches and yields p = 1.
            int p = (text == new string(emptyChars)) ? 0 : 1;
            specializationMarker = 34 + p;
        }
        /// <summary>
        /// Appends the value of the key/value pair stored earlier in compatibleException to the
        /// gregorianInitialEra list and sets the marker to 103. The list accepts duplicates and
        /// nulls, so the same value can be appended more than once, and a null list throws. The
        /// returned list is always null.
        /// </summary>
        private static List<string> RSAPKCSKeyExchangeFormatterNOTIFCONVERTWARNING(ref int specializationMarker, ref int moduleIdentifier, ref int typeOffset, Exception exception, ref List<string> gregorianInitialEra, ref object metadataVersionCharSet, ref CancellationToken usProcessCultureNotFoundInConfigFileProcess, ref XDocument specificCompatibleException, ref IEnumerator<KeyValuePair<string, string>> firstHasParentPro, ref KeyValuePair<string, string> compatibleException, ref string pasFarBackgroundProcedurePropertyCompuation, ref string spanResultRef, ref IEnumerator<ValueTuple<string, string>> gregorianInEra, ref ValueTuple<string, string> currentIsEmbedded, ref string cure, ref Exception exceptionUserFriendlyStringHeader, string v, CodeIDECSharpComponent self)
        {
            gregorianInitialEra.Add(compatibleException.Value);
            specializationMarker = 103;
            return default(List<string>);
        }
    }
}
