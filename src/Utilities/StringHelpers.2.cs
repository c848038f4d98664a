/*
 * Small string helpers for case-insensitive literal replacement and for making a directory path
 * end with a separator.
 */
using System;
using System.IO;

namespace GhostWriter.Utilities
{
    internal static class StringHelpers
    {
        public static string ReplaceIgnoreCase(string value, string oldValue, string newValue)
        {
            // Escaping oldValue makes it match literally and doubling $ keeps newValue literal:
            // ("Foo.bar", "FOO.", "$x") gives "$xbar"; a null value returns null.
            return value != null ?
                System.Text.RegularExpressions.Regex.Replace(value, System.Text.RegularExpressions.Regex.Escape(oldValue), newValue?.Replace("$", "$$"), System.Text.RegularExpressions.RegexOptions.CultureInvariant | System.Text.RegularExpressions.RegexOptions.IgnoreCase)
            : null;
        }
        private static string EnsureTrailingSeparator(string path)
        {
            // Either separator counts as a trailing one; otherwise the platform separator is
            // appended, so an empty path becomes just that separator.
            return path.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal) || path.EndsWith(Path.AltDirectorySeparatorChar.ToString(), StringComparison.Ordinal) ?
                path :
                path + Path.DirectorySeparatorChar;
        }
    }
}
