using System;
using System.Drawing;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEPythonComponent.14.4.cs (a fragment copy
    // of CodeIDEPythonComponent) that no file holds: the fields their steps read and write and the
    // initializers their static constructors call. Nothing creates them or runs their steps; as in
    // CodeIDEPythonComponent.Copies.cs, a number that no step settles stays 0.
    public sealed partial class CodeIDEPythonComponent
    {
        // The extra strip below the attributes' box: its height is held by no file.
        private static float RegistryKeyCalculateDelimiterOfDeploymentsBasedOnQuota;

        // The kept PythonComponentAttributes.
        private sealed partial class searchOptionModifierSymbol
        {
            private static nint[] stepTable;

            public RectangleF AppContextgetPercentNegativePattern;

            public RectangleF AddRuleProcess;

            public searchOptionModifierSymbol(CodeIDEPythonComponent owner) : base(owner)
            {
            }

            // Render: IsStaticEtwSelfDescribingEventFormat goes on at 3 (GetStringConstantExplicit,
            // the base render), which leaves to 5 (UseDigitPrefixInTokensIntrospectiveSortUtilities,
            // the return) through the finally handler GetTypeInfoNameInArgCount; the handler's number
            // is told by no step.
            private static void PARAMFLAGFLCIDIsEqualOrSupersetOf() => stepTable = RenderTable(typeof(searchOptionModifierSymbol), nameof(GetStringConstantExplicit), nameof(UseDigitPrefixInTokensIntrospectiveSortUtilities));
        }

        // The kept LambdaCache.
        private sealed partial class HexIntPtrTypeCustomQueryInterfaceResult
        {
            public static HexIntPtrTypeCustomQueryInterfaceResult DefaultIconJitHelpers;
        }

        private sealed partial class getVariantTypeIBindableIterableOrIIterable
        {
            public string getCompanygetCurrentCultureIgnoreCase;

            public string ValueLengthdwHighDateTime;

            // Its steps are called directly: no table.
            private static void DefaultNameClaimTypegetRemovable()
            {
            }
        }

        private sealed partial class StaticMethodOnlyLPTStr
        {
            public PyRuntimeInfo IsUsedUpDNN;

            public Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> HandlerLengthIIDIManifestInformation;

            private static void getDemandedHandlerLength()
            {
            }
        }

        private sealed partial class PersianCalendarAssemblyReferenceFlags
        {
            private static nint[] stepTable;

            public PyRuntimeInfo GetCountSafeEnterprisePolicyLevel;

            public Version EnumAssembliesFlagsAddrOfPinnedObject;

            // getProviderTypeGREGORIANMEFRENCH gives 2 (same executable) or 3
            // (AppDomainManagerInitializationOptionsTEraToken); PlayHidden gives 6
            // (setKeyAlgorithmsetControlPolicy) or 7 (AsyncTaskCacheParallelForEach). 2 is
            // GetFuncIndexOfMemIdModuleBuilderData or getCategoryMembershipSectionRuntimeMethodHandleInternal
            // (the same code; which one is not told), so it stays 0.
            private static void PrepareConstrainedRegionsPublisherIdentityPermission() => stepTable = MatchTable(typeof(PersianCalendarAssemblyReferenceFlags), nameof(AppDomainManagerInitializationOptionsTEraToken), nameof(setKeyAlgorithmsetControlPolicy), nameof(AsyncTaskCacheParallelForEach));
        }

        private sealed partial class EncodingPort
        {
            public dynamic SETDEFAULTVALUESEventTags;

            public object CurrentTimeZoneSystemAclDefaulted;

            private static void ThaiBuddhistCalendargetEffectiveKeySize()
            {
            }
        }
    }
}
