using System;
using System.IO;
using System.Text.Json;
using System.Text.RegularExpressions;
using Rhino;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter.Properties
{
    internal static class AssemblyCheck
    {
        public static string Identifier;
        private static string cachedValue;
        private static readonly string[] knownValues;

        private static bool BytesEqual(byte[] left, byte[] right)
        {
            if (left == right) return true;
            if (left == null || right == null || left.Length != right.Length) return false;
            for (int index = 0; index < left.Length; index++)
                if (left[index] != right[index]) return false;
            return true;
        }
    }

    internal static class TextUtil  // utility, not exported
    {
        public static string ReplaceIgnoreCase
            (string value, string oldValue, string newValue)
        {
            return value != null
                ? Regex.Replace(value, Regex.Escape(oldValue), newValue,
                    RegexOptions.IgnoreCase | RegexOptions.CultureInvariant)
                : null;
        }

        private static string EnsureTrailingSeparator
            (string path)
        {
            if (path.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal) ||
                path.EndsWith(Path.AltDirectorySeparatorChar.ToString(), StringComparison.Ordinal))
                return path;
            return path + Path.DirectorySeparatorChar;
        }
    }
}
