using System;
using Grasshopper.Kernel;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEBaseComponent.6.2.cs (a fragment copy of
    // CodeIDEBaseComponent; the kept ones are in src/CodeIDEBaseComponent.5.26.cs and .6.15.cs) that no file
    // holds, as in CodeIDEBaseComponent.Copies.cs. Nothing runs them.
    public abstract partial class CodeIDEBaseComponent
    {
        // An undo action of this copy (the kept ComponentUndoAction).
        private sealed partial class InternalArrayTypeENested
        {
            public InternalArrayTypeENested(Guid objectId)
                : base(objectId)
            {
            }

            private static void ParameterInfogetOpCodeType()
            {
            }

            // No file settles which step serves which flag; both return true.
            public override unsafe bool ExpiresSolution => CallStep(&EndOfStringAppIdAuthority);

            public override unsafe bool ExpiresDisplay => CallStep(&getClaimsdObjectName);

            // The undo's own steps are in no file.
            protected override void Object_Undo(GH_Document doc, IGH_DocumentObject obj) => throw UndoHeldByNoFile();

            protected override unsafe void Object_Redo(GH_Document doc, IGH_DocumentObject obj) =>
                CallStep(&EndBufferedIdentityNotMappedException, this, doc, obj);
        }

        // The kept CachedLambdas: its one instance.
        private sealed partial class GetAppIdAppDomainInitializerArguments
        {
            public static GetAppIdAppDomainInitializerArguments MiddayAtPersianObservationSiteCompare;
        }

        // The kept ParamMatchClosure of the parameter update: a parameter of the declared type and name.
        private sealed partial class AsyncReplySinkOffsetToStringData
        {
            private static nint[] stepTable;

            public Type AssociatescVars;

            public ParamInfo CDataSurname;

            // The check names 2 (same type: compare names) and 3 (false); its own number is in no step (0).
            private static void GacGetCustomAttribute() => stepTable = StepTableFrom(typeof(AsyncReplySinkOffsetToStringData), 2,
                nameof(StoreOperationMetadataPropertyFaultActor), nameof(ListAMDesignator));
        }
    }
}
