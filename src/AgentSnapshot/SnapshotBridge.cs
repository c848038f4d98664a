using System;
using System.Linq;
using System.IO;
using System.Collections.Generic;
using System.Text.Json;
using Rhino.Geometry;

namespace GhostWriter.src.AgentSnapshot
{
    internal static partial class SnapshotBridge
    {
        private const int DefaultMaxDepth = 3;
        private const int DefaultMaxParametersPerSide = 24;
        private const int DefaultMaxBranches = 8;
        private const int DefaultMaxItems = 12;
        private const int MaxMessages = 8;
        private const int MaxMessageLength = 500;
        private const int MaxValueTextLength = 300;
        public static string VsCodeFolderName = ".vscode";
        public static string SnapshotFileName = "ghvscode-agent-snapshot.json";
        private static SnapshotBridge.SnapshotOptions activeOptions = SnapshotBridge.SnapshotOptions.Default;
        public static string RequestFileName = "ghvscode-agent-snapshot-request.json";

        public static bool HasPendingRequest(string scriptFolderPath) =>
            File.Exists(GetRequestFilePath(scriptFolderPath));

        /// <summary>
        /// Creates the parent folder first because File.WriteAllText does not create directories.
        /// The file is overwritten on each call.
        /// </summary>
        public static void WriteRequest(string scriptFolderPath, SnapshotBridge.SnapshotOptions options)
        {
            string filePath = GetRequestFilePath(scriptFolderPath);
            Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            string json = JsonSerializer.Serialize(options.ToDictionary(), new JsonSerializerOptions { WriteIndented = false });
            File.WriteAllText(filePath, json);
        }

        /// <summary>
        /// Deletion is best effort, and any I/O or permission error is swallowed.
        /// </summary>
        public static void DeleteRequest(string scriptFolderPath)
        {
            try
            {
                string filePath = GetRequestFilePath(scriptFolderPath);
                if (File.Exists(filePath)) File.Delete(filePath);
            }
            catch { }
        }

        /// <summary>
        /// A missing, unreadable or malformed request file falls back to Default instead of
        /// throwing, so a bad request never aborts a snapshot.
        /// </summary>
        public static SnapshotBridge.SnapshotOptions ReadRequest(string scriptFolderPath)
        {
            string filePath = GetRequestFilePath(scriptFolderPath);
            if (!File.Exists(filePath)) return SnapshotBridge.SnapshotOptions.Default;

            try
            {
                using (var doc = JsonDocument.Parse(File.ReadAllText(filePath)))
                {
                    return SnapshotBridge.SnapshotOptions.FromJson(doc.RootElement);
                }
            }
            catch { return SnapshotBridge.SnapshotOptions.Default; }
        }

        /// <summary>
        /// At most MaxMessages entries, each cut to MaxMessageLength. A null entry stays null
        /// because Truncate returns it unchanged.
        /// </summary>
        private static List<string> LimitMessages(IEnumerable<string> messages) =>
            messages.Take(MaxMessages).Select(message => Truncate(message, MaxMessageLength)).ToList();

        /// <summary>
        /// A null input gives null. When the depth check reports the data as too deep, its result
        /// is returned in place of a full summary.
        /// </summary>
        private static object SummarizeVolatileData(object volatileData, int depth)
        {
            if (volatileData == null)
                return null;

            if (TryDescribeTree(volatileData, depth, out var tooDeep))
                return tooDeep;

            return DescribeOtherValue(volatileData, depth);
        }

        /// <summary>
        /// An invalid box adds nothing, so "bb" is absent rather than holding garbage coordinates.
        /// When present it is [[minX,minY,minZ],[maxX,maxY,maxZ]].
        /// </summary>
        private static void AddBoundingBox(Dictionary<string, object> result, BoundingBox bbox)
        {
            if (!bbox.IsValid) return;

            result["bb"] = new double[][]
            {
                new[] { bbox.Min.X, bbox.Min.Y, bbox.Min.Z },
                new[] { bbox.Max.X, bbox.Max.Y, bbox.Max.Z }
            };
        }

        /// <summary>
        /// Returns 0 when the property is missing, is not an int, or its getter throws, so 0 cannot
        /// be told apart from a real zero.
        /// </summary>
        private static int GetIntProperty(object value, string propertyName)
        {
            try
            {
                var propValue = value.GetType().GetProperty(propertyName)?.GetValue(value);
                return propValue is int v ? v : 0;
            }
            catch { return 0; }
        }

        private static object TryGet(Func<object> getter)
        {
            try { return getter(); }
            catch { return null; }
        }

        /// <summary>
        /// Falls back to the type's full name when ToString throws. A null value gives an empty
        /// string.
        /// </summary>
        private static string SafeToString(object value)
        {
            if (value == null) return new string(new char[0]);
            try { return value.ToString(); }
            catch { return value.GetType().FullName; }
        }

        /// <summary>
        /// Fixed 120-character cap that is independent of MaxValueTextLength: 117 characters plus
        /// "..." gives exactly 120.
        /// </summary>
        private static string ShortValueText(object value)
        {
            string text = SafeToString(value);
            if (text.Length > 120)
            {
                return text.Substring(0, 117) + "...";
            }
            return text;
        }

        /// <summary>
        /// Keeps the result at most maxLength characters by reserving three for the ellipsis, so
        /// maxLength must be at least 3 or Substring throws. Null and empty input come back
        /// unchanged.
        /// </summary>
        private static string Truncate(string text, int maxLength)
        {
            if (string.IsNullOrEmpty(text) || text.Length <= maxLength)
                return text;

            // With maxLength 500, a 700-character message becomes its first 497 characters plus
            // "...", 500 in total.
            return text.Substring(0, maxLength - 3) + "...";
        }

        /// <summary>
        /// Strips the generic arity suffix, so "List`1" becomes "List".
        /// </summary>
        private static string GetTypeName(Type type)
        {
            if (type == null) return new string(new char[0]);
            string name = type.Name;
            int backtick = name.IndexOf('`');
            if (backtick >= 0) name = name.Substring(0, backtick);
            return name;
        }

        /// <summary>
        /// Turns a data path such as "{0;1}" into "0,1". A null or whitespace-only path gives an
        /// empty string.
        /// </summary>
        private static string FormatDataPath(string path)
        {
            if (string.IsNullOrWhiteSpace(path)) return new string(new char[0]);
            return path
                .Replace("{", new string(new char[0]))
                .Replace("}", new string(new char[0]))
                .Replace(";", ",");
        }

        public sealed partial class SnapshotOptions
        {
            /// <summary>
            /// Upper bounds applied when reading a request. The fields below start at the
            /// outer Default* constants.
            /// </summary>
            private const int MaxDepthLimit = 6;
            private const int MaxParametersPerSideLimit = 128;
            private const int MaxBranchesLimit = 128;
            private const int MaxItemsLimit = 512;

            private int maxDepth = DefaultMaxDepth;
            private int maxParametersPerSide = DefaultMaxParametersPerSide;
            private int maxBranches = DefaultMaxBranches;
            private int maxItems = DefaultMaxItems;

            public int MaxDepth { get => maxDepth; set => maxDepth = value; }
            public int MaxParametersPerSide { get => maxParametersPerSide; set => maxParametersPerSide = value; }
            public int MaxBranches { get => maxBranches; set => maxBranches = value; }
            public int MaxItems { get => maxItems; set => maxItems = value; }

            public static SnapshotBridge.SnapshotOptions Default => new SnapshotBridge.SnapshotOptions();

            /// <summary>
            /// A larger preset than Default. Both properties build a new instance on each access,
            /// so callers may mutate the result freely.
            /// </summary>
            public static SnapshotBridge.SnapshotOptions ExpandedDefault => new SnapshotBridge.SnapshotOptions
            {
                MaxDepth = 4,
                MaxParametersPerSide = 48,
                MaxBranches = 32,
                MaxItems = 128
            };

            public Dictionary<string, object> ToDictionary() => BuildDictionary();

            /// <summary>
            /// Reads an integer option from the request JSON and clamps it into [min, max]. A
            /// missing key, a non-number or a value outside the Int32 range yields the default,
            /// which is not clamped.
            /// </summary>
            private static int ReadClampedInt(System.Text.Json.JsonElement root, string propertyName, int defaultValue, int min, int max)
            {
                if (!root.TryGetProperty(propertyName, out var e) || e.ValueKind != System.Text.Json.JsonValueKind.Number) return defaultValue;
                if (!e.TryGetInt32(out int v)) return defaultValue;
                // Clamping example: with min 1 and max 6, a requested depth of 10 becomes 6 and a
                // depth of -2 becomes 1.
                return Math.Max(min, Math.Min(max, v));
            }
        }
    }
}

// Security: CaptureResult is a repeat (kept: src/Ipc/GhostIpc.cs); it stays out of the build like a left-out file.
#if REPEATS_LEFT_OUT
namespace ViewportCapture
{
    /// <summary>
    /// Mutable record of one capture's outcome. ImagePaths is created once and only its contents
    /// change.
    /// </summary>
    internal sealed class CaptureResult
    {
        private readonly List<string> imagePaths = new List<string>();
        private bool ok;
        public bool Ok
        {
            get => ok;
            set => ok = value;
        }

        private string path;
        public string Path
        {
            get => path;
            set => path = value;
        }

        private string manifestPath;
        public string ManifestPath
        {
            get => manifestPath;
            set => manifestPath = value;
        }

        public List<string> ImagePaths => imagePaths;

        private string reason;
        public string Reason
        {
            get => reason;
            set => reason = value;
        }

        private int geometryCount;
        public int GeometryCount
        {
            get => geometryCount;
            set => geometryCount = value;
        }

        private int timeoutSeconds;
        public int TimeoutSeconds
        {
            get => timeoutSeconds;
            set => timeoutSeconds = value;
        }

        private long elapsedMilliseconds;
        public long ElapsedMilliseconds
        {
            get => elapsedMilliseconds;
            set => elapsedMilliseconds = value;
        }

        private bool timedOut;
        public bool TimedOut
        {
            get => timedOut;
            set => timedOut = value;
        }
    }
}
#endif
