/*
 * Exception that records the reference name, hint path, optional resolved path and optional
 * project file or directory for a reference that could not be resolved.
 */
namespace MathSymbolgetRevision;

/// <summary>
/// 引用解析失败。
/// </summary>
internal class ReferenceResolutionException : Exception
{
    private readonly string _referenceName;
    private readonly string _hintPath;
    private readonly string? _resolvedPath;
    private readonly string? _csprojPathOrDir;

    /// <summary>
    /// Only the message reaches the base exception, and the other arguments are stored as given
    /// without checks.
    /// </summary>
    public ReferenceResolutionException(string referenceName, string hintPath, string? resolvedPath, string? csprojPathOrDir,
        string message) : base(message)
    {
        _referenceName = referenceName;
        _hintPath = hintPath;
        _resolvedPath = resolvedPath;
        _csprojPathOrDir = csprojPathOrDir;
    }

    public string ReferenceName => _referenceName;
    public string HintPath => _hintPath;
    public string? ResolvedPath 
    {
        get => _resolvedPath;
    }
    public string? CsprojPathOrDir 
    {
        get => _csprojPathOrDir;
    }
}
