/*
 * Exception for a package that could not be located. It exposes the package id, version, optional
 * target framework and the list of paths that were searched, all through read-only properties.
 */
using System;
using System.Collections.Generic;

namespace Ghostwriter.Packages
{
    class PackageNotFoundException : Exception
    {
        private readonly string _packageId;

        private readonly string _version;
        private readonly string? _targetFramework;
        private readonly IReadOnlyList<string> _searchedPaths;
        public string PackageId { get { return _packageId; } }
        public string Version { get { return _version; } }

        public string? TargetFramework
        {
            get => _targetFramework;
        }
        public IReadOnlyList<string> SearchedPaths { get { return _searchedPaths; } }

    }
}
