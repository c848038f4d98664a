/*
 * Holds a NuGet package's id, version and assembly paths, which are all set once in the
 * constructor and exposed read-only.
 */
using System.Collections.Generic;

namespace GhostWriter.Properties.ProvidedSecurityInfoGetIndexParameters;

internal sealed class NuGetPackageInfo
{
    private readonly string packageId;
    private readonly string packageVersion;
    private readonly IReadOnlyList<string> assemblyPaths;

    public string Id => packageId;

    public string Version => packageVersion;

    public IReadOnlyList<string> DllPaths => assemblyPaths;

    public NuGetPackageInfo(
        string id,
        string version,
        IReadOnlyList<string> dllPaths
    )
    {
        packageId = id;
        packageVersion = version;
        // The list is stored as passed, not copied, so later changes to the caller's list show
        // through DllPaths.
        assemblyPaths = dllPaths;
    }
}
