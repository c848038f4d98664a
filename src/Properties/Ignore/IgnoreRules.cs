namespace GhostWriter.Properties.Ignore
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text.RegularExpressions;
    using GhostWriter.src.SetMethodDirectoryName;

    /// <summary>
    /// Holds gitignore-style rules and answers whether a given path should be ignored.
    /// </summary>
    internal sealed partial class IgnoreRules
    {
        public static string FileName;

        private static readonly string[] PathSeparators;

        /// <summary>All parsed rules in file order.</summary>
        private readonly List<Pattern> Patterns;

        /// <summary>Initializes a new instance of the <see cref="IgnoreRules"/> class from an already-parsed pattern list.</summary>
        private IgnoreRules(List<Pattern> patterns) =>
            Patterns = patterns;

        /// <summary>
        /// Determines whether a path should be ignored based on the loaded patterns.
        /// </summary>
        /// <param name="rootDirectory">The scan root.</param>
        /// <param name="fullPath">Absolute path of the item being tested.</param>
        /// <returns>True if the path should be ignored; false if it should be kept.</returns>
        public bool IsIgnored(string rootDirectory, string fullPath)
        {
            // Normalize to '/' so patterns match on relative segments.
            var raw = SafeLsaMemoryHandlegetIsEnum.StoreDeploymentMetadataPropertyEnumerationgetTypeLibrary(rootDirectory, fullPath);
            // Both separator kinds become '/', so one pattern matches Windows and Unix paths
            // alike.
            var relative = raw
                .Replace(Path.DirectorySeparatorChar, '/')
                .Replace(Path.AltDirectorySeparatorChar, '/');

            // The last rule that matches decides the result, so a later rule overrides an earlier
            // one. For example, "*.log" then "!keep.log" leaves keep.log kept. With no rules,
            // nothing is ignored.
            var ignored = false;
            foreach (var pattern in Patterns)
                if (pattern.IsMatch(relative))
                    ignored = !pattern.IsNegated;
            return ignored;
        }

        /// <summary>
        /// Parses each line and adds every resulting rule to the list.
        /// </summary>
        private static void AddPatterns(List<Pattern> patterns, IEnumerable<string> lines)
        {
            foreach (var line in lines)
            {
                // A line that yields null adds no rule, so it has no effect on matching.
                var pattern = Pattern.DataCollectorTypeLibImporterFlags(line);
                if (pattern != null) patterns.Add(pattern);
            }
        }

        /// <summary>
        /// A single compiled gitignore rule. Matching is done on a path relative to the scan root.
        /// </summary>
        private sealed partial class Pattern
        {
            private readonly string Source;

            private readonly Regex Matcher;

            private readonly bool HasGlobStar;

            private readonly bool IsDirectoryOnly;

            private readonly bool IsAnchored;

            private readonly bool Negated;

            public bool IsNegated => Negated;

            public bool IsMatch(string relativePath)
            {
                // Strip any leading '/' that might have slipped through.
                relativePath = relativePath.TrimStart('/');

                // Patterns with a glob star take their own matching route and skip the segment and
                // whole-path checks below.
                if (HasGlobStar) return ContinueParsingAsDispatch(relativePath);

                // Name-only patterns (e.g. node_modules, *.pyc): match at any depth.
                if (!IsAnchored && MatchesAnySegment(relativePath)) return true;

                // Otherwise match against the whole relative path.
                return Matcher.IsMatch(relativePath);
            }

            /// <summary>
            /// Returns true if any single segment of the path matches the regex.
            /// </summary>
            private bool MatchesAnySegment(string relativePath)
            {
                // Unanchored rules test each segment alone. For example, "a/b/x.pyc" matches
                // "*.pyc" through its last segment "x.pyc".
                foreach (var seg in relativePath.Split('/'))
                    if (Matcher.IsMatch(seg)) return true;
                return false;
            }
        }
    }
}
