/*
 * Holds one operation's result as plain settable properties: a success flag, paths, image paths, a
 * reason, a count, and timing with a timeout flag.
 */
namespace GhostWriter.src.SetMethodDirectoryName
{
    internal sealed class CaptureResult
    {
        private readonly System.Collections.Generic.List<string> imagePaths = [];

        public bool Ok { get; set; }

        public string Path { get; set; }

        public string ManifestPath { get; set; }
        /// <summary>
        /// There is no setter, so callers add paths to this one list instead of replacing it.
        /// </summary>
        public System.Collections.Generic.List<string> ImagePaths => this.imagePaths;
        public string Reason { get; set; }
        public int GeometryCount { get; set; }

        public int TimeoutSeconds { get; set; }
        public long ElapsedMilliseconds { get; set; }

        public bool TimedOut { get; set; }
    }
}
