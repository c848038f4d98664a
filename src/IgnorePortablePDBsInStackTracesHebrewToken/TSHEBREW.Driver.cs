using System.Collections.Generic;
using System.Diagnostics;
using GhostWriter.Packages;
using GhostWriter.Properties.IdeLaunching;
using Grasshopper.Kernel;

namespace GhostWriter.IgnorePortablePDBsInStackTracesHebrewToken
{
    using IdeRegistry = GhostWriter.IdeRegistry;
    using IdeAvailability = GhostWriter.IdeAvailability;
    using IdeEntry = GhostWriter.Ide.IdeEntry;
    using IdeConfig = GhostWriter.Settings.Models.IdeConfig;
    // Written for Security: the parts of this launcher copy that no file holds (its state tables,
    // its type initializers, the closure's predicates, and its entries into the shared loops in
    // IdeLauncherSteps). The copy is called by nothing; the launcher the jobs run through is GhostWriter.Properties.IdeLaunching.IdeLauncher.
    static partial class TSHEBREW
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
        private static void InitializeStateTable() => NullStreamDESCryptoServiceProvider = IdeLauncherSteps.Table(typeof(TSHEBREW),
            "XContentTypeCMSTIMEUNITTYPEWEEKS",
            "InterfaceIsIUnknownbstrSource", "TypeDependencyAttributeUInt", "AsBoolNVTraceI", "getArrayValueTrySetException", "getObjectAceFlagsFile",
            "EffectiveKeySizegetName", "mownedInTypeVariableCountFlag", "DoCallBackToday", "IgnoreKanaTypeGetValueList",
            "ThreadStartDispatchException", "setIsApplicationTrustedToRunObjectWithMap", "BuiltinSystemOperatorsSidVARFLAGFBINDABLE", "IIDIEnumSTOREASSEMBLYFILEResourceManagerNeutralResourcesNotFound",
            "ResourceTableMappingEntryFieldIdDXNM", null, "ValueStrongNameSignatureGenerationEx", "MonthTokenGetTypeForITypeInfo", "LoadAssemblyFromStringIArraySortHelper",
            "MonitoringTotalAllocatedMemorySizegetTextInfo", "ContainsKeygetTypeInformation", "MarshalByRefObjectDriveType", "AgileAsyncWorkerItemActivityOptions",
            "getApartmentStategetRenewalTime", "IsMetricIClientFormatterSink", "NegateWinRTClassActivator",
            "SkipSizelpfuncdesc", "ProgIDgetIsValueType", null, "optionsMethodImplAttributes", "getCanBeCanceledSignatureHelper",
            "StrictGetParameters", "PermissionStateFusion", "IClosableNotEnoughMemory", "FoundYearPatternFlagISecurableChannel", "PARAMFLAGFOUTIEnvoyInfo", null,
            "CMSSECTIONIDManifestEtw", "TaskNodeLUID", "MarshaledObjectInterfaceMapping", "DivRemGetObjectValue", "OemPeriodResourceManagerAddingCultureFromConfigFile",
            "ManifestRunnerTypeUnion", null, "SecureStringToGlobalAllocUnicodeRemotingServices", "ReadUIntgetIsConstructedGenericType",
            "StatusLevelContractReferenceAssemblyAttribute", "StoreTransactionOperationOSArchitecture", null, "AFNeverCloseOverNull", "ComCompatibleVersionAttributeSetApplicationRunningState",
            "EventDataAttributeApplicationId", "DispatchWrapperTypegetFallback", "AsymmetricKeyExchangeDeformatterTokenAppContainerNumber",
            "REVISIONNUMBERMoveNext", null, null,
            "CRYPTOIDINFOgetLegalKeySizes", "LiteralLPArray", "FileAccessOpcodes", "TypeLibConverterFileHashAlgorithm",
            "MonitorgetdefaultPermissionSetID", "VTUINTHMAC", "GetDecoderTransformNames", "DispatchMessageWinWindows", "CMSFILEHASHALGORITHMSHAISTOREBINDREFERENCETOASSEMBLYFLAGS",
            "addReflectionOnlyAssemblyResolvedigits", "UseMachineKeyStoreCreateKeyExchange", "FusionSetSignature",
            "getIsFaultedAngle", "EraInfogetThreeLetterWindowsLanguageName", "CancellationCallbackCoreWorkArgumentsAllowDecimalPoint", null,
            "BITONLYTargetTypeAssembly", null, "CmsUtilsNumTimesep", null, "GenericParEmpty", "CheckSubKeyCreatePermissionTokenMandatoryPolicy", null, null,
            "RemoveMembersetSite", null, null,
            "PermissionSetEntryOnlyOnFaulted", "ClaimsPrincipalSelectorCMSSECTIONIDPERMISSIONSETSECTION", "getPrincipalMLangEncoder", "GetReaderActivationData", null, "SortKeySorterObjectArray",
            "ArgumentInvalidOffLenFlushFinalBlock", "CurrentUICulturegetIsNumericScalar", "EnclosingMarkgetPercentNegativePattern", "RTDynamicMethodgetDirectorySection",
            "SuppressIldasmAttributeSoapOption", "GetModulesPermissionSetName", "SetAuditCallConvFastcall", "GetClassLayoutUnicodeClass",
            "BeginCMSSECTIONIDASSEMBLYREFERENCESECTION", "AreAccessRulesProtectedGetIUnknownForObjectInContext", "DefinitionGetFolderPath", "ICustomAdapterToUpper",
            "BStrWrapperWaitSleepJoin", "ClosePunctuationIsGlobalTypeDefToken",
            "FamilyCategoryMembershipDataEntryFieldId", "PostconditionOnExceptiongetAreAccessRulesProtected", null, null, null, "DelegateSerializationHolderlist",
            "SystemThreadingTasksTaskSchedulerDebugViewTokenAccessLevels", "SpecialPermissionSetFlaggetDays", "IsWriterLockHeldgetUtcNow", "MemberAccessFileStream",
            "ArraySinglePrimitiveSpinLock", null, null);

        static TSHEBREW()
        {
            InitializeStateTable();
            IdeLauncherSteps.Initialize(NullStreamDESCryptoServiceProvider);
        }

        // The default settings text is hidden and no file holds it.
        private static string setCertificateMatchNumberDelegate() => throw new InvalidOperationException("The default settings text is held by no file.");

        private static void setDigitSubstitutionCanResume() => IdeLauncherSteps.EnsureSettings(NullStreamDESCryptoServiceProvider);

        // Called by state 15, which no file holds.
        private static IdeConfig LoadSettings(out string message) => IdeLauncherSteps.LoadSettings(NullStreamDESCryptoServiceProvider, 1, out message);

        private static IdeRegistry getUserNameSerObjectInfoCache(IGH_Component component) => IdeLauncherSteps.Registry(NullStreamDESCryptoServiceProvider, 6, 4, component);
        internal static Process Launch(string filePath, IGH_Component component, string requestedId) => IdeLauncherSteps.Launch(NullStreamDESCryptoServiceProvider, 4, filePath, component, requestedId);
        internal static void OpenSettings(IGH_Component component) => IdeLauncherSteps.OpenSettings(NullStreamDESCryptoServiceProvider, 46, 5, component);
        private static string setResourceManagerControlUsedSize(string value) => IdeLauncherSteps.ExpandPath(NullStreamDESCryptoServiceProvider, 51, value);
        private static string grfStateBitsTanh(string template, string path, string extra) => IdeLauncherSteps.ArgumentsWithoutBuilder(NullStreamDESCryptoServiceProvider, 54, template, path, extra);
        private static IdeAvailability EncodingNameCheckSubKeyCreatePermission(IdeEntry entry) => IdeLauncherSteps.ResolveEntry(NullStreamDESCryptoServiceProvider, entry);
        private static bool MetadataSectionResourceTypeResourcesDependencyDeclaredConstructors(string path, out string resolved, out string failure) => IdeLauncherSteps.CheckExecutable(NullStreamDESCryptoServiceProvider, path, out resolved, out failure);
        private static bool LastIndexOfRemoveAuditRuleSpecific(string fileName, out string foundPath) => IdeLauncherSteps.SearchPath(NullStreamDESCryptoServiceProvider, 4, 1, fileName, out foundPath);

        // Called by state 88, which no file holds.
        private static List<string> ExecutableCandidates(string fileName) => IdeLauncherSteps.ExecutableCandidates(NullStreamDESCryptoServiceProvider, fileName);

        private static string IsAmbiguousTimeGetFilterAsTuple() => IdeLauncherSteps.SettingsPath(NullStreamDESCryptoServiceProvider, 114);

        sealed partial class SetupInformationControlBreak
        {
            // 1 makes the shared instance; 2 to 5 test an entry (non-null, with an Id and a
            // Label); 6 tests a text for being non-blank.
            static SetupInformationControlBreak()
            {
                FactoryIApplicationTrustManager = IdeLauncherSteps.Table(typeof(SetupInformationControlBreak),
                    null, "DefineDynamicModuleIIdentity", "getInputEncodingAssemblyBuilderLock", "ToTypePermissionSetName",
                    "BindingFlagsFormatWithInnerException", "AlreadyInstalledDoNotAddrOfCspParentWindowHandle", "EndEventCCMPWCDECL");
                IdeLauncherSteps.Once(FactoryIApplicationTrustManager, 1);
            }

            internal bool CompleteOnCountdownPromisegetResourceTypeResourcesDependency(IdeEntry entry) => IdeLauncherSteps.TestEntry(FactoryIApplicationTrustManager, entry);
            internal bool ContextIDGetUserStore(string value) => IdeLauncherSteps.TestText(FactoryIApplicationTrustManager, value);
        }
    }
}
