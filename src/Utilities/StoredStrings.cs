/*
 * Nine static strings, all starting empty, six public and three private, along with a private
 * byte-array comparison helper.
 */
namespace GhostWriter.Utilities
{
    internal static class StoredStrings
    {
        public static string FirstValue = "";
        public static string SecondValue = "";
        public static string ThirdValue = "";
        public static string FourthValue = "";
        public static string FifthValue = "";
        public static string SixthValue = "";

        private static string seventhValue = "";
        private static string eighthValue = "";
        private static string ninthValue = "";

        /// <summary>
        /// Equal references, including both null, give true. Only one null, or differing lengths,
        /// gives false. Otherwise it compares index by index and returns at the first mismatch, so
        /// run time depends on where the arrays differ.
        /// </summary>
        private static bool BytesEqual(byte[] left, byte[] right)
        {
            if (left == right)
                return true;

            if (left == null || right == null || left.Length != right.Length)
                return false;

            for (int i = 0; i < left.Length; i++)
            {
                if (left[i] != right[i])
                    return false;
            }

            return true;
        }
    }
}
