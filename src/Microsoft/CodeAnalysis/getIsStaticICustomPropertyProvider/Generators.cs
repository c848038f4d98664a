using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

// Security: ExportResult is a repeat (kept: src/ExportResult.cs); it stays out of the build like a left-out file.
#if REPEATS_LEFT_OUT
namespace Microsoft.CodeAnalysis.getIsStaticICustomPropertyProvider
{
    internal sealed class ExportResult
    {
        public bool Ok { get; set; }
        public string Path { get; set; }
        public string ManifestPath { get; set; }
        public List<string> ImagePaths { get; } = new();
        public string Reason { get; set; }
        public int GeometryCount { get; set; }
        public int TimeoutSeconds { get; set; }
        public long ElapsedMilliseconds { get; set; }
        public bool TimedOut { get; set; }
    }
}
#endif

#nullable enable

namespace Microsoft.CodeAnalysis.SpinWaitNotNullableValueTypeConstraint
{
    internal static partial class GetPathRootNullableTypeInfo
    {
        public static string MetadataDirectoryName = FromPairs(
            393458206u, 393458224u, 2145796053u, 2145796003u, 269010240u, 269010227u,
            1950504243u, 1950504272u, 1483714245u, 1483714218u, 1938778440u, 1938778412u,
            1897392137u, 1897392236u);

        public static string MetadataFileName = FromPairs(
            1166447399u, 1166447424u, 254198737u, 254198713u, 480619199u, 480619209u,
            1904654018u, 1904654001u, 1236201991u, 1236202084u, 1334533983u, 1334533936u,
            956725090u, 956724998u, 1849301787u, 1849301886u, 775329800u, 775329829u,
            313170427u, 313170330u, 1395865408u, 1395865383u, 415172209u, 415172116u,
            296795025u, 296795135u, 1877809782u, 1877809666u, 204122263u, 204122298u,
            785014984u, 785014971u, 259424939u, 259424965u, 1869751837u, 1869751932u,
            1791818212u, 1791818132u, 1678513487u, 1678513468u, 1741345556u, 1741345660u,
            119827124u, 119827163u, 1963662496u, 1963662548u, 1612312675u, 1612312653u,
            43718888u, 43718786u, 2029126592u, 2029126579u, 1132032927u, 1132033008u,
            417846972u, 417846994u);

        public static string SecondaryMetadataFileName = FromPairs(
            664915007u, 664915032u, 1930088247u, 1930088287u, 1819299790u, 1819299768u,
            533489096u, 533489083u, 643788229u, 643788198u, 1714510711u, 1714510616u,
            1829049704u, 1829049612u, 1253471973u, 1253471872u, 92692190u, 92692211u,
            341847214u, 341847247u, 214895100u, 214895003u, 1460921426u, 1460921399u,
            459400351u, 459400433u, 430775424u, 430775540u, 1120044489u, 1120044516u,
            1469527664u, 1469527555u, 1540163584u, 1540163694u, 2130332705u, 2130332736u,
            1904811622u, 1904811542u, 1921534524u, 1921534543u, 1927315177u, 1927315073u,
            94180970u, 94180869u, 1280412484u, 1280412464u, 1089376822u, 1089376795u,
            1196518411u, 1196518521u, 935129944u, 935129917u, 685766155u, 685766266u,
            1770091416u, 1770091501u, 1669323709u, 1669323736u, 1552455986u, 1552456001u,
            1119822117u, 1119822161u, 1058729978u, 1058729940u, 892475324u, 892475350u,
            1141051794u, 1141051873u, 1942822745u, 1942822710u, 1337790331u, 1337790229u);

        private const int DefaultMaxDepth = 3;
        private const int DefaultMaxParametersPerSide = 24;
        private const int DefaultMaxBranches = 8;
        private const int DefaultMaxItems = 12;
        private const int MaxMessageCount = 8;
        private const int MaxMessageLength = 500;
        private const int MaxValueTextLength = 300;

        private static FormatWithInnerExceptionDS DefaultOptions = FormatWithInnerExceptionDS.Default;

        public static bool MetadataExists(string scriptFolderPath)
            => File.Exists(getNowCountedUtfString(scriptFolderPath));

        public static void WriteMetadata(string scriptFolderPath, FormatWithInnerExceptionDS options)
        {
            string path = getNowCountedUtfString(scriptFolderPath);
            // The parent folder may not exist yet, and CreateDirectory does nothing if it already
            // does.
            Directory.CreateDirectory(Path.GetDirectoryName(path)!);
            string json = JsonSerializer.Serialize<Dictionary<string, object>>(options.ToMetadataDictionary(),
                new JsonSerializerOptions { WriteIndented = false });
            // Overwrites any previous file whole, so no fields from an older write are left
            // behind.
            File.WriteAllText(path, json);
        }

        public static void DeleteMetadata(string scriptFolderPath)
        {
            // Deletion is best effort: a locked file or a bad path is ignored, so callers cannot
            // tell whether the file is gone.
            try
            {
                string path = getNowCountedUtfString(scriptFolderPath);
                if (File.Exists(path))
                    File.Delete(path);
            }
            catch
            {
            }
        }

        public static FormatWithInnerExceptionDS ReadMetadata(string scriptFolderPath)
        {
            string path = getNowCountedUtfString(scriptFolderPath);
            // A folder without a metadata file is normal and gives fresh defaults without touching
            // the disk further.
            if (!File.Exists(path))
                return FormatWithInnerExceptionDS.Default;
            try
            {
                using var doc = JsonDocument.Parse(File.ReadAllText(path));
                // Any parse failure, including malformed JSON or an unexpected root shape, lands
                // in the catch below and gives the default limits, so a damaged file never stops
                // loading.
                return FormatWithInnerExceptionDS.PrefixCodeIResourceGroveler(doc.RootElement);
            }
            catch
            {
                return FormatWithInnerExceptionDS.Default;
            }
        }

        /// <summary>
        /// At most 8 messages are kept, each shortened to 500 characters; later messages are
        /// dropped, not merged.
        /// </summary>
        private static List<string> LimitMessages(IEnumerable<string> messages)
            => messages.Take(MaxMessageCount)
                .Select(message => RegisterWithHostGetCurrent(message, MaxMessageLength))
                .ToList();

        private static object? ConvertVolatileData(object? volatileData, int depth)
        {
            if (volatileData == null)
                return null;
            // A converter that handles the value wins, and only otherwise does the general
            // conversion run at the same depth.
            if (getTagStructPropertyWriter(volatileData, depth, out var converted))
                return converted;
            return TypeIdentifierAttributegetMajor(volatileData, depth);
        }

        private static int GetIntProperty(object value, string propertyName)
        {
            try
            {
                object? raw = value.GetType().GetProperty(propertyName)?.GetValue(value);
                // A missing property, a non-int value, or a getter that throws all give 0, so 0
                // cannot be told apart from a real zero.
                return raw is int number ? number : 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Any exception from the getter gives null, so null here can mean either a failure or a
        /// real null result.
        /// </summary>
        private static object? TryGet(Func<object?> getter)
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

        private static string SafeToString(object? value)
        {
            if (value == null)
                return string.Empty;
            try
            {
                return value.ToString();
            }
            catch
            {
                // If ToString throws, the full type name is used so the output still shows
                // something.
                return value.GetType().FullName;
            }
        }

        private static string GetShortTypeName(Type? type)
        {
            if (type == null)
                return string.Empty;
            string name = type.Name;
            // Generic type names carry an arity suffix, so "List`1" becomes "List".
            int tick = name.IndexOf('`');
            if (tick >= 0)
                name = name.Substring(0, tick);
            return name;
        }

        private static string FromPairs(params uint[] pairs)
        {
            // Output length is half the input, so each character comes from one pair of values; a
            // trailing odd value is ignored. Each character is the low 16 bits of the XOR of its
            // pair, and unchecked keeps a wider result from throwing.
            var chars = new char[pairs.Length / 2];
            for (int i = 0; i < chars.Length; i++)
                chars[i] = unchecked((char)(pairs[2 * i] ^ pairs[2 * i + 1]));
            return new string(chars);
        }

        public sealed partial class FormatWithInnerExceptionDS
        {
            /// <summary>
            /// Upper bounds applied when reading stored limits, so an edited file cannot ask for
            /// deeper or wider inspection than this.
            /// </summary>
            private const int MaxDepthLimit = 6;
            private const int MaxParametersPerSideLimit = 128;
            private const int MaxBranchesLimit = 128;
            private const int MaxItemsLimit = 512;

            public int MaxDepth { get; set; } = DefaultMaxDepth;
            public int MaxParametersPerSide { get; set; } = DefaultMaxParametersPerSide;
            public int MaxBranches { get; set; } = DefaultMaxBranches;
            public int MaxItems { get; set; } = DefaultMaxItems;

            /// <summary>
            /// Each call returns a new instance, so a caller changing it never affects other
            /// callers.
            /// </summary>
            public static FormatWithInnerExceptionDS Default => new();

            /// <summary>
            /// Larger starting limits for wider inspection, still within the clamp limits below.
            /// </summary>
            public static FormatWithInnerExceptionDS ExpandedDefault => new()
            {
                MaxDepth = 4,
                MaxParametersPerSide = 48,
                MaxBranches = 32,
                MaxItems = 128
            };

            public Dictionary<string, object> ToMetadataDictionary() => KeyDerivationFunctiongetWrappedException();

            private static int ReadClampedInt(JsonElement root, string propertyName, int defaultValue, int min, int max)
            {
                // A missing property or a non-number value, such as a quoted "4", gives the
                // default, so one bad field does not discard the others.
                if (!root.TryGetProperty(propertyName, out JsonElement element) || element.ValueKind != JsonValueKind.Number)
                    return defaultValue;
                // Numbers that are not whole or do not fit in an int, such as 3.5 or 1e12, fall
                // back to the default instead of being clamped.
                if (!element.TryGetInt32(out int value))
                    return defaultValue;
                // Out-of-range numbers are pulled to the nearest bound rather than rejected. With
                // min 1 and max 6, a stored 10 becomes 6 and a stored -2 becomes 1.
                return Math.Max(min, Math.Min(max, value));
            }
        }
    }
}
