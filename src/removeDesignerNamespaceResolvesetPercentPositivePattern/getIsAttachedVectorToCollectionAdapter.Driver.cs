using System.Collections.Generic;
using System.Diagnostics;
using GhostWriter.Packages;
using GhostWriter.Properties.IdeLaunching;
using Grasshopper.Kernel;

namespace GhostWriter.src.removeDesignerNamespaceResolvesetPercentPositivePattern
{
    using IdeRegistry = GhostWriter.IdeRegistry;
    using IdeAvailability = GhostWriter.IdeAvailability;
    using IdeEntry = GhostWriter.Ide.IdeEntry;
    using IdeConfig = GhostWriter.Settings.Models.IdeConfig;
    // Written for Security: the parts of this launcher copy that no file holds (its state table, its
    // type initializer and its entries into the shared loops in IdeLauncherSteps; this copy filters
    // with lambdas, so it has no closure type). The copy is called by nothing; the launcher the jobs run through is
    // GhostWriter.Properties.IdeLaunching.IdeLauncher.
    static partial class getIsAttachedVectorToCollectionAdapter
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
        private static void InitializeStateTable() => ContainedInManifestFileNumLocalTimeMark = IdeLauncherSteps.Table(typeof(getIsAttachedVectorToCollectionAdapter),
            "WindowsCodePageCreateRangesd",
            "PmParamValues", "OnDeserializedAttributeAuthenticationInstant", "InitializationFlagsIReflectableType", "TOKENSTATISTICSNormalizationForm", "GetAllCustDataBoundaryNeutral",
            "CurrencyNegativePatternTokenType", "ToByteArrayUnadvise", "IsolatedStorageExceptionFrameSecurityDescriptorWithResolver", "ConsoleGetGenericParameterConstraints",
            "TransformMetadataTryGet", "NullSidsetAsyncResult", "IgnoreSectInheritOnly", "getCurrentUICultureQueryInterface",
            "AreAccessRulesCanonicalRegistrationConnectionType", null, "IdManagerSwitchValueState", "ISOContext", "EntryPointIdentitySetURI",
            "EVENTACTIVITYCTRLGETIDVolatileBool", "SharedIntIsFamilyAndAssembly", "ContextPropertiesClose", "getDefinedTypesLdindU",
            "getRightsReflectionContext", "ScavengeReadToEndAsyncd", "GetMethodSignatureGetBindOptions",
            "IDLFLAGFRETVALGetFuncIndexOfMemId", "TraceOperationCompletionlpfuncdesc", null, "PrinterSetException", "IsActivationAllowedReadInt",
            "SynchronizeOidGroup", "getUserReadAllText", "GetMethodFUNCFLAGFIMMEDIATEBIND", "ScopeActionCMSSECTIONIDDIRECTORYSECTION", "ProgIdAttributeIServerChannelSinkProvider", null,
            "AllDirectoriesTypedReference", "CaseInsensitiveHashCodeProviderAsCy", "GetBaseDefinitionIMapViewToIReadOnlyDictionaryAdapter", "setSecurityZoneJ", "DriveInfoAsyncCausalityRelation",
            "DXYMNInternalElementTypeE", null, "getAceFlagsResourceTypeIdInt", "CountdownEventAssemblyAlgorithmIdAttribute",
            "SubstringEqualsVectorViewToReadOnlyCollectionAdapter", "TokenizerStreamFilterAttribute", null, "ComparisonResultGetBindOptions", "IsHomogenousStackCrawlMark",
            "SurrogateForCyclicalReferenceVolatileBool", "CodeAccessSecurityEngineDXYNN", "HostAppDomainEvidenceBinaryTypeEnum",
            "GetDeclaredMethodsMuiResourceIdLookupMapEntry", null, null,
            "RevisionVersionAddArray", "MuiResourceTypeIdIntIntegerIdsUndefined", "ResourceManagerLookupFailedgetFieldType", "DefineLabelUrlValue",
            "getSerializationFormatterLongLength", "ExternalProcessMgmtBle", "IPathLockHasValue", "FileGroupSysInt", "MustUnderstandDirectoryInfoResultHandler",
            "GetModulesIsEqualDomainSid", "getMinorVersionWI", "IsMethodDefgetPackingSize",
            "getPropertyAllGroups", "FormatAngleBracketsEncodingProvider", "TokenAppContainerSidSuppressIldasmAttribute", null,
            "getSubKeyCountgetZone", null, "CopygetfVersioned", null, "DefineSequencePointsSEPAm", "TransformNamesSetTarget", null, null,
            "ReadDataDTSubStringType", null, null,
            "getIsFixedSizeINVOCATIONFLAGSFIELDSPECIALCAST", "GetTypeIManifestInformation", "GregorianCalendarHelperINVOCATIONFLAGSCONSTRUCTORINVOKE", "getOEMCodePageCreateConstructionReturnMessage", null, "VTPTROutAttribute",
            "DeploymentMetadataMaximumAgeCompatibleFrameworksSection", "GetBooleanEncodedArrayType", "SpinLockFastPathFailedINVOKEFUNC", "CultureAwareRandomizedComparerPolicyHierarchy",
            "DispatchExceptionTaskSchedulerException", "HasElementTypegetAccess", "getIsUnicodeClassWalkFreeListResult", "setQuotaDateTimeFormatInfo",
            "FileLoadExceptionFalse", "ConcurrentExclusiveTaskSchedulerGetObjectValue", "TotalMillisecondsStoreOperationSetCanonicalizationContext", "IDisposableCallback",
            "GacIdentityPermissionApplicationBasePath", "GetRegisteredWellKnownServiceTypesNP",
            "getDirectoryNameGetCertHash", "ISTOREENUMASSEMBLIESFLAGMATCHSERVICINGExceptionMessage", null, null, null, "GetSatelliteAssemblyClear",
            "getLargestWindowWidthgetExceptionFallback", "PlatformsetVariantType", "TrySetResultSurname", "TraceOperationCommandLineParameters",
            "SecuritySafeCriticalAttributeLoad", null, null);

        static getIsAttachedVectorToCollectionAdapter()
        {
            InitializeStateTable();
            IdeLauncherSteps.Initialize(ContainedInManifestFileNumLocalTimeMark);
        }

        // The default settings text is hidden and no file holds it.
        private static string getThreadStateFileAssociationSection() => throw new InvalidOperationException("The default settings text is held by no file.");

        private static void FDualGetIDsOfNames() => IdeLauncherSteps.EnsureSettings(ContainedInManifestFileNumLocalTimeMark);

        // Called by state 15, which no file holds.
        private static IdeConfig LoadSettings(out string message) => IdeLauncherSteps.LoadSettings(ContainedInManifestFileNumLocalTimeMark, 5, out message);

        private static IdeRegistry SoapServicesgetResourceScope(IGH_Component component) => IdeLauncherSteps.Registry(ContainedInManifestFileNumLocalTimeMark, 3, 4, component);
        internal static Process Launch(string filePath, IGH_Component component, string requestedId) => IdeLauncherSteps.Launch(ContainedInManifestFileNumLocalTimeMark, 1, filePath, component, requestedId);
        internal static void OpenSettings(IGH_Component component) => IdeLauncherSteps.OpenSettings(ContainedInManifestFileNumLocalTimeMark, 46, 5, component);
        private static string DoubleToIntBitsReaderWriterLock(string value) => IdeLauncherSteps.ExpandPath(ContainedInManifestFileNumLocalTimeMark, 51, value);
        private static string GetPermissionStrongNameSignatureSize(string template, string path, string extra) => IdeLauncherSteps.Arguments(ContainedInManifestFileNumLocalTimeMark, 54, template, path, extra);
        private static IdeAvailability LatinEncodingPow(IdeEntry entry) => IdeLauncherSteps.ResolveEntry(ContainedInManifestFileNumLocalTimeMark, entry);
        private static bool InvalidOperationEnumEndedGetFieldFromHandle(string path, out string resolved, out string failure) => IdeLauncherSteps.CheckExecutable(ContainedInManifestFileNumLocalTimeMark, path, out resolved, out failure);
        private static bool ChineseLunisolarCalendarBinaryCompatibility(string fileName, out string foundPath) => IdeLauncherSteps.SearchPath(ContainedInManifestFileNumLocalTimeMark, 5, 6, fileName, out foundPath);

        // Called by state 88, which no file holds.
        private static List<string> ExecutableCandidates(string fileName) => IdeLauncherSteps.ExecutableCandidates(ContainedInManifestFileNumLocalTimeMark, fileName);

        private static string SHAManagedGetEncoding() => IdeLauncherSteps.SettingsPath(ContainedInManifestFileNumLocalTimeMark, 114);
    }
}
