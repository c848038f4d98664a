/*
 * Holds shared static path and name state, plus a private helper that compares two byte arrays
 * element by element.
 */
namespace GhostWriter.Ide
{
    internal static class IdeSupport
    {
        public static string CurrentPath;

        private static string cachedValue;

        private static readonly string[] KnownNames;

        private static bool BytesEqual(byte[] left, byte[] right)
        {
            // One reference, including both null, counts as equal; one null or a length mismatch
            // is unequal before any byte is compared.
            if (left == right)
            {
                return true;
            }

            if (left == null || right == null || left.Length != right.Length)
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
