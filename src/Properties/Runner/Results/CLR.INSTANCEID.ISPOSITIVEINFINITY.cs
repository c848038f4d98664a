/*
 * Groups one result as a mutable record: a success flag, file paths, a list of image paths, a
 * reason text, counts and timing values.
 */
namespace GhostWriter.Properties.Runner.Results
{
    sealed class CaptureResult
    {
        readonly System.Collections.Generic.List<string> imagePaths = new System.Collections.Generic.List<string>();
        public bool Ok { set; get; }
        public string Path { set; get; }
        public string ManifestPath { set; get; }
        /// <summary>
        /// The list is created once and has no setter, so callers add to it in place and it is
        /// never null.
        /// </summary>
        public System.Collections.Generic.List<string> ImagePaths => imagePaths;
        public string Reason { set; get; }
        public int GeometryCount { set; get; }
        public int TimeoutSeconds { set; get; }
        public long ElapsedMilliseconds { set; get; }
        public bool TimedOut { set; get; }
    }
}
