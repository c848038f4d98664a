/*
 * Holds the outcome of one capture as plain settable properties, so the producer fills it in step
 * by step and the caller reads it afterward. No property is derived from another: Ok, Reason and
 * TimedOut are stored separately, and nothing here keeps them consistent, so whoever fills the
 * object must set them together.
 */
#pragma warning disable
using System.Collections.Generic;

namespace GhostWriter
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
        /// Created with the object and readonly, so it is never null; callers add paths to this
        /// list in place.
        /// </summary>
        private readonly List<string> imagePaths = new List<string>();

        public bool Ok
        {
            get
            {
                return ok;
            }
            set
            {
                ok = value;
            }
        }

        public string Path
        {
            get
            {
                return path;
            }
            set
            {
                path = value;
            }
        }

        public string ManifestPath
        {
            get
            {
                return manifestPath;
            }
            set
            {
                manifestPath = value;
            }
        }

        /// <summary>
        /// Has no setter, so the list cannot be replaced, only filled or cleared.
        /// </summary>
        public List<string> ImagePaths
        {
            get
            {
                return imagePaths;
            }
        }

        public string Reason
        {
            get
            {
                return reason;
            }
            set
            {
                reason = value;
            }
        }

        public int GeometryCount
        {
            get
            {
                return geometryCount;
            }
            set
            {
                geometryCount = value;
            }
        }

        /// <summary>
        /// Stored in seconds while ElapsedMilliseconds is in milliseconds, so comparing them needs
        /// a factor of 1000: a timeout of 30 matches 30000 elapsed.
        /// </summary>
        public int TimeoutSeconds
        {
            get
            {
                return timeoutSeconds;
            }
            set
            {
                timeoutSeconds = value;
            }
        }

        public long ElapsedMilliseconds
        {
            get
            {
                return elapsedMilliseconds;
            }
            set
            {
                elapsedMilliseconds = value;
            }
        }

        /// <summary>
        /// Set by the caller and not computed from the elapsed time and timeout above.
        /// </summary>
        public bool TimedOut
        {
            get
            {
                return timedOut;
            }
            set
            {
                timedOut = value;
            }
        }
    }
}
