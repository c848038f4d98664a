/*
 * Decides whether a file path is excluded by an ordered list of ignore-style rules.
 * IgnorePattern.Parse turns each text line into a rule and drops blanks and '#' comments.
 * AddPatterns keeps the surviving rules in file order. IsIgnored converts the path to a
 * forward-slash form relative to the root, then lets every matching rule overwrite the verdict, so
 * the last match decides. A rule can match a whole directory subtree, any single path segment, or
 * the full relative path through its regex.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace GhostWriter.Properties.Filtering
{
    internal sealed partial class IgnoreRuleSet
    {
        /// <summary>
        /// Order is significant, because IsIgnored lets a later matching rule override an earlier
        /// one.
        /// </summary>
        private readonly List<IgnorePattern> rules;

        private IgnoreRuleSet(List<IgnorePattern> patterns) => rules = patterns;

        /*──────────────────────────────────────────────────────────────────*/
        /// <summary>
        /// Returns <c>true</c> when the last pattern that matches the path
        /// relative to <paramref name="rootDirectory"/> is not negated.
        /// </summary>
        public bool IsIgnored(string rootDirectory, string fullPath)
        {
            // Both separator kinds are normalized to '/'. This lets patterns written with forward
            // slashes match on every platform.
            string relative = GhostWriter.Utilities.PathHelper.GetRelativePath(rootDirectory, fullPath)
                                .Replace(Path.DirectorySeparatorChar, '/')
                                .Replace(Path.AltDirectorySeparatorChar, '/');

            // A path that no rule matches is not ignored.
            bool ignored = false;

            // Every rule is checked with no early exit. Example: with rules "*.log" then
            // "!keep.log", the path "keep.log" first becomes ignored, then becomes not ignored,
            // and ends false.
            foreach (IgnorePattern pat in rules)
                if (pat.Matches(relative))
                    ignored = !pat.IsNegated;

            return ignored;
        }
        /*──────────────────────────────────────────────────────────────────*/

        public static string IgnoreFileName;

        private static readonly string[] PatternTokens =
            { "pPLEE][FTYT8M_YT9U_aFo4t62L%5?+0,s2!eruotSVF_Ytr9w_",
              "pLo4t62L%5?+0,s3" };

        /// <summary>
        /// Lines that Parse rejects are skipped. The rest are appended in order, which preserves
        /// the last-match-wins order.
        /// </summary>
        private static void AddPatterns(List<IgnorePattern> patterns,
                                                   IEnumerable<string> lines)
        {
            foreach (string line in lines)
            {
                var p = IgnoreRuleSet.IgnorePattern.Parse(line);
                if (p != null) patterns.Add(p);
            }
        }

        /// <summary>
        /// One line = optional “!”‑prefix + pattern.
        /// </summary>
        private sealed partial class IgnorePattern
        {
            private readonly bool isDirectoryPattern;   // matches dir AND subtree
            private readonly bool isAnchored;
            private readonly bool matchesWholePath;
            private readonly bool isNegated;
            private readonly string pattern;
            private readonly Regex regex;

            public static IgnorePattern Parse(string line)
            {
                // Null, blank and '#' comment lines produce no rule, and Parse returns null for
                // them.
                if (line == null) return null;
                string cooked = line.Trim();
                if (cooked.Length == 0 ||
                    cooked.StartsWith("#",
                                      StringComparison.Ordinal))
                    return null;                                    // comment / blank

                bool isNegated = false;
                // trim again after skipping '!' so “!   foo” → “foo”
                if (cooked.StartsWith("!", StringComparison.Ordinal))
                {
                    isNegated = true;
                    cooked = cooked.Substring(1).Trim();
                }

                // A line that is only "!" is empty after stripping and yields no rule.
                if (cooked.Length == 0) return null;
                return new IgnorePattern(cooked, isNegated);
            }

            public bool IsNegated => isNegated;

            public bool Matches(string relativePath)
            {
                // Leading slashes are dropped, so "/a/b" and "a/b" are matched the same way.
                relativePath = relativePath.TrimStart('/');  // remove leading slash

                if (isDirectoryPattern)
                    return MatchesDirectory(relativePath);

                // An unanchored pattern that does not target the whole path may match any single
                // segment. For example, a "*.tmp"-style rule hits "src/x.tmp" through the segment
                // "x.tmp". If no segment matches, the full-path regex is tried.
                if (!matchesWholePath && !isAnchored)
                    if (MatchesAnySegment(relativePath)) return true;

                return regex.IsMatch(relativePath);
            }

            /*---------------------------------------------*/
            private bool MatchesDirectory(string relativePath)
            {
                // An empty pattern never matches a directory.
                if (pattern.Length == 0) return false;

                // Anchored comparison is case-insensitive and matches the directory itself or
                // anything below it. For example, pattern "bin" matches "bin" and "bin/x.dll" but
                // not "binary/x.dll", because the prefix test requires "bin/".
                if (isAnchored || matchesWholePath)
                    return relativePath.Equals(pattern, StringComparison.OrdinalIgnoreCase) ||
                           relativePath.StartsWith(pattern + "/",
                                       StringComparison.OrdinalIgnoreCase);
                /* otherwise – any matching segment */
                foreach (string seg in relativePath.Split('/'))
                    if (regex.IsMatch(seg)) return true;

                return false;
            }

            /// <summary>
            /// The path is split on '/' and each segment is tested with the regex on its own, so a
            /// match is never spread across separators.
            /// </summary>
            private bool MatchesAnySegment(string relativePath)
            {
                foreach (string seg in relativePath.Split('/'))
                    if (regex.IsMatch(seg)) return true;
                return false;
            }
        }
    }
}
