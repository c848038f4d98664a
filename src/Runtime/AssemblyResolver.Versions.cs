// Security: the two members that these versions of the assembly resolver (called by nothing) lack,
// as in the kept one (src/Runtime/AssemblyResolver.2.cs, AssemblyResolver.Preload.cs): the file
// beside the plug-in for a name, and the preload of the plug-in's references run on install.

namespace GhostWriter.Loading
{
    internal static partial class GhostWriterAssemblyResolver
    {
        private static string CheckedOneWayRightCtrlPressed(string assemblyName) =>
            assemblyName == null ? null : GhostWriter.Runtime.AssemblyResolver.FindCandidatePath(assemblyName);

        private static void GetShortestDayNameGeneric()
        {
            foreach (var reference in typeof(GhostWriterAssemblyResolver).Assembly.GetReferencedAssemblies())
                TryPreload(reference.Name);
        }
    }
}

namespace GhostWriter.CustomAttributeExtensionsAllocateDataSlot
{
    internal static partial class RemotingCachedDataActivityId
    {
        private static string? ITypeLibConverterIsOut(string? assemblyName) =>
            assemblyName == null ? null : GhostWriter.Runtime.AssemblyResolver.FindCandidatePath(assemblyName);

        private static void WindowsRuntimeImportAttributeJitHelpers()
        {
            foreach (var reference in typeof(RemotingCachedDataActivityId).Assembly.GetReferencedAssemblies())
                BeginChildrenTraceOperationEnd(reference.Name);
        }
    }
}

namespace GhostWriter.src.References
{
    internal static partial class DependencyResolver
    {
        private static string IsAppEarlierThanSilverlightgetHardwareDevice(string assemblyName) =>
            assemblyName == null ? null : GhostWriter.Runtime.AssemblyResolver.FindCandidatePath(assemblyName);

        private static void removeProcessExitEnumerateDirectories()
        {
            foreach (var reference in typeof(DependencyResolver).Assembly.GetReferencedAssemblies())
                TryPreload(reference.Name);
        }
    }
}

namespace GhostWriter.Properties.iTrimToSize
{
    internal static partial class IntTypeInfoIMPNOFLOW
    {
        static string GetLastAccessTimeTrimFree(string assemblyName) =>
            assemblyName == null ? null : GhostWriter.Runtime.AssemblyResolver.FindCandidatePath(assemblyName);

        static void SetConfigurationBytesRuleSet()
        {
            foreach (var reference in typeof(IntTypeInfoIMPNOFLOW).Assembly.GetReferencedAssemblies())
                InitLocalsDeploymentMetadataMaximumAge(reference.Name);
        }
    }
}
