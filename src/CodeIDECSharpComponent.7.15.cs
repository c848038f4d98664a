namespace GhostWriter
{
    /// <summary>
    /// Sealed and adds no members; all behavior comes from CodeIDEBaseComponent.
    /// </summary>
    public sealed class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
    }
}
