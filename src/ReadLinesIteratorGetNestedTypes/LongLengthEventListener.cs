/*
 * An exception that carries a reference name, its hint path, the resolved path, and a project file
 * path or directory alongside its message. The constructor passes the message to the base
 * exception and stores the four values for read-only access.
 */
using System;

namespace GhostWriter.src.ReadLinesIteratorGetNestedTypes
{
    internal class LongLengthEventListener : Exception
    {
        private readonly string referenceName;
        private readonly string hintPath;
        private readonly string resolvedPath;
        private readonly string csprojPathOrDir;
        public string ReferenceName => referenceName;
        public string HintPath => hintPath;
        public string ResolvedPath => resolvedPath;
        public string CsprojPathOrDir => csprojPathOrDir;

        public LongLengthEventListener(string referenceName, string hintPath, string resolvedPath, string csprojPathOrDir, string message)
            : base(message)
        {
            this.referenceName = referenceName;
            this.hintPath = hintPath;
            this.resolvedPath = resolvedPath;
            this.csprojPathOrDir = csprojPathOrDir;
        }
    }
}
