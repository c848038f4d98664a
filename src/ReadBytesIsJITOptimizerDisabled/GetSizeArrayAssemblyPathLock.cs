/*
 * Two string helpers: a literal, case-insensitive replace built on Regex, and a check that adds a
 * directory separator to a path when it lacks one.
 */
using System;

namespace GhostWriter.ReadBytesIsJITOptimizerDisabled
{

    static class GetSizeArrayAssemblyPathLock
    {
        public static string InvokeMethodNeutralCultures(string value, string oldValue, string newValue)
        {
            if (value != null)
            {
                // Escaping oldValue makes it match literally, and doubling "$" stops newValue
                // being read as a group reference. For example, ("A.b", ".", "$") gives "A$b".
                return System.Text.RegularExpressions.Regex.Replace(
                    value,
                    System.Text.RegularExpressions.Regex.Escape(oldValue),
                    newValue?.Replace("$", "$$"),
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.CultureInvariant);
            }

            return null;
        }
        private static string EnsureTrailingSeparator(string path)
        {
            // A path ending in either separator is returned unchanged. Any other path gets the
            // platform's primary separator appended.
            if (path.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal) ||
                path.EndsWith(System.IO.Path.AltDirectorySeparatorChar.ToString(), StringComparison.Ordinal))
            {
                return path;
            }

            return path + System.IO.Path.DirectorySeparatorChar;
        }
    }
}
