namespace GhostWriter
{
    // Security: the part of Predicates in src/CodeIDECSharpComponent.Predicates.cs (a fragment copy of
    // the component; its component steps, static constructor and repeated types are fenced out
    // there) that no file holds: the field its step writes. Nothing runs it.
    public sealed partial class CodeIDECSharpComponent
    {
        // The kept Lambdas.
        private sealed partial class Predicates
        {
            public static Predicates Instance;
        }
    }
}
