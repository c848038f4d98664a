/*
 * Small helpers: GetRelativePath passes straight to Path.GetRelativePath, and ReplaceIgnoreCase
 * replaces substrings using ordinal case-insensitive matching.
 */
using System;
using System.IO;

namespace GhostWriter.Common
{
    internal static class PathHelpers
    {
        public static string GetRelativePath(string relativeTo, string path) => Path.GetRelativePath(relativeTo, path);

        public static string ReplaceIgnoreCase(string value, string oldValue, string newValue)
        {
            // A null input returns null instead of throwing.
            if (value == null)
            {
                return null;
            }

            return value.Replace(oldValue, newValue, StringComparison.OrdinalIgnoreCase);
        }
    }
}
