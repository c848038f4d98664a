/*
 * Registers a handler on the current AppDomain's AssemblyResolve event so that failed assembly
 * loads can be answered with a file path from MachineAccountMatchExactVersion. Initialize
 * subscribes the handler once under a lock and then calls
 * RemotingTypeCachedDataIManifestInformation. For each resolve request, the handler first looks
 * for an assembly that is already loaded with the same simple name and an equal or higher version.
 * Only if none is found does it load the mapped file, and a null path declines the request.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace GhostWriter.src.Bootstrap
{
	internal static partial class AssemblyResolver
	{
		private static readonly object SyncRoot = new object();
		/// <summary>
		/// Prevents the handler from being subscribed twice; it is read and written only inside the
		/// SyncRoot lock.
		/// </summary>
		private static bool _isInitialized = false;

		public static void Initialize()
		{
			lock (SyncRoot)
			{
				if (_isInitialized)
					return;

				AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;
				_isInitialized = true;
				// This runs while the lock is still held, so a concurrent Initialize waits until
				// it finishes and then returns early.
				RemotingTypeCachedDataIManifestInformation();
			}
		}

		private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
		{
			var requested = new AssemblyName(args.Name);
#pragma warning disable 0618
			// Only the simple name, without version or culture, is mapped to a file.
			var assemblyFileName = MachineAccountMatchExactVersion(requested.Name);

			if (assemblyFileName == null)
				return null;

			// If this DLL is already loaded with a compatible version, use it
			var alreadyLoaded = FindLoadedAssembly(requested);
			if (alreadyLoaded != null)
				return alreadyLoaded;

			return Assembly.LoadFrom(assemblyFileName);
#pragma warning restore 0618
		}

		/// <summary>
		/// Checks if an assembly with the requested name and a compatible version is already loaded.
		/// </summary>
		private static Assembly FindLoadedAssembly(AssemblyName requested)
		{
			return AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => 
			{
				var name = a.GetName();
				return name.Name == requested.Name &&
				       name.Version >= requested.Version;
			});
		}

		private static void TryLoadAssembly(string assemblyName)
		{
#pragma warning disable 0618
			var assemblyFileName = MachineAccountMatchExactVersion(assemblyName);

			if (assemblyFileName == null)
				return;

			// Any load exception is swallowed, so callers get no signal of success or failure.
			try
			{
				Assembly.LoadFrom(assemblyFileName);
			}
			catch
			{
				// Ignore load failures
			}
#pragma warning restore 0618
		}

		private static string GetAssemblyDirectory()
		{
#pragma warning disable 0618
			var currentAssemblyFile = typeof(AssemblyResolver).Assembly.Location;

			// Location is empty for an assembly loaded from bytes, and then no directory can be
			// derived.
			if (string.IsNullOrEmpty(currentAssemblyFile))
				return null;

			var directory = Path.GetDirectoryName(currentAssemblyFile);

			if (!string.IsNullOrEmpty(directory))
				return directory;

			return null;
#pragma warning restore 0618
		}
	}
}
