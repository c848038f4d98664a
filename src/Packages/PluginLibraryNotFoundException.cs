using System;
using System.Collections.Generic;
using GhostWriter.src;

namespace GhostWriter.src.Packages
{

	/// <summary>
	/// Raised when the managed runner finds the package but not its shared Plugin runtime library.
	/// </summary>
	internal class PluginLibraryNotFoundException : Exception
	{
		/// <summary>
		/// The fields record which package, version and framework were looked up, and where the
		/// search went, for reporting the failure.
		/// </summary>
		private readonly string _packageId;
		private readonly string _version;
		private readonly string _targetFramework;
		private readonly IReadOnlyList<string> _searchedPaths;

		public string PackageId => _packageId;

		public string Version => _version;

		public string TargetFramework
		{
			get => _targetFramework;
		}

		/// <summary>
		/// The list of paths that were searched before the library was reported missing.
		/// </summary>
		public IReadOnlyList<string> SearchedPaths => _searchedPaths;
	}

}
