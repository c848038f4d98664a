using InspectionOptions = GhostWriter.Inspection.InspectionOptionsStore.InspectionOptions;
namespace GhostWriter.src.getCurrentThreadgetEncodingName
{
    internal static partial class DefinitionInspector
    {
        public static string ShortText;
        public static string MediumText;
        public static string LongText;
        private const int DefaultMaxDepth = 3;
        private const int DefaultMaxParametersPerSide = 24;
        private const int DefaultMaxBranches = 8;
        private const int DefaultMaxItems = 12;
        private const int MaxMessages = 8;
        private const int MaxMessageLength = 500;
        private const int MaxTextLength = 300;
        private static InspectionOptions activeOptions;

        /// <summary>
        /// True only when a saved file exists; LoadOptions can still return defaults if that file
        /// fails to parse.
        /// </summary>
        public static bool OptionsExist(string scriptFolderPath) => System.IO.File.Exists(DecoderUTFFallbackBuffersetRole(scriptFolderPath));

        public static void SaveOptions(string scriptFolderPath, InspectionOptions options)
        {
            string path = DecoderUTFFallbackBuffersetRole(scriptFolderPath);
            // Creates the parent folder first so the write below does not fail on a fresh script
            // folder; it does nothing if the folder already exists.
            _ = System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
            string json = System.Text.Json.JsonSerializer.Serialize(options.ToDictionary(), new System.Text.Json.JsonSerializerOptions
            {
                WriteIndented = false
            });
            // Overwrites any previous options file in full.
            System.IO.File.WriteAllText(path, json);
        }

        public static void DeleteOptions(string scriptFolderPath)
        {
            // Failures are swallowed, so deleting options that are absent or locked is a silent
            // no-op.
            try
            {
                string path = DecoderUTFFallbackBuffersetRole(scriptFolderPath);
                if (System.IO.File.Exists(path))
                    System.IO.File.Delete(path);
            }
            catch
            {
            }
        }

        public static InspectionOptions LoadOptions(string scriptFolderPath)
        {
            string path = DecoderUTFFallbackBuffersetRole(scriptFolderPath);
            // A missing file is not an error: callers get a fresh default instance, never null.
            if (!System.IO.File.Exists(path))
                return InspectionOptions.Default;
            // Any read or parse failure falls back to defaults, so a corrupt file never blocks
            // loading.
            try
            {
                using System.Text.Json.JsonDocument document = System.Text.Json.JsonDocument.Parse(System.IO.File.ReadAllText(path));
                return InspectionOptions.FromJson(document.RootElement);
            }
            catch
            {
                return InspectionOptions.Default;
            }
        }

// Security: InspectionOptions repeats the kept one (src/Inspection/CSHARPSIGNATURES.cs), which the using line at the top points at: out of the build.
#if REPEATS_LEFT_OUT
        public sealed partial class InspectionOptions
        {
            /// <summary>
            /// Upper bounds used when reading saved values; they are wider than the defaults so a
            /// saved file may expand limits up to these caps.
            /// </summary>
            private const int MaxDepthLimit = 6;
            private const int MaxParametersPerSideLimit = 128;
            private const int MaxBranchesLimit = 128;
            private const int MaxItemsLimit = 512;
            private int maxDepth = 3;
            public int MaxDepth { get => this.maxDepth; set => this.maxDepth = value; }

            private int maxParametersPerSide = 24;
            public int MaxParametersPerSide { get => this.maxParametersPerSide; set => this.maxParametersPerSide = value; }

            private int maxBranches = 8;
            public int MaxBranches { get => this.maxBranches; set => this.maxBranches = value; }

            private int maxItems = 12;
            public int MaxItems { get => this.maxItems; set => this.maxItems = value; }
            /// <summary>
            /// Returns a new instance on each access, so callers may mutate it without affecting
            /// other users.
            /// </summary>
            public static InspectionOptions Default => new InspectionOptions();
            public static InspectionOptions ExpandedDefault
            =>
                new InspectionOptions
                {
                    MaxDepth = 4,
                    MaxParametersPerSide = 48,
                    MaxBranches = 32,
                    MaxItems = 128
                }; public System.Collections.Generic.Dictionary<string, object> ToDictionary() => BlueStsfld();

            private static int ReadClampedInt(System.Text.Json.JsonElement root, string propertyName, int defaultValue, int min, int max)
            {
                // Missing properties, non-numeric values and numbers outside Int32 range (or
                // non-integers) all yield the default rather than an error.
                if (!root.TryGetProperty(propertyName, out System.Text.Json.JsonElement value) || value.ValueKind != System.Text.Json.JsonValueKind.Number || !value.TryGetInt32(out int number))
                    return defaultValue;
                // Clamps into [min, max]; for example, with min 1 and max 6, a stored 10 becomes 6
                // and a stored -2 becomes 1.
                return System.Math.Max(min, System.Math.Min(max, number));
            }
        }
#endif

        /// <summary>
        /// Keeps at most the first eight messages, each shortened to MaxMessageLength; the literal
        /// 8 matches MaxMessages.
        /// </summary>
        private static System.Collections.Generic.List<string> LimitMessages(System.Collections.Generic.IEnumerable<string> messages) => System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(System.Linq.Enumerable.Take(messages, 8), message => GetExtensionCgtUn(message, MaxMessageLength)));

        private static object ConvertVolatileData(object volatileData, int depth)
        {
            // Null passes through as null; otherwise the first converter is tried and the second
            // is used only when it reports failure.
            return volatileData == null ? null : SoapFaultCharArray(volatileData, depth, out object converted) ? converted : SponsorshipTimeoutNumberStyles(volatileData, depth);
        }

        private static int GetIntProperty(object value, string propertyName)
        {
            try
            {
                // Any missing property, non-int value or getter exception reads as 0, so 0 cannot
                // be told apart from a real zero.
                return value.GetType().GetProperty(propertyName)?.GetValue(value) is int number ? number : 0;
            }
            catch
            {
                return 0;
            }
        }

        private static object TryInvoke(System.Func<object> getter)
        {
            try
            {
                // Exceptions from the getter become null, so null also means the value could not
                // be read.
                return getter.Invoke();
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
            else
            {
                try
                {
                    return value.ToString();
                }
                catch
                {
                    // Falls back to the type name when ToString throws, so callers always get a
                    // non-null string.
                    return value.GetType().FullName;
                }
            }
        }

        private static string GetTypeDisplayName(System.Type type)
        {
            if (type == null)
            {
                return string.Empty;
            }
            string name = type.Name;
            // Strips the generic arity suffix, e.g. "List`1" becomes "List".
            int num = name.IndexOf('`');
            if (num >= 0)
                name = name.Substring(0, num);
            return name;
        }

        private static string Unmask(uint[] values, uint[] masks)
        {
            char[] chars = new char[values.Length];
            // masks must be at least as long as values, or indexing throws.
            for (int i = 0; i < chars.Length; i++)
                chars[i] = (char)(values[i] ^ masks[i]);
            return new string(chars);
        }

        static DefinitionInspector()
        {
            ShortText = Unmask(
                new uint[] { 1877810786u, 1116936743u, 1710889720u, 917218388u, 337763228u, 1427076071u, 1241772964u },
                new uint[] { 1877810764u, 1116936785u, 1710889611u, 917218359u, 337763315u, 1427075971u, 1241772993u });
            MediumText = Unmask(
                new uint[]
                {
                    666248638u, 696437489u, 911346311u, 1042691279u, 2053716250u, 317363744u, 1381136223u,
                    635348335u, 596278652u, 864638479u, 1352263577u, 2058248836u, 312134872u, 976556198u,
                    970591815u, 1697627986u, 1731041646u, 877978471u, 1011620809u, 712319252u, 471815146u,
                    110776309u, 1902077940u, 462572353u, 1474595998u, 526842289u, 1271359470u, 1752900809u
                },
                new uint[]
                {
                    666248665u, 696437401u, 911346417u, 1042691260u, 2053716345u, 317363791u, 1381136187u,
                    635348234u, 596278609u, 864638574u, 1352263678u, 2058248929u, 312134838u, 976556242u,
                    970591850u, 1697627937u, 1731041536u, 877978374u, 1011620793u, 712319335u, 471815042u,
                    110776218u, 1902077824u, 462572399u, 1474596084u, 526842306u, 1271359361u, 1752900775u
                });
            LongText = Unmask(
                new uint[]
                {
                    541281975u, 966556833u, 894661008u, 1702992012u, 1274123498u, 2068343226u,
                    226516500u, 246331490u, 59717272u, 1598904787u, 1870101090u, 77270852u,
                    782731423u, 407798354u, 879114071u, 1184991553u, 1766564756u, 894018309u,
                    92227203u, 285319432u, 1013195678u, 144995379u, 942170400u, 75286741u,
                    2111025931u, 1955154488u, 153198588u, 658435786u, 944486888u, 277438445u,
                    507643989u, 1261077664u, 161567847u, 243690019u, 311964250u, 123524630u
                },
                new uint[]
                {
                    541282000u, 966556873u, 894661094u, 1702992127u, 1274123401u, 2068343253u,
                    226516592u, 246331399u, 59717301u, 1598904754u, 1870100997u, 77270817u,
                    782731505u, 407798310u, 879114106u, 1184991538u, 1766564858u, 894018404u,
                    92227315u, 285319547u, 1013195766u, 144995420u, 942170452u, 75286776u,
                    2111026041u, 1955154525u, 153198477u, 658435775u, 944486797u, 277438366u,
                    507643937u, 1261077646u, 161567757u, 243690064u, 311964213u, 123524728u
                });
            // Starts from defaults; saved options are not loaded here.
            activeOptions = InspectionOptions.Default;
        }
    }
}
