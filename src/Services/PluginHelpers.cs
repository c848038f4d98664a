/*
 * Static holder for a public mutable string field, a list of file extensions written without
 * leading dots, a byte array comparison and a private version string.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.Windows.Forms;
using System.Runtime.Versioning;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.Kernel;

namespace GhostWriter.Services
{
    internal static class PluginHelpers
    {
        public static string SharedState;

        private static readonly string[] SupportedExtensions =
        {
            "cs", "fs", "vb", "ghpy", "txt", "py", "sh", "bat", "json", "iss", "nsi", "md", "xml"
        };

        /// <summary>
        /// Same instance or both null gives true; one null or differing lengths gives false;
        /// otherwise stops at the first mismatching byte.
        /// </summary>
        static bool BytesEqual(byte[] left, byte[] right)
        {
            if (ReferenceEquals(left, right)) return true;
            if (left == null || right == null || left.Length != right.Length) return false;

            for (var i = 0; i < left.Length; i++)
                if (left[i] != right[i])
                    return false;

            return true;
        }

        private static string Version;
    }
}
