/*
 * Persists a per-folder options file as compact JSON and reads it back into ContextOptions,
 * falling back to defaults when the file is absent or unreadable. It also supplies small defensive
 * helpers that turn arbitrary values, messages, bounding boxes and types into short serializable
 * forms. All four file methods resolve their path through getTargetoffset, so they agree on one
 * location per folder. Most helpers catch exceptions and return a neutral value (null, 0, an empty
 * string or the type name) instead of throwing. The static constructor fills the three name fields
 * and the cached defaults before any member of the class is used.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Xml.Linq;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;

namespace GhostWriter.Context
{
    internal static partial class ContextWriter
    {
        /// <summary>
        /// These three names are assigned in the static constructor, so they already hold their
        /// values when any other member reads them.
        /// </summary>
        public static string ContextFolderName;
        public static string ContextFileName;
        public static string OptionsFileName;

        private const int DefaultMaxDepth = 3;

        private const int DefaultMaxParametersPerSide = 24;

        /// <summary>
        /// Also feeds the options ceilings below by shifting: 8 &lt;&lt; 4 is 128 and 8 &lt;&lt; 2
        /// is 32.
        /// </summary>
        private const int MaxMessageCount = 8;
        private const int DefaultMaxItems = 12;

        private const int DefaultMaxBranches = 8;

        private const int MaxMessageLength = 500;

        private const int ShortTextLength = 300;

        private static ContextOptions defaultOptions;

        public static bool OptionsFileExists(string scriptFolderPath)
        {
            // Only tests that the file exists, not that it parses, so LoadOptions can still fall
            // back to defaults when this returns true.
            return File.Exists(getTargetoffset(scriptFolderPath));
        }

        public static void SaveOptions(
            string scriptFolderPath,
            ContextOptions options)
        {
            var path = getTargetoffset(scriptFolderPath);
            // File.WriteAllText does not create missing folders, so the parent directory is
            // created first; this does nothing when it already exists. IO errors here and in the
            // write reach the caller, unlike in DeleteOptions and LoadOptions.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            var json = JsonSerializer.Serialize(options.ToDictionary(), new JsonSerializerOptions
            {
                WriteIndented = false
            });
            File.WriteAllText(path, json);
        }

        public static void DeleteOptions(string scriptFolderPath)
        {
            // Any failure, such as a locked file or a bad path, is swallowed, so deleting is best
            // effort and the file may remain.
            try
            {
                var path = getTargetoffset(scriptFolderPath);
                if (File.Exists(path))
                    File.Delete(path);
            }
            catch
            {
                // Intentionally swallowed
            }
        }

        public static ContextOptions LoadOptions(string scriptFolderPath)
        {
            var path = getTargetoffset(scriptFolderPath);
            // A missing file and any read, parse or conversion error all produce
            // ContextOptions.Default, a fresh instance each time, so callers cannot tell these
            // cases apart and may change the result freely.
            if (!File.Exists(path)) return ContextOptions.Default;
            try
            {
                // The JsonDocument is disposed as the method returns, so
                // EmbedAllAllowEventSourceOverride must copy what it needs out of the root element
                // rather than keep it.
                using var doc = JsonDocument.Parse(File.ReadAllText(path));
                return ContextOptions.EmbedAllAllowEventSourceOverride(doc.RootElement);
            }
            catch
            {
                return ContextOptions.Default;
            }
        }

        private static List<string> TrimMessages(IEnumerable<string> messages)
        {
            // Keeps at most the first 8 messages and passes each through
            // BuiltInPermissionSetsBooleanArrayTypeInfo with the 500 limit; with 10 messages the
            // last 2 are dropped. A null sequence throws.
            return messages.Take(8).Select(message => BuiltInPermissionSetsBooleanArrayTypeInfo(message, MaxMessageLength)).ToList();
        }

        private static object ToSerializable(object value, int depth)
        {
            // Null goes straight back as null; otherwise MngdSafeArrayMarshalerHexIntPtrType gets
            // the first chance, and only when it returns false does
            // ObjectWithMapAssemIdFileSystemRights handle the value, with depth passed unchanged
            // to both.
            if (value == null) return null;

            object result;
            if (MngdSafeArrayMarshalerHexIntPtrType(value, depth, out result))
                return result;

            return ObjectWithMapAssemIdFileSystemRights(value, depth);
        }

        /// <summary>
        /// Appends bounding box values to the result dictionary.
        /// Handles invalid bounding boxes.
        /// Modifies result directly.
        /// </summary>
        private static void AddBoundingBox(Dictionary<string, object> result, BoundingBox bbox)
        {
            if (!bbox.IsValid) return;
            // The value is a two-element array, minimum corner then maximum corner, each as [X, Y,
            // Z]; an existing entry under the same key is overwritten.
            result[new string(new[] { (char)(90 ^ 56), (char)(237 ^ 143) })] = new[]
            {
                new[] { bbox.Min.X, bbox.Min.Y, bbox.Min.Z },
                new[] { bbox.Max.X, bbox.Max.Y, bbox.Max.Z }
            };
        }

        private static int GetIntProperty(object value, string propertyName)
        {
            try
            {
                // Looks up a public property by name; a null value, an ambiguous name or a
                // throwing getter lands in the catch. Any non-int result, including a boxed long
                // or short, also yields 0, so a real 0 cannot be told apart from failure.
                var prop = value.GetType().GetProperty(propertyName);
                var v = prop?.GetValue(value);
                return v is int ? (int)v : 0;
            }
            catch
            {
                return 0;
            }
        }

        private static object TryGet(Func<object> getter)
        {
            try
            {
                // Exceptions from the getter become null, so a getter that legitimately returns
                // null looks the same as one that failed.
                return getter();
            }
            catch
            {
                return null;
            }
        }

        private static string SafeToString(object value)
        {
            if (value == null) return new string(Array.Empty<char>());
            try
            {
                // If ToString throws, the full type name is returned instead, so the caller still
                // gets a label for the value.
                return value.ToString();
            }
            catch
            {
                return value.GetType().FullName;
            }
        }

        private static string GetTypeDisplayName(Type type)
        {
            if (type == null) return new string(Array.Empty<char>());
            var name = type.Name;
            // Cuts the generic arity suffix: List`1 becomes List and Dictionary`2 becomes
            // Dictionary; type arguments are not shown.
            var idx = name.IndexOf('`');
            if (idx >= 0) name = name.Substring(0, idx);
            return name;
        }

        static ContextWriter()
        {
            ContextFolderName = new string(new[] { (char)(384806568 ^ 384806534), (char)(309077978 ^ 309077932), (char)(1122945791 ^ 1122945676), (char)(733465534 ^ 733465565), (char)(473202265 ^ 473202230), (char)(1864700891 ^ 1864700863), (char)(1828166753 ^ 1828166660) });
            ContextFileName = new string(new[] { (char)(346069834 ^ 346069805), (char)(1851031520 ^ 1851031432), (char)(164510524 ^ 164510538), (char)(1515804742 ^ 1515804725), (char)(537270979 ^ 537270944), (char)(959558192 ^ 959558239), (char)(1231745044 ^ 1231745136), (char)(869968718 ^ 869968683), (char)(1230263757 ^ 1230263776), (char)(1553992469 ^ 1553992564), (char)(1790923967 ^ 1790923992), (char)(691917852 ^ 691917945), (char)(1023753605 ^ 1023753707), (char)(165250925 ^ 165250841), (char)(1993059807 ^ 1993059826), (char)(131540977 ^ 131540866), (char)(1479412482 ^ 1479412588), (char)(1735792049 ^ 1735792080), (char)(2132540610 ^ 2132540594), (char)(194754468 ^ 194754519), (char)(1130102598 ^ 1130102574), (char)(1356927954 ^ 1356927933), (char)(539541176 ^ 539541196), (char)(103599034 ^ 103598996), (char)(1803153681 ^ 1803153787), (char)(913026969 ^ 913027050), (char)(1104271243 ^ 1104271332), (char)(1727330781 ^ 1727330739) });
            OptionsFileName = new string(new[] { (char)(2039894935 ^ 2039895024), (char)(1601106450 ^ 1601106554), (char)(2116624968 ^ 2116624958), (char)(414481328 ^ 414481347), (char)(1371547288 ^ 1371547387), (char)(1218142317 ^ 1218142210), (char)(808879536 ^ 808879572), (char)(623190272 ^ 623190373), (char)(221126573 ^ 221126528), (char)(1182150997 ^ 1182150964), (char)(5250239 ^ 5250264), (char)(1148213111 ^ 1148213010), (char)(332045940 ^ 332045850), (char)(822660042 ^ 822660030), (char)(921365490 ^ 921365471), (char)(1778912285 ^ 1778912366), (char)(1102135766 ^ 1102135736), (char)(2141312128 ^ 2141312225), (char)(1309660288 ^ 1309660400), (char)(1579942438 ^ 1579942485), (char)(1970590806 ^ 1970590782), (char)(2093930426 ^ 2093930453), (char)(1333532580 ^ 1333532624), (char)(1708182987 ^ 1708183014), (char)(458480925 ^ 458481007), (char)(1675327926 ^ 1675327955), (char)(1064150591 ^ 1064150606), (char)(2024872560 ^ 2024872453), (char)(2099171532 ^ 2099171497), (char)(1267283877 ^ 1267283926), (char)(894702566 ^ 894702482), (char)(53511826 ^ 53511868), (char)(326060256 ^ 326060170), (char)(53474918 ^ 53474837), (char)(1109082776 ^ 1109082871), (char)(1001108092 ^ 1001107986) });
            // Runs after the three names are set; defaultOptions gets its own fresh instance, not
            // shared with any later Default call.
            defaultOptions = ContextWriter.ContextOptions.Default;
        }

        public sealed partial class ContextOptions
        {
            /// <summary>
            /// Starting values match the outer defaults: depth 3, 24 parameters per side, 8
            /// branches and 12 items.
            /// </summary>
            private int maxDepth = 3;
            private int maxParametersPerSide = 24;
            private int maxBranches = DefaultMaxBranches;
            private int maxItems = 12;
            public int MaxDepth { get => maxDepth; set => maxDepth = value; }
            public int MaxParametersPerSide { get => maxParametersPerSide; set => maxParametersPerSide = value; }
            public int MaxBranches { get => maxBranches; set => maxBranches = value; }
            public int MaxItems { get => maxItems; set => maxItems = value; }

            /// <summary>
            /// Upper bounds for clamping: depth 6, parameters 128 (8 &lt;&lt; 4), branches 128 and
            /// items 512.
            /// </summary>
            private const int MaxDepthCeiling = 6;

            private const int MaxParametersCeiling = MaxMessageCount << 4;
            private const int MaxBranchesCeiling = 128;
            private const int MaxItemsCeiling = 512;
            /// <summary>
            /// Each read builds a new object, so changing one result never alters another.
            /// </summary>
            public static ContextOptions Default => new();
            /// <summary>
            /// Raises every limit to depth 4, 48 parameters, 32 branches (8 &lt;&lt; 2) and 128
            /// items, all within the ceilings above.
            /// </summary>
            public static ContextOptions ExpandedDefault => new() { MaxDepth = 4, MaxParametersPerSide = 48, MaxBranches = MaxMessageCount << 2, MaxItems = MaxParametersCeiling };
            /// <summary>
            /// This dictionary is what SaveOptions writes as the options file.
            /// </summary>
            public Dictionary<string, object> ToDictionary() => EventTaskGetApplicationProperties();

            private static int ReadClampedInt(JsonElement root, string propertyName, int defaultValue, int min, int max)
            {
                // A missing property, a non-number such as a string, or a number that is not a
                // whole Int32 (3.5 or 1e10) all yield defaultValue; otherwise the value is
                // clamped, so with min 1 and max 6 a stored 9 becomes 6 and -2 becomes 1.
                if (!root.TryGetProperty(propertyName, out var el) || el.ValueKind != JsonValueKind.Number) return defaultValue;
                if (!el.TryGetInt32(out var v)) return defaultValue;
                return Math.Max(min, Math.Min(max, v));
            }
        }
    }
}
