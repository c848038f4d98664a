/*
 * Holds a package's id, version and DLL paths, set once in the constructor and exposed through
 * read-only properties.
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
            // The list is stored by reference, not copied, so later changes the caller makes to it
            // show through DllPaths.
            _dllPaths = dllPaths;
        }
    }
}
