/*
 * An exception type that exposes a package id, version, target framework and the list of searched
 * paths through read-only properties, so code that catches it can report them.
 */
using System;
using System.Collections.Generic;

namespace GhostWriter_Pack
{
    internal class PackageDllNotFoundException : Exception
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
