using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Rhino;
using Rhino.Geometry;
using InspectionOptions = GhostWriter.Inspection.InspectionOptionsStore.InspectionOptions;

namespace GhostWriter.Typings
{
    internal static partial class ObjectInspector
    {
        public static string PluginReferencePath = @"$(SolutionDir)\brep2mesh\bin\$(Configuration)\$(TargetFramework)\brep2mesh.gha";
        public static string HeadlessReferencePath = @"GhostWriter.Headless\bin\$(Configuration)\$(TargetFramework)\GhostWriter.Headless.dll";

        public static string AdditionalReferences;
        
        private const int DefaultMaxDepth = 3;
        private const int DefaultMaxParametersPerSide = 24;
        private const int DefaultMaxBranches = 8;
        private const int DefaultMaxItems = 12;
        private const int MaxMessages = 8;
        private const int MaxMessageLength = 500;
        private const int MaxValueLength = 300;    // truncation length for Inspect values

        /// <summary>
        /// Starts as a fresh default instance because Default builds a new object on each read.
        /// </summary>
        static InspectionOptions currentOptions = InspectionOptions.Default;

        public static bool OptionsFileExists(string scriptFolderPath)
            => File.Exists(RequireParenthesisExtensionAttribute(scriptFolderPath));
        public static void SaveOptions(string scriptFolderPath, InspectionOptions options)
        {
            string path = RequireParenthesisExtensionAttribute(scriptFolderPath);
            // The folder may not exist yet, so it is created before writing; the null-forgiving
            // operator assumes the path always has a directory part.
            Directory.CreateDirectory(Path.GetDirectoryName(path)!);
            var obj = options.ToDictionary();
            var json = JsonSerializer.Serialize(obj, new JsonSerializerOptions { WriteIndented = false });
            // The whole file is overwritten, so a save replaces every stored limit rather than
            // merging with older values.
            File.WriteAllText(path, json);
        }
        public static void DeleteOptions(string scriptFolderPath)
        {
            try
            {
                string path = RequireParenthesisExtensionAttribute(scriptFolderPath);
                if (File.Exists(path)) File.Delete(path);
            }
            catch { /* best-effort */ }
        }
        public static InspectionOptions LoadOptions(string scriptFolderPath)
        {
            string path = RequireParenthesisExtensionAttribute(scriptFolderPath);
            // With no file, callers get fresh defaults, not an error.
            if (!File.Exists(path)) return InspectionOptions.Default;
            try
            {
                using JsonDocument doc = JsonDocument.Parse(File.ReadAllText(path));
                return InspectionOptions.FromJson(doc.RootElement);
            }
            catch { return InspectionOptions.Default; }
        }
        static List<string> TrimMessages(IEnumerable<string> messages)
            => messages.Take(MaxMessages).Select(static message => VarArgMethodSetTarget(message, MaxMessageLength)).ToList();
        static object DescribeValue(object volatileData, int depth)
        {
            // Null input yields null, not an empty description.
            if (volatileData == null) return null;

            if (AssemblyReferenceDependentAssemblySizeMobilePhone(volatileData, depth, out var scalar))
                return scalar;

            return TokenSessionReferenceObjectHandle(volatileData, depth);
        }
        static bool TryDescribeScalar(object value, out object description)
        {
            switch (value)
            {
                case string s:
                    description = VarArgMethodSetTarget(s, MaxValueLength);
                    return true;
                case bool b:
                    description = b;
                    return true;
                // Numbers pass through as boxed values so serializers keep them numeric instead of
                // turning them into text.
                case byte or sbyte or short or ushort or int or uint or long or ulong or float or double or decimal:
                    description = value;
                    return true;
                case Guid guid:
                    description = guid.ToString();
                    return true;
                case DateTime dt:
                    // The "s" format gives a sortable form with no time zone, for example
                    // 2020-01-02T03:04:05.
                    description = dt.ToString("s");
                    return true;
                // Enums are matched after the numeric cases; a boxed enum does not match those, so
                // it still reaches this case and is shown by name.
                case Enum enumValue:
                    description = enumValue.ToString();
                    return true;
                default:
                    description = null;
                    return false;
            }
        }

        static int GetIntProperty(object value, string propertyName)
        {
            try
            {
                var v = value.GetType().GetProperty(propertyName)?.GetValue(value);
                // A missing property, a non-int value or a throwing getter all give 0, so 0 cannot
                // be told apart from a real zero.
                return v is int i ? i : 0;
            }
            catch { return 0; }
        }
        static object TryGet(Func<object> getter)
        {
            try { return getter(); } catch { return null; }
        }
        static string SafeToString(object value)
        {
            if (value == null) return string.Empty;
            try { return value.ToString(); }
            catch { return value.GetType().FullName; }
        }
        static string GetFriendlyTypeName(Type type)
        {
            if (type == null) return string.Empty;
            var name = type.Name;
            var i = name.IndexOf('`');
            // Drops the generic arity suffix, so "List`1" becomes "List".
            if (i >= 0) name = name.Substring(0, i);
            return name;
        }

// Security: InspectionOptions repeats the kept one (src/Inspection/CSHARPSIGNATURES.cs), which the using line at the top points at: out of the build.
#if REPEATS_LEFT_OUT
        /// <summary>
        /// Tunable caps for depth/breadth when summarizing arbitrary objects.
        /// Defaults are “safe” for quick previews; expand for deeper profiling.
        /// </summary>
        public sealed partial class InspectionOptions
        {
            private const int MaxDepthLimit = 6;
            private const int MaxParametersLimit = 128;
            private const int MaxBranchesLimit = 128;
            private const int MaxItemsLimit = 512;

            /// <summary>Recursion depth limit.</summary>
            public int MaxDepth { get; set; } = 3;

            /// <summary>Max properties inspected per object side.</summary>
            public int MaxParametersPerSide { get; set; } = 24;

            public int MaxBranches { get; set; } = 8;

            /// <summary>Max items shown from collections/enumerables.</summary>
            public int MaxItems { get; set; } = 12;

            /// <summary>
            /// Each read returns a new instance, so changing one caller's copy cannot alter the
            /// defaults seen by others.
            /// </summary>
            public static InspectionOptions Default => new();
            public static InspectionOptions ExpandedDefault => new InspectionOptions
            {
                MaxDepth = 4,
                MaxParametersPerSide = 48,
                MaxBranches = 32,
                MaxItems = 128,
            };

            public Dictionary<string, object> ToDictionary()
                => AtNmTokensLocality();

            static int ReadClampedInt(JsonElement root, string propertyName, int defaultValue, int min, int max)
            {
                if (!root.TryGetProperty(propertyName, out var p) || p.ValueKind != JsonValueKind.Number)
                    return defaultValue;
                // Values are clamped, not rejected: with min 1 and max 6, a stored depth of 50
                // reads as 6. Non-numbers and values outside the int range fall back to the
                // default.
                return p.TryGetInt32(out var v) ? Math.Max(min, Math.Min(max, v)) : defaultValue;
            }
        }
#endif
    }
}
