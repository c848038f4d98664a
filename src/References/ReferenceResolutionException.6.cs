/*
 * Exception that records, alongside its message, a reference name, hint path, resolved path and a
 * project path or directory; all four are set once in the constructor and then read through
 * properties.
 */
using System;

namespace GhostWriter.References
{
    internal class ReferenceResolutionException : Exception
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
        /// Arguments are stored exactly as given, without null checks, so any of the four
        /// properties can return null.
        /// </summary>
        public ReferenceResolutionException(
            string referenceName,
            string hintPath,
            string resolvedPath,
            string csprojPathOrDir,
            string message) : base(message)
        {
            _referenceName = referenceName;
            _hintPath = hintPath;
            _resolvedPath = resolvedPath;
            _csprojPathOrDir = csprojPathOrDir;
        }
    }
}
