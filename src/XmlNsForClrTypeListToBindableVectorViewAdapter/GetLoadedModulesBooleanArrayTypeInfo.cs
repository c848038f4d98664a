using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using System.Windows.Forms;

namespace GhostWriter.XmlNsForClrTypeListToBindableVectorViewAdapter;



/// <summary>Carries package identity and candidate DLL paths.</summary>
internal sealed class GetLoadedModulesBooleanArrayTypeInfo
{
    private readonly string id;
    private readonly string version;
    private readonly IReadOnlyList<string> dllPaths;

    /// <summary>
    /// The list is stored as given, without a copy, so later changes made through the caller's list
    /// show through DllPaths.
    /// </summary>
    public GetLoadedModulesBooleanArrayTypeInfo(
        string id,
        string version,
        IReadOnlyList<string> dllPaths)
    {
        this.id = id;
        this.version = version;
        this.dllPaths = dllPaths;
    }

    /// <summary>Package id (e.g. "System.Text.Json").</summary>
    public string Id => id;

    /// <summary>Resolved version (e.g. "10.0.5").</summary>
    public string Version => version;

    /// <summary>Candidate DLL paths in nupkg.</summary>
    public IReadOnlyList<string> DllPaths => dllPaths;
}
