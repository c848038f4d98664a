using System;
using System.Text.Json;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using InspectionOptions = GhostWriter.Inspection.InspectionOptionsStore.InspectionOptions;

namespace GhostWriter.CoreGhost.Inspection
{
    static partial class GraphInspector
    {
        public static string ShortName = ((char)(1264818864 ^ 1264818846)).ToString() + ((char)(1942103919 ^ 1942103833)) + ((char)(1646031790 ^ 1646031837)) + ((char)(252850175 ^ 252850076)) + ((char)(1530457418 ^ 1530457381)) + ((char)(1710935957 ^ 1710936049)) + ((char)(1695883668 ^ 1695883761));
        public static string MediumName = ((char)(1153882641 ^ 1153882742)).ToString() + ((char)(730142687 ^ 730142647)) + ((char)(474014262 ^ 474014272)) + ((char)(2121369764 ^ 2121369815)) + ((char)(1818143673 ^ 1818143706)) + ((char)(144361396 ^ 144361435)) + ((char)(2005361894 ^ 2005361794)) + ((char)(948830027 ^ 948829998)) + ((char)(1041612080 ^ 1041612061)) + ((char)(1473006597 ^ 1473006692)) + ((char)(917834282 ^ 917834317)) + ((char)(820909558 ^ 820909459)) + ((char)(154263329 ^ 154263375)) + ((char)(1436861441 ^ 1436861557)) + ((char)(1871610274 ^ 1871610255)) + ((char)(1385695986 ^ 1385695873)) + ((char)(1197800183 ^ 1197800089)) + ((char)(1225800792 ^ 1225800761)) + ((char)(1486266567 ^ 1486266551)) + ((char)(1468515864 ^ 1468515947)) + ((char)(116283876 ^ 116283788)) + ((char)(2042385494 ^ 2042385465)) + ((char)(497290241 ^ 497290357)) + ((char)(150045526 ^ 150045560)) + ((char)(423984949 ^ 423984991)) + ((char)(372764137 ^ 372764058)) + ((char)(520580745 ^ 520580838)) + ((char)(1474588606 ^ 1474588624));
        public static string LongName = ((char)(1436878280 ^ 1436878255)).ToString() + ((char)(159732199 ^ 159732111)) + ((char)(715953380 ^ 715953298)) + ((char)(1628644340 ^ 1628644231)) + ((char)(1873879490 ^ 1873879457)) + ((char)(1619262713 ^ 1619262614)) + ((char)(236860354 ^ 236860326)) + ((char)(944071319 ^ 944071410)) + ((char)(1525927972 ^ 1525927945)) + ((char)(745574105 ^ 745574072)) + ((char)(1938007923 ^ 1938007828)) + ((char)(377721655 ^ 377721682)) + ((char)(1651602325 ^ 1651602427)) + ((char)(1914035693 ^ 1914035609)) + ((char)(1849640956 ^ 1849640913)) + ((char)(703826681 ^ 703826570)) + ((char)(664436908 ^ 664436930)) + ((char)(1561514161 ^ 1561514192)) + ((char)(1414368620 ^ 1414368540)) + ((char)(529331718 ^ 529331829)) + ((char)(1056376604 ^ 1056376692)) + ((char)(1511311706 ^ 1511311669)) + ((char)(641943819 ^ 641943935)) + ((char)(250902982 ^ 250903019)) + ((char)(1915636315 ^ 1915636265)) + ((char)(76446537 ^ 76446508)) + ((char)(1258574222 ^ 1258574335)) + ((char)(1075285749 ^ 1075285632)) + ((char)(812494692 ^ 812494593)) + ((char)(1637175923 ^ 1637175808)) + ((char)(981347092 ^ 981347168)) + ((char)(2038064169 ^ 2038064135)) + ((char)(323029555 ^ 323029593)) + ((char)(1446786421 ^ 1446786310)) + ((char)(1823699690 ^ 1823699589)) + ((char)(903996356 ^ 903996330));
        private const int DefaultMaxDepth = 3;
        private const int DefaultMaxParametersPerSide = 24;
        private const int DefaultMaxBranches = 8;
        private const int DefaultMaxItems = 12;
        private const int MaxMessages = 8;
        private const int MaxMessageLength = 500;
        private const int MaxTextLength = 300;
        private static InspectionOptions DefaultOptions = InspectionOptions.Default;
        /// <summary>
        /// Only checks that the file is present; LoadOptions can still fall back to defaults if the
        /// contents are unreadable.
        /// </summary>
        public static bool OptionsExist(string scriptFolderPath) => File.Exists(GetOptionsPath(scriptFolderPath));

        public static void SaveOptions(string scriptFolderPath, InspectionOptions options)
        {
            // Exceptions from path building, directory creation or writing are not caught here and
            // reach the caller.
            var path = GetOptionsPath(scriptFolderPath);
            // The options file may sit in a subfolder that does not exist yet, and WriteAllText
            // does not create folders.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // The dictionary form is written rather than the object, so the JSON keys are whatever
            // CreateDictionary emits and must match what FromJson reads back.
            var json = JsonSerializer.Serialize(options.ToDictionary(), new JsonSerializerOptions { WriteIndented = false });
            File.WriteAllText(path, json);
        }

        public static void DeleteOptions(string scriptFolderPath)
        {
            // Deletion is best effort: any failure, including a locked file or a bad path, is
            // swallowed and the call returns normally.
            try
            {
                var path = GetOptionsPath(scriptFolderPath);
                if (File.Exists(path)) File.Delete(path);
            }
            catch { }
        }

        /// <summary>
        /// Never throws for a missing, unreadable or malformed file; each of those yields a fresh
        /// default instance.
        /// </summary>
        public static InspectionOptions LoadOptions(string scriptFolderPath)
        {
            var path = GetOptionsPath(scriptFolderPath);
            if (!File.Exists(path)) return InspectionOptions.Default;
            try
            {
                var json = File.ReadAllText(path);
                // The document is disposed at the end of this block, so FromJson must copy values
                // out of the element rather than keep it.
                using var doc = JsonDocument.Parse(json);
                return InspectionOptions.FromJson(doc.RootElement);
            }
            catch { return InspectionOptions.Default; }
        }

        /// <summary>
        /// Keeps at most the first 8 messages and cuts each to 500 characters, so ten 800-character
        /// messages become eight of 500. An empty input gives an empty list.
        /// </summary>
        static List<string> LimitMessages(IEnumerable<string> messages) =>
    messages.Take(MaxMessages)
            .Select(message => Truncate(message, MaxMessageLength))
            .ToList();

        /// <summary>
        /// Known types are tried first; anything else goes through the generic conversion with the
        /// same depth.
        /// </summary>
        private static object ConvertData(object volatileData, int depth)
        {
            if (volatileData == null) return null;
            if (TryConvertKnownValue(volatileData, depth, out var result)) return result;
            return ConvertGenericValue(volatileData, depth);
        }

        /// <summary>
        /// Yields 0 when the property is missing, not an int (a long or a boxed null included), or
        /// when reading it throws, so 0 cannot be told apart from a real zero.
        /// </summary>
        private static int GetIntProperty(object value, string propertyName)
        {
            try
            {
                var propertyValue = value.GetType().GetProperty(propertyName)?.GetValue(value);
                return propertyValue is int number ? number : 0;
            }
            catch { return 0; }
        }

        /// <summary>
        /// Any exception from the getter becomes null, which callers cannot distinguish from a
        /// getter that returned null.
        /// </summary>
        private static object TryGet(Func<object> getter)
        {
            try
            {
                return getter();
            }
            catch { return null; }
        }

        /// <summary>
        /// A throwing ToString falls back to the full type name so a display string is still
        /// produced.
        /// </summary>
        private static string SafeToString(object value)
        {
            if (value == null) return string.Empty;
            try
            {
                return value.ToString();
            }
            catch { return value.GetType().FullName; }
        }

        /// <summary>
        /// Drops the generic arity suffix, so "List`1" becomes "List". Type arguments are not
        /// shown.
        /// </summary>
        private static string GetTypeDisplayName(Type type)
        {
            if (type == null) return string.Empty;
            var name = type.Name;
            var index = name.IndexOf('`');
            if (index >= 0) name = name.Substring(0, index);
            return name;
        }

// Security: InspectionOptions repeats the kept one (src/Inspection/CSHARPSIGNATURES.cs), which the using line at the top points at: out of the build.
#if REPEATS_LEFT_OUT
        public sealed partial class InspectionOptions
        {
            /// <summary>
            /// Upper bounds applied when reading saved values, so a hand-edited file cannot ask for
            /// unbounded traversal.
            /// </summary>
            private const int MaxDepthLimit = 6;
            private const int MaxParametersPerSideLimit = 128;
            private const int MaxBranchesLimit = 128;
            private const int MaxItemsLimit = 512;

            public int MaxDepth { get; set; } = DefaultMaxDepth;
            public int MaxParametersPerSide { get; set; } = DefaultMaxParametersPerSide;
            public int MaxBranches { get; set; } = DefaultMaxBranches;
            public int MaxItems { get; set; } = DefaultMaxItems;

            public static InspectionOptions Default => new InspectionOptions();
            /// <summary>
            /// Larger preset, still within every limit above.
            /// </summary>
            public static InspectionOptions ExpandedDefault => new InspectionOptions { MaxDepth = 4, MaxParametersPerSide = 48, MaxBranches = 32, MaxItems = 128 };

            public Dictionary<string, object> ToDictionary() => CreateDictionary();

            /// <summary>
            /// A missing key, a non-number, or a number that does not fit in an Int32 (such as 2.5
            /// or 1e12) yields the default, which is not clamped. Any other value is pinned to
            /// [min, max], so 999 with a max of 128 becomes 128.
            /// </summary>
            private static int ReadClampedInt(JsonElement root, string propertyName, int defaultValue, int min, int max)
            {
                if (!root.TryGetProperty(propertyName, out var element) || element.ValueKind != JsonValueKind.Number) return defaultValue;
                if (!element.TryGetInt32(out var value)) return defaultValue;
                return Math.Max(min, Math.Min(max, value));
            }
        }
#endif
    }
}
// Security: ExportResult repeats the kept one (src/ExportResult.cs): out of the build.
#if REPEATS_LEFT_OUT
namespace GhostWriter.CoreGhost.Export
{
    sealed class ExportResult
    {
        private bool ok;
        public bool Ok
        {
            get => this.ok;
            set => this.ok = value;
        }
        private string path;
        public string Path
        {
            get => this.path;
            set => this.path = value;
        }
        private string manifestPath;
        public string ManifestPath
        {
            get => this.manifestPath;
            set => this.manifestPath = value;
        }
        /// <summary>
        /// The list is created once and the property has no setter, so callers add to it instead of
        /// replacing it.
        /// </summary>
        private readonly List<string> imagePaths = new List<string>();
        public List<string> ImagePaths => this.imagePaths;
        private string reason;
        public string Reason
        {
            get => this.reason;
            set => this.reason = value;
        }
        private int geometryCount;
        public int GeometryCount
        {
            get => this.geometryCount;
            set => this.geometryCount = value;
        }
        private int timeoutSeconds;
        public int TimeoutSeconds
        {
            get => this.timeoutSeconds;
            set => this.timeoutSeconds = value;
        }
        private long elapsedMilliseconds;
        public long ElapsedMilliseconds
        {
            get => this.elapsedMilliseconds;
            set => this.elapsedMilliseconds = value;
        }
        private bool timedOut;
        public bool TimedOut
        {
            get => this.timedOut;
            set => this.timedOut = value;
        }
    }
}
#endif
