using System.Collections.Generic;
using System.Diagnostics;
using GhostWriter.Packages;
using GhostWriter.Properties.IdeLaunching;
using Grasshopper.Kernel;

namespace GhostWriter.BeginScopeDateTimeOffset
{
    using IdeRegistry = GhostWriter.IdeRegistry;
    using IdeAvailability = GhostWriter.IdeAvailability;
    using IdeEntry = GhostWriter.Ide.IdeEntry;
    using IdeConfig = GhostWriter.Settings.Models.IdeConfig;
    // Written for Security: the parts of this launcher copy that no file holds (its state tables,
    // its type initializers, the closure's predicates, and its entries into the shared loops in
    // IdeLauncherSteps). The copy is called by nothing; the launcher the jobs run through is GhostWriter.Properties.IdeLaunching.IdeLauncher.
    static partial class IReportMatchMembershipConditionTryGetTarget
    {
        // States as the steps' own branches and comments give them. Entry states: 0 type
        // initializer, 1 settings file, 6 settings read, 10 registry, 26 launch, 46 open settings,
        // 51 path expansion, 54 arguments, 57 entry resolution, 73 executable check, 84 PATH
        // search, 104 candidate names, 114 settings path. 85, 87 and 102 are three steps of the
        // same text (false, exit 0), as are 95 and 96 (leave to 97): which is which changes
        // nothing. Held by no file of this copy (0, so a run that reaches one stops): 15 (reads the
        // settings and starts the walk over their entries), 28, 36, 43 and 48 (messages to the
        // component), 55 and 56 (argument text), 72 (the reason when no path was given), 74, 76,
        // 80, 82 and 83 (the executable check's outcomes), 88 (the PATH walk's start), 106 to
        // 108 (the extension list; BeginBufferedGet, which splits it and goes to 112, is the step
        // at 107 or 108: the files don't settle which), 115 and 116 (settings path).
        // In this copy no file holds the step at 71 either. This copy holds one more step of the
        // executable check, which sets the path as found and returns true: the state after an
        // existing rooted path, 79.
        private static void InitializeStateTable() => ReplaceStringMacrosDynamicSecurityMethodAttribute = IdeLauncherSteps.Table(typeof(IReportMatchMembershipConditionTryGetTarget),
            "ChannelDataStoregetCLRSurrogateSection",
            "GetMethodGetMachineStoreForApplication", "COREISOSTORERuntimeMethodInfoStub", "GetRuntimeFieldsAsUint", "RemoveAuditRuleSpecificGetTypeInfo", "UserNameSpaceLocalServiceSid",
            "StringFreezingAttributeGetRuntimeResourceString", "AsIntMngdHiddenLengthArrayMarshaler", "pAttributeVVTDATE", "GetDrivesSatellite",
            "SupportsDaylightSavingTimeWin", "ObjectReaderGetComponentManifest", "SurrogateHashtableAccountCertAdminsSid", "EUCJPEncodinggetIsAllocated",
            "CustomFormatClassFieldBuilder", null, "setReflectionEmitDefinePInvokeMethod", "CMSSECTIONIDPROGIDREDIRECTIONSECTIONAssemblyAttributesGoHereM", "SerializationInfoEnumeratorTimeOfDay",
            "FindAllgetSalt", "ProcessorArchitectureINTELISecurityElementFactory", "RegisterDynamicPropertyEqualsExact", "ISecurityPolicyEncodableBindableVectorToListAdapter",
            "InheritableSEPAm", "AssemblyMetadataAttributesetActivityOptions", "RecursiveTypeNameFormatFlags",
            "PersistenceEnsures", "UCOMIConnectionPointContainerCMSCOMSERVERFLAG", null, "setCreationTimeUtcGetIUnknownForObject", "VolatileReadConvertPermissionSet",
            "getUniqueKeyContainerNameTypeUnloadedException", "setInputEncodingCryptoConfig", "MuiResourceMapResourceTypeIdStringSizeSpecialFolder", "EventKeywordsPack", "CallBackHelperFlags", null,
            "GetFrameBeginBuffered", "LeaseManagerCrossAppDomainAssembly", "INVOCATIONFLAGSCONSTRUCTORINVOKEMACTripleDES", "ArmDeploymentFlags", "setOpcodegetSignedFile",
            "UNKNOWNLPArray", null, "SyncTextWritergetAceFlags", "SafeTopLevelWindowsConvOvfUUn",
            "EntryPointCommandLineFileGetDeclaredStaticMethod", "GetDynamicPartitionsIncreaseQuotaTo", null, "IDefinitionAppIdEntryAssembly", "LegalKeySizesReferenceTypeConstraint",
            "FileOptionsDefineProperty", "SetCodeBaseOptionalCalendars", "SecurityTransparentAttributePOLICYCREATEPRIVILEGE",
            "getLocalVariablesFileSystemRights", null, null,
            "getJustificationKeyExchangeAlgorithm", "getScopeGetMachineStoreForDomain", "OrderRemoteAppEntry", "DigitValuesDebugMessage",
            "MscorlibDictionaryValueCollectionDebugViewReader", "getDefaultInvariantExpirationTime", "ReflectionOnlyLoadingbodyWithState", "setFormatCultureNameResourceSetPair", "ConsoleKeyInfoTotalFreeSpace",
            "vmTpInitializedPOLICYVIEWLOCALINFORMATION", "RealProxyAddWeeks", "MoveNextRunnerAllocateBuffer",
            "getHasCurrentGenericComparer", "getDefaultContextgetHasFlushedFinalBlock", null, null,
            "GenericWriteIsStopped", null, "setApplicationTrustBCLDebug", null, "TypeNameGetMaxCharCount", "LetterNumberAlgorithmId", "WriteAllLinesGetRegisteredWellKnownClientTypes", null,
            "InlineMethodFileSystemRights", null, null,
            "PathInternalComponent", "CLAIMSECURITYATTRIBUTESINFORMATIONCurrentThreadRequiresSecurityContextCapture", "ListFromHours", "ConvOvfIGetKey", null, "getIsCompatibilityBehaviorDefinedMetadataSectionDeploymentData",
            "UmAlQuraEraField", "TransformBlockResourceTableMappingFinalStringMapped", "TTTDeviceClaims", "typeNamePOLICYVIEWAUDITINFORMATION",
            "SetNumberOfFramesgetCustomAttributeType", "getBlockSizeDelete", "POLICYVIEWAUDITINFORMATIONPrivate", "DefineGlobalVariableWednesday",
            "AbandonedMutexExceptiongetIsGenericMethodDefinition", "SymmetricAlgorithmsetDisallowApplicationBaseProbing", "NotYetCheckedSiteServerAuthority", "CaseInsensitiveEmptyTypes",
            "XMLLangMaxBinaryLength", "getSortableDateTimePatternGetSafeUninitializedObject",
            "AppDomainInitializerArgumentsVisualizerTypeName", "NoThrowOnInvalidTimeAnonymousSid", null, null, null, "TypeBuilderUInteger",
            "getTimeSeparatorIsFirstRun", "GFSafeHashHandle", "getParametersAsynchronous", "CultureNameResourceSetPairToShortTimeString",
            "PercentNegativePatternMediaStop", null, null);

        static IReportMatchMembershipConditionTryGetTarget()
        {
            InitializeStateTable();
            IdeLauncherSteps.Initialize(ReplaceStringMacrosDynamicSecurityMethodAttribute);
        }

        // The default settings text is hidden and no file holds it.
        private static string CausalityRelationTimeSpanTokenizer() => throw new InvalidOperationException("The default settings text is held by no file.");

        private static void EncryptionAlgorithmTryGetSwitch() => IdeLauncherSteps.EnsureSettings(ReplaceStringMacrosDynamicSecurityMethodAttribute);

        // Called by state 15, which no file holds.
        private static IdeConfig LoadSettings(out string message) => IdeLauncherSteps.LoadSettings(ReplaceStringMacrosDynamicSecurityMethodAttribute, 3, out message);

        private static IdeRegistry WindowObjectAsyncReplySink(IGH_Component component) => IdeLauncherSteps.Registry(ReplaceStringMacrosDynamicSecurityMethodAttribute, 5, 3, component);
        internal static Process Launch(string filePath, IGH_Component component, string requestedId) => IdeLauncherSteps.Launch(ReplaceStringMacrosDynamicSecurityMethodAttribute, 6, filePath, component, requestedId);
        internal static void OpenSettings(IGH_Component component) => IdeLauncherSteps.OpenSettings(ReplaceStringMacrosDynamicSecurityMethodAttribute, 46, 4, component);
        private static string GetTypeIsolatedStorageFilePermissionAttribute(string value) => IdeLauncherSteps.ExpandPath(ReplaceStringMacrosDynamicSecurityMethodAttribute, 51, value);
        private static string AsymmetricSignatureFormatterIsJITOptimizerDisabled(string template, string path, string extra) => IdeLauncherSteps.ArgumentsWithoutBuilder(ReplaceStringMacrosDynamicSecurityMethodAttribute, 54, template, path, extra);
        private static IdeAvailability ViewRNG(IdeEntry entry) => IdeLauncherSteps.ResolveEntry(ReplaceStringMacrosDynamicSecurityMethodAttribute, entry);
        private static bool setHashValuegetNegativeSign(string path, out string resolved, out string failure) => IdeLauncherSteps.CheckExecutable(ReplaceStringMacrosDynamicSecurityMethodAttribute, path, out resolved, out failure);
        private static bool NullTypeInfoDecoder(string fileName, out string foundPath) => IdeLauncherSteps.SearchPath(ReplaceStringMacrosDynamicSecurityMethodAttribute, 5, 3, fileName, out foundPath);

        // Called by state 88, which no file holds.
        private static List<string> ExecutableCandidates(string fileName) => IdeLauncherSteps.ExecutableCandidates(ReplaceStringMacrosDynamicSecurityMethodAttribute, fileName);

        private static string getUnrestrictedGetInArgName() => IdeLauncherSteps.SettingsPath(ReplaceStringMacrosDynamicSecurityMethodAttribute, 114);

        sealed partial class EnterpriseControllersSidTruncate
        {
            // 1 makes the shared instance; 2 to 5 test an entry (non-null, with an Id and a
            // Label); 6 tests a text for being non-blank.
            static EnterpriseControllersSidTruncate()
            {
                FeaturegetSignedFile = IdeLauncherSteps.Table(typeof(EnterpriseControllersSidTruncate),
                    null, "CustomConstantAttributePermissionSetEntry", "InternalSerializerTypeEContextID", "CheckSumAlgorithmIdChildReplica",
                    "HasDefaultIDLDESC", "TypedReferencePOLICYCREATEPRIVILEGE", "GetContextNameObjectsetPersist");
                IdeLauncherSteps.Once(FeaturegetSignedFile, 1);
            }

            internal bool HelpBindReferenceToAssemblyManifest(IdeEntry entry) => IdeLauncherSteps.TestEntry(FeaturegetSignedFile, entry);
            internal bool DirectoryNotFoundExceptionCast(string value) => IdeLauncherSteps.TestText(FeaturegetSignedFile, value);
        }
    }
}
