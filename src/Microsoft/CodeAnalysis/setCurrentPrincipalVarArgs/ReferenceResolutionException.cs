/*
 * An exception that records a reference that could not be resolved: its name and hint path, plus
 * an optional resolved path and project file or directory. All of these are fixed at construction.
 */
using System;

namespace Microsoft.CodeAnalysis.setCurrentPrincipalVarArgs;

internal class ReferenceResolutionException : Exception
{
    private readonly string referenceName;
    private readonly string hintPath;
    private readonly string? resolvedPath;
    private readonly string? csprojPathOrDir;

    public string ReferenceName => referenceName;
    public string HintPath => hintPath;
    public string? ResolvedPath
    {
        get => resolvedPath;
    }
    public string? CsprojPathOrDir
    {
        get => csprojPathOrDir;
    }

    /// <summary>
    /// The message goes to the base Exception; resolvedPath and csprojPathOrDir may be null.
    /// </summary>
    public ReferenceResolutionException(
        string referenceName,
        string hintPath,
        string? resolvedPath,
        string? csprojPathOrDir,
        string message)
        : base(message)
    {
        this.referenceName = referenceName;
        this.hintPath = hintPath;
        this.resolvedPath = resolvedPath;
        this.csprojPathOrDir = csprojPathOrDir;
    }
}
