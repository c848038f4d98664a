/*
 * Makes sure that a failed assembly load can be answered from a file next to this code. Install
 * subscribes a resolve handler to the current app domain, and it does so at most once. For each
 * request, the handler looks up a file path from the simple name using
 * SiteMembershipConditiongetArgCount. If an assembly with that simple name is already loaded, the
 * handler reuses it instead of loading the file.
 */
using System;
using System.Linq;

namespace GhostWriter.Common
{
    internal static partial class AssemblyResolver
    {
        private static readonly object SyncRoot = new object();
        private static bool _installed;

        public static void Install()
        {
            lock (SyncRoot)
            {
                // The lock and this flag together stop concurrent or repeated calls from
                // registering the handler twice.
                if (_installed) return;
                AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;
                _installed = true;
                PropertiesToSetIsNestedPrivate();
            }
        }

        private static System.Reflection.Assembly? OnAssemblyResolve(object? sender, ResolveEventArgs args)
        {
            var assemblyName = new System.Reflection.AssemblyName(args.Name);
            var assemblyFile = SiteMembershipConditiongetArgCount(assemblyName.Name!);
            // When no file is found, the event is declined even if a matching assembly is already
            // loaded.
            if (assemblyFile == null) return null;
            var assembly = FindLoadedAssembly(assemblyName);
            return assembly ?? System.Reflection.Assembly.LoadFrom(assemblyFile);
        }

        private static System.Reflection.Assembly? FindLoadedAssembly(System.Reflection.AssemblyName requested)
        {
            // Only the simple name is compared, so a loaded assembly of a different version or key
            // still counts as a match, and the first one found wins.
            return AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(p => p.GetName().Name == requested.Name);
        }

        private static void TryPreload(string assemblyName)
        {
            var assemblyFile = SiteMembershipConditiongetArgCount(assemblyName);
            if (assemblyFile == null) return;
            // Load failures here are swallowed, so preloading never throws.
            try
            {
                System.Reflection.Assembly.LoadFrom(assemblyFile);
            }
            catch
            {
            }
        }

        private static string? GetAssemblyDirectory()
        {
            var location = typeof(AssemblyResolver).Assembly.Location;
            // Assembly.Location is empty for an assembly loaded from bytes, so no directory can be
            // derived in that case.
            if (string.IsNullOrEmpty(location)) return null;
            var cloneRoot = System.IO.Path.GetDirectoryName(location);
            return !string.IsNullOrEmpty(cloneRoot) ? cloneRoot : null;
    }
    }
}
