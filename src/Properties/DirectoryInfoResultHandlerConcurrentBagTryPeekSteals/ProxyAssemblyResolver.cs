/*
 * Matches paths against an ordered list of ignore patterns, turns Grasshopper goo wrappers into
 * the plain values scripts use, and declares exceptions and a result holder for package and
 * reference resolution. IgnoreRules keeps a Pattern list that AddPatterns fills in input order.
 * IsIgnored rewrites a path to forward slashes and lets every pattern vote, so the order of that
 * list decides the result. GooConverter keeps no state and maps each known goo type to its Value.
 * The exception classes and ResolvedPackage carry read-only values for callers.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using NuGet.Versioning;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Special;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI;
namespace GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals
{
    internal sealed partial class IgnoreRules
    {
        public static string FileName;

        private static readonly string[] DefaultPatterns;

        private readonly List<Pattern> Patterns;

        private IgnoreRules(List<Pattern> patterns)
        {
            Patterns = patterns;
        }

        /// <summary>
        /// Returns whether the path is ignored, taking the string MessageEnumsetChannelInfo builds
        /// from rootDirectory and fullPath as the path to test against every pattern.
        /// </summary>
        public bool IsIgnored(string rootDirectory, string fullPath)
        {
            // Both the primary and the alternate separator become '/', so patterns only ever see
            // forward slashes, whatever the platform.
            string str = GhostWriter.Properties.CanTransformMultipleBlocksLoadAssemblyFromString.AsyncMessageHelperKeyLength.ResponseXmlElementNamethreadLocals.MessageEnumsetChannelInfo(rootDirectory, fullPath)
                .Replace(Path.DirectorySeparatorChar, '/')
                .Replace(Path.AltDirectorySeparatorChar, '/');

            bool relevant = false;
            // The last matching pattern wins. If a plain pattern matches and a later negated
            // pattern also matches, relevant ends false; if the order is reversed, it ends true.
            foreach (var p in Patterns)
            {
                if (p.IsMatch(str))
                {
                    relevant = !p.IsNegated;
                }
            }
            // With no patterns, or none that match, the path is not ignored.
            return relevant;
        }

        /// <summary>
        /// Appends patterns in the same order as the lines, which IsIgnored depends on; lines for
        /// which TrySetCanceledDecrypt returns null are dropped.
        /// </summary>
        private static void AddPatterns(List<Pattern> patterns, IEnumerable<string> lines)
        {
            foreach (var line in lines)
            {
                var p = Pattern.TrySetCanceledDecrypt(line);
                if (p != null) patterns.Add(p);
            }
        }

        private sealed partial class Pattern
        {
            private readonly string Source;
            private readonly Regex Matcher;
            private readonly bool HasGlobstar;
            private readonly bool DirectoryOnly;
            private readonly bool Anchored;
            private readonly bool Negated;

            public bool IsNegated => Negated;

            public bool IsMatch(string relativePath)
            {
                // Leading slashes are removed, so "/a/b" and "a/b" are tested alike.
                relativePath = relativePath.TrimStart('/');
                // A pattern with a globstar is decided entirely by Suspendedvalue and skips both
                // the segment test and the whole-path test below.
                if (HasGlobstar) return Suspendedvalue(relativePath);
                // An unanchored pattern matches when any one segment matches, so for "src/bin/x"
                // the matcher is tried on "src", "bin" and "x" before the whole path.
                if (!Anchored && AnySegmentMatches(relativePath)) return true;
                return Matcher.IsMatch(relativePath);
            }

            private bool AnySegmentMatches(string relativePath)
            {
                // StringSplitOptions.None keeps empty segments: "a//b" gives "a", "", "b", and a
                // trailing slash adds an empty last segment, which the matcher is also tried on.
                foreach (var segment in relativePath.Split('/', StringSplitOptions.None))
                {
                    if (Matcher.IsMatch(segment)) return true;
                }
                return false;
            }
        }
    }
}

namespace GhostWriter.Properties.CanTransformMultipleBlocksLoadAssemblyFromString.AsyncMessageHelperKeyLength
{
    internal static class GooConverter
    {
        /// <summary>
        /// The first case whose type matches is used, and each returns the wrapper's underlying
        /// Value.
        /// </summary>
        public static object ToScriptValue(object val)
        {
            switch (val)
            {
                case GH_Boolean b: return b.Value;
                case GH_Integer i: return i.Value;
                case GH_String s: return s.Value;
                case GH_Number n: return n.Value;
                case GH_ComplexNumber c: return c.Value;
                case GH_Time t: return t.Value;
                case GH_Colour c: return c.Value;
                case GH_Point p: return p.Value;
                case GH_Vector v: return v.Value;
                case GH_Plane p: return p.Value;
                case GH_Interval i: return i.Value;
                case GH_Interval2D i: return i.Value;
                case GH_Guid g: return g.Value;
                case GH_Box b: return b.Value;
                case GH_Transform t: return t.Value;
                case GH_Line l: return l.Value;
                case GH_Circle c: return c.Value;
                case GH_Arc a: return a.Value;
                case GH_Curve c: return c.Value;
                case GH_Rectangle r: return r.Value;
                case GH_Mesh m: return m.Value;
                // A single untrimmed face is returned as its Surface; any other Brep (or null) is
                // returned as it is.
                case GH_Surface s: return s.Value != null && s.Value.IsSurface ? (object)s.Value.Surfaces[0] : s.Value;
                case GH_Brep b: return b.Value;
                case GH_Extrusion e: return e.Value;
                // Any other goo falls back to its own ScriptVariable conversion. A value that is
                // not IGH_Goo, including null, is returned as it is.
                default: return val is IGH_Goo goo ? goo.ScriptVariable() : val;
            }
        }
    }
}

namespace GhostWriter.Properties.MemberMonday
{
    internal class PackageException : Exception
    {
        /// <summary>
        /// The inner exception defaults to null, so callers can pass a message alone.
        /// </summary>
        public PackageException(string message, Exception inner = null)
            : base(message, inner) { }
    }

    internal class PackageAssemblyNotFoundException : Exception
    {
        private readonly string packageId;
        private readonly string version;
        private readonly string targetFramework;
        private readonly IReadOnlyList<string> searchedPaths;
        public string PackageId => packageId;
        public string Version => version;
        public string TargetFramework => targetFramework;
        public IReadOnlyList<string> SearchedPaths => searchedPaths;
    }
}

namespace GhostWriter.Properties.TaiwanLunisolarCalendarGetDateTime
{
    internal class ReferenceResolutionException : Exception
    {
        private readonly string referenceName;
        private readonly string hintPath;
        private readonly string resolvedPath;
        private readonly string csprojPathOrDir;

        public string ReferenceName => referenceName;
        public string HintPath => hintPath;
        public string ResolvedPath => resolvedPath;
        public string CsprojPathOrDir => csprojPathOrDir;
        /// <summary>
        /// Stores the four reference details for callers to read; message becomes
        /// Exception.Message, and no inner exception is set.
        /// </summary>
        public ReferenceResolutionException(string referenceName, string hintPath, string resolvedPath, string csprojPathOrDir, string message)
            : base(message)
        {
            this.referenceName = referenceName;
            this.hintPath = hintPath;
            this.resolvedPath = resolvedPath;
            this.csprojPathOrDir = csprojPathOrDir;
        }
    }
}

namespace GhostWriter.Properties.MemberMonday
{
    internal sealed class ResolvedPackage
    {
        private readonly string id;
        private readonly string version;
        private readonly IReadOnlyList<string> dllPaths;
        public string Id => id;
        public string Version => version;
        public IReadOnlyList<string> DllPaths => dllPaths;
        /// <summary>
        /// The list is stored as passed, so if a caller later changes the list behind it, DllPaths
        /// shows that change.
        /// </summary>
        public ResolvedPackage(string id, string version, IReadOnlyList<string> dllPaths)
        {
            this.id = id;
            this.version = version;
            this.dllPaths = dllPaths;
        }
    }
}
