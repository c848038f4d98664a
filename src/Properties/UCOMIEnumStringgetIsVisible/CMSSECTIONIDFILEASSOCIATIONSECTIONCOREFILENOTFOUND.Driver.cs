using System.Collections.Generic;
using System.Diagnostics;
using GhostWriter.Packages;
using GhostWriter.Properties.IdeLaunching;
using Grasshopper.Kernel;

namespace GhostWriter.Properties.UCOMIEnumStringgetIsVisible
{
    using IdeRegistry = GhostWriter.IdeRegistry;
    using IdeAvailability = GhostWriter.IdeAvailability;
    using IdeEntry = GhostWriter.Ide.IdeEntry;
    using IdeConfig = GhostWriter.Settings.Models.IdeConfig;
    // Written for Security: the parts of this launcher copy that no file holds (its state tables,
    // its type initializers, the closure's predicates, and its entries into the shared loops in
    // IdeLauncherSteps). The copy is called by nothing; the launcher the jobs run through is GhostWriter.Properties.IdeLaunching.IdeLauncher.
    static partial class CMSSECTIONIDFILEASSOCIATIONSECTIONCOREFILENOTFOUND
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
        private static void InitializeStateTable() => setModePlatformHelper = IdeLauncherSteps.Table(typeof(CMSSECTIONIDFILEASSOCIATIONSECTIONCOREFILENOTFOUND),
            "CheckSumAlgorithmIdGetNamespace",
            "PredicateLoaderMaximum", "setWriteTimeoutCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGOPTIONAL", "IsolationDllNameTokenType", "PermitOnlySortId", "DuplicateEvidenceActiongetLongLength",
            "getTypeHandlegetAppend", "IsLeapDayremoveReflectionOnlyAssemblyResolve", "ExportAsBitsetControlEvidence", "AccessControlModificationBranch",
            "UnsafeOnCompletedContinuationTaskFromResultTask", "getNumberGroupSeparatorgetChannelPriority", "ClientAsyncReplyTerminatorSinkWindowsFqbnVersion", "PermissionSetTriplegetBaseUtcOffset",
            "GetRemainingCountGetType", null, "PassesActivityFilterUTFTokens", "LogMonthGenitiveNames", "GetComInterfaceForObjectInContextDescriptionMetadataSupportUrl",
            "AttributesWinBuiltinTerminalServerLicenseServersSid", "AddScalarSinkProviderEntry", "LUNARETOCHNGenericAcl", "MetadataSectionSchemaVersionGetGenericTypeDefinition",
            "getIsPrivateRuntimeWrappedException", "getIsPrivateWinS", "ProcessIdTaskWaitContinuationStarted",
            "RFCPatternUseArchivableKey", "IProducerConsumerCollectionUnrecognized", null, "ToXmlEVENTFILTERDESCRIPTOR", "QueryValuesgetDefaultInvariant",
            "AccessDeniedCallbackTokenAuditPolicy", "RootScopeExceptionHandlingClauseOptions", "IsHomogenousgetMonitoringTotalProcessorTime", "GetOrderableDynamicPartitionsNeg", "GetChannelArchive", null,
            "MessageDictionaryReport", "LMShareEventSourceException", "setDefaultRequestSetgetCalendar", "EnsureByteCapacityHaveSecond", "WaitingForChildrenToCompletegetLoaderExceptions",
            "AssemblyReferenceSectiongetSecurityContext", null, "DTSubStringClientWellKnownEntry", "setViewAccessControlIsValidAttributeName",
            "CltPortableExecutableKinds", "UnmanagedMemoryAccessorDeclaringType", null, "viewSourceFilePath", "UTFMarshalerReleaseBoundObjects",
            "IOUtilGetNonZeroBytes", "getUrlValueSX", "getBigEndianUnicodegetSectionID",
            "EndEntityTypeLibExporterFlags", null, null,
            "AccessAllowedLIBFLAGFCONTROL", "grfLocksSupportedgetFullTrustAssemblies", "SafeLibraryHandleDaylightBias", "ResolveMatchingCodeGroupsgetKeySpec",
            "CustomAttributeFormatExceptiongetBuildNumber", "AddFullTrustAssemblygetErrors", "SecurityRuleSetBody", "GetEncodergetKeyData", "getPartialTrustVisibleAssembliesObjectWithMap",
            "ReadByteBackgroundYellow", "DefineLabelGetAssemblyManifest", "FirstMatchCodeGroupSignatureToken",
            "getDaylightDeltaAccountDomainUsersSid", "StoreOperationScavengegetHardwareDevice", null, null,
            "CreateObjRefDuplicate", null, "DefineUninitializedDataProcessArchitecture", null, "MemberAccessBuiltinPrintOperatorsSid", "AddFieldsetWindowWidth", null, null,
            "GetProxiedTypeBrfalse", null, null,
            "setHashValueGenericParameterAttributes", "getIsCanonicalGetDayOfYear", "SecureStringToCoTaskMemAnsiTraceOperationCompletion", "SignalAndWaitTypeAnalysis", null, "EventRegistrationTokenListWithCountReturnValueInline",
            "DebugViewRemoveAllEventHandlers", "LdelemagetActivityId", "RemoveSurrogateInArgCount", "MarshalManagedToNativeObjectNullMultiple",
            "IUnknownLocalloc", "getConfiguredGuidStackFrame", "SynchronizedClientContextSinkDaylightTransitionEnd", "EndOfStringgetTypeLibrary",
            "GetNativeOverlappedStatewsQueues", "ArgumentInvalidRegistryOptionsCheckGenerateGuidForType", "LogRemotingStageCreatePageFile", "getFullVersionPublicKeyAlgorithm",
            "GetScopeDelegation", "ByValArrayResolvedAssemblyFiles",
            "AssemblyReferenceDependentAssemblySupportUrlPeref", "LeftCtrlPressedIsApplicationTrustedToRun", null, null, null, "setPersistCategoryMembershipData",
            "ProxyTypeNameISO", "BeforeFieldInitPercentGroupSizes", "ConsistencyFixed", "IsWellKnownClientTypeSetStateMachine",
            "StringIdsSizegetControlEvidence", null, null);

        static CMSSECTIONIDFILEASSOCIATIONSECTIONCOREFILENOTFOUND()
        {
            InitializeStateTable();
            IdeLauncherSteps.Initialize(setModePlatformHelper);
        }

        // The default settings text is hidden and no file holds it.
        private static string DESCKINDVARDESCHomePhone() => throw new InvalidOperationException("The default settings text is held by no file.");

        private static void InterruptsetServerIdentityObject() => IdeLauncherSteps.EnsureSettings(setModePlatformHelper);

        // Called by state 15, which no file holds.
        private static IdeConfig LoadSettings(out string message) => IdeLauncherSteps.LoadSettings(setModePlatformHelper, 3, out message);

        private static IdeRegistry HashHelpersActivatorCache(IGH_Component component) => IdeLauncherSteps.Registry(setModePlatformHelper, 5, 3, component);
        internal static Process Launch(string filePath, IGH_Component component, string requestedId) => IdeLauncherSteps.Launch(setModePlatformHelper, 5, filePath, component, requestedId);
        internal static void OpenSettings(IGH_Component component) => IdeLauncherSteps.OpenSettings(setModePlatformHelper, 46, 4, component);
        private static string TextToDefinitionIsServerGC(string value) => IdeLauncherSteps.ExpandPath(setModePlatformHelper, 51, value);
        private static string AssemblyTargetedPatchBandAttributesetPrivateBinPathProbe(string template, string path, string extra) => IdeLauncherSteps.Arguments(setModePlatformHelper, 54, template, path, extra);
        private static IdeAvailability PlatformIDIReference(IdeEntry entry) => IdeLauncherSteps.ResolveEntry(setModePlatformHelper, entry);
        private static bool AuditRuleTypeVariantBool(string path, out string resolved, out string failure) => IdeLauncherSteps.CheckExecutable(setModePlatformHelper, path, out resolved, out failure);
        private static bool BinaryAssemblyXMLLang(string fileName, out string foundPath) => IdeLauncherSteps.SearchPath(setModePlatformHelper, 4, 5, fileName, out foundPath);

        // Called by state 88, which no file holds.
        private static List<string> ExecutableCandidates(string fileName) => IdeLauncherSteps.ExecutableCandidates(setModePlatformHelper, fileName);

        private static string IsNormalizedSystemAlarmObject() => IdeLauncherSteps.SettingsPath(setModePlatformHelper, 114);

        sealed partial class getOffsetToStringDataGetArgument
        {
            // 1 makes the shared instance; 2 to 5 test an entry (non-null, with an Id and a
            // Label); 6 tests a text for being non-blank.
            static getOffsetToStringDataGetArgument()
            {
                AssertFailureByteEqualityComparer = IdeLauncherSteps.Table(typeof(getOffsetToStringDataGetArgument),
                    null, "IsNewCaptureGetCheckSum", "EmptyHandleIEnumSTORECATEGORYINSTANCE", "ReflectionContextgetConfigurationFile",
                    "HashElementDigestValueSizePositiveInfinitySymbol", "getDeviceClaimsdCheckExecutionRights", "FamilyIThreadPoolWorkItem");
                IdeLauncherSteps.Once(AssertFailureByteEqualityComparer, 1);
            }

            internal bool ParseCombiningCharactersUnrestricted(IdeEntry entry) => IdeLauncherSteps.TestEntry(AssertFailureByteEqualityComparer, entry);
            internal bool DirectoryNotFoundExceptionCast(string value) => IdeLauncherSteps.TestText(AssertFailureByteEqualityComparer, value);
        }
    }
}
