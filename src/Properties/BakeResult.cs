/*
 * Carries the outcome of one bake run: whether it succeeded, where its outputs and manifest were
 * written, why it failed, and counts and timing figures. The type has no logic of its own. Every
 * property except the image list is a plain get/set over its backing field.
 */
using System.Collections.Generic;

namespace GhostWriter.Properties
{
    internal sealed class BakeResult
    {
        private bool ok;

        private string path;

        private string manifestPath;

        /// <summary>
        /// Created once with the object and readonly, so ImagePaths is never null; callers add to
        /// this same list rather than replacing it.
        /// </summary>
        private readonly List<string> imagePaths = new List<string>();

        private string reason;

        private int geometryCount;

        /// <summary>
        /// Stored next to TimedOut and ElapsedMilliseconds, but nothing here links them; whoever
        /// fills the result must set each one.
        /// </summary>
        private int timeoutSeconds;

        /// <summary>
        /// Held as a long, so a run over about 24 days in milliseconds does not overflow as an int
        /// would.
        /// </summary>
        private long elapsedMilliseconds;

        private bool timedOut;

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

        public List<string> ImagePaths => imagePaths;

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
