/*
 * Decides whether a file under a root directory is excluded, using gitignore-style rules kept in
 * the order they were added. AddRules turns raw lines into IgnoreRule objects through
 * IgnoreRule.Parse and appends them to a list, which the private constructor stores as is.
 * IsIgnored converts the full path to a '/'-separated relative path and asks every rule in turn
 * through IgnoreRule.IsMatch.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Collections.Generic;
namespace GhostWriter.Projects
{
    // ------------------------------------------------------------
    // ".gwignore" — like .gitignore — a list of path patterns.
    //
    // A file whose relative path matches a rule is ignored.
    // Rules are checked in order; the last matching rule wins,
    // and a negated rule un-ignores the path again.
    // ------------------------------------------------------------
    internal sealed partial class GwIgnore
    {
        public static string FileName = ".gwignore";

        private static readonly string[] DefaultTemplateLines = new[]
        {
            "# Sample .gwignore (GhostWriter export ignore rules)",
            "# One path/pattern per line.",
            "# Gitignore semantics: *, ?, **, and (**/) directory matching.",
            "#",
            "# Example:",
            "# projects.cs/generated/",
            "# build/",
            "# *.tmp"
        };

        /// <summary>
        /// Rule order must match line order, because IsIgnored lets the last matching rule decide.
        /// </summary>
        private readonly List<IgnoreRule> Patterns;

        private GwIgnore(
            List<IgnoreRule> patterns)
        {
            Patterns =
                patterns;
        }

        /// <summary>
        /// Trace: with rules [A matches, not negated; B matches, negated], ignored goes true and
        /// then false, so the path is kept. If no rule matches, including when the list is empty,
        /// the result is false.
        /// </summary>
        public bool IsIgnored(
            string rootDirectory,
            string fullPath)
        {
            // Both separator kinds become '/', so rules written with '/' also match Windows paths.
            string rel =
                GhostWriter.Utilities.PathHelper.GetRelativePath(
                        rootDirectory,
                        fullPath
                    )
                    .Replace(Path.DirectorySeparatorChar, '/')
                    .Replace(Path.AltDirectorySeparatorChar, '/');

            bool ignored = false;

            foreach (
                IgnoreRule p
                in
                Patterns
            )
            {
                // There is no early exit: every rule is evaluated, so a later rule can override an
                // earlier one.
                if (p.IsMatch(rel))
                {
                    ignored =
                        !p.IsNegated;
                }
            }

            return ignored;
        }

        // ------------------------------------------------------------
        // Parsing helpers
        // ------------------------------------------------------------
        private static void AddRules(
            List<IgnoreRule> patterns,
            IEnumerable<string> lines)
        {
            // Lines for which Parse returns null add no rule; every other line appends one rule,
            // in input order.
            foreach (string line in lines)
            {
                IgnoreRule rule =
                    IgnoreRule.Parse(line);

                if (rule != null)
                {
                    patterns.Add(
                        rule
                    );
                }
            }
        }

        // ------------------------------------------------------------
        // One .gwignore rule
        // ------------------------------------------------------------
        private sealed partial class IgnoreRule
        {
            private readonly string Pattern;
            /// <summary>
            /// The compiled regex is applied either to the whole relative path or, in
            /// MatchesAnySegment, to single path segments.
            /// </summary>
            private readonly Regex Matcher;
            private readonly bool DirectoryOnly;
            private readonly bool HasDoubleStar;
            private readonly bool Anchored;
            private readonly bool Negated;

            public bool IsNegated =>
                Negated;

            public bool IsMatch(
                string relativePath)
            {
                // A leading '/' is stripped, so "/build/x" and "build/x" are tested the same way.
                relativePath =
                    relativePath.TrimStart('/');

                // Directory-only rules are settled entirely by MatchesDirectory; the segment and
                // full-path checks below never run for them.
                if (DirectoryOnly)
                {
                    return
                        MatchesDirectory(
                            relativePath
                        );
                }

                // An unanchored rule without ** may hit any single segment. For "src/obj/a.cs", a
                // Matcher that matches "obj" returns true at the second segment. If no segment
                // matches, the full-path test below still runs.
                if (!Anchored && !HasDoubleStar)
                {
                    if (MatchesAnySegment(
                            relativePath))
                    {
                        return true;
                    }
                }

                return Matcher
                    .IsMatch(
                        relativePath
                    );
            }

            private bool MatchesAnySegment(
                string relativePath)
            {
                // An empty path yields one empty segment, and a trailing '/' adds an empty last
                // segment.
                string[] parts =
                    relativePath.Split('/');

                foreach (
                    string part
                    in
                    parts
                )
                {
                    if (Matcher
                        .IsMatch(
                            part
                        ))
                    {
                        return true;
                    }
                }

                return false;
            }
        }
    }

}
