/*
 * Holds one package from an integration manifest: its id, its version and the paths to its DLLs.
 * All of these are set once by the constructor and only read afterwards.
 */
using System.Collections.Generic;

namespace GhostWriter.Core.IntegrationManifest
{
    internal sealed class ManifestPackage
    {
        private readonly string _id;
        private readonly string _version;
        private readonly IReadOnlyList<string> _dllPaths;

        public string Id => _id;
        public string Version => _version;
        public IReadOnlyList<string> DllPaths => _dllPaths;

        public ManifestPackage(string id, string version, IReadOnlyList<string> dllPaths)
        {
            _id = id;
            _version = version;
            // The list is stored as given, not copied, and no argument is checked for null.
            _dllPaths = dllPaths;
        }
    }
}
