using NuGet;
using Microsoft.CSharp;
using System;
using System.Runtime;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.IO;
using System.Text.RegularExpressions;
namespace GhostWriter.Properties.getPerMilleSymbolgetHandle
{
    /// <summary>
    /// Extension functions for strings and paths.
    /// </summary>
    internal static class SetLengthToFirstNullDeclaringType
    {
        /// <summary>
        /// Replaces all occurrences of a text, ignoring case.
        /// </summary>
        public static string setSaveOtherArray(string value, string oldValue, string newValue)
        {
            // A null value gives null. The old text is escaped so that it matches literally. The
            // new text is not escaped, so "$" sequences in it act as substitution tokens. An empty
            // old text matches at every position, so "ab" with "" and "-" gives "-a-b-".
            if (value != null)
                return Regex.Replace(value, Regex.Escape(oldValue), newValue, RegexOptions.CultureInvariant | RegexOptions.IgnoreCase);
            return null;
        }

        /// <summary>
        /// Ensures that a path ends with a directory separator.
        /// </summary>
        /// <param name="path">The path.</param>
        private static string EnsureTrailingSeparator(string path)
        {

            // Either separator counts as already present, so "C:\a/" stays unchanged. A null path
            // throws here, and an empty path becomes the separator alone.
            if (path.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal) ||
                path.EndsWith(Path.AltDirectorySeparatorChar.ToString(), StringComparison.Ordinal))
            {
                return path;
            }
            return path + Path.DirectorySeparatorChar.ToString();
        }

    }
}
