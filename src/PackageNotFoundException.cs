/*
 * Exception that exposes a package id, version, target framework and the searched paths as
 * read-only properties over readonly fields.
 */
using System;
using System.Collections.Generic;

namespace GhostWriter
{
    internal class PackageNotFoundException : Exception
    {
        private readonly string _packageId;
        private readonly string _version;
        private readonly string _targetFramework;
        private readonly IReadOnlyList<string> _searchedPaths;

        public string PackageId => _packageId;
        public string Version => _version;
        public string TargetFramework => _targetFramework;
        public IReadOnlyList<string> SearchedPaths => _searchedPaths;
    }
}
