/*
 * Exception type exposing a package id, version, target framework and list of searched paths
 * through read-only properties backed by readonly fields.
 */
namespace GhostWriter.src.Scripting
{
  using System;
  using System.Collections.Generic;

  internal class PackageResolutionException : Exception
  {
    private readonly string _packageId;
    private readonly string _version;
    private readonly string _targetFramework;
    private readonly IReadOnlyList<string> _searchedPaths;

    public string PackageId => _packageId;
    public string Version => _version;
    public string TargetFramework => _targetFramework;
    public IReadOnlyList<string> SearchedPaths => _searchedPaths;
  }
}
