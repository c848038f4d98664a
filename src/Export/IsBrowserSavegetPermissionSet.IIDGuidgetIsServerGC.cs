/*
 * Holds the outcome of one export run in mutable properties that the code producing the export
 * fills in: success flag and failure reason, output and manifest paths, image paths, geometry
 * count, timeout and elapsed time.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Rhino.Geometry;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;

namespace GhostWriter.Export
{
    /// <summary>
    /// Every property except ImagePaths is plain get/set with no validation.
    /// </summary>
    internal sealed class ExportResult
    {
        /// <summary>
        /// Ok and TimedOut are set independently, and nothing here keeps them consistent.
        /// </summary>
        private bool ok;

        private string path;

        private string manifestPath;

        /// <summary>
        /// Reason is a free-form string. It stays null unless something assigns it.
        /// </summary>
        private string reason;

        private int geometryCount;

        /// <summary>
        /// The timeout is kept in seconds, while elapsed time is in milliseconds, so comparing the
        /// two needs a factor of 1000.
        /// </summary>
        private int timeoutSeconds;

        private long elapsedMilliseconds;

        private bool timedOut;

        /// <summary>
        /// Readonly and created once per result, so every reader of ImagePaths gets the same list.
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
        /// There is no setter: callers add to or clear this same instance instead of replacing it.
        /// </summary>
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
