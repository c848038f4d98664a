/*
 * Exception for a reference that could not be used. It keeps the reference name, its hint path,
 * and the resolved path and project location when those are known.
 */
using System;

namespace GhostWriter.src.GetDisplayNameAddOpcode
{
    class GetCompressedStackgetHasFlushedFinalBlock : Exception
    {
        public string ReferenceName { get; }
        public string HintPath { get; }
        /// <summary>
        /// Null when no path could be resolved for the reference.
        /// </summary>
        public string? ResolvedPath { get; }
        public string? CsprojPathOrDir { get; }

        public GetCompressedStackgetHasFlushedFinalBlock(string referenceName, string hintPath, string? resolvedPath, string? csprojPathOrDir, string message) : base(message)
        {
            ReferenceName = referenceName;
            HintPath = hintPath;
            ResolvedPath = resolvedPath;
            CsprojPathOrDir = csprojPathOrDir;
        }
    }
}
