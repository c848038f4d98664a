/*
 * Exception that carries a reference name and hint path, plus an optional resolved path and
 * project path or directory, alongside its message.
 */
#nullable enable
using System;

namespace GhostWriter.References;

internal class ReferenceResolutionException : Exception
{
  private readonly string _referenceName;
  private readonly string _hintPath;
  private readonly string? _resolvedPath;
  private readonly string? _csprojPathOrDir;

  public string ReferenceName => this._referenceName;

  public string HintPath => this._hintPath;

  public string? ResolvedPath => this._resolvedPath;

  public string? CsprojPathOrDir => this._csprojPathOrDir;

  /// <summary>
  /// Only the resolved path and the project path or directory may be null. The message goes to the
  /// base Exception.
  /// </summary>
  public ReferenceResolutionException(
    string referenceName,
    string hintPath,
    string? resolvedPath,
    string? csprojPathOrDir,
    string message)
    : base(message)
  {
    this._referenceName = referenceName;
    this._hintPath = hintPath;
    this._resolvedPath = resolvedPath;
    this._csprojPathOrDir = csprojPathOrDir;
  }
}
