/*
 * Decides whether a file or directory under a root directory is ignored, using gitignore-style
 * pattern lines. IgnoreMatcher holds an ordered list of parsed IgnorePattern rules. IsIgnored
 * turns the full path into a root-relative path with forward slashes, then checks it against every
 * rule in order. IgnorePattern.Parse drops blank lines, comments and bare negations, and each kept
 * rule matches by directory prefix, by path segment or by a regex over the whole path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using GhostWriter.Utilities;

namespace GhostWriter.Build
{
    internal sealed partial class IgnoreMatcher
    {
        public static string IgnoreFileName;
        private static readonly string[] DefaultPatterns;
        /// <summary>
        /// Rule order matters because IsIgnored lets the last matching rule decide the result.
        /// </summary>
        private readonly List<IgnorePattern> rules;

        private IgnoreMatcher(List<IgnorePattern> patterns)
        {
            rules = patterns;
        }

        public bool IsIgnored(string rootDirectory, string fullPath)
        {
            // Both separator kinds become '/', so the same patterns work on Windows and Unix
            // paths.
            var relativePath = PathHelper.GetRelativePath(rootDirectory, fullPath)
                .Replace(Path.DirectorySeparatorChar, '/')
                .Replace(Path.AltDirectorySeparatorChar, '/');

            var ignored = false;

            // Every rule is checked, and each match overwrites the result, so later rules win. If
            // an ignoring rule and a later negated rule both match, the path is not ignored; in
            // the reverse order it is ignored. A path that matches no rule is not ignored.
            foreach (var pattern in rules)
            {
                if (!pattern.Matches(relativePath)) continue;
                ignored = !pattern.IsNegated;
            }

            return ignored;
        }

        private static void AddPatterns(List<IgnorePattern> patterns, IEnumerable<string> lines)
        {
            foreach (var raw in lines)
            {
                var pattern = IgnorePattern.Parse(raw);
                // Parse returns null for lines that carry no rule, and those are skipped here.
                if (pattern is not null) patterns.Add(pattern);
            }
        }

        private sealed partial class IgnorePattern
        {
            private readonly string patternText;
            private readonly Regex regex;
            private readonly bool directoryOnly;
            private readonly bool anchored;
            private readonly bool containsSlash;
            private readonly bool negated;

            public bool IsNegated => negated;

            public static IgnorePattern Parse(string line)
            {
                if (line is null) return null;
                var trimmed = line.Trim();
                // Empty lines and lines starting with '#' yield no rule.
                if (trimmed.Length == 0 || trimmed.StartsWith("#", StringComparison.Ordinal)) return null;

                var isNegated = false;
                if (trimmed.StartsWith("!", StringComparison.Ordinal))
                {
                    isNegated = true;
                    // The text after '!' is trimmed again, so "! bin" and "!bin" parse the same
                    // way.
                    trimmed = trimmed.Substring(1).Trim();
                }

                // A line made only of "!" leaves nothing to match, so it is dropped.
                if (trimmed.Length == 0) return null;
                return new IgnorePattern(trimmed, isNegated);
            }

            public bool Matches(string relativePath)
            {
                // Removing leading slashes means "/obj/x" and "obj/x" are matched the same way.
                relativePath = relativePath.TrimStart('/');

                if (directoryOnly) return MatchesDirectory(relativePath);

                // A pattern with no slash is tested against each path segment, so it matches at
                // any depth.
                if (!containsSlash && MatchesAnySegment(relativePath))
                    return true;

                return regex.IsMatch(relativePath);
            }

            private bool MatchesDirectory(string relativePath)
            {
                if (patternText.Length == 0) return false;

                // Anchored or slashed directory rules compare the literal pattern text, ignoring
                // case. For example, "obj/Debug" matches "obj/Debug" and "obj/Debug/a.dll" but not
                // "obj/DebugX".
                if (anchored || containsSlash)
                {
                    return relativePath.Equals(patternText, StringComparison.OrdinalIgnoreCase) ||
                           relativePath.StartsWith(patternText + "/", StringComparison.OrdinalIgnoreCase);
                }

                // Without an anchor or a slash, any single segment that matches the regex counts
                // as a hit.
                var segments = relativePath.Split('/');
                foreach (var segment in segments)
                {
                    if (regex.IsMatch(segment)) return true;
                }

                return false;
            }

            private bool MatchesAnySegment(string relativePath)
            {
                var segments = relativePath.Split('/');
                foreach (var segment in segments)
                {
                    if (regex.IsMatch(segment)) return true;
                }

                return false;
            }
        }
    }
}
