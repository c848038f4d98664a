/*
 * Holds the outcome of one snapshot run: a success flag with a reason, output and manifest paths,
 * the image paths, a geometry count, and timing data including the timeout used and whether it was
 * reached.
 */
using System.Collections.Generic;

namespace GhostWriter.Snapshots
{
    internal sealed class SnapshotResult
    {
        /// <summary>
        /// Created once and exposed without a setter, so callers add to this list rather than
        /// replace it.
        /// </summary>
        private readonly List<string> imagePaths = new List<string>();
        private bool ok = false;
        public bool Ok { get => ok; set => ok = value; }
        private string path = null;
        public string Path { get => path; set => path = value; }
        private string manifestPath = null;
        public string ManifestPath { get => manifestPath; set => manifestPath = value; }
        public List<string> ImagePaths => imagePaths;
        private string reason = null;
        public string Reason { get => reason; set => reason = value; }
        private int geometryCount = 0;
        public int GeometryCount { get => geometryCount; set => geometryCount = value; }
        private int timeoutSeconds = 0;
        public int TimeoutSeconds { get => timeoutSeconds; set => timeoutSeconds = value; }
        private long elapsedMilliseconds = 0;
        public long ElapsedMilliseconds { get => elapsedMilliseconds; set => elapsedMilliseconds = value; }
        private bool timedOut = false;
        public bool TimedOut { get => timedOut; set => timedOut = value; }
    }
}
