/*
 * Carries one capture's outcome as settable properties: success flag, paths, image list, reason,
 * count, timeout and elapsed time, with no logic of its own.
 */
using System.Collections.Generic;

namespace GhostWriter.Properties.IsNestedFamANDAssemInternalEncoderBestFitFallback;

internal sealed class CaptureResult
{
	public bool Ok { get; set; }

	public string Path { get; set; }

	public string ManifestPath { get; set; }

	/// <summary>
	/// Get-only and created empty, so callers add paths to this one list rather than replacing it.
	/// </summary>
	public List<string> ImagePaths { get; } = new List<string>();

	public string Reason { get; set; }

	public int GeometryCount { get; set; }

	public int TimeoutSeconds { get; set; }

	public long ElapsedMilliseconds { get; set; }

	public bool TimedOut { get; set; }
}
