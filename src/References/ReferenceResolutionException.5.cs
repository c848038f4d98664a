/*
 * Reports a failed reference resolution, carrying the reference name, hint path, resolved path and
 * project file or directory alongside the message.
 */
using System;

namespace GhostWriter.References;

internal class ReferenceResolutionException : Exception
{
    public string ReferenceName { get; }
    public string HintPath { get; }
    public string ResolvedPath { get; }
    public string CsprojPathOrDir { get; }

    public ReferenceResolutionException(
        string referenceName,
        string hintPath,
        string resolvedPath,
        string csprojPathOrDir,
        string message) : base(message)
    {
        ReferenceName = referenceName;
        HintPath = hintPath;
        ResolvedPath = resolvedPath;
        CsprojPathOrDir = csprojPathOrDir;
    }
}
