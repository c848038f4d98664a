/*
 * Fixed record of one package found on disk: its id, its version string and the paths of its DLL
 * files, all set once in the constructor.
 */
using System.Collections.Generic;

namespace GhostWriter.Common.Packages
{
    /// <summary>
    /// A single package directory found on disk.
    /// </summary>
    internal sealed class PackageDirectory
    {
        public string Id { get; }
        public string Version { get; }

        public IReadOnlyList<string> DllPaths { get; }
        public PackageDirectory(string id, string version, IReadOnlyList<string> dllPaths)
        {
            Id = id;
            Version = version;
            DllPaths = dllPaths;
        }
    }
}
