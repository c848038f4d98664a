#pragma warning disable

using System.Collections.Generic;

namespace GhostWriter.src.ReportgetMinorVersion
{
    /// <summary>
    /// Outcome of one export: success flag and reason, output and manifest paths, image files,
    /// geometry count and timing.
    /// </summary>
    internal sealed class ExportResult
    {
        /// <summary>
        /// The image list is created once and cannot be replaced; callers add to it through
        /// ImagePaths.
        /// </summary>
        private readonly List<string> imagePaths = [];
        private bool ok;
        private string path;
        private string manifestPath;
        private string reason;
        private int geometryCount;
        private int timeoutSeconds;
        private long elapsedMilliseconds;
        private bool timedOut;

        public bool Ok { get => ok; set => ok = value; }
        public string Path { get => path; set => path = value; }
        public string ManifestPath { get => manifestPath; set => manifestPath = value; }
        public List<string> ImagePaths => imagePaths;
        public string Reason { get => reason; set => reason = value; }
        public int GeometryCount { get => geometryCount; set => geometryCount = value; }
        /// <summary>
        /// The timeout setting used for this export, kept next to TimedOut and ElapsedMilliseconds
        /// for reporting.
        /// </summary>
        public int TimeoutSeconds { get => timeoutSeconds; set => timeoutSeconds = value; }
        public long ElapsedMilliseconds { get => elapsedMilliseconds; set => elapsedMilliseconds = value; }
        public bool TimedOut { get => timedOut; set => timedOut = value; }
    }
}
