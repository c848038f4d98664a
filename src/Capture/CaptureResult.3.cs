/*
 * Holds the outcome of one capture attempt: success flag, output paths, failure reason and timing
 * details.
 */
using System.Collections.Generic;

namespace GhostWriter.src.Capture
{
    internal sealed class CaptureResult
    {
        private readonly List<string> imagePaths = new List<string>();

        public bool Ok { get; set; }

        public string Path { get; set; }

        public string ManifestPath { get; set; }

        /// <summary>
        /// Created with the object and without a setter, so callers fill this one list, which is
        /// never null.
        /// </summary>
        public List<string> ImagePaths => imagePaths;

        public string Reason { get; set; }

        public int GeometryCount { get; set; }

        public int TimeoutSeconds { get; set; }

        public long ElapsedMilliseconds { get; set; }

        public bool TimedOut { get; set; }
    }
}
