/*
 * Immutable record of a package id, a version and a list of DLL paths. The list reference is
 * stored as given, so later changes the caller makes to that list show through DllPaths.
 */
namespace GhostWriter.Properties.getMaximumConcurrencyLevelRegisteredChannels;

/// <summary>
/// 描述一个外部引用 NuGet 包。
/// </summary>
internal sealed class ExternalPackage
{
    private readonly string _id;
    private readonly string _version;
    private readonly IReadOnlyList<string> _dllPaths;

    public string Id => _id;
    public string Version => _version;
    public IReadOnlyList<string> DllPaths => _dllPaths;

    public ExternalPackage(string id, string version, IReadOnlyList<string> dllPaths)
    {
        _id = id;
        _version = version;
        _dllPaths = dllPaths;
    }
}
