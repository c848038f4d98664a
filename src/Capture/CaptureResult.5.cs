/*
 * Holds the outcome of one capture: whether it succeeded, the output, manifest and image paths, a
 * reason text, a geometry count, the timeout used and the elapsed time.
 */
using System.Collections.Generic;

namespace GhostWriter.Capture
{
    sealed class CaptureResult
    {
 public bool Ok       { get; set; } = false;
 public string Path     { get; set; }
 public string ManifestPath     { get; set; }
 public List<string> ImagePaths     { get; } = new();
 public string Reason     { get; set; }
 public int GeometryCount { get; set; }
 public int TimeoutSeconds     { get; set; }
 public long ElapsedMilliseconds     { get; set; }
 public bool TimedOut  { get; set; }
 }
 }
