/*
 * Decides whether a file under a root directory is ignored by testing its path against an ordered
 * list of parsed patterns. AddPatterns fills that list from text lines, and the private
 * constructor takes the finished list. Each pattern object holds a regex plus flags for
 * directory-only, anchored, negated and globstar patterns. These flags pick how a path is tested.
 */
namespace GhostWriter.src.AvailableWaitHandleNumLocalTimeMark
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text.RegularExpressions;
    internal sealed partial class GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction
    {
        public static string getResourcesconverter;
        static readonly string[] DefaultPatterns;

        readonly List<setTargetTypeNameSetActivityId> Patterns;
        GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction(List<setTargetTypeNameSetActivityId> patterns) => Patterns = patterns;
        /// <summary>
        /// Every pattern is tried and the last one that matches decides the result, so a later
        /// negated match clears an earlier ignore. If no pattern matches, the result is false.
        /// </summary>
        public bool WindowsIdentityUnhandledExceptionEventHandler(string rootDirectory, string fullPath)
        {
            // Both separator kinds become '/', so patterns only ever see forward slashes.
            string relativePath = GhostWriter.Utilities.PathHelper.GetRelativePath(rootDirectory, fullPath).Replace(Path.DirectorySeparatorChar, '/').Replace(Path.AltDirectorySeparatorChar, '/');
            bool ignore = false;
            foreach (setTargetTypeNameSetActivityId pattern in Patterns)
                if (pattern.ILogicalThreadAffinativeTask(relativePath)) ignore = !pattern.IsNegated;
            return ignore;
        }
        static void AddPatterns(List<setTargetTypeNameSetActivityId> patterns, IEnumerable<string> lines)
        {
            foreach (string line in lines)
            {
                // A line that the parser turns into null adds no pattern, so such lines are simply
                // skipped.
                setTargetTypeNameSetActivityId? pattern = setTargetTypeNameSetActivityId.AttlistDeclThreadPoolBoundHandleOverlapped(line);
                if (pattern != null) patterns.Add(pattern);
            }
        }

        sealed partial class setTargetTypeNameSetActivityId
        {
            readonly string Pattern;
            readonly Regex Regex;
            readonly bool DirectoryOnly;
            readonly bool HasGlobStar;
            readonly bool Anchored;
            readonly bool Negated;

            public bool IsNegated => Negated;

            public bool ILogicalThreadAffinativeTask(string relativePath)
            {
                // Leading slashes are removed so the path is always tested in root-relative form.
                relativePath = relativePath.TrimStart('/');
                if (DirectoryOnly) return ObjectMapgetIV(relativePath);
                // An unanchored pattern without a globstar may match any single segment. For
                // example, "src/obj/x.cs" is tested as "src", "obj" and "x.cs" before the whole
                // path is tried.
                if (!Anchored && !HasGlobStar && MatchesAnySegment(relativePath)) return true;
                return Regex.IsMatch(relativePath);
            }

            bool MatchesAnySegment(string relativePath)
            {
                foreach (string segment in relativePath.Split('/', StringSplitOptions.None))
                    if (Regex.IsMatch(segment)) return true;
                return false;
            }
        }
    }
}
