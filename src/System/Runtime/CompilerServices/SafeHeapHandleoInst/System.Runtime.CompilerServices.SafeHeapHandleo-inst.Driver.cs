using System.Collections.Generic;
using System.Diagnostics;
using GhostWriter.Packages;
using GhostWriter.Properties.IdeLaunching;
using Grasshopper.Kernel;

namespace System.Runtime.CompilerServices.SafeHeapHandleoInst
{
    using IdeRegistry = GhostWriter.IdeRegistry;
    using IdeAvailability = GhostWriter.IdeAvailability;
    using IdeEntry = GhostWriter.Ide.IdeEntry;
    using IdeConfig = GhostWriter.Settings.Models.IdeConfig;
    // Written for Security: the parts of this launcher copy that no file holds (its state tables,
    // its type initializers, the closure's predicates, and its entries into the shared loops in
    // IdeLauncherSteps). The copy is called by nothing; the launcher the jobs run through is GhostWriter.Properties.IdeLaunching.IdeLauncher.
    static partial class InvalidCultureNameUri
    {
        // States as the steps' own branches and comments give them. Entry states: 0 type
        // initializer, 1 settings file, 6 settings read, 10 registry, 26 launch, 46 open settings,
        // 51 path expansion, 54 arguments, 57 entry resolution, 73 executable check, 84 PATH
        // search, 104 candidate names, 114 settings path. 85, 87 and 102 are three steps of the
        // same text (false, exit 0), as are 95 and 96 (leave to 97): which is which changes
        // nothing. Held by no file of this copy (0, so a run that reaches one stops): 15 (reads the
        // settings and starts the walk over their entries), 28, 36, 43 and 48 (messages to the
        // component), 55 and 56 (argument text), 72 (the reason when no path was given), 74, 76,
        // 79, 80, 82 and 83 (the executable check's outcomes), 88 (the PATH walk's start), 106 to
        // 108 (the extension list; BeginBufferedGet, which splits it and goes to 112, is the step
        // at 107 or 108: the files don't settle which), 115 and 116 (settings path).
        // In this copy no file holds the step at 71 either.
        private static void InitializeStateTable() => CompatibilitySwitchesgetLocalDateTime = IdeLauncherSteps.Table(typeof(InvalidCultureNameUri),
            "getIsNotPublicGetDocuments",
            "LogMessageCalendarData", "IncreaseQuotaOpenStandardOutput", "GenerateProgIdForTypecbSize", "setMonitoringIsEnabledComObject", "GetMonthNameEventDescriptor",
            "CookieSoapMonthDay", "RuntimePropertyInfoStoreOperationPinDeployment", "NULLPUBLICKEYTOKENShrUn", "GBDecoderSoapMonth",
            "HaveHoursetShortDatePattern", "DefaultIconDictionary", "DeleteSubKeyTreePeref", "SpecialNameAttributeUseUserOverride",
            "setTextIsCompleted", null, "getOEMCodePageAceQualifier", "DayOfYearGetUninitializedObject", "LoaderOptimizationgetBlockSize",
            "threadLocalsTryGetSwitchOverride", "SMALLRECTPushRange", "getRemoveMethodidldesc", "CreateRangesdArgumentOutOfRangeSmallCapacity",
            "DynamicMethodFormIdnaDisallowUnassigned", "ReflectionMemberAccessTaskWaitBehavior", "getLongLengthRequiredAttributeAttribute",
            "CryptographicExceptionNewarr", "UIPermissionClipboardDefineUnmanagedMarshal", null, "ScavengeAllowDashes", "SafeAccessTokenHandleFreeHGlobal",
            "PerfContextsK", "GlobalSwitchAssemblyRequestEntryFieldId", "ParentFieldAdjustSessionId", "TryRemoveClaimMagenta", "IdentifierAuthorityBitFieldEnumToString", null,
            "BuiltinNetworkConfigurationOperatorsSidLocalBool", "IEnumerableSetRaiseMethod", "CCMAXFullVersion", "PausinggetRealErrorObject", "KerbProxyLogonTrustManagerUIContext",
            "UnicodeTokensIsSignature", null, "NullTypeInfoWindow", "ShaCustom",
            "RequestingAssemblygetUseMachineKeyStore", "AMDesignatorTokenRestrictedDeviceGroups", null, "FixupHolderReadWriteSubTree", "getPercentGroupSizesAlphaBool",
            "GetComInterfaceForObjectInContextIEnvoyInfo", "ThreeLetterWindowsRegionNameSparselyPopulatedArray", "RSACspObjectInvalidOperationCannotRemoveFromStackOrQueue",
            "FusionLogDenyChildAttach", null, null,
            "WindowsBuiltInRoleEncodingByteBuffer", "getUserAutoReset", "TypeContractsAreFormatch", "NotifyOfCrossThreadDependencysetSecurityIdentifier",
            "ExportsFilePathCryptoKeyAuditRule", "IEnumSTOREASSEMBLYDocType", "getRankrule", "ResourceTypeIdStringSetter", "MarshalTypeRefVBByValStrMarshaler",
            "CeilinggetBuildNumber", "AddAccessFqbn", "MethodReturnMessageWrapperArchitecture",
            "CancellationTokenSourceDataPtr", "OverlappedDataThrowExceptionIfDisposedCancellationTokenSource", null, null,
            "GetClassLayoutCopyToAsyncInternald", null, "CULTUREsetNegativeInfinitySymbol", null, "MulticastDelegategetIdentityObject", "DocTypeReadBytes", null, null,
            "tpHostedBeginFaultBlock", null, null,
            "ObjectWithMapTypedAssemIdsetTargetTypeName", "getIsGenericMethodDefinitiongetDeclaredNestedTypesd", "getPropertiesKeyboardLayoutId", "DenyOnlyWindowsDeviceGroupgetHasFlushedFinalBlock", null, "GetDeploymentComponentManifestMaxMethodImplVal",
            "XKeyStorageFlagsCallConvFastcall", "MuiResourceIdLookupMapEntryFieldIdGetCommandLineArgs", "DSACryptoServiceProviderBatchSid", "TypeRepresentsComTypeVolumeUp",
            "GetCurrentThreadIdIsAppEarlierThanWindowsPhoneMango", "ReadOnlyDictionaryKeyCollectionReflectionOnly", "RegistryAuditRulemethodName", "ocesetParamTypes",
            "KeyLengthConvOvfI", "AssemblyReferenceDependentAssemblyDescriptionIsFlowSuppressed", "getObjectTypeLoadPolicyLevelFromFile", "getAccessDecrementReferenceCount",
            "getIsAppEarlierThanSilverlightCryptoKeyAccessRule", "ParseExactArgumentItemNotExist",
            "RequireHexPrefixgetRuntimeVersion", "AsymmetricAlgorithmCreatorsSecurityInfo", null, null, null, "SoapIdrefsFromMinutes",
            "setIgnorePersistedDecisionIRuntimeEvidenceFactory", "DefineConstructorCanceled", "UIntArrayWriteLineAsync", "ExtraInfoPARAMFLAGFOPT",
            "WhenAllPromisePause", null, null);

        static InvalidCultureNameUri()
        {
            InitializeStateTable();
            IdeLauncherSteps.Initialize(CompatibilitySwitchesgetLocalDateTime);
        }

        // The default settings text is hidden and no file holds it.
        private static string CurrencyDecimalSeparatorXmlFieldOrderOption() => throw new InvalidOperationException("The default settings text is held by no file.");

        private static void CustomErrorsEnabledCOREFILELOAD() => IdeLauncherSteps.EnsureSettings(CompatibilitySwitchesgetLocalDateTime);

        // Called by state 15, which no file holds.
        private static IdeConfig LoadSettings(out string message) => IdeLauncherSteps.LoadSettings(CompatibilitySwitchesgetLocalDateTime, 3, out message);

        private static IdeRegistry StartingMigratedSetSize(IGH_Component component) => IdeLauncherSteps.Registry(CompatibilitySwitchesgetLocalDateTime, 5, 3, component);
        internal static Process Launch(string filePath, IGH_Component component, string requestedId) => IdeLauncherSteps.Launch(CompatibilitySwitchesgetLocalDateTime, 4, filePath, component, requestedId);
        internal static void OpenSettings(IGH_Component component) => IdeLauncherSteps.OpenSettings(CompatibilitySwitchesgetLocalDateTime, 46, 4, component);
        private static string AccessAllowedHashElementTransformMetadata(string value) => IdeLauncherSteps.ExpandPath(CompatibilitySwitchesgetLocalDateTime, 51, value);
        private static string AccessAllowedgetIgnorePersistedDecision(string template, string path, string extra) => IdeLauncherSteps.ArgumentsWithoutBuilder(CompatibilitySwitchesgetLocalDateTime, 54, template, path, extra);
        private static IdeAvailability RuntimeTypeCacheBaseChannelWithProperties(IdeEntry entry) => IdeLauncherSteps.ResolveEntry(CompatibilitySwitchesgetLocalDateTime, entry);
        private static bool threadLocalsgetTypeHandle(string path, out string resolved, out string failure) => IdeLauncherSteps.CheckExecutable(CompatibilitySwitchesgetLocalDateTime, path, out resolved, out failure);
        private static bool MdFieldInfoConfiguration(string fileName, out string foundPath) => IdeLauncherSteps.SearchPath(CompatibilitySwitchesgetLocalDateTime, 4, 3, fileName, out foundPath);

        // Called by state 88, which no file holds.
        private static List<string> ExecutableCandidates(string fileName) => IdeLauncherSteps.ExecutableCandidates(CompatibilitySwitchesgetLocalDateTime, fileName);

        private static string ShouldExitCurrentIterationSymbolType() => IdeLauncherSteps.SettingsPath(CompatibilitySwitchesgetLocalDateTime, 114);

        sealed partial class GetSexagenaryYearCompoundAceType
        {
            // 1 makes the shared instance; 2 to 5 test an entry (non-null, with an Id and a
            // Label); 6 tests a text for being non-blank.
            static GetSexagenaryYearCompoundAceType()
            {
                IGetProxyTargetgetFailureKind = IdeLauncherSteps.Table(typeof(GetSexagenaryYearCompoundAceType),
                    null, "getScopeNamePosition", "ForegroundBlueTXNNN", "MethodHandleUser",
                    "GetMinPrimesetCursorLeft", "setSiteSetActorAsReferenceWhenCopyingClaimsIdentity", "INormalizeForIsolatedStorageAssemblyRegistrationFlags");
                IdeLauncherSteps.Once(IGetProxyTargetgetFailureKind, 1);
            }

            internal bool continuationgetWindow(IdeEntry entry) => IdeLauncherSteps.TestEntry(IGetProxyTargetgetFailureKind, entry);
            internal bool DirectoryNotFoundExceptionCast(string value) => IdeLauncherSteps.TestText(IGetProxyTargetgetFailureKind, value);
        }
    }
}
