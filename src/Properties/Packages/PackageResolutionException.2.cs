/*
 * Exception exposing a package id, version, target framework and list of searched paths, all
 * read-only.
 */
using System;
using System.Collections.Generic;
namespace GhostWriter.Properties.Packages
{
    internal class PackageResolutionException : Exception
    {
        public string PackageId { get; }
        public string Version { get; }
        public string TargetFramework { get; }
        public IReadOnlyList<string> SearchedPaths { get; }
    }
}
