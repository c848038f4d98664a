/*
 * Exception exposing a package id, version, target framework and list of searched paths through
 * read-only properties backed by private fields.
 */
using System.Collections.Generic;
using System.Text.Json;

namespace GhostWriter.src.setFaultCodeSegmentState
{
    internal class LdlocSgetInternalStore : System.Exception
    {
        public string PackageId => _packageId;
        public string Version => _version;
        public string TargetFramework => _targetFramework;
        /// <summary>
        /// Exposed as IReadOnlyList, so callers cannot change the list through this property.
        /// </summary>
        public IReadOnlyList<string> SearchedPaths => _searchedPaths;

        private readonly string _packageId;
        private readonly string _version;
        private readonly string _targetFramework;
        private readonly IReadOnlyList<string> _searchedPaths;
    }
}
