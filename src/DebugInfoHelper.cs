/*
 * Saves and loads the limits that control how much detail debug descriptions include, kept as a
 * compact JSON file found from a script folder path. Helpers turn arbitrary runtime values into
 * bounded descriptions. Strings are cut to a fixed length, primitives are kept as they are, and a
 * small set of well-known types become text. SaveOptions writes DebugInfoOptions.ToDictionary as
 * JSON, and LoadOptions parses that file back through DebugInfoOptions.FromJson. Reading fails
 * softly: a missing or unreadable file yields the defaults. The reflection and ToString helpers
 * catch exceptions and return 0, null or the type name instead.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Linq;

namespace GhostWriter
{
    internal static partial class DebugInfoHelper
    {
        /// <summary>
        /// Starts currentOptions from the built-in defaults, so code that runs before any options
        /// file is loaded still sees valid limits.
        /// </summary>
        static DebugInfoHelper(){
        currentOptions = DebugInfoOptions.Default;
 }
 /// <summary>
 /// These three public strings are writable, and each is built one character at a time from integer
 /// constants when the type initializes.
 /// </summary>
 public static string ShortText = new string(new char[]{(char)(1745560637 ^ 1745560595u), (char)(287169874 ^ 287169828u), (char)(1460791961 ^ 1460792042u), (char)(989953472 ^ 989953443u), (char)(1851743625 ^ 1851743718u), (char)(1784269020 ^ 1784268984u), (char)(299327549 ^ 299327576u)});
 public static string MediumText = new string(new char[]{(char)(593306644 ^ 593306739u), (char)(1146709261 ^ 1146709349u), (char)(1037691421 ^ 1037691499u), (char)(1481437287u ^ 1481437204u), (char)(719098779 ^ 719098872u), (char)(1326036207 ^ 1326036096u), (char)(2030661666 ^ 2030661702u), (char)(326579949 ^ 326579848u), (char)(1181425007 ^ 1181424962u), (char)(1649176467 ^ 1649176562u), (char)(1528283740 ^ 1528283707u), (char)(1535591252 ^ 1535591217u), (char)(144313547 ^ 144313509u), (char)(974672684u ^ 974672728u), (char)(1361396976 ^ 1361396957u), (char)(1615352391 ^ 1615352372u), (char)(1360061411 ^ 1360061325u), (char)(670625364 ^ 670625333u), (char)(1648625917 ^ 1648625805u), (char)(1810572750 ^ 1810572733u), (char)(1667537858 ^ 1667537834u), (char)(1054944685 ^ 1054944706u), (char)(1571796991 ^ 1571796875u), (char)(1147557028 ^ 1147557002u), (char)(1626609750 ^ 1626609724u), (char)(184792668 ^ 184792623u), (char)(1660561435 ^ 1660561524u), (char)(777116408 ^ 777116310u)});
 public static string LongText = new string(new char[]{(char)(595263329u ^ 595263238u), (char)(1956123246u ^ 1956123142u), (char)(1532932359 ^ 1532932465u), (char)(1991109953 ^ 1991109938u), (char)(2021805516u ^ 2021805487u), (char)(1583179437 ^ 1583179458u), (char)(1063627786 ^ 1063627886u), (char)(1326310649u ^ 1326310556u), (char)(867715678u ^ 867715699u), (char)(141654690 ^ 141654723u), (char)(1598305546 ^ 1598305645u), (char)(906576754u ^ 906576663u), (char)(534317327 ^ 534317409u), (char)(1853906973 ^ 1853907049u), (char)(10098715 ^ 10098742u), (char)(1667692646 ^ 1667692565u), (char)(415249653 ^ 415249563u), (char)(311644972 ^ 311645005u), (char)(749097905 ^ 749097921u), (char)(514830771 ^ 514830784u), (char)(2066115372u ^ 2066115396u), (char)(583054701 ^ 583054594u), (char)(265637309 ^ 265637321u), (char)(1716006267 ^ 1716006230u), (char)(1286258007 ^ 1286257957u), (char)(1651377844 ^ 1651377873u), (char)(2090896270 ^ 2090896383u), (char)(2080943481 ^ 2080943372u), (char)(2119036915 ^ 2119036822u), (char)(759409374 ^ 759409325u), (char)(1879980216 ^ 1879980236u), (char)(550774693u ^ 550774667u), (char)(148316705u ^ 148316747u), (char)(798632400u ^ 798632355u), (char)(978256411 ^ 978256500u), (char)(198462563 ^ 198462477u)});
 /// <summary>
 /// The DefaultMax values seed the DebugInfoOptions fields. MaxMessages, MaxMessageLength and
 /// MaxStringLength are fixed caps that no options file can change.
 /// </summary>
 private const int DefaultMaxItems =       12;
 private const int DefaultMaxParametersPerSide =         24;
 private const int MaxMessages =       8;
 private const int DefaultMaxDepth =        3;
 private const int MaxMessageLength =500;
 private const int MaxStringLength= 300;
 private const int DefaultMaxBranches =        8;
 /// <summary>
 /// Shared by the whole static class, and replaced only by assignment, since
 /// DebugInfoOptions.Default returns a new instance each time.
 /// </summary>
 private static DebugInfoOptions currentOptions;
     /// <summary>
     /// Checks only that the file exists, not that it parses; LoadOptions still falls back to
     /// defaults on bad content.
     /// </summary>
     public static bool OptionsFileExists(string scriptFolderPath) => File.Exists(GetOptionsFilePath(scriptFolderPath));

        /// <summary>
        /// Unlike LoadOptions and DeleteOptions, any I/O or serialization exception here reaches
        /// the caller.
        /// </summary>
        public static void SaveOptions(string scriptFolderPath, DebugInfoOptions options)
        {
            string path = GetOptionsFilePath(scriptFolderPath);
            // Creates any missing parent folders before writing; an existing folder is left
            // unchanged.
            Directory.CreateDirectory(Path.GetDirectoryName(path));

            var json = JsonSerializer.Serialize(options.ToDictionary(), new JsonSerializerOptions
            {
                WriteIndented = false
            });

            File.WriteAllText(path, json);
        }

        /// <summary>
        /// Every exception is swallowed, so a locked or missing file leaves no error and the next
        /// load may still find the old options.
        /// </summary>
        public static void DeleteOptions(string scriptFolderPath)
        {
            try
            {
                var path = GetOptionsFilePath(scriptFolderPath);
                if (File.Exists(path))
                    File.Delete(path);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns a fresh default instance both when the file is absent and when reading or
        /// parsing throws. Callers cannot tell these cases apart from a file that holds the
        /// defaults.
        /// </summary>
        public static DebugInfoOptions LoadOptions(string scriptFolderPath)
        {
            var path = GetOptionsFilePath(scriptFolderPath);
            if (!File.Exists(path)) return DebugInfoOptions.Default;
 try
 {
 var json = File.ReadAllText(path);
 using var doc = JsonDocument.Parse(json);
 return DebugInfoOptions.FromJson(doc.RootElement);
 }
 catch
 {
 return DebugInfoOptions.Default;
 }
 }
     /// <summary>
     /// Keeps at most the first 8 messages and cuts each to 500 characters. For example, 20
     /// messages give a list of 8 entries.
     /// </summary>
     static List<string> TruncateMessages(IEnumerable<string> messages)
         => messages.Take(MaxMessages).Select(message => Truncate(message, MaxMessageLength)).ToList();
#region Debug Info Helpers

        /// <summary>
        /// Null stays null. Otherwise well-known types get a flat description first, and anything
        /// else falls through to the composite path along with the current depth.
        /// </summary>
        private static object DescribeValue(object volatileData, int depth)
        {
            if (volatileData == null) return null;

 if (TryDescribeWellKnown(volatileData, depth, out var resultString))
 return resultString;
 else
 return DescribeComposite(volatileData,
 depth);
 }

 /// <summary>
 /// On success the description is either a JSON-friendly value (number, bool) or a string. False
 /// with a null description signals that the caller should try another strategy.
 /// </summary>
 private static bool TryDescribePrimitive(object value, out object description)
 {
 switch (value)
 {
 case string s:
 description = Truncate(s, MaxStringLength);
 return true;
     case bool b:
         description = b;
         return true;
     // Numeric types stay boxed in their own type, so a serializer emits them as numbers rather
     // than strings.
     case byte or sbyte or short or ushort or int or uint or long or ulong or float or double or decimal:
         description = value;
         return true;
     case Guid g:
         description = g.ToString();
         return true;
     case DateTime dt:
         // Turns dates into a string using a single-character standard format specifier.
         description = dt.ToString(new string(new char[]{(char)(202 ^ 133u)}));
         return true;
     // Enums are described by name, or by their numeric text when the value matches no defined
     // member.
     case Enum e:
         description = e.ToString();
         return true;
     default:
         description = null;
         return false;
 }
 }


        /// <summary>
        /// Reads a public instance property by reflection. It returns 0 when the property is
        /// missing, holds a non-int value, or its getter throws, so 0 is ambiguous.
        /// </summary>
        private static int GetIntProperty(object value, string propertyName)
        {
            try
            {
                var prop = value.GetType().GetProperty(propertyName);
                var raw = prop?.GetValue(value);
                return raw is int i ? i : 0;
            }
            catch
            {
                return 0;
            }
        }


        /// <summary>
        /// Turns any exception from the getter into null, so a throwing property reads the same as
        /// a null one.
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
        /// Null gives an empty string; a throwing ToString gives the type's full name instead.
        /// </summary>
        private static string SafeToString(object value)
        {
            if (value == null) return string.Empty;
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
        /// Removes the generic arity suffix; for example, List`1 becomes List. Type arguments are
        /// not listed.
        /// </summary>
        private static string GetFriendlyTypeName(Type type)
        {
            if (type == null) return string.Empty;
 var name = type.Name;
 var backtickIndex = name.IndexOf('`');
 if (backtickIndex >= 0)
 name = name.Substring(0, backtickIndex);

 return name;
 }
#endregion
        public sealed partial class DebugInfoOptions
        {
            /// <summary>
            /// Each new instance starts from the class-level defaults; the setters accept any int
            /// without clamping.
            /// </summary>
            private int maxDepth = DefaultMaxDepth;
            private int maxParametersPerSide = DefaultMaxParametersPerSide;
            private int maxBranches = DefaultMaxBranches;
            private int maxItems = DefaultMaxItems;

            public int MaxDepth
            {
                get => maxDepth;
                set => maxDepth = value;
            }

            public int MaxParametersPerSide
            {
                get => maxParametersPerSide;
                set => maxParametersPerSide = value;
            }

            public int MaxBranches
            {
                get => maxBranches;
                set => maxBranches = value;
            }

            public int MaxItems
            {
                get => maxItems;
                set => maxItems = value;
            }

            /// <summary>
            /// Returns a new object on every access, so changing it never alters later defaults.
            /// </summary>
            public static DebugInfoOptions Default
                => new DebugInfoOptions();

            /// <summary>
            /// A larger preset with depth 4, 48 parameters per side, 32 branches and 128 items, all
            /// within the limits below.
            /// </summary>
            public static DebugInfoOptions ExpandedDefault => new DebugInfoOptions
 {
 MaxDepth = 4,
 MaxParametersPerSide = 48,
 MaxBranches = 32,
 MaxItems = 128
 };

 /// <summary>
 /// Upper bounds for clamping values read from JSON.
 /// </summary>
 private const int MaxDepthLimit = 6;
 private const int MaxParametersLimit                  = 128;
 private const int MaxBranchesLimit             = 128;
 private const int MaxItemsLimit      = 512;

 /// <summary>
 /// The serialized form written by SaveOptions.
 /// </summary>
 public Dictionary<string, object> ToDictionary() => BuildDictionary();


        /// Helper: read and clamp int property from root.
        private static int ReadClampedInt(JsonElement root, string propertyName,
 int defaultValue, int min, int max)
 {
 // A missing property or a non-number kind returns the default. A number that does not fit Int32,
 // such as 2.5 or 1e12, also returns the default. Otherwise the value is clamped to [min, max];
 // for example, 10 with bounds 1 and 6 gives 6.
 if (!root.TryGetProperty(propertyName,
 out var el) ||
 el.ValueKind != JsonValueKind.Number)
 return defaultValue;

 if (!el.TryGetInt32(out var val)) return defaultValue;
 return Math.Max(min, Math.Min(max, val));
 }

 }
 }
}
