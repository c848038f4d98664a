namespace GhostWriter.src.Packaging;

/// <summary>
/// Thrown when the vendoring pipeline cannot filter or stage dependencies.
/// </summary>
internal class VendoringException : Exception
{
    /// <summary>
    /// These properties are never assigned in this type, so they keep their default values.
    /// </summary>
    public string PackageId { get; }
    public string Version { get; }
    public string TargetFramework { get; }
    public IReadOnlyList<string> SearchedPaths { get; }
}
