using System;
using System.Text.RegularExpressions;

namespace GhostWriter.Utilities
{
    internal static class PathHelper
    {
        public static string GetRelativePath(string relativeTo, string path) => System.IO.Path.GetRelativePath(relativeTo, path);

        /// <summary>
        /// Replace every occurrence of a string in another string, ignoring case.
        /// </summary>
        /// <param name="value">The original string.</param>
        /// <param name="oldValue">The string to be replaced.</param>
        /// <param name="newValue">The replacement value.</param>
        /// <returns>The new string with the oldValue replaced with the newValue if found.</returns>
        public static string ReplaceIgnoreCase(string value, string oldValue, string newValue)
        {

            // oldValue is escaped so it matches literally, but newValue is still a replacement
            // pattern, so "$" sequences are substituted. A null oldValue throws, and an empty one
            // matches between every character.
            return (value == null) ? null : Regex.Replace(value, Regex.Escape(oldValue), newValue, RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
        }

        // Helper methods
        private static string EnsureTrailingSeparator(string path)
        {
            // Either separator counts as trailing, so "C:/dir/" is returned unchanged rather than
            // getting a second separator.
            if (!path.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal)
                && !path.EndsWith(System.IO.Path.AltDirectorySeparatorChar.ToString(), StringComparison.Ordinal))
                return path + System.IO.Path.DirectorySeparatorChar;
            return path;
        }
    }
}
