/*
 * Holds the outcome of one capture as settable properties: success flag, output and manifest
 * paths, a list of image paths, a failure reason, a geometry count, the timeout applied, the
 * elapsed time and whether the timeout was hit.
 */
using System.Collections.Generic;
using System.Numerics;

namespace GhostWriter.ScriptContext
{
	internal sealed class CaptureResult
	{
		/// <summary>
		/// Created once and exposed without a setter, so callers add to this list rather than
		/// replace it.
		/// </summary>
		private readonly List<string> imagePaths = new List<string>();
		public bool Ok { get { return ok; } set { ok = value; } }
		private bool ok;
		public string Path { get { return path; } set { path = value; } }
		private string path;
		public string ManifestPath { get { return manifestPath; } set { manifestPath = value; } }
		private string manifestPath;
		public List<string> ImagePaths { get { return imagePaths; } }
		public string Reason { get { return reason; } set { reason = value; } }
		private string reason;
		public int GeometryCount { get { return geometryCount; } set { geometryCount = value; } }
		private int geometryCount;
		public int TimeoutSeconds { get { return timeoutSeconds; } set { timeoutSeconds = value; } }
		private int timeoutSeconds;
		public long ElapsedMilliseconds { get { return elapsedMilliseconds; } set { elapsedMilliseconds = value; } }
		private long elapsedMilliseconds;
		public bool TimedOut { get { return timedOut; } set { timedOut = value; } }
		private bool timedOut;
	}
}
