/*
 * Holds a package's id, version and DLL paths, all set once by the constructor and read-only after
 * that; the given list is kept by reference.
 */
using System.Collections.Generic;

namespace Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar;

internal sealed class RestoredPackage
{
    private readonly string id;
    private readonly string version;
    private readonly IReadOnlyList<string> dllPaths;

    public string Id => id;
    public string Version => version;
    public IReadOnlyList<string> DllPaths => dllPaths;

    public RestoredPackage(string id, string version, IReadOnlyList<string> dllPaths)
    {
        this.id = id;
        this.version = version;
        this.dllPaths = dllPaths;
    }
}
