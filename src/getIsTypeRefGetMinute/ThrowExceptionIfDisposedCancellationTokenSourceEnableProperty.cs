/*
 * Records a package's id, version and DLL paths, each assigned once in the constructor and exposed
 * only through get-only properties.
 */
using System.Collections.Generic;

namespace GhostWriter.src.getIsTypeRefGetMinute
{
    internal sealed class ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty
    {
        public string Id { get; }
        public string Version { get; }
        public IReadOnlyList<string> DllPaths { get; }

        public ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty(string id, string version, IReadOnlyList<string> dllPaths)
        {
            Id = id;
            Version = version;
            DllPaths = dllPaths;
        }
    }
}
