namespace GhostWriter.src.References
{
    using System;

    /// <summary>
    /// Thrown when a project reference cannot be resolved to a DLL.
    /// </summary>
    internal class ProjectReferenceException: Exception
    {
        // => the name of the reference
        private readonly string referenceName;

        // => the hint path given for the reference
        private readonly string hintPath;

        // => the resolved path of the dll
        private readonly string resolvedPath;

        // => the project file or directory that tried to resolve the reference
        private readonly string csprojPathOrDir;
        /// <summary>
        /// These read-only getters return exactly what the constructor received, so a handler can
        /// report the reference, hint path and project.
        /// </summary>
        public string ReferenceName => referenceName;
        public string HintPath => hintPath;
        public string ResolvedPath => resolvedPath;
        public string CsprojPathOrDir => csprojPathOrDir;

        /// <summary>
        /// Initializes a new instance of the <see cref = "ProjectReferenceException"/> class.
        /// </summary>
        /// <param name = "referenceName">The name of the reference.</param>
        /// <param name = "hintPath">The hint path of the reference.</param>
        /// <param name = "resolvedPath">The resolved path of the dll.</param>
        /// <param name = "csprojPathOrDir">The project file or directory.</param>
        /// <param name = "message">The message that describes the error.</param>
        public ProjectReferenceException(string referenceName, string hintPath, string resolvedPath, string csprojPathOrDir, string message)
            : base(message)
        {
            // The values are stored as passed, with no null or empty checks, and message goes to
            // the base Exception as given.
            this.referenceName = referenceName;
            this.hintPath = hintPath;
            this.resolvedPath = resolvedPath;
            this.csprojPathOrDir = csprojPathOrDir;
        }
    }
}
