/*
 * Holds a resolved package's id, version and DLL paths, all set once in the constructor behind
 * get-only properties.
 */
using System.Collections.Generic;

namespace GhostWriter.PackageManagement;

internal sealed class ResolvedPackage
{
    public string Id { get; }
    public string Version { get; }
    public IReadOnlyList<string> DllPaths { get; }

    public ResolvedPackage(string id, string version, IReadOnlyList<string> dllPaths)
    {
        Id = id;
        Version = version;
        DllPaths = dllPaths;
    }
}
