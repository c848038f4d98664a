using System;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEPythonComponent.16.4.cs (a fragment copy
    // of CodeIDEPythonComponent) that no file holds: the fields their steps read and write and the
    // initializers their static constructors call. Nothing creates them or runs their steps; as in
    // CodeIDEPythonComponent.Copies.cs, a number that no step settles stays 0.
    public sealed partial class CodeIDEPythonComponent
    {
        private sealed partial class getCreateICustomAttributeProvider
        {
            public string InterfaceHashElementXml;

            public string NoGCRegiongetInvariantInfo;

            // Its steps are called directly: no table.
            private static void GetSafeWaitHandleITaskCompletionAction()
            {
            }
        }

        private sealed partial class DefineByValArrayIsTerminating
        {
            public PyRuntimeInfo IsLiteralFileStream;

            public Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> ObjectDisposedExceptionImportant;

            private static void getUrlValueGetUInt()
            {
            }
        }

        // The kept LambdaCache.
        private sealed partial class WindowClassEntryMemberAccess
        {
            public static WindowClassEntryMemberAccess AssemblyPathLockINVOCATIONFLAGSNEEDSECURITY;
        }

        private sealed partial class AssignDelegateEscapedCodeBase
        {
            public dynamic AsyncRenewalgetReferenceIdentity;

            public object SuspendRequestedgetIsString;

            private static void setPrivateBinPathProbeProviderName()
            {
            }
        }

        private sealed partial class OrderablePartitionergetPermissionSetName
        {
            private static nint[] stepTable;

            public PyRuntimeInfo IsinstBge;

            public Version getAllowOnlyFipsAlgorithmsCMSHASHTRANSFORMMANIFESTINVARIANT;

            // CheckSameExecutable gives 2 (same executable) or 3 (RejectRuntime); CheckHasVersion gives
            // 6 (IsNewerVersion) or 7 (RejectPair). 2 is IsSamePythonVersion or
            // IsSamePythonVersionSecond (the same code; which one is not told), so it stays 0.
            private static void AddOnLogSwitchLevelCollectionCount() => stepTable = MatchTable(typeof(OrderablePartitionergetPermissionSetName), nameof(RejectRuntime), nameof(IsNewerVersion), nameof(RejectPair));
        }
    }
}
