namespace GhostWriter
{
    // Security: the hook-in of the plug-in's assembly resolver. Nothing in the build called
    // Register; a copy of the C# component (src/CodeIDECSharpComponent.5.19.cs) installs the
    // missing-assembly hook from the static constructor of every component, so the base class of
    // both script components does it here.
    public abstract partial class CodeIDEBaseComponent
    {
        static CodeIDEBaseComponent() => Runtime.AssemblyResolver.Register();
    }
}
