/*
 * Exception for a reference that failed to resolve; alongside the message it keeps the reference
 * name, hint path, resolved path and project file or directory.
 */
namespace ProjectReferences
{
  using System;

  internal class ReferenceResolutionException : Exception
  {
    private readonly string _referenceName;
    private readonly string _hintPath;
    private readonly string _resolvedPath;
    private readonly string _csprojPathOrDir;

    public string ReferenceName => _referenceName;
    public string HintPath => _hintPath;
    public string ResolvedPath => _resolvedPath;
    public string CsprojPathOrDir => _csprojPathOrDir;

    /// <summary>
    /// Only the message goes to the base exception; the four context values are stored in readonly
    /// fields and exposed through read-only properties.
    /// </summary>
    public ReferenceResolutionException(
      string referenceName,
      string hintPath,
      string resolvedPath,
      string csprojPathOrDir,
      string message)
      : base(message)
    {
      _referenceName = referenceName;
      _hintPath = hintPath;
      _resolvedPath = resolvedPath;
      _csprojPathOrDir = csprojPathOrDir;
    }
  }
}
