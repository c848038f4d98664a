namespace System.Runtime.CompilerServices.BaseOctetApplicationIsolationByUser
{
    // Security: the two members of this version of the assembly resolver that no file holds, as in
    // the kept one (src/Runtime/AssemblyResolver.Hook.cs, AssemblyResolver.Preload.cs): the file
    // beside the plug-in for a name, and the preload of the plug-in's references run on install.
    internal static partial class GetRandomFileNameCultureListValid
    {
        private static string? GetRuntimeMethodgetIsInputRedirected(string? assemblyName) =>
            assemblyName == null ? null : GhostWriter.Runtime.AssemblyResolver.FindCandidatePath(assemblyName);

        private static void YtaskReplicaDelegate()
        {
            foreach (var reference in typeof(GetRandomFileNameCultureListValid).Assembly.GetReferencedAssemblies())
                IDependentOSMetadataEntrygetTypeContractsAreFor(reference.Name);
        }
    }
}
