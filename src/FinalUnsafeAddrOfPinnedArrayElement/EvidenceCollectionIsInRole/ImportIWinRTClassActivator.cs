/*
 * Exception describing a reference by its name and hint path, plus an optional resolved path and
 * an optional project file or directory, alongside a caller-supplied message.
 */
using System;
using System.CodeDom.Compiler;

namespace GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole
{
    internal class ImportIWinRTClassActivator : Exception
    {
        public string ReferenceName { get; }
        public string HintPath { get; }
        public string? ResolvedPath { get; }

        public string? CsprojPathOrDir { get; }

        /// <summary>
        /// The message goes to the base Exception; the four values are stored exactly as passed, so
        /// the two nullable ones may stay null.
        /// </summary>
        public ImportIWinRTClassActivator(string referenceName, string hintPath, string? resolvedPath, string? csprojPathOrDir, string message) : base(message)
        {
            ReferenceName = referenceName;
            HintPath = hintPath;
            ResolvedPath = resolvedPath;
            CsprojPathOrDir = csprojPathOrDir;
        }


    }
}
