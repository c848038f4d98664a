#nullable enable
using System;

namespace GhostWriter.src.References
{
    /// <summary>
    /// Identifies a single ProjectReference or Reference element that could not be
    /// resolved to a physical file on disk.
    /// </summary>
    internal class UnresolvedReferenceException : Exception
    {
        /// <summary>
        /// Holds enough detail to report which reference failed and where it was looked for.
        /// </summary>
        public string ReferenceName     => referenceName;
        public string HintPath           => hintPath;
        public string? ResolvedPath       => resolvedPath;
        public string? CsprojPathOrDir    => csprojPathOrDir;

        private readonly string referenceName, hintPath;
        private readonly string? resolvedPath, csprojPathOrDir;

        /// <summary>
        /// resolvedPath is null when no candidate path was produced; csprojPathOrDir may also be
        /// null when the project location is not known.
        /// </summary>
        public UnresolvedReferenceException(string referenceName,
                                 string hintPath,
                                 string? resolvedPath /* may be null */,
                                 string? csprojPathOrDir,
                                 string message)
            : base(message)
        {
            this.referenceName = referenceName;
            this.hintPath   = hintPath;
            this.resolvedPath = resolvedPath;
            this.csprojPathOrDir   = csprojPathOrDir;
        }
    }
}
