/*
 * Static step methods for the C# script component. Each one does a small piece of work on the
 * component `fw`, then writes numeric codes into the leading `ref int` parameters, which are its
 * only report of the outcome. The work includes writing the script file, parsing its parameters,
 * reading assembly locations, reporting errors and resolving class symbols through Roslyn. Other
 * state, such as index counters, enumerators, lists and strings, also travels through `ref`
 * parameters, so a value one step stores is what a later step reads. For example, the parameter
 * list stored by `FullTrustZoneInternetgetXmlTypeNamespace` is the list whose `Count` bounds the
 * counter in `ChannelDataDeliverServerContextToClientContext`, and the enumerator created in
 * `DictionaryKeyCollectionCos` is the kind later advanced and read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Reflection;

using Rhino;
using Rhino.Geometry;

using Grasshopper;
using Grasshopper.Kernel;

using System.Xml.Linq;

using System.Text.Json;

using Grasshopper.Kernel.Parameters;

// ===== Additional Imports for Roslyn Scripting =====
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp.Scripting;

namespace GhostWriter
{ 
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Chooses between two codes based on whether the component's `NotImpersonatedRecursive`
        /// string holds any text, and writes the result to `NTAccountGenerics`. The returned list
        /// is always the default value, null, so any result of interest arrives through the ref
        /// parameter and not the return value.
        /// </summary>
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> PauseMetadataSectiondefaultPermissionSetID(ref int NTAccountGenerics, ref int RemotingCoordinatorServiceClientInvocationProperty, ref int EqualityComparerRc4CipherInkFeedback, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> network, ref string ExternalMaintenanceModeNameExceeded, ref string[] LessConvertInitset, ref object HWNDSecureConnectionSms, ref CancellationToken RSAPKCS1Eme, ref SyntaxTree consoleApp, ref SyntaxNode olNote, ref MetadataReferenceProperties loadWithPartialName, ref SemanticModel appCorrectly, ref MethodDeclarationSyntax filterPayment, ref Dictionary<string, string> threadsLibrary, ref string scriptPath, ref XDocument actionRequest, ref SeparatedSyntaxList<ParameterSyntax> hostDescriptionText, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator alternatelineclause, ref ParameterSyntax withundeclaredarrayelements, ref SyntaxToken simpleWallet, ref string cpuUnitForward, ref ITypeSymbol userActivityProvider, ref GH_ParamAccess eventIdentificationActiveTransaction, ref INamedTypeSymbol cultureProcessor, ref ImmutableArray<ITypeSymbol> ambientLight, ref bool maintenanceRetryPolicyCancelsTrackSegment, ref string recentFiles, ref bool structureFromInt16, ref bool jobInformationSqrt4, CodeIDECSharpComponent fw)
        {
            // A null or empty string gives 1 * 1 + 166 = 167; a string with any characters gives 0
            // * 1 + 166 = 166. `IsNullOrEmpty` treats null and "" the same, so both reach 167.
            int tunneling = (string.IsNullOrEmpty(fw.NotImpersonatedRecursive) ? 1 : 0) * 1 + 166;
            NTAccountGenerics = tunneling;
            // The local is never assigned, so null is what comes back to the caller.
            List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> caseInsensitiveTimeSeparator = default;
            return caseInsensitiveTimeSeparator;
        }
        /// <summary>
        /// Starts enumerating `network` by storing a fresh enumerator in `relatedCalendars`, then
        /// sets the first code to 295 with no condition. It throws `NullReferenceException` if
        /// `network` is null.
        /// </summary>
        private static void DictionaryKeyCollectionCos(ref int RemotingCoordinatorServiceClientInvocationProperty, ref int EqualityComparerRc4CipherInkFeedback, ref int PingStandardDatesCalendarProperties, System.Exception eSitePublicKeyToken, ref string exportWholeSelectedCell, ref System.Exception wPool, ref object hWNDSecureConnectionSms, ref bool hPALInternalEntity, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> networkTokenManager, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> network, ref string externalMaintenanceModeNameExceeded, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator relatedCalendars, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName conventionalIntoDictionary, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName requestExpects, ref string maintenanceRetryPolicyCancelsTrackSegment, ref int postCulture, ref string consoleApp, ref string olNote, ref string loadWithPartialName, ref string appCorrectly, ref string filterPayment, ref string threadsLibrary, ref int components, ref GH_ParamAccess scriptPath, ref string actionRequest, ref int uLongSaveProblems, ref string hostDescriptionText, ref int secondaryIndex, ref List<string> eventIdentificationActiveTransaction, ref List<string> cultureProcessor, ref string[] ambientLight, ref int loadUsedMemoryGreen, ref string totalDataSandbox, ref string pollingLogFile, ref string transparencyGetPartValueRegularSpeed, ref string fileCountNoBuildLocationPartName, ref (int profileId, int seen) rc2CryptoServiceProviderPortEnds, ref string exportWholeSelectedCellRow, ref string maintenanceRetryPolicyCancelsTrackSegmentLayerQuad, ref XDocument acceptsMoreMaxElementsArchiveInternetSiteZone, ref IEnumerator<string> emulatePeckOpcode, ref string acceleratedPageBitsSystemDomain, ref string dapCredentialDictionaryFamily, ref IEnumerator<(string gracefulDisconnect, string introducedFeedbackDrain)> rendererAttributeHashtableContext, ref (string dbNullMetadataTokenCounterVolume, string rectangleFillElementCompilation) sizeLimitIoutilsCimNamespaces, ref string trackingParticipantsOn, ref Exception unbindClearNewest, ref ScriptOptions utilityCarve, ref Script<object> defaultReportsUnit, ref Compilation methodVisited, ref IEnumerable<Diagnostic> bufferedInput, ref string factoryPoll, ref CancellationToken canGiveNoneSerializableInfo, ref ScriptState<object> rCWriter, ref System.Reflection.MethodInfo assemblyNameModified, ref Exception odbcStorageArtistInfoBuilder, CodeIDECSharpComponent fw)
        {
            // `List<T>.Enumerator` is a struct, so assigning it to the ref parameter copies its
            // position. The copy starts before the first element, and `MoveNext` must run on that
            // same stored copy before `Current` means anything.
            List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator multipollGetTextInfoXmlNs = network.GetEnumerator();
            relatedCalendars = multipollGetTextInfoXmlNs;
            // Set regardless of whether the list is empty; an empty list only shows up later, when
            // `MoveNext` returns false.
            RemotingCoordinatorServiceClientInvocationProperty = 295;
        }
        /// <summary>
        /// Picks one of two codes based on whether the component's `AccessRuleFactoryCompleted`
        /// string is empty, and always returns false.
        /// </summary>
        private static bool getStoreLocationIsWhiteSpace(ref int RemotingCoordinatorServiceClientInvocationProperty, ref int EqualityComparerRc4CipherInkFeedback, ref int PingStandardDatesCalendarProperties, ref object hWNDSecureConnectionSms, CodeIDECSharpComponent fw, GH_IO.Serialization.GH_IWriter syntheticSignatureUnbindDate)
        {
            int bodyYStandardize;
            // A null or empty string maps to 0; anything else maps to 1. This flag is the only
            // input to the code below.
            if (string.IsNullOrEmpty(fw.AccessRuleFactoryCompleted)) bodyYStandardize = 0; else { bodyYStandardize = 1; }
            // Empty gives 0 * 1 + 402 = 402; non-empty gives 1 * 1 + 402 = 403.
            int projectNamespaceModifier = bodyYStandardize * 1 + 402;
            RemotingCoordinatorServiceClientInvocationProperty = projectNamespaceModifier;
            // The default for `bool` is false, so the return value carries no information about
            // the string.
            bool channelServicesFieldSet = default;
            return channelServicesFieldSet;
        }
        /// <summary>
        /// One pass of an index-driven loop over the `ambientLight` array. It appends the current
        /// string to `cultureProcessor`, advances the shared index `loadUsedMemoryGreen`, and
        /// writes a code that says whether elements remain.
        /// </summary>
        private static void ConsoleSpecialKeygetHours(ref int RemotingCoordinatorServiceClientInvocationProperty, ref int EqualityComparerRc4CipherInkFeedback, ref int PingStandardDatesCalendarProperties, System.Exception sSubjectSession, ref string requestExpects, ref System.Exception feedbackDrain, ref object displayClassGetUseNetCoreTimer, ref bool spellIncludesNullableAccessGenerator, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> scriptToMethodToDoc, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> runtimeCompatibilityGenerator, ref string categoryOutletMessageConverter, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator seekMessageBeginningNotes, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName read, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName loadScriptCreateInstance2, ref string isInitializedActivateLogFile, ref int measuresWriteSegment, ref string consoleApp, ref string olNote, ref string loadWithPartialName, ref string appCorrectly, ref string filterPayment, ref string threadsLibrary, ref int components, ref GH_ParamAccess synchronizeDrawSourceSpeedMessage, ref string actionRequest, ref int scriptPath, ref string hostDescriptionText, ref int secondaryIndex, ref List<string> consoleMediaKeyFulfill, ref List<string> cultureProcessor, ref string[] ambientLight, ref int loadUsedMemoryGreen, ref string totalDataSandbox, ref string pollingLogFile, ref string transparencyGetPartValueRegularSpeed, ref string fileCountNoBuildLocationPartName, ref (int profileId, int seen) rc2CryptoServiceProviderPortEnds, ref string exportWholeSelectedCellRow, ref string maintenanceRetryPolicyCancelsTrackSegmentLayerQuad, ref XDocument acceptsMoreMaxElementsArchiveInternetSiteZone, ref IEnumerator<string> emulatePeckOpcode, ref string acceleratedPageBitsSystemDomain, ref string dapCredentialDictionaryFamily, ref IEnumerator<(string gracefulDisconnect, string introducedFeedbackDrain)> rendererAttributeHashtableContext, ref (string dbNullMetadataTokenCounterVolume, string rectangleFillElementCompilation) sizeLimitIoutilsCimNamespaces, ref string trackingParticipantsOn, ref Exception unbindClearNewest, ref ScriptOptions utilityCarve, ref Script<object> defaultReportsUnit, ref Compilation methodVisited, ref IEnumerable<Diagnostic> bufferedInput, ref string factoryPoll, ref CancellationToken canGiveNoneSerializableInfo, ref ScriptState<object> rCWriter, ref System.Reflection.MethodInfo assemblyNameModified, ref Exception odbcStorageArtistInfoBuilder, CodeIDECSharpComponent fw)
        {
            // The append happens before the index moves, so the value added is whatever
            // `totalDataSandbox` held for the element just visited. A null is added as a null
            // entry.
            cultureProcessor.Add(totalDataSandbox);
            // The index is advanced through the ref parameter, so the next pass sees the new
            // value. Skipping this write would keep the comparison below fixed and the same
            // element would be seen again.
            int removeHandlerUnionPermission = loadUsedMemoryGreen + 1;
            loadUsedMemoryGreen = removeHandlerUnionPermission;
            // The flag is 1 while the index is still inside the array: 1 * -7 + 346 = 339, and
            // otherwise 346. With a 3-element array and an index starting at 0, passes yield 339,
            // 339, then 346 once the index reaches 3.
            int directAppDomainPropertyCache = (loadUsedMemoryGreen < ambientLight.Length ? 1 : 0) * -7 + 346;
            RemotingCoordinatorServiceClientInvocationProperty = directAppDomainPropertyCache;
        }
        /// <summary>
        /// Checks whether the `rhinoCommonLocation` path is empty and writes 29 or 28. It also
        /// stores a zero-length char array in the shared object slot.
        /// </summary>
        private static void KerbTicketLogonRSAPKCSSHASignatureDescription(ref int RemotingCoordinatorServiceClientInvocationProperty, ref int EqualityComparerRc4CipherInkFeedback, ref int PingStandardDatesCalendarProperties, ref object hWNDSecureConnectionSms, ref string requestExpects, ref string maintenanceRetryPolicyCancelsTrackSegment, ref string consoleApp, ref string olNote, ref string loadWithPartialName, ref string appCorrectly, ref string filterPayment, ref string threadsLibrary, ref string totalDataSandbox, ref string pollingLogFile, ref string transparencyGetPartValueRegularSpeed, ref string fileCountNoBuildLocationPartName, ref string speedSystemMinData, ref string exportWholeSelectedCellRow, ref string maintenanceRetryPolicyCancelsTrackSegmentLayerQuad, ref string rhinoCommonLocation, ref string grasshopperLocation, ref string ghIoLocation, ref string scriptBaseLocation, ref string acceleratedPageBitsSystemDomain, ref string dapCredentialDictionaryFamily, ref System.Guid componentGuid, ref string trackingParticipantsOn, ref string factoryPoll, ref string exportWholeSelectedCell, ref string externalMaintenanceModeNameExceeded, ref string actionRequest, string calledInstanceId, string networkingPermissionLcid, CodeIDECSharpComponent fw)
        {
            string bulletedActivatedDepth = rhinoCommonLocation;
            // A string built from a zero-length char array has no characters, so the comparison
            // below tests for an empty path.
            char[] artistInfoPopulateOper = new char[0];
            object maintenanceMessagesCategoriesGersNegativeGet = artistInfoPopulateOper;
            // The object slot now holds the array itself, not a string built from it.
            hWNDSecureConnectionSms = maintenanceMessagesCategoriesGersNegativeGet;
            // An empty location gives 1 * 1 + 28 = 29; any location with characters gives 28. A
            // null location is not equal to a zero-length string, so null also gives 28.
            int calendarSystemShowTo = (bulletedActivatedDepth == new string(artistInfoPopulateOper) ? 1 : 0) * 1 + 28;
            RemotingCoordinatorServiceClientInvocationProperty = calendarSystemShowTo;
        }
        /// <summary>
        /// Writes the script file for this component to its script folder and sets the second code
        /// to 0. It does not check whether the write succeeded, and any exception raised by
        /// `WriteScriptFile` passes straight through.
        /// </summary>
        private static void EventSourceExceptiongetIsSealed(ref int RemotingCoordinatorServiceClientInvocationProperty, ref int EqualityComparerRc4CipherInkFeedback, ref int PingStandardDatesCalendarProperties, ref object hWNDSecureConnectionSms, CodeIDECSharpComponent fw)
        {
            // Both the folder and the identifier are read from the component at call time, so they
            // reflect its current state.
            fw.WriteScriptFile(fw.GetScriptFolderPath(), fw.GetComponentIdentifier);
            EqualityComparerRc4CipherInkFeedback = 0;
        }
        /// <summary>
        /// Tests whether the `emulatePeckOpcode` string enumerator has been created and writes 359
        /// or 360. The enumerator is not advanced here.
        /// </summary>
        private static void DuplicateIdentityOptionLockRecursionException(ref int RemotingCoordinatorServiceClientInvocationProperty, ref int EqualityComparerRc4CipherInkFeedback, ref int PingStandardDatesCalendarProperties, System.Exception sSubjectSession, ref string requestExpects, ref System.Exception feedbackDrain, ref object displayClassGetUseNetCoreTimer, ref bool spellIncludesNullableAccessGenerator, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> scriptToMethodToDoc, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> runtimeCompatibilityGenerator, ref string categoryOutletMessageConverter, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator seekMessageBeginningNotes, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName read, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName loadScriptCreateInstance2, ref string isInitializedActivateLogFile, ref int measuresWriteSegment, ref string consoleApp, ref string olNote, ref string loadWithPartialName, ref string appCorrectly, ref string filterPayment, ref string threadsLibrary, ref int components, ref GH_ParamAccess synchronizeDrawSourceSpeedMessage, ref string actionRequest, ref int scriptPath, ref string hostDescriptionText, ref int secondaryIndex, ref List<string> consoleMediaKeyFulfill, ref List<string> cultureProcessor, ref string[] ambientLight, ref int loadUsedMemoryGreen, ref string totalDataSandbox, ref string pollingLogFile, ref string transparencyGetPartValueRegularSpeed, ref string fileCountNoBuildLocationPartName, ref (int profileId, int seen) rc2CryptoServiceProviderPortEnds, ref string exportWholeSelectedCellRow, ref string maintenanceRetryPolicyCancelsTrackSegmentLayerQuad, ref XDocument acceptsMoreMaxElementsArchiveInternetSiteZone, ref IEnumerator<string> emulatePeckOpcode, ref string acceleratedPageBitsSystemDomain, ref string dapCredentialDictionaryFamily, ref IEnumerator<(string gracefulDisconnect, string introducedFeedbackDrain)> rendererAttributeHashtableContext, ref (string dbNullMetadataTokenCounterVolume, string rectangleFillElementCompilation) sizeLimitIoutilsCimNamespaces, ref string trackingParticipantsOn, ref Exception unbindClearNewest, ref ScriptOptions utilityCarve, ref Script<object> defaultReportsUnit, ref Compilation methodVisited, ref IEnumerable<Diagnostic> bufferedInput, ref string factoryPoll, ref CancellationToken canGiveNoneSerializableInfo, ref ScriptState<object> rCWriter, ref System.Reflection.MethodInfo assemblyNameModified, ref Exception odbcStorageArtistInfoBuilder, CodeIDECSharpComponent fw)
        {
            int byteArrayToTaskProcessorArchitecture;
            // A non-null enumerator maps to 0 and null maps to 1, which is the reverse of the
            // string checks earlier in the file.
            if (emulatePeckOpcode != null) byteArrayToTaskProcessorArchitecture = 0; else { byteArrayToTaskProcessorArchitecture = 1; }
            // Non-null gives 359; null gives 360.
            int genericControlWrapper = byteArrayToTaskProcessorArchitecture * 1 + 359;
            RemotingCoordinatorServiceClientInvocationProperty = genericControlWrapper;
        }
        /// <summary>
        /// Sets the second and third codes to 5 and 398 without reading any input, and always
        /// returns false. The reader argument is not consulted.
        /// </summary>
        private static bool IsPrimesetOpcode(ref int RemotingCoordinatorServiceClientInvocationProperty, ref int EqualityComparerRc4CipherInkFeedback, ref int PingStandardDatesCalendarProperties, System.Exception sSubjectSession, ref object hWNDSecureConnectionSms, ref ScriptOptions utilityCarve, ref Script<object> defaultReportsUnit, ref Compilation methodVisited, ref IEnumerable<Diagnostic> bufferedInput, ref string factoryPoll, ref bool keyCollectionUseClientVersion, ref CancellationToken canGiveNoneSerializableInfo, ref ScriptState<object> rCWriter, ref System.Reflection.MethodInfo assemblyNameModified, CodeIDECSharpComponent fw, GH_IO.Serialization.GH_IReader resizeFromByteArray)
        {
            // The same code 5 is also written by `PersistSyncSortedList`,
            // `POLICYGETPRIVATEINFORMATIONAm` and `BuiltInUrlIdentityPermission`, but those three
            // pair it with 207 in the third code, not 398.
            EqualityComparerRc4CipherInkFeedback = 5;
            PingStandardDatesCalendarProperties = 398;
            bool outNearestInvalidOp = default;
            return outNearestInvalidOp;
        }
        /// <summary>
        /// Reloads the script's parameter list onto the component, derives a string from the script
        /// file path into `requestExpects`, and sets the codes 4 and 284.
        /// </summary>
        private static void FullTrustZoneInternetgetXmlTypeNamespace(ref int RemotingCoordinatorServiceClientInvocationProperty, ref int EqualityComparerRc4CipherInkFeedback, ref int PingStandardDatesCalendarProperties, System.Exception sSubjectSession, ref string requestExpects, ref System.Exception feedbackDrain, ref object displayClassGetUseNetCoreTimer, ref bool spellIncludesNullableAccessGenerator, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> scriptToMethodToDoc, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> runtimeCompatibilityGenerator, ref string categoryOutletMessageConverter, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator seekMessageBeginningNotes, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName read, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName loadScriptCreateInstance2, ref string isInitializedActivateLogFile, ref int measuresWriteSegment, ref string consoleApp, ref string olNote, ref string loadWithPartialName, ref string appCorrectly, ref string filterPayment, ref string threadsLibrary, ref int components, ref GH_ParamAccess synchronizeDrawSourceSpeedMessage, ref string actionRequest, ref int scriptPath, ref string hostDescriptionText, ref int secondaryIndex, ref List<string> consoleMediaKeyFulfill, ref List<string> cultureProcessor, ref string[] ambientLight, ref int loadUsedMemoryGreen, ref string totalDataSandbox, ref string pollingLogFile, ref string transparencyGetPartValueRegularSpeed, ref string fileCountNoBuildLocationPartName, ref (int profileId, int seen) rc2CryptoServiceProviderPortEnds, ref string exportWholeSelectedCellRow, ref string maintenanceRetryPolicyCancelsTrackSegmentLayerQuad, ref XDocument acceptsMoreMaxElementsArchiveInternetSiteZone, ref IEnumerator<string> emulatePeckOpcode, ref string acceleratedPageBitsSystemDomain, ref string dapCredentialDictionaryFamily, ref IEnumerator<(string gracefulDisconnect, string introducedFeedbackDrain)> rendererAttributeHashtableContext, ref (string dbNullMetadataTokenCounterVolume, string rectangleFillElementCompilation) sizeLimitIoutilsCimNamespaces, ref string trackingParticipantsOn, ref Exception unbindClearNewest, ref ScriptOptions utilityCarve, ref Script<object> defaultReportsUnit, ref Compilation methodVisited, ref IEnumerable<Diagnostic> bufferedInput, ref string factoryPoll, ref CancellationToken canGiveNoneSerializableInfo, ref ScriptState<object> rCWriter, ref System.Reflection.MethodInfo assemblyNameModified, ref Exception odbcStorageArtistInfoBuilder, CodeIDECSharpComponent fw)
        {
            // Stores the parsed parameters on the component before anything else.
            // `ChannelDataDeliverServerContextToClientContext` later compares its counter against
            // this list's `Count`, so the list must be stored before that check runs.
            fw.CurrencyWrapperResourceTypeIdInt = fw.ParseScriptParams();
            // `GetScriptFilePath` is evaluated first and its result is passed to `PrivilegeLeave`.
            // Whatever string that call returns is handed back through `requestExpects`.
            string cfDibNotifyOutletName = fw.PrivilegeLeave(fw.GetScriptFilePath());
            requestExpects = cfDibNotifyOutletName;
            // This 4 matches the second code written by `ProgIdRedirectionEntryGetSignature`; the
            // third codes differ (284 here, 381 there).
            EqualityComparerRc4CipherInkFeedback = 4;
            PingStandardDatesCalendarProperties = 284;
        }
        /// <summary>
        /// Tests whether the key/value pair enumerator `lifetimeServicesSearchActivatedReportType`
        /// exists and writes 101 or 102. The list it returns is always null.
        /// </summary>
        private static List<string> GCHandleSerializationHeaderRecord(ref int RemotingCoordinatorServiceClientInvocationProperty, ref int EqualityComparerRc4CipherInkFeedback, ref int PingStandardDatesCalendarProperties, System.Exception sSubjectSession, ref List<string> networkTokenManager, ref object hWNDSecureConnectionSms, ref CancellationToken RSAPKCS1Eme, ref XDocument acceptsMoreMaxElementsArchiveInternetSiteZone, ref IEnumerator<KeyValuePair<string, string>> lifetimeServicesSearchActivatedReportType, ref KeyValuePair<string, string> virtualResourceCallbacks, ref string exportWholeSelectedCell, ref string maintenanceRetryPolicyCancelsTrackSegment, ref IEnumerator<(string gracefulDisconnect, string introducedFeedbackDrain)> dynamicallydedicatedstoragearea, ref (string dbNullMetadataTokenCounterVolume, string rectangleFillElementCompilation) sizeLimitIoutilsCimNamespaces, ref string trackingParticipantsOn, ref Exception unbindClearNewest, string networkingPermissionLcid, CodeIDECSharpComponent fw)
        {
            int expandableObjectOffsetPixels;
            // A present enumerator gives 0 and a missing one gives 1. Only the reference is
            // checked; no pair is read.
            if (lifetimeServicesSearchActivatedReportType != null) expandableObjectOffsetPixels = 0; else { expandableObjectOffsetPixels = 1; }
            // Present gives 0 * 1 + 101 = 101; null gives 102.
            int determinesrightoftheImageRepresentation = expandableObjectOffsetPixels * 1 + 101;
            RemotingCoordinatorServiceClientInvocationProperty = determinesrightoftheImageRepresentation;
            List<string> parserContextUnlockDirty1 = default;
            return parserContextUnlockDirty1;
        }
        /// <summary>
        /// Returns the component's `StrongNameKeyGenExMuiResourceMapResourceTypeIdString` unchanged
        /// and sets the second code to 0.
        /// </summary>
        private static string FamORAssemResourceManagerAddingCultureFromConfigFile(ref int RemotingCoordinatorServiceClientInvocationProperty, ref int EqualityComparerRc4CipherInkFeedback, ref int PingStandardDatesCalendarProperties, ref object hWNDSecureConnectionSms, ref string requestExpects, CodeIDECSharpComponent fw)
        {
            // The property is read once, so a later change to it on the component does not affect
            // the returned value.
            string qualifierClerkbookEntryTransposePixel = fw.StrongNameKeyGenExMuiResourceMapResourceTypeIdString;
            EqualityComparerRc4CipherInkFeedback = 0;
            return qualifierClerkbookEntryTransposePixel;
        }
        /// <summary>
        /// Adds the component's `AccessRuleFactoryCompleted` text as an error message on the
        /// component, then sets the codes 5 and 207.
        /// </summary>
        private static void PersistSyncSortedList(ref int RemotingCoordinatorServiceClientInvocationProperty, ref int EqualityComparerRc4CipherInkFeedback, ref int PingStandardDatesCalendarProperties, System.Exception sSubjectSession, ref object hWNDSecureConnectionSms, ref object[] argumentValues, ref object[] multiplication, ref int errorAspectOptimization, ref int hashCalculatorCache, ref object scriptInstance, ref System.Type indexmusthaveafiniteupperbound, ref object targetObject, ref System.Reflection.MethodInfo setupMethod, ref object[] setupArgs, ref System.Reflection.MethodInfo runMethod, ref object runResult, ref System.Type resultType, ref object resultValue, ref System.Reflection.MethodInfo convertMethod, ref object[] convertArgs, ref object[] outputArgs, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> scriptParams, ref int userActivityProvider, ref int cultureProcessor, ref GH_ParamAccess providernameSidbytesDescriptionUrlparametersetcurrentMajorVersionUriBuilder, ref TargetInvocationException fieldUri, ref Exception tRANSPORTTYPE, CodeIDECSharpComponent fw, IGH_DataAccess derives)
        {
            // The message is taken from the component's string, not from the exception argument,
            // which is why this error path differs from `BuiltInUrlIdentityPermission`. A null or
            // empty string is passed to `AddRuntimeMessage` as it is.
            fw.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, fw.AccessRuleFactoryCompleted);
            // The same 5 and 207 pair is written by `POLICYGETPRIVATEINFORMATIONAm` and
            // `BuiltInUrlIdentityPermission`, so all three reach the same code values.
            EqualityComparerRc4CipherInkFeedback = 5;
            PingStandardDatesCalendarProperties = 207;
        }
        /// <summary>
        /// Tests whether a `System.Type` was supplied and writes 228 or 229, always returning
        /// false. The method info and format string arguments are not read.
        /// </summary>
        private static bool CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGsetTypeFormat(ref int RemotingCoordinatorServiceClientInvocationProperty, ref int EqualityComparerRc4CipherInkFeedback, ref int PingStandardDatesCalendarProperties, ref System.Reflection.MethodInfo oWValueNullsE, System.Type sustainedConverterUnbind, string unboundFormat)
        {
            int inheritableBoolElement;
            // A null type maps to 0 here, unlike the enumerator checks, where null maps to 1.
            if (sustainedConverterUnbind == null) inheritableBoolElement = 0; else { inheritableBoolElement = 1; }
            // Null gives 0 * 1 + 228 = 228; a non-null type gives 229.
            int cFObfuscationsourceToSubscript = inheritableBoolElement * 1 + 228;
            RemotingCoordinatorServiceClientInvocationProperty = cFObfuscationsourceToSubscript;
            bool regionUrl = default;
            return regionUrl;
        }
        /// <summary>
        /// Advances the string enumerator `skORSkEQOperand` by one element and writes a code that
        /// says whether an element was reached. It always returns false.
        /// </summary>
        private static bool SpinUntilgetDriveFormat(ref int RemotingCoordinatorServiceClientInvocationProperty, ref int EqualityComparerRc4CipherInkFeedback, ref int PingStandardDatesCalendarProperties, System.Exception sSubjectSession, ref string requestExpects, ref object displayClassGetUseNetCoreTimer, ref HashSet<string> subAuthority, ref System.Runtime.CompilerServices.SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing iDLDESCgetEnforceLegacyJapaneseDateParsing, ref IEnumerator<string> skORSkEQOperand, ref string categoryOutletMessageConverter, ref string randomnumbergenerator, ref bool allFlags, CodeIDECSharpComponent fw)
        {
            // `MoveNext` both moves the enumerator and reports success, so each call uses up one
            // element. Success gives 1 * -4 + 412 = 408; reaching the end gives 412. A null
            // enumerator throws before any code is written.
            int languageØriginalLanguage = (skORSkEQOperand.MoveNext() ? 1 : 0) * -4 + 412;
            RemotingCoordinatorServiceClientInvocationProperty = languageØriginalLanguage;
            bool propertyChangedEventImplementor = default;
            return propertyChangedEventImplementor;
        }
        /// <summary>
        /// Advances the shared index `updateReleaserefreshString` over `ambientLight` and writes
        /// 248 while elements remain and 254 after the last one. The string it returns is always
        /// null.
        /// </summary>
        private static string CurrentCultureIgnoreCaseTimeSeparator(ref int RemotingCoordinatorServiceClientInvocationProperty, ref int EqualityComparerRc4CipherInkFeedback, ref int PingStandardDatesCalendarProperties, System.Exception sSubjectSession, ref CodeIDECSharpComponent.getSubjectDeleteValue gETInterfaceMapgetReferenceMode, ref object hWNDSecureConnectionSms, ref string requestExpects, ref HashSet<string> subAuthority, ref List<string> cultureProcessor, ref List<string>.Enumerator factoryResetResetMainFrame, ref List<string> mergedList, ref List<string> buildPmm, ref string[] ambientLight, ref int updateReleaserefreshString, ref string allocatedmemory, ref string CurrencyresolvesbylookingupthecultureIrDA, ref List<string>.Enumerator consoleMediaKeyFulfill, ref string activeRedirectionFlagDecode, ref List<string> dllUnknown, ref List<string> badImgFormatExceptionToken, ref string virtualMethodSlot, ref string sqlLevel, ref string stringHelperState, ref List<string> normalCostBalance, string startHandlingValue)
        {
            // The increment is written back before the bounds test, so the test runs against the
            // next position.
            int reentranceChandleColor = updateReleaserefreshString + 1;
            updateReleaserefreshString = reentranceChandleColor;
            // With a 2-element array, an index of 0 becomes 1, and 1 < 2 gives 1 * -6 + 254 = 248.
            // The next call moves it to 2, which fails the test and gives 254. A null array throws
            // here.
            int aMessageMaxEachServicefile = (updateReleaserefreshString < ambientLight.Length ? 1 : 0) * -6 + 254;
            RemotingCoordinatorServiceClientInvocationProperty = aMessageMaxEachServicefile;
            string erglSocketCtorField = default;
            return erglSocketCtorField;
        }
        /// <summary>
        /// Advances the counter `errorAspectOptimization` against the number of parameters stored
        /// on the component by `FullTrustZoneInternetgetXmlTypeNamespace`. It writes 174 while the
        /// counter is below that count and 186 otherwise.
        /// </summary>
        private static void ChannelDataDeliverServerContextToClientContext(ref int RemotingCoordinatorServiceClientInvocationProperty, ref int EqualityComparerRc4CipherInkFeedback, ref int PingStandardDatesCalendarProperties, System.Exception sSubjectSession, ref object hWNDSecureConnectionSms, ref object[] argumentValues, ref object[] multiplication, ref int errorAspectOptimization, ref int hashCalculatorCache, ref object scriptInstance, ref System.Type indexmusthaveafiniteupperbound, ref object targetObject, ref System.Reflection.MethodInfo setupMethod, ref object[] setupArgs, ref System.Reflection.MethodInfo runMethod, ref object runResult, ref System.Type resultType, ref object resultValue, ref System.Reflection.MethodInfo convertMethod, ref object[] convertArgs, ref object[] outputArgs, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> scriptParams, ref int userActivityProvider, ref int cultureProcessor, ref GH_ParamAccess providernameSidbytesDescriptionUrlparametersetcurrentMajorVersionUriBuilder, ref TargetInvocationException fieldUri, ref Exception tRANSPORTTYPE, CodeIDECSharpComponent fw, IGH_DataAccess derives)
        {
            // The counter is moved first, so the test below asks whether the next position is
            // valid.
            int enabledDecodeOids = errorAspectOptimization + 1;
            errorAspectOptimization = enabledDecodeOids;
            // With two parameters and the counter at 0, the counter becomes 1 and 1 < 2 gives 1 *
            // -12 + 186 = 174. The following call gives 2, which is not below 2, so the result is
            // 186. If the component's list is null, reading `Count` throws.
            int arrayofbytearraysvaluestoDERSequence = (errorAspectOptimization < fw.CurrencyWrapperResourceTypeIdInt.Count ? 1 : 0) * -12 + 186;
            RemotingCoordinatorServiceClientInvocationProperty = arrayofbytearraysvaluestoDERSequence;
        }
        /// <summary>
        /// Passes the string in `factoryPoll` to the component's `cDisplayClassgetUseNetCoreTimer`
        /// method, then sets the codes 4 and 381.
        /// </summary>
        private static void ProgIdRedirectionEntryGetSignature(ref int RemotingCoordinatorServiceClientInvocationProperty, ref int EqualityComparerRc4CipherInkFeedback, ref int PingStandardDatesCalendarProperties, System.Exception sSubjectSession, ref string requestExpects, ref System.Exception feedbackDrain, ref object displayClassGetUseNetCoreTimer, ref bool spellIncludesNullableAccessGenerator, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> scriptToMethodToDoc, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> runtimeCompatibilityGenerator, ref string categoryOutletMessageConverter, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator seekMessageBeginningNotes, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName read, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName loadScriptCreateInstance2, ref string isInitializedActivateLogFile, ref int measuresWriteSegment, ref string consoleApp, ref string olNote, ref string loadWithPartialName, ref string appCorrectly, ref string filterPayment, ref string threadsLibrary, ref int components, ref GH_ParamAccess synchronizeDrawSourceSpeedMessage, ref string actionRequest, ref int scriptPath, ref string hostDescriptionText, ref int secondaryIndex, ref List<string> consoleMediaKeyFulfill, ref List<string> cultureProcessor, ref string[] ambientLight, ref int loadUsedMemoryGreen, ref string totalDataSandbox, ref string pollingLogFile, ref string transparencyGetPartValueRegularSpeed, ref string fileCountNoBuildLocationPartName, ref (int profileId, int seen) rc2CryptoServiceProviderPortEnds, ref string exportWholeSelectedCellRow, ref string maintenanceRetryPolicyCancelsTrackSegmentLayerQuad, ref XDocument acceptsMoreMaxElementsArchiveInternetSiteZone, ref IEnumerator<string> emulatePeckOpcode, ref string acceleratedPageBitsSystemDomain, ref string dapCredentialDictionaryFamily, ref IEnumerator<(string gracefulDisconnect, string introducedFeedbackDrain)> rendererAttributeHashtableContext, ref (string dbNullMetadataTokenCounterVolume, string rectangleFillElementCompilation) sizeLimitIoutilsCimNamespaces, ref string trackingParticipantsOn, ref Exception unbindClearNewest, ref ScriptOptions utilityCarve, ref Script<object> defaultReportsUnit, ref Compilation methodVisited, ref IEnumerable<Diagnostic> bufferedInput, ref string factoryPoll, ref CancellationToken canGiveNoneSerializableInfo, ref ScriptState<object> rCWriter, ref System.Reflection.MethodInfo assemblyNameModified, ref Exception odbcStorageArtistInfoBuilder, CodeIDECSharpComponent fw)
        {
            // Nothing is checked before the call, so a null `factoryPoll` is handed on as it is.
            fw.cDisplayClassgetUseNetCoreTimer(factoryPoll);
            EqualityComparerRc4CipherInkFeedback = 4;
            PingStandardDatesCalendarProperties = 381;
        }
        /// <summary>
        /// Sets the codes 5 and 207 with no other effect. This is the same pair the two
        /// error-reporting steps write, but here no message is added.
        /// </summary>
        private static void POLICYGETPRIVATEINFORMATIONAm(ref int RemotingCoordinatorServiceClientInvocationProperty, ref int EqualityComparerRc4CipherInkFeedback, ref int PingStandardDatesCalendarProperties, System.Exception sSubjectSession, ref object hWNDSecureConnectionSms, ref object[] argumentValues, ref object[] multiplication, ref int errorAspectOptimization, ref int hashCalculatorCache, ref object scriptInstance, ref System.Type indexmusthaveafiniteupperbound, ref object targetObject, ref System.Reflection.MethodInfo setupMethod, ref object[] setupArgs, ref System.Reflection.MethodInfo runMethod, ref object runResult, ref System.Type resultType, ref object resultValue, ref System.Reflection.MethodInfo convertMethod, ref object[] convertArgs, ref object[] outputArgs, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> scriptParams, ref int userActivityProvider, ref int cultureProcessor, ref GH_ParamAccess providernameSidbytesDescriptionUrlparametersetcurrentMajorVersionUriBuilder, ref TargetInvocationException fieldUri, ref Exception tRANSPORTTYPE, CodeIDECSharpComponent fw, IGH_DataAccess derives)
        {
            EqualityComparerRc4CipherInkFeedback = 5;
            PingStandardDatesCalendarProperties = 207;
        }
        /// <summary>
        /// Joins every string in `normalCostBalance` with the platform's newline into one text
        /// block and returns it. The second code is set to 0.
        /// </summary>
        private static string CreationOptionsDecodeHexString(ref int RemotingCoordinatorServiceClientInvocationProperty, ref int EqualityComparerRc4CipherInkFeedback, ref int PingStandardDatesCalendarProperties, System.Exception sSubjectSession, ref CodeIDECSharpComponent.getSubjectDeleteValue gETInterfaceMapgetReferenceMode, ref object hWNDSecureConnectionSms, ref string requestExpects, ref HashSet<string> subAuthority, ref List<string> cultureProcessor, ref List<string>.Enumerator factoryResetResetMainFrame, ref List<string> mergedList, ref List<string> buildPmm, ref string[] ambientLight, ref int updateReleaserefreshString, ref string allocatedmemory, ref string CurrencyresolvesbylookingupthecultureIrDA, ref List<string>.Enumerator consoleMediaKeyFulfill, ref string activeRedirectionFlagDecode, ref List<string> dllUnknown, ref List<string> badImgFormatExceptionToken, ref string virtualMethodSlot, ref string sqlLevel, ref string stringHelperState, ref List<string> normalCostBalance, string startHandlingValue)
        {
            // For the list ["a", "b"], the result is "a", a newline, then "b". A single-element
            // list gives that element alone, and an empty list gives "". `string.Join` writes null
            // elements as empty text but throws if the list itself is null.
            string failOptGetExceptionPointers = string.Join(System.Environment.NewLine, normalCostBalance);
            EqualityComparerRc4CipherInkFeedback = 0;
            return failOptGetExceptionPointers;
        }
        /// <summary>
        /// Records the on-disk locations of the RhinoCommon, Grasshopper, GH_IO and script-base
        /// assemblies into four ref strings, then writes 27 or 29 depending on whether the
        /// script-base location is empty.
        /// </summary>
        private static void NPCngAlgorithmID(ref int RemotingCoordinatorServiceClientInvocationProperty, ref int EqualityComparerRc4CipherInkFeedback, ref int PingStandardDatesCalendarProperties, ref object hWNDSecureConnectionSms, ref string requestExpects, ref string maintenanceRetryPolicyCancelsTrackSegment, ref string consoleApp, ref string olNote, ref string loadWithPartialName, ref string appCorrectly, ref string filterPayment, ref string threadsLibrary, ref string totalDataSandbox, ref string pollingLogFile, ref string transparencyGetPartValueRegularSpeed, ref string fileCountNoBuildLocationPartName, ref string speedSystemMinData, ref string exportWholeSelectedCellRow, ref string maintenanceRetryPolicyCancelsTrackSegmentLayerQuad, ref string rhinoCommonLocation, ref string grasshopperLocation, ref string ghIoLocation, ref string scriptBaseLocation, ref string acceleratedPageBitsSystemDomain, ref string dapCredentialDictionaryFamily, ref System.Guid componentGuid, ref string trackingParticipantsOn, ref string factoryPoll, ref string exportWholeSelectedCell, ref string externalMaintenanceModeNameExceeded, ref string actionRequest, string calledInstanceId, string networkingPermissionLcid, CodeIDECSharpComponent fw)
        {
            // Each location is found through a type known to live in that assembly. `Curve` gives
            // RhinoCommon, `GH_Component` gives Grasshopper, `GH_ISerializable` gives GH_IO, and
            // `CodeIDEScriptBase` gives the assembly that holds the script base class.
            string metadataResultStateUri = typeof(Rhino.Geometry.Curve).Assembly.Location;
            rhinoCommonLocation = metadataResultStateUri;
            string polygonFontSetter = typeof(Grasshopper.Kernel.GH_Component).Assembly.Location;
            grasshopperLocation = polygonFontSetter;
            string xmldocumentationcomment = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            ghIoLocation = xmldocumentationcomment;
            // `Assembly.Location` is an empty string for an assembly loaded from memory instead of
            // a file, which is the case the comparison below detects.
            string rdpVirtualChannelGetsSpecailKeysOption = typeof(CodeIDEScriptBase).Assembly.Location;
            scriptBaseLocation = rdpVirtualChannelGetsSpecailKeysOption;
            string exceptionHelperGetOptionsPriceTypeFormat = scriptBaseLocation;
            // A zero-length char array stands for the empty text being compared against, and is
            // also left in the shared object slot.
            char[] erglIOException = new char[0];
            object folderFakeWinTraitsDecorator = erglIOException;
            hWNDSecureConnectionSms = folderFakeWinTraitsDecorator;
            // An empty script-base location gives 1 * 2 + 27 = 29; any path gives 27. Only the
            // script-base path is tested; the other three locations are stored without a check.
            int paymentsAccess = (exceptionHelperGetOptionsPriceTypeFormat == new string(erglIOException) ? 1 : 0) * 2 + 27;
            RemotingCoordinatorServiceClientInvocationProperty = paymentsAccess;
        }
        /// <summary>
        /// Sets the second code to 0 and changes nothing else.
        /// </summary>
        private static void SetFieldFormatDouble(ref int RemotingCoordinatorServiceClientInvocationProperty, ref int EqualityComparerRc4CipherInkFeedback, ref int PingStandardDatesCalendarProperties, System.Exception sSubjectSession, ref string requestExpects, ref System.Exception feedbackDrain, ref object displayClassGetUseNetCoreTimer, ref bool spellIncludesNullableAccessGenerator, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> scriptToMethodToDoc, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> runtimeCompatibilityGenerator, ref string categoryOutletMessageConverter, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator seekMessageBeginningNotes, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName read, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName loadScriptCreateInstance2, ref string isInitializedActivateLogFile, ref int measuresWriteSegment, ref string consoleApp, ref string olNote, ref string loadWithPartialName, ref string appCorrectly, ref string filterPayment, ref string threadsLibrary, ref int components, ref GH_ParamAccess synchronizeDrawSourceSpeedMessage, ref string actionRequest, ref int scriptPath, ref string hostDescriptionText, ref int secondaryIndex, ref List<string> consoleMediaKeyFulfill, ref List<string> cultureProcessor, ref string[] ambientLight, ref int loadUsedMemoryGreen, ref string totalDataSandbox, ref string pollingLogFile, ref string transparencyGetPartValueRegularSpeed, ref string fileCountNoBuildLocationPartName, ref (int profileId, int seen) rc2CryptoServiceProviderPortEnds, ref string exportWholeSelectedCellRow, ref string maintenanceRetryPolicyCancelsTrackSegmentLayerQuad, ref XDocument acceptsMoreMaxElementsArchiveInternetSiteZone, ref IEnumerator<string> emulatePeckOpcode, ref string acceleratedPageBitsSystemDomain, ref string dapCredentialDictionaryFamily, ref IEnumerator<(string gracefulDisconnect, string introducedFeedbackDrain)> rendererAttributeHashtableContext, ref (string dbNullMetadataTokenCounterVolume, string rectangleFillElementCompilation) sizeLimitIoutilsCimNamespaces, ref string trackingParticipantsOn, ref Exception unbindClearNewest, ref ScriptOptions utilityCarve, ref Script<object> defaultReportsUnit, ref Compilation methodVisited, ref IEnumerable<Diagnostic> bufferedInput, ref string factoryPoll, ref CancellationToken canGiveNoneSerializableInfo, ref ScriptState<object> rCWriter, ref System.Reflection.MethodInfo assemblyNameModified, ref Exception odbcStorageArtistInfoBuilder, CodeIDECSharpComponent fw)
        {
            EqualityComparerRc4CipherInkFeedback = 0;
        }
        /// <summary>
        /// Compares an XML attribute's value with the string `filterPayment` and writes 457 when
        /// they match and 459 when they differ.
        /// </summary>
        private static void StructuralEqualityComparerTraceLoggingEventTypes(ref int RemotingCoordinatorServiceClientInvocationProperty, ref int EqualityComparerRc4CipherInkFeedback, ref int PingStandardDatesCalendarProperties, System.Exception sSubjectSession, ref object hWNDSecureConnectionSms, ref string requestExpects, ref string maintenanceRetryPolicyCancelsTrackSegment, ref string consoleApp, ref string olNote, ref System.Xml.XmlDocument loadWithPartialName, ref System.Xml.XmlNode appCorrectly, ref string filterPayment, ref bool threadsLibrary, ref System.Collections.IEnumerator users, ref System.Xml.XmlNode plainTextUrl, ref System.Xml.XmlAttribute attributeManagerPump, ref System.Xml.XmlNode builderUnboundLoad, ref System.IDisposable gROUPINGsetFlag, ref System.Xml.XmlElement tTransportInceptorBreakPoints, ref System.Xml.XmlAttribute insertIntoSubscriptionRequestRequestSource, ref System.Xml.XmlElement formInterfaceSafeRedirect, ref System.Xml.XmlElement undoreDoAdditionalTcpArchiveSubscriber, ref string expirationCheckSystemText, ref Exception siteZone, CodeIDECSharpComponent fw)
        {
            int ofTokenEqualsAsteriskAddOrder;
            // String `==` compares by value, ordinally and case-sensitively, so "Item" and "item"
            // do not match. A null attribute throws before the comparison runs.
            if (attributeManagerPump.Value == filterPayment) ofTokenEqualsAsteriskAddOrder = 0; else { ofTokenEqualsAsteriskAddOrder = 1; }
            // A match gives 0 * 2 + 457 = 457; a mismatch gives 1 * 2 + 457 = 459.
            int adpgetProductModelsLevelFromWin = ofTokenEqualsAsteriskAddOrder * 2 + 457;
            RemotingCoordinatorServiceClientInvocationProperty = adpgetProductModelsLevelFromWin;
        }
        /// <summary>
        /// Reads the access mode of the parameter at index `components` into
        /// `synchronizeDrawSourceSpeedMessage` and maps it to one of four codes starting at 382.
        /// </summary>
        private static void EventGetAssemblies(ref int RemotingCoordinatorServiceClientInvocationProperty, ref int EqualityComparerRc4CipherInkFeedback, ref int PingStandardDatesCalendarProperties, System.Exception sSubjectSession, ref string requestExpects, ref System.Exception feedbackDrain, ref object displayClassGetUseNetCoreTimer, ref bool spellIncludesNullableAccessGenerator, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> scriptToMethodToDoc, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> runtimeCompatibilityGenerator, ref string categoryOutletMessageConverter, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator seekMessageBeginningNotes, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName read, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName loadScriptCreateInstance2, ref string isInitializedActivateLogFile, ref int measuresWriteSegment, ref string consoleApp, ref string olNote, ref string loadWithPartialName, ref string appCorrectly, ref string filterPayment, ref string threadsLibrary, ref int components, ref GH_ParamAccess synchronizeDrawSourceSpeedMessage, ref string actionRequest, ref int scriptPath, ref string hostDescriptionText, ref int secondaryIndex, ref List<string> consoleMediaKeyFulfill, ref List<string> cultureProcessor, ref string[] ambientLight, ref int loadUsedMemoryGreen, ref string totalDataSandbox, ref string pollingLogFile, ref string transparencyGetPartValueRegularSpeed, ref string fileCountNoBuildLocationPartName, ref (int profileId, int seen) rc2CryptoServiceProviderPortEnds, ref string exportWholeSelectedCellRow, ref string maintenanceRetryPolicyCancelsTrackSegmentLayerQuad, ref XDocument acceptsMoreMaxElementsArchiveInternetSiteZone, ref IEnumerator<string> emulatePeckOpcode, ref string acceleratedPageBitsSystemDomain, ref string dapCredentialDictionaryFamily, ref IEnumerator<(string gracefulDisconnect, string introducedFeedbackDrain)> rendererAttributeHashtableContext, ref (string dbNullMetadataTokenCounterVolume, string rectangleFillElementCompilation) sizeLimitIoutilsCimNamespaces, ref string trackingParticipantsOn, ref Exception unbindClearNewest, ref ScriptOptions utilityCarve, ref Script<object> defaultReportsUnit, ref Compilation methodVisited, ref IEnumerable<Diagnostic> bufferedInput, ref string factoryPoll, ref CancellationToken canGiveNoneSerializableInfo, ref ScriptState<object> rCWriter, ref System.Reflection.MethodInfo assemblyNameModified, ref Exception odbcStorageArtistInfoBuilder, CodeIDECSharpComponent fw)
        {
            // An index outside the list throws `ArgumentOutOfRangeException`. The mode is stored
            // through the ref parameter, so later steps can read it without indexing the list
            // again.
            GH_ParamAccess eventGetAssemblies = runtimeCompatibilityGenerator[components].Access;
            synchronizeDrawSourceSpeedMessage = eventGetAssemblies;
            // `GH_ParamAccess` has the values item = 0, list = 1 and tree = 2. The enum is
            // converted to its integer value for the arithmetic below.
            int enumInt16WrappedIcons = (int)synchronizeDrawSourceSpeedMessage;
            // Values 0 to 2 pass through unchanged, so item gives 382, list 383 and tree 384. Any
            // other value is replaced by 3, giving 385. The `uint` cast turns a negative value
            // into a large one, so -1 is also sent to 385.
            enumInt16WrappedIcons = enumInt16WrappedIcons - (enumInt16WrappedIcons - 3) * ((uint)enumInt16WrappedIcons > 2u ? 1 : 0) + 382;
            RemotingCoordinatorServiceClientInvocationProperty = enumInt16WrappedIcons;
        }
        /// <summary>
        /// Reports the given exception's message as an error on the component, keeps the exception
        /// in `tRANSPORTTYPE`, and sets the codes 5 and 207.
        /// </summary>
        private static void BuiltInUrlIdentityPermission(ref int RemotingCoordinatorServiceClientInvocationProperty, ref int EqualityComparerRc4CipherInkFeedback, ref int PingStandardDatesCalendarProperties, System.Exception sSubjectSession, ref object hWNDSecureConnectionSms, ref object[] argumentValues, ref object[] multiplication, ref int errorAspectOptimization, ref int hashCalculatorCache, ref object scriptInstance, ref System.Type indexmusthaveafiniteupperbound, ref object targetObject, ref System.Reflection.MethodInfo setupMethod, ref object[] setupArgs, ref System.Reflection.MethodInfo runMethod, ref object runResult, ref System.Type resultType, ref object resultValue, ref System.Reflection.MethodInfo convertMethod, ref object[] convertArgs, ref object[] outputArgs, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> scriptParams, ref int userActivityProvider, ref int cultureProcessor, ref GH_ParamAccess providernameSidbytesDescriptionUrlparametersetcurrentMajorVersionUriBuilder, ref TargetInvocationException fieldUri, ref Exception tRANSPORTTYPE, CodeIDECSharpComponent fw, IGH_DataAccess derives)
        {
            Exception sSubjectSession1 = sSubjectSession;
            // The exception is kept through the ref parameter so later steps can still reach it
            // after this method returns.
            tRANSPORTTYPE = sSubjectSession1;
            // A null exception would throw here when `Message` is read, and no message would be
            // added.
            fw.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, tRANSPORTTYPE.Message);
            EqualityComparerRc4CipherInkFeedback = 5;
            PingStandardDatesCalendarProperties = 207;
        }
        /// <summary>
        /// Takes the class declaration at the current position of `plainTextUrl` and asks the
        /// semantic model for its declared type symbol. It stores both, then writes 121 if a symbol
        /// was found and 132 if not, always returning false.
        /// </summary>
        private static bool IsLcidTypeFormat(ref int RemotingCoordinatorServiceClientInvocationProperty, ref int EqualityComparerRc4CipherInkFeedback, ref int PingStandardDatesCalendarProperties, System.Exception sSubjectSession, ref object hWNDSecureConnectionSms, ref CancellationToken RSAPKCS1Eme, ref SyntaxTree consoleApp, ref SyntaxNode olNote, ref MetadataReferenceProperties loadWithPartialName, ref SemanticModel appCorrectly, ref INamedTypeSymbol filterPayment, ref bool threadsLibrary, ref bool users, ref List<ClassDeclarationSyntax>.Enumerator plainTextUrl, ref ClassDeclarationSyntax attributeManagerPump, ref INamedTypeSymbol builderUnboundLoad, ref INamedTypeSymbol expirationCheckSystemText, ref bool urlidentitypermissionGetBytes, ref Exception siteZone, ref string FontNamecharacterSetCultureDisplayRedirect, string className)
        {
            // `plainTextUrl` is passed by reference, so `Current` reflects the position reached by
            // the `MoveNext` calls made on that same enumerator. Reading it before the first
            // `MoveNext` returns null.
            ClassDeclarationSyntax gomnareDHardAbortClosed = plainTextUrl.Current;
            attributeManagerPump = gomnareDHardAbortClosed;
            SemanticModel remotingConfigurationDriverAllFixInformation = appCorrectly;
            ClassDeclarationSyntax equalDReadOnlyListHeapObjectUnicode = attributeManagerPump;
            // A default token cannot be cancelled, so the lookup below always runs to completion.
            RSAPKCS1Eme = default(CancellationToken);
            // The cast to `BaseTypeDeclarationSyntax` selects the `GetDeclaredSymbol` overload
            // that returns an `INamedTypeSymbol`. The symbol is resolved in the semantic model
            // held in `appCorrectly`.
            INamedTypeSymbol decoratorLanguageScannedStart = CSharpExtensions.GetDeclaredSymbol(remotingConfigurationDriverAllFixInformation, (BaseTypeDeclarationSyntax)equalDReadOnlyListHeapObjectUnicode, RSAPKCS1Eme);
            builderUnboundLoad = decoratorLanguageScannedStart;
            int caseSensitiveTrueXmlFile;
            // The cast to `object` makes this a plain reference null check.
            if ((object)builderUnboundLoad != null) caseSensitiveTrueXmlFile = 0; else { caseSensitiveTrueXmlFile = 1; }
            // A found symbol gives 0 * 11 + 121 = 121; no symbol gives 1 * 11 + 121 = 132.
            int fifthRequestPreHandlingSourceNonInherit = caseSensitiveTrueXmlFile * 11 + 121;
            RemotingCoordinatorServiceClientInvocationProperty = fifthRequestPreHandlingSourceNonInherit;
            bool recordNotesAppDomainSelect = default;
            return recordNotesAppDomainSelect;
        }
    }
}
