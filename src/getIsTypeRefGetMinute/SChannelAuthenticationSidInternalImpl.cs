/*
 * Saves a set of limit options (depth, parameters per side, branches, items) as compact JSON in a
 * file found from a script folder, and reads them back. Loading falls back to defaults when the
 * file is missing or cannot be read. Saving creates the target directory first, and deleting
 * ignores any failure. The nested options type holds the limits and their built-in defaults, and
 * its clamped reader bounds values taken from JSON. Small helpers read object members by
 * reflection and turn values into strings, returning empty or fallback values instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace GhostWriter.src.getIsTypeRefGetMinute
{
    internal static partial class SChannelAuthenticationSidInternalImpl
    {
        /// <summary>
        /// Shared by every caller of this static class; starts as a fresh default options instance.
        /// </summary>
        private static InternalObjectPositionETryGet activeOptions = InternalObjectPositionETryGet.Default;
        public static string TOKENPRIMARYGROUPgetIsByRef;
        public static string RoundsetMessageId;
        public static string setArgsGetCharCount;

        /// <summary>
        /// These equal the instance field defaults in the nested options type.
        /// </summary>
        private const int DefaultMaxDepth = 3;
        private const int DefaultMaxParametersPerSide = 24;
        private const int DefaultMaxBranches = 8;
        private const int DefaultMaxItems = 12;
        private const int MaxMessageCount = 8;
        private const int MaxMessageLength = 500;
        private const int MaxTextLength = 300;

        /// <summary>
        /// Checks only that the options file exists; its contents are not validated.
        /// </summary>
        public static bool GetDayNamesetOpcode(string scriptFolderPath) => File.Exists(IUnionSemanticCodeGroupKeyContainerPermissionAccessEntryCollection(scriptFolderPath));
        public static void LocalitySetCompatibilitySwitches(string scriptFolderPath, InternalObjectPositionETryGet options)
        {
            string text = IUnionSemanticCodeGroupKeyContainerPermissionAccessEntryCollection(scriptFolderPath);
            // The folder is created before writing so the write does not fail on a missing
            // directory; a directory that already exists is left as it is.
            Directory.CreateDirectory(Path.GetDirectoryName(text));
            var items = options.ArgumentItemNotExistsetCertificate();
            // The dictionary built by the options is written on a single unindented line.
            string contents = JsonSerializer.Serialize(items, new JsonSerializerOptions
            {
                WriteIndented = false
            });
            File.WriteAllText(text, contents);
        }

        public static void ContinuationResultTaskFromTaskToArray(string scriptFolderPath)
        {
            // Any exception, whether from finding the path or from deleting a locked file, is
            // swallowed, so the call never throws.
            try
            {
                string text = IUnionSemanticCodeGroupKeyContainerPermissionAccessEntryCollection(scriptFolderPath);
                if (File.Exists(text))
                {
                    File.Delete(text);
                }
            }
            catch
            {
            }
        }

        public static InternalObjectPositionETryGet SourceInterfacegetLicenseFile(string scriptFolderPath)
        {
            string text = IUnionSemanticCodeGroupKeyContainerPermissionAccessEntryCollection(scriptFolderPath);
            if (!File.Exists(text))
            {
                // A missing file gives a new default instance, not the current shared options.
                return InternalObjectPositionETryGet.Default;
            }
            try
            {
                using JsonDocument jsonDocument = JsonDocument.Parse(File.ReadAllText(text), default(JsonDocumentOptions));
                return InternalObjectPositionETryGet.CurrencyDecimalSeparatorEventCommandEventArgs(jsonDocument.RootElement);
            }
            catch
            {
                // Malformed JSON or any failure while converting the root element also gives
                // defaults.
                return InternalObjectPositionETryGet.Default;
            }
        }

        /// <summary>
        /// Keeps at most the first 8 messages, in their original order, and passes each one on with
        /// a limit of 500.
        /// </summary>
        private static List<string> TrimMessages(IEnumerable<string> messages) => messages.Take(MaxMessageCount).Select((string message) => GetSignerCertificateStripAfterObfuscation(message, MaxMessageLength)).ToList();

        private static object DescribeVolatileData(object volatileData, int depth)
        {
            if (volatileData == null)
            {
                return null;
            }
            // The helper gets the first chance to handle the value; if it reports success its
            // result is returned, otherwise the general fallback is used.
            if (TimeZoneKeyNameNotHandled(volatileData, depth, out object ret))
            {
                return ret;
            }
            return getMDGetTypeFromProgID(volatileData, depth);
        }

        private static int GetIntProperty(object value, string propertyName)
        {
            try
            {
                // Returns 0 when the property is missing, its value is not a boxed int (a long,
                // for example), or reading it throws.
                if (!(value.GetType().GetProperty(propertyName)?.GetValue(value) is int num))
                {
                    return 0;
                }
                return num;
            }
            catch
            {
                return 0;
            }
        }

        private static object SafeGet(Func<object> getter)
        {
            try
            {
                // A thrown exception becomes null, so the caller cannot tell it apart from a
                // getter that really returns null.
                return getter();
            }
            catch
            {
                return null;
            }
        }

        private static string SafeToString(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            try
            {
                return value.ToString();
            }
            catch
            {
                // If ToString throws, the full type name is used instead.
                return value.GetType().FullName;
            }
        }

        private static string GetTypeDisplayName(Type type)
        {
            if (type == null)
            {
                return string.Empty;
            }
            string text = type.Name;
            // Removes the generic arity suffix: "List`1" has its backtick at index 4, which gives
            // "List"; names without a backtick are returned unchanged.
            int num = text.IndexOf('`');
            if (num >= 0)
            {
                text = text.Substring(0, num);
            }
            return text;
        }
        public sealed partial class InternalObjectPositionETryGet
        {
            /// <summary>
            /// These upper bounds sit above both sets of defaults; for example, the expanded
            /// MaxItems of 128 is below 512.
            /// </summary>
            private const int MaxDepthLimit = 6;

            private const int MaxParametersPerSideLimit = 128;

            private const int MaxBranchesLimit = 128;

            private const int MaxItemsLimit = 512;

            public int MaxDepth
            {
                get => maxDepth;
                set => maxDepth = value;
            }
            public int MaxParametersPerSide
            {
                get => maxParametersPerSide;
                set => maxParametersPerSide = value;
            }

            public int MaxBranches
            {
                get => maxBranches;
                set => maxBranches = value;
            }

            public int MaxItems
            {
                get => maxItems;
                set => maxItems = value;
            }
            private int maxDepth = 3;
            private int maxParametersPerSide = 24;
            private int maxBranches = 8;
            private int maxItems = 12;
            /// <summary>
            /// A new instance is built on each access, so changing the returned object never
            /// changes later defaults.
            /// </summary>
            public static InternalObjectPositionETryGet Default => new InternalObjectPositionETryGet();
            public static InternalObjectPositionETryGet ExpandedDefault => new InternalObjectPositionETryGet
            {
                MaxDepth = 4,
                MaxParametersPerSide = 48,
                MaxBranches = 32,
                MaxItems = 128
            };
            public Dictionary<string, object> ArgumentItemNotExistsetCertificate() => getUnderlyingSystemTypeUnstarted();
            private static int ReadClampedInt(JsonElement root, string propertyName, int defaultValue, int min, int max)
            {
                // A missing property or a non-numeric value such as a string gives the default.
                if (!root.TryGetProperty(propertyName, out JsonElement value) || value.ValueKind != JsonValueKind.Number)
                {
                    return defaultValue;
                }
                // Fractional numbers like 3.5, or numbers outside the Int32 range, also give the
                // default.
                if (!value.TryGetInt32(out int value2))
                {
                    return defaultValue;
                }
                // Clamps into the range from min to max: with a max of 512, a stored 1000 becomes
                // 512.
                return Math.Max(min, Math.Min(max, value2));
            }
        }
    }
}
