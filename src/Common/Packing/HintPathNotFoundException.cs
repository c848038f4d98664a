using System;

namespace GhostWriter.Common.Packing
{
    /// <summary>
    /// Thrown when a pack task's <c>HintPath</c> doesn't resolve to an existing
    /// file. Carries enough context for the user to fix it.
    /// </summary>
    internal class HintPathNotFoundException : System.Exception
    {
        public string ReferenceName { get; }
        public string HintPath { get; }

        /// <summary>
        /// Null when the hint path could not be turned into an absolute path.
        /// </summary>
        public string? ResolvedPath { get; }

        /// <summary>
        /// May be either the project file or its folder, whichever the caller had.
        /// </summary>
        public string? CsprojPathOrDir { get; }
        /// <summary>
        /// The message is passed as given; the properties keep the parts separately so callers can
        /// rebuild guidance.
        /// </summary>
        public HintPathNotFoundException(string referenceName, string hintPath, string? resolvedPath, string? csprojPathOrDir, string message) : base(message)
        {
            ReferenceName = referenceName;
            HintPath = hintPath;
            ResolvedPath = resolvedPath;
            CsprojPathOrDir = csprojPathOrDir;
        }
    }
}
