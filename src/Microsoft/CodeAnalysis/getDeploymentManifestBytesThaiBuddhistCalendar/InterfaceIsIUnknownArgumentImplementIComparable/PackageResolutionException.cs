using System;
using System.Collections.Generic;

namespace Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.InterfaceIsIUnknownArgumentImplementIComparable;

/// <summary>
/// Carries the package identity and every path that was searched for it.
/// </summary>
internal class PackageResolutionException : Exception
{
    /// <summary>
    /// Identity of the package that could not be resolved, reported with the locations searched.
    /// </summary>
    private readonly string packageId;
    private readonly string version;
    /// <summary>
    /// May be null when no target framework applies to the lookup.
    /// </summary>
    private readonly string? targetFramework;
    private readonly IReadOnlyList<string> searchedPaths;

    public string PackageId => packageId;
    public string Version => version;
    public string? TargetFramework
    {
        get => targetFramework;
    }
    public IReadOnlyList<string> SearchedPaths => searchedPaths;
}
