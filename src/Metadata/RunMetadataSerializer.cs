using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Rhino.Geometry;
using System.Text.Json;

namespace GhostWriter.Metadata
{
    /// <summary>
    /// Utility class for serializing and deserializing GeoGPT run metadata
    /// </summary>
    internal static partial class RunMetadataSerializer
    {
        // Metadata file name
        public static string MetadataFileName = "ghostwriter_metadata.json";

        // File compatibility version markers
        public static string VersionMarker = "# GhostWriter Metadata Version: 1.2.0";
        public static string StructureMarker = "# GhostWriter Metadata Structure: GeoGPT Metadata File for Grasshopper Component";

        // Metadata limits
        private const int DefaultMaxDepth = 3; // Max nesting depth
        private const int DefaultMaxParametersPerSide = 24; // Max parameters per side
        private const int DefaultMaxBranches = 8; // Max branches/solutions to track
        private const int DefaultMaxItems = 12; // Max items in lists (curves, surfaces, etc.)
        private const int MaxSamplesPerBranch = 8; // Max sample items per branch
        private const int MaxMessageLength = 500; // Max message length
        private const int MaxStringLength = 300; // Max string value length in metadata

        // Default configuration
        private static MetadataOptions
            DefaultOptions =
                MetadataOptions
                    .Default; // Options for GhostWriter metadata serialization

        /// <summary>
        /// Check if metadata file exists
        /// </summary>
        public static bool MetadataExists(string scriptFolderPath)
        {
            var filePath = GetMetadataFilePath(scriptFolderPath);
            return File.Exists(filePath);
        }

        /// <summary>
        /// Write run metadata to JSON file
        /// </summary>
        public static void Write(string scriptFolderPath,
            MetadataOptions options)
        {
            var filePath = GetMetadataFilePath(scriptFolderPath);

            // Ensure directory exists
            var directory = Path.GetDirectoryName(filePath);
            // CreateDirectory does nothing when the folder already exists, so Write can run
            // repeatedly; GetDirectoryName returns null for a root path, which would throw here.
            Directory.CreateDirectory(directory);

            // Serialize and write
            var json =
                JsonSerializer.Serialize(options.ToDictionary(),
                    new JsonSerializerOptions { WriteIndented = false });
            // Overwrites any earlier file whole; the version and structure markers are not written
            // into it.
            File.WriteAllText(filePath, json);
        }

        /// <summary>
        /// Delete metadata file if it exists
        /// </summary>
        public static void Delete(string scriptFolderPath)
        {
            // The path lookup is inside the try, so a bad folder path is also swallowed and Delete
            // never throws.
            try
            {
                var filePath = GetMetadataFilePath(scriptFolderPath);
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }
            }
            catch
            {
                // Silently ignore deletion errors
            }
        }

        /// <summary>
        /// Read run metadata from JSON file for reload
        /// </summary>
        public static MetadataOptions Read(
            string scriptFolderPath)
        {
            var filePath = GetMetadataFilePath(scriptFolderPath);

            // A missing file is normal for a script that never saved limits, so defaults are
            // returned rather than an exception.
            if (!File.Exists(filePath))
            {
                return MetadataOptions.Default;
            }

            // Any parse or I/O failure yields defaults, so a corrupt file behaves like no file;
            // the caller cannot tell the two apart.
            try
            {
                // The document is disposed before returning, so FromJson must copy any values it
                // needs out of the element.
                using var doc = JsonDocument.Parse(File.ReadAllText(filePath));
                return MetadataOptions.FromJson(doc.RootElement);
            }
            catch
            {
                return MetadataOptions.Default;
            }
        }

        /// <summary>
        /// Take a limited number of messages and shorten each of them
        /// </summary>
        static List<string> TruncateMessages(IEnumerable<string> messages)
        {
            // Only the first DefaultMaxBranches (8) messages are kept, each cut to
            // MaxMessageLength (500); later messages are dropped, not merged.
            return messages
                .Take(DefaultMaxBranches)
                .Select(m => Truncate(m, MaxMessageLength))
                .ToList();
        }

        static object DescribeVolatileData(object volatileData, int depth)
        {
            if (volatileData == null)
                return null;

            // A sample takes priority; the general description is used only when sampling
            // declines.
            if (TrySampleVolatileData(volatileData, depth, out var sampled))
                return sampled;

            return DescribeValue(volatileData, depth);
        }

        static bool TryDescribePrimitive(object value,
            out object description)
        {
            switch (value)
            {
                case string s:
                    description = Truncate(s, MaxStringLength);
                    return true;

                case bool b:
                    description = b;
                    return true;

                // Numbers are kept as their boxed type so the JSON holds numbers, not strings;
                // Enum is matched separately because an enum is not one of these types.
                case byte or sbyte or short or ushort or int or uint or long or ulong or float or double or decimal:
                    description = value;
                    return true;

                case Guid guid:
                    description = guid.ToString();
                    return true;

                case DateTime dt:
                    // The one-character format "F" is the full date and long time pattern of the
                    // current culture, so the text depends on the machine's culture.
                    description = dt.ToString(new string('F', 1));
                    return true;

                case Enum e:
                    description = e.ToString();
                    return true;

                default:
                    description = null;
                    return false;
            }
        }

        /// <summary>
        /// Store bounding box in dictionary for serialization
        /// </summary>
        static void StoreBoundingBox(
            Dictionary<string, object> result, BoundingBox bbox)
        {
            // An invalid box, such as empty geometry, leaves no "bbox" key at all rather than
            // storing meaningless corners.
            if (!bbox.IsValid) return;
            // Stored as [[minX,minY,minZ],[maxX,maxY,maxZ]]; a unit cube at the origin gives
            // [[0,0,0],[1,1,1]].
            result["bbox"] = new double[][]
            {
                new double[] { bbox.Min.X, bbox.Min.Y, bbox.Min.Z }, new double[] { bbox.Max.X, bbox.Max.Y, bbox.Max.Z }
            };
        }


        /// <summary>
        /// Safely get an int property value, returning 0 if not found or error
        /// </summary>
        static int GetIntProperty(object value, string propertyName)
        {
            try
            {
                var prop = value.GetType().GetProperty(propertyName);
                // Only a property whose boxed value is an int counts; a long or a double gives 0,
                // as do a missing property and a null value.
                return (prop?.GetValue(value) as int?) ?? 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Safely get a value using a getter function, returning null on any error
        /// </summary>
        static object SafeGet(Func<object> getter)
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

        /// <summary>
        /// Safely convert a value to display string, handling null
        /// </summary>
        static string SafeToString(object value)
        {
            if (value == null)
                return string.Empty;

            try
            {
                return value.ToString();
            }
            catch
            {
                // Falls back to the type name when ToString itself throws, so callers always get
                // some text.
                return value.GetType().FullName;
            }
        }

        /// <summary>
        /// Resolve type name for metadata JSON
        /// </summary>
        static string ResolveTypeName(Type type)
        {
            if (type == null) return string.Empty;
            var name = type.Name;

            // Clean up generic type names
            var backtickIndex = name.IndexOf('`');
            if (backtickIndex >= 0)
            {
                // Drops the generic arity suffix, so List`1 becomes List; type arguments are not
                // shown.
                name = name.Substring(0, backtickIndex);
            }

            return name;
        }

        /// <summary>
        /// Options for configuring metadata serialization behavior
        /// </summary>
        public sealed partial class MetadataOptions
        {
            // Upper limits
            private const int MaxDepthLimit = 6;
            private const int MaxParametersPerSideLimit = 128;
            private const int MaxBranchesLimit = 128;
            private const int MaxItemsLimit = 512;

            /// <summary>Maximum nesting depth for complex types</summary>
            public int MaxDepth
            {
                // The setters do not clamp; only values read through ReadClampedInt are held to
                // the limits.
                get => maxDepth;
                set => maxDepth = value;
            }

            /// <summary>Maximum parameters per side (input/output)</summary>
            public int MaxParametersPerSide
            {
                get => maxParametersPerSide;
                set => maxParametersPerSide = value;
            }

            /// <summary>Maximum number of branches/solutions to track</summary>
            public int MaxBranches
            {
                get => maxBranches;
                set => maxBranches = value;
            }

            /// <summary>Maximum items in lists (curves, surfaces, etc.)</summary>
            public int MaxItems
            {
                get => maxItems;
                set => maxItems = value;
            }

            /// <summary>Default options</summary>
            public static MetadataOptions Default => new();

            /// <summary>Expanded options</summary>
            public static MetadataOptions ExpandedDefault => new()
            {
                MaxDepth = 4,
                MaxParametersPerSide = 48,
                MaxBranches = 32,
                MaxItems = 128
            };

            // Default values
            private int maxDepth = 3;
            /// <summary>
            /// These start values match the outer Default constants, so Default and the outer
            /// limits agree only while both are kept the same.
            /// </summary>
            private int maxParametersPerSide = 24;
            private int maxBranches = 8;
            private int maxItems = 12;

            /// <summary>
            /// Convert to dictionary for JSON serialization
            /// </summary>
            public Dictionary<string, object> ToDictionary() =>
                BuildDictionary();

            /// <summary>
            /// Read an integer setting from JSON, clamped to a range
            /// </summary>
            static int ReadClampedInt(JsonElement root, string propertyName, int defaultValue, int min, int max)
            {
                // A missing key, or a value of another kind such as the string "4", keeps the
                // default rather than failing the whole read.
                if (!root.TryGetProperty(propertyName, out var prop) || prop.ValueKind != JsonValueKind.Number)
                    return defaultValue;
                // A number that has a fraction or does not fit in Int32, such as 3.5 or 1e12,
                // falls back to the default instead of being rounded.
                if (!prop.TryGetInt32(out var val))
                    return defaultValue;
                // Clamps into the inclusive range [min, max]; with MaxDepthLimit 6, a stored 9
                // becomes 6 and a stored -2 becomes the given min.
                return Math.Max(min, Math.Min(max, val));
            }
        }
    }
}
