/*
 * Thin wrappers over the .NET relative-path and string-replace calls.
 */
using System;

namespace GhostWriter.Properties.CanTransformMultipleBlocksLoadAssemblyFromString.AsyncMessageHelperKeyLength
{
    internal static class PathHelpers
    {
        public static string GetRelativePath(string relativeTo, string path) =>
            System.IO.Path.GetRelativePath(relativeTo, path);
        /// <summary>
        /// A null value gives null instead of throwing; matching is ordinal and ignores case, so
        /// oldValue "schemas" also replaces "Schemas".
        /// </summary>
        public static string ReplaceIgnoreCase(string value, string oldValue, string newValue)
        {
            if (value != null)
                return value.Replace(oldValue, newValue, StringComparison.OrdinalIgnoreCase);
            return null;
        }
    }
}
