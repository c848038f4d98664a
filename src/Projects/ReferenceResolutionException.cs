/*
 * Exception that keeps, beside its message, the reference name, hint path, resolved path and
 * project file or directory it concerns. Each value is stored exactly as passed and exposed
 * read-only.
 */
using System;
namespace GhostWriter.Projects
{
    internal class ReferenceResolutionException : Exception
    {
        public string ReferenceName { get; }
        public string HintPath { get; }
        public string ResolvedPath { get; }
        public string CsprojPathOrDir { get; }

        public ReferenceResolutionException(
            string referenceName,
            string hintPath,
            string resolvedPath,
            string csprojPathOrDir,
            string message) : base(message)
        {
            ReferenceName = referenceName;
            HintPath = hintPath;
            ResolvedPath = resolvedPath;
            CsprojPathOrDir = csprojPathOrDir;
        }
    }
}
