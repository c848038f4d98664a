/*
 * Describes a resolved package: its id, its version and the DLL paths found for it. All three are
 * set once by the constructor and exposed through read-only properties.
 */
using System.Collections.Generic;

namespace GhostWriter_Pack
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
