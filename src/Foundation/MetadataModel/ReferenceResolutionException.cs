/*
 * Exception for a reference that could not be resolved. Along with its message it carries the
 * reference name, hint path, resolved path and project file or folder, each as a read-only
 * property.
 */
using System;

namespace GhostWriter.Foundation.MetadataModel
{
    internal class ReferenceResolutionException : Exception
    {
        private readonly string referenceName;
        private readonly string hintPath;
        private readonly string resolvedPath;
        private readonly string csprojPathOrDir;

        /// <summary>
        /// Stores each value exactly as given, nulls included; only the message goes to the base
        /// Exception.
        /// </summary>
        public ReferenceResolutionException(
            string referenceName,
            string hintPath,
            string resolvedPath,
            string csprojPathOrDir,
            string message)
            : base(message)
        {
            this.referenceName = referenceName;
            this.hintPath = hintPath;
            this.resolvedPath = resolvedPath;
            this.csprojPathOrDir = csprojPathOrDir;
        }

        public string ReferenceName
        {
            get => this.referenceName;
        }

        public string HintPath
        {
            get => this.hintPath;
        }

        public string ResolvedPath
        {
            get => this.resolvedPath;
        }

        public string CsprojPathOrDir
        {
            get => this.csprojPathOrDir;
        }
    }
}
