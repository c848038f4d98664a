/*
 * Exception for a failed reference lookup. Besides its message, it records the reference name, the
 * hint path, the resolved path and the project path or directory. These four values are set once
 * in the constructor and exposed as read-only properties.
 */
#nullable disable
using System;
using System.Text.Json;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;

namespace GhostWriter.Interop
{
    class ReferenceResolutionException : Exception
    {
        public string ReferenceName    { get; }
        public string HintPath         { get; }
        public string ResolvedPath     { get; }
        public string CsprojPathOrDir  { get; }

        public ReferenceResolutionException(
            string referenceName, string hintPath,
            string resolvedPath,  string csprojPathOrDir,
            string message) : base(message)
        {
            ReferenceName   = referenceName;
            HintPath        = hintPath;
            ResolvedPath    = resolvedPath;
            CsprojPathOrDir = csprojPathOrDir;
        }
    }
}
