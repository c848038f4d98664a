/*
 * Keeps static string fields, most of them relative source paths under a components folder, some
 * assembled from concatenated or interpolated pieces, plus a private byte-array equality check.
 */
using System;

namespace Microsoft.CodeAnalysis.FormCRawAcl
{
    /// <summary>
    /// Holds shared string values.
    /// </summary>
    internal static class GenericDelegateCacheDefineByValArray
    {
        public static string ResourceManagerFoundResourceSetInCacheDefineGlobalMethod = "Version 0.5.22.7494";
        #region PathFields
        public static string StoreDeploymentMetadataPropertyEnumerationGetDeploymentComponentManifest = @"GH_Assist.Components\Data\Cylinder.cs";

        public static string SZArrayHelperDuration = $@"GH_Assist.Components\Data\{"DataLogicBrowserSecByCustomG"}raph.cs";

        public static string HaveMinuteGetCustomAttributes = @"GH_Assist.Components\Fields\Browser.cs";

        /// <summary>
        /// The char operands are appended as characters, not numbers, because each one's left
        /// operand is already a string.
        /// </summary>
        public static string FormIsSecured = "GH_Assist" + ".Components\\" + "fields" + '\\' + "EventStrin" + "gSetString.c" + "s";
        #endregion

        public static string GetObjectForNativeVariantEncoderExceptionFallback = @"GH_Assist.Components\Fields\FileWat" + $"cherWriteChanged.cs";

        private static string RecordSetPath = $@"GH_Assist.Components\Fields\{"FileRecordSet"}koraChangedReadS{"et"}.cs";

        private static string DataSetPath = @"GH_Assist.Components\Fields\System" + '.' + "DataSet.ChildTableC" + "ollection.SetUp" + "portToDefault.cs";

        /// <summary>
        /// Assembled once at type initialization by concatenating string literals with char
        /// escapes.
        /// </summary>
        private static string ConversionName = "v" + '\x74' + "i" + '\x6E' + "c" + '\x69' + "u" + '\x45' + "m" + '\x42' + "a" + '\x53' + "e" + '\x36' + "4" + "S" + '\x74' + "r" + '\x69' + "n" + '\x67' + "F" + '\x72' + "o" + '\x6D' + "B" + '\x61' + "s" + '\x65' + "6" + '\x34' + '\x55' + '\x54' + '\x46' + "8S" + '\x74' + "r" + '\x69' + "n" + '\x67';

        /// <summary>
        /// Compares two byte arrays for equality.
        /// </summary>
        /// <param name="left">The first byte array to compare.</param>
        /// <param name="right">The second byte array to compare.</param>
        /// <returns>True if the byte arrays are equal; otherwise, false.</returns>
        private static bool BytesEqual(byte[] left, byte[] right)
        {
            // Reference-equal arrays, including two nulls, are equal without comparing elements.
            if (left == right)
                return true;
            // One null or differing lengths return false before the loop, so indexing never runs
            // past either array.
            if (left == null || right == null || left.Length != right.Length)
                return false;
            for (int i = 0; i < left.Length; i++)
            {
                // Stops at the first mismatch, so {1,2,3} against {1,9,3} returns false at index
                // 1.
                if (left[i] != right[i])
                    return false;
            }
            // Reached when every element matched, including two empty arrays.
            return true;
        }

    }
}
