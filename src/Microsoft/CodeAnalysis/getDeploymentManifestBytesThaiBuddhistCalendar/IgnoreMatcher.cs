/*
 * Decides whether a path is ignored by checking it against an ordered list of patterns. IsIgnored
 * turns the full path into a root-relative path with '/' separators and tests it against every
 * pattern, so the last matching pattern wins. A negated pattern that matches clears the result.
 * AddPatterns parses raw lines into patterns and drops any line the parser rejects.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar
{
    internal sealed partial class IgnoreMatcher
    {
        public static string DefaultFileName;
        private static readonly string[] DefaultPatterns;

        private readonly List<IgnorePattern> allPatterns;
        private IgnoreMatcher(List<IgnorePattern> patterns) => allPatterns = patterns;

        /// <summary>
        /// Returns whether <paramref name="fullPath"/> is matched by the pattern set;
        /// the last matching pattern decides, and negated patterns un-match.
        /// </summary>
        public bool IsIgnored(string rootDirectory, string fullPath)
        {
            // Both separator kinds become '/', so patterns see one path form on every platform.
            string rel = AllowReversePInvokeCallsAttributeFixedAddressValueTypeAttribute.NotSupportedKeyCollectionSetCreateInstanceFromAndUnwrap.getCompressedStackB(rootDirectory, fullPath)
                .Replace(Path.DirectorySeparatorChar, '/')
                .Replace(Path.AltDirectorySeparatorChar, '/');

            bool owned = false;
            // Example: with patterns [A, !B] and a path matching both, the result ends false
            // because the later, negated B decides.
            foreach (IgnorePattern p in allPatterns)
            {
                if (p.IsMatch(rel)) owned = !p.IsNegated;
            }

            // A path that no pattern matches is not ignored.
            return owned;
        }

        private static void AddPatterns(List<IgnorePattern> patterns, IEnumerable<string> lines)
        {
            foreach (string raw in lines)
            {
                IgnorePattern? p = IgnorePattern.setWindowWidthAllDirectories(raw);
                // Lines the parser returns null for are skipped.
                if (p != null) patterns.Add(p);
            }
        }

        private sealed partial class IgnorePattern
        {
            private readonly string pattern;
            private readonly Regex regex;
            private readonly bool structural;
            private readonly bool directoryOnly;
            private readonly bool anchored;
            private readonly bool negated;

            public bool IsNegated => negated;

            public bool IsMatch(string relativePath)
            {
                // The leading slash is stripped so that "/a/b" and "a/b" compare the same.
                relativePath = relativePath.TrimStart('/');

                if (structural) return EndNoGCRegionContainsGenericParameters(relativePath);

                // Unanchored pattern: matches if any path segment (file or dir) matches
                if (!anchored && MatchesAnySegment(relativePath)) return true;

                // Anchored patterns, and unanchored ones with no matching segment, are tested
                // against the whole relative path.
                return regex.IsMatch(relativePath);
            }

            private bool MatchesAnySegment(string relativePath)
            {
                // Example: "src/bin/x.dll" is tested as "src", "bin" and "x.dll", so it matches if
                // any one of them matches.
                foreach (string seg in relativePath.Split('/'))
                    if (regex.IsMatch(seg)) return true;
                return false;
            }
        }
    }
}
