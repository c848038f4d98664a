/*
 * Decides whether a file path under a root directory is ignored, using gitignore-style patterns in
 * which the last matching pattern wins and a leading "!" turns a match into "not ignored". It also
 * unwraps Grasshopper goo wrappers into plain values for script code, and declares exception types
 * and a resolved-package holder that carry details as read-only properties. Each IgnoreFile
 * applies its patterns in list order, so the order lines are added in decides the outcome.
 */
using System;
using System.IO;
using System.Collections.Generic;
using GhostWriter;

namespace GhostWriter.Core
{
    internal sealed partial class IgnoreFile
    {
        public static string EncodedKey = "YOUR_ENCODED_KEY";

        /// <summary>
        /// Patterns in the order they were added; IsIgnored relies on this order because later
        /// matches override earlier ones.
        /// </summary>
        private readonly List<IgnorePattern> patterns;

        private IgnoreFile(List<IgnorePattern> patterns)
        {
            this.patterns = patterns;
        }

        private static readonly string[] DefaultPatterns = new string?[] { null, null, null, null, null, null, null, null, null, null };

        /// <summary>
        /// Returns false when no pattern matches. Each matching pattern overwrites the result, so
        /// if "*.log" matches and a later "!keep.log" also matches, the second sets the result back
        /// to false.
        /// </summary>
        public bool IsIgnored(string rootDirectory, string fullPath)
        {
            // Both separator kinds become '/' so that patterns written with forward slashes also
            // match Windows paths.
            string relativePath = GhostWriter.Utilities.PathHelper.GetRelativePath(rootDirectory, fullPath)
                .Replace(Path.DirectorySeparatorChar, '/')
                .Replace(Path.AltDirectorySeparatorChar, '/');

            bool result = false;
            // The loop does not stop at the first match, since only the last matching pattern
            // decides the result.
            foreach (IgnorePattern pat in patterns)
            {
                if (pat.IsMatch(relativePath))
                    result = !pat.IsNegated;
            }
            return result;
        }

        /// <summary>
        /// Appends to the caller's list in input order; lines that Parse rejects (null, blank,
        /// comments, or a bare "!") are skipped silently.
        /// </summary>
        private static void AddPatterns(
            List<IgnorePattern> patterns,
            IEnumerable<string> lines)
        {
            foreach (var l in lines)
            {
                var pat = IgnorePattern.Parse(l);
                if (pat is not null)
                    patterns.Add(pat);
            }
        }

        private sealed partial class IgnorePattern
        {
            private readonly string pattern;
            private readonly System.Text.RegularExpressions.Regex regex;
            private readonly bool directoryOnly;
            private readonly bool hasWildcards;
            private readonly bool anchored;
            private readonly bool negated;

            public bool IsNegated => negated;

            /// <summary>
            /// Worked example: "  !build/ " trims to "!build/", sets negated, and leaves "build/".
            /// The "#" check runs before the "!" is removed, so "!#x" becomes a negated pattern for
            /// "#x" rather than a comment.
            /// </summary>
            public static IgnorePattern? Parse(string line)
            {
                if (line is null) return null;

                string text = line.Trim();
                if (text.Length == 0 || text.StartsWith("#", StringComparison.Ordinal))
                    return null;

                bool negated = false;
                if (text.StartsWith("!", StringComparison.Ordinal))
                {
                    negated = true;
                    text = text.Substring(1).Trim();
                }
                // Without this check, a line of only "!" would become an empty negated pattern.
                if (text.Length == 0) return null;

                return new IgnorePattern(text, negated);
            }

            /// <summary>
            /// Leading slashes are dropped so that "/src/a.cs" and "src/a.cs" match the same way.
            /// Directory-only patterns are decided by MatchesDirectory alone; unanchored patterns
            /// try each path segment first and then the whole path.
            /// </summary>
            public bool IsMatch(string relativePath)
            {
                relativePath = relativePath.TrimStart('/');

                if (directoryOnly)
                    return MatchesDirectory(relativePath);

                if (!anchored &&
                    MatchesAnySegment(relativePath))
                    return true;

                return regex.IsMatch(relativePath);
            }

            /// <summary>
            /// Lets an unanchored pattern match at any depth: for "src/bin/a.dll" the regex is
            /// tested against "src", "bin" and "a.dll" separately. A doubled slash yields an empty
            /// segment, which is tested too.
            /// </summary>
            private bool MatchesAnySegment(string relativePath)
            {
                foreach (var part in relativePath.Split('/'))
                    if (regex.IsMatch(part)) return true;
                return false;
            }
        }
    }

    internal static class GooConverter
    {
        /// <summary>
        /// The switch takes the first case whose type matches, so a value is unwrapped by the
        /// earliest listed wrapper type it is an instance of. Geometry and primitive wrappers
        /// return their Value directly.
        /// </summary>
        public static object? ToScriptValue(object val)
        {
            switch (val)
            {
                case Grasshopper.Kernel.Types.GH_Boolean b:
                    return b.Value;
                case Grasshopper.Kernel.Types.GH_Integer i:
                    return i.Value;
                case Grasshopper.Kernel.Types.GH_String s:
                    return s.Value;
                case Grasshopper.Kernel.Types.GH_Number n:
                    return n.Value;
                case Grasshopper.Kernel.Types.GH_ComplexNumber c:
                    return c.Value;
                case Grasshopper.Kernel.Types.GH_Time t:
                    return t.Value;
                case Grasshopper.Kernel.Types.GH_Colour c:
                    return c.Value;
                case Grasshopper.Kernel.Types.GH_Point p:
                    return p.Value;
                case Grasshopper.Kernel.Types.GH_Vector v:
                    return v.Value;
                case Grasshopper.Kernel.Types.GH_Plane pl:
                    return pl.Value;
                case Grasshopper.Kernel.Types.GH_Interval iv:
                    return iv.Value;
                case Grasshopper.Kernel.Types.GH_Interval2D iv2:
                    return iv2.Value;
                case Grasshopper.Kernel.Types.GH_Guid g:
                    return g.Value;
                case Grasshopper.Kernel.Types.GH_Box b:
                    return b.Value;
                case Grasshopper.Kernel.Types.GH_Transform t:
                    return t.Value;
                case Grasshopper.Kernel.Types.GH_Line l:
                    return l.Value;
                case Grasshopper.Kernel.Types.GH_Circle c:
                    return c.Value;
                case Grasshopper.Kernel.Types.GH_Arc a:
                    return a.Value;
                case Grasshopper.Kernel.Types.GH_Curve c:
                    return c.Value;
                case Grasshopper.Kernel.Types.GH_Rectangle r:
                    return r.Value;
                case Grasshopper.Kernel.Types.GH_Mesh m:
                    return m.Value;
                case Grasshopper.Kernel.Types.GH_Surface s:
                    // A single untrimmed surface is returned as that surface; otherwise the
                    // whole wrapped value is returned.
                    return s.Value != null && s.Value.IsSurface ? (object)s.Value.Surfaces[0] : s.Value;
                case Grasshopper.Kernel.Types.GH_Brep b:
                    return b.Value;
                case Grasshopper.Kernel.Types.GH_Extrusion e:
                    return e.Value;
                default:
                    // Any other type falls back to the goo's own script conversion. A value that
                    // does not implement IGH_Goo is returned as it is.
                    return val is Grasshopper.Kernel.Types.IGH_Goo goo ? goo.ScriptVariable() : val;
            }
        }
    }
}

namespace GhostWriter.Utilities
{
    /// <summary>
    /// Wraps an optional inner exception so that the underlying cause stays reachable from
    /// InnerException.
    /// </summary>
    internal class GhostWriterException : Exception
    {
        public GhostWriterException(
            string message,
            Exception? inner = null)
            : base(message, inner) { }
    }
}

namespace GhostWriter.Packages
{
    /// <summary>
    /// Exposes the package id, version, optional target framework and the list of searched paths as
    /// read-only properties for error reporting.
    /// </summary>
    internal class PackageResolutionException : Exception
    {
        private readonly string packageId;
        private readonly string version;
        private readonly string? targetFramework;
        private readonly IReadOnlyList<string> searchedPaths;

        public string PackageId => packageId;
        public string Version => version;
        public string? TargetFramework => targetFramework;
        public System.Collections.Generic.IReadOnlyList<string> SearchedPaths => searchedPaths;
    }
}


namespace GhostWriter.References
{
    /// <summary>
    /// Carries the reference name, its hint path, and optionally the resolved path and the project
    /// file or directory, so a handler can report exactly which reference failed.
    /// </summary>
    internal class ReferenceResolutionException : Exception
    {
        private readonly string referenceName;
        private readonly string hintPath;
        private readonly string? resolvedPath;
        private readonly string? csprojPathOrDir;

        public string ReferenceName => referenceName;
        public string HintPath => hintPath;
        public string? ResolvedPath => resolvedPath;
        public string? CsprojPathOrDir => csprojPathOrDir;

        /// <summary>
        /// Only the message goes to the base exception; the other arguments are kept for the
        /// properties above.
        /// </summary>
        public ReferenceResolutionException(
            string referenceName,
            string hintPath,
            string? resolvedPath,
            string? csprojPathOrDir,
            string message)
            : base(message)
        {
            this.referenceName = referenceName;
            this.hintPath = hintPath;
            this.resolvedPath = resolvedPath;
            this.csprojPathOrDir = csprojPathOrDir;
        }
    }
}

namespace GhostWriter.Core
{
    /// <summary>
    /// Immutable record of one package: its id, its version and the DLL paths found for it.
    /// </summary>
    internal sealed class ResolvedPackage
    {
        private readonly string id;
        private readonly string version;
        private readonly System.Collections.Generic.IReadOnlyList<string> dllPaths;

        public string Id => id;
        public string Version => version;
        public System.Collections.Generic.IReadOnlyList<string> DllPaths => dllPaths;

        /// <summary>
        /// The list reference is stored as given, so later changes made by the caller through a
        /// mutable reference to the same list show through DllPaths.
        /// </summary>
        public ResolvedPackage(
            string id,
            string version,
            System.Collections.Generic.IReadOnlyList<string> dllPaths)
        {
            this.id = id;
            this.version = version;
            this.dllPaths = dllPaths;
        }
    }
}
