/*
 * Exception that reports a package that could not be found, with its id, version and target
 * framework. It also keeps the list of paths that were searched, for diagnosis.
 */
using System.Collections.Generic;

namespace GhostWriter.Properties.PackageErrors
{
    class PackageNotFoundException : System.Exception
    {
        public string PackageId => packageId;
        public string Version => version;
        public string TargetFramework => targetFramework;
        public IReadOnlyList<string> SearchedPaths => searchedPaths;

        private readonly string packageId;
        private readonly string version;
        private readonly string targetFramework;
        private readonly IReadOnlyList<string> searchedPaths;
    }
}
