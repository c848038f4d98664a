/*
 * Decides whether a path under a root directory is ignored, using gitignore-style pattern lines.
 * Each line is parsed into an IgnorePattern, dropping blanks, comments and bare negations. Each
 * pattern is then tested in order against the path made relative to the root with forward slashes,
 * and the last matching pattern decides, so a negated pattern can re-include a path an earlier one
 * excluded.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace GhostWriter.src.DSACspObjectIOException
{
    internal sealed partial class GitIgnoreMatcher
    {
        public static string IgnoreFileName;
        private static readonly string[] DefaultPatterns;

        /// <summary>
        /// Kept in source order; IsIgnored relies on this order because the last match wins.
        /// </summary>
        private readonly List<IgnorePattern> Patterns;

        private GitIgnoreMatcher(List<IgnorePattern> patterns)
        {
            Patterns = patterns;
        }

        /// <summary>
        /// There is no early exit, since a later match may flip the result; a path that no pattern
        /// matches is not ignored.
        /// </summary>
        public bool IsIgnored(string rootDirectory, string fullPath)
        {
            string relativePath = GhostWriter.Utilities.PathHelper.GetRelativePath(rootDirectory, fullPath);

            // Both separator characters become '/', so a Windows path such as 'bin\x.dll' is
            // tested as 'bin/x.dll'.
            string normalized = relativePath.Replace(Path.DirectorySeparatorChar, '/').Replace(Path.AltDirectorySeparatorChar, '/');

            bool shouldIgnore = false;
            foreach (IgnorePattern pattern in Patterns)
            {
                if (pattern.IsMatch(normalized))
                {
                    shouldIgnore = !pattern.IsNegated;
                }
            }

            return shouldIgnore;
        }

        /// <summary>
        /// Lines that Parse rejects are skipped; the rest are appended in their original order.
        /// </summary>
        private static void AddPatterns(List<IgnorePattern> patterns, IEnumerable<string> lines)
        {
            foreach (string rawLine in lines)
            {
                IgnorePattern? pattern = IgnorePattern.Parse(rawLine);
                if (pattern is not null)
                {
                    patterns.Add(pattern);
                }
            }
        }
        private sealed partial class IgnorePattern
        {
            private readonly string Literal;
            private readonly Regex Matcher;
            private readonly bool IsLiteral;
            private readonly bool IsDirectoryPattern;
            private readonly bool IsAnchored;
            private readonly bool Negated;

            public bool IsNegated
            {
                get
                {
                    return Negated;
                }
            }

            /// <summary>
            /// Example: '  !build/ ' trims to '!build/', sets negated and keeps 'build/'; a lone
            /// '!' leaves nothing and gives null.
            /// </summary>
            public static IgnorePattern? Parse(string line)
            {
                if (line is null)
                {
                    return null;
                }

                string trimmed = line.Trim();
                if (trimmed.Length == 0 || trimmed.StartsWith("#", StringComparison.Ordinal))
                {
                    return null;
                }

                bool negated = false;
                if (trimmed.StartsWith("!", StringComparison.Ordinal))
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
            /// Leading slashes are stripped, so '/src/a.cs' is tested as 'src/a.cs'; unanchored
            /// non-directory patterns also get a per-segment try before the whole-path regex.
            /// </summary>
            public bool IsMatch(string relativePath)
            {
                relativePath = relativePath.TrimStart('/');
                if (IsLiteral)
                {
                    return MatchesLiteral(relativePath);
                }

                if (!IsAnchored && !IsDirectoryPattern && MatchesAnySegment(relativePath))
                {
                    return true;
                }

                return Matcher.IsMatch(relativePath);
            }

            /// <summary>
            /// Anchored or directory literals match the path itself or anything below it, ignoring
            /// case: 'bin' matches 'bin/x.dll' but not 'binary/x'.
            /// </summary>
            private bool MatchesLiteral(string relativePath)
            {
                if (Literal.Length == 0)
                {
                    return false;
                }

                if (IsDirectoryPattern || IsAnchored)
                {
                    return relativePath.Equals(Literal, StringComparison.OrdinalIgnoreCase) ||
                        relativePath.StartsWith(Literal + "/", StringComparison.OrdinalIgnoreCase);
                }

                foreach (string segment in relativePath.Split('/'))
                {
                    if (Matcher.IsMatch(segment))
                    {
                        return true;
                    }
                }

                return false;
            }

            /// <summary>
            /// Splits 'src/obj/a.cs' into 'src', 'obj' and 'a.cs'; a match on any one segment
            /// counts.
            /// </summary>
            private bool MatchesAnySegment(string relativePath)
            {
                foreach (string segment in relativePath.Split('/'))
                {
                    if (Matcher.IsMatch(segment))
                    {
                        return true;
                    }
                }

                return false;
            }
        }
    }
}
