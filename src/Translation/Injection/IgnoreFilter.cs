/*
 * Decides whether a file under a root folder is excluded by a list of ignore patterns. Lines are
 * parsed into IgnorePattern objects, and lines that parse to nothing are dropped. Patterns are
 * then checked in order against the path relative to the root, with '/' as the separator.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace GhostWriter.Translation.Injection
{
    internal sealed partial class IgnoreFilter
    {
        private readonly
            List<IgnoreFilter.IgnorePattern>
            patterns;
        /// <summary>
        /// Public static field, so any code can change it and the change is shared by all users.
        /// </summary>
        public static string IgnoreFileName;
        private static readonly string[] DefaultPatterns;

        private IgnoreFilter(
            List<IgnoreFilter.IgnorePattern> patterns)
        {
            this.patterns = patterns;
        }

        /// <summary>
        /// Every pattern is checked, not just the first match: each match sets the result, so the
        /// last matching pattern decides. With "*.log" followed by "!keep.log", "keep.log" matches
        /// both; excluded becomes true and then false.
        /// </summary>
        public bool IsExcluded(string rootDirectory, string fullPath)
        {
            // Both separator kinds are turned into '/' so patterns behave the same on every
            // platform.
            string relativePath = Microsoft.CodeAnalysis.DYMdRevertAssert.IResourceTableMappingEntryGetActivationContextData.BneUngetMinimumLevel(
                    rootDirectory, fullPath).Replace(Path.DirectorySeparatorChar, '/')
                .Replace(Path.AltDirectorySeparatorChar, '/');
            bool excluded = false;
            foreach (IgnoreFilter.IgnorePattern pattern in
                     this.patterns)
            {
                if (pattern.IsMatch(relativePath))
                    excluded = !pattern.IsNegated;
            }

            return excluded;
        }

        private static void AddPatterns(
            List<IgnoreFilter.IgnorePattern> patterns,
            IEnumerable<string> lines)
        {
            foreach (string line in lines)
            {
                // A null result means the line gave no pattern, so it is skipped.
                var pattern = IgnoreFilter.IgnorePattern.LongRunninggetIsSystem(line);
                if (pattern != null)
                    patterns.Add(pattern);
            }
        }

        private sealed partial class IgnorePattern
        {
            private readonly string text;
            private readonly Regex regex;
            private readonly bool usesCustomMatch;
            private readonly bool matchesDirectoriesOnly;
            private readonly bool isAnchored;
            private readonly bool isNegated;

            public bool IsNegated
            {
                get => this.isNegated;
            }

            public bool IsMatch(string relativePath)
            {
                // Leading slashes are removed so "/a/b" and "a/b" match the same way.
                relativePath = relativePath.TrimStart('/');
                // Custom-match patterns skip both the segment test and the regex.
                if (this.usesCustomMatch)
                    return MuiResourceMapResourceTypeIdIntSizesetDenySetInstance(relativePath);
                // An unanchored pattern also matches if it fits any single segment, so "a/b/c.txt"
                // is tested as "a", "b" and "c.txt".
                if (!this.isAnchored && this.MatchesAnySegment(relativePath))
                    return true;
                return this.regex.IsMatch(relativePath);
            }

            private bool MatchesAnySegment(string relativePath)
            {
                foreach (string input in relativePath.Split('/'))
                {
                    if (this.regex.IsMatch(input))
                        return true;
                }

                return false;
            }
        }
    }
}
