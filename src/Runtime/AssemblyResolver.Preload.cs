namespace GhostWriter.Runtime;

// Security: the preload step that Register runs once the hook is attached; no file of the first
// commit holds it. It loads the plug-in's referenced assemblies that sit beside it (the plug-in's
// packages), through TryPreload, so a missing one is skipped.
// Nothing in the build called Register: the script components' base constructor
// (src/CodeIDEBaseComponent.Gaps.cs) now does, as a copy of the C# component
// (src/CodeIDECSharpComponent.5.19.cs) installs the hook from every component.
internal static partial class AssemblyResolver
{
    private static void PreloadReferencedAssemblies() => PreloadReferences(typeof(AssemblyResolver), TryPreload);

    /// <summary>Shared with the other versions (AssemblyResolver.Versions.cs): each reference of the owner's assembly, by name.</summary>
    internal static void PreloadReferences(System.Type owner, System.Action<string> preload)
    {
        foreach (var reference in owner.Assembly.GetReferencedAssemblies())
            preload(reference.Name);
    }

    /// <summary>Shared with the other versions: the file beside the plug-in for a name; none for no name.</summary>
    internal static string CandidatePath(string assemblyName) => assemblyName == null ? null : FindCandidatePath(assemblyName);
}
