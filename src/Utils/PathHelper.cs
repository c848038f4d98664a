/*
 * Thin wrappers over .NET calls: the relative path between two locations and case-insensitive
 * string replacement.
 */
using System;
using System.IO;

namespace GhostWriter.Utils
{
    /// <summary>
    /// Path and string helpers.
    /// </summary>
    internal static class PathHelper
    {
        public static string GetRelativePath(string relativeTo, string path)
        {
            return Path.GetRelativePath(relativeTo, path);
        }

        public static string ReplaceIgnoreCase(string value, string oldValue, string newValue)
        {
            // A null input returns null instead of throwing.
            if (value is null) return null;
            return value.Replace(oldValue, newValue, StringComparison.OrdinalIgnoreCase);
        }
    }
}
