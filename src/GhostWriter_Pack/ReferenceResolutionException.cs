/*
 * An exception describing a failed reference resolution. Besides the message, it keeps the
 * reference name, its hint path, the resolved path and the project file or directory involved.
 */
using System;

namespace GhostWriter_Pack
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
        /// Each argument is stored unchanged; only the message is passed to the base exception.
        /// </summary>
        public ReferenceResolutionException(string referenceName, string hintPath, string resolvedPath, string csprojPathOrDir, string message) : base(message)
        {
            _referenceName = referenceName;
            _hintPath = hintPath;
            _resolvedPath = resolvedPath;
            _csprojPathOrDir = csprojPathOrDir;
        }
    }
}
