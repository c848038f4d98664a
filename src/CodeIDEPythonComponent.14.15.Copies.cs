using System;
using System.Drawing;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEPythonComponent.14.15.cs (a fragment
    // copy of CodeIDEPythonComponent) that no file holds: the fields their steps read and write and
    // the initializers their static constructors call. Nothing creates them or runs their steps; as
    // in CodeIDEPythonComponent.Copies.cs, a number that no step settles stays 0.
    public sealed partial class CodeIDEPythonComponent
    {
        // The extra strip below the attributes' box: its height is held by no file.
        private static float XmlNameSpaceEventItfInfo;

        // The kept PythonComponentAttributes.
        private sealed partial class SoapThreadTransferSend
        {
            private static nint[] stepTable;

            public RectangleF getDocumentTypePrepareDelegate;

            public RectangleF getIsSingleByteIncrementStructFieldCount;

            public SoapThreadTransferSend(CodeIDEPythonComponent owner) : base(owner)
            {
            }

            // Render: UnobservedTaskExceptionEventArgsComparison goes on at 3
            // (IMembershipConditionOSArchitecture, the base render), which leaves to 5
            // (IsFullTypeNameSetExplicitGetCheckSum, the return) through the finally handler
            // ObjectDisposedExceptiongetVisualizerTypeName; the handler's number is told by no step.
            private static void InterfaceTypePrimaryIdentitySelector() => stepTable = RenderTable(typeof(SoapThreadTransferSend), nameof(IMembershipConditionOSArchitecture), nameof(IsFullTypeNameSetExplicitGetCheckSum));
        }

        private sealed partial class IsEqualgetCertFile
        {
            public string SetCustomAttributeContextAttributeEntry;

            public string SyncStackReset;

            // Its steps are called directly: no table.
            private static void CLRIKeyValuePairImplFileHashValue()
            {
            }
        }

        private sealed partial class GetRequestStreamRightArrow
        {
            public PyRuntimeInfo getMayLeakOnAbortgetNextChannelSink;

            public Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> getMDStreamVersionGetCustData;

            private static void SignHashSiteServerAuthority()
            {
            }
        }

        // The kept LambdaCache.
        private sealed partial class DataCollectorDisableEvent
        {
            public static DataCollectorDisableEvent ForegroundRedgetStandardName;
        }

        private sealed partial class MoveToSoapName
        {
            public dynamic signThaiBuddhistCalendar;

            public object ATTDefBeginRead;

            private static void setEventHandleIntPtrAuthenticated()
            {
            }
        }

        private sealed partial class TypeInformationObjectUser
        {
            private static nint[] stepTable;

            public PyRuntimeInfo IsNotPublicSign;

            public Version SetWindowPositionCompute;

            // RequestMinimumsetXmlNamespace gives 2 (same executable) or 3
            // (GetUserStoreForAssemblysetFilterLevel); GetRegisteredActivatedServiceTypesMoreData gives
            // 6 (FileStreamAsyncResultCrossMachine) or 7
            // (AssemblyReferenceDependentAssemblyHashElementsCreateObjRef). 2 is
            // NetworkServiceSidIArraySortHelper or typekindprimes (the same code; which one is not
            // told), so it stays 0.
            private static void ParallelInvokeEndMetadataSectionCompatibleFrameworksData() => stepTable = MatchTable(typeof(TypeInformationObjectUser), nameof(GetUserStoreForAssemblysetFilterLevel), nameof(FileStreamAsyncResultCrossMachine), nameof(AssemblyReferenceDependentAssemblyHashElementsCreateObjRef));
        }
    }
}
