using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using Rhino.Geometry;
using InspectionOptions = GhostWriter.Inspection.InspectionOptionsStore.InspectionOptions;

namespace GhostWriter.Properties.Inspection
{
    internal static partial class VolatileDataInspector
    {
        public static string SettingsFolderName;
        public static string SettingsFileName;
        public static string SettingsFilePath;
        private static InspectionOptions currentOptions;
        private const int DefaultMaxDepth = 3;
        private const int DefaultMaxParametersPerSide = 24;
        private const int DefaultMaxBranches = 8;
        private const int DefaultMaxItems = 12;
        private const int MaxMessages = 8;
        private const int MaxMessageLength = 500;
        private const int MaxValueTextLength = 300;
        /// <summary>
        /// This only checks that the file exists, so a file that is present but unreadable still
        /// counts as having options, even though LoadOptions would return the defaults for it.
        /// </summary>
        public static bool HasOptions(string scriptFolderPath) => File.Exists(TrySetExceptionGetDaylightChanges(scriptFolderPath));

        public static void SaveOptions(string scriptFolderPath, InspectionOptions options)
        {
            var optionsPath = TrySetExceptionGetDaylightChanges(scriptFolderPath);
            // Creates the parent folder first so that writing succeeds for a script folder that
            // has never been saved to.
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(optionsPath));
            // Only the dictionary form is serialized, so its keys are what LoadOptions must read
            // back.
            var code = System.Text.Json.JsonSerializer.Serialize(options.ToDictionary(), new System.Text.Json.JsonSerializerOptions { WriteIndented = false });
            File.WriteAllText(optionsPath, code);
        }

        public static void DeleteOptions(string scriptFolderPath)
        {
            // Deleting is best effort: a failing path lookup or a locked file is swallowed and
            // leaves any existing file in place.
            try
            {
                var optionsPath = TrySetExceptionGetDaylightChanges(scriptFolderPath);
                if (File.Exists(optionsPath))
                    File.Delete(optionsPath);
            }
            catch { }
        }

        public static InspectionOptions LoadOptions(string scriptFolderPath)
        {
            var optionsPath = TrySetExceptionGetDaylightChanges(scriptFolderPath);
            // A missing file gives a new default instance, not null.
            if (!File.Exists(optionsPath))
                return InspectionOptions.Default;
            try
            {
                var text = File.ReadAllText(optionsPath);
                using (var doc = System.Text.Json.JsonDocument.Parse(text))
                    return InspectionOptions.FromJson(doc.RootElement);
            }
            catch { return InspectionOptions.Default; }
        }

        /// <summary>
        /// At most 8 messages are kept, the same number as MaxMessages, and each one is shortened
        /// to at most MaxMessageLength (500) characters.
        /// </summary>
        private static List<string> TruncateMessages(IEnumerable<string> messages) => messages.Take(8).Select(message => ConsoleIClientFormatterSink(message, MaxMessageLength)).ToList();

// Security: InspectionOptions repeats the kept one (src/Inspection/CSHARPSIGNATURES.cs), which the using line at the top points at: out of the build.
#if REPEATS_LEFT_OUT
        public sealed partial class InspectionOptions
        {
            /// <summary>
            /// These are the upper bounds a stored value may be clamped to when it is read back.
            /// </summary>
            private const int MaxDepthLimit = 6;
            private const int MaxParametersPerSideLimit = 128;
            private const int MaxBranchesLimit = 128;
            private const int MaxItemsLimit = 512;
            public int MaxDepth { get => maxDepth; set => maxDepth = value; }
            public int MaxParametersPerSide { get => maxParametersPerSide; set => maxParametersPerSide = value; }
            public int MaxBranches { get => maxBranches; set => maxBranches = value; }
            public int MaxItems { get => maxItems; set => maxItems = value; }
            public static InspectionOptions Default => new InspectionOptions();

            public static InspectionOptions ExpandedDefault => new InspectionOptions { MaxDepth = 4, MaxParametersPerSide = 48, MaxBranches = 32, MaxItems = 128 };

            /// <summary>
            /// These initial values match the outer Default constants (3, 24, 8, 12) and must be
            /// changed together with them.
            /// </summary>
            int maxDepth = 3, maxParametersPerSide = 24, maxBranches = 8, maxItems = 12;
            public System.Collections.Generic.Dictionary<string, object> ToDictionary() => BinaryMethodReturnMessageMuiResourceTypeIdIntEntry();

            private static int ReadClampedInt(System.Text.Json.JsonElement root, string propertyName, int defaultValue, int min, int max)
            {
                // A missing property or a non-number, such as a quoted "5", gives the default
                // instead of an error.
                if (!root.TryGetProperty(propertyName, out var prop) || prop.ValueKind != System.Text.Json.JsonValueKind.Number)
                    return defaultValue;
                // Numbers that are not whole or that fall outside the Int32 range, such as 2.5 or
                // 1e12, also give the default.
                if (!prop.TryGetInt32(out var val))
                    return defaultValue;
                // Clamps into [min, max]. For example, with min 1 and max 6, a stored 9 becomes 6
                // and a stored -2 becomes 1.
                return Math.Max(min, Math.Min(max, val));
            }
        }
#endif

        static VolatileDataInspector()
        {
            // The settings folder, file and path names are built once when the type initializes,
            // so they are set before any options path is looked up.
            SettingsFolderName = new string(new[] { (char)(1803197142u ^ 1803197176), (char)(143840810u ^ 143840860), (char)(126715764u ^ 126715655), (char)(1829545516u ^ 1829545551), (char)(466226922u ^ 466226821), (char)(466465171u ^ 466465271), (char)(1158728098u ^ 1158728135) });
            SettingsFileName = new string(new[] { (char)(818786687u ^ 818786584), (char)(2083064585u ^ 2083064673), (char)(1366911043u ^ 1366911029), (char)(1320471541u ^ 1320471430), (char)(490624778u ^ 490624873), (char)(930894966u ^ 930894873), (char)(772128026u ^ 772128126), (char)(1139238900u ^ 1139238801), (char)(2063785615u ^ 2063785634), (char)(283423822u ^ 283423791), (char)(1272249702u ^ 1272249601), (char)(1839784031u ^ 1839783994), (char)(68260371u ^ 68260477), (char)(1095890123u ^ 1095890111), (char)(1123070811u ^ 1123070838), (char)(65728588u ^ 65728575), (char)(800126810u ^ 800126772), (char)(1385589991u ^ 1385589894), (char)(2048679720u ^ 2048679768), (char)(1828081633u ^ 1828081554), (char)(930481988u ^ 930481964), (char)(21329829u ^ 21329866), (char)(1559375255u ^ 1559375331), (char)(173793134u ^ 173793088), (char)(1127281781u ^ 1127281695), (char)(1876625109u ^ 1876625062), (char)(121723630u ^ 121723521), (char)(349519706u ^ 349519668) });
            SettingsFilePath = new string(new[] { (char)(1203670038u ^ 1203670129), (char)(2085545986u ^ 2085546090), (char)(233522590u ^ 233522664), (char)(82048652u ^ 82048767), (char)(474341660u ^ 474341759), (char)(1102445915u ^ 1102445876), (char)(379823899u ^ 379823999), (char)(1227375244u ^ 1227375337), (char)(1787965692u ^ 1787965649), (char)(1545275658u ^ 1545275755), (char)(1371157350u ^ 1371157249), (char)(1477403454u ^ 1477403483), (char)(1136596625u ^ 1136596735), (char)(571090269u ^ 571090217), (char)(1959104334u ^ 1959104355), (char)(1083897722u ^ 1083897609), (char)(407959980u ^ 407960002), (char)(313885652u ^ 313885621), (char)(1005523830u ^ 1005523718), (char)(629865550u ^ 629865533), (char)(200627106u ^ 200627146), (char)(1508760280u ^ 1508760247), (char)(2002777676u ^ 2002777656), (char)(103133697u ^ 103133740), (char)(1431074357u ^ 1431074375), (char)(910339677u ^ 910339640), (char)(959508182u ^ 959508135), (char)(2134587003u ^ 2134586894), (char)(1688659879u ^ 1688659906), (char)(153849641u ^ 153849690), (char)(1529411138u ^ 1529411126), (char)(234064946u ^ 234064924), (char)(498005644u ^ 498005734), (char)(407010967u ^ 407011044), (char)(892018797u ^ 892018690), (char)(156755510u ^ 156755544) });
            // Starts with a fresh default instance rather than anything read from disk.
            currentOptions = InspectionOptions.Default;
        }

        private static object DescribeVolatileData(object volatileData, int depth)
        {
            // Null data is described as null rather than as an empty object.
            if (volatileData == null) return null;
            if (EventCommandgetKey(volatileData, depth, out object result))
                return result;
            return APPXFLAGSAPICHECKDescriptionMetadataProduct(volatileData, depth);
        }

        private static void AddBoundingBox(Dictionary<string, object> result, BoundingBox bbox)
        {
            // An invalid box adds no entry, so consumers must allow the key to be absent.
            if (!bbox.IsValid) return;
            // Stored as two [X, Y, Z] arrays, with the minimum corner first and the maximum corner
            // second.
            result[new string(new[] { (char)(218u ^ 184u), (char)(111u ^ 13u) })] = new[] { new[] { bbox.Min.X, bbox.Min.Y, bbox.Min.Z }, new[] { bbox.Max.X, bbox.Max.Y, bbox.Max.Z } };
        }

        private static int GetIntProperty(object value, string propertyName)
        {
            try
            {
                var prop = value.GetType().GetProperty(propertyName);
                var val = prop?.GetValue(value);
                // A missing property, a non-int value or a throwing getter all give 0.
                return val is int i ? i : 0;
            }
            catch { return 0; }
        }

        private static object TryGet(Func<object> getter) { try { return getter(); } catch { return null; } }

        private static string SafeToString(object value)
        {
            if (value == null) return string.Empty;
            // If ToString throws, the full type name is returned instead.
            try { return value.ToString(); } catch { return value.GetType().FullName; }
        }

        private static string GetTypeDisplayName(Type type)
        {
            if (type == null) return string.Empty;
            var name = type.Name;
            var idx = name.IndexOf('`');
            // Strips the generic arity suffix, so "List`1" becomes "List".
            if (idx >= 0) name = name.Substring(0, idx);
            return name;
        }
    }
}
