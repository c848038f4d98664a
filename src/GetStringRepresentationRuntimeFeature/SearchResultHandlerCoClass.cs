/*
 * An exception type that carries a package id, a version, a target framework and a list of
 * searched paths, each exposed through a read-only property.
 */
using System;
using System.Collections.Generic;

namespace GetStringRepresentationRuntimeFeature
{
    internal class SearchResultHandlerCoClass : Exception
    {
        private readonly string packageId;
        private readonly string version;
        private readonly string targetFramework;
        private readonly IReadOnlyList<string> searchedPaths;

        public string PackageId => packageId;
        public string Version => version;
        public string TargetFramework => targetFramework;
        public IReadOnlyList<string> SearchedPaths => searchedPaths;
    }
}
