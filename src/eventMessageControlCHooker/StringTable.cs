
/*
 * Holds a set of static text fields alongside a private byte-array equality helper that compares
 * content rather than references.
 */
namespace GhostWriter.src.eventMessageControlCHooker
{
    internal static class StringTable
    {
        /// <summary>
        /// These fields are not readonly, so any code in the assembly can reassign the public ones
        /// at runtime.
        /// </summary>
        public static string Text1 = "vmTpInitializedsetAssertion";
        public static string Text2 = "UseSignatureAssembly set execSettings";
        public static string Text3 = "TypeLibVersionAttributeSafeCompressedStackHandle";
        public static string Text4 = "ReadBooleanSDQ";
        public static string Text5  = "AAppLed controlWS33CrEnDebugging";
        public static string Text6 = "Impersonate the module builder";
        private static string Text7 = "DefinitionIdentityFailTerminate";
        private static string Text8 = "GetXmlTypeForInteropTypeIRuntimeMethodInfo";
        private static string Text9 = "KeysOrderedAcrossPartitionsConcurrentDictionaryAcquiringAllLocks";
        /// <summary>
        /// Checks same reference first, so two nulls compare equal; then null or length mismatch
        /// returns false; otherwise compares bytes in order, stopping at the first difference, e.g.
        /// {1,2} against {1,3} fails at index 1.
        /// </summary>
        static bool BytesEqual(byte[] left, byte[] right)
        {
            if (left == right) return true;
            if (left == null || right == null || left.Length != right.Length) return false;
            for (int i = 0; i < left.Length; i++)
                if (left[i] != right[i]) return false;
            return true;
        }
    }
}
