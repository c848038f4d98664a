using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using ContextOptions = GhostWriter.Context.ContextWriter.ContextOptions;

namespace GhostWriter.Context
{
    internal static partial class CanvasContext
    {
        /// <summary>
        /// Stored as XOR pairs and rebuilt once when the class is first used, so the folder name
        /// exists as text only at run time.
        /// </summary>
        public static string ConfigFolderName = BuildString(new uint[]
        {
            1502552933u, 1502552907u, 1714409339u, 1714409229u, 158951206u, 158951253u, 1645214522u, 1645214553u,
            1254031467u, 1254031364u, 1344531859u, 1344531959u, 1302739844u, 1302739937u
        });

        public static string OptionsFileName = BuildString(new uint[]
        {
            1427172539u, 1427172572u, 2066203018u, 2066203106u, 33227192u, 33227214u, 1216115718u, 1216115829u,
            1812270635u, 1812270664u, 991522856u, 991522887u, 1398082404u, 1398082304u, 1679280021u, 1679280112u,
            1215024433u, 1215024412u, 83913920u, 83913889u, 1104090157u, 1104090186u, 86627761u, 86627796u,
            1404158198u, 1404158104u, 1601880663u, 1601880611u, 1013735458u, 1013735439u, 1171226953u, 1171226938u,
            1332715625u, 1332715527u, 1924111996u, 1924111901u, 454309155u, 454309203u, 1753278303u, 1753278252u,
            1666657608u, 1666657568u, 1659566945u, 1659566862u, 114388181u, 114388129u, 1806421761u, 1806421807u,
            1077503775u, 1077503861u, 966766191u, 966766108u, 917429866u, 917429765u, 1422077582u, 1422077664u
        });

        public static string OptionsRelativePath = BuildString(new uint[]
        {
            473170608u, 473170647u, 1056869354u, 1056869250u, 647023197u, 647023147u, 602689979u, 602689992u,
            632219902u, 632219805u, 1337874996u, 1337875035u, 177369298u, 177369270u, 138571304u, 138571341u,
            356239377u, 356239420u, 851593786u, 851593819u, 1173286603u, 1173286572u, 1081746386u, 1081746359u,
            569661039u, 569660929u, 1792105697u, 1792105621u, 1147693348u, 1147693321u, 2043555140u, 2043555127u,
            1823973243u, 1823973141u, 1843467301u, 1843467332u, 490837203u, 490837155u, 449775830u, 449775781u,
            2095298577u, 2095298681u, 1307376321u, 1307376302u, 205368230u, 205368274u, 981062988u, 981063009u,
            1820307195u, 1820307081u, 290116836u, 290116737u, 1518975890u, 1518975971u, 208074377u, 208074492u,
            1878775884u, 1878775849u, 578955745u, 578955666u, 1192782263u, 1192782275u, 1111648165u, 1111648139u,
            102160303u, 102160325u, 755402432u, 755402419u, 1409848431u, 1409848320u, 412927127u, 412927225u
        });

        private const int DefaultMaxDepth = 3;

        private const int DefaultMaxParametersPerSide = 24;

        private const int DefaultMaxBranches = 8;

        private const int DefaultMaxItems = 12;

        private const int MaxMessages = 8;

        private const int MaxMessageLength = 500;

        private const int MaxStringLength = 300;

        private static ContextOptions activeOptions = ContextOptions.Default;

        /// <summary>
        /// Each char comes from two consecutive entries XORed together, so the array must have an
        /// even length; an odd trailing entry is ignored and an empty array gives an empty string.
        /// </summary>
        private static string BuildString(uint[] pairs)
        {
            char[] chars = new char[pairs.Length / 2];
            for (int i = 0; i < chars.Length; i++)
            {
                // unchecked keeps only the low 16 bits of the XOR, so a result above 0xFFFF is cut
                // down instead of throwing.
                chars[i] = unchecked((char)(pairs[2 * i] ^ pairs[2 * i + 1]));
            }

            return new string(chars);
        }

        public static bool HasSavedOptions(string scriptFolderPath)
        {
            // Only checks that the file exists; the file may still be unreadable or hold invalid
            // JSON, which LoadOptions turns into defaults.
            return File.Exists(SetAccessControlBuiltinSystemOperatorsSid(scriptFolderPath));
        }

        public static void SaveOptions(string scriptFolderPath, ContextOptions options)
        {
            string text = SetAccessControlBuiltinSystemOperatorsSid(scriptFolderPath);
            // Creates the parent folder first, because File.WriteAllText throws when the directory
            // is missing.
            Directory.CreateDirectory(Path.GetDirectoryName(text));
            string value = JsonSerializer.Serialize(options.ToDictionary(), new JsonSerializerOptions
            {
                WriteIndented = false
            });
            // Overwrites any earlier file in full; IO or permission errors reach the caller,
            // unlike delete and load.
            File.WriteAllText(text, value);
        }

        public static void DeleteSavedOptions(string scriptFolderPath)
        {
            // Best effort: any failure, including a bad path, is swallowed, so the caller cannot
            // tell whether the file is gone.
            try
            {
                string text = SetAccessControlBuiltinSystemOperatorsSid(scriptFolderPath);
                if (File.Exists(text))
                {
                    File.Delete(text);
                }
            }
            catch
            {
            }
        }

        public static ContextOptions LoadOptions(string scriptFolderPath)
        {
            string path = SetAccessControlBuiltinSystemOperatorsSid(scriptFolderPath);
            if (!File.Exists(path))
            {
                // A missing file is not an error; each call returns a fresh default instance.
                return ContextOptions.Default;
            }

            try
            {
                using JsonDocument document = JsonDocument.Parse(File.ReadAllText(path));
                return ContextOptions.EmbedAllAllowEventSourceOverride(document.RootElement);
            }
            catch
            {
                return ContextOptions.Default;
            }
        }

        private static List<string> TrimMessages(IEnumerable<string> messages)
        {
            // Keeps at most 8 messages and cuts each to 500 characters, so the summary size stays
            // bounded however many messages arrive.
            return messages.Take(MaxMessages).Select((string message) => EventConditionString(message, MaxMessageLength)).ToList();
        }

        private static object DescribeData(object volatileData, int depth)
        {
            if (volatileData == null)
            {
                // Null data gives a null description rather than an empty object.
                return null;
            }

            if (CryptoKeyAuditRulegetGenericParameterAttributes(volatileData, depth, out var value))
            {
                return value;
            }

            return actionOriginPort(volatileData, depth);
        }

        /// <summary>
        /// Numbers and bools are returned unchanged so JSON writes them as raw values; Guid,
        /// DateTime and enums become strings, and strings are cut to 300 characters.
        /// </summary>
        private static bool TryDescribePrimitive(object value, out object description)
        {
            switch (value)
            {
                case string s:
                    description = EventConditionString(s, MaxStringLength);
                    return true;
                case bool b:
                    description = b;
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
                case Guid g:
                    description = g.ToString();
                    return true;
                case DateTime t:
                    // The "O" round-trip format keeps the full precision and the Kind marker.
                    description = t.ToString("O");
                    return true;
                case Enum e:
                    description = e.ToString();
                    return true;
                default:
                    description = null;
                    return false;
            }
        }

        private static int GetIntProperty(object value, string propertyName)
        {
            try
            {
                object propertyValue = value.GetType().GetProperty(propertyName)?.GetValue(value);
                // A missing property, a non-int value or a getter that throws all give 0, so 0
                // cannot be told apart from a real zero.
                return propertyValue is int result ? result : 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Any exception from the getter becomes null, so a failing property reads like an unset
        /// one.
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
                // Falls back to the type name when an override of ToString throws.
                return value.GetType().FullName;
            }
        }

        private static string GetTypeDisplayName(Type type)
        {
            if (type == null)
            {
                return string.Empty;
            }

            string text = type.Name;
            // Drops the generic arity suffix: "List`1" becomes "List"; non-generic names stay as
            // they are.
            int num = text.IndexOf('`');
            if (num >= 0)
            {
                text = text.Substring(0, num);
            }

            return text;
        }

// Security: ContextOptions repeats the kept one (src/Context/ContextWriter.cs), which the using line at the top points at: out of the build.
#if REPEATS_LEFT_OUT
        public sealed partial class ContextOptions
        {
            /// <summary>
            /// Upper bounds used when reading saved values; a value above them is clamped, not
            /// rejected.
            /// </summary>
            private const int MaxDepthLimit = 6;

            private const int MaxParametersPerSideLimit = 128;

            private const int MaxBranchesLimit = 128;

            private const int MaxItemsLimit = 512;

            private int maxDepth = DefaultMaxDepth;

            private int maxParametersPerSide = DefaultMaxParametersPerSide;

            private int maxBranches = DefaultMaxBranches;

            private int maxItems = DefaultMaxItems;

            public int MaxDepth
            {
                get
                {
                    return maxDepth;
                }
                // The setters do not clamp, so values set in code can be outside the limits that
                // apply when reading from JSON.
                set
                {
                    maxDepth = value;
                }
            }

            public int MaxParametersPerSide
            {
                get
                {
                    return maxParametersPerSide;
                }
                set
                {
                    maxParametersPerSide = value;
                }
            }

            public int MaxBranches
            {
                get
                {
                    return maxBranches;
                }
                set
                {
                    maxBranches = value;
                }
            }

            public int MaxItems
            {
                get
                {
                    return maxItems;
                }
                set
                {
                    maxItems = value;
                }
            }

            /// <summary>
            /// Each access builds a new instance, so changing the result never changes a shared
            /// default.
            /// </summary>
            public static ContextOptions Default => new ContextOptions();

            public static ContextOptions ExpandedDefault => new ContextOptions
            {
                MaxDepth = 4,
                MaxParametersPerSide = 48,
                MaxBranches = 32,
                MaxItems = 128
            };

            public Dictionary<string, object> ToDictionary()
            {
                return UseSoapFormatHasCustomAttribute();
            }

            private static int ReadClampedInt(JsonElement root, string propertyName, int defaultValue, int min, int max)
            {
                // A missing key or a non-number value such as "5" as a string gives the default,
                // not the minimum.
                if (!root.TryGetProperty(propertyName, out var value) || value.ValueKind != JsonValueKind.Number)
                {
                    return defaultValue;
                }

                int value2;
                // Fractional or out-of-range numbers such as 3.5 or 1e12 fail TryGetInt32 and also
                // give the default.
                if (!value.TryGetInt32(out value2))
                {
                    return defaultValue;
                }

                // Clamps into [min, max]; with max 6, a saved depth of 10 reads as 6.
                return Math.Max(min, Math.Min(max, value2));
            }
        }
#endif
    }
}
