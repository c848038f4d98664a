/*
 * String and path helpers: a case-insensitive literal replace and a directory separator suffix
 * check.
 */
using System;
using System.IO;
using Python.Runtime;

namespace GhostWriter.Utilities
{
    internal static class StringHelpers
    {
        /// <summary>
        /// oldValue is escaped so "." matches only a dot, but newValue stays a regex replacement
        /// string, so a "$" in it is still read as a substitution; a null value returns null.
        /// </summary>
        public static string ReplaceIgnoreCase(string value, string oldValue, string newValue)
        {
            return (value == null)
                ? null
                : System.Text.RegularExpressions.Regex.Replace(
                    value,
                    System.Text.RegularExpressions.Regex.Escape(oldValue),
                    newValue,
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase
                    | System.Text.RegularExpressions.RegexOptions.CultureInvariant);
        }
        /// <summary>
        /// Either separator counts, so "C:/dir/" is returned unchanged while "C:\dir" gains the
        /// primary separator.
        /// </summary>
        private static string EnsureTrailingSeparator(string path)
        {
            return (path.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString(), System.StringComparison.Ordinal)
                || path.EndsWith(System.IO.Path.AltDirectorySeparatorChar.ToString(), System.StringComparison.Ordinal))
                    ? path
                    : path + System.IO.Path.DirectorySeparatorChar;
        }
    }
}
