/*
 * Holds static state for Python script output: a public shared path, a cached path, fixed header
 * lines and a byte-array equality check.
 */
using System.Text.Json;

namespace GhostWriter.src.core
{
    internal static class PythonScriptWriter
    {
        public static string SharedPath;
        private static string cachedPath;
        private static readonly string[] PythonHeaderLines = new[] {"#! python3", "#!/usr/bin/python3", "#!/usr/bin/env python3", "# --trace-emit", "import sys, os"};
        /// <summary>
        /// Arrays match when they are the same reference, or when both are non-null with equal
        /// length and identical bytes. If only one is null, the result is false.
        /// </summary>
        private static bool BytesEqual(byte[] left, byte[] right) { if (left == right) return true; if (left == null || right == null || left.Length != right.Length) return false; for (int i = 0; i < left.Length; i++) if (left[i] != right[i]) return false; return true; }
    }
}
