/*
 * Holds the outcome of one capture as settable properties: a success flag, output paths, a reason
 * text, a geometry count and timing data, with no logic of its own.
 */
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Collections;
using Rhino.UI;
using Grasshopper;
using System.IO;
using Grasshopper.GUI;
using Grasshopper.Kernel;
using Grasshopper.Plugin;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace GhostWriter.Capture
{
  internal sealed class CaptureResult
  {
    public bool Ok { get; set; }
    public string Path { get; set; }
    public string ManifestPath { get; set; }
    /// <summary>
    /// Get-only and created with the object, so it is never null; callers add paths to this list
    /// instead of replacing it.
    /// </summary>
    public List<string> ImagePaths { get; } = new List<string>();
    public string Reason { get; set; }
    public int GeometryCount { get; set; }

    public int TimeoutSeconds { get; set; }
    public long ElapsedMilliseconds { get; set; }
    public bool TimedOut { get; set; }
  }
}
