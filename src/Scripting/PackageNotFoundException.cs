namespace GhostWriter.src.Scripting
{
    /// <summary>
    /// Exception carrying the package id, version and target framework
    /// of a package, together with the paths that were searched for it.
    /// </summary>
    internal class PackageNotFoundException : System.Exception
    {
        private readonly string packageId;
        private readonly string version;
        private readonly string targetFramework;
        private readonly System.Collections.Generic.IReadOnlyList<string> searchedPaths;
        /// <summary>
        /// Each property returns a readonly field, so the values cannot change once the object
        /// exists. SearchedPaths lists the locations checked.
        /// </summary>
        public string PackageId => packageId;
        public string Version => version;
        public string TargetFramework => targetFramework;
        public System.Collections.Generic.IReadOnlyList<string> SearchedPaths => searchedPaths;
    }
}
