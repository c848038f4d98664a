/*
 * Stores per-script inspection limits as a small JSON file and turns arbitrary runtime values into
 * forms that JSON serialization can take. Save writes the options dictionary, Load reads it back
 * through InspectOptions.FromJson and falls back to Default when the file is absent or unreadable,
 * and Reset deletes it so the next Load sees defaults. Conversion sends a value through geometry
 * handling first and generic handling second. The small helpers catch exceptions from reflection
 * and ToString, so one bad value yields a placeholder instead of failing the whole inspection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Rhino.Geometry;

namespace GhostWriter.Properties.Inspection
{
    internal static partial class ValueInspector
    {
        public sealed partial class InspectOptions
        {
            private const int MaxDepthLimit = 6;
            private const int MaxParametersPerSideLimit = 128;
            private const int MaxBranchesLimit = 128;
            private const int MaxItemsLimit = 512;

            public int MaxDepth { get; set; } = 3;
            public int MaxParametersPerSide { get; set; } = 24;
            public int MaxBranches { get; set; } = 8;
            public int MaxItems { get; set; } = 12;

            /// <summary>
            /// Returns a fresh instance on each access, so a caller that changes its properties
            /// does not alter the defaults seen by others.
            /// </summary>
            public static InspectOptions Default => new InspectOptions();

            /// <summary>
            /// Wider limits than Default for a more detailed inspection, and also a new instance on
            /// each access.
            /// </summary>
            public static InspectOptions ExpandedDefault => new InspectOptions
            {
                MaxDepth = 4,
                MaxParametersPerSide = 48,
                MaxBranches = 32,
                MaxItems = 128
            };

            public Dictionary<string, object> ToDictionary() => BuildDictionary();

            /// <summary>
            /// Reads one integer setting and keeps the default when the property is absent, is not
            /// a JSON number, or does not fit Int32 (for example 3.5 or 1e12); otherwise it clamps
            /// the value, so with min 1 and max 6 a stored 10 becomes 6 and -2 becomes 1.
            /// </summary>
            private static int ReadClampedInt(JsonElement root, string propertyName, int defaultValue, int min, int max)
            {
                if (!root.TryGetProperty(propertyName, out var el) ||
                    el.ValueKind != JsonValueKind.Number) return defaultValue;
                if (!el.TryGetInt32(out var n)) return defaultValue;
                return Math.Max(min, Math.Min(max, n));
            }
        }

        public static string FolderName;
        public static string FileName;
        public static string AltFileName;

        private const int DefaultMaxDepth = 3;
        private const int DefaultMaxParametersPerSide = 24;
        private const int DefaultMaxBranches = 8;
        private const int DefaultMaxItems = 12;
        private const int MaxIssueCount = 8;
        private const int MaxIssueLength = 500;
        private const int MaxStringLength = 300;

        /// <summary>
        /// Captured once when the type initializes; because Default builds a new object, later
        /// edits to this instance stay local to it.
        /// </summary>
        private static InspectOptions SharedDefaults = InspectOptions.Default;

        public static bool Exists(string scriptFolderPath) =>
            File.Exists(GetOptionsPath(scriptFolderPath));

        // Writes the full options block, always rewriting the whole file.
        public static void Save(string scriptFolderPath, InspectOptions options)
        {
            var path = GetOptionsPath(scriptFolderPath);
            // Creates the parent folder first, so saving into a script folder that has no options
            // folder yet does not fail.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            var json = JsonSerializer.Serialize(
                options.ToDictionary(),
                new JsonSerializerOptions { WriteIndented = false }
            );
            File.WriteAllText(path, json);
        }

        public static void Reset(string scriptFolderPath)
        {
            try
            {
                var path = GetOptionsPath(scriptFolderPath);
                if (File.Exists(path)) File.Delete(path);
            }
            catch { /* ignore - reset is best-effort */ }
        }

        public static InspectOptions Load(string scriptFolderPath)
        {
            var path = GetOptionsPath(scriptFolderPath);
            // A missing file is the normal first-run case and simply means defaults.
            if (!File.Exists(path)) return InspectOptions.Default;
            try
            {
                using (var doc = JsonDocument.Parse(File.ReadAllText(path)))
                {
                    return InspectOptions.FromJson(doc.RootElement);
                }
            }
            catch
            {
                // Malformed JSON, a read error or an exception from FromJson also yields defaults,
                // so a corrupt options file does not stop inspection.
                return InspectOptions.Default;
            }
        }

        // Truncate runaway issue lists: keep only the first few messages,
        // each cut to a bounded length, so the status payload stays compact.
        private static List<string> CapIssues(IEnumerable<string> messages) =>
            messages.Take(MaxIssueCount).Select(m => Truncate(m, MaxIssueLength)).ToList();

        // Returns a serialization-safe equivalent of `value`, or null to skip.
        private static object ToSerializable(object volatileData, int depth)
        {
            if (volatileData == null) return null;
            // Geometry is tried before the generic path, so Rhino geometry gets its own
            // replacement rather than a generic conversion.
            if (TryConvertGeometry(volatileData, depth, out var geometryReplacement)) return geometryReplacement;
            return ConvertGeneric(volatileData, depth);
        }

        private static bool TryConvertPrimitive(object value, out object description)
        {
            // Strings are shortened through ShortLabel to at most 120 characters, bools and
            // numeric types pass through boxed and unchanged, a Guid becomes its string form, a
            // DateTime its round-trip "o" form, and an enum its name; anything else returns false
            // with a null description.
            switch (value) { case string s: description = ShortLabel(s); return true; case bool b: description = b; return true; case byte: case sbyte: case short: case ushort: case int: case uint: case long: case ulong: case float: case double: case decimal: description = value; return true; case Guid g: description = g.ToString(); return true; case DateTime d: description = d.ToString("o"); return true; case Enum e: description = e.ToString(); return true; default: description = null; return false; }
        }

        private static int ReadIntProperty(object value, string propertyName)
        {
            try
            {
                // Finds the property by reflection; a missing property, a non-int value such as a
                // long, or any exception from the lookup or getter all give 0, so a 0 result
                // cannot be told apart from a real zero.
                var prop = value.GetType().GetProperty(propertyName);
                var v = prop?.GetValue(value);
                return v is int i ? i : 0;
            }
            catch { return 0; }
        }

        private static object TryGet(Func<object> getter)
        {
            // Any exception from the getter becomes null, the same result as a getter that
            // legitimately returns null.
            try { return getter(); } catch { return null; }
        }

        private static string SafeToString(object value)
        {
            if (value == null) return "";
            // If an overridden ToString throws, the runtime type's full name stands in, so a label
            // is still produced.
            try { return value.ToString(); } catch { return value.GetType().FullName; }
        }

        private static string ShortLabel(object value)
        {
            var s = SafeToString(value);
            // Caps labels at 120 characters: a 200-character string keeps its first 117 characters
            // plus "...", while a string of exactly 120 is returned whole.
            return s.Length > 120
                ? s.Substring(0, 117) + "..."
                : s;
        }

        // Returns the C# type name from a possibly-namespaced type
        // (e.g. System.Collections.Generic.List`1 -> List).
        private static string ShortTypeName(Type type)
        {
            // A null type gives an empty name rather than throwing.
            if (type == null) return "";
            var name = type.Name;
            var bt = name.IndexOf('`');
            // Type.Name already omits the namespace; this cuts the generic arity suffix, so
            // Dictionary`2 becomes Dictionary and type arguments are not shown.
            if (bt >= 0) name = name.Substring(0, bt);
            return name;
        }
    }
}
