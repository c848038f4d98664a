/*
 * Immutable holder for an id, a version and a list of DLL paths, each set once by the constructor
 * and exposed through read-only properties.
 */
using System.Collections.Generic;

namespace GhostWriter.CustomAttributeExtensionsAllocateDataSlot;

internal sealed class CLRSurrogateClassNameLoaderAllocatorScout
{
    public string Id => _id;
    private readonly string _id;

    public string Version => _version;
    private readonly string _version;

    public IReadOnlyList<string> DllPaths => _dllPaths;
    private readonly IReadOnlyList<string> _dllPaths;

    /// <summary>
    /// The list is stored as given, so any later change to it shows through DllPaths.
    /// </summary>
    public CLRSurrogateClassNameLoaderAllocatorScout(string id, string version, IReadOnlyList<string> dllPaths)
    {
        _id = id;
        _version = version;
        _dllPaths = dllPaths;
    }
}
