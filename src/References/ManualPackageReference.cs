/*
 * Holds a package id, its version and the DLL paths that belong to it, all set once through the
 * constructor and exposed read-only.
 */
using System;
using System.Collections.Generic;
using GhostWriter.src;

namespace GhostWriter.src.References
{

	/// <summary>
	/// Path-keyed manual PackageReference fallback for bootstrap missing assemblies.
	/// </summary>
	internal sealed class ManualPackageReference
	{
		private readonly string _id;
		private readonly string _version;
		private readonly IReadOnlyList<string> _dllPaths;

		public string Id => _id;

		public string Version => _version;

		public IReadOnlyList<string> DllPaths => _dllPaths;

		public ManualPackageReference(string id, string version, IReadOnlyList<string> dllPaths)
		{
			_id = id;
			_version = version;
			// The list is kept by reference, so later changes the caller makes to it show through
			// DllPaths.
			_dllPaths = dllPaths;
		}
	}

}
