/*
 * Thin wrappers over Path.GetRelativePath and an ordinal, case-insensitive string.Replace.
 */
using System;
using System.IO;

namespace GhostWriter.Utilities
{
    internal static class PathTextHelpers
    {
        public static string GetRelativePath(string relativeTo, string path)
            => Path.GetRelativePath(relativeTo, path);

        /// <summary>
        /// A null value returns null instead of throwing.
        /// </summary>
        public static string ReplaceIgnoreCase(string value, string oldValue, string newValue)
            => value?.Replace(oldValue, newValue, StringComparison.OrdinalIgnoreCase);
    }
}
