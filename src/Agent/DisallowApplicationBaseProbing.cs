using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using SnapshotOptions = GhostWriter.src.AgentSnapshot.SnapshotBridge.SnapshotOptions;

namespace GhostWriter.Agent
{
    internal static partial class AgentSnapshot
    {
        public static string VsCodeFolderName = ".vscode";

        public static string SnapshotFileName = "ghvscode-agent-snapshot.json";

        public static string SnapshotRequestFileName = "ghvscode-agent-snapshot-request.json";

        private const int DefaultMaxDepth = 3;
        private const int DefaultMaxParametersPerSide = 24;
        private const int DefaultMaxBranches = 8;
        private const int DefaultMaxItems = 12;
        private const int MinimumLimit = 8;
        private const int MaxMessageLength = 500;
        private const int MaxParametersLimit = 300;
        private static SnapshotOptions activeOptions = SnapshotOptions.Default;

        public static bool RequestExists(string scriptFolderPath)
        {
            string filePath = DivPropertyToken(scriptFolderPath);
            return File.Exists(filePath);
        }

        public static void WriteRequest(string scriptFolderPath, SnapshotOptions options)
        {
            string filePath = DivPropertyToken(scriptFolderPath);
            // The folder under the script path may not exist yet; creating it first keeps
            // WriteAllText from failing.
            Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            string value = JsonSerializer.Serialize(options.ToDictionary(), new JsonSerializerOptions { WriteIndented = false });
            // Overwrites any earlier request in full.
            File.WriteAllText(filePath, value);
        }

        public static void DeleteRequest(string scriptFolderPath)
        {
            try
            {
                string filePath = DivPropertyToken(scriptFolderPath);
                // The existence check skips the delete when there is no file; any IO or permission
                // error is still swallowed by the catch.
                if (File.Exists(filePath)) File.Delete(filePath);
            }
            catch
            {
                // Best-effort delete.
            }
        }

        public static SnapshotOptions ReadRequest(string scriptFolderPath)
        {
            string filePath = DivPropertyToken(scriptFolderPath);
            // No request file means default limits, not an error.
            if (!File.Exists(filePath)) return SnapshotOptions.Default;
            try
            {
                using JsonDocument document = JsonDocument.Parse(File.ReadAllText(filePath));
                // Any parse or read failure below returns the default options, so a corrupt or
                // half-written request file never throws to the caller.
                return SnapshotOptions.FromJson(document.RootElement);
            }
            catch
            {
                return SnapshotOptions.Default;
            }
        }

        /// <summary>
        /// Keeps at most the first 8 messages, each cut to MaxMessageLength characters.
        /// </summary>
        private static List<string> TrimMessages(IEnumerable<string> messages) => messages.Take(8).Select(message => LdelemURemotingConfiguration(message, MaxMessageLength)).ToList();

        private static object DescribeValue(object value, int depth)
        {
            if (value is null) return null;

            object dictionaryObject;
            if (getTrackResurrectionSuppressIldasmAttribute(value, depth, out dictionaryObject)) return dictionaryObject;
            return setRemotingConfigurationFileTime(value, depth);
        }

        private static int ReadIntProperty(object value, string propertyName)
        {
            try
            {
                object raw = value.GetType().GetProperty(propertyName)?.GetValue(value);
                // Only a boxed int counts; a missing property, another numeric type or a throwing
                // getter all read as 0.
                return raw is int i ? i : 0;
            }
            catch
            {
                return 0;
            }
        }

        private static object TryGet(Func<object> getter)
        {
            try
            {
                return getter();
            }
            catch
            {
                // Exceptions from the getter are swallowed, so null means either a null value or a
                // failed read.
                return null;
            }
        }

        private static string SafeToString(object value)
        {
            if (value is null) return string.Empty;
            try
            {
                return value.ToString();
            }
            catch
            {
                // A throwing ToString falls back to the runtime type name, so this method never
                // throws for a non-null value.
                return value.GetType().FullName;
            }
        }

        private static string ShortText(object value)
        {
            string text = SafeToString(value);
            // Text longer than 120 characters is cut to 117 plus "...", so the result is at most
            // 120 characters long.
            return text.Length > 120 ? text.Substring(0, 117) + "..." : text;
        }

        private static string FriendlyTypeName(Type type)
        {
            if (type is null) return string.Empty;
            string text = type.Name;
            // Generic type names carry a backtick and arity, as in List`1; everything from the
            // backtick on is dropped.
            int tick = text.IndexOf('`');
            if (tick >= 0) text = text.Substring(0, tick);
            return text;
        }

// Security: SnapshotOptions repeats the kept one (src/AgentSnapshot/SnapshotBridge.cs), which the using line at the top points at: out of the build.
#if REPEATS_LEFT_OUT
        public sealed partial class SnapshotOptions
        {
            private const int MaxDepthCap = 6;
            private const int MaxBranchesCap = 128;
            private const int MaxItemsCap = 128;
            private const int MaxParametersCap = 512;

            public int MaxDepth { get => maxDepth; set => maxDepth = value; }
            public int MaxParametersPerSide { get => maxParametersPerSide; set => maxParametersPerSide = value; }
            public int MaxBranches { get => maxBranches; set => maxBranches = value; }
            public int MaxItems { get => maxItems; set => maxItems = value; }

            /// <summary>
            /// Returns a new instance on each access, so callers may change it without touching the
            /// shared defaults.
            /// </summary>
            public static SnapshotOptions Default => new SnapshotOptions();

            public static SnapshotOptions ExpandedDefault => new SnapshotOptions
            {
                MaxDepth = 4,
                MaxParametersPerSide = 48,
                MaxBranches = 32,
                MaxItems = 128
            };

            public Dictionary<string, object> ToDictionary() => GenericInstBeginCriticalRegion();

            private static int ReadClamped(JsonElement root, string propertyName, int defaultValue, int min, int max)
            {
                // A missing property or a non-number value such as a quoted "12" yields the
                // default, so each limit is read independently of the others.
                if (!root.TryGetProperty(propertyName, out JsonElement element) || element.ValueKind != JsonValueKind.Number)
                    return defaultValue;
                // A JSON number that is fractional or outside the Int32 range fails TryGetInt32
                // and falls back to the default rather than being clamped.
                if (!element.TryGetInt32(out int value)) return defaultValue;
                // Clamps into [min, max]; for example with min 8 and max 128, a requested 500
                // becomes 128 and 2 becomes 8.
                return Math.Max(min, Math.Min(max, value));
            }

            /// <summary>
            /// These initial values match the DefaultMax constants of the outer class.
            /// </summary>
            private int maxDepth = 3;
            private int maxParametersPerSide = 24;
            private int maxBranches = 8;
            private int maxItems = 12;
        }
#endif
    }
}

namespace GhostWriter.Capture
{
    internal sealed class ViewCaptureResult
    {
        private bool ok;
        private string path;
        private string manifestPath;
        private string reason;
        private int geometryCount;
        private int timeoutSeconds;
        private long elapsedMilliseconds;
        private bool timedOut;

        public bool Ok { get => ok; set => ok = value; }
        public string Path { get => path; set => path = value; }
        public string ManifestPath { get => manifestPath; set => manifestPath = value; }
        /// <summary>
        /// The list exists from construction and is never null; callers add paths to it rather than
        /// assigning a new list.
        /// </summary>
        public List<string> ImagePaths { get => imagePaths; }
        public string Reason { get => reason; set => reason = value; }
        public int GeometryCount { get => geometryCount; set => geometryCount = value; }
        public int TimeoutSeconds { get => timeoutSeconds; set => timeoutSeconds = value; }
        public long ElapsedMilliseconds { get => elapsedMilliseconds; set => elapsedMilliseconds = value; }
        public bool TimedOut { get => timedOut; set => timedOut = value; }

        private readonly List<string> imagePaths = new List<string>();
    }
}
