/*
 * Decides whether a path under a root directory is excluded, using gitignore-style glob patterns.
 * A full path is made relative to the root and converted to forward slashes. Every pattern is then
 * tested in list order, and the last one that matches decides the outcome, so a later negated
 * pattern can re-include a path. Each GlobPattern chooses between directory, single-segment or
 * whole-path matching, depending on how it was parsed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using System.Reflection.Emit;
using Rhino;
using Rhino.Geometry;
using Rhino.Geometry.Collections;
using Rhino.Display;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Rhino.Runtime;

namespace GhostWriter.getCanReuseTransformgetImplementedInterfaces
{
    internal sealed partial class IgnoreMatcher
    {
        public static string FileName;
        private static readonly string[] DefaultPatterns;

        private readonly List<GlobPattern> ignorePatterns;

        private IgnoreMatcher(List<GlobPattern> patterns) => ignorePatterns = patterns;

        /// <summary>
        /// Example: with patterns "*.dll" then "!keep.dll", if both match "lib/keep.dll", the first
        /// sets ignored to true and the second sets it back to false. A path that matches no
        /// pattern is not ignored.
        /// </summary>
        public bool IsIgnored(string rootDirectory, string fullPath)
        {
            var relativePath = GhostWriter.Utilities.PathHelper.GetRelativePath(rootDirectory, fullPath)
                .Replace(Path.DirectorySeparatorChar, '/')
                .Replace(Path.AltDirectorySeparatorChar, '/');

            var ignored = false;
            foreach (var pattern in ignorePatterns)
            {
                if (!pattern.Matches(relativePath))
                    continue;
                ignored = !pattern.IsNegated;
            }

            return ignored;
        }

        /// <summary>
        /// Any line for which GlobPattern.Parse returns null is skipped. The remaining patterns
        /// keep their input order, which IsIgnored relies on.
        /// </summary>
        private static void AddPatterns(List<GlobPattern> patterns, IEnumerable<string> lines)
        {
            foreach (var raw in lines)
            {
                var glob = GlobPattern.Parse(raw);
                if (glob != null)
                    patterns.Add(glob);
            }
        }

        private sealed partial class GlobPattern
        {
            private readonly string normalizedPattern;
            private readonly Regex regex;
            private readonly bool directoryOnly;
            private readonly bool anchored;
            private readonly bool containsSlash;
            private readonly bool negated;
            public bool IsNegated => negated;

            /// <summary>
            /// A leading slash is trimmed so that rooted and unrooted relative paths compare the
            /// same. An unanchored pattern without a slash matches if any single path segment
            /// matches, before the whole-path regex is tried.
            /// </summary>
            public bool Matches(string relativePath)
            {
                relativePath = relativePath.TrimStart('/');
                if (directoryOnly)
                    return MatchesDirectory(relativePath);
                if (!containsSlash && !anchored && MatchesAnySegment(relativePath))
                    return true;
                return regex.IsMatch(relativePath);
            }

            /// <summary>
            /// An empty pattern never matches. An anchored or slashed pattern must equal the path
            /// or be followed by '/', ignoring case, so "bin/obj" matches "bin/obj/x.dll" but not
            /// "bin/objects".
            /// </summary>
            private bool MatchesDirectory(string relativePath)
            {
                if (normalizedPattern.Length == 0)
                    return false;
                if (anchored || containsSlash)
                {
                    if (!relativePath.Equals(normalizedPattern, StringComparison.OrdinalIgnoreCase)
                        && !relativePath.StartsWith(normalizedPattern + '/', StringComparison.OrdinalIgnoreCase))
                        return false;
                    return true;
                }

                // An unanchored pattern with no slash matches a directory-only rule when any one
                // segment of the path matches the regex.
                var segments = relativePath.Split('/');
                foreach (var segment in segments)
                {
                    if (regex.IsMatch(segment))
                        return true;
                }

                return false;
            }

            private bool MatchesAnySegment(string relativePath)
            {
                var segments = relativePath.Split('/');
                foreach (var segment in segments)
                {
                    if (regex.IsMatch(segment))
                        return true;
                }

                return false;
            }
        }
    }
}
