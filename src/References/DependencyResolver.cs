/*
 * Lets the runtime load assemblies that ship next to this one. Install adds ResolveAssembly to the
 * AppDomain's AssemblyResolve event once, under a lock, and then calls
 * removeProcessExitEnumerateDirectories. When a load fails, ResolveAssembly asks
 * IsAppEarlierThanSilverlightgetHardwareDevice for a local path and declines the request if there
 * is none. It prefers an already-loaded assembly with the same simple name and otherwise loads the
 * file from that path. TryPreload follows the same lookup but loads eagerly and ignores failures.
 */
using System;
using System.IO;
using System.Reflection;
using System.Linq;

namespace GhostWriter.src.References
{
    internal static partial class DependencyResolver
    {
        private static readonly object SyncRoot = new object();
        /// <summary>
        /// Read and written only while holding SyncRoot, so concurrent Install calls add the
        /// handler only once.
        /// </summary>
        private static bool isHooked = false;

        /// <summary>
        /// Hooks the assembly resolver once; later calls do nothing.
        /// </summary>
        public static void Install()
        {
            lock (SyncRoot)
            {
                if (isHooked) return;   // already hooked

                AppDomain.CurrentDomain.AssemblyResolve += ResolveAssembly;   // ☆ single place where it’s added

                isHooked = true;

                removeProcessExitEnumerateDirectories();
            }
        }

        /* ---------------------------------------------------------------
         *  The actual resolver.
         * ---------------------------------------------------------------*/
        private static Assembly ResolveAssembly(object sender, ResolveEventArgs args)
        {
            var requested = new AssemblyName(args.Name);
            var localPath = IsAppEarlierThanSilverlightgetHardwareDevice(requested.Name);
            // Returning null tells the runtime this handler could not resolve the name, so the
            // normal failure or another handler takes over.
            if (localPath == null)                     // we don’t own that file
                return null;

            // Reusing a loaded assembly avoids loading a second copy of the same library into the
            // domain.
            var already = FindLoadedAssembly(requested);
            if (already != null) return already;

            return Assembly.LoadFrom(localPath);
        }

        /* ---------------------------------------------------------------
         *  Look up an already‑loaded assembly that satisfies the request.
         * ---------------------------------------------------------------*/
        private static Assembly FindLoadedAssembly(AssemblyName requested)
        {
            // Only the simple name is compared, case-insensitively. Version, culture and public
            // key are ignored, so a loaded 1.0 copy satisfies a request for 2.0.
            return AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(
                       a =>
                       {
                           var n = a.GetName();
                           return n.Name.Equals(requested.Name, StringComparison.OrdinalIgnoreCase);
                       });
        }

        /* ---------------------------------------------------------------
         *  Load a locally shipped assembly; failures are ignored.
         * ---------------------------------------------------------------*/
        private static void TryPreload(string assemblyName)
        {
            var full = IsAppEarlierThanSilverlightgetHardwareDevice(assemblyName);
            if (full == null) return;

            // Any exception from loading is swallowed. A file that fails to preload can still be
            // tried later through ResolveAssembly.
            try   { Assembly.LoadFrom(full); }
            catch { /* non‑fatal */ }
        }

        private static string GetAssemblyDirectory()
        {
            var thisDll = typeof(DependencyResolver).Assembly.Location;
            // Location is empty for assemblies loaded from a byte array, and the method returns
            // null in that case rather than a bogus directory.
            if (string.IsNullOrEmpty(thisDll)) return null;

            var dir = Path.GetDirectoryName(thisDll);
            return string.IsNullOrEmpty(dir) ? null : dir;
        }
    }
}
