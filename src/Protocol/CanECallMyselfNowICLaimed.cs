using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;


namespace GhostWriter.Protocol
{
  internal static partial class RuntimeInspector
  {
    public sealed partial class ScanOptions
    {
      private int maxDepth = 3;
      private int maxParametersPerSide = 24;
      private int maxBranches = 8;
      private int maxItems = 12;

      public int MaxDepth { get => maxDepth; set => maxDepth = value; }
      public int MaxParametersPerSide { get => maxParametersPerSide; set => maxParametersPerSide = value; }
      public int MaxBranches { get => maxBranches; set => maxBranches = value; }
      public int MaxItems { get => maxItems; set => maxItems = value; }

      /// <summary>
      /// Each access returns a new instance, so callers may change it without affecting later
      /// defaults.
      /// </summary>
      public static ScanOptions Default => new ScanOptions();
      public static ScanOptions ExpandedDefault => new ScanOptions
      {
        MaxDepth = 4,
        MaxParametersPerSide = 48,
        MaxBranches = 32,
        MaxItems = 128,
      };

      public Dictionary<string, object> ToMap() => BuildMap();

      private const int MaxDepthLimit = 6;
      private const int MaxParametersPerSideLimit = 128;
      private const int MaxBranchesLimit = 128;
      private const int MaxItemsLimit = 512;

      private static int ReadClampedInt(System.Text.Json.JsonElement root, string propertyName, int defaultValue, int min, int max)
      {
        if (!root.TryGetProperty(propertyName, out System.Text.Json.JsonElement p) || p.ValueKind != System.Text.Json.JsonValueKind.Number) return defaultValue;
        if (!p.TryGetInt32(out int n)) return defaultValue;
        // An in-range number is kept as is; out-of-range values are pinned to the nearest bound,
        // e.g. a depth of 10 with max 6 becomes 6. A missing property, a non-number or a value
        // outside Int32 (or with a fraction) yields the default instead of clamping.
        return Math.Max(min, Math.Min(max, n));
      }
    }

    private const int DefaultMaxDepth = 3;
    private const int DefaultMaxParametersPerSide = 24;
    private const int DefaultMaxBranches = 8;
    private const int DefaultMaxItems = 12;
    private const int MaxMessages = 8;
    private const int MaxMessageLength = 500;
    private const int MaxLabelLength = 300;

    public static string VsCodeFolderName = ".vscode";
    public static string SnapshotFileName = "ghvscode-agent-snapshot.json";
    public static string SnapshotRequestFileName = "ghvscode-agent-snapshot-request.json";

    private static ScanOptions currentOptions = ScanOptions.Default;

    public static bool HasScanOptions(string scriptFolderPath) =>
      File.Exists(GetScanOptionsPath(scriptFolderPath));

    public static void SaveScanOptions(string scriptFolderPath, ScanOptions options)
    {
      string aPath = GetScanOptionsPath(scriptFolderPath);
      // The options file may sit in a folder that does not exist yet, and WriteAllText would fail
      // without it.
      Directory.CreateDirectory(Path.GetDirectoryName(aPath));
      string rawResponse = System.Text.Json.JsonSerializer.Serialize(options.ToMap(),
            new System.Text.Json.JsonSerializerOptions { WriteIndented = false });
      File.WriteAllText(aPath, rawResponse);
    }

    public static void DeleteScanOptions(string scriptFolderPath)
    {
      try
      {
        string aPath = GetScanOptionsPath(scriptFolderPath);
        if (File.Exists(aPath)) File.Delete(aPath);
      }
      catch { }
    }

    public static ScanOptions LoadScanOptions(string scriptFolderPath)
    {
      string aPath = GetScanOptionsPath(scriptFolderPath);
      // A missing file, unreadable file or malformed JSON all fall back to a fresh default
      // instance, so callers never get null.
      if (!File.Exists(aPath)) return ScanOptions.Default;
      try
      {
        using var doc = System.Text.Json.JsonDocument.Parse(File.ReadAllText(aPath));
        return ScanOptions.FromJson(doc.RootElement);
      }
      catch { return ScanOptions.Default; }
    }
    private static List<string> LimitMessages(IEnumerable<string> messages) =>
      messages.Take(MaxMessages)
        .Select(message => Truncate(message, MaxMessageLength))
        .ToList();
    
    private static object DescribeValue(object volatileData, int depth)
    {
      if (volatileData == null) return null;
      if (TryDescribeSimpleValue(volatileData, depth, out var result)) return result;
      return DescribeCompositeValue(volatileData, depth);
    }
    
    private static void AddBoundingBox(Dictionary<string, object> result, Rhino.Geometry.BoundingBox bbox)
    {
      // An invalid box is skipped entirely, leaving no "bb" key rather than one holding
      // meaningless coordinates.
      if (!bbox.IsValid) return;
      result["bb"] = new double[][] {
        new double[] { bbox.Min.X, bbox.Min.Y, bbox.Min.Z },
        new double[] { bbox.Max.X, bbox.Max.Y, bbox.Max.Z }
      };
    }

    private static int GetIntProperty(object value, string propertyName)
    {
      try
      {
        var rawValue = value.GetType().GetProperty(propertyName)?.GetValue(value);
        // A missing property, a non-int value, null or a throwing getter all read as 0, so 0 also
        // stands for "unknown".
        return rawValue is int i ? i : 0;
      }
      catch { return 0; }
    }

    private static object TryGet(Func<object> getter)
    {
      try { return getter(); }
      catch { return null; }
    }

    private static string SafeToString(object value)
    {
      if (value == null) return "";
      try { return value.ToString(); }
      catch { return value.GetType().FullName; }
    }

    private static string ShortDescription(object value)
    {
      string text = SafeToString(value);
      if (text.Length > 120)
        return text.Substring(0, 120 - 3) + "...";
      return text;
    }

    private static string Truncate(string text, int maxLength)
    {
      if (string.IsNullOrEmpty(text) || text.Length <= maxLength) return text;
      // Reserves three characters for the "..." suffix so the result is exactly maxLength long,
      // e.g. 500 becomes 497 kept plus "...". Null and empty text come back unchanged; a maxLength
      // below 3 makes the length negative and Substring throws.
      return text.Substring(0, maxLength - 3) + "...";
    }

    private static string GetFriendlyTypeName(Type type)
    {
      if (type == null) return "";
      string name = type.Name;
      int backtick = name.IndexOf('`');
      // Strips the generic arity marker, e.g. "List`1" becomes "List".
      if (backtick >= 0) name = name.Substring(0, backtick);
      return name;
    }
  }

// Security: SnapshotResult is a repeat (kept: src/Snapshots/SnapshotResult.cs); it stays out of the build like a left-out file.
#if REPEATS_LEFT_OUT
  internal sealed class SnapshotResult
  {
    private bool ok;
    private string path;
    private string manifestPath;
    private string reason;
    private int geometryCount;
    private int timeoutSeconds;
    private long elapsedMilliseconds;
    private bool timedOut;
    /// <summary>
    /// The list is created once and only exposed through a getter; callers add paths to it rather
    /// than replace it.
    /// </summary>
    private readonly List<string> imagePaths = new List<string>();

    public bool Ok { get => ok; set => ok = value; }
    public string Path { get => path; set => path = value; }
    public string ManifestPath { get => manifestPath; set => manifestPath = value; }
    public List<string> ImagePaths { get => imagePaths; }
    public string Reason { get => reason; set => reason = value; }
    public int GeometryCount { get => geometryCount; set => geometryCount = value; }
    public int TimeoutSeconds { get => timeoutSeconds; set => timeoutSeconds = value; }
    public long ElapsedMilliseconds { get => elapsedMilliseconds; set => elapsedMilliseconds = value; }
    public bool TimedOut { get => timedOut; set => timedOut = value; }
  }
#endif
}
