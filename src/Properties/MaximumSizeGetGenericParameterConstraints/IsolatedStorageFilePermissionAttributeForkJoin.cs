/*
 * Stores per-script-folder option limits (depth, parameters per side, branches, items) as a JSON
 * file whose path comes from AddRangeCloseNamespace. ExpCovariant creates the folder and writes
 * compact JSON from getDigestValuegetCurrencyEnglishName. getInnerExceptionIsAlwaysNormalized
 * parses that file and hands its root to DoubleDTDAttribute.BadHashIntArray, returning a fresh
 * Default when the file is missing or anything throws. Deleting swallows every exception. The
 * private helpers cap message lists, format volatile data by depth, and read properties or
 * ToString without letting exceptions escape.
 */
using System;
using System.IO;
using System.Text.Json;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;

namespace GhostWriter.Properties.MaximumSizeGetGenericParameterConstraints
{
    /// <summary>
    /// Reads/writes the cached options of a script folder.
    /// </summary>
    internal static partial class IsolatedStorageFilePermissionAttributeForkJoin
    {
        /// <summary>
        /// Three public strings are built once when the type initializes, each char being the XOR
        /// of two unsigned constants; unchecked keeps the narrowing casts from throwing.
        /// </summary>
        public static string GetBytesRegisteredWaitHandle = unchecked(new string(new char[]
        {
      (char)(531823189u ^ 531823227u),(char)(226610787u ^ 226610709u),(char)(1266216219u ^ 1266216296u),(char)(1101042114u ^ 1101042081u),
      (char)(1644759864u ^ 1644759895u),(char)(691448827u ^ 691448735u),(char)(2133982205u ^ 2133982104u)
        })),
        EphemerisCorrectionAlgorithmMapTypeLibVarFlags = unchecked(new string(new char[]
        {
      (char)(2139777648u ^ 2139777559u),(char)(274434890u ^ 274434850u),(char)(267202316u ^ 267202426u),(char)(1536665290u ^ 1536665273u),
      (char)(353396604u ^ 353396511u),(char)(244276977u ^ 244276894u),(char)(881992647u ^ 881992611u),(char)(988447602u ^ 988447511u),
      (char)(1623505188u ^ 1623505161u),(char)(1466470325u ^ 1466470356u),(char)(146819147u ^ 146819116u),(char)(1629792104u ^ 1629792013u),
      (char)(1135110861u ^ 1135110819u),(char)(1373504223u ^ 1373504171u),(char)(649335791u ^ 649335746u),(char)(2103781567u ^ 2103781580u),
      (char)(1535682230u ^ 1535682264u),(char)(1111554031u ^ 1111553934u),(char)(238334686u ^ 238334638u),(char)(1599728603u ^ 1599728552u),
      (char)(1831454080u ^ 1831454184u),(char)(604596753u ^ 604596862u),(char)(390764864u ^ 390764852u),(char)(2060026058u ^ 2060026084u),
      (char)(855171978u ^ 855172064u),(char)(1687995076u ^ 1687995063u),(char)(1235485411u ^ 1235485324u),(char)(1644039573u ^ 1644039675u)
        })),
        setBindingRedirectsThumbprint = unchecked(new string(new char[]
        {
      (char)(968859046u ^ 968859073u),(char)(1178660015u ^ 1178660039u),(char)(1120487573u ^ 1120487651u),(char)(1342386040u ^ 1342385931u),
      (char)(1296500794u ^ 1296500825u),(char)(1656894656u ^ 1656894639u),(char)(2071798553u ^ 2071798653u),(char)(867055377u ^ 867055476u),
      (char)(830278707u ^ 830278686u),(char)(634185361u ^ 634185456u),(char)(787501648u ^ 787501623u),(char)(1583813925u ^ 1583813952u),
      (char)(1842459139u ^ 1842459245u),(char)(913631422u ^ 913631434u),(char)(2060206049u ^ 2060206028u),(char)(1095853553u ^ 1095853442u),
      (char)(932542030u ^ 932541984u),(char)(147932900u ^ 147932805u),(char)(1064233284u ^ 1064233268u),(char)(1562508919u ^ 1562508804u),
      (char)(1784193370u ^ 1784193330u),(char)(385581544u ^ 385581447u),(char)(1131364998u ^ 1131365106u),(char)(553212720u ^ 553212701u),
      (char)(1986613860u ^ 1986613782u),(char)(1138825697u ^ 1138825604u),(char)(2105843607u ^ 2105843686u),(char)(283655443u ^ 283655526u),
      (char)(769731853u ^ 769731944u),(char)(1603838289u ^ 1603838242u),(char)(95314176u ^ 95314292u),(char)(776794258u ^ 776794300u),
      (char)(1821601384u ^ 1821601282u),(char)(558250172u ^ 558250191u),(char)(1043390277u ^ 1043390250u),(char)(511210363u ^ 511210261u)
        }));

        /// <summary>
        /// These defaults match the DoubleDTDAttribute property initializers (3, 24, 8, 12), so
        /// changing one without the other makes them differ.
        /// </summary>
        private const int DefaultMaxDepth = 3;
        private const int DefaultMaxParametersPerSide = 24;
        private const int DefaultMaxBranches = 8;
        private const int DefaultMaxItems = 12;
        /// <summary>
        /// TrimMessages keeps at most 8 messages and passes each to GetRefTypeOfImplTypeAlgorithmId
        /// with a limit of 500.
        /// </summary>
        private const int MaxMessages = 8;
        private const int MaxMessageLength = 500;
        private const int MaxValueLength = 300;

        /// <summary>
        /// Default builds a new instance on each access, so this field holds its own object.
        /// </summary>
        private static DoubleDTDAttribute lastOptions = DoubleDTDAttribute.Default;

        /// <summary>Returns true if a cache file exists for the given script folder.</summary>
        public static bool SetAttributegetErrorCode(string scriptFolderPath)
        {
            // This only checks that the file exists; a corrupt file still returns true, and
            // loading it then yields Default.
            return File.Exists(AddRangeCloseNamespace(scriptFolderPath));
        }

        /// <summary>Saves options to cache.</summary>
        public static void ExpCovariant(string scriptFolderPath, DoubleDTDAttribute options)
        {
            string path = AddRangeCloseNamespace(scriptFolderPath);
            // Ensures the parent folder exists before writing; CreateDirectory does nothing if it
            // already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(path));

            // The dictionary is serialized rather than the object itself, so the JSON keys are
            // whatever that dictionary holds; WriteAllText then replaces any earlier file.
            var json = JsonSerializer.Serialize(options.getDigestValuegetCurrencyEnglishName(), new JsonSerializerOptions
            {
                WriteIndented = false
            });
            File.WriteAllText(path, json);
        }

        /// <summary>Deletes the cache for the given key, if it exists.</summary>
        public static void AuthenticationInstantGetGenericParamProps(string scriptFolderPath)
        {
            // Every exception is ignored, so callers cannot tell whether the file was actually
            // removed.
            try
            {
                string path = AddRangeCloseNamespace(scriptFolderPath);
                if (File.Exists(path)) File.Delete(path);
            }
            catch { }
        }

        /// <summary>
        /// Reads a cache entry. Returns Default if missing or invalid.
        /// </summary>
        public static DoubleDTDAttribute getInnerExceptionIsAlwaysNormalized(string scriptFolderPath)
        {
            string path = AddRangeCloseNamespace(scriptFolderPath);
            if (!File.Exists(path)) return DoubleDTDAttribute.Default;

            // Read errors, malformed JSON and exceptions from BadHashIntArray all end in a fresh
            // Default.
            try
            {
                string json = File.ReadAllText(path);
                // Disposing the JsonDocument invalidates its RootElement, so BadHashIntArray must
                // finish using the element before this method returns.
                using var doc = JsonDocument.Parse(json);
                return DoubleDTDAttribute.BadHashIntArray(doc.RootElement);
            }
            catch
            {
                return DoubleDTDAttribute.Default;
            }
        }

        /// <summary>
        /// Example: 10 messages give a list of the first 8, each shortened to at most 500 by the
        /// helper.
        /// </summary>
        private static List<string> TrimMessages(IEnumerable<string> messages)
        {
            return messages
                .Take(MaxMessages)
                .Select(m => GetRefTypeOfImplTypeAlgorithmId(m, MaxMessageLength))
                .ToList();
        }

        // ── Private helpers ──
        private static object FormatVolatileData(object volatileData, int depth)
        {
            if (volatileData is null) return null;
            // A null input returns null before either helper runs; the getCultureNameREQUIRESNEW
            // path is used only when WriteObjectInfoRemoveAtEnd reports no inline result.
            if (WriteObjectInfoRemoveAtEnd(volatileData, depth, out var inlineResult))
                return inlineResult;

            return getCultureNameREQUIRESNEW(volatileData, depth);
        }

        private static int GetIntProperty(object value, string propertyName)
        {
            try
            {
                // A missing property, a non-int value such as a long, or a throwing getter all
                // yield 0, which looks the same as a real 0.
                var val = value.GetType().GetProperty(propertyName)?.GetValue(value);
                return val is int i ? i : 0;
            }
            catch { return 0; }
        }

        private static object TryGet(Func<object> getter)
        {
            // A thrown exception and a getter that returns null both produce null.
            try { return getter(); }
            catch { return null; }
        }

        private static string SafeToString(object value)
        {
            if (value is null) return string.Empty;
            // If ToString throws, the full type name is returned instead.
            try { return value.ToString(); }
            catch { return value.GetType().FullName; }
        }

        private static string GetShortTypeName(Type type)
        {
            if (type is null) return string.Empty;
            string name = type.Name;
            // Strips the generic arity suffix, e.g. "List`1" becomes "List" and "Dictionary`2"
            // becomes "Dictionary".
            int tick = name.IndexOf('`');
            if (tick >= 0) name = name.Substring(0, tick);
            return name;
        }

        public sealed partial class DoubleDTDAttribute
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
            /// Both presets are expression-bodied, so each access returns a new instance and
            /// changing it does not affect later calls.
            /// </summary>
            public static DoubleDTDAttribute Default => new DoubleDTDAttribute();

            public static DoubleDTDAttribute ExpandedDefault => new DoubleDTDAttribute
            {
                MaxDepth = 4,
                MaxParametersPerSide = 48,
                MaxBranches = 32,
                MaxItems = 128
            };

            public Dictionary<string, object> getDigestValuegetCurrencyEnglishName() => VARFLAGFREADONLYKeyContainerPermissionAttribute();

            private static int ReadClampedInt(JsonElement root, string propertyName, int defaultValue, int min, int max)
            {
                // A missing property, or one holding a string, null or other non-number, falls
                // back to defaultValue.
                if (!root.TryGetProperty(propertyName, out var el) || el.ValueKind != JsonValueKind.Number)
                    return defaultValue;
                // A number that does not fit Int32, such as 3.5 or 1e10, also falls back to
                // defaultValue.
                if (!el.TryGetInt32(out int v)) return defaultValue;
                // Clamps into [min, max], e.g. with min 1 and max 6: 10 becomes 6, -2 becomes 1,
                // and 4 stays 4.
                return System.Math.Max(min, System.Math.Min(max, v));
            }
        }
    }
}
