/*
 * Exception for a reference that could not be resolved. It keeps the reference name, hint path,
 * resolved path and project file or directory next to the message, sets them once in the
 * constructor and exposes them through get-only properties.
 */
using System;

namespace GhostWriter.Properties.Resolution
{
    class ReferenceResolutionException : Exception
    {
        private readonly string _referenceName;
        private readonly string _hintPath;
        private readonly string _resolvedPath;
        private readonly string _csprojPathOrDir;

        public string ReferenceName => _referenceName;
        public string HintPath => _hintPath;
        public string ResolvedPath => _resolvedPath;
        public string CsprojPathOrDir => _csprojPathOrDir;

        /// <summary>
        /// Only the message is passed to the base Exception, and the other four values are stored
        /// as given, including null.
        /// </summary>
        public ReferenceResolutionException(string referenceName, string hintPath, string resolvedPath, string csprojPathOrDir, string message)
            : base(message)
        {
            _referenceName = referenceName;
            _hintPath = hintPath;
            _resolvedPath = resolvedPath;
            _csprojPathOrDir = csprojPathOrDir;
        }
    }
}
