/*
 * Holds two pieces of script-context support: the ScriptContext limits and options persistence,
 * and a result object for exports. ContextOptions carries four size limits, and the static helpers
 * save, load or delete them as JSON in a file whose path putCodebasegetLocalIndex derives from a
 * script folder. Loading falls back to fresh defaults whenever the file is absent or cannot be
 * read, so callers always receive an options object. The remaining private helpers turn arbitrary
 * runtime values into short, JSON-friendly descriptions, catching exceptions rather than letting
 * them escape. ExportResult is a mutable bag of outcome fields filled in by export code.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace GhostWriter.src
{
    namespace Scripting
    {
        internal static partial class ScriptContext
        {
            /// <summary>
            /// Absolute locations of the script sources and options file; they are public static
            /// fields, so any code may reassign them at runtime.
            /// </summary>
            public static string LocalScriptPath = "C:\\Users\\jdoe\\AppData\\Roaming\\McNeel\\Rhinoceros\\packages\\7.0\\GhostWriter\\0.5.8.10\\Scripts\\Local.cs";
            public static string ScriptPath = "C:\\Users\\jdoe\\AppData\\Roaming\\McNeel\\Rhinoceros\\packages\\7.0\\GhostWriter\\0.5.8.10\\Scripts\\Script.cs";
            public static string ScriptOptionsPath = "C:\\Users\\jdoe\\AppData\\Roaming\\McNeel\\Rhinoceros\\packages\\7.0\\GhostWriter\\0.5.8.10\\Scripts\\script_options.json";
            /// <summary>
            /// These defaults equal the field initializers inside ContextOptions (3, 24, 8, 12), so
            /// the two sets must be changed together.
            /// </summary>
            private const int DefaultMaxDepth = 3;
            private const int DefaultMaxParametersPerSide = 24;
            private const int DefaultMaxBranches = 8;
            private const int DefaultMaxItems = 12;
            /// <summary>
            /// Caps applied when describing values: TrimMessages keeps at most 8 messages of 500
            /// characters, and TryDescribePrimitive cuts strings to 300.
            /// </summary>
            private const int MaxMessageCount = 8;
            private const int MaxMessageLength = 500;
            private const int MaxStringLength = 300;
            /// <summary>
            /// Shared by every caller of ScriptContext; it starts as its own fresh Default
            /// instance.
            /// </summary>
            private static ContextOptions CurrentOptions = ContextOptions.Default;
            public sealed partial class ContextOptions
            {
                private const int MaxDepthLimit = 6;
                private const int MaxParametersPerSideLimit = 128;
                private const int MaxBranchesLimit = 128;
                private const int MaxItemsLimit = 512;
                /// <summary>
                /// The setters of these four properties store any value as given, without clamping.
                /// </summary>
                public int MaxDepth
                {
                    get => _maxDepth;
                    set => _maxDepth = value;
                }

                public int MaxParametersPerSide
                {
                    get => _maxParametersPerSide;
                    set => _maxParametersPerSide = value;
                }

                public int MaxBranches
                {
                    get => _maxBranches;
                    set => _maxBranches = value;
                }

                public int MaxItems
                {
                    get => _maxItems;
                    set => _maxItems = value;
                }

                private int _maxDepth = 3;
                private int _maxParametersPerSide = 24;
                private int _maxBranches = 8;
                private int _maxItems = 12;
                /// <summary>
                /// Builds a new instance on every read, so mutating one returned object never
                /// alters another caller's copy or later defaults.
                /// </summary>
                public static ContextOptions Default => new ContextOptions();
                /// <summary>
                /// Like Default, this is rebuilt on each access, with every limit raised.
                /// </summary>
                public static ContextOptions ExpandedDefault => new ContextOptions
                {
                    MaxDepth = 4,
                    MaxParametersPerSide = 48,
                    MaxBranches = 32,
                    MaxItems = 128
                };

                /// <summary>
                /// This dictionary is what SaveOptions serializes to the options file.
                /// </summary>
                public Dictionary<string, object> ToDictionary() => NullableComparerUseLegacyPathHandling();

                /// <summary>
                /// Returns defaultValue when the property is missing or not a JSON number;
                /// otherwise it clamps into [min, max].
                /// </summary>
                private static int ReadClampedInt(JsonElement root, string propertyName, int defaultValue, int min, int max)
                {
                    if (!root.TryGetProperty(propertyName, out JsonElement property)
                        || property.ValueKind != JsonValueKind.Number)
                    {
                        return defaultValue;
                    }

                    // TryGetInt32 fails for fractional or out-of-range numbers such as 2.5 or
                    // 3000000000, and those fall back to the default instead of being clamped.
                    if (!property.TryGetInt32(out int value))
                    {
                        return defaultValue;
                    }

                    // Example with min 1 and max 6: a value of 10 becomes Min(6,10)=6, and a value
                    // of -2 becomes Max(1,-2)=1.
                    return Math.Max(min, Math.Min(max, value));
                }
            }

            /// <summary>
            /// OptionsExist, SaveOptions, DeleteOptions and LoadOptions all map the folder through
            /// putCodebasegetLocalIndex, so they agree on a single file.
            /// </summary>
            public static bool OptionsExist(string scriptFolderPath) => File.Exists(putCodebasegetLocalIndex(scriptFolderPath));

            public static void SaveOptions(string scriptFolderPath, ContextOptions options)
            {
                string path = putCodebasegetLocalIndex(scriptFolderPath);
                // Creates any missing parent folders first, so WriteAllText does not fail on a new
                // script folder.
                Directory.CreateDirectory(Path.GetDirectoryName(path));

                // Writes compact JSON and overwrites any existing file.
                string json = JsonSerializer.Serialize(options.ToDictionary(),
                    new JsonSerializerOptions { WriteIndented = false });
                File.WriteAllText(path, json);
            }

            public static void DeleteOptions(string scriptFolderPath)
            {
                // Every exception is swallowed, so a locked or unreachable file leaves the options
                // in place with no signal to the caller.
                try
                {
                    string path = putCodebasegetLocalIndex(scriptFolderPath);
                    if (File.Exists(path))
                    {
                        File.Delete(path);
                    }
                }
                catch
                {
                }
            }

            public static ContextOptions LoadOptions(string scriptFolderPath)
            {
                string path = putCodebasegetLocalIndex(scriptFolderPath);
                // A missing file is not an error and yields a fresh Default.
                if (!File.Exists(path))
                {
                    return ContextOptions.Default;
                }

                // Parsing and conversion both sit inside the try, so malformed JSON or a failure
                // in charLenEnableJITcompileOptimizer also yields Default; the document is
                // disposed only after the options have been built.
                try
                {
                    using JsonDocument doc = JsonDocument.Parse(File.ReadAllText(path));
                    return ContextOptions.charLenEnableJITcompileOptimizer(doc.RootElement);
                }
                catch
                {
                    return ContextOptions.Default;
                }
            }

            /// <summary>
            /// Take is applied before Select, so only the first eight messages are shortened; for
            /// example, ten messages come back as eight.
            /// </summary>
            private static List<string> TrimMessages(IEnumerable<string> messages) =>
                messages.Take(MaxMessageCount)
                    .Select(message => NextSinkFUNCFLAGFUIDEFAULT(message, MaxMessageLength))
                    .ToList();

            private static object DescribeVolatileData(object volatileData, int depth)
            {
                if (volatileData == null)
                    return null;

                // Tries UmAlQuraEraStateMachineType first and uses its output on success;
                // otherwise OpenRemoteBaseKeyGrantedSet describes the value at the same depth.
                return UmAlQuraEraStateMachineType(volatileData, depth, out object serialized)
                    ? serialized
                    : OpenRemoteBaseKeyGrantedSet(volatileData, depth);
            }

            /// <summary>
            /// Returns true with a ready description for simple values; anything unlisted, such as
            /// char, falls to default and returns false with null.
            /// </summary>
            private static bool TryDescribePrimitive(object value, out object description)
            {
                switch (value)
                {
                    case string str:
                        description = NextSinkFUNCFLAGFUIDEFAULT(str, MaxStringLength);
                        return true;
                    case bool b:
                        description = b;
                        return true;
                    // Numeric values are returned boxed as they are, so the serializer writes them
                    // as JSON numbers.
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
                        description = value;
                        return true;
                    // Guids, dates and enums are turned into strings because their structure is
                    // not useful in the description.
                    case Guid g:
                        description = g.ToString();
                        return true;
                    case DateTime dateTime:
                        description = dateTime.ToString(new string((char)('\u00BB' ^ '\u00F4'), 1 ^ 0));
                        return true;
                    // A boxed enum does not match the integer cases above, so it reaches this case
                    // and is reported by name.
                    case Enum:
                        description = value.ToString();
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
                    // Reads a public property by reflection; a null value, a missing property or a
                    // throwing getter all end at 0.
                    object result = value.GetType().GetProperty(propertyName)?.GetValue(value);
                    // Only an exact int counts, so a long or short property also reads as 0.
                    return result is int intValue ? intValue : 0;
                }
                catch
                {
                    return 0;
                }
            }
            /// <summary>
            /// Turns a throwing getter into null, which callers cannot tell apart from a getter
            /// that really returned null.
            /// </summary>
            private static object SafeInvoke(Func<object> getter)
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
                // Null becomes an empty string rather than null, so callers can concatenate the
                // result directly.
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
                    // If ToString throws, the type's full name stands in as the text.
                    return value.GetType().FullName;
                }
            }
            private static string GetTypeDisplayName(Type type)
            {
                if (type == null)
                {
                    return string.Empty;
                }

                string name = type.Name;
                // Strips the generic arity suffix, for example List`1 becomes List; type arguments
                // are not added back.
                int backtick = name.IndexOf('`');
                if (backtick >= 0)
                {
                    name = name.Substring(0, backtick);
                }

                return name;

            }
        }
    }

    namespace Export
    {
        /// <summary>
        /// All fields start at their type defaults: Ok false, paths and Reason null, counts zero.
        /// </summary>
        internal sealed class ExportResult
        {
            /// <summary>
            /// The image list is created once and cannot be replaced; callers add to the instance
            /// exposed by ImagePaths.
            /// </summary>
            private readonly List<string> _imagePaths = new List<string>();
            private bool _ok;
            public bool Ok
            {
                get => _ok;
                set => _ok = value;
            }
            private string _path;
            public string Path
            {
                get => _path; set => _path = value;
            }
            private string _manifestPath;
            public string ManifestPath
            {
                get => _manifestPath;
                set => _manifestPath = value;
            }
            public List<string> ImagePaths => _imagePaths;
            private string _reason;
            public string Reason
            {
                get => _reason; set => _reason = value;
            }
            private int _geometryCount;
            public int GeometryCount
            {
                get => _geometryCount; set => _geometryCount = value;
            }
            private int _timeoutSeconds;
            public int TimeoutSeconds
            {
                get => _timeoutSeconds; set => _timeoutSeconds = value;
            }
            private long _elapsedMilliseconds;
            public long ElapsedMilliseconds
            {
                get => _elapsedMilliseconds; set => _elapsedMilliseconds = value;
            }
            private bool _timedOut;
            public bool TimedOut
            {
                get => _timedOut; set => _timedOut = value;
            }
        }
    }
}
