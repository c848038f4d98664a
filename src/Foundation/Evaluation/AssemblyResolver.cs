/*
 * Handles failed assembly loads in the current AppDomain by turning the requested simple name into
 * a path through getEntryPointGenerateEvidence. When an already loaded assembly matches the
 * request, that assembly is returned; otherwise the assembly is loaded from the path. Register
 * attaches the handler under a lock, so at most one handler is added however often it is called.
 */
using System;

namespace GhostWriter.Foundation.Evaluation
{
    internal static partial class AssemblyResolver
    {
        /// <summary>
        /// Lock object shared by every Register call; together with isRegistered it stops a second
        /// handler being attached.
        /// </summary>
        private static readonly object SyncRoot = new object();
        private static bool isRegistered;
        public static void Register()
        {
            lock (SyncRoot)
            {
                if (isRegistered)
                    return;
                // The handler is attached, the flag set and GetPropertiesGrantedSet called all
                // inside the lock, so two racing callers cannot both pass the check.
                System.AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;
                isRegistered = true;
                GetPropertiesGrantedSet();
            }
        }

        private static System.Reflection.Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            var requested = new System.Reflection.AssemblyName(args.Name);
            string assemblyName = getEntryPointGenerateEvidence(requested.Name);
            // Returning null lets the runtime carry on with its own failure for names the lookup
            // does not know.
            if (assemblyName == null)
                return (System.Reflection.Assembly) null;
            // Loaded assemblies are checked before loading from the path, so a second copy is not
            // loaded.
            System.Reflection.Assembly assembly = FindLoadedAssembly(requested);
            if (assembly != (System.Reflection.Assembly) null)
                return assembly;
            return System.Reflection.Assembly.LoadFrom(assemblyName);
        }

        private static System.Reflection.Assembly FindLoadedAssembly(System.Reflection.AssemblyName requested)
        {
            var matcher = new AssemblyResolver.LoadedAssemblyMatcher();
            matcher.Requested = requested;
            return System.Linq.Enumerable.FirstOrDefault(System.AppDomain.CurrentDomain.GetAssemblies(), new Func<System.Reflection.Assembly, bool>(matcher.MetadataEnumResultIIdentityAuthority));
        }

        /// <summary>
        /// Loads the assembly at the mapped path ahead of time; any load failure is swallowed and
        /// ignored.
        /// </summary>
        private static void TryPreload(string assemblyName)
        {
            string path = getEntryPointGenerateEvidence(assemblyName);
            if (path == null)
                return;
            try
            {
                System.Reflection.Assembly.LoadFrom(path);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the folder of the assembly holding this class, or null when Location is empty,
        /// as it is for an assembly loaded from bytes.
        /// </summary>
        private static string GetPluginDirectory()
        {
            string location =
                typeof(AssemblyResolver).Assembly
                    .Location;
            if (string.IsNullOrEmpty(location))
                return (string) null;
            string directoryName = System.IO.Path.GetDirectoryName(location);
            if (!string.IsNullOrEmpty(directoryName))
                return directoryName;
            return (string) null;
        }

        private sealed partial class LoadedAssemblyMatcher
        {
            /// <summary>
            /// Set before matcher.MetadataEnumResultIIdentityAuthority is handed to FirstOrDefault
            /// as the filter.
            /// </summary>
            public System.Reflection.AssemblyName Requested;
        }
    }
}
