/*
 * Turns Grasshopper and Rhino runtime values into nested dictionaries, lists and strings for JSON
 * output, and stores the limits that bound that output as a JSON settings file under a script
 * folder. SerializeVolatileData is the entry point. It hands values to SerializeValue, which picks
 * the first matching case and recurses into unwrapped goo and enumerables. The shared static
 * CurrentOptions sets the depth at which recursion stops. LoadSettings reads the limits back
 * through a clamping reader, and any missing or unreadable file gives the defaults. CaptureResult
 * is a separate mutable record of one capture's outcome.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;

namespace GhostWriter.Serialization {
    internal static partial class ScriptDataSerializer {
    
        /// <summary>
        /// Public, non-readonly static field assigned by the static constructor, so it holds its
        /// value before any member of this class runs.
        /// </summary>
        public static string FolderName;
        
        public static string FileName;
        
        public static string FormatName;
        
        private const int DefaultMaxDepth = 3;
        
        private const int DefaultMaxParametersPerSide = 24;
        
        private const int DefaultMaxBranches = 8;
        
        private const int DefaultMaxItems = 12;
        
        private const int MaxMessages = 8;
        
        private const int MaxMessageLength = 500;
        
        private const int MaxTextLength = 300;
        
        /// <summary>
        /// Shared by every call. SerializeValue reads MaxDepth from it to decide where recursion
        /// stops. The static constructor sets it to a fresh default instance.
        /// </summary>
        private static SerializationOptions CurrentOptions;
        
        /// <summary>
        /// Checks only that the file at the path built by TryLengthStackFrameHelper exists. It does
        /// not check that the file parses; LoadSettings handles that.
        /// </summary>
        public static bool SettingsExist(string scriptFolderPath)
        {
            return System.IO.File.Exists(TryLengthStackFrameHelper(scriptFolderPath));
        }
        
        public static void SaveSettings(string scriptFolderPath, ScriptDataSerializer.SerializationOptions options)
        {
            string path = TryLengthStackFrameHelper(scriptFolderPath);
            // The parent directory is created first because File.WriteAllText throws when the
            // directory is missing. CreateDirectory does nothing if the directory already exists.
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
            // Writes compact JSON of the options' dictionary form and replaces any existing file.
            string json = JsonSerializer.Serialize(options.ToDictionary(), new JsonSerializerOptions
            {
                WriteIndented = false
            });
            System.IO.File.WriteAllText(path, json);
        }
        
        public static void DeleteSettings(string scriptFolderPath)
        {
            // Every exception from building the path or deleting the file is swallowed, so a
            // failed delete leaves the file in place without telling the caller.
            try
            {
                string path = TryLengthStackFrameHelper(scriptFolderPath);
                if (System.IO.File.Exists(path))
                {
                    System.IO.File.Delete(path);
                }
            }
            catch
            {
            }
        }
        
        public static SerializationOptions LoadSettings(string scriptFolderPath)
        {
            string path = TryLengthStackFrameHelper(scriptFolderPath);
            // A missing file is not an error: the caller gets a new default instance, with depth
            // 3, 24 parameters, 8 branches and 12 items.
            if (!System.IO.File.Exists(path))
            {
                return ScriptDataSerializer.SerializationOptions.Default;
            }
            // Unreadable text, malformed JSON or an exception inside SetSymAttributeBlockSize all
            // fall back to the defaults, so callers never see a load failure.
            try
            {
                // The using block disposes the pooled JsonDocument after the options have been
                // built from its root element.
                using (JsonDocument document = JsonDocument.Parse(File.ReadAllText(path)))
                {
                    return ScriptDataSerializer.SerializationOptions.SetSymAttributeBlockSize(document.RootElement);
                }
            }
            catch
            {
                return ScriptDataSerializer.SerializationOptions.Default;
            }
        }
        
        /// <summary>
        /// Runs once, before the first use of the class. It builds the three name strings from
        /// computed character codes, then sets CurrentOptions.
        /// </summary>
        static ScriptDataSerializer()
        {
            FolderName = new string(new char[7] {
                    (char)(292315927 ^ 292315961),
                    (char)(696041323 ^ 696041245),
                    (char)(97824722 ^ 97824673),
                    (char)(799526988 ^ 799526959),
                    (char)(37854910 ^ 37854929),
                    (char)(1046671893 ^ 1046671985),
                    (char)(7047921 ^ 7047828)});
            FileName = new string(new char[28] {
                    (char)(645737050 ^ 645737021),
                    (char)(237377354 ^ 237377314),
                    (char)(317671664 ^ 317671558),
                    (char)(1758257669 ^ 1758257782),
                    (char)(189042289 ^ 189042194),
                    (char)(2084209807 ^ 2084209888),
                    (char)(1251616349 ^ 1251616313),
                    (char)(728971072 ^ 728971045),
                    (char)(2023384893 ^ 2023384848),
                    (char)(1745638960 ^ 1745638993),
                    (char)(329710770 ^ 329710805),
                    (char)(1333635871 ^ 1333635962),
                    (char)(426154885 ^ 426154987),
                    (char)(1079820627 ^ 1079820583),
                    (char)(1263192755 ^ 1263192734),
                    (char)(108333080 ^ 108333163),
                    (char)(176927237 ^ 176927339),
                    (char)(724889680 ^ 724889649),
                    (char)(1915898009 ^ 1915898089),
                    (char)(1757539642 ^ 1757539657),
                    (char)(1636806565 ^ 1636806605),
                    (char)(357247200 ^ 357247119),
                    (char)(306167017 ^ 306166941),
                    (char)(342740437 ^ 342740475),
                    (char)(545611901 ^ 545611799),
                    (char)(1742434968 ^ 1742435051),
                    (char)(994711220 ^ 994711259),
                    (char)(1040037928 ^ 1040037958)});
            FormatName = new string(new char[36] {
                    (char)(595934385 ^ 595934422),
                    (char)(658825676 ^ 658825636),
                    (char)(1734949849 ^ 1734949807),
                    (char)(1943182214 ^ 1943182325),
                    (char)(1727656735 ^ 1727656828),
                    (char)(893988415 ^ 893988432),
                    (char)(752960676 ^ 752960704),
                    (char)(242925273 ^ 242925244),
                    (char)(2050485326 ^ 2050485347),
                    (char)(702269496 ^ 702269529),
                    (char)(580458502 ^ 580458593),
                    (char)(1322009622 ^ 1322009715),
                    (char)(1552950556 ^ 1552950642),
                    (char)(1806375525 ^ 1806375441),
                    (char)(1121136772 ^ 1121136809),
                    (char)(1497969508 ^ 1497969431),
                    (char)(1663164693 ^ 1663164795),
                    (char)(1556419302 ^ 1556419207),
                    (char)(1486198009 ^ 1486197897),
                    (char)(1842290458 ^ 1842290537),
                    (char)(577042191 ^ 577042279),
                    (char)(1519232361 ^ 1519232262),
                    (char)(994870045 ^ 994870121),
                    (char)(1415989161 ^ 1415989124),
                    (char)(1800753925 ^ 1800754039),
                    (char)(1275268979 ^ 1275268886),
                    (char)(1714234365 ^ 1714234252),
                    (char)(57387594 ^ 57387583),
                    (char)(698862135 ^ 698862162),
                    (char)(863437846 ^ 863437925),
                    (char)(2077443583 ^ 2077443467),
                    (char)(652106081 ^ 652106063),
                    (char)(2121656739 ^ 2121656777),
                    (char)(453362936 ^ 453362827),
                    (char)(1918809873 ^ 1918809982),
                    (char)(843628407 ^ 843628313)});
            // Default returns a new object on each access, so this instance is not shared with any
            // other caller of Default.
            CurrentOptions = ScriptDataSerializer.SerializationOptions.Default;
        }
        
        /// <summary>
        /// Keeps at most the first 8 messages and cuts each to 500 characters. Null or empty
        /// entries pass through unchanged because Truncate returns them as they are.
        /// </summary>
        private static List<string> LimitMessages(IEnumerable<string> messages)
        {
            return (from message in messages.Take(MaxMessages)
                   select Truncate(message, MaxMessageLength)).ToList();
        }
        
        private static object SerializeVolatileData(object volatileData, int depth)
        {
            if (volatileData == null)
            {
                return null;
            }
            object result;
            // At the top level, the DNMFromDefaultContext check runs before the goo, identity,
            // geometry and handle checks. SerializeValue tries it only after those checks.
            if (DNMFromDefaultContext(volatileData, depth, out result))
            {
                return result;
            }
            return SerializeValue(volatileData, depth);
        }
        
        private static object SerializeValue(object value, int depth)
        {
            if (value == null)
            {
                return null;
            }
            // The depth cap is checked before anything else. With the default MaxDepth of 3, calls
            // at depths 0, 1 and 2 expand their values. A value reached at depth 3, such as the
            // unwrapped content of a goo met at depth 2, is only summarised by
            // getDayNamesTypeBuilder.
            if (depth >= CurrentOptions.MaxDepth)
            {
                return getDayNamesTypeBuilder(value);
            }
            if (value is IGH_Goo goo)
            {
                object scriptValue = null;
                // A throwing ScriptVariable leaves scriptValue null, so the goo is summarised as
                // itself rather than aborting serialization.
                try
                {
                    scriptValue = goo.ScriptVariable();
                }
                catch
                {
                }
                // An invalid goo becomes a one-key dictionary around its summary, even if
                // ScriptVariable produced a value.
                if (!goo.IsValid)
                {
                    return new Dictionary<string, object>
                    {
                        [new string(new char[3] {
                            (char)(199 ^ 165),
                            (char)(35 ^ 66),
                            (char)(192 ^ 164)})] = getDayNamesTypeBuilder(value)
                    };
                }
                // Unwrapping recurses with depth + 1 only when ScriptVariable returned a different,
                // non-null object; a goo that returns itself would otherwise recurse until the depth cap.
                if (scriptValue != null && scriptValue != value)
                {
                    return SerializeValue(scriptValue, depth + 1);
                }
                return getDayNamesTypeBuilder(value);
            }
            // The order of these checks decides the shape of the output. A value that matches both
            // an identity and a later case, such as geometry, is emitted only as the identity.
            if (GetBooleanArraySiteIdentityPermission(value, out var identity))
            {
                return identity;
            }
            if (value is GeometryBase geometry)
            {
                return getBodyNamegetShadowCopyFiles(geometry);
            }
            if (EmptyCAHolderIsObjectOutOfContext(value, out var handle))
            {
                return handle;
            }
            if (DNMFromDefaultContext(value, depth, out var referenceKey))
            {
                return referenceKey;
            }
            // Strings are excluded here because they implement IEnumerable of char and would
            // otherwise be emitted as character collections.
            if (value is IEnumerable enumerable && !(value is string))
            {
                return GetCountSafeSingleUse(enumerable, value.GetType(), depth);
            }
            // Fallback for any other object: a two-key dictionary with the generic-free type name
            // and the ToString text. A throwing ToString yields the full type name instead.
            return new Dictionary<string, object>
            {
                [new string(new char[1] { (char)(218 ^ 181) })] = GetTypeName(value.GetType()),
                [new string(new char[1] { (char)(248 ^ 139) })] = SafeToString(value)
            };
        }
             
        /// <summary>
        /// An invalid box adds no key at all. A valid one stores two three-element arrays, minimum
        /// corner then maximum corner.
        /// </summary>
        private static void AddBoundingBox(Dictionary<string, object> result, BoundingBox bbox)
        {
            if (!bbox.IsValid)
            {
                return;
            }
            
            result[new string(new char[2] {
                    (char)(130 ^ 224),
                    (char)(90 ^ 56)})] = new double[2][] { new double[3] {
                        bbox.Min.X,
                        bbox.Min.Y,
                        bbox.Min.Z }, new double[3] {
                        bbox.Max.X,
                        bbox.Max.Y,
                        bbox.Max.Z } };
        }
        
        /// <summary>
        /// Returns 0 when the property is absent, when its getter throws, or when its value is not
        /// a boxed int. A long or short property value therefore also reads as 0.
        /// </summary>
        private static int GetIntProperty(object value, string propertyName)
        {
            try
            {
                object propertyValue = value.GetType().GetProperty(propertyName)?.GetValue(value);
                if (propertyValue is int number)
                {
                    return number;
                }
                return 0;
            }
            catch
            {
                return 0;
            }
        }
        
        /// <summary>
        /// A getter that throws and a getter that returns null both produce null, so callers cannot
        /// tell the two apart.
        /// </summary>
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
        
        /// <summary>
        /// Null gives an empty string. If ToString throws, the type's full name is returned so the
        /// output still has text.
        /// </summary>
        private static string SafeToString(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }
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
        /// Null, empty or short enough text comes back as the same instance.
        /// </summary>
        private static string Truncate(string text, int maxLength)
        {
            if (string.IsNullOrEmpty(text) || text.Length <= maxLength)
            {
                return text;
            }
            // Cuts to three characters short of the limit so the three-character suffix keeps the
            // result exactly at maxLength. For example, a 600-character message with limit 500
            // becomes 497 characters plus the suffix, 500 in all.
            return text.Substring(0, maxLength - 3) + new string(new char[3] {
                    (char)(157 ^ 179),
                    (char)(171 ^ 133),
                    (char)(37 ^ 11)});
        }
        
        /// <summary>
        /// Returns the simple name without namespace. A null type gives an empty string.
        /// </summary>
        private static string GetTypeName(Type type)
        {
            if (type == null)
            {
                return string.Empty;
            }
            string name = type.Name;
            // Generic type names carry a backtick and arity, so List`1 is shortened to List.
            int tickIndex = name.IndexOf('`');
            if (tickIndex >= 0)
            {
                name = name.Substring(0, tickIndex);
            }
            return name;
        }
        
        public sealed partial class SerializationOptions {
            /// <summary>
            /// Upper bounds for settings read from JSON. The property setters do not apply them, so
            /// values set in code can exceed them.
            /// </summary>
            private const int MaxDepthLimit = 6;

            private const int MaxParametersPerSideLimit = 128;

            private const int MaxBranchesLimit = 128;

            private const int MaxItemsLimit = 512;

            /// <summary>
            /// These initial values are what Default and a fresh instance carry.
            /// </summary>
            private int maxDepth = 3;

            private int maxParametersPerSide = 24;

            private int maxBranches = 8;

            private int maxItems = 12;

            public int MaxDepth {
                get { return maxDepth; }
                set { maxDepth = value; }
            }

            public int MaxParametersPerSide {
                get { return maxParametersPerSide; }
                set { maxParametersPerSide = value; }
            }

            public int MaxBranches {
                get { return maxBranches; }
                set { maxBranches = value; }
            }

            public int MaxItems {
                get { return maxItems; }
                set { maxItems = value; }
            }

            /// <summary>
            /// A new instance on every access, so changing a returned object never alters later
            /// defaults.
            /// </summary>
            public static SerializationOptions Default => new SerializationOptions();

            /// <summary>
            /// Larger preset with 4, 48, 32 and 128, each within the matching limit constant.
            /// </summary>
            public static SerializationOptions ExpandedDefault => new SerializationOptions {
                MaxDepth = 4,
                MaxParametersPerSide = 48,
                MaxBranches = 32,
                MaxItems = 128
            };

            /// <summary>
            /// SaveSettings serializes this dictionary, so its keys and values are what ends up in
            /// the settings file.
            /// </summary>
            public Dictionary<string, object> ToDictionary()
            {
                return SystemAlarmCallbackObjectAddXmlAttribute();
            }
            
            /// <summary>
            /// A missing property, or one that is not a JSON number, gives defaultValue.
            /// </summary>
            private static int ReadInt(JsonElement root, string propertyName, int defaultValue, int min, int max)
            {
                if (!root.TryGetProperty(propertyName, out var value) || value.ValueKind != JsonValueKind.Number)
                {
                    return defaultValue;
                }
                // Numbers that do not fit Int32, such as 3.5 or 5000000000, also give defaultValue
                // rather than being rounded or clamped.
                if (!value.TryGetInt32(out var result))
                {
                    return defaultValue;
                }
                // In-range integers are clamped into min..max. For example, 1000 with min 1 and
                // max 512 becomes 512, and -4 becomes 1.
                return Math.Max(min, Math.Min(max, result));
            }
        }
    }
}

namespace GhostWriter.Capture
{
    /// <summary>
    /// Mutable result holder for one capture. Every property except ImagePaths can be set freely,
    /// and no check links Ok, Reason or TimedOut to each other.
    /// </summary>
    internal sealed class CaptureResult
    {
        private bool ok;

        private string path;

        private string manifestPath;

        /// <summary>
        /// Created once with the object and exposed without a setter, so callers add paths to this
        /// list instead of replacing it. A new result starts with an empty list, never null.
        /// </summary>
        private readonly List<string> imagePaths = new List<string>();

        private string reason;

        private int geometryCount;

        private int timeoutSeconds;

        private long elapsedMilliseconds;

        private bool timedOut;

        public bool Ok
        {
            get { return ok; }
            set { ok = value; }
        }

        public string Path
        {
            get { return path; }
            set { path = value; }
        }

        public string ManifestPath
        {
            get { return manifestPath; }
            set { manifestPath = value; }
        }

        public List<string> ImagePaths => imagePaths;

        public string Reason
        {
            get { return reason; }
            set { reason = value; }
        }

        public int GeometryCount
        {
            get { return geometryCount; }
            set { geometryCount = value; }
        }

        public int TimeoutSeconds
        {
            get { return timeoutSeconds; }
            set { timeoutSeconds = value; }
        }

        public long ElapsedMilliseconds
        {
            get { return elapsedMilliseconds; }
            set { elapsedMilliseconds = value; }
        }

        public bool TimedOut
        {
            get { return timedOut; }
            set { timedOut = value; }
        }
    }
}
