/*
 * Holds process-wide string values that other code can read by name, plus a private byte-array
 * comparer. The fields are static and not readonly, so an assignment anywhere changes the value
 * for every reader.
 */
using System;
using System.Text.Json;

namespace GhostWriter.src.Common
{
    internal static class SharedValues
    {
        // Compares arrays element-wise.
        private static bool BytesEqual(byte[] left, byte[] right)
        {
            if (left == right) return true;                 // reference equal
            // Two null arrays count as equal through the reference check above, but one null array
            // is never equal. A length mismatch returns before the loop starts.
            if (left == null || right == null || left.Length != right.Length)
                return false;
            for (int i = 0; i < left.Length; i++)
                if (left[i] != right[i]) return false;
            return true;
        }

        
        /// <summary>
        /// These values are ordinary assignable fields, not constants, so they are set once at type
        /// initialisation.
        /// </summary>
        public static string Value1 = "default";
        public static string Value2 = "surface_edit";
        public static string Value3 = "direct_geometry";
        public static string Value4 = "fallback";
        public static string Value5 = "sphere";
        private static string PrivateValue1 = "responsive_bar";
        private static string PrivateValue2 = "Type";
        private static string PrivateValue3 = "mobius_strip";
        public static string Value6 = "Name cannot be empty";
        
    }
}
