/*
 * Exception that records a reference which could not be resolved: its name and hint path, plus an
 * optional resolved path and project file or directory.
 */
using System;
namespace GhostWriter.References;
internal class ReferenceResolutionException : Exception
{
    private readonly string _referenceName;
    private readonly string _hintPath;
    private readonly string? _resolvedPath;
    private readonly string? _csprojPathOrDir;

    public string ReferenceName => _referenceName;
    public string HintPath => _hintPath;
    public string? ResolvedPath =>
        _resolvedPath;
    public string? CsprojPathOrDir =>
        _csprojPathOrDir;

    /// <summary>
    /// Only the message goes to the base Exception; the other arguments are just stored and exposed
    /// through the read-only properties.
    /// </summary>
    public ReferenceResolutionException(
        string referenceName,
        string hintPath,
        string? resolvedPath,
        string? csprojPathOrDir,
        string message) : base(message)
    {
        _referenceName = referenceName;
        _hintPath = hintPath;
        _resolvedPath = resolvedPath;
        _csprojPathOrDir = csprojPathOrDir;
    }
}
