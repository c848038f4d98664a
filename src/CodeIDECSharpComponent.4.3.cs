namespace GhostWriter
{
    /// <summary>
    /// Grasshopper component that compiles and runs C# scripts.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {

    }
}
