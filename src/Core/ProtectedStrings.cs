/*
 * Holds string fields at type level, plus a helper that compares two byte arrays element by
 * element.
 */
namespace GhostWriter.Core
{
    internal static class ProtectedStrings
    {
        public static string Text1;
        public static string Text2;
        public static string Text3;
        public static string Text4;

        public static string Text5;
        public static string Text6;
        private static string Text7;
        private static string Text8;

        private static string Text9;

        /// <summary>
        /// True when both arguments are the same reference, including both null; false when only
        /// one is null or the lengths differ; otherwise stops at the first mismatched byte.
        /// </summary>
        static bool BytesEqual(byte[] left, byte[] right)
        {
            if (left == right)
                return true;
            if (left == null || right == null || left.Length != right.Length)
                return false;

            for (int i = 0; i < left.Length; i++)
                if (left[i] != right[i])
                    return false;

            return true;
        }
    }
}
