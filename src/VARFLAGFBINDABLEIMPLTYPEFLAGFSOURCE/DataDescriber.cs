#pragma warning disable

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE
{
    /// <summary>Stores the limits used when describing component data and formats values for diagnostics.</summary>
    internal static partial class DataDescriber
    {
        public static string FirstText = new string(new char[7]
        {
            (char)(1719342804 ^ 1719342842),
            (char)(387045288 ^ 387045342),
            (char)(1417853930 ^ 1417853849),
            (char)(1180069069 ^ 1180069038),
            (char)(1832170207 ^ 1832170160),
            (char)(1693713665 ^ 1693713765),
            (char)(750136516 ^ 750136481)
        });

        public static string SecondText = new string(new char[28]
        {
            (char)(17169135 ^ 17169032),
            (char)(1206166003 ^ 1206165915),
            (char)(672003735 ^ 672003809),
            (char)(1986673912 ^ 1986673803),
            (char)(1137249825 ^ 1137249858),
            (char)(981135888 ^ 981135999),
            (char)(618364770 ^ 618364678),
            (char)(390735592 ^ 390735501),
            (char)(1493825818 ^ 1493825847),
            (char)(35654963 ^ 35654994),
            (char)(326536927 ^ 326536888),
            (char)(966950859 ^ 966950830),
            (char)(1178685600 ^ 1178685646),
            (char)(1332565418 ^ 1332565470),
            (char)(1804232643 ^ 1804232686),
            (char)(1693181596 ^ 1693181679),
            (char)(584646215 ^ 584646185),
            (char)(135262829 ^ 135262732),
            (char)(863913018 ^ 863913034),
            (char)(1321596896 ^ 1321596819),
            (char)(1088924090 ^ 1088924114),
            (char)(1714360968 ^ 1714361063),
            (char)(670750006 ^ 670750018),
            (char)(593438774 ^ 593438744),
            (char)(1353750337 ^ 1353750315),
            (char)(1311765823 ^ 1311765836),
            (char)(279054489 ^ 279054582),
            (char)(1385717609 ^ 1385717511)
        });

        public static string ThirdText = new string(new char[36]
        {
            (char)(154476274 ^ 154476181),
            (char)(2064507312 ^ 2064507352),
            (char)(657193578 ^ 657193500),
            (char)(1476222556 ^ 1476222511),
            (char)(511787636 ^ 511787543),
            (char)(1412241240 ^ 1412241207),
            (char)(1902713858 ^ 1902713958),
            (char)(1027524060 ^ 1027524025),
            (char)(1372856440 ^ 1372856405),
            (char)(2129326973 ^ 2129326876),
            (char)(1878976468 ^ 1878976435),
            (char)(810868938 ^ 810868911),
            (char)(2054807416 ^ 2054807318),
            (char)(456986504 ^ 456986620),
            (char)(965126828 ^ 965126785),
            (char)(563423420 ^ 563423439),
            (char)(317037312 ^ 317037422),
            (char)(579999937 ^ 579999904),
            (char)(1918155106 ^ 1918155026),
            (char)(777333933 ^ 777333982),
            (char)(1907511727 ^ 1907511751),
            (char)(299639016 ^ 299638919),
            (char)(767338863 ^ 767338779),
            (char)(383091193 ^ 383091156),
            (char)(731909981 ^ 731909935),
            (char)(2135543197 ^ 2135543288),
            (char)(1661241491 ^ 1661241570),
            (char)(1077526886 ^ 1077526803),
            (char)(1703313320 ^ 1703313357),
            (char)(1914738864 ^ 1914738883),
            (char)(1731079549 ^ 1731079433),
            (char)(828781695 ^ 828781649),
            (char)(112159004 ^ 112159094),
            (char)(1862716218 ^ 1862716233),
            (char)(491798190 ^ 491798209),
            (char)(1624015154 ^ 1624015196)
        });

        /// <summary>
        /// Default limits; DescriberOptions starts from the same numbers in its own fields.
        /// </summary>
        private const int DefaultMaxDepth = 3;
        private const int DefaultMaxParametersPerSide = 24;
        private const int DefaultMaxBranches = 8;
        private const int DefaultMaxItems = 12;
        private const int MaxMessages = 8;
        private const int MaxMessageLength = 500;
        private const int MaxValueTextLength = 300;

        /// <summary>Stores the options currently in use.</summary>
        private static DescriberOptions cachedOptions = DescriberOptions.Default;

        /// <summary>Limits applied when describing component data.</summary>
        public sealed partial class DescriberOptions
        {
            /// <summary>
            /// Upper bounds used when stored limits are read back, so a hand-edited file cannot
            /// raise a limit beyond these values.
            /// </summary>
            private const int MaxDepthLimit = 6;
            private const int MaxParametersPerSideLimit = 128;
            private const int MaxBranchesLimit = 128;
            private const int MaxItemsLimit = 512;

            public int MaxDepth { get => maxDepth; set => maxDepth = value; }

            public int MaxParametersPerSide { get => maxParametersPerSide; set => maxParametersPerSide = value; }

            public int MaxBranches { get => maxBranches; set => maxBranches = value; }

            public int MaxItems { get => maxItems; set => maxItems = value; }

            /// <summary>Creates an option set with the default limits.</summary>
            public static DescriberOptions Default => new();

            /// <summary>Creates an option set with larger limits.</summary>
            public static DescriberOptions ExpandedDefault => new()
            {
                MaxDepth = 4,
                MaxParametersPerSide = 48,
                MaxBranches = 32,
                MaxItems = 128
            };

            /// <summary>Returns the options as a dictionary for JSON serialization.</summary>
            public Dictionary<string, object> ToJsonObject() => EndBufferedArraygetNewLine();

            /// <summary>
            /// These starting values match the DefaultMax constants of the outer class; a change to
            /// one set should be made in the other too.
            /// </summary>
            private int maxDepth = 3;
            private int maxParametersPerSide = 24;
            private int maxBranches = 8;
            private int maxItems = 12;

            private static int ReadClampedInt(JsonElement root, string propertyName, int defaultValue, int min, int max)
            {
                // A missing property or a non-numeric value such as a string or null keeps the
                // default for that one limit only.
                if (!root.TryGetProperty(propertyName, out JsonElement value) || value.ValueKind != JsonValueKind.Number)
                    return defaultValue;
                // A number that is fractional or outside the Int32 range fails here and falls back
                // to the default rather than being clamped.
                if (!value.TryGetInt32(out int signal))
                    return defaultValue;
                // The stored value is clamped into [min, max]: with min 1 and max 6, a stored 9
                // gives 6 and a stored -2 gives 1.
                return new[]
                {
                    min,
                    new[]
                    {
                        max,
                        signal
                    }.Min()
                }.Max();
            }
        }

        /// <summary>Determines whether an options file exists for the script folder.</summary>
        public static bool HasOptions(string scriptFolderPath) => File.Exists(NamespaceNameSymLanguageType(scriptFolderPath));

        /// <summary>Writes the options file for the script folder.</summary>
        /// <param name="scriptFolderPath">Path for the script folder.</param>
        /// <param name="options">Options to store.</param>
        public static void SaveOptions(string scriptFolderPath, DescriberOptions options)
        {
            string path = NamespaceNameSymLanguageType(scriptFolderPath);
            // The folder for the options file is created first so writing works for a new script
            // folder; Path.GetDirectoryName must not return null for the computed path.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            string signal = JsonSerializer.Serialize(options.ToJsonObject(), new JsonSerializerOptions
            {
                WriteIndented = false
            });
            // Overwrites any earlier options file for the folder.
            File.WriteAllText(path, signal);
        }

        /// <summary>Deletes the options file for the script folder, ignoring failures.</summary>
        /// <param name="scriptFolderPath">Path for the script folder.</param>
        public static void DeleteOptions(string scriptFolderPath)
        {
            // Failures such as a locked file or missing permission are swallowed, so the file may
            // still exist after this call.
            try
            {
                string path = NamespaceNameSymLanguageType(scriptFolderPath);
                if (File.Exists(path))
                    File.Delete(path);
            }
            catch
            {
            }
        }

        /// <summary>Reads the options file for the script folder.</summary>
        /// <param name="scriptFolderPath">Path for the script folder.</param>
        /// <returns>The stored options, or the defaults when the file is missing or cannot be read.</returns>
        public static DescriberOptions LoadOptions(string scriptFolderPath)
        {
            // A missing file returns the defaults without any parse attempt.
            string path = NamespaceNameSymLanguageType(scriptFolderPath);
            if (!File.Exists(path))
                return DescriberOptions.Default;
            try
            {
                using JsonDocument document = JsonDocument.Parse(File.ReadAllText(path));
                return DescriberOptions.YeartoInterfaceType(document.RootElement);
            }
            catch
            {
                return DescriberOptions.Default;
            }
        }

        /// <summary>Keeps the first messages and shortens each of them.</summary>
        private static List<string> TruncateMessages(IEnumerable<string> messages) => messages.Take(MaxMessages).Select(message => TruncateText(message, MaxMessageLength)).ToList();

        /// <summary>Describes a piece of component data up to the given depth.</summary>
        /// <param name="volatileData">Data to describe.</param>
        /// <param name="depth">Current nesting depth.</param>
        private static object DescribeValue(object volatileData, int depth)
        {
            // Null data is described as null, which serializes to JSON null.
            if (volatileData == null)
                return null;
            // Values handled by the first helper return early; everything else goes to the general
            // path along with the same depth.
            if (MethodResponseSoapYearMonth(volatileData, depth, out object signal))
                return signal;

            return GetManifestResourceNamesUnsafePack(volatileData, depth);
        }

        /// <summary>Describes strings, numbers, booleans, GUIDs, dates and enums directly.</summary>
        private static bool TryDescribePrimitive(object value, out object description)
        {
            // Numeric types are returned as they are so they serialize as JSON numbers rather than
            // strings.
            switch (value)
            {
                // Strings are cut to MaxValueTextLength so a single long value cannot blow up the
                // description size.
                case string signal:
                    description = TruncateText(signal, MaxValueTextLength);
                    return true;
                case bool signal:
                    description = signal;
                    return true;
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
                // GUIDs and enums become text so they serialize as readable strings.
                case Guid signal:
                    description = signal.ToString();
                    return true;
                case DateTime signal:
                    description = signal.ToString(new string(new[]
                    {
                        (char)(175 ^ 224)
                    }));
                    return true;
                case Enum signal:
                    description = signal.ToString();
                    return true;
            }
            description = null;
            return false;
        }

        /// <summary>Reads an integer property by name.</summary>
        /// <returns>The property value, or 0 when it is missing, not an integer or cannot be read.</returns>
        private static int ReadIntProperty(object value, string propertyName)
        {
            try
            {
                // A property of another type, such as long, yields 0 rather than being converted.
                return value.GetType().GetProperty(propertyName)?.GetValue(value) is int signal ? signal : 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>Runs the getter and returns null when it fails.</summary>
        /// <param name="getter">Function that produces the value.</param>
        private static object TryGet(Func<object> getter)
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

        /// <summary>Converts a value to text, falling back to its type name when ToString fails.</summary>
        /// <param name="value">The value to convert.</param>
        private static string SafeToString(object value)
        {
            // A null value gives an empty string rather than null.
            if (value == null)
                return new string(new char[0]);
            try
            {
                return value.ToString();
            }
            catch
            {
                // A throwing ToString falls back to the type's full name, so the result is never
                // null for a non-null value.
                return value.GetType().FullName;
            }
        }

        /// <summary>Shortens text longer than the maximum length and marks the cut.</summary>
        /// <param name="text">Text to shorten.</param>
        /// <param name="maxLength">Maximum length of the result.</param>
        private static string TruncateText(string text, int maxLength)
        {
            // Null and empty text are returned as they are, so callers may get null back.
            if (string.IsNullOrEmpty(text) || text.Length <= maxLength)
                return text;

            // The kept prefix is maxLength minus 3 so the three-character marker still fits: with
            // maxLength 300, a 1000-character string keeps 297 characters plus the marker, 300 in
            // all. maxLength must be at least 3.
            return text[..(maxLength - 3)] + new string(new[] { (char)(175 ^ 129), (char)(175 ^ 129), (char)(143 ^ 161) });
        }

        /// <summary>Returns the type name without the generic arity suffix.</summary>
        /// <param name="type">Type to name.</param>
        private static string GetShortTypeName(Type type)
        {
            if (type == null)
                return new string(new char[0]);
            string signal = type.Name;
            int value = signal.IndexOf('`');
            if (value >= 0)
                signal = signal[..value];
            return signal;
        }
    }
}
