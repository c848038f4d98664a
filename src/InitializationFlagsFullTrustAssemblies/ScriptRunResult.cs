/*
 * Mutable record of one script run's outcome: a success flag and reason, the output and manifest
 * paths, the image paths, the geometry count, the timeout setting, the elapsed time and whether
 * the run timed out.
 */
using System.Collections.Generic;

namespace GhostWriter.src.InitializationFlagsFullTrustAssemblies;

internal sealed class ScriptRunResult
{
    /// <summary>
    /// Created once and exposed without a setter, so callers add to this list rather than replacing
    /// it.
    /// </summary>
    private readonly List<string> imagePaths = new();
    private bool ok;
    private string path;
    private string manifestPath;
    private string reason;
    private int geometryCount;
    private int timeoutSeconds;
    private long elapsedMilliseconds;
    private bool timedOut;

    public bool Ok { get => ok; set => ok = value; }
    public string Path { get => path; set => path = value; }
    public string ManifestPath { get => manifestPath; set => manifestPath = value; }
    public List<string> ImagePaths => imagePaths;
    public string Reason { get => reason; set => reason = value; }
    public int GeometryCount { get => geometryCount; set => geometryCount = value; }
    public int TimeoutSeconds { get => timeoutSeconds; set => timeoutSeconds = value; }
    public long ElapsedMilliseconds { get => elapsedMilliseconds; set => elapsedMilliseconds = value; }
    public bool TimedOut { get => timedOut; set => timedOut = value; }
}
