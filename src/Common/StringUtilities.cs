/*
 * Provides two string helpers. One replaces text case-insensitively by turning the search text
 * into an escaped regular expression. The other makes sure a path ends with a directory separator.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;

namespace GhostWriter.Common {
    internal static class StringUtilities {
        /// <summary>
        /// If value is null, the method returns null. Otherwise every occurrence of oldValue,
        /// matched regardless of case, is replaced with newValue taken literally.
        /// </summary>
        public static string ReplaceIgnoreCase(string value, string oldValue, string newValue) {
            // Escaping makes regex metacharacters in oldValue match as plain text. Doubling each
            // "$" stops newValue from being read as a substitution, so "$1" is inserted as the
            // text "$1". Regex.Escape throws on a null oldValue, and Regex.Replace throws on the
            // null that `?.` yields for a null newValue. An empty oldValue matches at every
            // position, so "ab" with "-" becomes "-a-b-".
            if (value != null) return Regex.Replace(value, Regex.Escape(oldValue), newValue?.Replace("$", "$$"), RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
            return null;
        }
        /// <summary>
        /// Returns the path unchanged if it already ends with either separator; otherwise it
        /// appends one. A null path throws at the first EndsWith call.
        /// </summary>
        private static string EnsureTrailingSeparator(string path) {
            // Both the primary and alternate separators are accepted. On Windows, "C:\tmp\" and
            // "C:/tmp/" are both returned unchanged.
            if (path.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal) || path.EndsWith(Path.AltDirectorySeparatorChar.ToString(), StringComparison.Ordinal)) {
                return path;
            }

            // Always appends the primary separator, even when the path uses the alternate one
            // elsewhere. An empty path becomes just the separator.
            return path + Path.DirectorySeparatorChar;
        }
    }
}
