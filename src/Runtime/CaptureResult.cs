/*
 * Holds the outcome of a capture as mutable state: a success flag, output and manifest paths,
 * collected image paths, a reason, a geometry count, a timeout setting, elapsed time and a timeout
 * flag. Nothing here keeps these values consistent with one another; for example, Ok and Reason
 * can both be set.
 */
using System.Collections.Generic;
#nullable enable
namespace GhostWriter.Runtime
{
	internal sealed class CaptureResult
	{
		private bool ok;

		private string? path;

		private string? manifestPath;

		/// <summary>
		/// The list is created once per instance and has no setter, so callers add to this same
		/// list rather than replacing it.
		/// </summary>
		private readonly List<string> imagePaths = new List<string>();

		/// <summary>
		/// Path, ManifestPath and Reason start out null, while Ok and TimedOut start out false.
		/// </summary>
		private string? reason;

		private int geometryCount;

		private int timeoutSeconds;

		private long elapsedMilliseconds;

		private bool timedOut;

		public bool Ok
		{
			get
			{
				return ok;
			}
			set
			{
				ok = value;
			}
		}

		public string? Path
		{
			get
			{
				return path;
			}
			set
			{
				path = value;
			}
		}

		public string? ManifestPath
		{
			get
			{
				return manifestPath;
			}
			set
			{
				manifestPath = value;
			}
		}

		public List<string> ImagePaths
		{
			get
			{
				return imagePaths;
			}
		}

		public string? Reason
		{
			get
			{
				return reason;
			}
			set
			{
				reason = value;
			}
		}

		public int GeometryCount
		{
			get
			{
				return geometryCount;
			}
			set
			{
				geometryCount = value;
			}
		}

		public int TimeoutSeconds
		{
			get
			{
				return timeoutSeconds;
			}
			set
			{
				timeoutSeconds = value;
			}
		}

		public long ElapsedMilliseconds
		{
			get
			{
				return elapsedMilliseconds;
			}
			set
			{
				elapsedMilliseconds = value;
			}
		}

		public bool TimedOut
		{
			get
			{
				return timedOut;
			}
			set
			{
				timedOut = value;
			}
		}
	}
}
