using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Grasshopper;
using Grasshopper.Kernel;

#nullable enable

namespace GhostWriter.Context
{
    internal static partial class ScriptContext
    {
        private const int DefaultMaxDepth = 3;
        private const int DefaultMaxParametersPerSide = 24;
        private const int DefaultMaxBranches = 8;
        private const int DefaultMaxItems = 12;
        private const int MaxMessages = 8;
        private const int MaxMessageLength = 500;
        private const int MaxStringLength = 300;

        public static string StoreFolderName = new string(
            new char[7] {
                (char) (1518055795U ^ 1518055773U),
                (char) (1713120796U ^ 1713120874U),
                (char) (8454238U ^ 8454189U),
                (char) (938109902U ^ 938109869U),
                (char) (474549627U ^ 474549524U),
                (char) (1053526375U ^ 1053526275U),
                (char) (727585328U ^ 727585365U)
            });

        public static string OptionsFileName = new string(
            new char[28] {
                (char) (37506202U ^ 37506301U),
                (char) (232057674U ^ 232057634U),
                (char) (2116356799U ^ 2116356809U),
                (char) (785537820U ^ 785537903U),
                (char) (1056038013U ^ 1056037918U),
                (char) (990497377U ^ 990497294U),
                (char) (1144823492U ^ 1144823456U),
                (char) (860375616U ^ 860375589U),
                (char) (380231257U ^ 380231284U),
                (char) (1247033266U ^ 1247033299U),
                (char) (518458585U ^ 518458558U),
                (char) (864677991U ^ 864677890U),
                (char) (1823801849U ^ 1823801751U),
                (char) (1426212832U ^ 1426212756U),
                (char) (1532864092U ^ 1532864113U),
                (char) (148446190U ^ 148446109U),
                (char) (1422492858U ^ 1422492884U),
                (char) (1079910084U ^ 1079910053U),
                (char) (1686323952U ^ 1686323840U),
                (char) (2109363813U ^ 2109363734U),
                (char) (858507662U ^ 858507750U),
                (char) (1755577294U ^ 1755577249U),
                (char) (580972900U ^ 580972816U),
                (char) (731677281U ^ 731677263U),
                (char) (1875130555U ^ 1875130577U),
                (char) (1335594355U ^ 1335594240U),
                (char) (1886277909U ^ 1886278010U),
                (char) (999828788U ^ 999828826U)
            });

        public static string AlternateOptionsFileName = new string(
            new char[36] {
                (char) (1386459562U ^ 1386459597U),
                (char) (933913518U ^ 933913542U),
                (char) (1628994637U ^ 1628994619U),
                (char) (859801894U ^ 859801941U),
                (char) (1312793603U ^ 1312793696U),
                (char) (934980597U ^ 934980506U),
                (char) (1180153271U ^ 1180153299U),
                (char) (2101876390U ^ 2101876419U),
                (char) (2139698941U ^ 2139698896U),
                (char) (13449316U ^ 13449221U),
                (char) (1201959093U ^ 1201959122U),
                (char) (985609021U ^ 985609048U),
                (char) (1927802411U ^ 1927802437U),
                (char) (2012066981U ^ 2012067025U),
                (char) (676770201U ^ 676770228U),
                (char) (98613221U ^ 98613142U),
                (char) (1154371598U ^ 1154371680U),
                (char) (1552645917U ^ 1552646012U),
                (char) (437741659U ^ 437741611U),
                (char) (540472319U ^ 540472204U),
                (char) (2132675350U ^ 2132675454U),
                (char) (1564674606U ^ 1564674625U),
                (char) (733445027U ^ 733445079U),
                (char) (2005683465U ^ 2005683492U),
                (char) (935709322U ^ 935709432U),
                (char) (1091646209U ^ 1091646308U),
                (char) (2016561313U ^ 2016561360U),
                (char) (429412555U ^ 429412542U),
                (char) (1798568421U ^ 1798568320U),
                (char) (1384679518U ^ 1384679469U),
                (char) (1057890912U ^ 1057890836U),
                (char) (1867927305U ^ 1867927335U),
                (char) (1251703115U ^ 1251703073U),
                (char) (144994704U ^ 144994787U),
                (char) (1621399701U ^ 1621399802U),
                (char) (1593801386U ^ 1593801412U)
            });

        /// <summary>
        /// Starts from a fresh default instance, never a shared one.
        /// </summary>
        private static ScriptContext.CaptureOptions
            cachedOptions = ScriptContext
                .CaptureOptions.Default;

        public static bool HasOptions(string scriptFolderPath)
        {
            // True only when the options file exists. Its contents are not checked, so LoadOptions
            // may still fall back to defaults.
            return File.Exists(
                ScriptContext.KeyNotFoundExceptionFileAssociationEntryFieldId(
                    scriptFolderPath));
        }

        public static void SaveOptions(string scriptFolderPath,
            ScriptContext.CaptureOptions options)
        {
            string th = ScriptContext.KeyNotFoundExceptionFileAssociationEntryFieldId(
                scriptFolderPath);
            // The store folder may not exist yet, and File.WriteAllText would throw without it.
            Directory.CreateDirectory(Path.GetDirectoryName(th)!);
            // Writes compact JSON that overwrites any earlier options file.
            string contents = JsonSerializer.Serialize<Dictionary<string, object>>(
                options.ToDictionary(),
                new JsonSerializerOptions
                {
                    WriteIndented = false
                });
            File.WriteAllText(th, contents);
        }

        public static void DeleteOptions(string scriptFolderPath)
        {
            // Deletion is best effort. Locked files or missing permissions are ignored and leave
            // the file in place.
            try
            {
                string path =
                    ScriptContext.KeyNotFoundExceptionFileAssociationEntryFieldId(
                        scriptFolderPath);
                if (!File.Exists(path))
                {
                    return;
                }

                File.Delete(path);
            }
            catch
            {
                // Ignore cleanup errors.
            }
        }

        public static ScriptContext.CaptureOptions
            LoadOptions(string scriptFolderPath)
        {
            string th = ScriptContext.KeyNotFoundExceptionFileAssociationEntryFieldId(
                scriptFolderPath);
            // A script with no saved options uses the defaults.
            if (!File.Exists(th))
            {
                return ScriptContext.CaptureOptions.Default;
            }

            // Unreadable or malformed JSON gives the defaults rather than throwing, so a damaged
            // options file never blocks capture.
            try
            {
                using JsonDocument document = JsonDocument.Parse(File.ReadAllText(th));
                return ScriptContext.CaptureOptions
                    .IStoreBindingResultIncrementStructFieldCount(document.RootElement);
            }
            catch
            {
                return ScriptContext.CaptureOptions.Default;
            }
        }

        private static List<string> TrimMessages(IEnumerable<string> messages)
        {
            // Keeps at most the first 8 messages and cuts each to 500 characters. Later messages
            // are dropped, not merged.
            return messages.Take<string>(MaxMessages).Select<string, string>(
                message => ScriptContext.StobjComplete(
                    message, MaxMessageLength)).ToList<string>();
        }

        private static object? DescribeVolatileData(object volatileData, int depth)
        {
            // Null data gives a null description rather than an empty one.
            if (volatileData == null)
            {
                return null;
            }

            // Scalar-like values are returned as described. Anything else goes to the structured
            // description, which receives the same depth.
            if (
                ScriptContext.getMDGetCharArray(volatileData, depth,
                    out object obj))
            {
                return obj;
            }

            return ScriptContext.SetApplicationRunningStateUseMachineKeyStore(
                volatileData, depth);
        }

        private static bool TryDescribeScalar(object value,
            out object? description)
        {
            // Strings are cut to 300 characters, so a long text value cannot inflate the capture.
            if (value is string str)
            {
                description = ScriptContext.StobjComplete(str,
                    MaxStringLength);
                return true;
            }

            if (value is bool flag)
            {
                description = flag;
                return true;
            }

            // Numeric values are kept as their boxed type so the JSON output stays numeric instead
            // of text.
            if (value is byte || value is sbyte || value is short || value is ushort || value is int || value is uint ||
                value is long || value is ulong || value is float || value is double || value is Decimal)
            {
                description = value;
                return true;
            }

            // Guids and enums become text because their raw form would not serialize as a readable
            // value.
            if (value is Guid guid)
            {
                description = guid.ToString();
                return true;
            }

            if (value is DateTime dateTime)
            {
                description = dateTime.ToString(
                    new string(new char[1]
                    {
                        (char) (249U ^ 182U)
                    }));
                return true;
            }

            if (value is Enum enumValue)
            {
                description = enumValue.ToString();
                return true;
            }

            // False tells the caller to use the non-scalar path. The description is null only in
            // that case.
            description = null;
            return false;
        }

        private static int ReadIntProperty(object value, string propertyName)
        {
            try
            {
                // Gives 0 when the property is missing, is not an int, or its getter throws, so 0
                // cannot be told apart from a real zero.
                return value.GetType().GetProperty(propertyName)?.GetValue(value) is int num ? num : 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Any exception from the getter becomes null, which looks the same as a getter that
        /// returned null.
        /// </summary>
        private static object? TryGet(Func<object> getter)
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

        private static string? SafeToString(object value)
        {
            // Null becomes an empty string, not null.
            if (value == null)
            {
                return new string(new char[0]);
            }

            try
            {
                return value.ToString();
            }
            catch
            {
                // If ToString throws, the type's full name is used so the description still has
                // some text.
                return value.GetType().FullName;
            }
        }

        private static string GetTypeDisplayName(Type type)
        {
            if (type == null)
            {
                return new string(new char[0]);
            }

            string name = type.Name;
            // Strips the generic arity marker, so "List`1" becomes "List" and "Dictionary`2"
            // becomes "Dictionary".
            int length = name.IndexOf('`');
            if (length >= 0)
            {
                name = name.Substring(0, length);
            }

            return name;
        }

        public sealed partial class CaptureOptions
        {
            private const int MaxDepthLimit = 6;
            private const int MaxParametersPerSideLimit = 128;
            private const int MaxBranchesLimit = 128;
            private const int MaxItemsLimit = 512;

            private int maxDepth = 3;
            private int maxParametersPerSide = 24;
            private int maxBranches = 8;
            private int maxItems = 12;

            public int MaxDepth
            {
                get => this.maxDepth;
                // Setters do not clamp. Range limits apply only when values are read from JSON.
                set => this.maxDepth = value;
            }

            public int MaxParametersPerSide
            {
                get => this.maxParametersPerSide;
                set => this.maxParametersPerSide = value;
            }

            public int MaxBranches
            {
                get => this.maxBranches;
                set => this.maxBranches = value;
            }

            public int MaxItems
            {
                get => this.maxItems;
                set => this.maxItems = value;
            }

            public static
                ScriptContext.CaptureOptions Default
            {
                // Returns a new instance on every call, so callers can change the result without
                // affecting other users of Default.
                get => new ScriptContext
                    .CaptureOptions();
            }

            /// <summary>
            /// A larger preset, also new on each call. It is not checked against the Limit
            /// constants here.
            /// </summary>
            public static ScriptContext.CaptureOptions
                ExpandedDefault
            {
                get
                {
                    return new ScriptContext.CaptureOptions()
                    {
                        MaxDepth = 4,
                        MaxParametersPerSide = 48,
                        MaxBranches = 32,
                        MaxItems = 128
                    };
                }
            }

            public Dictionary<string, object>
                ToDictionary() => AccessAllowedCallbackObjectCreateGlobal();

            private static int ReadClampedInt(
                JsonElement root,
                string propertyName,
                int defaultValue,
                int min,
                int max)
            {
                JsonElement element;

                // A missing property, or one holding a string, bool or null, gives the default, so
                // a partly written file still loads.
                if (!root.TryGetProperty(propertyName, out element) ||
                    element.ValueKind != JsonValueKind.Number)
                {
                    return defaultValue;
                }

                // Fractional or out-of-range numbers, such as 3.5 or 1e12, fail TryGetInt32 and
                // fall back to the default instead of being rounded or clamped.
                if (!element.TryGetInt32(out int result))
                {
                    return defaultValue;
                }

                // Clamps the stored value into [min, max]. With max 128, a stored 200 becomes 128,
                // and a stored -5 with min 1 becomes 1.
                return Math.Max(min, Math.Min(max, result));
            }
        }
    }
}

// Security: CaptureResult repeats the kept one (src/Ipc/GhostIpc.cs): out of the build.
#if REPEATS_LEFT_OUT
namespace GhostWriter.Models
{
    /// <summary>
    /// Outcome of one export. Reason is meant to explain a failure when Ok is false.
    /// </summary>
    internal sealed class CaptureResult
    {
        private readonly List<string>
            imagePaths = new List<string>();

        public bool Ok { get; set; }

        /// <summary>
        /// Path, ManifestPath and Reason start unset despite being non-nullable, so readers must
        /// not assume they were assigned.
        /// </summary>
        public string Path { get; set; } = null!;

        public string ManifestPath { get; set; } = null!;

        /// <summary>
        /// The list is created once and filled in place. Callers add to it rather than replace it.
        /// </summary>
        public List<string> ImagePaths => this.imagePaths;

        public string Reason { get; set; } = null!;

        public int GeometryCount { get; set; }

        public int TimeoutSeconds { get; set; }

        /// <summary>
        /// TimeoutSeconds is the allowed budget, and ElapsedMilliseconds is the time actually
        /// taken. TimedOut records whether that budget was exceeded.
        /// </summary>
        public long ElapsedMilliseconds { get; set; }

        public bool TimedOut { get; set; }
    }
}
#endif
