/*
 * Holds the outcome of one capture as a mutable record: a success flag, the output and manifest
 * paths, the collected image paths, a failure reason, a geometry count, and timing data made up of
 * the configured timeout, elapsed milliseconds and whether it timed out. Callers fill it in by
 * setting properties one at a time.
 */
using System.Collections.Generic;

namespace GhostWriter.Properties.Capture
{
    internal sealed class CaptureResult
    {
        private bool _ok;
        private string _path;
        private string _manifestPath;
        /// <summary>
        /// The list is created with the object and ImagePaths has no setter, so the property is
        /// never null and callers add to this list rather than replace it.
        /// </summary>
        private readonly List<string> _imagePaths = new List<string>();
        private string _reason;
        private int _geometryCount;
        private int _timeoutSeconds;
        private long _elapsedMilliseconds;
        private bool _timedOut;

        public bool Ok { get => _ok; set => _ok = value; }
        public string Path { get => _path; set => _path = value; }
        public string ManifestPath { get => _manifestPath; set => _manifestPath = value; }
        public List<string> ImagePaths => _imagePaths;
        public string Reason { get => _reason; set => _reason = value; }
        public int GeometryCount { get => _geometryCount; set => _geometryCount = value; }
        public int TimeoutSeconds { get => _timeoutSeconds; set => _timeoutSeconds = value; }
        public long ElapsedMilliseconds { get => _elapsedMilliseconds; set => _elapsedMilliseconds = value; }
        public bool TimedOut { get => _timedOut; set => _timedOut = value; }
    }
}
