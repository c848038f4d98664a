using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace GhostWriter
{
    internal static partial class AssemblyResolution
    {
        /// <summary>
        /// A simple critical section to ensure thread safety if you run this in parallel
        /// (e.g. Parallel.ForEach + Assembly.LoadFrom).
        /// </summary>
        private static readonly object _lock = new object();
        /// <summary>
        /// Set only inside the lock, so concurrent callers attach the handler exactly once; a
        /// second subscription would run every resolve twice.
        /// </summary>
        private static bool _isSubscribed = false;

        public static void AddShadowCopyDirectories()
        {
            lock (_lock)
            {
                if (_isSubscribed) return; // Already subscribed

                // Subscribe once, never unsubscribe.
                AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;
                _isSubscribed = true;

                // Runs only on the first call, inside the lock, so the fallback is added once
                // alongside the handler.
                AddRoslynFallback();
            }
        }

        /// <summary>
        /// Returning null lets the runtime keep looking elsewhere or fail the load normally.
        /// </summary>
        private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            // 1) Find the needed assembly name from args.Name
            var requestedAssemblyName = new AssemblyName(args.Name);
            string assemblyName = requestedAssemblyName.Name;

            // 2) Attempt to find the .dll path on disk
            string dllPath = FindDllPathInBin(assemblyName);
            // Checked before the loaded-assembly scan, so an assembly with no copy in the plugin's
            // bin is never answered from the domain, even when a matching one is already loaded.
            if (dllPath == null) return null; // Return null if not found

            // 3) Check if this version is already loaded
            var alreadyLoaded = FindLoadedAssembly(requestedAssemblyName);
            // Reusing a loaded match avoids a second copy in the LoadFrom context, where identical
            // types would not be interchangeable.
            if (alreadyLoaded != null)
                return alreadyLoaded;

            // 4) Load it
            return Assembly.LoadFrom(dllPath);
        }

        private static Assembly FindLoadedAssembly(AssemblyName requested)
        {
            // Name equality is a cheap first filter; ReferenceMatchesDefinition then applies the
            // runtime's rules to the requested version and key.
            return AppDomain.CurrentDomain.GetAssemblies()
                .FirstOrDefault(loaded => string.Equals(loaded.GetName().Name, requested.Name)
                                       && AssemblyName.ReferenceMatchesDefinition(requested, loaded.GetName()));
        }

        private static void TryLoadAssembly(string assemblyName)
        {
            string dllPath = FindDllPathInBin(assemblyName);
            if (dllPath == null) return;

            // Failures are swallowed so that preloading is best effort and never stops the caller.
            try { Assembly.LoadFrom(dllPath); } catch { }
        }

        private static string GetPluginDirectory()
        {
            string location = typeof(AssemblyResolution).Assembly.Location;
            // Location is empty for assemblies loaded from bytes, so there is no directory to
            // search.
            if (string.IsNullOrEmpty(location)) return null;

            string pluginDir = Path.GetDirectoryName(location);
            if (!string.IsNullOrEmpty(pluginDir)) return pluginDir;
            return null;
        }
    }
}
