namespace GhostWriter
{
    // Security: the part of ReferenceFilter in src/CodeIDECSharpComponent.ReferenceFilter.cs (a fragment copy
    // of the component; its component steps, static constructor and repeated Lambdas are fenced
    // out there) that no file holds: the field its step reads and the initializer its static
    // constructor calls. Nothing runs it.
    public sealed partial class CodeIDECSharpComponent
    {
        // The kept FileNameFilter.
        private sealed partial class ReferenceFilter
        {
            public string ThaiBuddhistEraTypeRequiresRegistration;

            private static void GUIDgetNumberGroupSeparator()
            {
            }
        }
    }
}
