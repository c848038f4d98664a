/*
 * Exception describing a package that was not found, with its id, its version, an optional target
 * framework and the paths that were searched.
 */
namespace GhostWriter.Runtime;
internal class PackageNotFoundException : Exception
{
    private readonly string _packageId;
    private readonly string _version;
    private readonly string? _targetFramework;
    private readonly IReadOnlyList<string> _searchedPaths;

    public string PackageId => _packageId;
    public string Version => _version;
    public string? TargetFramework =>
        _targetFramework;

    public IReadOnlyList<string> SearchedPaths => _searchedPaths;
}
