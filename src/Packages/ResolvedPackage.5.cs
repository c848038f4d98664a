/*
 * Immutable record of a resolved package, holding its id, its version string and a list of DLL
 * paths, all set once by the constructor and exposed read-only.
 */
using System;
using System.Collections.Generic;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;

namespace GhostWriter.src.Packages
{
  internal sealed class ResolvedPackage
  {
    public string Id { get; }
    public string Version { get; }
    /// <summary>
    /// Keeps the list passed to the constructor as it is, without copying it.
    /// </summary>
    public IReadOnlyList<string> DllPaths { get; }

    public ResolvedPackage(string id, string version, IReadOnlyList<string> dllPaths)
    {
      Id = id;
      Version = version;
      DllPaths = dllPaths;
    }
  }
}
