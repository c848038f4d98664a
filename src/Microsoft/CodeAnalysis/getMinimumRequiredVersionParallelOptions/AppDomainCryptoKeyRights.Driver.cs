using System;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Collections.Generic;
using GhostWriter.Packages;
using IdeConfig = GhostWriter.Settings.Models.IdeConfig;
using IdeEntry = GhostWriter.Ide.IdeEntry;

namespace Microsoft.CodeAnalysis.getMinimumRequiredVersionParallelOptions
{
    // Written for Security: the parts of this launcher copy that no file holds (its state tables,
    // the loops its steps call, the predicates its closures hand out). The copy is called by
    // nothing; the launcher the jobs run through is GhostWriter.Properties.IdeLaunching.IdeLauncher.
    internal static partial class AppDomainCryptoKeyRights
    {
        private static IntPtr[] Table(Type type, params string[] steps) =>
            steps.Select(name => name == null ? IntPtr.Zero : type.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static).MethodHandle.GetFunctionPointer()).ToArray();

        // States as the steps' own branches give them; they are the kept launcher's states one by
        // one. 0 and 11 are reached by no step. 12 and 14 are two steps of the same text (false,
        // exit 0): the files don't settle which is which. 20, 23, 29, 40, 47, 52 (the messages to
        // the component), 59, 60 (argument text) and 62, 63 (settings path) are steps whose text
        // is hidden and that no file of this copy holds: 0, so a run that reaches one stops.
        private static void HeaderNamespaceExpirationTime() => getManifestFlagsgetIsNumericScalar = Table(typeof(AppDomainCryptoKeyRights),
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

        private static unsafe void StringExpressionSetSizeArray()
        {
            int state = 1, flow, target = 0;
            string configPath = null, configDirectory = null;
            do
            {
                flow = -1;
                ((delegate*<ref int, ref int, ref int, ref string, ref string, void>)StepFlow.At(getManifestFlagsgetIsNumericScalar, state))(ref state, ref flow, ref target, ref configPath, ref configDirectory);
            }
            while (flow != 0);
        }

        private static unsafe IdeConfig getIsErrorSafeArrayUserDefinedSubType(out string error)
        {
            int state = 6, flow, target = 0;
            Exception thrown = null, failure = null;
            JsonSerializerOptions options = null;
            IdeConfig settings = null;
            List<IdeEntry> ides = null;
            error = null;
            while (true)
            {
                flow = -1;
                IdeConfig result;
                try
                {
                    result = ((delegate*<ref int, ref int, ref int, Exception, ref JsonSerializerOptions, ref IdeConfig, ref List<IdeEntry>, ref Exception, ref string, IdeConfig>)StepFlow.At(getManifestFlagsgetIsNumericScalar, state))(
                        ref state, ref flow, ref target, thrown, ref options, ref settings, ref ides, ref failure, ref error);
                }
                catch (Exception caught) when (state == 7)
                {
                    thrown = caught;
                    state = 8;
                    continue;
                }
                if (flow == 0) return result;
                if (flow == 4) state = target;
            }
        }

        private static unsafe string GetNativeDataSizeFindEnumerableElementType(string path)
        {
            int state = 55, flow, target = 0;
            string result;
            do
            {
                flow = -1;
                result = ((delegate*<ref int, ref int, ref int, string, string>)StepFlow.At(getManifestFlagsgetIsNumericScalar, state))(ref state, ref flow, ref target, path);
            }
            while (flow != 0);
            return result;
        }

        private static unsafe string TraceLoggingEventTypesgetEntry(string template, string directory, string filePath)
        {
            int state = 58, flow, target = 0;
            object spare = null;
            string result;
            do
            {
                flow = -1;
                result = ((delegate*<ref int, ref int, ref int, ref object, string, string, string, string>)StepFlow.At(getManifestFlagsgetIsNumericScalar, state))(ref state, ref flow, ref target, ref spare, template, directory, filePath);
            }
            while (flow != 0);
            return result;
        }

        private static unsafe string GetCurrentmethodName()
        {
            int state = 61, flow, target = 0;
            object spare = null;
            string result;
            do
            {
                flow = -1;
                result = ((delegate*<ref int, ref int, ref int, ref object, string>)StepFlow.At(getManifestFlagsgetIsNumericScalar, state))(ref state, ref flow, ref target, ref spare);
            }
            while (flow != 0);
            return result;
        }

        // The default settings text is hidden and no file holds it.
        private static string FromXmlStringTripleDES() => throw new InvalidOperationException("The default settings text is held by no file.");

        private sealed partial class EnsureStateCancellationCallbackCoreWorkArguments
        {
            static EnsureStateCancellationCallbackCoreWorkArguments()
            {
                RuntimeWrappedExceptionAllocationExceeded = Table(typeof(EnsureStateCancellationCallbackCoreWorkArguments),
                    null, "getEvidenceTypeStobj", "CreateDelegateLeftToRightEmbedding", "FromMillisecondsSoapFault", "LocalSystemSidKey", "PhonegetCounterSection");
                Run(1, null);
            }

            private static unsafe bool Run(int state, IdeEntry ide)
            {
                int flow, target = 0;
                bool result = false;
                do
                {
                    flow = -1;
                    if (state == 1) ((delegate*<ref int, ref int, ref int, void>)StepFlow.At(RuntimeWrappedExceptionAllocationExceeded, state))(ref state, ref flow, ref target);
                    else result = ((delegate*<ref int, ref int, ref int, IdeEntry, bool>)StepFlow.At(RuntimeWrappedExceptionAllocationExceeded, state))(ref state, ref flow, ref target, ide);
                }
                while (flow < 0);
                return result;
            }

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
            private static void getHashNamegetDeformatterAlgorithm() => IsolatedStorageFileStreamRunClassConstructor = Table(typeof(NewGuidHasClaims), null, "PMDesignatorAreTextualReferencesEqual");

            public unsafe bool AssemblyDirectoryAssignPrimaryToken(IdeEntry ide)
            {
                int state = 1, flow = -1, target = 0;
                return ((delegate*<ref int, ref int, ref int, IdeEntry, NewGuidHasClaims, bool>)StepFlow.At(IsolatedStorageFileStreamRunClassConstructor, state))(ref state, ref flow, ref target, ide, this);
            }
        }

        private sealed partial class writePosSystemException
        {
            private static void ArgumentOutOfRangeExceptionCountedMbcsString() => getTypeTokenIsHeld = Table(typeof(writePosSystemException), null, "getChannelInfoDictionary");

            public unsafe bool setFilegetAceFlags(IdeEntry ide)
            {
                int state = 1, flow = -1, target = 0;
                return ((delegate*<ref int, ref int, ref int, IdeEntry, writePosSystemException, bool>)StepFlow.At(getTypeTokenIsHeld, state))(ref state, ref flow, ref target, ide, this);
            }
        }
    }
}
