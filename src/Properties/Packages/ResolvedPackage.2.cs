/*
 * Read-only record of a package id, version and its DLL paths.
 */
using System.Collections.Generic;
namespace GhostWriter.Properties.Packages
{
    internal sealed class ResolvedPackage
    {
        public string Id { get; }
        public string Version { get; }
        public IReadOnlyList<string> DllPaths { get; }

        public ResolvedPackage(string id,
            string version,
            IReadOnlyList<string> dllPaths)
        {
            Id = id;
            Version = version;
            // The list reference is stored rather than copied, so later changes to the caller's
            // list show here.
            DllPaths = dllPaths;
        }
    }
}
