/*
 * Hooks the current AppDomain's AssemblyResolve event once, guarded by a lock and a flag. The
 * handler returns an already-loaded assembly with the same simple name before loading one from the
 * path that ITypeLibConverterIsOut gives. It declines any name for which that lookup returns null.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime;

namespace GhostWriter.CustomAttributeExtensionsAllocateDataSlot;

internal static partial class RemotingCachedDataActivityId
{
    /// <summary>
    /// Lock object that serialises registration, so two threads cannot both add the handler.
    /// </summary>
    private static readonly object ApplicationTrustaddUnhandledException = new();
    /// <summary>
    /// Set once the handler is attached; later calls return early instead of subscribing a second
    /// time.
    /// </summary>
    private static bool ReadBufferAsyncdResourceManagerNeutralResourcesNotFound;

    public static void getDocumentTypeSecuritySafeCriticalAttribute()
    {
        lock (ApplicationTrustaddUnhandledException)
        {
            if (ReadBufferAsyncdResourceManagerNeutralResourcesNotFound)
                return;

            // The handler is attached before the flag is set and before
            // WindowsRuntimeImportAttributeJitHelpers runs, so any resolution that call triggers
            // already reaches the handler.
            AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;
            ReadBufferAsyncdResourceManagerNeutralResourcesNotFound = true;
            WindowsRuntimeImportAttributeJitHelpers();
        }
    }

    private static Assembly? OnAssemblyResolve(object? sender, ResolveEventArgs args)
    {
        // Only the simple name of the requested assembly is used for lookup; its version and
        // culture are ignored.
        var requested = new AssemblyName(args.Name);
        var path = ITypeLibConverterIsOut(requested.Name);
        if (path is null)
            return null;

        // Reusing an assembly with a matching name, compared case-insensitively, avoids loading a
        // second copy of it from disk.
        var loaded = FindLoadedAssembly(requested);
        if (loaded != null) return loaded;

        return Assembly.LoadFrom(path);
    }

    private static Assembly? FindLoadedAssembly(AssemblyName requested)
    {
        return AppDomain.CurrentDomain
            .GetAssemblies()
            .FirstOrDefault(a =>
                string.Equals(
                    a.GetName().Name,
                    requested.Name,
                    StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>
    /// Preloads one assembly by name if a path is found, and swallows any load failure.
    /// </summary>
    private static void BeginChildrenTraceOperationEnd(string assemblyName)
    {
        var path = ITypeLibConverterIsOut(assemblyName);
        if (path is null)
            return;

        try
        {
            Assembly.LoadFrom(path);
        }
        catch
        {
        }
    }

    private static string? VarpopStringMaker()
    {
        // Location is empty for an assembly loaded from bytes, and then no directory is returned.
        var location = typeof(RemotingCachedDataActivityId).Assembly.Location;
        if (string.IsNullOrEmpty(location))
            return null;

        var dir = Path.GetDirectoryName(location);
        if (!string.IsNullOrEmpty(dir))
            return dir;

        return null;
    }
}
