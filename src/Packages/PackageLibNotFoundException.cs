/*
 * Holds data about package library lookups. The exception type exposes a package id, version,
 * optional target framework and the list of paths that were searched. PackageDllInfo pairs a
 * package id and version with the DLL paths found for it.
 */
#nullable enable
using System;
using System.Collections.Generic;

namespace GhostWriter.src.Packages
{
    internal class PackageLibNotFoundException : Exception
    {
        public string PackageId => packageId;
        public string Version => version;
        public string? TargetFramework => targetFramework;
        public IReadOnlyList<string> SearchedPaths => searchedPaths;

        private readonly string packageId;
        private readonly string version;
        private readonly string? targetFramework;
        private readonly IReadOnlyList<string> searchedPaths;
    }

    internal sealed class PackageDllInfo
    {
        public string Id => id;
        public string Version => version;
        public IReadOnlyList<string> DllPaths => dllPaths;

        private readonly string id;
        private readonly string version;
        private readonly IReadOnlyList<string> dllPaths;

        /// <summary>
        /// The list is stored as the caller passed it. Later changes the caller makes to a mutable
        /// list will show through DllPaths.
        /// </summary>
        public PackageDllInfo(string id, string version,
                                           IReadOnlyList<string> dllPaths)
        {
            this.id = id; this.version = version; this.dllPaths = dllPaths;
        }
    }
}
