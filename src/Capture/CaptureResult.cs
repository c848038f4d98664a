/*
 * Holds the outcome of one capture run: the success flag, output and manifest paths, a failure
 * reason, a geometry count, timing and timeout details, and the image paths produced.
 */
using System.Collections.Generic;

namespace GhostWriter.src.Capture
{
    internal sealed class CaptureResult
    {
        public bool Ok { get; set; }
        public string Path { get; set; }
        public string ManifestPath { get; set; }
        /// <summary>
        /// Only a getter is exposed, so callers add image paths to this one list in place.
        /// </summary>
        public List<string> ImagePaths => imagePaths;
        public string Reason { get; set; }
        public int GeometryCount { get; set; }
        public int TimeoutSeconds { get; set; }
        public long ElapsedMilliseconds { get; set; }
        public bool TimedOut { get; set; }

        private readonly List<string> imagePaths = new List<string>();
    }
}
