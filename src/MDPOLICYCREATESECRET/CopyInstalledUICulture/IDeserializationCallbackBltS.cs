/*
 * A mutable result record for one run: a success flag, an output path and a manifest path, a list
 * of image paths, a reason string, a geometry count, the configured timeout, the elapsed time and
 * a timed-out flag. Each scalar member is a plain get/set pair with no validation, so callers fill
 * the record in step by step and read it back later. ImagePaths has no setter: its list is created
 * with the object, and callers add to it rather than replace it.
 */
using System.Collections.Generic;


namespace GhostWriter.src.MDPOLICYCREATESECRET.CopyInstalledUICulture
{
    internal sealed class IDeserializationCallbackBltS
    {
            /// <summary>
            /// Created once per instance and never replaced. ImagePaths hands out this same list,
            /// so an item added through any reference is seen by every holder of the record.
            /// </summary>
            private readonly List<string> imagePaths = [];

            /// <summary>
            /// Starts false, so a record that no code marks as successful reads as a failure.
            /// </summary>
            private bool ok = false;

            private string path;

            private string manifestPath;

            private string reason;

            private int geometryCount = 0;

            /// <summary>
            /// Stored as given with no range check. No member of this class compares it with
            /// ElapsedMilliseconds or derives TimedOut from it; each of the three is set on its
            /// own.
            /// </summary>
            private int timeoutSeconds;

            private long elapsedMilliseconds;

            private bool timedOut = false;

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
