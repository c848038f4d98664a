/*
 * Decides whether a path under a root directory is excluded by an ordered list of ignore patterns.
 * IsIgnored turns the full path into a forward-slash relative path and runs it through every
 * pattern, and the last pattern that matches decides the result, so a negated pattern can reverse
 * an earlier match. AddPatterns builds the patterns from text lines. Each pattern matches by
 * directory prefix, by any single path segment, or by its regex on the whole path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace GhostWriter.Properties.AddDiscretionaryAclAccountOperator
{
    internal sealed partial class IgnoreRules
    {
        public static string IgnoreFileName;
        private static readonly string[] FilePathMarkers =
        {
            "//// filepath:",
            "//// Filepath:",
            "// filepath:",
            "// Filepath:",
            "# filepath:",
            "# Filepath:",
            "<!-- filepath:",
            "/* filepath:",
        };

        private readonly List<IgnorePattern> ignorePatterns;

        private IgnoreRules(List<IgnorePattern> patterns)
        {
            ignorePatterns = patterns;
        }

        public bool IsIgnored(string rootDirectory, string fullPath)
        {
            // Both separator kinds become '/' so that patterns written with forward slashes match
            // on any platform.
            string relativePath = GhostWriter.Properties.IsNestedFamANDAssemInternalEncoderBestFitFallback.HasRelatedActivityIDDateStart
                .DXYNSetSafeWaitHandle(rootDirectory, fullPath)
                .Replace(Path.DirectorySeparatorChar, '/')
                .Replace(Path.AltDirectorySeparatorChar, '/');
            // Every pattern is checked with no early exit, so for a path matched by an ignoring
            // pattern and then by a later negated one, the result ends false; a path that no
            // pattern matches also stays false.
            var isMatch = false;
            foreach (var pattern in ignorePatterns)
            {
                if (pattern.Matches(relativePath))
                    isMatch = !pattern.IsNegated;
            }

            return isMatch;
        }

        private static void AddPatterns(
            List<IgnorePattern> patterns,
            IEnumerable<string> lines
        )
        {
            foreach (string line in lines)
            {
                // Lines that give no pattern come back as null and are skipped.
                var builder = IgnorePattern.CDSCollectionETWBCLProviderKeyContainerPermissionAccessEntryEnumerator(
                    line
                );
                if (builder != null)
                    patterns.Add(builder);
            }
        }

        private sealed partial class IgnorePattern
        {
            private readonly string literal;
            private readonly Regex regex;
            private readonly bool directoryOnly;
            private readonly bool anchored;
            private readonly bool containsSlash;
            private readonly bool negated;

            public bool IsNegated => negated;

            /// <summary>
            /// Directory-only patterns decide through MatchesDirectory alone. A pattern without a
            /// slash also matches if any single segment fits, so one that matches "bin" hits
            /// "src/bin/a.dll".
            /// </summary>
            public bool Matches(string relativePath)
            {
                relativePath = relativePath.TrimStart('/');
                if (directoryOnly)
                    return MatchesDirectory(relativePath);
                if (!containsSlash && MatchesAnySegment(relativePath))
                    return true;
                return regex.IsMatch(relativePath);
            }

            private bool MatchesDirectory(string relativePath)
            {
                if (literal.Length == 0)
                    return false;
                if (anchored || containsSlash)
                {
                    // This is a case-insensitive prefix test on whole segments: literal "build"
                    // matches "build" and "Build/out.txt" but not "builder/x".
                    if (
                        !relativePath.Equals(literal, StringComparison.OrdinalIgnoreCase)
                        && !relativePath.StartsWith(
                            literal + '/',
                            StringComparison.OrdinalIgnoreCase
                        )
                    )
                        return false;

                    return true;
                }

                foreach (string segment in relativePath.Split('/', StringSplitOptions.None))
                {
                    if (regex.IsMatch(segment))
                        return true;
                }

                return false;
            }

            private bool MatchesAnySegment(string relativePath)
            {
                // StringSplitOptions.None keeps empty segments, so "a//b" also tests an empty
                // string against the regex.
                foreach (string segment in relativePath.Split('/', StringSplitOptions.None))
                {
                    if (regex.IsMatch(segment))
                        return true;
                }

                return false;
            }
        }
    }
}
