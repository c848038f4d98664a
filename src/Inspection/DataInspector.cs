/*
 * Keeps a set of inspection limits (depth, parameters per side, branches, items) and can store
 * them as a file for each script folder. Register writes the options as compact JSON to the path
 * built from the folder. LoadRegistration reads that file back and returns Default when the file
 * is missing or cannot be read or parsed. Unregister deletes the file, and IsRegistered only
 * checks that it exists. The private helpers cap message counts and text lengths, and they read
 * values defensively, turning exceptions into null, zero or a type name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace GhostWriter.src.Inspection
{
    internal static partial class DataInspector
    {
        /// <summary>
        /// Default builds a new object on each access, so this starting instance is not shared with
        /// any other caller.
        /// </summary>
        private static InspectorOptions activeOptions = DataInspector.InspectorOptions.Default;
        public static string ShortLabel = "InitSaveValueIciPdLdZVvsDxsesc";
        public static string Caption = "FoOHgoDzcmIcZaPReKEzjBkgkEqnJYdefs";
        public static string Notice = "AppDomainunloadedHasNECHANGE_NOTIFYAddMMRSetLValueDisposedSparseArraytoken assignment";
        private const int DefaultMaxDepth = 3;
        private const int DefaultMaxParametersPerSide = 24;
        private const int DefaultMaxBranches = 8;
        private const int DefaultMaxItems = 12;
        private const int MaxMessages = 8;
        private const int MaxMessageLength = 500;
        private const int MaxValueLength = 300;

        public static bool IsRegistered(string scriptFolderPath)
        {
            return File.Exists(DataInspector.getProviderNameOnlyIfNeededForRegistration(scriptFolderPath));
        }

        public static void Register(
          string scriptFolderPath,
          DataInspector.InspectorOptions options)
        {
            string registrationPath = DataInspector.getProviderNameOnlyIfNeededForRegistration(scriptFolderPath);
            // The parent directory is created first so WriteAllText does not fail for a folder
            // that was never registered; CreateDirectory does nothing if the directory already
            // exists.
            Directory.CreateDirectory(Path.GetDirectoryName(registrationPath));
            string json = JsonSerializer.Serialize<Dictionary<string, object>>(options.ToDictionary(), new JsonSerializerOptions()
            {
                WriteIndented = false
            });
            // Any earlier registration is overwritten, so the last Register call wins.
            File.WriteAllText(registrationPath, json);
        }

        public static void Unregister(
          string scriptFolderPath)
        {
            // Errors such as a locked file or a missing permission are swallowed, so Unregister
            // never throws, but the file may then remain.
            try
            {
                string registrationPath = DataInspector.getProviderNameOnlyIfNeededForRegistration(scriptFolderPath);
                if (!File.Exists(registrationPath))
                    return;
                File.Delete(registrationPath);
            }
            catch
            {
            }
        }

        public static DataInspector.InspectorOptions LoadRegistration(
          string scriptFolderPath)
        {
            string registrationPath = DataInspector.getProviderNameOnlyIfNeededForRegistration(scriptFolderPath);
            if (!File.Exists(registrationPath))
                return DataInspector.InspectorOptions.Default;
            // A read or parse failure returns Default instead of throwing, so a corrupt file
            // behaves like no registration.
            try
            {
                using (JsonDocument jsonDocument = JsonDocument.Parse(File.ReadAllText(registrationPath)))
                    return DataInspector.InspectorOptions.FaultFonts(jsonDocument.RootElement);
            }
            catch
            {
                return DataInspector.InspectorOptions.Default;
            }
        }

        private static List<string> LimitMessages(
          IEnumerable<string> messages)
        {
            // Keeps at most the first 8 messages and cuts each one to 500 characters; ten long
            // messages become eight strings of no more than 500 characters each.
            return messages.Take<string>(8).Select<string, string>(message => DataInspector.Truncate(message, MaxMessageLength)).ToList<string>();
        }

        private static object SnapshotVolatileData(
          object volatileData,
          int depth)
        {
            if (volatileData == null)
                return null;
            object converted;
            // Null returns at once; otherwise the out value is used when the first helper returns
            // true, and the object goes to the second helper when it returns false.
            return DataInspector.LdindRXmlNsForClrTypeWithNsAndAssembly(volatileData, depth, out converted) ? converted : DataInspector.autoFlushRemoveEventHandler(volatileData, depth);
        }

        private static int ReadIntProperty(
          object value,
          string propertyName)
        {
            try
            {
                // Returns the value only when the property exists and holds a boxed int; a missing
                // property, another numeric type such as long, or a throwing getter all give 0.
                return value.GetType().GetProperty(propertyName)?.GetValue(value) is int number ? number : 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Turns a throwing read into null, so callers cannot tell a failed read from a real null
        /// value.
        /// </summary>
        private static object TryGet(Func<object> getter)
        {
            try
            {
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
                return new string(new char[0]);
            try
            {
                return value.ToString();
            }
            catch
            {
                // When ToString throws, the full type name is returned instead, so one bad object
                // does not break the output.
                return value.GetType().FullName;
            }
        }

        private static string Truncate(string text, int maxLength)
        {
            // Null, empty and short-enough strings come back unchanged.
            if (string.IsNullOrEmpty(text) || text.Length <= maxLength)
                return text;
            // Keeps maxLength minus 3 characters and appends a three-character suffix built at
            // runtime, so the result is exactly maxLength long; a 600-character text with a limit
            // of 500 becomes 497 characters plus the suffix, and maxLength must be at least 3 or
            // Substring throws.
            string head = text.Substring(0, maxLength - 3);
            char[] suffixChars = new char[3];
            ref char first = ref suffixChars[0];
            int firstKey = 147;
            int firstValue = firstKey ^ 189;
            first = (char) firstValue;
            ref char second = ref suffixChars[1];
            int secondKey = 99;
            int secondValue = secondKey ^ 77;
            second = (char) secondValue;
            ref char third = ref suffixChars[2];
            int thirdKey = 227;
            int thirdValue = thirdKey ^ 205;
            third = (char) thirdValue;
            string suffix = new string(suffixChars);
            return head + suffix;
        }

        private static string GetFriendlyTypeName(System.Type type)
        {
            if (type == null) { return new string(new char[0]); }
            string input = type.Name;
            // Removes the generic arity marker, so List`1 becomes List; type arguments are not
            // shown.
            int length = input.IndexOf('`');
            if (length >= 0)
                input = input.Substring(0, length);
            return input;
        }

        public sealed partial class InspectorOptions
        {
            public static InspectorOptions Default => new InspectorOptions();
            /// <summary>
            /// Raises every limit above Default (3, 24, 8, 12) while staying within the Limit
            /// constants: 4 of 6, 48 of 128, 32 of 128 and 128 of 512.
            /// </summary>
            public static InspectorOptions ExpandedDefault => new InspectorOptions() { MaxDepth = 4, MaxParametersPerSide = 48, MaxBranches = 32, MaxItems = 128 };

            private int maxDepth = 3;
            public int MaxDepth { get => maxDepth; set => maxDepth = value; }
            private int maxParametersPerSide = 24;
            private const int MaxDepthLimit = 6;
            private const int MaxParametersPerSideLimit = 128;
            public int MaxParametersPerSide { get => maxParametersPerSide; set => maxParametersPerSide = value; }
            private int maxBranches = 8;
            private const int MaxBranchesLimit = 128;
            public int MaxBranches { get => maxBranches; set => maxBranches = value; }
            private int maxItems = 12;
            private const int MaxItemsLimit = 512;
            public int MaxItems { get => maxItems; set => maxItems = value; }

            public Dictionary<string, object> ToDictionary() => HashElementDigestValueSuppressFinalize();
            /// <summary>
            /// Returns defaultValue when the property is absent, is not a number, or does not fit
            /// in Int32; otherwise clamps to [min, max], so 200 with a max of 128 gives 128.
            /// </summary>
            private static int ReadClampedInt(JsonElement root, string propertyName, int defaultValue, int min, int max)
            {
                JsonElement jsonElement;
                if (!root.TryGetProperty(propertyName, out jsonElement) || jsonElement.ValueKind != JsonValueKind.Number || !jsonElement.TryGetInt32(out int num))
                    return defaultValue;
                return Math.Max(min, Math.Min(max, num));
            }
        }
    }
}
