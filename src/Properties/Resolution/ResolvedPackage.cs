/*
 * Immutable record of a resolved package that holds its id, its version and the DLL paths found
 * for it, all set once in the constructor.
 */
using System;
using System.Collections.Generic;

namespace GhostWriter.Properties.Resolution
{
    internal sealed class ResolvedPackage
    {
        private readonly string _id;
        private readonly string _version;
        private readonly IReadOnlyList<string> _dllPaths;

        public string Id => _id;
        public string Version => _version;
        public IReadOnlyList<string> DllPaths => _dllPaths;

        public ResolvedPackage(string id, string version, IReadOnlyList<string> dllPaths)
        {
            _id = id;
            _version = version;
            // The list is stored as passed in rather than copied.
            _dllPaths = dllPaths;
        }
    }
}
