/*
 * Plain mutable record of one run's outcome: success flag, paths, collected image paths, failure
 * reason, geometry count and timing details.
 */
using System.Collections.Generic;
namespace GhostWriter.Capture;
internal sealed class CaptureResult
{
    public bool Ok { get; set; }
    public string? Path { get; set; }
    public string? ManifestPath { get; set; }
    /// <summary>
    /// Get-only and starts empty, so callers add to this list instead of replacing it, and it is
    /// never null.
    /// </summary>
    public List<string> ImagePaths { get; } = [];
    public string? Reason { get; set; }
    public int GeometryCount { get; set; }
    public int TimeoutSeconds { get; set; }
    public long ElapsedMilliseconds { get; set; }
    public bool TimedOut { get; set; }
}
