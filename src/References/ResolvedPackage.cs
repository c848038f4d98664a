/*
 * Holds a package's id, version and assembly paths, set once at construction; the path list
 * reference is kept as passed.
 */
using System.Collections.Generic;

namespace GhostWriter.References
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
            _dllPaths = dllPaths;
        }
    }
}
