namespace GhostWriter
{
    /// <summary>
    /// Sealed and adds no members; all behavior comes from CodeIDEBaseComponent.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
    }
}
