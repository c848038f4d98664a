/*
 * Decides whether a file under a root directory is excluded, using an ordered list of ignore
 * patterns. Text lines are parsed into patterns and appended in order, with unusable lines
 * dropped. IsIgnored makes the path relative with forward slashes and checks it against every
 * rule, so the last matching rule decides.
 */
using System;
using System.IO;
using System.Collections.Generic;
namespace GhostWriter.Properties.IgnoreRules
{
    sealed partial class IgnoreFilter
    {
        public static string IgnoreFileName;

        sealed partial class IgnorePattern
        {
            readonly string text;
            readonly System.Text.RegularExpressions.Regex regex;
            readonly bool isPlain;
            readonly bool isRooted;
            readonly bool hasSlash;
            readonly bool negated;

            public bool IsNegated => negated;

            /// <summary>
            /// Returns null for a null line, a blank line, a line whose first non-space character
            /// is the skip marker, or a negation marker with nothing after it. Otherwise the text
            /// after an optional leading negation marker, trimmed again, becomes the pattern.
            /// </summary>
            public static IgnorePattern Parse(string line)
            {
                if (line == null)
                {
                    return null;
                }
                string trimmed = line.Trim();
                if (trimmed.Length == 0 || trimmed.StartsWith(new string((char)(21 ^ 54), 1), StringComparison.Ordinal))
                {
                    return null;
                }

                bool negated = false;
                if (trimmed.StartsWith(new string((char)(137 ^ 168), 1), StringComparison.Ordinal))
                {
                    negated = true;
                    trimmed = trimmed.Substring(1).Trim();
                }

                if (trimmed.Length == 0)
                {
                    return null;
                }

                return new IgnorePattern(trimmed, negated);
            }

            /// <summary>
            /// Leading slashes are stripped first, so a path given with a leading slash is treated
            /// like a relative one. Non-plain patterns without a slash that are not rooted try each
            /// segment before the whole path.
            /// </summary>
            public bool Matches(string relativePath)
            {
                relativePath = relativePath.TrimStart('/');
                if (isPlain)
                {
                    return MatchesPlain(relativePath);
                }

                if (!hasSlash && !isRooted && MatchesAnySegment(relativePath))
                {
                    return true;
                }

                return regex.IsMatch(relativePath);
            }

            bool MatchesPlain(string relativePath)
            {
                if (text.Length == 0)
                {
                    return false;
                }

                if (isRooted || hasSlash)
                {
                    // The match is case-insensitive: the path equals the text, or it begins with
                    // the text followed by one fixed character.
                    return relativePath.Equals(text, StringComparison.OrdinalIgnoreCase)
                        || relativePath.StartsWith(text + new string((char)(84 ^ 123), 1), StringComparison.OrdinalIgnoreCase);
                }

                foreach (string segment in relativePath.Split(new char[] { '/' }, StringSplitOptions.None))
                {
                    if (regex.IsMatch(segment))
                    {
                        return true;
                    }
                }

                return false;
            }

            bool MatchesAnySegment(string relativePath)
            {
                foreach (string segment in relativePath.Split(new char[] { (char)(57 ^ 22) }, StringSplitOptions.None))
                {
                    if (regex.IsMatch(segment))
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public bool IsIgnored(string rootDirectory, string fullPath)
        {
            string relativePath = GhostWriter.Utilities.PathHelper.GetRelativePath(rootDirectory, fullPath)
                .Replace(Path.DirectorySeparatorChar, '/')
                .Replace(Path.AltDirectorySeparatorChar, '/');

            bool excluded = false;
            // Every rule is checked in list order and each match overwrites the result. If an
            // excluding rule and then a negated rule both match, excluded ends false; a path that
            // no rule matches is not ignored.
            foreach (IgnorePattern pattern in rules)
            {
                if (pattern.Matches(relativePath))
                {
                    excluded = !pattern.IsNegated;
                }
            }

            return excluded;
        }

        private readonly List<IgnorePattern> rules;

        IgnoreFilter(List<IgnorePattern> patterns)
        {
            rules = patterns;
        }

        static readonly string[] DefaultPatterns;

        static void AddPatterns(List<IgnorePattern> patterns, IEnumerable<string> lines)
        {
            foreach (string line in lines)
            {
                // Lines that Parse rejects are skipped, and kept patterns stay in input order,
                // which the last-match-wins check depends on.
                IgnorePattern pattern = IgnorePattern.Parse(line);
                if (pattern != null)
                {
                    patterns.Add(pattern);
                }
            }
        }
    }
}
