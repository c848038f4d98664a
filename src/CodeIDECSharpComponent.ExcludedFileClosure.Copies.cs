namespace GhostWriter
{
    // Security: the part of ExcludedFileClosure in src/CodeIDECSharpComponent.ExcludedFileClosure.cs (a fragment
    // copy of the component; its component steps, static constructor and repeated types are
    // fenced out there) that no file holds: the field its step reads and the initializer its
    // static constructor calls. Nothing runs it.
    public sealed partial class CodeIDECSharpComponent
    {
        // The kept FileNameFilter.
        private sealed partial class ExcludedFileClosure
        {
            public string FileName;

            private static void InitializeStaticData()
            {
            }
        }
    }
}
