namespace ReferenceResolution;

/// <summary>
/// Thrown when a referenced file cannot be resolved.
/// Carries the reference details so the caller can report or locate it.
/// </summary>
internal class ReferenceNotFoundException : Exception
{
    public string ReferenceName { get; }
    public string HintPath { get; }
    public string ResolvedPath { get; }
    public string CsprojPathOrDir { get; }

    /// <summary>
    /// All four details are stored unchanged beside the message; no argument is checked for null or
    /// empty.
    /// </summary>
    public ReferenceNotFoundException(string referenceName, string hintPath, string resolvedPath, string csprojPathOrDir, string message) : base(message)
    {
        ReferenceName = referenceName;
        HintPath = hintPath;
        ResolvedPath = resolvedPath;
        CsprojPathOrDir = csprojPathOrDir;
    }
}
