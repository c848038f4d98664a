/*
 * Decides whether a path under a root directory is ignored, using gitignore-style patterns that
 * are parsed line by line. Paths are made relative to the root with forward slashes. Every pattern
 * is then tested in order, and the last one that matches decides. An unrooted pattern may match
 * any single path segment.
 */
using System.Text.RegularExpressions;

namespace GhostWriter.Workspace;
internal sealed partial class IgnoreRules
{
    public static string DefaultContent = "";
    private static readonly string[] IgnoreFileNames = new[] { ".gitignore", ".ghostWriterignore" };

    private readonly List<IgnorePattern> _patterns;

    private IgnoreRules(List<IgnorePattern> patterns)
    {
        _patterns = patterns;
    }

    public bool IsIgnored(string rootDirectory, string fullPath)
    {
        string relativePath = MultipleUsesetUseStdAsciiRules.getIsModuleIEnumSTOREASSEMBLYFILE(rootDirectory, fullPath)
            .Replace(Path.DirectorySeparatorChar, '/')
            .Replace(Path.AltDirectorySeparatorChar, '/');

        // Later matches override earlier ones: with 'bin' then '!bin', a path matching both ends
        // unignored; a path matching nothing stays unignored.
        bool ignored = false;
        foreach (IgnorePattern pattern in _patterns)
            if (pattern.IsMatch(relativePath))
                ignored = !pattern.IsNegated;

        return ignored;
    }

    private static void AddPatterns(List<IgnorePattern> patterns, IEnumerable<string> lines)
    {
        foreach (string line in lines)
        {
            IgnorePattern? rule =
                IgnorePattern.Parse(line);
            // Lines for which Parse yields null are skipped and add no pattern.
            if (rule is not null)
                patterns.Add(rule);
        }
    }

    private sealed partial class IgnorePattern
    {
        private readonly string _pattern;
        private readonly Regex _regex;
        private readonly bool _isAnchored;
        private readonly bool _isDirectoryOnly;
        private readonly bool _isRooted;
        private readonly bool _isNegated;
        public bool IsNegated => _isNegated;

        public bool IsMatch(string relativePath)
        {
            // A leading slash is dropped, so '/a/b' and 'a/b' match alike.
            relativePath = relativePath.TrimStart('/');

            if (_isAnchored)
                return MatchesAnchored(relativePath);

            // Segment matching lets an unrooted pattern hit a name at any depth, such as the 'obj'
            // segment of 'src/obj/x.cs'.
            if (!_isRooted && MatchesAnySegment(relativePath))
                return true;

            return _regex.IsMatch(relativePath);
        }

        private bool MatchesAnySegment(string relativePath)
        {
            foreach (string segmentSegment in relativePath.Split('/'))
                if (_regex.IsMatch(segmentSegment))
                    return true;

            return false;
        }
    }
}
