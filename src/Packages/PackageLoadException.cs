/*
 * Exception describing a package that failed to load. It exposes the package id, version, optional
 * target framework and the paths searched for it through read-only properties over readonly
 * fields.
 */
#nullable enable
using System;
using System.Collections.Generic;
using GhostWriter.Core;
namespace GhostWriter.Packages;

internal class PackageLoadException : Exception
{
    private readonly string _packageId;
    private readonly string _version;
    
    private readonly string?
        _targetFramework;

    private readonly
        System.Collections.Generic.IReadOnlyList<string> _searchedPaths;

    public string PackageId { get => _packageId; }
    public string Version { get => _version; }
    
    public string? TargetFramework {
        get => _targetFramework;
    }
    public System.Collections.Generic.IReadOnlyList<string> SearchedPaths { get => _searchedPaths; }
}
