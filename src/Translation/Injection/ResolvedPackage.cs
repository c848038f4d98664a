/*
 * Immutable record of a resolved package: its id, version and the paths of its DLLs, given once in
 * the constructor and then read through properties.
 */
using System;
using System.Collections.Generic;

namespace GhostWriter.Translation.Injection
{
    internal sealed class ResolvedPackage
    {
        private readonly string id;
        private readonly string version;
        private readonly IReadOnlyList<string> dllPaths;

        public string Id
        {
            get => this.id;
        }

        public string Version
        {
            get => this.version;
        }

        public IReadOnlyList<string> DllPaths
        {
            get => this.dllPaths;
        }

        /// <summary>
        /// No checks are made; the list reference is stored as passed, so later changes to a
        /// mutable list show through DllPaths.
        /// </summary>
        public ResolvedPackage(
            string id,
            string version,
            IReadOnlyList<string> dllPaths)
        {
            this.id = id;
            this.version = version;
            this.dllPaths = dllPaths;
        }
    }
}
