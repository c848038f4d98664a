using System;
using System.Collections.Generic;
using GhostWriter.Packages;
using GhostWriter.Properties.IdeLaunching;
using IdeConfig = GhostWriter.Settings.Models.IdeConfig;
using IdeEntry = GhostWriter.Ide.IdeEntry;

namespace Microsoft.CodeAnalysis.getMinimumRequiredVersionParallelOptions
{
    // Written for Security: the parts of this launcher copy that no file holds (its state tables,
    // its entries into the shared loops in IdeLauncherSteps, the predicates its closures hand out).
    // The copy is called by nothing; the launcher the jobs run through is GhostWriter.Properties.IdeLaunching.IdeLauncher.
    internal static partial class AppDomainCryptoKeyRights
    {
        // States as the steps' own branches give them; they are the kept launcher's states one by
        // one. 0 and 11 are reached by no step. 12 and 14 are two steps of the same text (false,
        // exit 0): the files don't settle which is which. 20, 23, 29, 40, 47, 52 (the messages to
        // the component), 59, 60 (argument text) and 62, 63 (settings path) are steps whose text
        // is hidden and that no file of this copy holds: 0, so a run that reaches one stops.
        private static void HeaderNamespaceExpirationTime() => getManifestFlagsgetIsNumericScalar = IdeLauncherSteps.Table(typeof(AppDomainCryptoKeyRights),
            null, "SeedToTicks", "GetConnectionInterfaceFind", "RegisterProviderFindAll", "EncoderFallbackBufferAsyncRenewal", "getFlowControlopDivision",
            "AccessRuleTypeInvariantCulture", "SoapNegativeIntegerLineNo", "SecureStringToGlobalAllocAnsiIgnore", "ClsidIComparable",
            "CMSSECTIONIDDIRECTORYSECTIONgetDescription", null, "ResolveMatchingCodeGroupsKeyCollection", "ArraySegmentEnumeratorCookie", "SoapTimeContextInline",
            "AppDomainInitializerAttributeString", "TokenPrimaryguid", "IKeyValuePairEnumeratorYearEnd",
            "ApplicationSecurityManagergetIsOutputRedirected", "getDeploymentFlagsActivityId", null, "SubcategoryMembershipEntrygetEnforceLegacyJapaneseDateParsing",
            "GetAvailableThreadsGetDaylightChanges", null, "SoapFieldAttributegetLegalBlockSizes", "POLICYSETDEFAULTQUOTALIMITSNestedFamANDAssem",
            "INVOKEPROPERTYGETCaseSensitive", "IsFamilyAndAssemblyApplicationIsolationByUser", "BranchNotOnRanToCompletion", null,
            "GetServerTypeForUriHasCurrent", "getLeaseManagerPollTimeNotFiniteNumberException", "setYearMonthPatternEndsWith", "ElementDeclCurrentUICulture",
            "ThreadHandlegetUseAttribute", "PercentDecimalSeparatorIgnoreWidth", "setPathDiscoverygetMonitoringTotalAllocatedMemorySize", "PrelinkAllCounterSetSection",
            "EventDispatchergetFullPath", "AMInterfaceIsIDispatch", null, "ManagedThreadIdMEMORYBASICINFORMATION", "LoadFromChildren",
            "DXNNEnterpriseServicesHelper", "AccountPolicyAdminsSidCodeBase", "getAllEXCEPINFO", "ApplicationSecurityInfoHasSameLocalValues", null,
            "IsSecuredgetCurrentInfo", "ChangeNotifyTasksSetActivityIds",
            "ToBaseStringtype", "getOrderAppendData", null, "getRevisionThreadPoolDequeueWorkObject", "setNInameGetCompareInfo",
            "MAXPARAMSLogLevel", "DeleteSubKeyTreeNData", "CausalityTracerLabel",
            "MessageDataPrivilegeNotHeldException", null, null,
            "getFilterLevelMarkAborted", null, null);

        private static void StringExpressionSetSizeArray() => IdeLauncherSteps.EnsureSettings(getManifestFlagsgetIsNumericScalar);
        private static IdeConfig getIsErrorSafeArrayUserDefinedSubType(out string error) => IdeLauncherSteps.LoadSettings(getManifestFlagsgetIsNumericScalar, 4, out error);
        private static string GetNativeDataSizeFindEnumerableElementType(string path) => IdeLauncherSteps.ExpandPath(getManifestFlagsgetIsNumericScalar, 55, path);
        private static string TraceLoggingEventTypesgetEntry(string template, string directory, string filePath) => IdeLauncherSteps.ArgumentsWithoutBuilder(getManifestFlagsgetIsNumericScalar, 58, template, directory, filePath);
        private static string GetCurrentmethodName() => IdeLauncherSteps.SettingsPath(getManifestFlagsgetIsNumericScalar, 61);

        // The default settings text is hidden and no file holds it.
        private static string FromXmlStringTripleDES() => throw new InvalidOperationException("The default settings text is held by no file.");

        private sealed partial class EnsureStateCancellationCallbackCoreWorkArguments
        {
            static EnsureStateCancellationCallbackCoreWorkArguments()
            {
                RuntimeWrappedExceptionAllocationExceeded = IdeLauncherSteps.Table(typeof(EnsureStateCancellationCallbackCoreWorkArguments),
                    null, "getEvidenceTypeStobj", "CreateDelegateLeftToRightEmbedding", "FromMillisecondsSoapFault", "LocalSystemSidKey", "PhonegetCounterSection");
                Run(1, null);
            }

            private static bool Run(int state, IdeEntry ide) => IdeLauncherSteps.Filter(RuntimeWrappedExceptionAllocationExceeded, state, ide);

            // Kept entries are non-null and have an Id and a Label (steps 2 to 5).
            public bool DoFixupsSetValue(IdeEntry ide) => Run(2, ide);

            // No step of this copy holds the default or preferred entry's test; as in the kept
            // launcher (IdeLauncher.IdeFilters.IsDefaultEntry), it is the entry whose Id is the
            // default editor's name.
            public bool TicksPerMillisecondVerbose(IdeEntry ide) => string.Equals(ide.Id, IRuntimeFieldInfoDefineEvent, StringComparison.OrdinalIgnoreCase);

            public bool setLabelDefineGlobalMethod(IdeEntry ide) => TicksPerMillisecondVerbose(ide);
        }

        private sealed partial class NewGuidHasClaims
        {
            private static void getHashNamegetDeformatterAlgorithm() => IsolatedStorageFileStreamRunClassConstructor = IdeLauncherSteps.Table(typeof(NewGuidHasClaims), null, "PMDesignatorAreTextualReferencesEqual");

            public bool AssemblyDirectoryAssignPrimaryToken(IdeEntry ide) => IdeLauncherSteps.Match(IsolatedStorageFileStreamRunClassConstructor, ide, this);
        }

        private sealed partial class writePosSystemException
        {
            private static void ArgumentOutOfRangeExceptionCountedMbcsString() => getTypeTokenIsHeld = IdeLauncherSteps.Table(typeof(writePosSystemException), null, "getChannelInfoDictionary");

            public bool setFilegetAceFlags(IdeEntry ide) => IdeLauncherSteps.Match(getTypeTokenIsHeld, ide, this);
        }
    }
}
