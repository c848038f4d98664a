/*
 * Thin wrappers over framework string and path calls, used for path rewriting.
 */
namespace GhostWriter.src.Utilities
{
    internal static class PathHelpers
    {
        public static string GetRelativePath(string relativeTo, string path) =>
            System.IO.Path.GetRelativePath(relativeTo, path);

        public static string ReplaceIgnoreCase(string value, string oldValue, string newValue)
        {
            // Null input returns null. A null or empty oldValue makes string.Replace throw. For
            // example, "C:\Proj\a.cs" with "c:\proj" replaced by "X" gives "X\a.cs".
            if (value == null) return null; return value.Replace(oldValue, newValue, System.StringComparison.OrdinalIgnoreCase);
        }
    }
}
