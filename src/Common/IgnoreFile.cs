/*
 * Decides whether a file under a root directory is ignored by testing its relative path against
 * parsed ignore-style patterns. Lines are parsed into Pattern objects, skipping blanks and #
 * comments and noting a leading ! as negation. Each pattern is checked in list order, and the last
 * one that matches decides the outcome. A Pattern matches in one of three ways: as a directory
 * prefix, against single path segments, or as a regex over the whole path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace GhostWriter.Common
{
    internal sealed partial class IgnoreFile
    {
        public static string FileName;

        private static readonly string[] DefaultPatterns;

        private readonly List<Pattern> _patterns;

        private IgnoreFile(List<Pattern> patterns) => _patterns = patterns;

        /// <summary>
        /// Tests a relative POSIX-style path against every registered pattern.
        /// Matches are evaluated in registration order (last match wins, supports
        /// negation).
        /// </summary>
        public bool IsIgnored(string rootDirectory, string fullPath)
        {
            // Separators are normalised to '/' so that patterns written with forward slashes also
            // match Windows paths.
            string relativePath = GhostWriter.Utilities.PathHelper.GetRelativePath(rootDirectory, fullPath)
                .Replace(Path.DirectorySeparatorChar, '/')
                .Replace(Path.AltDirectorySeparatorChar, '/');

            // With the patterns "*.log" and then "!keep.log", the path "keep.log" is first set to
            // true and then reset to false, so it is kept. A path that no pattern matches is not
            // ignored.
            var excluded = false;
            foreach (Pattern pattern in _patterns)
            {
                if (pattern.IsMatch(relativePath))
                {
                    excluded = !pattern.IsNegated;
                }
            }
            return excluded;
        }

        private static void AddPatterns(List<Pattern> patterns, IEnumerable<string> lines)
        {
            foreach (string line in lines)
            {
                Pattern? p = Pattern.Parse(line);
                // Lines that Parse rejects are dropped, so the list holds only usable patterns in
                // file order.
                if (p is not null) patterns.Add(p);
            }
        }

        private sealed partial class Pattern
        {
            private readonly string _literal;
            private readonly Regex _regex;
            private readonly bool _directoryOnly;
            private readonly bool _isLiteral;
            private readonly bool _isAnchored;
            private readonly bool _negated;

            public bool IsNegated => _negated;

            public static Pattern? Parse(string line)
            {
                if (line is null) return null;

                string trimmed = line.Trim();
                if (trimmed.Length == 0 || trimmed.StartsWith("#", StringComparison.Ordinal))
                    return null;

                var negated = false;
                if (trimmed.StartsWith("!", StringComparison.Ordinal))
                {
                    negated = true;
                    trimmed = trimmed.Substring(1).Trim();
                }
                // A lone "!" leaves nothing after the strip and is discarded like a blank line.
                if (trimmed.Length == 0) return null;

                return new Pattern(trimmed, negated);
            }

            public bool IsMatch(string relativePath)
            {
                // A leading slash is removed, so "/a/b" and "a/b" are tested the same way.
                relativePath = relativePath.TrimStart('/');

                if (_directoryOnly)
                    return MatchesDirectory(relativePath);

                // An unanchored glob is tried against every segment on its own, so "*.tmp" matches
                // "src/x.tmp". If no segment matches, the whole-path regex below still gets a
                // chance.
                if (!_isAnchored && !_isLiteral && MatchesAnySegment(relativePath))
                    return true;

                return _regex.IsMatch(relativePath);
            }

            private bool MatchesDirectory(string relativePath)
            {
                if (_literal.Length == 0) return false;

                if (_isLiteral || _isAnchored)
                {
                    // For the literal "bin", this matches "bin" and "BIN/x.dll" in any case but
                    // not "binary", because the next character must be '/'.
                    return relativePath.Equals(_literal, StringComparison.OrdinalIgnoreCase)
                        || relativePath.StartsWith(_literal + "/", StringComparison.OrdinalIgnoreCase);
                }

                // An unanchored wildcard directory pattern matches when any segment matches,
                // including the final file-name segment.
                string[] segments = relativePath.Split('/');
                foreach (string segment in segments)
                    if (_regex.IsMatch(segment))
                        return true;

                return false;
            }

            private bool MatchesAnySegment(string relativePath)
            {
                string[] segments = relativePath.Split('/');
                foreach (string segment in segments)
                {
                    if (_regex.IsMatch(segment))
                        return true;
                }
                return false;
            }
        }
    }
}
