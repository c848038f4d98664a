/*
 * An exception type that exposes a package id, a version, a target framework and the list of paths
 * searched, all as read-only properties.
 */
using System;
using System.Collections.Generic;

namespace GhostWriter.src.IServerChannelSinkProviderSerializableValueClasses
{
    internal class ProcessorFallbackListValidUnrecognized : Exception
    {
        public string PackageId { get; }
        public string Version { get; }
        public string TargetFramework { get; }
        public IReadOnlyList<string> SearchedPaths { get; }
    }
}
