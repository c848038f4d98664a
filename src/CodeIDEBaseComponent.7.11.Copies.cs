using System;
using System.Collections.Generic;
using Grasshopper.Kernel;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEBaseComponent.7.11.cs (a fragment copy of
    // CodeIDEBaseComponent; the kept ones are in src/CodeIDEBaseComponent.5.26.cs, .6.15.cs and .7.15.cs)
    // that no file holds, as in CodeIDEBaseComponent.Copies.cs. Nothing runs them.
    public abstract partial class CodeIDEBaseComponent
    {
        // An undo action of this copy (the kept ComponentUndoAction).
        private sealed partial class TTTLdcIM
        {
            public TTTLdcIM(Guid objectId)
                : base(objectId)
            {
            }

            private static void AddHostEvidenceSingleArray()
            {
            }

            // No file settles which step serves which flag; both return true.
            public override unsafe bool ExpiresSolution => CallStep(&GetMachineStoreForApplicationDecoderReplacementFallbackBuffer);

            public override unsafe bool ExpiresDisplay => CallStep(&GetIDsOfNamesNativeSectionOffset);

            // The undo's own steps are in no file.
            protected override void Object_Undo(GH_Document doc, IGH_DocumentObject obj) => throw UndoHeldByNoFile();

            protected override unsafe void Object_Redo(GH_Document doc, IGH_DocumentObject obj) =>
                CallStep(&HaveMonthIEnumerator, this, doc, obj);
        }

        // The kept CachedLambdas: its one instance.
        private sealed partial class TryPopRangeHasShutdownStarted
        {
            public static TryPopRangeHasShutdownStarted DXYMNStoreTransaction;
        }

        // The kept ParamMatchClosure of the parameter update: a parameter of the declared type and name.
        private sealed partial class getDeclaredMembersTryGetBuffer
        {
            private static nint[] stepTable;

            public Type OnSerializingAttributeaddTypeResolve;

            public ParamInfo InstallDeploymentAddrOfPinnedObject;

            // The check names 2 (same type: compare names) and 3 (false); its own number is in no step (0).
            private static void IsVirtualJ() => stepTable = StepTableFrom(typeof(getDeclaredMembersTryGetBuffer), 2,
                nameof(digitsopModulus), nameof(cbSizeVftNotSupportedInComparableType));
        }

        // The kept ParamIndexClosure.
        private sealed partial class getProxyTypeNameIncreaseQuotaForApplication
        {
            public List<IGH_Param> getUserMessageWindowsDeviceGroup;

            private static void DisposePrimaryGroupSid()
            {
            }
        }

        // The kept ParamMatchClosure.
        private sealed partial class ApproximateSizeArgumentInvalidRegistryOptionsCheck
        {
            public IGH_Param getTrackResurrectiongetDayOfWeek;

            private static void GCHandleIgnoreReturn()
            {
            }

            /// <summary>The FindIndex predicate: the same parameter object.</summary>
            public unsafe bool PropertiesToTestGetApplicationManifestBytes(IGH_Param candidate) =>
                CallStep(&AssemblyAttributesGoHereSMRemoteServer, candidate, this);
        }
    }
}
