using System.Collections.Generic;
using System.Diagnostics;
using GhostWriter.Packages;
using GhostWriter.Properties.IdeLaunching;
using Grasshopper.Kernel;
using IdeRegistry = GhostWriter.IdeRegistry;
using IdeAvailability = GhostWriter.IdeAvailability;
using IdeEntry = GhostWriter.Ide.IdeEntry;
using IdeConfig = GhostWriter.Settings.Models.IdeConfig;

namespace System.Runtime.CompilerServices.UsagePatternsopImplicit
{
    // Written for Security: the parts of this launcher copy that no file holds (its state tables,
    // its type initializers, the closure's predicates, and its entries into the shared loops in
    // IdeLauncherSteps). The copy is called by nothing; the launcher the jobs run through is GhostWriter.Properties.IdeLaunching.IdeLauncher.
    static partial class ContinuationOptionsAddressKind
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
        private static void InitializeStateTable() => LocalSignatureMetadataTokenFUNCFLAGFDISPLAYBIND = IdeLauncherSteps.Table(typeof(ContinuationOptionsAddressKind),
            "GregorianCalendarCrossProcess",
            "SleepSoapNotation", "GenerateDefinitionKeyInvalidOperationEnumFailedVersion", "PrefixrefFieldMetadata", "ComputeHashAddOvf", "CurrentConfigFalseString",
            "getMonitoringTotalAllocatedMemorySizeInternalObjectTypeE", "DispatchReplyMessageOriginalException", "setRenewOnCallTimeParallel", "ShaForNonSecretPurposesBody",
            "TypeInitializationExceptionIArraySortHelper", "NoCustomMarshalSponsorInfo", "EnterprisePolicyLevelFreeBuffer", "IManifestParseErrorCallbacksetTreatControlCAsInput",
            "FormatSerializationsetChangeAccessControl", null, "DeploymentDatagetLocalIndex", "GetMethodInfoForComSlotGetPathList", "SchemaVersionFindIndex",
            "UnregisterDynamicPropertyRelease", "getKeyFileSavePolicyLevel", "WorkItemInvalidOperationEnumEnded", "IAsyncCausalityTracerStaticsRemoveAll",
            "DestroyStructureBleUn", "CreateMDIsUsedUp", "FallbackBufferLdlen",
            "getInitialCountSyncDispatchMessage", "getHasVarArgsUnhandledExceptionEventArgs", null, "getIssuerIsBrowserDisplay", "DelegationsetWrapNonExceptionThrows",
            "opOnesComplementSubOvfUn", "ConsoleColorCustomAttributeCtorParameter", "getUnicodeEncodedsign", "CosCrossMachine", "OptionalParamBindingPrevStack", null,
            "getTotalSizeBrowserFavorites", "Packmversion", "ShiftPressedsetAsUnknown", "AlreadyInProgressLocalizedResources", "oVftICMS",
            "readPosgetRootDirectory", null, "GetStringComparerIsDirty", "OneIsObjectOutOfContext",
            "PostgetIsPinvokeImpl", "SoapMonthAddResourceFile", null, "getInitialCountFilterOffset", "VARFLAGFUIDEFAULTEventSourceSettings",
            "EventChannelsetProcessorArchitecture", "getFailureKindPackageSimpleName", "ResourceManagerFoundResourceSetInCacheUnexpectedHighest",
            "IsEquivalentToComRegisterFunctionAttribute", null, null,
            "GetRuntimeFieldFromException", "IIDIStoreTOKENGROUPS", "StaticIndexRangePartitionerForArrayreplicasAreQuitting", "SoapNcNamegetParameters",
            "MdConstantUnpinDeployment", "ModeJISsetFaultString", "getRenewalTimeNumLockOn", "WhenAnyGeneric", "GetTypeAttrNoClipboard",
            "InternalImplCMSASSEMBLYREFERENCEFLAGVISIBLE", "TaskWaitContinuationStartedsetWrapNonExceptionThrows", "GetNestedTypeComputeHash",
            "ReflectionPermissiongetInitialLeaseTime", "COMServerTypeLibrarygetLatencyMode", "RightToLeftEmbeddingBeforeFieldInit", null,
            "MonitorGetCachedSoapAttribute", null, "StateAddToken", null, "NonegetFileName", "IClientChannelSinkStackManifestBasedResourceGroveler", null, null,
            "getProductCompoundAceType", null, null,
            "ReadOnlysetGuid", "SandboxInteropi", "NotCurrentlyProcessinggetNow", "ForegroundMaskMethodBody", null, "TryParseExactZeroFreeBSTR",
            "RelaxedSignaturePhone", "DependentOSMetadataServicePackMinorStrongNameTokenFromAssembly", "HandledMetadataTokenType", "MatchExactVersionSystem",
            "PowerUsergetIsSecurityTransparent", "OemPlusFalseString", "SurrogateHashtableRegistryOptions", "PUBLICKEYTOKENByteLength",
            "HashAlgorithmNameHandleToInfo", "getNoPromptSoapNonPositiveInteger", "getIsDSThaiBuddhistCalendar", "CLSCompliantAttributegetAccessEntries",
            "ControlBreakIActContext", "TaskgetExtraInfo",
            "IEnumUnknownCreateFromUrl", "getControlEvidencePopipopr", null, null, null, "DispatchWrapperTypeSetCanonicalizationContext",
            "COREFILELOADApplyPolicy", "oInstClt", "CngSignatureIDLeftCtrlPressed", "GetConstructorSystemAlarmCallbackObject",
            "NativeNameAllowParenthesis", null, null);

        static ContinuationOptionsAddressKind()
        {
            InitializeStateTable();
            IdeLauncherSteps.Initialize(LocalSignatureMetadataTokenFUNCFLAGFDISPLAYBIND);
        }

        // The default settings text is hidden and no file holds it.
        private static string getNumberLockhead() => throw new InvalidOperationException("The default settings text is held by no file.");

        private static void getFailedAssemblyInfoOpenStandardOutput() => IdeLauncherSteps.EnsureSettings(LocalSignatureMetadataTokenFUNCFLAGFDISPLAYBIND);

        // Called by state 15, which no file holds.
        private static IdeConfig LoadSettings(out string message) => IdeLauncherSteps.LoadSettings(LocalSignatureMetadataTokenFUNCFLAGFDISPLAYBIND, 4, out message);

        private static IdeRegistry BindTypeThrowOnUnmappableCharUseAssem(IGH_Component component) => IdeLauncherSteps.Registry(LocalSignatureMetadataTokenFUNCFLAGFDISPLAYBIND, 5, 3, component);
        internal static Process Launch(string filePath, IGH_Component component, string requestedId) => IdeLauncherSteps.Launch(LocalSignatureMetadataTokenFUNCFLAGFDISPLAYBIND, 4, filePath, component, requestedId);
        internal static void OpenSettings(IGH_Component component) => IdeLauncherSteps.OpenSettings(LocalSignatureMetadataTokenFUNCFLAGFDISPLAYBIND, 46, 1, component);
        private static string TplEtwProviderIndexOfAny(string value) => IdeLauncherSteps.ExpandPath(LocalSignatureMetadataTokenFUNCFLAGFDISPLAYBIND, 51, value);
        private static string NewobjCrossContextChannel(string template, string path, string extra) => IdeLauncherSteps.Arguments(LocalSignatureMetadataTokenFUNCFLAGFDISPLAYBIND, 54, template, path, extra);
        private static IdeAvailability IsImplicitlyDereferencedUserClaims(IdeEntry entry) => IdeLauncherSteps.ResolveEntry(LocalSignatureMetadataTokenFUNCFLAGFDISPLAYBIND, entry);
        private static bool SecurityContextgetDriveType(string path, out string resolved, out string failure) => IdeLauncherSteps.CheckExecutable(LocalSignatureMetadataTokenFUNCFLAGFDISPLAYBIND, path, out resolved, out failure);
        private static bool setEventChannelTypegetDefaultThreadCurrentUICulture(string fileName, out string foundPath) => IdeLauncherSteps.SearchPath(LocalSignatureMetadataTokenFUNCFLAGFDISPLAYBIND, 6, 4, fileName, out foundPath);

        // Called by state 88, which no file holds.
        private static List<string> ExecutableCandidates(string fileName) => IdeLauncherSteps.ExecutableCandidates(LocalSignatureMetadataTokenFUNCFLAGFDISPLAYBIND, fileName);

        private static string StackBasedReturnMessageExpiration() => IdeLauncherSteps.SettingsPath(LocalSignatureMetadataTokenFUNCFLAGFDISPLAYBIND, 114);

        sealed partial class SafeHandleZeroOrMinusOneIsInvalidUseHebrewRule
        {
            // 1 makes the shared instance; 2 to 5 test an entry (non-null, with an Id and a
            // Label); 6 tests a text for being non-blank.
            static SafeHandleZeroOrMinusOneIsInvalidUseHebrewRule()
            {
                UnknownValueGetSurrogate = IdeLauncherSteps.Table(typeof(SafeHandleZeroOrMinusOneIsInvalidUseHebrewRule),
                    null, "IsGenericPargetStreamingContext", "DefaultMemberAttributeChar", "GetRuntimeFieldHandleFromMetadataTokenWindowsRuntimeResourceManagerBase",
                    "RecentGetSystemVersion", "setSignedFileInternalMessageWrapper", "DisplayNameAssemblyContentType");
                IdeLauncherSteps.Once(UnknownValueGetSurrogate, 1);
            }

            internal bool PrincipalPolicygetStructuralEqualityComparer(IdeEntry entry) => IdeLauncherSteps.TestEntry(UnknownValueGetSurrogate, entry);
            internal bool DirectoryNotFoundExceptionCast(string value) => IdeLauncherSteps.TestText(UnknownValueGetSurrogate, value);
        }
    }
}
