/*
 * Immutable result of resolving a package: its id, its version and the DLL paths it supplies. The
 * constructor stores the values, and each is exposed through a read-only property.
 */
using System.Collections.Generic;

namespace GhostWriter.Properties.Packages
{
    sealed class ResolvedPackage
    {
        public string Id => id;
        public string Version => version;
        public IReadOnlyList<string> DllPaths => dllPaths;

        public ResolvedPackage(string id, string version, IReadOnlyList<string> dllPaths)
        {
            this.id = id;
            this.version = version;
            this.dllPaths = dllPaths;
        }

        private readonly string id;
        private readonly string version;
        private readonly IReadOnlyList<string> dllPaths;
    }
}
