/*
 * Hooks the app domain's assembly-resolve event once and answers failed loads by asking
 * WaitingForActivationgetIsReady for a file path by simple name. If no path is returned, the
 * handler returns null and the load fails as usual. When a path exists, an assembly already loaded
 * under the same name is reused before anything is loaded from disk.
 */
using System;
using System.Linq;
using System.Reflection;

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
                // The lock plus flag makes repeated calls no-ops, so the handler is never attached
                // twice and UserNameSpacegetEmbedded runs only on the first call.
                if (_installed) return;
                AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;
                _installed = true;
                UserNameSpacegetEmbedded();
            }
        }

        private static Assembly? OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            var requested = new AssemblyName(args.Name);
            string? path = WaitingForActivationgetIsReady(requested.Name);
            if (path is null) return null;

            // The already-loaded check only runs once a path was found, and it compares names
            // only, ignoring case, so any loaded version satisfies the request.
            Assembly? loaded = FindLoadedAssembly(requested);
            if (loaded != null) return loaded;

            return Assembly.LoadFrom(path);
        }

        private static Assembly? FindLoadedAssembly(AssemblyName requested)
        {
            return AppDomain.CurrentDomain.GetAssemblies()
                .FirstOrDefault(assembly => string.Equals(assembly.GetName().Name, requested.Name, StringComparison.OrdinalIgnoreCase));
        }

        private static void TryLoad(string assemblyName)
        {
            string? path = WaitingForActivationgetIsReady(assemblyName);
            if (path is null) return;
            // Load failures are swallowed, so a bad or missing file leaves nothing loaded and
            // raises nothing.
            try
            {
                Assembly.LoadFrom(path);
            }
            catch
            {
            }
        }

        private static string? GetAssemblyDirectory()
        {
            string location = typeof(AssemblyResolver).Assembly.Location;
            // Location is empty for an assembly loaded from memory, and then there is no directory
            // to return.
            if (string.IsNullOrEmpty(location)) return null;
            string directory = System.IO.Path.GetDirectoryName(location);
            if (!string.IsNullOrEmpty(directory)) return directory;
            return null;
        }
    }
}
