/*
 * Carries a package's id, version and DLL paths, set once by the constructor and exposed through
 * read-only properties.
 */
namespace GhostWriter.src.Packages
{
    using System;

    /// <summary>
    /// A resolved package: its id, version and DLL paths.
    /// </summary>
    internal sealed class ResolvedPackage
    {
        private readonly string id;
        private readonly string version;
        /// <summary>
        /// Holds the caller's list reference as passed, so the caller's list object is what
        /// DllPaths returns.
        /// </summary>
        private readonly System.Collections.Generic.IReadOnlyList<string> dllPaths;
        public string Id => id;
        public string Version => version;
        public System.Collections.Generic.IReadOnlyList<string> DllPaths => dllPaths;

        /// <summary>
        /// Arguments are stored without checks, so null values pass straight through to the
        /// properties.
        /// </summary>
        public ResolvedPackage(string id, string version, System.Collections.Generic.IReadOnlyList<string> dllPaths)
        {
            this.id = id;
            this.version = version;
            this.dllPaths = dllPaths;
        }
    }
}
