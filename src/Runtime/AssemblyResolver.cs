/*
 * Answers the AppDomain's failed assembly loads from paths found by FindAssemblyPath. It reuses a
 * loaded assembly of matching name and version before loading the file. Register hooks the handler
 * once under a lock, then preloads.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
namespace GhostWriter.Runtime;

internal static partial class AssemblyResolver
{
    private static readonly object SyncRoot = new object();
    private static bool IsRegistered;

    public static void Register()
    {
        lock (SyncRoot)
        {
            if (IsRegistered) return;
            AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;
            // The flag is set before preloading. A Register call made on this thread during
            // preload therefore returns early instead of adding the handler twice.
            IsRegistered = true;
            PreloadAssemblies();
        }
    }

    private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
    {
        var requested = new AssemblyName(args.Name);
        var loadedDllPath = FindAssemblyPath(requested.Name);
        // Returning null tells the runtime that this handler cannot supply the assembly.
        if (loadedDllPath == null) return null;
        var existing = FindLoadedAssembly(requested);
        return existing ?? Assembly.LoadFrom(loadedDllPath);
    }

    private static Assembly FindLoadedAssembly(AssemblyName requested)
    {
        return AppDomain.CurrentDomain.GetAssemblies()
            .FirstOrDefault(a =>
            {
                var n = a.GetName();
                return string.Equals(n.Name, requested.Name, StringComparison.OrdinalIgnoreCase)
                       && (requested.Version == null || n.Version == requested.Version);
            });
    }
    
    private static void TryLoadAssembly(string assemblyName)
    {
        var listPath = FindAssemblyPath(assemblyName);
        if (listPath == null) return;
        // Load failures are swallowed so that one bad file does not stop the caller.
        try { Assembly.LoadFrom(listPath); } catch { /* ignore */ }
    }

    private static string GetAssemblyDirectory()
    {
        var assemblyLocation = typeof(AssemblyResolver).Assembly.Location;
        if (string.IsNullOrEmpty(assemblyLocation)) return null;
        var directory = Path.GetDirectoryName(assemblyLocation);
        return string.IsNullOrEmpty(directory) ? null : directory;
    }
}
