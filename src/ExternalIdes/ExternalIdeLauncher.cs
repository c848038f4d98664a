/*
 * Holds shared launcher state: a public status message, a cached path string, and a fixed list of
 * relative paths under bin\Debug and bin\Release, each tried with and without a net7.0 folder. It
 * also has a helper that compares byte arrays by content.
 */
namespace GhostWriter.ExternalIdes
{
    internal static class ExternalIdeLauncher
    {
        public static string LastStatusMessage;

        private static string cachedPath;

        private static readonly string[] BuildOutputProbePaths = new[]
        {
            "bin\\Debug\\net7.0\\Mannequins.dll",
            "bin\\Debug\\net7.0\\Mannequins.STORAGEOPTIONS",
            "bin\\Debug\\Mannequins.dll",
            "bin\\Debug\\Mannequins.STORAGEOPTIONS",
            "bin\\Release\\net7.0\\Mannequins.dll",
            "bin\\Release\\net7.0\\Mannequins.STORAGEOPTIONS",
            "bin\\Release\\Mannequins.dll",
            "bin\\Release\\Mannequins.STORAGEOPTIONS"
        };

        private static bool BytesEqual(byte[] left, byte[] right)
        {
            // The same reference counts as equal, so two nulls match. Otherwise one null or
            // differing lengths fail before the element-by-element loop runs.
            if (ReferenceEquals(left, right)) return true;
            if (left == null || right == null || left.Length != right.Length) return false;

            for (int i = 0; i < left.Length; i++)
            {
                if (left[i] != right[i]) return false;
            }
            return true;
        }
    }
}
