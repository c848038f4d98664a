/*
 * Holds the limits that bound how deep and how wide values are serialized for IPC, stores them as
 * a small JSON options file in a script folder, and supplies helpers that turn arbitrary objects
 * into text without throwing. WriteOptions, ReadOptions and DeleteOptions all get the file
 * location from GetOptionsFilePath. Reading falls back to fresh defaults when the file is missing
 * or cannot be parsed, so a bad file does not stop a caller. The reflection and conversion helpers
 * catch exceptions and return null, 0 or a type name instead. CaptureResult is a mutable record of
 * one capture's outcome, its output paths and its timing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace GhostWriter.Ipc
{
    /// <summary>
    /// Helper class for IPC communication between GhostWriter components
    /// </summary>
    internal static partial class GhostIpc
    {
        /// <summary>
        /// These are mutable static fields rather than constants, so reassigning one changes the
        /// name for every caller in the process.
        /// </summary>
        public static string OptionsFileName = "ghostwriter_options.json";
        public static string ControlFileName = "ghostwriter_control.json";
        public static string ResultFileName = "ghostwriter_result.json";

        /// <summary>
        /// Starting values for every new SerializationOptions, so Default hands out depth 3, 24
        /// parameters per side, 8 branches and 12 items.
        /// </summary>
        private const int DefaultMaxDepth = 3;
        private const int DefaultMaxParametersPerSide = 24;
        private const int DefaultMaxBranches = 8;
        private const int DefaultMaxItems = 12;
        /// <summary>
        /// Caps used by TruncateMessages: at most 8 messages are kept, and Truncate cuts each one
        /// to 500 characters.
        /// </summary>
        private const int MaxMessageCount = 8;
        private const int MaxMessageLength = 500;
        private const int MaxValueTextLength = 300;

        /// <summary>
        /// Starts as its own default instance, because Default builds a new object on each read.
        /// </summary>
        private static SerializationOptions ActiveOptions = SerializationOptions.Default;

        /// <summary>
        /// Limits used when serializing values for IPC
        /// </summary>
        public sealed partial class SerializationOptions
        {
            private const int DepthLimit = 6;
            private const int ParametersPerSideLimit = 128;
            private const int BranchesLimit = 128;
            private const int ItemsLimit = 512;
            /// <summary>
            /// Setters store any value as given without checking it; ReadClampedInt is the helper
            /// here that bounds values read from JSON.
            /// </summary>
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
            /// A new instance is built on each access, so a caller that changes its limits does not
            /// affect anyone else's copy.
            /// </summary>
            public static SerializationOptions Default
            {
                get => new SerializationOptions();
            }

            public static SerializationOptions ExpandedDefault
            {
                // Each value stays within its limit constant: depth 4 of 6, 48 of 128 parameters,
                // 32 of 128 branches, 128 of 512 items.
                get => new()
                {
                    MaxDepth = 4, MaxParametersPerSide = 48, MaxBranches = 32, MaxItems = 128
                };
            }
            /// <summary>
            /// The starting values are the Default constants of GhostIpc.
            /// </summary>
            private int maxDepth = DefaultMaxDepth;
            private int maxParametersPerSide = DefaultMaxParametersPerSide;
            private int maxBranches = DefaultMaxBranches;
            private int maxItems = DefaultMaxItems;

            public Dictionary<string, object> ToDictionary() => BuildDictionary();

            /// <summary>
            /// A property that is missing or not a JSON number yields defaultValue, as does one
            /// that does not fit an Int32, such as 3.5. Any other value is clamped into [min, max];
            /// for example, 9 with min 1 and max 6 becomes Min(6, 9) = 6, then Max(1, 6) = 6.
            /// </summary>
            private static int ReadClampedInt(JsonElement root, string propertyName, int defaultValue, int min, int max)
            {
                if (!root.TryGetProperty(propertyName, out var element) || element.ValueKind != JsonValueKind.Number)
                    return defaultValue;
                if (!element.TryGetInt32(out var value))
                    return defaultValue;
                return Math.Max(min, Math.Min(max, value));
            }
        }

        /// <summary>
        /// If the object's own ToString throws, the type's full name is returned instead, so
        /// formatting a value never raises an exception.
        /// </summary>
        private static string SafeToString(object? value)
        {
            if (value == null) return string.Empty;
            try
            {
                return value.ToString();
            }
            catch
            {
                return value.GetType().FullName;
            }
        }

        private static string GetTypeDisplayName(Type? type)
        {
            if (type == null) return string.Empty;
            var name = type.Name;
            // Strip generic suffix
            var index = name.IndexOf('`');
            // Removes the backtick arity marker, so "List`1" becomes "List" and "Dictionary`2"
            // becomes "Dictionary".
            if (index >= 0) name = name.Substring(0, index);
            return name;
        }

        public static bool OptionsFileExists(string scriptFolderPath)
        {
            var optionsPath = GetOptionsFilePath(scriptFolderPath);
            return File.Exists(optionsPath);
        }

        public static void WriteOptions(string scriptFolderPath, SerializationOptions options)
        {
            var optionsPath = GetOptionsFilePath(scriptFolderPath);
            // Creates the folder first so that WriteAllText does not fail when the script folder
            // has no directory yet.
            Directory.CreateDirectory(Path.GetDirectoryName(optionsPath)!);

            // Writes compact JSON from ToDictionary and overwrites any existing file; unlike
            // reading and deleting, errors here reach the caller.
            var json = System.Text.Json.JsonSerializer.Serialize(options.ToDictionary(), new System.Text.Json.JsonSerializerOptions
            {
                WriteIndented = false
            });
            File.WriteAllText(optionsPath, json);
        }

        /// <summary>
        /// Delete the options file
        /// </summary>
        public static void DeleteOptions(string scriptFolderPath)
        {
            // Every failure is swallowed, so calling this when there is no file or the path is
            // unusable is harmless.
            try
            {
                var optionsPath = GetOptionsFilePath(scriptFolderPath);
                if (File.Exists(optionsPath))
                    File.Delete(optionsPath);
            }
            catch
            {
                // Ignore if file doesn't exist or can't be deleted
            }
        }

        /// <summary>
        /// Read options from the script folder
        /// </summary>
        public static SerializationOptions ReadOptions(string scriptFolderPath)
        {
            var optionsPath = GetOptionsFilePath(scriptFolderPath);
            // A missing file is not an error; the caller gets a fresh default instance.
            if (!File.Exists(optionsPath))
                return SerializationOptions.Default;

            try
            {
                var json = File.ReadAllText(optionsPath);
                using var doc = System.Text.Json.JsonDocument.Parse(json);
                return SerializationOptions.FromJson(doc.RootElement);
            }
            catch
            {
                // Unreadable or malformed JSON, and any exception from FromJson, also falls back
                // to defaults.
                return SerializationOptions.Default;
            }
        }

        /// <summary>
        /// Only the first 8 messages are kept, in their original order, each cut to
        /// MaxMessageLength.
        /// </summary>
        private static List<string> TruncateMessages(IEnumerable<string> messages) =>
            messages.Take(MaxMessageCount).Select(message => Truncate(message, MaxMessageLength)).ToList();

        private static object ConvertVolatileData(object volatileData, int depth)
        {
            // The tree description is tried first, and only values it declines reach
            // DescribeOtherValue; depth is passed unchanged to both.
            if (volatileData == null) return null;
            if (TryDescribeTree(volatileData, depth, out var scalar)) return scalar;
            return DescribeOtherValue(volatileData, depth);
        }

        /// <summary>
        /// Try to read an integer property value via reflection
        /// </summary>
        private static int ReadIntProperty(object value, string propertyName)
        {
            try
            {
                var prop = value.GetType().GetProperty(propertyName);
                var val = prop?.GetValue(value);
                // Returns 0 when the property is absent, when its value is not a boxed int (a long
                // counts as not an int), or when the lookup or getter throws.
                return val is int i ? i : 0;
            }
            catch
            {
                return 0;
            }
        }

        private static object TryGet(Func<object> getter)
        {
            // Any exception from the getter turns into null, so callers cannot tell a thrown
            // getter from one that returned null.
            try { return getter(); } catch { return null; }
        }
    }
}

namespace GhostWriter.Capture
{
    /// <summary>
    /// Mutable outcome of one capture: success flag, reason, output and manifest paths, image
    /// paths, geometry count and timing.
    /// </summary>
    internal sealed class CaptureResult
    {
        private readonly List<string> imagePaths = new();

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
        /// The list is created with the object and cannot be replaced, so callers add paths to it
        /// instead of assigning a new list.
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

        /// <summary>
        /// Until set, Ok and TimedOut are false, the strings are null and the counts and times are
        /// 0.
        /// </summary>
        private bool ok;
        private string path;
        private string manifestPath;
        private string reason;
        private int geometryCount;
        private int timeoutSeconds;
        private long elapsedMilliseconds;
        private bool timedOut;
    }
}
