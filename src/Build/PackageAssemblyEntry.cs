/*
 * Holds a package id, a version and the DLL paths that belong to it. All three are set once in the
 * constructor and exposed through read-only properties.
 */
using System.Collections.Generic;

namespace GhostWriter.Build;

internal sealed class PackageAssemblyEntry
{
  private readonly string _id;
  private readonly string _version;
  private readonly IReadOnlyList<string> _dllPaths;

  public string Id => this._id;

  public string Version => this._version;

  public IReadOnlyList<string> DllPaths => this._dllPaths;

  public PackageAssemblyEntry(
    string id,
    string version,
    IReadOnlyList<string> dllPaths)
  {
    this._id = id;
    this._version = version;
    this._dllPaths = dllPaths;
  }
}
