using System;

namespace GhostWriter.Build
{
    /// <summary>Structured exception for a reference whose hint path could not be resolved.
    /// Carries the reference name, hint, resolved path and csproj path.</summary>
    internal class HintPathResolutionException : Exception
    {
        /// <summary>
        /// ResolvedPath holds the path the hint was turned into, so both the raw and resolved forms
        /// can be reported.
        /// </summary>
        public string ReferenceName { get; }
        public string HintPath { get; }
        public string ResolvedPath { get; }
        public string CsprojPathOrDir { get; }

        public HintPathResolutionException(string referenceName, string hintPath, string resolvedPath,
            string csprojPathOrDir, string message) : base(message)
        {
            ReferenceName = referenceName;
            HintPath = hintPath;
            ResolvedPath = resolvedPath;
            CsprojPathOrDir = csprojPathOrDir;
        }
    }
}
