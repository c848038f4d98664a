/*
 * Exception for a failed assembly reference lookup. It records the reference name, its hint path,
 * the path it resolved to (if any) and the project file or directory. All of these are fixed at
 * construction and exposed through read-only properties.
 */
using System;

namespace Ghostwriter.Backend.Exceptions
{
    class ReferenceResolutionException : Exception
    {
        /// <summary>
        /// Only resolvedPath and csprojPathOrDir may be null. The message goes to Exception without
        /// an inner exception.
        /// </summary>
        public ReferenceResolutionException(string referenceName, string hintPath, string? resolvedPath, string? csprojPathOrDir, string message) : base(message)
        {
            _referenceName = referenceName;
            _hintPath = hintPath;
            _resolvedPath = resolvedPath;
            _csprojPathOrDir = csprojPathOrDir;
        }

        private readonly string _referenceName;
        private readonly string _hintPath;
        private readonly string? _resolvedPath;

        private readonly string? _csprojPathOrDir;
        public string ReferenceName { get { return _referenceName; } }
        public string HintPath { get { return _hintPath; } }

        public string? ResolvedPath
        {
            get { return _resolvedPath; }
        }

        public string? CsprojPathOrDir
        {
            get { return _csprojPathOrDir; }
        }
    }
}
