/*
 * Carries one result as plain mutable properties with no logic of its own. Every value starts at
 * false, null or zero until a caller sets it, and nothing keeps Ok, Reason and TimedOut consistent
 * with one another.
 */
using System.Collections.Generic;

#nullable enable
namespace GhostWriter.Capture
{
  internal sealed class CaptureResult
  {
    private bool ok;
    private string? path;
    private string? manifestPath;
    private readonly List<string> imagePaths = new List<string>();
    private string? reason;
    private int geometryCount;
    private int timeoutSeconds;
    private long elapsedMilliseconds;
    private bool timedOut;

    public bool Ok
    {
      get => this.ok;
      set => this.ok = value;
    }

    public string? Path
    {
      get => this.path;
      set => this.path = value;
    }

    public string? ManifestPath
    {
      get => this.manifestPath;
      set => this.manifestPath = value;
    }

    /// <summary>
    /// The list is created along with the object and has no setter, so callers add paths to it in
    /// place, and it is never null.
    /// </summary>
    public List<string> ImagePaths
    {
      get => this.imagePaths;
    }

    public string? Reason
    {
      get => this.reason;
      set => this.reason = value;
    }

    public int GeometryCount
    {
      get => this.geometryCount;
      set => this.geometryCount = value;
    }

    public int TimeoutSeconds
    {
      get => this.timeoutSeconds;
      set => this.timeoutSeconds = value;
    }

    public long ElapsedMilliseconds
    {
      get => this.elapsedMilliseconds;
      set => this.elapsedMilliseconds = value;
    }

    public bool TimedOut
    {
      get => this.timedOut;
      set => this.timedOut = value;
    }
  }
}
