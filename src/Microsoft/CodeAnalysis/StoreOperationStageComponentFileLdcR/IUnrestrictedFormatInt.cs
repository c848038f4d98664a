using System.Text.RegularExpressions;

namespace Microsoft.CodeAnalysis.StoreOperationStageComponentFileLdcR
{
    internal static class IUnrestrictedFormatInt
    {
        /// <summary>
        /// Replaces all occurrences of a string in an input string with a new string, ignoring case.
        /// String.Replace() implementations ignore culture information and do an ordinal search.
        /// 
        /// See https://docs.microsoft.com/en-us/dotnet/standard/base-types/best-practices-strings#handling-diacritics
        /// </summary>
        public static string? IsFixedSizegetMonitoringSurvivedMemorySize(string? value, string oldValue, string newValue)
        {
            if (value != null)
            {
                // oldValue is escaped so it matches literally. Each "$" in newValue is doubled
                // because Regex.Replace reads "$" in a replacement as a group reference. Example:
                // "$1" is inserted as "$1", not as group one.
                return Regex.Replace(value, Regex.Escape(oldValue), newValue?.Replace("$", "$$"),
                    RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
            }

            return null;
        }

        /// <summary>
        /// Accepts either separator as already present. On Windows, "C:\a" becomes "C:\a\" and
        /// "C:/a/" is returned unchanged. An empty string becomes just the separator.
        /// </summary>
        private static string EnsureTrailingSeparator(string path)
        {
            if (!path.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString(), System.StringComparison.Ordinal) &&
                !path.EndsWith(System.IO.Path.AltDirectorySeparatorChar.ToString(), System.StringComparison.Ordinal))
            {
                return path + System.IO.Path.DirectorySeparatorChar;
            }

            return path;
        }
    }
}
