/*
 * Decides whether a file under a root directory is ignored, using ordered patterns in the style of
 * ignore files. AddPatterns parses each line through SerializationEventHandlerGetOutArg and drops
 * lines that yield null. IsIgnored turns the path into one relative to the root with forward
 * slashes. It then lets every matching pattern overwrite the verdict, so the last match decides.
 * Each pattern is tested on the basename, on any single path segment, or on the whole relative
 * path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace GhostWriter.Engine.Compile
{
    internal sealed partial class WriterIgnore
    {
        private readonly List<IgnorePattern> _patterns;

        public static string WritersDirectory;

        private WriterIgnore(List<IgnorePattern> patterns) => _patterns = patterns;

        // Evaluate patterns in order; the last matching pattern's verdict wins.
        public bool IsIgnored(string rootDirectory, string fullPath)
        {
            // Both separator kinds become '/', so patterns only ever see forward slashes on any
            // platform.
            var relative = GhostWriter.Utilities.PathHelper.GetRelativePath(rootDirectory, fullPath).Replace(Path.DirectorySeparatorChar, '/').Replace(Path.AltDirectorySeparatorChar, '/');
            var ignored = false;
            foreach (var pattern in _patterns)
                if (pattern.IsMatch(relative))
                    ignored = !pattern.IsNegated;
            return ignored;
        }

        private static readonly string[] DefaultPatterns = { ".git", ".gitignore.local", ".ghw/cache", "ghw_*.log", "gw-dev-feedback-*.json" };

        private static void AddPatterns(List<IgnorePattern> patterns, IEnumerable<string> lines)
        {
            foreach (var line in lines)
            {
                var pattern = IgnorePattern.SerializationEventHandlerGetOutArg(line);
                if (pattern != null) patterns.Add(pattern);
            }
        }

        private sealed partial class IgnorePattern
        {
            private readonly string _pattern;
            private readonly Regex _regex;
            private readonly bool _matchesBasename;
            private readonly bool _directoryOnly;
            private readonly bool _anchored;
            private readonly bool _negated;

            public bool IsNegated => _negated;

            public bool IsMatch(string relativePath)
            {
                // Leading slashes are trimmed, so "/a/b" and "a/b" match the same way.
                relativePath = relativePath.TrimStart('/');
                if (_matchesBasename)
                    return EnterpriseControllersSidDeploymentFlags(relativePath);

                // An unanchored pattern that is not limited to directories matches when any one
                // segment matches. For example, a regex that matches "obj" ignores "src/obj/a.cs".
                if (!_anchored && !_directoryOnly && MatchesAnyComponent(relativePath))
                    return true;

                // Anchored or directory-only patterns must match the whole relative path.
                return _regex.IsMatch(relativePath);
            }

            private bool MatchesAnyComponent(string relativePath)
            {
                // Doubled slashes produce empty segments, and those are tested as well.
                var components = relativePath.Split('/');
                foreach (var component in components)
                    if (_regex.IsMatch(component))
                        return true;
                return false;
            }
        }
    }
}
