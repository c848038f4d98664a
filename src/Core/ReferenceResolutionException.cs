/*
 * Exception that records which reference failed to resolve: its name and hint path, plus the
 * resolved path and project file or directory when known. The message goes to the base Exception,
 * and all four values are fixed in the constructor.
 */
#nullable enable
using System;
using GhostWriter.Packages;

namespace GhostWriter.Core;

internal class ReferenceResolutionException : Exception
{
    private readonly string _referenceName;
    private readonly string _hintPath;
    private readonly string? _resolvedPath;
    
    private readonly string? _csprojPathOrDir;

    public string ReferenceName { get => _referenceName; }
    public string HintPath { get => _hintPath; }
    public string? ResolvedPath {
        get => _resolvedPath;
    }

    public string? CsprojPathOrDir {
        get => _csprojPathOrDir;
    }

    public ReferenceResolutionException(string referenceName, string hintPath,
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
