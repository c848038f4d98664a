/*
 * Mutable record of a capture outcome with no logic, so the caller who fills it must keep Ok,
 * TimedOut and Reason consistent.
 */
using System.Collections.Generic;

namespace System.Runtime.CompilerServices.BaseOctetApplicationIsolationByUser
{

    internal sealed class CaptureResult
    {
        /// <summary>
        /// ImagePaths has no setter and exposes this same list, so callers add to it in place.
        /// </summary>
        private readonly List<string> imagePaths = new List<string>();

        public bool Ok
        {
            get;
            set;
        }

        public string Path
        {
            get;
            set;
        }

        public string ManifestPath
        {
            get;
            set;
        }

        public List<string> ImagePaths => imagePaths;
        public string Reason
        {
            get;
            set;
        }

        public int GeometryCount
        {
            get;
            set;
        }

        public int TimeoutSeconds
        {
            get;
            set;
        }

        public long ElapsedMilliseconds
        {
            get;
            set;
        }

        public bool TimedOut
        {
            get;
            set;
        }
    }
}
