/*
 * Holds the outcome of one script run as plain settable properties with no logic: success flag,
 * output paths, failure reason, geometry count and timing.
 */
using System.Collections.Generic;
using System.IO;
using System.Security.AccessControl;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace GhostWriter.Runner
{
    /// <summary>
    /// Result of a GeoGPT script run.
    /// </summary>
    internal sealed class RunResult
    {
        public bool Ok { get; set; }
        public string? Path { get; set; }
        public string? ManifestPath { get; set; }
        /// <summary>
        /// Get-only and starts empty, so callers add paths rather than replace the list.
        /// </summary>
        public List<string> ImagePaths { get; } = new();
        public string? Reason { get; set; }
        public int GeometryCount { get; set; }
        public int TimeoutSeconds { get; set; }
        public long ElapsedMilliseconds { get; set; }
        public bool TimedOut { get; set; }
    }
}
