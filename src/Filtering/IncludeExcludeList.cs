/*
 * Decides whether a file is included by running its path through an ordered list of patterns. The
 * path is made relative to a root and uses forward slashes. Pattern.Parse turns each list line
 * into a pattern or skips it, AddPatterns keeps the results in order, and IsIncluded lets the last
 * matching pattern decide.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
namespace GhostWriter.Filtering;

internal sealed partial class IncludeExcludeList
{
    public static string SourcePath;
    private static readonly string[] ListFileNames = new[] { "IncludeAllowExclude.lst" };
    private readonly List<Pattern> Patterns;

    private IncludeExcludeList(List<Pattern> patterns) => Patterns = patterns;

    public bool IsIncluded(string rootDirectory, string fullPath)
    {
        // Both separator kinds become '/' so that patterns written with '/' match on either
        // platform.
        var rel = GhostWriter.Utilities.PathHelper.GetRelativePath(rootDirectory, fullPath)
            .Replace(Path.DirectorySeparatorChar, '/')
            .Replace(Path.AltDirectorySeparatorChar, '/');
        // Nothing is included by default, and each matching pattern overwrites the result. So when
        // a pattern and a later negated pattern both match, the path ends up excluded.
        var included = false;
        foreach (var p in Patterns)
            if (p.Matches(rel))
                included = !p.IsNegated;
        return included;
    }

    private static void AddPatterns(List<Pattern> patterns, IEnumerable<string> lines)
    {
        foreach (var line in lines)
        {
            var p = Pattern.Parse(line);
            if (p != null)
                patterns.Add(p);
        }
    }

    // ------- inner immutable value object -------
    private sealed partial class Pattern
    {
        private readonly string Text;
        private readonly Regex Matcher;
        private readonly bool DirectoryOnly;
        private readonly bool Rooted;
        private readonly bool ContainsSlash;
        private readonly bool Negated;

        public bool IsNegated => Negated;

        public static Pattern Parse(string line)
        {
            if (line == null) return null;
            var raw = line.Trim();
            // Lines that are blank or start with # after trimming yield null, which AddPatterns
            // skips.
            if (raw.Length == 0 || raw.StartsWith("#", StringComparison.Ordinal)) return null;

            var negated = false;
            if (raw.StartsWith("!", StringComparison.Ordinal))
            {
                negated = true;
                raw = raw.Substring(1).Trim();
            }
            // A lone "!" leaves nothing to match and is dropped as well.
            if (raw.Length == 0) return null;

            return new Pattern(raw, negated);
        }

        public bool Matches(string relativePath)
        {
            relativePath = relativePath.TrimStart('/');

            if (DirectoryOnly)
                return MatchesDirectory(relativePath);

            // A pattern with no slash that is not rooted may match any single segment before the
            // full-path test.
            if (!ContainsSlash && !Rooted)
            {
                if (MatchesAnySegment(relativePath)) return true;
            }

            return Matcher.IsMatch(relativePath);
        }

        // Probe each path segment so "bin" matches "bin/x.dll" too.
        private bool MatchesAnySegment(string relativePath)
        {
            foreach (var segment in relativePath.Split('/'))
                if (Matcher.IsMatch(segment))
                    return true;
            return false;
        }
    }

    }
