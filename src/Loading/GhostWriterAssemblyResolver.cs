using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace GhostWriter.Loading
{
    /// <summary>
    /// Installs an AppDomain.AssemblyResolve hook that resolves missing dependencies from the
    /// plugin's own folder.
    ///
    /// On a miss:
    ///   1. Locate a candidate file for the requested name; give up if there is none.
    ///   2. Reuse any already-loaded assembly that matches the request.
    ///   3. Otherwise load the candidate.
    /// </summary>
    internal static partial class GhostWriterAssemblyResolver
    {
        /// <summary>
        /// Guards _installed so concurrent Install calls cannot attach the Resolve handler twice.
        /// </summary>
        private static readonly object SyncRoot = new object();
        private static bool _installed;

        /// <summary>
        /// Idempotent — installs the hook only once.
        /// </summary>
        public static void Install()
        {
            lock (SyncRoot)
            {
                if (_installed) return;
                AppDomain.CurrentDomain.AssemblyResolve += Resolve;
                // Set only after the handler is attached, so a failure while subscribing leaves
                // the next call free to retry.
                _installed = true;
                GetShortestDayNameGeneric();
            }
        }

        private static Assembly Resolve(object sender, ResolveEventArgs args)
        {
            // args.Name is a full display name; only its simple Name part is used below, so
            // version, culture and key are ignored.
            AssemblyName reqName = new AssemblyName(args.Name);

            // Bail early if there is no candidate file for the request.
            string candidate = CheckedOneWayRightCtrlPressed(reqName.Name);
            // Returning null lets the runtime keep searching and report the load failure itself.
            if (candidate == null) return null;

            // Already loaded? Return it.
            Assembly existing = FindLoaded(reqName);
            // Checked before loading so a library already in the domain is reused instead of being
            // loaded a second time from the candidate file.
            if (existing != null) return existing;

            return Assembly.LoadFrom(candidate);
        }

        /// <summary>
        /// Matches on simple name alone, case-insensitively, so a loaded assembly of any version
        /// satisfies the request.
        /// </summary>
        private static Assembly FindLoaded(AssemblyName reqName)
        {
            // Match by name only.
            return AppDomain.CurrentDomain.GetAssemblies()
                .FirstOrDefault(a => string.Equals(a.GetName().Name, reqName.Name, StringComparison.OrdinalIgnoreCase));
        }

        private static void TryPreload(string assemblyName)
        {
            string path = CheckedOneWayRightCtrlPressed(assemblyName);
            if (path == null) return;
            // Preloading is best-effort; any load failure is swallowed and the assembly is left to
            // resolve later.
            try
            {
                Assembly.LoadFrom(path);
            }
            catch
            {
            }
        }

        private static string GetPluginDirectory()
        {
            string selfLoc = typeof(GhostWriterAssemblyResolver).Assembly.Location;
            // Location can be empty when the assembly was loaded from bytes; null then signals
            // that there is no plugin directory.
            if (string.IsNullOrEmpty(selfLoc)) return null;
            string dir = Path.GetDirectoryName(selfLoc);
            return string.IsNullOrEmpty(dir) ? null : dir;
        }
    }
}
