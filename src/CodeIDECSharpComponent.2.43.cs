namespace GhostWriter
{
    /// <summary>
    /// C# specific implementation of the CodeIDE component.
    /// </summary>
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
    }
}
