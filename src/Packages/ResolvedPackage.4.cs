/*
 * Immutable record of a resolved package: its id, its version and the DLL paths that belong to it.
 */
using System.Collections.Generic;

namespace GhostWriter.Packages
{
    sealed class ResolvedPackage
    {
        private readonly string id;
        private readonly string version;
        private readonly IReadOnlyList<string> dllPaths;

        public string Id => id;
        public string Version => version;
        public IReadOnlyList<string> DllPaths => dllPaths;

        /// <summary>
        /// The list is stored as given, with no copy made.
        /// </summary>
        public ResolvedPackage(string id, string version,
            IReadOnlyList<string> dllPaths)
        {
            this.id = id;
            this.version = version;
            this.dllPaths = dllPaths;
        }
    }
}
