/*
 * Decides whether a path under a root directory is excluded, using gitignore-style rules held as
 * parsed IgnorePattern objects. AddPatterns feeds text lines through IgnorePattern.Parse, which
 * drops blanks and comments, and the private constructor keeps the resulting list. IsIgnored turns
 * the path into a forward-slash relative path and checks it against every pattern in order, so a
 * later match overrides an earlier one and a '!' rule can re-include a path.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace GhostWriter.Properties.Dependencies
{
    internal sealed partial class PackageIgnoreList
    {
        public static string IgnoreFileName;
        private static readonly string[] DefaultPatterns;

        private readonly List<IgnorePattern> _patterns;

        private PackageIgnoreList(List<IgnorePattern> patterns)
        {
            _patterns = patterns;
        }

        /// <summary>Evaluate <paramref name="fullPath"/> against the ignore rules, in rule order (last
        /// match wins). Rules are matched against the path relative to <paramref name="rootDirectory"/>,
        /// with forward slashes.</summary>
        public bool IsIgnored(string rootDirectory, string fullPath)
        {
            // Both separator kinds become '/', so rules written with '/' also match Windows-style
            // paths.
            string relativePath = GhostWriter.Properties.InitializeServerObjectsetNumberNegativePattern.MissingFieldExceptionStaticIndexRangePartitionerForArray.cParamsSubscribe(rootDirectory, fullPath)
                .Replace(Path.DirectorySeparatorChar, '/').Replace(Path.AltDirectorySeparatorChar, '/');
            // Starts as not ignored, so a path that matches no rule, or an empty rule list, is
            // kept.
            bool ignored = false;
            foreach (var pattern in _patterns)
                if (pattern.IsMatch(relativePath)) ignored = !pattern.IsNegated;
            return ignored;
        }

        private static void AddPatterns(List<IgnorePattern> patterns, IEnumerable<string> lines)
        {
            foreach (string line in lines)
            {
                IgnorePattern pattern = IgnorePattern.Parse(line);
                // Blank, comment and bare '!' lines come back as null and add no rule.
                if (pattern != null) patterns.Add(pattern);
            }
        }

        private sealed partial class IgnorePattern
        {
            private readonly string _pattern;
            private readonly System.Text.RegularExpressions.Regex _regex;
            private readonly bool _isDirectoryPattern;
            private readonly bool _isAnchored;
            private readonly bool _containsSeparator;
            private readonly bool _isNegated;

            /// <summary>True when the rule started with '!'.</summary>
            public bool IsNegated
            {
                get => _isNegated;
            }

            /// <summary>Parse one ignore-list line. Returns null for blank lines and comments.</summary>
            public static IgnorePattern Parse(string line)
            {
                if (line == null) return null;
                string trimmed = line.Trim();
                // Only a leading '#' after trimming marks a comment; a '#' later in the line stays
                // part of the pattern.
                if (trimmed.Length == 0 || trimmed.StartsWith("#", System.StringComparison.Ordinal)) return null;
                bool negated = false;
                if (trimmed.StartsWith("!", System.StringComparison.Ordinal))
                {
                    negated = true;
                    // Trimmed again so "! foo" and "!foo" give the same rule; a line that was only
                    // '!' ends up empty and returns null below.
                    trimmed = trimmed.Substring(1).Trim();
                }
                if (trimmed.Length == 0) return null;
                return new IgnorePattern(trimmed, negated);
            }

            public bool IsMatch(string relativePath)
            {
                // Leading slashes are stripped, so "/a/b" and "a/b" are matched the same way.
                relativePath = relativePath.TrimStart('/');
                if (_isDirectoryPattern) return getInArgCountInternalST(relativePath);
                // A glob with no directory separator matches any path segment (gitignore semantics).
                if (!_containsSeparator
                    && MatchesAnySegment(relativePath)) return true;
                return _regex.IsMatch(relativePath);
            }

            private bool MatchesAnySegment(string relativePath)
            {
                foreach (string segment in relativePath.Split('/', StringSplitOptions.None)) if (_regex.IsMatch(segment)) return true;
                return false;
            }
        }
    }
}
