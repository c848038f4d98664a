namespace GhostWriter.src.Packaging;

/// <summary>
/// Represents a single resolved NuGet package with its id, version, and DLL paths.
/// </summary>
internal sealed class ResolvedPackage
{
    public string Id { get; }
    public string Version { get; }
    public IReadOnlyList<string> DllPaths { get; }

    /// <summary>
    /// The DLL list is stored by reference, not copied, so later changes to the caller's list show
    /// through DllPaths.
    /// </summary>
    public ResolvedPackage(string id, string version, IReadOnlyList<string> dllPaths)
    {
        Id = id;
        Version = version;
        DllPaths = dllPaths;
    }
}
