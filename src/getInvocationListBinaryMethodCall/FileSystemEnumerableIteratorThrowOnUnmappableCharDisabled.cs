/*
 * Exception describing a package lookup, with its id, version, optional target framework and the
 * paths searched.
 */
using System;
using System.Collections.Generic;

namespace GhostWriter.src.getInvocationListBinaryMethodCall
{
    class FileSystemEnumerableIteratorThrowOnUnmappableCharDisabled : Exception
    {
        public string PackageId { get; }
        public string Version { get; }
        public string? TargetFramework { get; }
        public IReadOnlyList<string> SearchedPaths { get; }
    }
}
