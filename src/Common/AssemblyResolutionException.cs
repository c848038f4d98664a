using System;
using System.Collections.Generic;

namespace GhostWriter.Common
{
    /// <summary>
    /// Thrown when a package assembly version cannot be resolved. Carries the
    /// package being resolved, the target version and framework, and which
    /// paths were searched.
    /// </summary>
    internal class AssemblyResolutionException : System.Exception
    {
        public string PackageId { get; }
        public string Version { get; }

        public string? TargetFramework { get; }
        /// <summary>
        /// Lists each location probed, so the message can show where the assembly was sought.
        /// </summary>
        public IReadOnlyList<string> SearchedPaths { get; }
    }
}
