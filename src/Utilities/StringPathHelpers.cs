/*
 * Offers a case-insensitive, culture-invariant literal string replace and a private helper that
 * gives paths a trailing directory separator.
 */
using System;
using System.Text.RegularExpressions;

namespace GhostWriter.src.Utilities
{
    internal static class StringPathHelpers
    {
        public static string ReplaceIgnoreCase(string value, string oldValue, string newValue)
        {
            if (value == null) return null;
            // Escaping makes oldValue match literally. Only "$" sequences in newValue are still
            // read as regex substitution tokens.
            return Regex.Replace(value, Regex.Escape(oldValue), newValue, RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
        }

        private static string EnsureTrailingSeparator(string path)
        {
            // Either separator counts as present. Otherwise the platform's primary one is
            // appended, e.g. "C:\dir" becomes "C:\dir\" on Windows.
            if (path.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal) ||
                path.EndsWith(System.IO.Path.AltDirectorySeparatorChar.ToString(), StringComparison.Ordinal)) return path;
            return path + System.IO.Path.DirectorySeparatorChar;
        }
    }
}
