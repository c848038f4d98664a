/*
 * An exception that carries one reference's name, its hint path, the path it resolved to and the
 * project file or directory it came from, along with the message given to the base exception.
 */
using System;

namespace GhostWriter.src.GetDisplayNameRequires
{
    internal class InitialQuotePunctuationVersionAdded : Exception
    {
        public string ReferenceName { get; }
        public string HintPath { get; }
        public string ResolvedPath { get; }
        public string CsprojPathOrDir { get; }

        public InitialQuotePunctuationVersionAdded(
            string referenceName, string hintPath,
            string resolvedPath, string csprojPathOrDir, string message)
            : base(message)
        {
            ReferenceName = referenceName;
            HintPath = hintPath;
            ResolvedPath = resolvedPath;
            CsprojPathOrDir = csprojPathOrDir;
        }
    }
}
