/*
 * Provides two string helpers: a case-insensitive literal search and replace built on Regex, and a
 * path helper that appends a directory separator when one is missing.
 */
#nullable enable

using System;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.Kernel.Attributes;
using GhostWriter.Properties.Utilities;

namespace GhostWriter.Properties.Utilities
{
    internal static class TextUtilities
    {
        public static string ReplaceIgnoreCase(string value, string oldValue, string newValue)
        {
            // A null input returns null and no regex work is done.
            if (value != null)
            {
                // Escaping oldValue makes it match literally, and doubling each $ in newValue
                // stops it being read as a substitution, so "$1" is inserted as the text "$1". For
                // example, value "Foo foo", oldValue "FOO", newValue "x" gives "x x". An empty
                // oldValue matches at every position, so "ab" with newValue "-" becomes "-a-b-".
                return System.Text.RegularExpressions.Regex.Replace(value, System.Text.RegularExpressions.Regex.Escape(oldValue), newValue?.Replace("$", "$$"), System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.CultureInvariant);
            }
            return null;
        }

        private static string EnsureTrailingSeparator(string path)
        {
            // Checks both the primary and alternate separator, so on Windows "C:\dir" becomes
            // "C:\dir\" while "C:/dir/" is returned unchanged; an empty string comes back as the
            // separator alone.
            if (!path.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal) && !path.EndsWith(System.IO.Path.AltDirectorySeparatorChar.ToString(), StringComparison.Ordinal))
            {
                return path + System.IO.Path.DirectorySeparatorChar;
            }
            return path;
        }
    }
}
