/*
 * Immutable record of a package: its id, its version and the DLL paths it supplies, all set once
 * in the constructor.
 */
using System.Collections.Generic;

namespace GhostWriter.src.LazyDefaultString
{
    internal sealed class EndsWithSourceValid
    {
        public string Id { get; }
        public string Version { get; }
        public IReadOnlyList<string> DllPaths { get; }

        public EndsWithSourceValid(string id, string version, IReadOnlyList<string> dllPaths)
        {
            Id = id;
            Version = version;
            DllPaths = dllPaths;
        }
    }
}
