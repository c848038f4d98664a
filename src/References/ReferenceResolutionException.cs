/*
 * Records which reference failed to resolve, together with its hint path, the path it resolved to
 * and the project file or directory involved. All four are set once in the constructor and exposed
 * read-only beside the message.
 */
using System;
using GhostWriter.src;

namespace GhostWriter.src.References
{
	internal class ReferenceResolutionException : Exception
	{
		private readonly string _referenceName;
		private readonly string _hintPath;
		private readonly string _resolvedPath;
		private readonly string _csprojPathOrDir;

		public string ReferenceName => _referenceName;

		public string HintPath => _hintPath;

		public string ResolvedPath
		{
			get => _resolvedPath;
		}

		public string CsprojPathOrDir
		{
			get => _csprojPathOrDir;
		}

		/// <summary>
		/// Only the message reaches the base class, so InnerException stays null.
		/// </summary>
		public ReferenceResolutionException(string referenceName, string hintPath, string resolvedPath, string csprojPathOrDir, string message)
			: base(message)
		{
			_referenceName = referenceName;
			_hintPath = hintPath;
			_resolvedPath = resolvedPath;
			_csprojPathOrDir = csprojPathOrDir;
		}
	}

}
