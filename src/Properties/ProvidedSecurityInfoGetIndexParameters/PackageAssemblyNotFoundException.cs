/*
 * An exception that holds the package id, version, optional target framework and searched paths
 * for a package assembly, all exposed as read-only properties.
 */
using System;
using System.Collections.Generic;

namespace GhostWriter.Properties.ProvidedSecurityInfoGetIndexParameters;

internal class PackageAssemblyNotFoundException : Exception
{
    private readonly string packageId;
    private readonly string version;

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
