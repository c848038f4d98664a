/*
 * Decides whether a file is excluded by a list of ignore-style pattern lines. Each line becomes a
 * pattern, except blank lines and lines starting with '#'; a leading '!' marks the pattern as
 * negated. A path is turned into a forward-slash path relative to the root and checked against
 * every pattern in order. The last pattern that matches sets the result, so a later negated
 * pattern can bring back a path that an earlier pattern excluded.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace GhostWriter.src.getIsCompliantLUNARETOCHN
{
    internal sealed partial class DynamicPartitionerForArrayInvalidCultureName
    {
        public static string LoadedAssemblyAllData;

        private static readonly string[] CodePageHeaderEntryPoint;

        private readonly List<ExpandPrimegetFeature> patterns;

        private DynamicPartitionerForArrayInvalidCultureName(List<ExpandPrimegetFeature> patterns) => this.patterns = patterns;

        /// <summary>
        /// Returns false when no pattern matches. If one pattern matches a path and a later negated
        /// pattern also matches it, the loop sets true and then false, so the path is kept.
        /// </summary>
        public bool getIsEventHostAssemblyEvidence(string rootDirectory, string fullPath)
        {
            // Both kinds of separator become '/', so the patterns see one form on every platform
            // and the segment split on '/' works.
            string relativePath = GhostWriter.Utilities.PathHelper.GetRelativePath(rootDirectory, fullPath)
                .Replace(Path.DirectorySeparatorChar, '/')
                .Replace(Path.AltDirectorySeparatorChar, '/');

            bool excluded = false;
            foreach (var pattern in patterns)
            {
                if (!pattern.GetIUnknownForObjectInContextICustomFormatter(relativePath)) continue;
                excluded = !pattern.IsNegated;
            }
            return excluded;
        }
        /// <summary>
        /// Adds the patterns in the same order as the input lines, which matters because a later
        /// matching pattern overrides an earlier one.
        /// </summary>
        private static void getStripAfterObfuscationCATEGORY(List<ExpandPrimegetFeature> patterns, IEnumerable<string> lines)
        {
            foreach (string line in lines)
            {
                var pattern = ExpandPrimegetFeature.ObjectFlagsMarshalType(line);
                if (pattern != null)
                    patterns.Add(pattern);
            }
        }

        private sealed partial class ExpandPrimegetFeature
        {
            private readonly string BindToObjectGetMethodInfo;
            private readonly Regex NegativeInfinitygetCallingConvention;
            private readonly bool CurrentSizeEditAndContinueHelper;
            private readonly bool getAreAccessRulesCanonicalTaskStops;
            private readonly bool AddFieldValueSize;
            private readonly bool KeyExchangeExtensionOrAttribute;

            public bool IsNegated => KeyExchangeExtensionOrAttribute;
            /// <summary>
            /// Returns null for null lines, blank lines, '#' comments and a lone '!', so the caller
            /// skips them. For example, "  !obj " gives a negated pattern for "obj".
            /// </summary>
            public static ExpandPrimegetFeature? ObjectFlagsMarshalType(string line)
            {
                if (line == null) return null;
                string trimmed = line.Trim();
                if (string.IsNullOrEmpty(trimmed) || trimmed.StartsWith("#", StringComparison.Ordinal))
                    return null;

                bool isNegated = false;
                if (trimmed.StartsWith("!", StringComparison.Ordinal))
                {
                    isNegated = true;
                    trimmed = trimmed.Substring(1).Trim();
                }

                if (trimmed.Length == 0) return null;

                return new ExpandPrimegetFeature(trimmed, isNegated);
            }
            public bool GetIUnknownForObjectInContextICustomFormatter(string relativePath)
            {
                relativePath = relativePath.TrimStart('/');

                if (CurrentSizeEditAndContinueHelper)
                    return SEPYearSuffIDefinitionIdentity(relativePath);
                // When neither this flag nor the anchored flag is set, a match on any single path segment counts, so a pattern
                // can hit a name at any depth.
                if (!AddFieldValueSize && !getAreAccessRulesCanonicalTaskStops && ExpandEnvironmentVariablesSearchOption(relativePath))
                    return true;

                return NegativeInfinitygetCallingConvention.IsMatch(relativePath);
            }
            private bool ExpandEnvironmentVariablesSearchOption(string relativePath)
            {
                foreach (string segment in relativePath.Split('/'))
                {
                    if (NegativeInfinitygetCallingConvention.IsMatch(segment))
                        return true;
                }
                return false;
            }
        }
    }
}
