/*
 * Decides whether a file under a root directory is excluded by an ordered list of gitignore-style
 * rules. IsIgnored turns the file path into a root-relative path with forward slashes and tests it
 * against every parsed IgnorePattern. The last rule that matches decides the outcome, so a later
 * negated rule can re-include a file that an earlier rule excluded. ParseLines builds that list
 * from raw lines and keeps their order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using GhostWriter.Utilities;

namespace GhostWriter_Pack
{
    /// <summary>
    /// .gitignore-style pattern matcher.
    /// </summary>
    internal sealed partial class GhostWriter_Ignore
    {
        public static string IgnoreFileName;
        private static readonly string[] DefaultPatterns;
        private readonly List<IgnorePattern> _patterns;

        private GhostWriter_Ignore(List<IgnorePattern> patterns) => _patterns = patterns;

        /// <summary>
        /// Returns true if the file at <paramref name="fullPath"/> is excluded by the
        /// ignore patterns. Negation rules (!) return false, allowing re-inclusion.
        /// </summary>
        public bool IsIgnored(string rootDirectory, string fullPath)
        {
            // The platform's separator characters become '/', so patterns only ever see forward
            // slashes.
            string relativePath = PathUtilities.GetRelativePath(rootDirectory, fullPath)
                .Replace(Path.DirectorySeparatorChar, '/')
                .Replace(Path.AltDirectorySeparatorChar, '/');

            // If no rule matches, including when the list is empty, the file is not ignored; every
            // rule is checked with no early exit, so the last match wins.
            bool ignored = false;
            foreach (IgnorePattern pattern in _patterns)
            {
                if (pattern.IsMatch(relativePath))
                    ignored = !pattern.IsNegated;
            }
            return ignored;
        }

        private static void ParseLines(List<IgnorePattern> patterns, IEnumerable<string> lines)
        {
            foreach (string rawLine in lines)
            {
                // Lines that TryParse rejects come back as null and are skipped; accepted rules
                // are appended in input order, which the last-match-wins loop in IsIgnored relies
                // on.
                IgnorePattern? pattern = IgnorePattern.TryParse(rawLine);
                if (pattern != null)
                    patterns.Add(pattern);
            }
        }

        // -----------------------------------------------------------------
        // IgnorePattern — single parsed rule
        // -----------------------------------------------------------------

        private sealed partial class IgnorePattern
        {
            private readonly bool _isNegated;
            private readonly Regex _regex;
            private readonly bool _anchored;
            private readonly bool _matchesDirectory;
            private readonly string _rootPrefix;
            private readonly bool _containsSlash;

            public bool IsNegated => _isNegated;

            public bool IsMatch(string relativePath)
            {
                // Leading slashes are dropped, so "/a/b" and "a/b" are matched alike.
                relativePath = relativePath.TrimStart('/');

                if (_anchored)
                    return MatchesAnchored(relativePath);

                // Non-anchored file patterns match any path segment.
                if (!_matchesDirectory && !_containsSlash && TryMatchAnySegment(relativePath))
                    return true;

                return _regex.IsMatch(relativePath);
            }

            private bool MatchesAnchored(string relativePath)
            {
                // An anchored rule with an empty root prefix never matches anything.
                if (_rootPrefix.Length == 0)
                    return false;

                if (_containsSlash || _matchesDirectory)
                {
                    // The comparison ignores case; with prefix "bin", both "BIN" and
                    // "bin/Debug/x.dll" match but "binaries/x" does not, because the child check
                    // needs the trailing '/'.
                    if (relativePath.Equals(_rootPrefix, StringComparison.OrdinalIgnoreCase))
                        return true;

                    // Directory indirectly ignores its children (e.g. bin ignores bin/Debug/...)
                    return relativePath.StartsWith(_rootPrefix + "/", StringComparison.OrdinalIgnoreCase);
                }

                // Otherwise the regex is tried on each path segment on its own.
                string[] segments = relativePath.Split('/');
                for (int i = 0; i < segments.Length; i++)
                {
                    if (_regex.IsMatch(segments[i]))
                        return true;
                }

                return false;
            }

            private bool TryMatchAnySegment(string relativePath)
            {
                // For "src/obj/a.cs" the segments "src", "obj" and "a.cs" are tested in turn; a
                // single matching segment is enough.
                string[] segments = relativePath.Split('/');
                for (int i = 0; i < segments.Length; i++)
                {
                    if (_regex.IsMatch(segments[i]))
                        return true;
                }

                return false;
            }
        }
    }
}
