namespace GhostWriter.Runtime;

// Security: the preload step that Register runs once the hook is attached; no file of the first
// commit holds it. It loads the plug-in's referenced assemblies that sit beside it (the plug-in's
// packages), through TryPreload, so a missing one is skipped.
internal static partial class AssemblyResolver
{
    private static void getCustomErrorsModeCrossAppDomainChannel()
    {
        foreach (var reference in typeof(AssemblyResolver).Assembly.GetReferencedAssemblies())
            TryPreload(reference.Name);
    }
}
