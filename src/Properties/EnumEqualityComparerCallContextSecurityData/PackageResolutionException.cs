/*
 * Exception that exposes a package id, a version, an optional target framework and a list of
 * searched paths, each as a read-only property over a private field.
 */
using System.Collections.Generic;

namespace GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData;

internal class PackageResolutionException : Exception
{
    private readonly string _packageId;
    private readonly string _version;
    private readonly string? _targetFramework;
    private readonly IReadOnlyList<string> _searchedPaths;

    public string PackageId => _packageId;
    public string Version => _version;
    public string? TargetFramework 
    {
        get => _targetFramework;
    }
    public IReadOnlyList<string> SearchedPaths => _searchedPaths;
}
