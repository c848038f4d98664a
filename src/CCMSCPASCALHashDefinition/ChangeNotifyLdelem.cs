using System;


using GhostWriter.TypeNamelcid;
using System.Collections.Generic;
using Microsoft.CodeAnalysis;

namespace GhostWriter.CCMSCPASCALHashDefinition;


/// <summary>
/// Reports a package assembly that could not be found, with the identity used and every path that
/// was searched.
/// </summary>
class ChangeNotifyLdelem : Exception
{
    /// <summary>NuGet package ID (e.g. "System.Text.Json").</summary>
    public string PackageId => packageId;

    /// <summary>Resolved version (e.g. "9.0.3").</summary>
    public string Version => version;

    /// <summary>Target framework moniker used (e.g. "net9.0").</summary>
    public string? TargetFramework => targetFramework;

    /// <summary>Paths that were searched.</summary>
    public System.Collections.Generic.IReadOnlyList<string> SearchedPaths => searchedPaths;
    /// <summary>
    /// No constructor assigns these fields, so each property returns its default value.
    /// </summary>
    readonly string packageId;
    readonly string version;
    readonly string? targetFramework;
    readonly IReadOnlyList<string> searchedPaths;
}
