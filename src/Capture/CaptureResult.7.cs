/*
 * Holds the outcome of one capture as plain settable properties, each backed by a private field,
 * so a producer can fill them in step by step and a consumer can read them all afterwards.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace GhostWriter.Capture
{
    internal sealed class CaptureResult
    {
        private bool ok;
        private string path;
        private string manifestPath;
        private string reason;
        private int geometryCount;
        private int timeoutSeconds;
        private long elapsedMilliseconds;
        private bool timedOut;

        /// <summary>
        /// Created once per instance and exposed without a setter, so callers add paths to this
        /// same list instead of replacing it; it starts empty and is never null.
        /// </summary>
        private readonly List<string> imagePaths = [];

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
}
