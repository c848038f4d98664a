/*
 * Stores per-script-folder inspection limits as JSON and reads them back, and offers helpers that
 * turn arbitrary values into strings, numbers or converted data without letting exceptions escape.
 * Save writes compact JSON built from InspectionOptions.ToDictionary. Load turns a missing file,
 * or any read or parse failure, into InspectionOptions.Default. Path constants are built at type
 * initialization by Unmask. BuildPreviewResult is a separate mutable record that holds the outcome
 * of a preview build.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace GhostWriter.Inspection
{
    internal static partial class InspectionOptionsStore
    {
        /// <summary>
        /// Each name is built once, during static initialization, by passing its uint pairs to
        /// Unmask. These are public, non-readonly fields, so other code can reassign them.
        /// </summary>
        public static string FolderName = Unmask(
            803006334u, 803006288u,
            709612900u, 709612818u,
            408833988u, 408833975u,
            1833941084u, 1833941055u,
            1636347368u, 1636347271u,
            573239390u, 573239354u,
            197686838u, 197686867u);

        public static string FileName = Unmask(
            1661939050u, 1661938957u,
            1662152625u, 1662152665u,
            55407340u, 55407258u,
            902625779u, 902625664u,
            1045105579u, 1045105608u,
            194625862u, 194625833u,
            1397757114u, 1397757150u,
            1083337040u, 1083337013u,
            579933283u, 579933262u,
            1722957478u, 1722957511u,
            548116357u, 548116450u,
            1338851030u, 1338850995u,
            232174742u, 232174840u,
            1137385060u, 1137384976u,
            2007617236u, 2007617273u,
            1126856433u, 1126856322u,
            1982755717u, 1982755819u,
            285658039u, 285658070u,
            551236190u, 551236142u,
            990930445u, 990930558u,
            518354989u, 518355013u,
            1178552388u, 1178552363u,
            69153612u, 69153592u,
            1042692528u, 1042692510u,
            52066492u, 52066518u,
            1614502446u, 1614502493u,
            962975365u, 962975466u,
            164530685u, 164530579u);

        public static string SecondaryFileName = Unmask(
            1119291504u, 1119291415u,
            604679740u, 604679764u,
            2033582242u, 2033582292u,
            837714714u, 837714793u,
            416530921u, 416530826u,
            1722600877u, 1722600898u,
            325251154u, 325251126u,
            1460908142u, 1460908043u,
            579350800u, 579350845u,
            1088105295u, 1088105262u,
            1487144885u, 1487144914u,
            730895071u, 730895034u,
            790116054u, 790116024u,
            1681580858u, 1681580878u,
            590213513u, 590213540u,
            1151392863u, 1151392812u,
            1878730557u, 1878730579u,
            1106561371u, 1106561338u,
            52901032u, 52901080u,
            1258405707u, 1258405688u,
            610570715u, 610570675u,
            1089755979u, 1089755940u,
            761411137u, 761411125u,
            1306999075u, 1306999054u,
            1339633355u, 1339633337u,
            724225572u, 724225601u,
            1226614960u, 1226614977u,
            1632924975u, 1632925018u,
            1788597027u, 1788597062u,
            620653813u, 620653702u,
            261210780u, 261210856u,
            1157404487u, 1157404521u,
            836533744u, 836533658u,
            517040704u, 517040691u,
            313705387u, 313705412u,
            1401246381u, 1401246403u);

        /// <summary>
        /// These values match the property initializers in InspectionOptions: 3, 24, 8 and 12.
        /// </summary>
        private const int DefaultMaxDepth = 3;
        private const int DefaultMaxParametersPerSide = 24;
        private const int DefaultMaxBranches = 8;
        private const int DefaultMaxItems = 12;
        /// <summary>
        /// Used by LimitMessages to cap both how many messages are kept and how long each one may
        /// be.
        /// </summary>
        private const int MaxMessages = 8;
        private const int MaxMessageLength = 500;
        private const int MaxTextLength = 300;

        /// <summary>
        /// Starts as its own fresh Default instance, because Default builds a new object on every
        /// access.
        /// </summary>
        private static InspectionOptions _currentOptions = InspectionOptions.Default;

        /// <summary>
        /// Each character is the XOR of two consecutive values. For example, the pair (5, 3) gives
        /// character code 6. Because of the floor in Length / 2, an unpaired last value is ignored.
        /// Casting to char keeps only the low 16 bits.
        /// </summary>
        private static string Unmask(params uint[] pairs)
        {
            char[] chars = new char[pairs.Length / 2];
            for (int i = 0; i < chars.Length; i++)
                chars[i] = (char)(pairs[2 * i] ^ pairs[2 * i + 1]);
            return new string(chars);
        }

        public static bool OptionsExist(string scriptFolderPath)
        {
            return File.Exists(GetOptionsPath(scriptFolderPath));
        }

        /// <summary>
        /// The directory is created first because File.WriteAllText fails when the folder is
        /// missing. Any existing file is overwritten. Unlike Load and Delete, this method lets IO
        /// and serialization exceptions reach the caller.
        /// </summary>
        public static void Save(string scriptFolderPath, InspectionOptions options)
        {
            string path = GetOptionsPath(scriptFolderPath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            string json = JsonSerializer.Serialize(options.ToDictionary(),
                new JsonSerializerOptions { WriteIndented = false });
            File.WriteAllText(path, json);
        }

        /// <summary>
        /// Every failure is swallowed, including a bad path or a locked file, so the caller never
        /// learns whether the delete worked.
        /// </summary>
        public static void Delete(string scriptFolderPath)
        {
            try
            {
                var path = GetOptionsPath(scriptFolderPath);
                if (File.Exists(path))
                    File.Delete(path);
            }
            catch { }
        }

        public sealed partial class InspectionOptions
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
            /// Each access returns a new object, so a caller that changes its copy cannot alter the
            /// defaults seen elsewhere.
            /// </summary>
            public static InspectionOptions Default => new();

            public static InspectionOptions ExpandedDefault => new()
            {
                MaxDepth = 4,
                MaxParametersPerSide = 48,
                MaxBranches = 32,
                MaxItems = 128,
            };

            public Dictionary<string, object> ToDictionary() => BuildDictionary();

            /// <summary>
            /// A missing property or a non-number gives defaultValue. A number that is not an
            /// Int32, such as 3.5 or 1e12, also gives defaultValue. Any other number is clamped:
            /// with min 1 and max 6, 9 becomes 6 and -2 becomes 1. Note that defaultValue itself is
            /// returned without clamping.
            /// </summary>
            private static int ReadClampedInt(JsonElement root, string propertyName, int defaultValue, int min, int max)
            {
                if (!root.TryGetProperty(propertyName, out JsonElement element) ||
                    element.ValueKind != JsonValueKind.Number)
                {
                    return defaultValue;
                }

                if (!element.TryGetInt32(out int value))
                    return defaultValue;

                return Math.Max(min, Math.Min(max, value));
            }
        }

        /// <summary>
        /// A missing file, an unreadable file, invalid JSON or an exception thrown by FromJson all
        /// end in a fresh Default. The JsonDocument is disposed when this method returns, so the
        /// result must not keep the JsonElement it was given.
        /// </summary>
        public static InspectionOptions Load(string scriptFolderPath)
        {
            string path = GetOptionsPath(scriptFolderPath);
            if (!File.Exists(path))
                return InspectionOptions.Default;
            try
            {
                string json = File.ReadAllText(path);
                using JsonDocument doc = JsonDocument.Parse(json);
                return InspectionOptions.FromJson(doc.RootElement);
            }
            catch
            {
                return InspectionOptions.Default;
            }
        }

        /// <summary>
        /// Keeps the first MaxMessages entries, which is 8, and passes each one to Truncate with a
        /// limit of 500. A null sequence throws here.
        /// </summary>
        private static List<string> LimitMessages(IEnumerable<string> messages)
        {
            return messages.Take(MaxMessages).Select(message => Truncate(message, MaxMessageLength)).ToList();
        }

        /// <summary>
        /// A null value stays null. Known conversions are tried before the fallback, and both
        /// receive the same depth so they can limit nesting.
        /// </summary>
        private static object ConvertData(object volatileData, int depth)
        {
            if (volatileData == null)
                return null;

            if (TryConvertKnown(volatileData, depth, out object result))
                return result;

            return ConvertFallback(volatileData, depth);
        }

        /// <summary>
        /// Reads a public instance property by reflection. The result is 0 when the property is
        /// missing, when its value is not a boxed int (a long, for example), when the getter
        /// throws, or when value is null, since the NullReferenceException is caught.
        /// </summary>
        private static int ReadIntProperty(object value, string propertyName)
        {
            try
            {
                object property = value.GetType().GetProperty(propertyName)?.GetValue(value);
                return property is int i ? i : 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Any exception from the getter is turned into null, so callers cannot tell a failing
        /// getter apart from one that returned null.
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

        /// <summary>
        /// A null value gives an empty string. If ToString throws, the type's full name is returned
        /// instead. A ToString that returns null passes through unchanged.
        /// </summary>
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
                return value.GetType().FullName;
            }
        }

        /// <summary>
        /// Removes the generic arity suffix, so List`1 becomes "List". Type arguments and declaring
        /// types are not included.
        /// </summary>
        private static string GetFriendlyTypeName(Type type)
        {
            if (type == null)
                return string.Empty;

            string name = type.Name;
            int tickIndex = name.IndexOf('`');
            if (tickIndex >= 0)
                name = name.Substring(0, tickIndex);

            return name;
        }
    }
}
namespace GhostWriter.Preview {

    /// <summary>
    /// Plain mutable holder. ImagePaths has no setter, so code fills the existing list instead of
    /// replacing it.
    /// </summary>
    internal sealed class BuildPreviewResult {
        public bool Ok { get; set; }
        public string Path { get; set; }
        public string ManifestPath { get; set; }
        public List<string> ImagePaths { get; } = new List<string>();
        public string Reason { get; set; }
        public int GeometryCount { get; set; }
        public int TimeoutSeconds { get; set; }
        public long ElapsedMilliseconds { get; set; }
        public bool TimedOut { get; set; }
    }
}
