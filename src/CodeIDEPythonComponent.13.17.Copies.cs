using System;
using System.Drawing;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEPythonComponent.13.17.cs (a fragment
    // copy of CodeIDEPythonComponent) that no file holds: the fields their steps read and write and
    // the initializers their static constructors call. Nothing creates them or runs their steps; as
    // in CodeIDEPythonComponent.Copies.cs, a number that no step settles stays 0.
    public sealed partial class CodeIDEPythonComponent
    {
        // The extra strip below the attributes' box: its height is held by no file.
        private static float HasExtensionIsPrime;

        private sealed partial class getInheritanceFlagsConsistencyGuarantee
        {
            public PyRuntimeInfo RegisterWithHostUseNewMaxArraySize;

            public Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> DefaultPortGetSingleArray;

            private static void GetHourOpaqueLength()
            {
            }
        }

        private sealed partial class ConvertFromUtfAssemblyAttributesGoHereS
        {
            private static nint[] stepTable;

            public PyRuntimeInfo EventPayloadUniqueKeyContainerName;

            public Version CrossAppDomainChannelFNonExtensible;

            // FullVersiongetPrimaryIdentitySelector gives 2 (same executable) or 3
            // (SimpleEventTypesActivityOptions); IsContextfulStringValue gives 6
            // (DarkGraygetOSDescription) or 7 (AceQualifierListBuilder). 2 is
            // ExportedTypesEnvironmentStringExpressionSet or getAllInternalsVisibleLatencyMode (the same
            // code; which one is not told), so it stays 0.
            private static void SetParentIMessageSink() => stepTable = MatchTable(typeof(ConvertFromUtfAssemblyAttributesGoHereS), nameof(SimpleEventTypesActivityOptions), nameof(DarkGraygetOSDescription), nameof(AceQualifierListBuilder));
        }

        // The kept LambdaCache.
        private sealed partial class HijriAdjustmentIEnumConnections
        {
            public static HijriAdjustmentIEnumConnections MethodNamegetSignatureAlgorithm;
        }

        private sealed partial class AccountPolicyAdminsSidTimeZoneInfoResult
        {
            public dynamic WasUsedIReference;

            public object getNowgetWindows;

            private static void InternalPartitionEnumeratorgetContainerID()
            {
            }
        }

        private sealed partial class IsConstructedGenericTypeEndGetResponse
        {
            public string InlineISignal;

            public string ErrorWrapperAppDomainPauseManager;

            // Its steps are called directly: no table.
            private static void ContractOptionAttributeFUNCKIND()
            {
            }
        }

        // The kept PythonComponentAttributes.
        private sealed partial class AnonymousConcurrentQueue
        {
            private static nint[] stepTable;

            public RectangleF StindRgetInvariantCulture;

            public RectangleF RequireHexPrefixKey;

            public AnonymousConcurrentQueue(CodeIDEPythonComponent owner) : base(owner)
            {
            }

            // Render: PrivateScopeFileSystemRights goes on at 3 (GetInArgNameCharSetAnsi, the base
            // render), which leaves to 5 (getFullyQualifiedNameDomain, the return) through the
            // finally handler CreateDirectoriesLinux; the handler's number is told by no step.
            private static void setChannelUrisArgsIsArray() => stepTable = RenderTable(typeof(AnonymousConcurrentQueue), nameof(GetInArgNameCharSetAnsi), nameof(getFullyQualifiedNameDomain));
        }
    }
}
