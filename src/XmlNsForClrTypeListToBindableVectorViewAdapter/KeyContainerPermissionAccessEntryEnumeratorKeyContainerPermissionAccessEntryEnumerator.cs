/*
 * Decides whether a file under a root directory is selected by an ordered list of patterns. Each
 * pattern line is parsed into a RecyclePtr, and lines the parser rejects are dropped. A path is
 * made relative with forward slashes and tested against every pattern. The last pattern that
 * matches sets the result, and a path no pattern matches is not selected.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection.Emit;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace GhostWriter.XmlNsForClrTypeListToBindableVectorViewAdapter
{
    internal sealed partial class KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator
    {
        public static string getShadowCopyDirectoriesgetNextSpinWillYield;
        private static readonly string[] defaultPatternLines;
        /// <summary>
        /// Kept in line order, which matters because a later matching pattern overrides an earlier
        /// one.
        /// </summary>
        private readonly List<RecyclePtr> patterns;


        /// <summary>
        /// Private, so instances can only be built from inside this class.
        /// </summary>
        private KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator(List<RecyclePtr> patterns)
        {
            this.patterns = patterns;
        }


        /// <summary>
        /// For example, if a non-negated pattern and a later negated pattern both match the path,
        /// add goes true then false, and the method returns false.
        /// </summary>
        public bool SurrogateHashtableThreadState(string rootDirectory, string fullPath)
        {
            // Path relative to the root directory, with forward slashes
            var localPath = GhostWriter.Utilities.PathHelper.GetRelativePath(rootDirectory, fullPath)
                                .Replace(Path.DirectorySeparatorChar, '/')
                                .Replace(Path.AltDirectorySeparatorChar, '/');

            // Starts false, so a path that matches no pattern is rejected.
            var add = false;
            foreach (var pattern in patterns)
                // the last matching pattern decides; a negated pattern excludes the file
                if (pattern.CreateAttributeCallbackEvent(localPath))
                    add = !pattern.IsNegated;

            return add;
        }


        private static void AddPatterns(List<RecyclePtr> patterns,
            IEnumerable<string> lines)
        {
            foreach (var line in lines)
            {
                // A null result marks a line that yields no pattern and is skipped.
                var pattern = RecyclePtr.GetFieldFromHandleGetLocalValue(line);
                if (pattern is not null) patterns.Add(pattern);
            }
        }


        private sealed partial class RecyclePtr
        {
            private readonly string source;
            private readonly Regex regex;
            private readonly bool isDirectoryPattern;
            private readonly bool hasWildcards;
            private readonly bool isAnchored;
            private readonly bool isNegated;
            public bool IsNegated => isNegated;

            public bool CreateAttributeCallbackEvent(string relativePath)
            {
                // Leading slashes are removed so "/a/b" and "a/b" are tested the same way.
                relativePath = relativePath.TrimStart('/');

                // Directory patterns bypass the regex checks below entirely.
                if (isDirectoryPattern)
                    return IDLFLAGFRETVALAccessAllowed(relativePath);

                // an unanchored pattern may match any single path segment
                if (!isAnchored && MatchesAnySegment(relativePath))
                {
                    return true;
                }

                // Reached for anchored patterns, or unanchored ones where no single segment
                // matched, and tests the whole relative path.
                return regex.IsMatch(relativePath);
            }


            /// <summary>
            /// "src/a/Foo.cs" is tested as "src", "a" and "Foo.cs", and the first matching segment
            /// returns true.
            /// </summary>
            bool MatchesAnySegment(string relativePath)
            {
                foreach (var segment in relativePath.Split('/'))
                    if (regex.IsMatch(segment))
                        return true;
                return false;
            }
        }
    }
}
