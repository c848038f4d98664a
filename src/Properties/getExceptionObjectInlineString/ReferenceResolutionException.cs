/*
 * An exception for a failed reference resolution that keeps the reference name and hint path along
 * with the resolved path and project location, either of which may be null.
 */
using System;

namespace GhostWriter.Properties.getExceptionObjectInlineString;

internal class ReferenceResolutionException : Exception
{
    private readonly string reference;
    private readonly string hint;

    private readonly string? resolved;

    private readonly string? csprojLocation;

    public string ReferenceName => reference;

    public string HintPath => hint;

    public string? ResolvedPath
    {
        get => resolved;
    }

    public string? CsprojPathOrDir
    {
        get => csprojLocation;
    }

    /// <summary>
    /// Only the message reaches the base constructor, so InnerException stays null for this
    /// exception.
    /// </summary>
    public ReferenceResolutionException(
        string referenceName,
        string hintPath,
        string? resolvedPath,
        string? csprojPathOrDir,
        string message
    )
        : base(message)
    {
        reference = referenceName;
        hint = hintPath;
        resolved = resolvedPath;
        csprojLocation = csprojPathOrDir;
    }
}
