/*
 * Provides thin wrappers over the framework's relative-path and string-replace calls.
 */
using System;
using System.IO;

namespace GhostWriter.Utilities
{
    internal static class PathUtilities
    {
        public static string GetRelativePath(string relativeTo, string path) => System.IO.Path.GetRelativePath(relativeTo, path);
        /// <summary>
        /// Replaces every occurrence of oldValue, ignoring case. A null value returns null instead
        /// of throwing.
        /// </summary>
        public static string ReplaceIgnoreCase(string value, string oldValue, string newValue)
        {
            if (value != null)
                return value.Replace(oldValue, newValue, StringComparison.OrdinalIgnoreCase);
            return null;
        }
    }
}
