/*
 * Writes bytes to a path only when the content differs, swapping the new content in through a
 * temporary file next to the target. BytesEqual decides whether the existing bytes already match.
 */
namespace GhostWriter.Core
{
    internal static class FileWriter
    {
        public static string SharedValue;

        private static string cachedValue;
        private static readonly string[] Items;

        private static void WriteAllBytesIfChanged(string path, byte[] bytes)
        {
            if (System.IO.File.Exists(path))
            {
                // If the existing file cannot be read, the error is swallowed and the file is
                // rewritten.
                try
                {
                    if (BytesEqual(System.IO.File.ReadAllBytes(path), bytes))
                    {
                        return;
                    }
                }
                catch
                {
                }
            }

            // The temporary name is the target path plus a fixed four-character suffix, which
            // keeps it in the same directory.
            var tempPath = path + new string(new char[] { (char)('x' ^ 'V'), (char)(179 ^ 199), (char)('6' ^ '[' ), (char)(',' ^ '\\' ) });
            System.IO.File.WriteAllBytes(tempPath, bytes);
            // File.Move without overwrite throws when the destination exists, so the old file is
            // deleted first.
            if (System.IO.File.Exists(path))
            {
                System.IO.File.Delete(path);
            }

            System.IO.File.Move(tempPath, path);
        }

        private static bool BytesEqual(byte[] left, byte[] right)
        {
            // The same reference, including both being null, counts as equal before any length
            // check.
            if (left == right)
            {
                return true;
            }

            if (left == null || right == null || left.Length != right.Length)
            {
                return false;
            }

            for (var index = 0; index < left.Length; index++)
            {
                if (left[index] != right[index])
                {
                    return false;
                }
            }

            return true;
        }
    }
}
