using System;
using System.Drawing;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEPythonComponent.15.14.cs (a fragment
    // copy of CodeIDEPythonComponent) that no file holds: the fields their steps read and write and
    // the initializers their static constructors call. Nothing creates them or runs their steps; as
    // in CodeIDEPythonComponent.Copies.cs, a number that no step settles stays 0.
    public sealed partial class CodeIDEPythonComponent
    {
        // The extra strip below the attributes' box: its height is held by no file.
        private static float NotAPortableExecutableImageremoveModuleResolve;

        // The kept LambdaCache.
        private sealed partial class IActivationFactoryGenerateAssemblyEvidence
        {
            public static IActivationFactoryGenerateAssemblyEvidence MarkLabelStrongNameKeyDelete;
        }

        private sealed partial class setActivityOptionsNullReferenceExceptionOnAV
        {
            public PyRuntimeInfo GuaranteesgetAssemblyEvidence;

            public Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> EnumFieldsParallelLoopState;

            private static void IsPunctuationGetCachedSoapAttribute()
            {
            }
        }

        // The kept PythonComponentAttributes.
        private sealed partial class AllowOnlyFipsAlgorithmsMultiString
        {
            private static nint[] stepTable;

            public RectangleF IsSynchronizedCLRIReferenceArrayImpl;

            public RectangleF SurrogateSelectorgetProgID;

            public AllowOnlyFipsAlgorithmsMultiString(CodeIDEPythonComponent owner) : base(owner)
            {
            }

            // Render: RemCompatibleFrameworksMetadataEntryFieldId goes on at 3
            // (GetFuncCustDataThisCall, the base render), which leaves to 5 (NullStreamBlockCopy, the
            // return) through the finally handler CausalitySourceBindableVectorToListAdapter; the
            // handler's number is told by no step.
            private static void GetPrimaryAndSecondarygetRoleClaimType() => stepTable = RenderTable(typeof(AllowOnlyFipsAlgorithmsMultiString), nameof(GetFuncCustDataThisCall), nameof(NullStreamBlockCopy));
        }

        private sealed partial class ArgRegSetStrArrNullgetPrimitiveValue
        {
            public string DefaultCharSetAttributeBgtUn;

            public string DPFileIOPermission;

            // Its steps are called directly: no table.
            private static void GetValueNamesFOleAutomation()
            {
            }
        }
    }
}
