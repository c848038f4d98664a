/*
 * Exception raised when a reference cannot be resolved, recording the reference name, its hint
 * path, the path it resolved to and the project file or directory involved.
 */
namespace GhostWriter.Properties.References
{
    class ReferenceResolutionException : System.Exception
    {
        public string ReferenceName => referenceName;
        public string HintPath => hintPath;
        public string ResolvedPath => resolvedPath;
        public string CsprojPathOrDir => csprojPathOrDir;

        /// <summary>
        /// Only the message goes to the base exception, and the other four values are available
        /// solely through the properties.
        /// </summary>
        public ReferenceResolutionException(string referenceName, string hintPath, string resolvedPath, string csprojPathOrDir, string message)
            : base(message)
        {
            this.referenceName = referenceName;
            this.hintPath = hintPath;
            this.resolvedPath = resolvedPath;
            this.csprojPathOrDir = csprojPathOrDir;
        }

        private readonly string referenceName;
        private readonly string hintPath;
        private readonly string resolvedPath;
        private readonly string csprojPathOrDir;
    }
}
