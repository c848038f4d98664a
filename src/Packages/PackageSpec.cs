/*
 * Holds a package's id, its version and the DLL paths it provides, all through getter-only
 * properties.
 */
using System;
using System.Collections.Generic;

namespace GhostWriter.Packages;

internal sealed class PackageSpec
{
    public string Id { get; }
    public string Version { get; }
    public IReadOnlyList<string> DllPaths { get; }

    public PackageSpec(string id, string version, IReadOnlyList<string> dllPaths)
    {
        Id = id;
        Version = version;
        DllPaths = dllPaths;
    }
}
