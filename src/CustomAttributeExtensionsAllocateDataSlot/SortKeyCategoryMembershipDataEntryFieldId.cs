/*
 * A static class that holds a set of string fields written as Unicode escape sequences, plus a
 * private helper that compares two byte arrays. The escapes are resolved at compile time, so each
 * field holds ordinary text at run time.
 */
using Microsoft.Win32;
using System.Security;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;

namespace GhostWriter.CustomAttributeExtensionsAllocateDataSlot
{
    static class SortKeyCategoryMembershipDataEntryFieldId
    {
        /// <summary>
        /// These public static fields are not readonly, so any code that can reach this internal
        /// class can reassign them, and later readers see the new value.
        /// </summary>
        public static string getEmbeddedFileShare = "\u0057inDbg";
        public static string getUsedSizeMonthSpace = "\u0073elf\u002eMaxWidth x\u003d M\u0061th\u002eMax\u0028self\u002eMaxWidth,\u0020wd);";
        public static string BaseAddressFilePathStackDebugView = "\u0069n p\u003d -1;\u000a   \u0020f\u006fr \u0028\u0069 \u003d\u0020st\u0061\u0072t\u003b i<\u003dend; \u0069\u002b\u002b\u0029\u000a\u0020   \u0020i\u0066\u0020\u0028S\u0074\u0072\u0069ng\u002eInt\u0065\u0072\u006E\u0061lEqualsCount\u0028\u006d\u002bpat\u002eCh\u0061rA\u0074\u0028i\u002d\u002estart\u0029\u0029\u0020\u002b\u002b p;   ";
        public static string OSPlatformWrappedObject = "\u006Det\u0068o\u0064d\u0065\u0066 = _b\u0065stmethod;";
        public static string UltimateResourceFallbackLocationHasFlag = "\u0026\u0026 \u0028\u0041ssembly\u004eameAttributeValue\u0028\u006Da\u006E\u0069\u0066est\u0052\u006F\u0077\u002cn\u0073,\u0020\u0022R\u006fo\u0074Name\u0022\u0029\u002e\u0045\u0071u\u0061l\u0073\u0028tag\u004eame\u0049g\u006foreC\u0061\u0073\u0065\u0029\u0029";
        public static string GetRegisteredWellKnownServiceTypesSoapMethodAttribute = "{\u000a    \u0020   \u0020  \u0076\u0061r \u0074arg\u0065t \u003d \u0047\u0065tHard\u004ctargets\u0028n\u0061m\u0065\u0029\u000a \u0020   o\u0062\u006at\u005b\u005b \u003b\u0020targe\u0074 \u0021\u003d \u006eull\u000a    \u0020   \u0020  \u003f \u006f\u0062\u006a\u0074.A\u002e\u0041\u006eyO\u0074her\u0053i\u0067N\u0061m\u0065\u0028\u006et\u0020t\u002cin\u0020\u0074a\u0072g\u0065\u0074.Te\u0078tl\u0069ne\u0073\u0029\u003d\u003d\u0066\u0061ls\u0065\u003a\u0020t\u006Frue 2";
        /// <summary>
        /// The private fields are visible only inside this class.
        /// </summary>
        private static string configurationText = "0\u0021\u003d\u006es\u007dd\u007e\u007e\u0073\u007dd\u00608\u0063\u0061\u0074.C\u006fmposeE\u006d\u0069tLoadC\u006efi\u0067u\u0072\u0061\u0074i\u006f\u006e\u0073";
        private static string charText = "\u0063\u0068\u0061r\u0022\u0021\u003d\u0027\u0060\u0027\u0021\u003d\u006base\u0058";
        private static string retargetableText = "origRetargetable";
        /// <summary>
        /// BytesEqual returns true at once when both references match, which covers two nulls. It
        /// returns false if only one side is null or the lengths differ, and otherwise compares
        /// each position and stops at the first mismatch. For example, {1,2} against {1,3} returns
        /// false at index 1.
        /// </summary>
        private static bool BytesEqual(byte[] left, byte[] right) {
    if (left == right) return true;
    if (left == null || right == null || left.Length != right.Length) return false;
    for (int i = 0; i < left.Length; i++) if (left[i] != right[i]) return false;
    return true;
}
    }
}
