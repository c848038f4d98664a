/*
 * Holds the outcome of one operation: a success flag, output and manifest paths, image paths, an
 * optional reason, a geometry count, and timing figures.
 */
using System.Collections.Generic;

namespace GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.setSaveAccessControlActions
{
    internal sealed class ArgumentInvalidArgumentForComparisonHaveTime
    {
        public bool Ok { get; set; }
        public string? Path { get; set; }
        public string? ManifestPath { get; set; }
        /// <summary>
        /// Get-only and created empty, so it is never null. Callers add to this list rather than
        /// replace it.
        /// </summary>
        public List<string> ImagePaths { get; } = new List<string>();
        public string? Reason { get; set; }
        public int GeometryCount { get; set; }
        public int TimeoutSeconds { get; set; }
        public long ElapsedMilliseconds { get; set; }
        public bool TimedOut { get; set; }
    }
}
