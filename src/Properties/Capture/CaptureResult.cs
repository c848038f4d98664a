/*
 * Holds the outcome of a capture as settable properties, each backed by a private field with no
 * checks, so any value, including null or negative numbers, is stored as given.
 */
using System.Collections.Generic;

namespace GhostWriter.Properties.Capture
{
    internal sealed class CaptureResult
    {
        private bool ok;
        private string path;
        private string manifestPath;
        private string reason;
        private int geometryCount;
        private int timeoutSeconds;
        /// <summary>
        /// Unlike the int timeout, this is a long, so it can hold values beyond the int range.
        /// </summary>
        private long elapsedMilliseconds;
        private bool timedOut;

        public bool Ok { get => ok; set => ok = value; }
        public string Path { get => path; set => path = value; }
        public string ManifestPath { get => manifestPath; set => manifestPath = value; }
        /// <summary>
        /// The list is created once and has no setter, so callers fill it in place and it starts
        /// empty rather than null.
        /// </summary>
        private readonly List<string> imagePaths = new List<string>();
        public List<string> ImagePaths { get => imagePaths; }
        public string Reason { get => reason; set => reason = value; }
        public int GeometryCount { get => geometryCount; set => geometryCount = value; }
        public int TimeoutSeconds { get => timeoutSeconds; set => timeoutSeconds = value; }
        public long ElapsedMilliseconds { get => elapsedMilliseconds; set => elapsedMilliseconds = value; }
        public bool TimedOut { get => timedOut; set => timedOut = value; }
    }
}
