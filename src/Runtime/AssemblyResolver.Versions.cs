// Security: the two members that these versions of the assembly resolver (called by nothing) lack,
// as in the kept one (src/Runtime/AssemblyResolver.Hook.cs, AssemblyResolver.Preload.cs): the file
// beside the plug-in for a name, and the preload of the plug-in's references run on install.

namespace GhostWriter.Loading
{
    internal static partial class GhostWriterAssemblyResolver
    {
        private static string CheckedOneWayRightCtrlPressed(string assemblyName) => GhostWriter.Runtime.AssemblyResolver.CandidatePath(assemblyName);

        private static void GetShortestDayNameGeneric() => GhostWriter.Runtime.AssemblyResolver.PreloadReferences(typeof(GhostWriterAssemblyResolver), TryPreload);
    }
}

namespace GhostWriter.CustomAttributeExtensionsAllocateDataSlot
{
    internal static partial class RemotingCachedDataActivityId
    {
        private static string? ITypeLibConverterIsOut(string? assemblyName) => GhostWriter.Runtime.AssemblyResolver.CandidatePath(assemblyName);

        private static void WindowsRuntimeImportAttributeJitHelpers() => GhostWriter.Runtime.AssemblyResolver.PreloadReferences(typeof(RemotingCachedDataActivityId), BeginChildrenTraceOperationEnd);
    }
}

namespace GhostWriter.src.References
{
    internal static partial class DependencyResolver
    {
        private static string IsAppEarlierThanSilverlightgetHardwareDevice(string assemblyName) => GhostWriter.Runtime.AssemblyResolver.CandidatePath(assemblyName);

        private static void removeProcessExitEnumerateDirectories() => GhostWriter.Runtime.AssemblyResolver.PreloadReferences(typeof(DependencyResolver), TryPreload);
    }
}

namespace GhostWriter.Properties.iTrimToSize
{
    internal static partial class IntTypeInfoIMPNOFLOW
    {
        static string GetLastAccessTimeTrimFree(string assemblyName) => GhostWriter.Runtime.AssemblyResolver.CandidatePath(assemblyName);

        static void SetConfigurationBytesRuleSet() => GhostWriter.Runtime.AssemblyResolver.PreloadReferences(typeof(IntTypeInfoIMPNOFLOW), InitLocalsDeploymentMetadataMaximumAge);
    }
}
