/*
 * Exception that exposes a package id, version, optional target framework and the list of searched
 * paths, each through a read-only property.
 */
#nullable enable
using System;
using System.Collections.Generic;

namespace GhostWriter.Packages;

internal class PackageResolutionException : Exception
{
  private readonly string _packageId;
  private readonly string _version;
  private readonly string? _targetFramework;
  private readonly IReadOnlyList<string> _searchedPaths;

  public string PackageId => this._packageId;

  public string Version => this._version;

  public string? TargetFramework => this._targetFramework;

  public IReadOnlyList<string> SearchedPaths => this._searchedPaths;
}
