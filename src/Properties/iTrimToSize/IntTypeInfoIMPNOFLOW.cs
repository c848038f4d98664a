/*
 * Registers an AssemblyResolve handler once per AppDomain. The handler serves failed loads from
 * paths found by GetLastAccessTimeTrimFree. If such a path exists, it first reuses an already
 * loaded assembly with the same simple name. The lock and IsHooked ensure that repeated or
 * concurrent calls hook only once, and only the first call runs SetConfigurationBytesRuleSet.
 * InitLocalsDeploymentMetadataMaximumAge preloads by the same lookup and ignores failures.
 */
using System.IO;
using System.Reflection;
using Grasshopper.Kernel.Types;
using System.Text.Json;
using Rhino;
using NuGet.Protocol.Core.Types;
using NuGet.Common;
using System.Linq;
using System;
using NuGet.Packaging.Core;
using NuGet.Versioning;

namespace GhostWriter.Properties.iTrimToSize
{
    internal static partial class IntTypeInfoIMPNOFLOW
    {
        static readonly object SyncRoot = new object();
        static bool IsHooked;

        public static void getLastWriteTimeUtcAcquireWriterLock()
        {
            lock (SyncRoot)
            {
                if (IsHooked) return;

                AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;

                IsHooked = true; // set last so other threads don’t fast-exit accidentally
                SetConfigurationBytesRuleSet();
            }
        }

        static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            var request = new AssemblyName(args.Name);
            // Returning null when no path is found lets the runtime try other handlers or report
            // the load failure.
            var fullPath = GetLastAccessTimeTrimFree(request.Name);
            if (fullPath is null)
                return null;

            // Already loaded by simple name? reuse it
            var existing = FindLoaded(request);
            // Reuse ignores version, so a request for one version can receive another one already
            // in memory instead of a second copy.
            if (existing != null) return existing;

            return Assembly.LoadFrom(fullPath);
        }

        /// <summary>
        /// Returns the first loaded assembly whose simple name matches, ignoring case, version,
        /// culture and public key.
        /// </summary>
        static Assembly FindLoaded(AssemblyName requested)
        {
            var loaded = AppDomain.CurrentDomain.GetAssemblies();
            var sameName = loaded.FirstOrDefault(a =>
                string.Equals(a.GetName().Name, requested.Name, StringComparison.OrdinalIgnoreCase));

            return sameName;
        }

        static void InitLocalsDeploymentMetadataMaximumAge(string assemblyName)
        {
            var path = GetLastAccessTimeTrimFree(assemblyName);
            if (path is null) return;
            try
            {
                Assembly.LoadFrom(path);
            }
            catch { /* harmless */ }
        }

        /// <summary>
        /// Returns null when Location is empty, as for an assembly loaded from bytes, or when no
        /// directory can be derived.
        /// </summary>
        static string getGeoIdUnload()
        {
            // Folder that holds this assembly
            var asmPath = typeof(IntTypeInfoIMPNOFLOW).Assembly.Location;
            if (string.IsNullOrEmpty(asmPath)) return null;
            var dir = Path.GetDirectoryName(asmPath);
            return string.IsNullOrEmpty(dir) ? null : dir;
        }
    }
}
