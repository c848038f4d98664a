namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDECSharpComponent.13.2.cs (a fragment
    // copy of the component; its component steps and static constructor are fenced out there)
    // that no file holds: the fields their steps read and write and the initializers their static
    // constructors call. Nothing runs them.
    public sealed partial class CodeIDECSharpComponent
    {
        // The kept Lambdas.
        private sealed partial class POLICYCREATEACCOUNTMakePointerType
        {
            public static POLICYCREATEACCOUNTMakePointerType IsEnabledOpaqueLength;
        }

        // The kept FileNameFilter.
        private sealed partial class RemoteOnlyEventInfo
        {
            public string HashElementTransformIWinRTClassActivator;

            private static void ICustomMarshalerTryParseExact()
            {
            }
        }
    }
}
