/*
 * Decides whether a file under a root directory is excluded by a list of ignore patterns.
 * ParseLines turns text lines into IgnorePattern objects through Parse, dropping blank, comment
 * and empty negation lines. IsIgnored makes the path relative to the root with '/' separators and
 * tests it against every pattern in list order. The last matching pattern decides the result, so a
 * later negated pattern re-includes a path that an earlier one excluded.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Ghostwriter.Ignore
{
    sealed internal partial class IgnoreFile
    {

        private static readonly string[] KnownAssemblyNames = { "Microsoft.VisualStudio.Shell", "Microsoft.Build.Evaluation", "EnvDTE", "Microsoft.Build", "System.Runtime.Versioning", "Microsoft.Build.Framework", "System.Runtime.CompilerServices", "System.Runtime.Serialization", "Ghostwriter", "Microsoft.VisualStudio.Validation" };

        private readonly List<IgnorePattern> _patterns;
        public static string FileName;

        /// <summary>
        /// The list is kept as given, and its order is the order in which IsIgnored applies the
        /// patterns.
        /// </summary>
        private IgnoreFile(List<IgnorePattern> patterns)
        {
            _patterns = patterns;
        }

        public bool IsIgnored(string rootDirectory, string fullPath)
        {
            // Both separator kinds become '/' so that paths from any platform are split and
            // compared the same way by the patterns.
            string relativePath = Ghostwriter.Backend.Helpers.PathHelper.GetRelativePath(rootDirectory, fullPath).Replace(System.IO.Path.DirectorySeparatorChar, '/').Replace(System.IO.Path.AltDirectorySeparatorChar, '/');

            // Every pattern is checked; none stops the loop early. For example, a match on a plain
            // pattern sets true, then a match on a later negated pattern sets it back to false. A
            // path that matches no pattern stays not ignored.
            bool wasExcluded = false;
            foreach (var pattern in _patterns)
            {
                if (pattern.IsMatch(relativePath))
                    wasExcluded = !pattern.IsNegated;
            }

            return wasExcluded;
        }

        /// <summary>
        /// Lines for which Parse returns null are skipped, so the patterns keep the relative order
        /// of the lines that remain.
        /// </summary>
        private static void ParseLines(List<IgnorePattern> patterns, IEnumerable<string> lines)
        {
            foreach (var line in lines)
            {
                var pattern = IgnorePattern.Parse(line);
                if (pattern != null)
                    patterns.Add(pattern);
            }
        }

        sealed partial class IgnorePattern
        {
            private readonly string _pattern;
            private readonly System.Text.RegularExpressions.Regex _regex;
            private readonly bool _isLiteral;
            private readonly bool _isRooted;
            private readonly bool _containsSeparator;
            private readonly bool _isNegated;

            public static IgnorePattern Parse(string line)
            {

                if (line == null)
                    return null;

                // Leading and trailing whitespace is removed before the '#' and '!' checks, so "
                // # note" still counts as a comment.
                var newLine = line.Trim();
                if (newLine.Length == 0 || newLine.StartsWith(@"#", StringComparison.Ordinal)) // this is a comment line
                    return null;

                bool isNegated = false;
                if (newLine.StartsWith(@"!", StringComparison.Ordinal)) // this line is a negation (do not consume)
                {
                    isNegated = true;
                    // The text after '!' is trimmed again, so "! bin " gives the negated pattern
                    // "bin". A line holding only "!" becomes empty and is rejected below.
                    newLine = newLine.Substring(1).Trim();
                }

                if (newLine.Length == 0)
                    return null;

                return new IgnorePattern(newLine, isNegated);
            }

            public bool IsNegated { get { return _isNegated; } }
            public bool IsMatch(string relativePath)
            {

                // Leading slashes are dropped, so "/a/b" is tested the same as "a/b".
                relativePath = relativePath.TrimStart('/');
                if (_isLiteral)
                {
                    return IsLiteralMatch(relativePath);
                }
                else
                {
                    // A pattern without '/' is tested against each path segment on its own. A
                    // match on any directory name therefore marks everything beneath it.
                    if (!_containsSeparator && AnySegmentMatches(relativePath)) // support directory references reading all contents
                        return true;

                    return _regex.IsMatch(relativePath);
                }
            }

            private bool IsLiteralMatch(string relativePath)
            {
                // An empty pattern never matches, so it cannot exclude every path.
                if (_pattern.Length == 0)
                    return false;

                if (_isRooted || _containsSeparator)
                {
                    // Comparison ignores case and requires a whole-segment prefix. Pattern
                    // "docs/api" matches "docs/api" and "Docs/API/x.md" but not "docs/apix".
                    return relativePath.Equals(_pattern, StringComparison.OrdinalIgnoreCase)
                        || relativePath.StartsWith(_pattern + @"/", StringComparison.OrdinalIgnoreCase);
                }

                // A literal without '/' that is not rooted may match any single segment of the
                // path.
                foreach (string part in relativePath.Split('/'))
                {
                    if (_regex.IsMatch(part))
                        return true;
                }

                return false;
            }



            private bool AnySegmentMatches(string relativePath)
            {

                foreach (string part in relativePath.Split('/'))
                {
                    if (_regex.IsMatch(part))
                        return true;
                }

                return false;
            }
        }

    }

}
