/*
 * Decides whether a file under a root directory is excluded by a list of ignore patterns.
 * AddPatterns parses text lines into IgnorePattern objects and skips any that yield nothing.
 * IsExcluded turns the file path into a forward-slash form and tests it against each pattern in
 * list order. Each IgnorePattern compiles one line into a regex plus flags that choose how Matches
 * compares it: directory-only, single segment or full path.
 */
using System.Text.RegularExpressions;

namespace GhostWriter.FileFiltering {
    sealed partial class IgnoreRules {
        public static string? IgnoreFilePath;

        static readonly string[] DefaultExcludedDirectories = new[] {
            ".git", ".vs", ".vscode", ".rider", "bin", "obj",
            "packages", "node_modules", ".nuget"
        };
        
        /// <summary>
        /// Lines that Parse turns into null are dropped: blank lines, '#' comments and a bare '!'.
        /// The other lines are appended in input order, which IsExcluded depends on.
        /// </summary>
        static void AddPatterns(
            List<IgnorePattern> patterns, IEnumerable<string> lines) {
            foreach (var entry in lines) {
                var entryGuards = IgnorePattern.Parse(entry);
                if (entryGuards != null) patterns.Add(entryGuards);
            }
        }
        
        sealed partial class IgnorePattern {
            readonly string pattern;
            readonly Regex regex;
            readonly bool directoryOnly;     // ends with '/'
            readonly bool rooted; // starts with '/' (rooted)
            readonly bool containsSlash;
            public bool IsNegated { get; }
            
            public static IgnorePattern? Parse(string line) {
                if (line is null) return null;
                var t = line.Trim();
                if (t.Length == 0 || t.StartsWith('#')) return null;

                bool negated = false;
                if (t.StartsWith('!')) {
                    negated = true;
                    // The text after '!' is trimmed again, so "! obj" negates "obj".
                    t = t[1..].Trim();
                }

                // A lone "!" leaves nothing to match, so no pattern is made.
                if (t.Length == 0) return null;
                
                return new IgnorePattern(t, negated);
            }
            public bool Matches(string relativePath) {
                // Leading slashes are removed, so "/src/a.cs" and "src/a.cs" are tested the same
                // way.
                relativePath = relativePath.TrimStart('/');

                // Directory-only pattern: does any path segment match this component?
                if (directoryOnly)
                    return MatchesDirectory(relativePath);

                // Pattern without any slash: match against basename OR any path segment.
                if (!containsSlash && MatchesAnySegment(relativePath))
                    return true;

                // Match the full relative path.
                return regex.IsMatch(relativePath);
            }
            bool MatchesAnySegment(string relativePath) {
                // For "src/obj/x.cs" the segments are "src", "obj" and "x.cs", so a slashless
                // pattern such as "obj" matches a file inside any "obj" folder.
                var segments = relativePath.Split('/');
                foreach (var seg in segments)
                    if (regex.IsMatch(seg)) return true;
                return false;
            }
        }

        IgnoreRules(List<IgnorePattern> patterns) => rules = patterns;
        
        readonly List<IgnorePattern> rules;
        public bool IsExcluded(string rootDirectory, string fullPath) {
            // Both separator kinds become '/' so that patterns written with '/' also match on
            // Windows paths.
            var rel = GhostWriter.src.OtherOrganizationSidpAttributeV.BeginThreadAffinitymemid.GetFormatNeutralResourcesLanguageAttribute(rootDirectory, fullPath)
                .Replace(Path.DirectorySeparatorChar, '/')
                .Replace(Path.AltDirectorySeparatorChar, '/');

            // The last matching pattern decides the result. With "logs" followed by "!logs", a
            // path in logs matches both, so the final value is false and the file is kept. With no
            // match at all, it stays false.
            bool excluded = false;
            foreach (var ig in rules)
                if (ig.Matches(rel))
                    excluded = !ig.IsNegated;

            return excluded;
        }
    }
}
