namespace GhostWriter
{
    // Security: the part of the lambdas type in src/CodeIDECSharpComponent.14.3.cs (a fragment
    // copy of the component; its component steps and static constructor are fenced out there)
    // that no file holds: the field its steps write. Nothing runs it.
    public sealed partial class CodeIDECSharpComponent
    {
        // The kept Lambdas.
        private sealed partial class RawSecurityDescriptorsetPosition
        {
            public static RawSecurityDescriptorsetPosition BaseCodePageEncodinggetOperations;
        }
    }
}
