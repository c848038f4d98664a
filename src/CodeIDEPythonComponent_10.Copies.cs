using System;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEPythonComponent_10.cs (a fragment copy of
    // CodeIDEPythonComponent) that no file holds: the fields their steps read and write and the
    // initializers their static constructors call. Nothing creates them or runs their steps; as in
    // CodeIDEPythonComponent.Copies.cs, a number that no step settles stays 0.
    public sealed partial class CodeIDEPythonComponent
    {
        // The kept LambdaCache.
        private sealed partial class IClosableRSAPKCSKeyExchangeDeformatter
        {
            public static IClosableRSAPKCSKeyExchangeDeformatter getLastAccessTimeFReplaceable;
        }

        private sealed partial class IsByValueNonGenericToGenericEnumerator
        {
            public dynamic SystemAlarmCallbackObjectgetUIFamilyCodePage;

            public object IEnumStringGetStore;

            private static void ISTOREENUMASSEMBLIESFLAGFORCELIBRARYSEMANTICSMaxDefined()
            {
            }
        }

        private sealed partial class NoBufferingMachineAccount
        {
            private static nint[] stepTable;

            public PyRuntimeInfo AgePendingBuffersResultsDuplicate;

            public Version IsCreatedMetadataToken;

            // AFsetGroup gives 6 (BStrWrapperSetSignature) or 7
            // (DisallowPublisherPolicygetSystemConfigurationFile). WindowsPrincipalDNd gives 2 (same
            // executable) or 3; this copy has no always-false runtime step, but one step that inverts
            // the version match (getTwoLetterISORegionNameSystemThreadingTasksTaskSchedulerDebugView)
            // and two that do not: which one stands at 2 and at 3 is not told, so both stay 0.
            private static void IsolatedStorageFileEnumeratorLastWriteTime() => stepTable = StepTable(typeof(NoBufferingMachineAccount), 8,
                (6, nameof(BStrWrapperSetSignature)), (7, nameof(DisallowPublisherPolicygetSystemConfigurationFile)));
        }
    }
}
