/*
 * Holds a package's id, version and DLL paths, fixed at construction; the constructor stores its
 * arguments as given, without checks.
 */
namespace GhostWriter.Packages;

internal sealed class ResolvedPackage
{
    private readonly string _id;
    private readonly string _version;
    private readonly IReadOnlyList<string> _dllPaths;
    public string Id => _id;
    public string Version => _version;
    public IReadOnlyList<string> DllPaths => _dllPaths;
    public ResolvedPackage(string id, string version, IReadOnlyList<string> dllPaths)
    {
        _id = id;
        _version = version;
        _dllPaths = dllPaths;
    }
}
