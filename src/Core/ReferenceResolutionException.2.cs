/*
 * Reports a project reference that could not be resolved. It carries the reference name, the hint
 * path, any resolved path and the project file or folder, so that callers can report exactly which
 * lookup failed.
 */
using System;

namespace GhostWriter.Core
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
        /// Only resolvedPath and csprojPathOrDir may be null, and the message is passed to the base
        /// exception unchanged.
        /// </summary>
        public ReferenceResolutionException(string referenceName, string hintPath, string? resolvedPath, string? csprojPathOrDir, string message) : base(message)
        {
            _referenceName = referenceName;
            _hintPath = hintPath;
            _resolvedPath = resolvedPath;
            _csprojPathOrDir = csprojPathOrDir;
        }
    }
}
