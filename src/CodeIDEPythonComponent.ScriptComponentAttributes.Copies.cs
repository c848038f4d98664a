namespace GhostWriter
{
    // Security: the constructor of ScriptComponentAttributes in src/CodeIDEPythonComponent.ScriptComponentAttributes.cs
    // (a fragment copy of CodeIDEPythonComponent's attributes), which its base type needs and no file
    // holds. Its one step (the base render) is in no table: the file names no other step of the
    // render and has no static constructor. Nothing creates it or runs its step.
    public sealed partial class CodeIDEPythonComponent
    {
        private sealed partial class ScriptComponentAttributes
        {
            public ScriptComponentAttributes(CodeIDEPythonComponent owner) : base(owner)
            {
            }
        }
    }
}
