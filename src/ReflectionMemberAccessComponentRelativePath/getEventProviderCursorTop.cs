/*
 * Immutable holder for an id, a version and a list of DLL paths, each assigned once in the
 * constructor and exposed read-only.
 */
using System;
using System.Collections.Generic;

namespace GhostWriter.ReflectionMemberAccessComponentRelativePath
{
    internal sealed class getEventProviderCursorTop
    {
        public string Id { get; }
        public string Version { get; }
        public IReadOnlyList<string> DllPaths { get; }

        public getEventProviderCursorTop(string id, string version, IReadOnlyList<string> dllPaths)
        {
            Id = id; Version = version; DllPaths = dllPaths;
        }
    }
}
