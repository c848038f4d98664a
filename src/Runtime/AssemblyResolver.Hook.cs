/*
 * Adds, once per process, an AssemblyResolve handler that serves failed loads from a file beside
 * this assembly, then runs the preload step. The handler hands back an already loaded assembly
 * with the same name and version when one exists, and loads the file otherwise.
 */
using System;

namespace GhostWriter.Runtime;

internal static partial class AssemblyResolver
{
    private static readonly object s_lock = new();
    private static bool s_installed;

    public static void Register()
    {
        lock (s_lock)
        {
            // The flag is checked and set under s_lock, so repeated or concurrent calls attach the
            // handler only once.
            if (s_installed) return;
            System.AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(OnAssemblyResolve);
            s_installed = true;
            // The preload runs inside the lock, so it happens only on the first registration.
            PreloadReferencedAssemblies();
        }
    }

    private static System.Reflection.Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
    {
        var name = new System.Reflection.AssemblyName(args.Name);
        var cand = FindCandidatePath(name.Name);
        // Returning null leaves the request unresolved when no matching file sits beside this
        // assembly.
        if (cand == null) return null;
        var loaded = FindLoadedAssembly(name);
        // Reusing a loaded assembly stops the same file from being loaded a second time.
        if (loaded != null) return loaded;
        return System.Reflection.Assembly.LoadFrom(cand);
    }

    private static System.Reflection.Assembly FindLoadedAssembly(System.Reflection.AssemblyName requested)
    {
        // Names are compared without regard to case. A request without a version, such as "Foo",
        // accepts any loaded Foo.
        return System.Linq.Enumerable.FirstOrDefault(
            System.AppDomain.CurrentDomain.GetAssemblies(),
            a => string.Equals(
                new System.Reflection.AssemblyName(a.FullName).Name,
                requested.Name,
                StringComparison.OrdinalIgnoreCase)
              && (requested.Version == null
                  || string.Equals(
                      new System.Reflection.AssemblyName(a.FullName).Version.ToString(),
                      requested.Version.ToString(),
                      StringComparison.OrdinalIgnoreCase)));
    }

    private static void TryPreload(string assemblyName)
    {
        var cand = FindCandidatePath(assemblyName);
        if (cand == null) return;
        // Load failures are swallowed, so the preload is best effort.
        try { System.Reflection.Assembly.LoadFrom(cand); } catch { }
    }

    internal static string FindCandidatePath(string assemblyName)
    {
        var dir = GetAssemblyDirectory();
        if (dir == null) return null;
        // The candidate is the simple name plus a fixed suffix inside this assembly's directory,
        // or null when no such file exists.
        var path = System.IO.Path.Combine(dir, assemblyName + (char)((183) ^ (153)) + (char)((248) ^ (156)) + (char)((196) ^ (168)) + (char)((193) ^ (173)));
        return System.IO.File.Exists(path) ? path : null;
    }

    private static string GetAssemblyDirectory()
    {
        var loc = typeof(AssemblyResolver).Assembly.Location;
        // Location is empty when the assembly was not loaded from a file, and then no directory is
        // searched.
        if (string.IsNullOrEmpty(loc)) return null;
        var d = System.IO.Path.GetDirectoryName(loc);
        return string.IsNullOrEmpty(d) ? null : d;
    }
}
