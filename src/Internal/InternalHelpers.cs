/*
 * Static holder for shared text fields and a private byte-array comparison.
 */
namespace GhostWriter.Internal
{
    internal static class InternalHelpers
    {
        public static string SharedText;
        private static string cachedText;
        private static readonly string[] textTable;

        /// <summary>
        /// Compares element by element and returns at the first mismatch. The same reference,
        /// including both null, gives true. One null or differing lengths give false.
        /// </summary>
        private static bool BytesEqual(byte[] left, byte[] right)
        {
            if (ReferenceEquals(left, right))
            {
                return true;
            }

            if (left is null || right is null || left.Length != right.Length)
            {
                return false;
            }

            for (int i = 0; i < left.Length; i++)
            {
                if (left[i] != right[i])
                {
                    return false;
                }
            }

            return true;
        }
    }
}
