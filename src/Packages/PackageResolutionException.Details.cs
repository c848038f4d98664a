/*
 * Exception raised when no assemblies are found for a package, carrying the package id, version,
 * target framework and searched paths as read-only properties.
 */
#nullable enable
using System;
using System.Collections.Generic;

namespace GhostWriter.Packages
{
    internal partial class PackageResolutionException : Exception
    {
        public PackageResolutionException(string packageId, string version, string? targetFramework, IReadOnlyList<string> searchedPaths)
            : base($"No assemblies found for package '{packageId}' {version} (target framework '{targetFramework}'). Searched: {string.Join("; ", searchedPaths)}")
        {
            _packageId = packageId;
            _version = version;
            _targetFramework = targetFramework;
            // The list reference is stored as passed, so later changes to it show through
            // SearchedPaths.
            _searchedPaths = searchedPaths;
        }

        private readonly string _packageId;
        private readonly string _version;
        private readonly string? _targetFramework;
        private readonly IReadOnlyList<string> _searchedPaths;

        public string PackageId => _packageId;

        public string Version => _version;

        public string? TargetFramework => _targetFramework;

        public IReadOnlyList<string> SearchedPaths => _searchedPaths;
    }
}
