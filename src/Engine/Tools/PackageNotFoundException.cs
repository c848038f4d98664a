/*
 * Reports a package that could not be found. It carries the package id, the version, an optional
 * target framework and the list of paths that were searched.
 */
using System;
using System.Collections.Generic;

namespace GhostWriter.Engine.Tools
{
    class PackageNotFoundException : Exception
    {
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
