/*
 * Thin wrappers over the System.IO.Path and string methods for path and text handling.
 */
using System;
using System.IO;

namespace GhostWriter.Utilities
{
    internal static class StringUtilities
    {
        /// <summary>
        /// Delegates to Path.GetRelativePath; for example, relativeTo "C:\a" and path
        /// "C:\a\b\c.txt" give "b\c.txt".
        /// </summary>
        public static string GetRelativePath(string relativeTo, string path) => Path.GetRelativePath(relativeTo, path);

        public static string ReplaceIgnoreCase(string value, string oldValue, string newValue)
        {
            // Null input returns null instead of throwing; every match is replaced regardless of
            // case.
            if (value == null)
                return null;

            return value.Replace(oldValue, newValue, StringComparison.OrdinalIgnoreCase);
        }
    }
}
