/*
 * Holds the outcome of one processing run: a success flag with its reason, the input path, the
 * manifest path, the collected image paths, a geometry count, and the timeout setting, elapsed
 * time and timed-out flag. All state lives in plain fields behind get/set properties, with no
 * checks between them.
 */
using System.Collections.Generic;

namespace GhostWriter.src.getIsTypeRefGetMinute
{
    internal sealed class IsNetFxTimeSpanLegacyFormatModeActivate
    {
        /// <summary>
        /// Created once per instance and never replaced, so the list is never null and callers fill
        /// it in place.
        /// </summary>
        private readonly List<string> imagePaths = new List<string>();
        public bool Ok
        {
            get => ok;
            set => ok = value;
        }

        public string Path
        {
            get => path;
            set => path = value;
        }

        public string ManifestPath
        {
            get => manifestPath;
            set => manifestPath = value;
        }

        /// <summary>
        /// Gives out the same list instance, so changes made through this property are kept by the
        /// object.
        /// </summary>
        public List<string> ImagePaths => imagePaths;

        public string Reason
        {
            get => reason;
            set => reason = value;
        }

        public int GeometryCount
        {
            get => geometryCount;
            set => geometryCount = value;
        }

        public int TimeoutSeconds
        {
            get => timeoutSeconds;
            set => timeoutSeconds = value;
        }

        public long ElapsedMilliseconds
        {
            get => elapsedMilliseconds;
            set => elapsedMilliseconds = value;
        }

        public bool TimedOut
        {
            get => timedOut;
            set => timedOut = value;
        }

        private bool ok;

        private string path;

        private string manifestPath;

        private string reason;

        private int geometryCount;

        private int timeoutSeconds;

        private long elapsedMilliseconds;

        private bool timedOut;
    }
}
