/*
 * Exception describing a package that could not be found, exposing its id, its version, an
 * optional target framework and the paths that were searched, all through read-only properties.
 */
using System;
using System.Collections.Generic;
using GhostWriter.src.DSACspObjectIOException;

namespace GhostWriter.src.setStringConcurrentBagTryPeekSteals
{
    internal class PackageNotFoundException : Exception
    {
        private readonly string _packageId;
        private readonly string _version;
        private readonly string? _targetFramework;
        /// <summary>
        /// Backing field for SearchedPaths; being readonly, it can only be assigned during
        /// construction.
        /// </summary>
        private readonly IReadOnlyList<string> _searchedPaths;

        public string PackageId
        {
            get
            {
                return _packageId;
            }
        }

        public string Version
        {
            get
            {
                return _version;
            }
        }

        public string? TargetFramework
        {
            get
            {
                return _targetFramework;
            }
        }

        public IReadOnlyList<string> SearchedPaths
        {
            get
            {
                return _searchedPaths;
            }
        }
    }
}
