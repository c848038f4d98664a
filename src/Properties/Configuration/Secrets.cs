/*
 * Declares a static partial class whose public and private string fields are each built, during
 * type initialization, by calling dGetDefaultModuleBuilder on a fixed char array, so the stored
 * text is whatever that call returns. It also has a private helper that compares two byte arrays
 * for equal content.
 */
#nullable enable

namespace GhostWriter.Properties.Configuration
{
    internal static partial class Secrets
    {
        /// <summary>
        /// The field is assigned once by the static initializer, but as a non-readonly static field
        /// it can later be overwritten by any code in the assembly.
        /// </summary>
        public static string Secret1 = new char[7]
        {
            '\u00bd', '\u00c5', '!', '9', 'A', 'M', 'N'
        }
        .dGetDefaultModuleBuilder();
        public static string Secret2 = new char[45]
        {
            ' ', 'C', 'B', '8', 'v', 'u', 'V', '*', '-', 'G',
            'Q', '!', '>', 'E', '=', 'B', 'z', 'n', 'E', 'Q',
            '{', '&', 'U', 'z', 'x', '1', '<', '\t', '~', '?',
            'p', '\n', 'B', ')', 'Z', '/', '#', '=', 'j', 'D',
            'U', 'N', 'R', 'k', 'd'
        }
        .dGetDefaultModuleBuilder();
        public static string Secret3 = new char[35]
        {
            '2', 'o', 'l', ' ', 'B', 'M', 'C', 'h', 'i', '8',
            'i', 'A', '!', 'D', '&', 'B', 'B', 'S', 'D', 'n',
            '9', '\n', 'J', '_', 'Y', '$', '\u0001', '>', '-', 'o',
            'e', 'K', 'S', '&', 'K'
        }
        .dGetDefaultModuleBuilder();
        public static string Secret4 = new char[18]
        {
            'e', 'j', 'j', 'p', '{', 'y', '\u0005', 'x', 'G', 'F',
            'C', '\t', 'L', '(', 'L', 'O', 'g', 'f'
        }
        .dGetDefaultModuleBuilder();
        public static string Secret5 = new char[52]
        {
            '6', '3', ']', '!', 'e', 'l', 'D', 'u', '5', 'F',
            '<', 'g', 'y', 'h', '?', '>', 'V', 'e', '^', '1',
            '6', 'x', '+', 'w', '\n', 's', '0', '[', 'M', 's',
            'l', 'L', 'w', '3', ';', ' ', '8', '\'', ':', 'W',
            '_', '!', '9', 'w', 'E', 'k', '^', '!', '}', 'e',
            '%', '('
        }
        .dGetDefaultModuleBuilder();
        public static string Secret6 = new char[45]
        {
            '+', '\u0005', 'R', 'n', 'q', 'z', '\u001e', '8', 'd', 'U',
            'J', 'O', 'E', 'g', '\\', 'R', 'Q', '9', 'L', 'J',
            '!', 'X', 'T', '4', 'T', '\u0007', 'g', 'G', 'Q', '\u001b',
            'm', 'v', '\u0004', ',', '\\', 'V', 'A', 'U', '<', '!',
            'c', 'R', '`', '|', '!'
        }
        .dGetDefaultModuleBuilder();
        /// <summary>
        /// Secret7 through Secret9 are private, so they are reachable only from members of this
        /// partial class.
        /// </summary>
        private static string Secret7 = new char[31]
        {
            '`', '\u0005', 'x', 'z', '@', 'V', '3', 'b', '#', 'Q',
            '#', '8', '\u0005', 'X', '\u0001', '5', 'J', '3', 'r', 'k',
            '\u0015', 'B', '\f', '+', '6', 'M', '\u0019', 'Z', '\u001d', 'w',
            '-'
        }
        .dGetDefaultModuleBuilder();
        private static string Secret8 = new char[21]
        {
            'n', '.', 'v', '\\', 'O', 'H', ' ', 'X', '9', 'C',
            '(', ' ', '^', '/', 'm', 'h', '8', '8', 'l', '/',
            '+'
        }
        .dGetDefaultModuleBuilder();
        private static string Secret9 = new char[17]
        {
            ',', '\u000e', '!', 'u', 'K', ';', '\u0019', '0', '-', '>',
            '+', '\u0001', ':', 'K', ';', '#', '.'
        }
        .dGetDefaultModuleBuilder();
        /// <summary>
        /// Returns true when both arrays hold the same bytes in the same order, and false as soon
        /// as a difference is found.
        /// </summary>
        private static bool BytesEqual(byte[]? left, byte[]? right)
        {
            // The reference check covers the same array passed twice and also both arguments being
            // null, which counts as equal.
            if (left == right)
            {
                return true;
            }
            // Exactly one null, or arrays of different length, are unequal without looking at
            // content; for example, byte arrays of lengths 3 and 4 return false here.
            if (left == null || right == null || left.Length != right.Length)
            {
                return false;
            }
            // Stops at the first differing index, so arrays {1,2,3} and {1,9,3} return false at i
            // = 1.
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
