/*
 * Exception for a package DLL that was not found. It exposes the package id, version, target
 * framework and the paths that were searched, each as a read-only property.
 */
using System;
using System.Collections.Generic;

namespace GhostWriter.PackageManager
{
    internal class PackageDllNotFoundException : Exception
    {
        private readonly string packageId;
        private readonly string version;
        private readonly string targetFramework;
        private readonly IReadOnlyList<string> searchedPaths;

        public string PackageId
        {
            get => this.packageId;
        }

        public string Version
        {
            get => this.version;
        }

        public string TargetFramework
        {
            get =>
                this.targetFramework;
        }

        public IReadOnlyList<string> SearchedPaths
        {
            get => this.searchedPaths;
        }
    }
}
