/*
 * Partial exception exposing the package id, version, target framework and the list of searched
 * paths as get-only properties.
 */
using System;
using System.Collections.Generic;

namespace GhostWriter.src.Packages
{
    partial class PackageResolutionException : System.Exception
    {
        public string PackageId { get; }
        public string Version { get; }
        public string TargetFramework { get; }
        public IReadOnlyList<string> SearchedPaths { get; }
    }
}
