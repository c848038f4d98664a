/*
 * Holds the settings that bound how far a data describer goes, with bounds on depth, parameters
 * per side, branches and items, and stores them as a compact JSON file found through a script
 * folder path. LoadOptions falls back to DescriberOptions.Default when the file is missing or
 * cannot be read, and SaveOptions writes the dictionary that ToDictionary returns. Helpers turn
 * arbitrary values into short, serializable forms: primitives map to plain values or strings, text
 * is cut to fixed lengths, and reflection or ToString failures are caught and replaced with 0,
 * null or the type name. CaptureResult is a separate mutable record of one capture's outcome.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
namespace GhostWriter.Description
{
    internal static partial class DataDescriber
    {
        public sealed partial class DescriberOptions
        {
            /// <summary>
            /// Upper bounds kept beside the defaults. The ExpandedDefault values fit under each of
            /// them: 4 ≤ 6, 48 ≤ 128, 32 ≤ 128 and 128 ≤ 512.
            /// </summary>
            const int MaxDepthLimit = 6;
            const int MaxParametersPerSideLimit = 128;
            const int MaxBranchesLimit = 128;
            const int MaxItemsLimit = 512;
            /// <summary>
            /// The setter stores the value as given. Range limits are applied only where
            /// ReadClampedInt is used.
            /// </summary>
            public int MaxDepth { 
                get => maxDepth; 
                set => maxDepth = value; 
            }
            public int MaxParametersPerSide { 
                get => maxParametersPerSide; 
                set => maxParametersPerSide = value; 
            }
            public int MaxBranches { get => maxBranches; set => maxBranches = value; }
            public int MaxItems { 
                get => maxItems; 
                set => maxItems = value; 
            }
            /// <summary>
            /// Each access builds a new instance with the field defaults (3, 24, 8, 12), so a
            /// caller that changes one copy does not affect others.
            /// </summary>
            public static DescriberOptions Default => 
                new DescriberOptions();
            /// <summary>
            /// Also a new instance on each access. It raises every limit above the defaults while
            /// staying within the Limit constants.
            /// </summary>
            public static DescriberOptions ExpandedDefault =>
                new DescriberOptions
                {
                    MaxDepth = 4,
                    MaxParametersPerSide = 48,
                    MaxBranches = 32,
                    MaxItems = 128
                };
            public Dictionary<string, object> ToDictionary() => BuildDictionary();
            /// <summary>
            /// Reads one optional integer from a JSON object. A missing property, a value that is
            /// not a JSON number, or a number that does not fit in an int32 (for example 2.5 or
            /// 1e12) gives defaultValue.
            /// </summary>
            static int ReadClampedInt(System.Text.Json.JsonElement root, string propertyName, int defaultValue, int min, int max)
            {
                if (!root.TryGetProperty(propertyName, out var property) || property.ValueKind != System.Text.Json.JsonValueKind.Number)
                    return defaultValue;
                if (!property.TryGetInt32(out int value))
                    return defaultValue;
                // Clamps into [min, max]. With min 1 and max 128, an input of 200 becomes 128 and
                // -5 becomes 1.
                return Math.Max(min, Math.Min(max, value));
            }
            /// <summary>
            /// Initialised from the class-level defaults, so a plain new DescriberOptions() matches
            /// Default.
            /// </summary>
            int maxDepth = DefaultMaxDepth;
            int maxParametersPerSide = DefaultMaxParametersPerSide;
            int maxBranches = DefaultMaxBranches;
            int maxItems = DefaultMaxItems;
        }
        static DescriberOptions defaultOptions;
        /// <summary>
        /// Builds the three public name strings from character arrays, then sets defaultOptions.
        /// The Default* constants are compile-time values, so they are ready before this runs.
        /// </summary>
        static DataDescriber()
        {
            FirstName = new string(new[]
            {
                unchecked((char)(1559175397u ^ 1559175371u)), unchecked((char)(1757318742u ^ 1757318688u)),
                unchecked((char)(984993775u ^ 984993692u)), unchecked((char)(611911026u ^ 611910929u)),
                unchecked((char)(1276211023u ^ 1276210976u)), unchecked((char)(467651553u ^ 467651461u)),
                unchecked((char)(421312056u ^ 421312093u))
            });
            SecondName = new string(new[]
            {
                unchecked((char)(748381030u ^ 748380929u)), unchecked((char)(1107212403u ^ 1107212315u)),
                unchecked((char)(1528204544u ^ 1528204662u)), unchecked((char)(934134476u ^ 934134463u)),
                unchecked((char)(241826293u ^ 241826198u)), unchecked((char)(1889379356u ^ 1889379443u)),
                unchecked((char)(1239776208u ^ 1239776180u)), unchecked((char)(820827505u ^ 820827412u)),
                unchecked((char)(887858107u ^ 887858070u)), unchecked((char)(1444552688u ^ 1444552593u)),
                unchecked((char)(1173127656u ^ 1173127567u)), unchecked((char)(543546516u ^ 543546609u)),
                unchecked((char)(1766963313u ^ 1766963231u)), unchecked((char)(1083342016u ^ 1083342004u)),
                unchecked((char)(1713730592u ^ 1713730573u)), unchecked((char)(116456303u ^ 116456220u)),
                unchecked((char)(1688299588u ^ 1688299562u)), unchecked((char)(1448575230u ^ 1448575135u)),
                unchecked((char)(464529857u ^ 464529841u)), unchecked((char)(100621399u ^ 100621348u)),
                unchecked((char)(1225721539u ^ 1225721515u)), unchecked((char)(504446221u ^ 504446306u)),
                unchecked((char)(1433900115u ^ 1433900071u)), unchecked((char)(616498921u ^ 616498887u)),
                unchecked((char)(274635274u ^ 274635360u)), unchecked((char)(2026669349u ^ 2026669398u)),
                unchecked((char)(1259952844u ^ 1259952803u)), unchecked((char)(1636860772u ^ 1636860682u))
            });
            ThirdName = new string(new[]
            {
                unchecked((char)(815004551u ^ 815004640u)), unchecked((char)(404087875u ^ 404087851u)),
                unchecked((char)(1718716930u ^ 1718717044u)), unchecked((char)(719988184u ^ 719988139u)),
                unchecked((char)(1505272961u ^ 1505273058u)), unchecked((char)(2130272439u ^ 2130272472u)),
                unchecked((char)(624175761u ^ 624175861u)), unchecked((char)(714482989u ^ 714483016u)),
                unchecked((char)(2042515255u ^ 2042515226u)), unchecked((char)(136250589u ^ 136250556u)),
                unchecked((char)(1398286744u ^ 1398286847u)), unchecked((char)(374151070u ^ 374151163u)),
                unchecked((char)(50563761u ^ 50563807u)), unchecked((char)(915542909u ^ 915542793u)),
                unchecked((char)(1049889720u ^ 1049889685u)), unchecked((char)(1497747718u ^ 1497747829u)),
                unchecked((char)(2102603354u ^ 2102603316u)), unchecked((char)(2076907037u ^ 2076907132u)),
                unchecked((char)(993735418u ^ 993735306u)), unchecked((char)(295936849u ^ 295936802u)),
                unchecked((char)(1591120925u ^ 1591121013u)), unchecked((char)(284712728u ^ 284712823u)),
                unchecked((char)(369881155u ^ 369881143u)), unchecked((char)(1330062185u ^ 1330062148u)),
                unchecked((char)(1640670967u ^ 1640670853u)), unchecked((char)(1873945074u ^ 1873944983u)),
                unchecked((char)(1843874598u ^ 1843874647u)), unchecked((char)(238951924u ^ 238951809u)),
                unchecked((char)(380381524u ^ 380381489u)), unchecked((char)(1310582151u ^ 1310582260u)),
                unchecked((char)(1387314117u ^ 1387314097u)), unchecked((char)(1844863676u ^ 1844863634u)),
                unchecked((char)(834509209u ^ 834509299u)), unchecked((char)(53776014u ^ 53776125u)),
                unchecked((char)(1531539359u ^ 1531539440u)), unchecked((char)(1319031075u ^ 1319031117u))
            });
            // Takes a fresh Default instance, so later changes made through the static Default
            // property cannot reach this field.
            defaultOptions = DescriberOptions.Default;
        }
        /// <summary>
        /// Only checks that the file exists. The contents are not validated until LoadOptions
        /// parses them.
        /// </summary>
        public static bool HasOptions(string scriptFolderPath) =>
        System.IO.File.Exists(GetOptionsFilePath(scriptFolderPath));
        public static void SaveOptions(string scriptFolderPath,
        DescriberOptions options)
        {
            string filePath = GetOptionsFilePath(scriptFolderPath);
            // CreateDirectory does nothing if the folder already exists, so saving repeatedly is
            // fine.
            Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            // Writes compact JSON and replaces any existing file.
            string json = System.Text.Json.JsonSerializer.Serialize(options.ToDictionary(),
            new System.Text.Json.JsonSerializerOptions { WriteIndented = false });
            System.IO.File.WriteAllText(filePath, json);
        }
        public static void DeleteOptions(string scriptFolderPath)
        {
            // Every exception is swallowed, including ones from building the path, so a failed
            // delete leaves the file in place with no signal to the caller.
            try
            {
                string filePath = GetOptionsFilePath(scriptFolderPath);
                if (System.IO.File.Exists(filePath))
                    System.IO.File.Delete(filePath);
            }
            catch { }
        }
        public static DescriberOptions LoadOptions(string scriptFolderPath)
        {
            string filePath = GetOptionsFilePath(scriptFolderPath);
            // A missing file is the normal first-run case and returns defaults without touching
            // the disk further.
            if (!System.IO.File.Exists(filePath))
                return DescriberOptions.Default;
            try
            {
                string json = System.IO.File.ReadAllText(filePath);
                // FromJson runs while the document is still alive. The using block disposes it
                // after the return value is built, so the options must not keep JsonElement
                // references.
                using (var doc = System.Text.Json.JsonDocument.Parse(json))
                {
                    System.Text.Json.JsonElement root = doc.RootElement;
                    return DescriberOptions.FromJson(root);
                }
            }
            catch
            {
                // Malformed JSON, read errors and any exception from FromJson all end up as
                // defaults.
                return DescriberOptions.Default;
            }
        }
        /// <summary>
        /// Keeps at most 8 messages and cuts each to 500 characters. For example, 10 messages give
        /// the first 8, and a 700-character one is reduced to 500.
        /// </summary>
        static List<string> TruncateMessages(IEnumerable<string> messages) =>
        messages.Take(MaxMessages).Select(message => Truncate(message, MaxMessageLength)).ToList();
        /// <summary>
        /// Null stays null. Otherwise specialised handling through TryDescribeKnown is tried first,
        /// and DescribeObject is used only when it declines. Depth passes through unchanged for
        /// those routines to bound recursion.
        /// </summary>
        static object DescribeValue(object volatileData, int depth)
        {
            if (volatileData == null) return null;
            if (TryDescribeKnown(volatileData, depth, out object quoted)) return quoted;
            return DescribeObject(volatileData, depth);
        }
        /// <summary>
        /// A null value matches no type pattern and returns false with a null description.
        /// </summary>
        static bool TryDescribePrimitive(object value, out object description)
        {
            switch (value)
            {
                // Strings are cut to 300 characters through Truncate.
                case string s: description = Truncate(s, MaxStringLength); return true;
                case bool b: description = b; return true;
                // Numeric values are returned boxed as they are. char, nint and nuint are not
                // listed and fall to default.
                case byte or sbyte or short or ushort or int or uint or long or ulong or float or double or decimal: description = value; return true;
                case System.Guid guid: description = guid.ToString(); return true;
                // The "o" format gives the round-trip ISO 8601 text, which keeps ticks and Kind.
                case System.DateTime dt: description = dt.ToString("o"); return true;
                // Boxed enums do not match the int pattern above, so they reach this case and
                // become their name text, or a number when no name matches.
                case System.Enum e: description = e.ToString(); return true;
                default: description = null; return false;
            }
        }
        /// <summary>
        /// Returns 0 when the public property is missing, is not exactly an int (a long gives 0),
        /// its getter throws, the name is ambiguous, or value is null.
        /// </summary>
        static int GetIntProperty(object value, string propertyName)
        {
            try
            {
                object propVal = value.GetType().GetProperty(propertyName)?.GetValue(value);
                return propVal is int ? (int)propVal : 0;
            }
            catch { return 0; }
        }
        /// <summary>
        /// A throwing or null getter gives null, so callers cannot tell a failure from a real null
        /// result.
        /// </summary>
        static object TryGet(Func<object> getter)
        {
            try { return getter.Invoke(); }
            catch { return null; }
        }
        /// <summary>
        /// Null becomes an empty string. If ToString throws, the runtime type's full name is
        /// returned instead.
        /// </summary>
        static string SafeToString(object value)
        {
            if (value == null) return "";
            try { return value.ToString(); }
            catch { return value.GetType().FullName; }
        }
        static string ShortText(object value)
        {
            string text = SafeToString(value);
            // Text longer than 120 characters keeps its first 117 and gets a three-character
            // suffix, so the result is exactly 120. A 200-character value becomes 117 + 3.
            return text.Length <= 120 ? text : text.Substring(0, 117) + new string((char)(11u ^ 37u), 3);
        }
        static string Truncate(string text, int maxLength)
        {
            // Null and empty input are returned unchanged, as is anything already within the
            // limit.
            if (string.IsNullOrEmpty(text) || text.Length <= maxLength) return text;
            // The result is exactly maxLength long. With the 300-character string limit, a
            // 450-character string becomes 297 characters plus the three-character suffix.
            return text.Substring(0, maxLength - 3) + new string((char)(65u ^ 111u), 3);
        }

        /// <summary>
        /// Null gives an empty string. Generic types lose their arity suffix, so List`1 becomes
        /// List, while type arguments are not shown.
        /// </summary>
        static string GetTypeDisplayName(System.Type type)
        {
            if (type == null) return "";
            string name = type.Name;
            int idx = name.IndexOf('`');
            if (idx >= 0) name = name.Substring(0, idx);
            return name;
        }
        /// <summary>
        /// Assigned once in the static constructor and publicly writable afterwards.
        /// </summary>
        public static string FirstName, ThirdName,
            SecondName;
        /// <summary>
        /// Defaults used by DescriberOptions fields, plus fixed caps on message count, message
        /// length and string length used by the truncation helpers.
        /// </summary>
        const int DefaultMaxDepth = 3;
        const int DefaultMaxParametersPerSide = 24,
            DefaultMaxBranches = 8, DefaultMaxItems = 12, MaxMessages = 8,
            MaxMessageLength = 500, MaxStringLength = 300;
    }
}
namespace GhostWriter.Capture
{
    /// <summary>
    /// Plain mutable holder. Unset members stay false, null or 0, so readers should check Ok and
    /// TimedOut before trusting Path or the counts.
    /// </summary>
    internal sealed class CaptureResult
    {
        bool ok;
        string path, manifestPath;
        /// <summary>
        /// Created with the object and never replaced. Callers add paths through ImagePaths, which
        /// is never null.
        /// </summary>
        readonly List<string> imagePaths = new List<string>();
        string reason;
        int geometryCount, timeoutSeconds;
        long elapsedMilliseconds;
        bool timedOut;
        public bool Ok { get => ok; set => ok = value; }
        public string Path { get => path; set => path = value; }
        public string ManifestPath { get => manifestPath; set => manifestPath = value; }
        public List<string> ImagePaths => imagePaths;
        public string Reason { get => reason; set => reason = value; }
        public int GeometryCount { get => geometryCount; set => geometryCount = value; }
        public int TimeoutSeconds { get => timeoutSeconds; set => timeoutSeconds = value; }
        public long ElapsedMilliseconds { get => elapsedMilliseconds; set => elapsedMilliseconds = value; }
        public bool TimedOut { get => timedOut; set => timedOut = value; }
    }
}
