using System;
using System.Drawing;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEPythonComponent.13.27.cs (a fragment
    // copy of CodeIDEPythonComponent) that no file holds: the fields their steps read and write and
    // the initializers their static constructors call. Nothing creates them or runs their steps; as
    // in CodeIDEPythonComponent.Copies.cs, a number that no step settles stays 0.
    public sealed partial class CodeIDEPythonComponent
    {
        // The extra strip below the attributes' box: its height is held by no file.
        private static float NegBlockLongPaths;

        private sealed partial class InArgCountTimerQueueTimer
        {
            private static nint[] stepTable;

            public PyRuntimeInfo QuickCacheEntryTypeWaitHandleExtensions;

            public Version StargFlattenHierarchy;

            // TryDequeueIfsetBootstrapContext gives 2 (same executable) or 3 (getTagsCaster);
            // RestIAsyncLocal gives 6 (getDriveFormatOriginPort) or 7 (setInheritedObjectAceTypeHidden).
            // 2 is AcquireWriterLockRelease or TimeRCCryptoServiceProvider (the same code; which one
            // is not told), so it stays 0.
            private static void CodeBasegetMonitoringIsEnabled() => stepTable = MatchTable(typeof(InArgCountTimerQueueTimer), nameof(getTagsCaster), nameof(getDriveFormatOriginPort), nameof(setInheritedObjectAceTypeHidden));
        }

        // The kept LambdaCache.
        private sealed partial class addContractFailedUserPolicyLevel
        {
            public static addContractFailedUserPolicyLevel ThreadPoolBoundHandleOverlappedInstanceMethodOnly;
        }

        private sealed partial class IAssemblyRequestEntryGetTotalMemory
        {
            public string IIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGEXACTMATCHREQUIREDCompleteDeserialization;

            public string PopipoprApplicationBase;

            // Its steps are called directly: no table.
            private static void getEventChannelTypesetPermitOnlySetInstance()
            {
            }
        }

        private sealed partial class ReflectionPermissiongetAllInternalsVisible
        {
            public PyRuntimeInfo AsyncTaskCachegetHashAlgorithm;

            public Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> GetCommandLineArgsIsAttached;

            private static void GetInstancegetStringValue()
            {
            }
        }

        private sealed partial class ByteEqualityComparerInternalDecoderBestFitFallback
        {
            public dynamic XsdTypeMethodCall;

            public object SetTargetWriteOnlyArrayAttribute;

            private static void MultiStringAsI()
            {
            }
        }

        // The kept PythonComponentAttributes.
        private sealed partial class BneUnSSubtract
        {
            private static nint[] stepTable;

            public RectangleF IsolatedStoragePermissionSwitchStructure;

            public RectangleF LowercaseLetterZeros;

            public BneUnSSubtract(CodeIDEPythonComponent owner) : base(owner)
            {
            }

            // Render: TimeZoneKeyNamegetEras goes on at 3 (IsConsoleEnabledPurgeAuditRules, the base
            // render), which leaves to 5 (OneWayIAssemblyRequestEntry, the return) through the
            // finally handler KOREANLUNISOLARGUID; the handler's number is told by no step.
            private static void getYearTypeNAssembly() => stepTable = RenderTable(typeof(BneUnSSubtract), nameof(IsConsoleEnabledPurgeAuditRules), nameof(OneWayIAssemblyRequestEntry));
        }
    }
}
