using System;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEPythonComponent.13.16.cs (a fragment
    // copy of CodeIDEPythonComponent) that no file holds: the fields their steps read and write and
    // the initializers their static constructors call. Nothing creates them or runs their steps; as
    // in CodeIDEPythonComponent.Copies.cs, a number that no step settles stays 0.
    public sealed partial class CodeIDEPythonComponent
    {
        private sealed partial class UnmanagedTypeCODEBASEURL
        {
            public string DescriptionMetadataEntryTreatAsSafe;

            public string setItemgetAsInt;

            // Its steps are called directly: no table.
            private static void IDLFLAGFRETVALSchedulerPair()
            {
            }
        }

        private sealed partial class AppDomainEvidenceFactorysetCurrencyDecimalSeparator
        {
            public PyRuntimeInfo MetadataSectionCompatibleFrameworksDataCOREREMOTING;

            public Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> ManagedThreadIdReAllocCoTaskMem;

            private static void getIsNetFxTimeSpanLegacyFormatModeCreated()
            {
            }
        }

        // The kept LambdaCache.
        private sealed partial class ASSEMBLYFLAGSTOKENMASKEtwManifestEventFormat
        {
            public static ASSEMBLYFLAGSTOKENMASKEtwManifestEventFormat SecurityRuleSetAllowReversePInvokeCallsAttribute;
        }

        private sealed partial class GetInteropTypeFromXmlElementsetAsDate
        {
            public dynamic AllLocalFilesLdloc;

            public object TokenBasedSetSetSignature;

            private static void SidCurrencyGroupSeparator()
            {
            }
        }

        private sealed partial class getDefaultBindergetIsMemberRef
        {
            private static nint[] stepTable;

            public PyRuntimeInfo ExpiredIMembershipCondition;

            public Version SecurityCollectionBase;

            // NumSpacegetCreationOptions gives 2 (same executable) or 3 (getEntryExpiration);
            // RuntimeMethodInfoStubDefaultCategory gives 6 (IsEqualAssemblyReferenceSection) or 7
            // (FromCurrentSynchronizationContextGetDeclaredNestedType). 2 is
            // WeakReferenceIConstantMembershipCondition or RSAOAEPKeyExchangeDeformatterClipboard (the
            // same code; which one is not told), so it stays 0.
            private static void DispatchReplyMessageReadOnlyArrayList() => stepTable = MatchTable(typeof(getDefaultBindergetIsMemberRef), nameof(getEntryExpiration), nameof(IsEqualAssemblyReferenceSection), nameof(FromCurrentSynchronizationContextGetDeclaredNestedType));
        }
    }
}
