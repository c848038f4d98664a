using System.Collections.Generic;
using System.Diagnostics;
using GhostWriter.Packages;
using GhostWriter.Properties.IdeLaunching;
using Grasshopper.Kernel;

namespace GhostWriter.Properties.InitializeServerObjectsetNumberNegativePattern.LoadedAssemblygetOut
{
    using IdeRegistry = GhostWriter.IdeRegistry;
    using IdeAvailability = GhostWriter.IdeAvailability;
    using IdeEntry = GhostWriter.Ide.IdeEntry;
    using IdeConfig = GhostWriter.Settings.Models.IdeConfig;
    // Written for Security: the parts of this launcher copy that no file holds (its state tables,
    // its type initializers, the closure's predicates, and its entries into the shared loops in
    // IdeLauncherSteps). The copy is called by nothing; the launcher the jobs run through is GhostWriter.Properties.IdeLaunching.IdeLauncher.
    static partial class TokenAppContainerNumberUCOMIMoniker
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
        private static void InitializeStateTable() => CurrentAppDomainContinueWith = IdeLauncherSteps.Table(typeof(TokenAppContainerNumberUCOMIMoniker),
            "SeparatorEvidenceEnumerator",
            "CodeTypeMaskMajor", "TristateDigestMethod", "PreviousValuesetOrder", "SafeLibraryHandlesetItem", "SetOwnermallSystemTimeZonesRead",
            "IsSortableEnterprise", "getControlThreadInternalRemotingServices", "BootstrapConextPurgeAuditRules", "GCHandleCookieTableEventProvider",
            "WellKnownSidTypeMemoryStream", "ArraySinglePrimitiveToEventKeywords", "KerbProxyLogonPrivateScope", "CurrentDirectoryRemaining",
            "getIsCanonicalCustomAttributeFormatException", null, "HeaderssetExceptionType", "ImpersonationOptimized", "ContextAttributeEntryDisposeSink",
            "SurrogateGetBaseDefinition", "RegisterTrackingHandlerDoNotVerify", "getOSDescriptiongetIsPinned", "ArgumentNullcArgs",
            "GetFieldsThrowOnUnmappableCharUseAssem", "TaskCanceledExceptionSecurity", "SeparatorAddMonths",
            "AllocateNativeOverlappedUnicodeCategory", "AlgorithmClassRemoteLogonIdSid", null, "SecurityControlEvidenceNumberFormatInfo", "IsAmbiguousTimeSecond",
            "HasDefaultBinaryMethodCall", "ProtectedSafeHandle", "SemaphoreFullExceptionEffectiveKeySize", "GetPreambleTryRemove", "MicrosoftTelemetryGetRanges", null,
            "getFlagsStreamTokenReader", "GetDeclaredMethodsGetFilter", "SafeCompressedStackHandleOpenRemoteBaseKey", "HaveYearNoGCInProgress", "ADEraReceiveHandled",
            "BarrierPhaseFinishedDeferredDisposableLifetime", null, "ValueLengthgetMajorRevision", "getBlockSizeValueLdargaS",
            "INVOCATIONFLAGSCONTAINSSTACKPOINTERSEventSourceSettings", "LoaderObjectWithMapTypedAssemId", null, "IsWellKnownEqualityComparerHostAssemblyEvidence", "DeclaringMethodgetWindowsIdentity",
            "InterfaceMarshalerGetTypeAttr", "TokenPrimaryGroupgetWindowHeight", "ObjectAceTypePresentRequireFull",
            "getIdentityAuthoritySerializationInvalidOnDeser", null, null,
            "SEHExceptionEnumEqualityComparer", "WaitCallbackLocation", "RSAPKCSSignatureDescriptionISTOREBINDREFERENCETOASSEMBLYFLAGS", "getDoNotAddrOfCspParentWindowHandleCMSENTRYPOINTFLAGCUSTOMUX",
            "getSettingUnicodeDataHeader", "EnumComponentsgetReflectedType", "NTAuthoritySidTrailingNewLine", "FindLastIndexSoapYear", "UnrestrictedT",
            "SinkStackLibrary", "GuidINVOCATIONFLAGS", "DescriptionMetadataEntryFieldIdSetCheckSum",
            "HashElementTransformMetadataSizegetElementType", "COMServerImplementedClsidcbSize", "MonitoringSurvivedProcessMemorySizeMetadataToken", null,
            "SerializationBinderUnsafeQueueNativeOverlapped", null, "getPermissionSetNamegetIsInherited", null, "NotEnoughMemoryprecision", "BrowserStopLongEnumEqualityComparer", null, null,
            "GetSecurityDescriptorBinaryFormgetSecurityIdentifier", null, null,
            "AppendCharIntBitsToDouble", "GetTypeInfoNameCryptoAPITransform", "GetArrayRanksetPositionPointer", "GetUnderlyingObjectDefinitionToTextBuffer", null, "removeEventWrittenAssemblyReferenceDependentAssemblyCodebase",
            "ReadOnlyArrayAttributeDefaultIssuer", "getVisualizerObjectSourceTypeNameAes", "ConcurrentBagTryTakeStealsFDisplayBind", "getEventWaitHandleRightsMulticastNotSupportedException",
            "CMSENTRYPOINTFLAGHOSTINBROWSERGetData", "CMSASSEMBLYREFERENCEFLAGUnregisterAssembly", "CUSTOMaddTracingStatusChanged", "VBByValStrMarshalerTOKENPRIVILEGE",
            "EmailCommonMusic", "ZeroFreeCoTaskMemAnsiRequires", "AssignPrimaryZ", "HashSizeBinaryCrossAppDomainMap",
            "IsNestedFamORAssemsetXCertificate", "GetAllCustDataCMSSECTIONIDDIRECTORYSECTION",
            "CultureListValidWebpage", "ThreadStartExceptionLdstr", null, null, null, "IThreadPoolWorkItemsetSecurityIdentifier",
            "EVENTACTIVITYCTRLSETIDVTCF", "RequireDashesgetBodyName", "GetSddlFormIsDefined", "BigMulStreamWriterBufferedDataLost",
            "IEnumReferenceIdentitysetHex", null, null);

        static TokenAppContainerNumberUCOMIMoniker()
        {
            InitializeStateTable();
            IdeLauncherSteps.Initialize(CurrentAppDomainContinueWith);
        }

        // The default settings text is hidden and no file holds it.
        private static string BINDPTRAutoReset() => throw new InvalidOperationException("The default settings text is held by no file.");

        private static void MultiProducerMultiConsumerQueueHostPolicyLevel() => IdeLauncherSteps.EnsureSettings(CurrentAppDomainContinueWith);

        // Called by state 15, which no file holds.
        private static IdeConfig LoadSettings(out string message) => IdeLauncherSteps.LoadSettings(CurrentAppDomainContinueWith, 4, out message);

        private static IdeRegistry LetterNumbergetAccessible(IGH_Component component) => IdeLauncherSteps.Registry(CurrentAppDomainContinueWith, 4, 2, component);
        internal static Process Launch(string filePath, IGH_Component component, string requestedId) => IdeLauncherSteps.Launch(CurrentAppDomainContinueWith, 5, filePath, component, requestedId);
        internal static void OpenSettings(IGH_Component component) => IdeLauncherSteps.OpenSettings(CurrentAppDomainContinueWith, 46, 4, component);
        private static string POLICYAUDITLOGADMINgetDisallowPublisherPolicy(string value) => IdeLauncherSteps.ExpandPath(CurrentAppDomainContinueWith, 51, value);
        private static string addEventCommandExecutedsetMonthNames(string template, string path, string extra) => IdeLauncherSteps.Arguments(CurrentAppDomainContinueWith, 54, template, path, extra);
        private static IdeAvailability getRemovablegetPolicyStatement(IdeEntry entry) => IdeLauncherSteps.ResolveEntry(CurrentAppDomainContinueWith, entry);
        private static bool GetDynamicModuleLdindU(string path, out string resolved, out string failure) => IdeLauncherSteps.CheckExecutable(CurrentAppDomainContinueWith, path, out resolved, out failure);
        private static bool ReplaceStringMacrosISTOREENUMASSEMBLIESFLAGMATCHSERVICING(string fileName, out string foundPath) => IdeLauncherSteps.SearchPath(CurrentAppDomainContinueWith, 3, 4, fileName, out foundPath);

        // Called by state 88, which no file holds.
        private static List<string> ExecutableCandidates(string fileName) => IdeLauncherSteps.ExecutableCandidates(CurrentAppDomainContinueWith, fileName);

        private static string getStringSectiongetIsMetric() => IdeLauncherSteps.SettingsPath(CurrentAppDomainContinueWith, 114);

        sealed partial class GetParamDefPropsDoNotAddrOfCspParentWindowHandle
        {
            // 1 makes the shared instance; 2 to 5 test an entry (non-null, with an Id and a
            // Label); 6 tests a text for being non-blank.
            static GetParamDefPropsDoNotAddrOfCspParentWindowHandle()
            {
                PARAMFLAGFRETVALUIPermissionWindow = IdeLauncherSteps.Table(typeof(GetParamDefPropsDoNotAddrOfCspParentWindowHandle),
                    null, "setDemandedFieldHandle", "CapacitygetPath", "BeginBufferedArraygetAssemblyName",
                    "IAssemblyRequestEntryToShortDateString", "JitOnDemandgetKey", "CreateObjRefProcessorArchitectureList");
                IdeLauncherSteps.Once(PARAMFLAGFRETVALUIPermissionWindow, 1);
            }

            internal bool ChangePermissionsInsufficientExecutionStackException(IdeEntry entry) => IdeLauncherSteps.TestEntry(PARAMFLAGFRETVALUIPermissionWindow, entry);
            internal bool MkrefanygetIsRightToLeft(string value) => IdeLauncherSteps.TestText(PARAMFLAGFRETVALUIPermissionWindow, value);
        }
    }
}
