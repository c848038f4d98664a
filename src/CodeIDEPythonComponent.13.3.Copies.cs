using System;
using System.Drawing;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEPythonComponent.13.3.cs (a fragment copy
    // of CodeIDEPythonComponent) that no file holds: the fields their steps read and write and the
    // initializers their static constructors call. Nothing creates them or runs their steps; as in
    // CodeIDEPythonComponent.Copies.cs, a number that no step settles stays 0.
    public sealed partial class CodeIDEPythonComponent
    {
        // The kept PythonComponentAttributes.
        private sealed partial class GenerateHashGetCharCount
        {
            private static nint[] stepTable;

            // The extra strip below the box: its height is held by no file.
            private static float IAsyncStateMachinegetPercentNegativePattern;

            public RectangleF AggregateDictionaryLdelemR;

            public RectangleF AceTypegetDaylightTransitionStart;

            public GenerateHashGetCharCount(CodeIDEPythonComponent owner) : base(owner)
            {
            }

            // Render: getZoneSTOREASSEMBLY goes on at 3 (OutArgsTypeNAssembly, the base render), which
            // leaves to 5 (ReturnTypeCustomAttributesGetDayOfMonth, the return) through the finally
            // handler ISectionWithReferenceIdentityKeyResourceExposureLevel; the handler's number is
            // told by no step.
            private static void getParametersIsNestedPublic() => stepTable = RenderTable(typeof(GenerateHashGetCharCount), nameof(OutArgsTypeNAssembly), nameof(ReturnTypeCustomAttributesGetDayOfMonth));
        }

        private sealed partial class OperationCanceledExceptionSwitchValueState
        {
            public string getSecurityZoneWriteByte;

            public string IIDIEnumSTOREASSEMBLYNativeRegisterRelative;

            // Its steps are called directly: no table.
            private static void getUniqueKeyContainerNameAsyncWorkItem()
            {
            }
        }

        private sealed partial class MarshalDirectiveExceptionLdelemR
        {
            public PyRuntimeInfo ReturnValueNameAttributeFileAssociationEntry;

            public Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> ActivationDataQuickCacheEntryType;

            private static void ReservedCaseInsensitiveComparer()
            {
            }
        }

        // The kept LambdaCache.
        private sealed partial class PrivateBinPathValueNamedPermissionSets
        {
            public static PrivateBinPathValueNamedPermissionSets IIterableDefaultConstructorConstraint;
        }
    }
}
