/*
 * Two static string helpers built on framework calls.
 */
using System.IO;
using System;
using Rhino.Commands;
using Grasshopper.Kernel;
using Grasshopper;
using System.Text.Json;

namespace GhostWriter
{
    namespace src
    {
        namespace SetMethodDirectoryName
        {
            internal static class PathHelpers
            {
                /// <summary>
                /// Wraps Path.GetRelativePath, so it throws on null or empty arguments and never
                /// actually returns null.
                /// </summary>
                public static string? GetRelativePath(string relativeTo, string path) => Path.GetRelativePath(relativeTo, path);
                public static string? ReplaceIgnoreCase(string? value, string? oldValue, string? newValue)
                {
                    // A null value yields null; an empty oldValue makes string.Replace throw; e.g.
                    // "C:\Src\a" with "src"→"lib" gives "C:\lib\a".
                    return value?.Replace(oldValue, newValue, StringComparison.OrdinalIgnoreCase);
                }
            }
            
         }
    }
}
