/*
 * Immutable result of package resolution: the package id, its version and the DLL paths found for
 * it. All are set once by the constructor.
 */
using System.Collections.Generic;

namespace Ghostwriter.Scripting.Packages
{
    sealed class ResolvedPackage
    {
        private readonly string _id;

        private readonly string _version;

        private readonly IReadOnlyList<string> _dllPaths;

        public string Id { get { return _id; } }
        public string Version { get { return _version; } }
        public IReadOnlyList<string> DllPaths { get { return _dllPaths; } }

        public ResolvedPackage(string id, string version, IReadOnlyList<string> dllPaths)
        {
            _id = id;
            _version = version;
            // The list reference is stored as passed, so DllPaths shows whatever the list handed
            // in holds.
            _dllPaths = dllPaths;
        }
    }
}
