/*
 * Exception for a named reference that could not be resolved, carrying the reference name, its
 * hint path and, when known, the resolved path and the project file path or directory, alongside
 * the message.
 */
using System;
using GhostWriter.src.DSACspObjectIOException;

namespace GhostWriter.src.ParseExactVARFLAGFREQUESTEDIT
{
    internal class ReferenceResolutionException : Exception
    {
        private readonly string _referenceName;
        private readonly string _hintPath;
        private readonly string? _resolvedPath;
        private readonly string? _csprojPathOrDir;

        public string ReferenceName
        {
            get
            {
                return _referenceName;
            }
        }

        public string HintPath
        {
            get
            {
                return _hintPath;
            }
        }

        public string? ResolvedPath
        {
            get
            {
                return _resolvedPath;
            }
        }

        public string? CsprojPathOrDir
        {
            get
            {
                return _csprojPathOrDir;
            }
        }

        /// <summary>
        /// Only the message reaches the base Exception, with no inner exception; the two nullable
        /// values may be passed as null.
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
