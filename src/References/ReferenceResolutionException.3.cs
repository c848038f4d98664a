/*
 * Exception for a reference that failed to resolve. It keeps the reference name and hint path,
 * plus an optional resolved path and project path or directory, set once in the constructor.
 */
#nullable enable
using System;

namespace GhostWriter.References
{
    internal class ReferenceResolutionException : Exception
    {
        private readonly string _referenceName;
        private readonly string _hintPath;
        private readonly string? _resolvedPath;
        private readonly string? _csprojPathOrDir;

        public string ReferenceName => _referenceName;

        public string HintPath => _hintPath;

        public string? ResolvedPath => _resolvedPath;

        public string? CsprojPathOrDir => _csprojPathOrDir;

        /// <summary>
        /// The message is passed to the base as given and is not built from the other arguments.
        /// </summary>
        public ReferenceResolutionException(string referenceName, string hintPath, string? resolvedPath, string? csprojPathOrDir, string message)
            : base(message)
        {
            _referenceName = referenceName;
            _hintPath = hintPath;
            _resolvedPath = resolvedPath;
            _csprojPathOrDir = csprojPathOrDir;
        }
    }
}
