/*
 * Decides whether a path under a root directory is excluded by an ordered list of ignore patterns.
 * IsIgnored turns the path into a root-relative form with forward slashes and asks every pattern
 * in list order whether it matches, so a later pattern overrides an earlier one. Directory-only
 * patterns match by name or path prefix, slash-free patterns may match any single segment, and
 * other patterns run their regular expression on the whole path.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace GhostWriter
{
    internal sealed partial class IgnoreFile
    {
        public static string IgnoreFileName;
        private static readonly string[] DefaultPatterns;

        private readonly List<IgnorePattern> _patterns;

        private IgnoreFile(List<IgnorePattern> patterns) => _patterns = patterns;

        public bool IsIgnored(string rootDirectory, string fullPath)
        {
            // Separators become '/' so patterns written with forward slashes match on every
            // platform, for example src\bin\a.dll becomes src/bin/a.dll.
            string relativePath = PathUtilities.GetRelativePath(rootDirectory, fullPath)
                .Replace(Path.DirectorySeparatorChar, '/')
                .Replace(Path.AltDirectorySeparatorChar, '/');

            // The last matching pattern wins; negated patterns re-include a path.
            bool ignored = false;
            foreach (IgnorePattern pattern in _patterns)
            {
                if (pattern.Matches(relativePath))
                    ignored = !pattern.IsNegated;
            }
            return ignored;
        }

        /// <summary>
        /// Lines are added in input order, which sets precedence in IsIgnored; lines for which
        /// Parse returns null are dropped.
        /// </summary>
        private static void AddPatterns(List<IgnorePattern> patterns, IEnumerable<string> lines)
        {
            foreach (string line in lines)
            {
                IgnorePattern pattern = IgnorePattern.Parse(line);
                if (pattern != null) patterns.Add(pattern);
            }
        }

        private sealed partial class IgnorePattern
        {
            private readonly string _pattern;
            private readonly Regex _regex;
            private readonly bool _directoryOnly;
            private readonly bool _anchored;
            private readonly bool _containsSlash;
            private readonly bool _negated;

            public bool IsNegated => _negated;

            public bool Matches(string relativePath)
            {
                relativePath = relativePath.TrimStart('/');
                if (_directoryOnly) return MatchesDirectory(relativePath);
                if (!_containsSlash && MatchesAnySegment(relativePath)) return true;
                return _regex.IsMatch(relativePath);
            }

            /// <summary>
            /// Anchored or slashed patterns match the path itself or anything beneath it,
            /// case-insensitively: with _pattern bin, both bin and bin/a.dll match but binary does
            /// not. Other patterns match on any one segment.
            /// </summary>
            private bool MatchesDirectory(string relativePath)
            {
                if (_pattern.Length == 0) return false;

                if (_anchored || _containsSlash)
                {
                    if (relativePath.Equals(_pattern, StringComparison.OrdinalIgnoreCase))
                        return true;
                    return relativePath.StartsWith(_pattern + "/", StringComparison.OrdinalIgnoreCase);
                }

                return MatchesAnySegment(relativePath);
            }

            private bool MatchesAnySegment(string relativePath)
            {
                foreach (string segment in relativePath.Split('/'))
                {
                    if (_regex.IsMatch(segment)) return true;
                }
                return false;
            }
        }
    }
}
