/*
 * Two thin helpers over Path.GetRelativePath and string.Replace.
 */
using System;
using System.IO;

namespace GhostWriter.src.Utilities;

internal static class StringHelpers
{
    public static string GetRelativePath(string relativeTo, string path) 
        => Path.GetRelativePath(relativeTo, path);

    /// <summary>
    /// A null value gives null instead of throwing. Matching ignores letter case, so "ABC" with "b"
    /// replaced by "x" gives "AxC".
    /// </summary>
    public static string ReplaceIgnoreCase(string value, string oldValue, string newValue)
        => null != value ? value.Replace(oldValue, newValue, StringComparison.OrdinalIgnoreCase) : null;
}
