/*
 * Defines size limits for describing canvas context (depth, parameters per side, branches, items)
 * and stores them as a JSON file resolved from a script folder. A missing or unreadable file
 * yields the defaults. Helpers turn runtime values into serializable descriptions: primitives are
 * kept as they are, text is truncated, and identifiers, dates and enums become strings. Reflection
 * and ToString calls are guarded so that a failure returns null, 0 or a type name instead of
 * throwing. A second namespace holds a mutable record of a capture run's outcome, paths and
 * timing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.Json;
using System.Reflection;
using System.Linq;
using System.IO;
using System.Text.RegularExpressions;
using Grasshopper.Kernel;
using Eto.Forms;
using Eto.Drawing;

namespace GhostWriter.Context
{
    internal static partial class CanvasContext
    {
        public sealed partial class ContextOptions
        {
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

            /// <summary>
            /// Each read builds a new instance, so a caller that changes the returned options
            /// cannot alter the defaults seen by later callers.
            /// </summary>
            public static ContextOptions Default => new ContextOptions();

            /// <summary>
            /// A larger preset that starts from a fresh instance and raises every limit above the
            /// field defaults, for example depth 3 to 4 and items 12 to 128.
            /// </summary>
            public static ContextOptions ExpandedDefault => new ContextOptions
            {
                MaxDepth = 4,
                MaxParametersPerSide = 48,
                MaxBranches = 32,
                MaxItems = 128
            };

            public Dictionary<string, object> ToDictionary() => BuildDictionary();

            /// <summary>
            /// Returns the default when the property is absent, is not a JSON number, or does not
            /// fit an Int32 (such as 3.5 or 1e12). Otherwise the value is clamped, so 10 with min 1
            /// and max 6 becomes 6.
            /// </summary>
            private static int ReadInt(JsonElement root, string propertyName, int defaultValue, int min, int max)
            {
                if (!root.TryGetProperty(propertyName, out JsonElement value) || value.ValueKind != JsonValueKind.Number) return defaultValue;
                if (!value.TryGetInt32(out int result)) return defaultValue;
                return Math.Max(min, Math.Min(max, result));
            }

            /// <summary>
            /// These initial values are what Default returns: depth 3, 24 parameters per side, 8
            /// branches and 12 items.
            /// </summary>
            private int maxDepth = 3;
            private int maxParametersPerSide = 24;
            private int maxBranches = 8;
            private int maxItems = 12;
        }

        /// <summary>
        /// The percent tokens are stored literally, and nothing in these members expands them.
        /// </summary>
        public static string UserFolder = "%user%\\";
        public static string AppDataFolder = "%appdata%\\Talronia\\ghostwriter\\";
        public static string ProgramDataFolder = "%programdata%\\Talronia\\ghostwriter\\";
        /// <summary>
        /// Same numbers as the ContextOptions field initializers.
        /// </summary>
        private const int DefaultMaxDepth = 3;
        private const int DefaultMaxParametersPerSide = 24;
        private const int DefaultMaxBranches = 8;
        private const int DefaultMaxItems = 12;
        private const int MaxMessages = 8;
        private const int MaxMessageLength = 500;
        private const int MaxValueLength = 300;
        private static ContextOptions currentOptions = ContextOptions.Default;

        public static bool OptionsExist(string scriptFolderPath) => File.Exists(GetOptionsFilePath(scriptFolderPath));

        public static void SaveOptions(string scriptFolderPath, ContextOptions options)
        {
            string path = GetOptionsFilePath(scriptFolderPath);
            // WriteAllText fails when the folder is missing, so the folder is created first;
            // CreateDirectory does nothing if it already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(path));

            var settingsObj = options.ToDictionary();
            // The dictionary from ToDictionary is written as compact single-line JSON, replacing
            // any existing file.
            string json = JsonSerializer.Serialize(settingsObj, new JsonSerializerOptions
            {
                WriteIndented = false
            });
            File.WriteAllText(path, json);
        }

        public static void DeleteOptions(string scriptFolderPath)
        {
            // Deletion is best-effort: every exception, including a path or permission error, is
            // swallowed, so callers get no signal when it fails.
            try
            {
                string path = GetOptionsFilePath(scriptFolderPath);
                if (File.Exists(path))
                    File.Delete(path);
            }
            catch
            {
            }
        }

        public static ContextOptions LoadOptions(string scriptFolderPath)
        {
            string path = GetOptionsFilePath(scriptFolderPath);
            if (!File.Exists(path)) return ContextOptions.Default;

            try
            {
                // The using declaration disposes the parsed document once FromJson has read it.
                // Malformed JSON or an I/O error falls through to the catch and returns Default.
                using var doc = JsonDocument.Parse(File.ReadAllText(path));
                return ContextOptions.FromJson(doc.RootElement);
            }
            catch
            {
                return ContextOptions.Default;
            }
        }

        /// <summary>
        /// Keeps at most the first eight messages and passes each through Truncate with a limit of
        /// 500 characters.
        /// </summary>
        private static List<string> TrimMessages(IEnumerable<string> messages) => messages.Take(8).Select((string message) => Truncate(message, MaxMessageLength)).ToList();

        private static object DescribeVolatileData(object volatileData, int depth)
        {
            if (volatileData == null)
                return null;

            // Special handling gets the first chance, and the generic object description applies
            // only when it declines.
            if (TryDescribeSpecial(volatileData, depth, out object handled))
                return handled;

            return DescribeObject(volatileData, depth);
        }

        private static bool TryDescribePrimitive(object value, out object description)
        {
            // Pattern order matters: a boxed enum does not match the numeric cases, so it reaches
            // the Enum case and is written as its name rather than its underlying number.
            switch (value)
            {
                case string text:
                    description = Truncate(text, MaxValueLength);
                    return true;
                case bool flag:
                    description = flag;
                    return true;
                case byte:
                case sbyte:
                case short:
                case ushort:
                case int:
                case uint:
                case long:
                case ulong:
                case float:
                case double:
                case decimal:
                    // Numeric values stay boxed as numbers, so a serializer writes them as JSON
                    // numbers, not strings.
                    description = value;
                    return true;
                case Guid guid:
                    description = guid.ToString();
                    return true;
                case DateTime dateTime:
                    // The date is formatted with a pattern obtained from EncodedStrings.
                    description = dateTime.ToString(new string(EncodedStrings.Get(MaxValueLength).ToCharArray()));
                    return true;
                case Enum enumValue:
                    description = enumValue.ToString();
                    return true;
                default:
                    description = null;
                    return false;
            }
        }

        private static int GetIntProperty(object value, string propertyName)
        {
            try
            {
                // Returns 0 when the property is missing, when its value is not an int (a long is
                // not unboxed), or when the getter throws. Reflection wraps a getter exception,
                // and the catch below handles it.
                object obj = value.GetType().GetProperty(propertyName)?.GetValue(value, null);
                return (obj is int num) ? num : 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Runs the getter and turns any exception into null, so one failing accessor does not
        /// abort a whole description.
        /// </summary>
        private static object SafeGet(Func<object> getter)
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
                return string.Empty;

            try
            {
                return value.ToString();
            }
            catch
            {
                // A ToString override that throws is replaced by the type's full name, so the
                // caller always receives a non-null string.
                return value.GetType().FullName;
            }
        }

        private static string GetFriendlyTypeName(Type type)
        {
            if (type == null) return string.Empty;
            // Cuts the generic arity suffix, so List`1 becomes List and Dictionary`2 becomes
            // Dictionary; type arguments are not shown.
            string text = type.Name;
            int num = text.IndexOf('`');
            if (num >= 0)
                text = text.Substring(0, num);

            return text;
        }
    }
}

namespace GhostWriter.Capture
{
    /// <summary>
    /// A plain mutable holder; nothing here checks that its fields agree with one another, such as
    /// TimedOut against Ok.
    /// </summary>
    internal sealed class CaptureResult
    {
        private readonly List<string> imagePaths = new List<string>();

        private bool ok;
        private string path;
        private string manifestPath;
        private string reason;
        private int geometryCount;
        private int timeoutSeconds;
        private long elapsedMilliseconds;
        private bool timedOut;

        public bool Ok
        {
            get => ok;
            set => ok = value;
        }

        public string Path
        {
            get => path;
            set => path = value;
        }

        public string ManifestPath
        {
            get => manifestPath;
            set => manifestPath = value;
        }

        /// <summary>
        /// The list cannot be replaced, only filled: callers add image paths to this same instance.
        /// </summary>
        public List<string> ImagePaths => imagePaths;

        public string Reason
        {
            get => reason;
            set => reason = value;
        }

        public int GeometryCount
        {
            get => geometryCount;
            set => geometryCount = value;
        }

        public int TimeoutSeconds
        {
            get => timeoutSeconds;
            set => timeoutSeconds = value;
        }

        public long ElapsedMilliseconds
        {
            get => elapsedMilliseconds;
            set => elapsedMilliseconds = value;
        }

        public bool TimedOut
        {
            get => timedOut;
            set => timedOut = value;
        }
    }
}
