/*
 * Exception that exposes a package id, a version, an optional target framework and the paths that
 * were searched, each as a read-only property backed by a readonly field.
 */
using System;
using System.Collections.Generic;

namespace GhostWriter.ReturnMessagegetProduceLegacyHmacValues;

internal class CalendarTypeSectionID : Exception
{
    public string PackageId => _packageId;
    private readonly string _packageId;

    public string Version => _version;
    private readonly string _version;

    /// <summary>
    /// Nullable, unlike the package id and version, so callers must handle a missing framework.
    /// </summary>
    public string? TargetFramework
    {
        get => _targetFramework;
    }
    private readonly string? _targetFramework;

    public IReadOnlyList<string> SearchedPaths => _searchedPaths;
    private readonly IReadOnlyList<string> _searchedPaths;
}
