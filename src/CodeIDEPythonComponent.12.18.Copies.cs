using System;
using System.Drawing;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEPythonComponent.12.18.cs (a fragment
    // copy of CodeIDEPythonComponent) that no file holds: the fields their steps read and write and
    // the initializers their static constructors call. Nothing creates them or runs their steps; as
    // in CodeIDEPythonComponent.Copies.cs, a number that no step settles stays 0.
    public sealed partial class CodeIDEPythonComponent
    {
        // The extra strip below the attributes' box: its height is held by no file.
        private static float TypeLibFuncFlagsTraceLoggingMetadataCollector;

        // The kept PythonComponentAttributes.
        private sealed partial class IndexOfValueCharArrayTypeInfo
        {
            private static nint[] stepTable;

            public RectangleF SysIntDefineLabel;

            public RectangleF setWindowActualValue;

            public IndexOfValueCharArrayTypeInfo(CodeIDEPythonComponent owner) : base(owner)
            {
            }

            // Render: UnmarshalgetAssemblyIdentity goes on at 3 (HashNamegetWindowWidth, the base
            // render), which leaves to 5 (EnqueueObserved, the return) through the finally handler
            // SystemAlarmObjectgetCalendarWeekRule; the handler's number is told by no step.
            private static void RSACryptoServiceProviderVTCARRAY() => stepTable = RenderTable(typeof(IndexOfValueCharArrayTypeInfo), nameof(HashNamegetWindowWidth), nameof(EnqueueObserved));
        }

        private sealed partial class setKeyPasswordByteCapacity
        {
            public string CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEIsEqualOrSupersetOf;

            public string reservedSerializationInfo;

            // Its steps are called directly: no table.
            private static void DoCallBacksetDigitSubstitution()
            {
            }
        }

        private sealed partial class setParamTypesParamsArray
        {
            public PyRuntimeInfo setDisallowApplicationBaseProbingChannelServices;

            public Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> TypeInformationGetRegisteredWellKnownServiceTypes;

            private static void ASSEMBLYFLAGSFRAMEWORKCategoryMembershipSection()
            {
            }
        }

        // The kept LambdaCache.
        private sealed partial class DayTreatAsSafe
        {
            public static DayTreatAsSafe StindRefBackground;
        }

        private sealed partial class DefineByValTStrSearchResultHandler
        {
            public dynamic PentityDeclNumberLock;

            public object FileAssociationDescriptionSleep;

            private static void pUnkgetMethodBase()
            {
            }
        }

        private sealed partial class AllLocalFilesProgIdRedirectionEntryFieldId
        {
            private static nint[] stepTable;

            public PyRuntimeInfo ForegroundYellowSoapAnyUri;

            public Version GetSigOfFieldDefEvidenceTypeGenerated;

            // ForegroundGreenNoOptimization gives 2 (same executable) or 3 (AddResourceByteLength);
            // ReadAllTextgetEnforceLegacyJapaneseDateParsing gives 6
            // (ConcurrentBagTryPeekStealsSystemAuditCallback) or 7 (getDeploymentIdCOMServerEntryFieldId).
            // 2 is InvalidProgramExceptionBuiltinUsersSid or AsyncStateIEnumMoniker (the same code;
            // which one is not told), so it stays 0.
            private static void SetReturnTypeInternetCache() => stepTable = MatchTable(typeof(AllLocalFilesProgIdRedirectionEntryFieldId), nameof(AddResourceByteLength), nameof(ConcurrentBagTryPeekStealsSystemAuditCallback), nameof(getDeploymentIdCOMServerEntryFieldId));
        }
    }
}
