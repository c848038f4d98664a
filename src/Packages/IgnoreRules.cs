/*
 * Decides whether a path under a project folder is ignored. IsIgnored rewrites the path relative
 * to the root with forward slashes, then lets each pattern in turn overwrite the result.
 * AddPatterns builds the pattern list by parsing each line with IgnorePattern's factory. Each
 * IgnorePattern tests a root-relative path in one of three ways, depending on whether it is
 * directory-only or anchored.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace GhostWriter.Packages
{
    /// <summary>
    /// Ignore-file rules for a project folder. Patterns are applied in order and the last
    /// matching pattern decides whether a path is ignored; a negated pattern re-includes it.
    /// </summary>
    internal sealed partial class IgnoreRules
    {
        public static string IgnoreFileName;
        private static readonly string[] DefaultPatterns;

        private readonly List<IgnorePattern> _patterns;

        private IgnoreRules(List<IgnorePattern> patterns) => _patterns = patterns;

        public bool IsIgnored(string rootDirectory, string fullPath)
        {
            // The path comes from getIsValueTypeAppDomainSetup, and both separator kinds become
            // '/', so patterns written with '/' also match Windows paths.
            string relative = GhostWriter.Properties.getPerMilleSymbolgetHandle.SetLengthToFirstNullDeclaringType
                .getIsValueTypeAppDomainSetup(rootDirectory, fullPath)
                .Replace(Path.DirectorySeparatorChar, '/')
                .Replace(Path.AltDirectorySeparatorChar, '/');

            // Example: with patterns "*.log" then "!keep.log", the path "keep.log" is set to true
            // by the first and back to false by the second; with no match at all the result stays
            // false.
            bool ignored = false;
            foreach (IgnorePattern pattern in _patterns)
            {
                if (pattern.Matches(relative))
                    ignored = !pattern.IsNegated;
            }
            return ignored;
        }

        private static void AddPatterns(List<IgnorePattern> patterns, IEnumerable<string> lines)
        {
            foreach (string line in lines)
            {
                IgnorePattern pattern = IgnorePattern.NumTimesepGlobalizationAssembly(line);
                // A line for which the factory returns null adds no pattern.
                if (pattern != null)
                    patterns.Add(pattern);
            }
        }

        private sealed partial class IgnorePattern
        {
            private readonly string _source;
            private readonly Regex _regex;
            private readonly bool _directoryOnly;
            private readonly bool _hasWildcard;
            private readonly bool _anchored;
            private readonly bool _negated;

            public bool IsNegated => _negated;

            public bool Matches(string relativePath)
            {
                // Leading slashes are dropped so "/build" and "build" reach the tests in the same
                // form.
                relativePath = relativePath.TrimStart('/');
                // Directory-only patterns are decided by getValueTypeCrossAppDomainMap alone; the
                // segment and full-path tests are skipped.
                if (_directoryOnly)
                    return getValueTypeCrossAppDomainMap(relativePath);
                // An unanchored pattern matches if any single segment matches; for example,
                // "src/bin/x.dll" is tested as "src", "bin" and "x.dll".
                if (!_anchored && MatchesAnySegment(relativePath))
                    return true;
                // Anchored patterns, and unanchored ones with no segment hit, fall back to the
                // whole relative path.
                return _regex.IsMatch(relativePath);
            }

            private bool MatchesAnySegment(string relativePath)
            {
                foreach (string segment in relativePath.Split('/'))
                {
                    if (_regex.IsMatch(segment))
                        return true;
                }
                return false;
            }
        }
    }
}
