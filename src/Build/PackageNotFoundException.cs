/*
 * Exception carrying a package's id, version, target framework and the paths that were searched.
 */
using System;
using System.Collections.Generic;

namespace GhostWriter.Build
{
    internal class PackageNotFoundException : Exception
    {
        public string PackageId { get; }
        public string Version { get; }
        public string TargetFramework { get; }
        public IReadOnlyList<string> SearchedPaths { get; }
    }
}
