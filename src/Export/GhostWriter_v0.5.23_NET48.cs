using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;

namespace GhostWriter.Export
{
  internal static partial class DefinitionExporter
  {
    public static string FolderName;
    public static string OptionsFileName;
    public static string SchemaName;
    private const int DefaultMaxDepth = 3;
    private const int DefaultMaxParametersPerSide = 24;
    private const int DefaultMaxBranches = 8;
    private const int DefaultMaxItems = 12;
    private const int MaxMessages = 8;
    private const int MaxMessageLength = 500;
    private const int MaxStringLength = 300;
    private static DefinitionExporter.ExportOptions DefaultOptions;

    /// <summary>
    /// Reports only whether the options file exists; its contents are not checked, so a corrupt
    /// file still counts as present.
    /// </summary>
    public static bool HasOptions(string scriptFolderPath) => System.IO.File.Exists(GetOptionsPath(scriptFolderPath));

    public static void SaveOptions(string scriptFolderPath, DefinitionExporter.ExportOptions options)
    {
      string optionsPath = GetOptionsPath(scriptFolderPath);
      // The options folder may not exist yet; CreateDirectory does nothing if it already does.
      System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(optionsPath));
      // Serializes the dictionary form rather than the object itself, so the file holds only the
      // keys that dictionary provides.
      string json = System.Text.Json.JsonSerializer.Serialize(options.ToDictionary(), new System.Text.Json.JsonSerializerOptions { WriteIndented = false });
      System.IO.File.WriteAllText(optionsPath, json);
    }

    public static void DeleteOptions(string scriptFolderPath)
    {
      // Deletion failures are swallowed; a locked or vanished file leaves the caller with no error
      // to handle.
      try
      {
        string optionsPath = GetOptionsPath(scriptFolderPath);
        if (System.IO.File.Exists(optionsPath)) System.IO.File.Delete(optionsPath);
      }
      catch { }
    }

    public static DefinitionExporter.ExportOptions LoadOptions(string scriptFolderPath)
    {
      string optionsPath = GetOptionsPath(scriptFolderPath);
      // A missing file is not an error: callers get a fresh default instance, so changing the
      // returned object never alters shared state.
      if (!System.IO.File.Exists(optionsPath)) return DefinitionExporter.ExportOptions.Default;
      // Any read or parse failure falls back to the defaults instead of throwing, so a broken
      // options file never blocks an export.
      try { using (System.Text.Json.JsonDocument document = System.Text.Json.JsonDocument.Parse(System.IO.File.ReadAllText(optionsPath))) { return DefinitionExporter.ExportOptions.FromJson(document.RootElement); } }
      catch { return DefinitionExporter.ExportOptions.Default; }
    }

    /// <summary>
    /// Keeps at most 8 messages of at most 500 characters each; for example 20 messages yield the
    /// first 8, each cut to 500 characters.
    /// </summary>
    private static List<string> LimitMessages(IEnumerable<string> messages)
    {
      return messages.Take(MaxMessages).Select(message => Truncate(message, MaxMessageLength)).ToList();
    }

    /// <summary>
    /// Null stays null; special cases are tried before the general object description.
    /// </summary>
    private static object DescribeValue(object volatileData, int depth)
    {
      if (volatileData is null) return null;
      if (TryDescribeSpecial(volatileData, depth, out object description)) return description;
      return DescribeObject(volatileData, depth);
    }

    private static bool TryDescribePrimitive(object value, out object description)
    {
      switch (value)
      {
        // Strings are capped at 300 characters to keep descriptions short.
        case string s: description = Truncate(s, MaxStringLength); return true;
        case bool b: description = b; return true;
        case byte _:
        case sbyte _:
        case short _:
        case ushort _:
        case int _:
        case uint _:
        case long _:
        case ulong _:
        case float _:
        case double _:
        // Numeric types are passed through unchanged so the JSON serializer writes them as
        // numbers.
        case decimal _: description = value; return true;
        // Guids, dates and enums become strings, since a description must serialize without custom
        // converters.
        case Guid g: description = g.ToString(); return true;
        case DateTime d: description = d.ToString(new string(new[] { (char)(148u ^ 219u) })); return true;
        case Enum e: description = e.ToString(); return true;
        default: description = null; return false;
      }
    }
    private static void AddBoundingBox(Dictionary<string, object> result, Rhino.Geometry.BoundingBox bbox)
    {
      // An invalid box adds no entry at all, so readers must allow the key to be missing.
      if (!bbox.IsValid) return;
      // Stored as two three-element arrays, minimum corner first, then maximum corner.
      result[new string(new[] { (char)(42u ^ 72u), (char)(82u ^ 48u) })] = new[] { new[] { bbox.Min.X, bbox.Min.Y, bbox.Min.Z }, new[] { bbox.Max.X, bbox.Max.Y, bbox.Max.Z } };
    }
    /// <summary>
    /// Returns 0 when the property is missing, is not an int, or its getter throws, so 0 also means
    /// "unknown".
    /// </summary>
    private static int GetIntProperty(object value, string propertyName) { try { return value.GetType().GetProperty(propertyName)?.GetValue(value) is int i ? i : 0; } catch { return 0; } }
    private static object SafeGet(Func<object> getter) { try { return getter(); } catch { return null; } }
    /// <summary>
    /// If ToString throws, the full type name stands in, so this never returns null.
    /// </summary>
    private static string SafeToString(object value) { if (value is null) return string.Empty; try { return value.ToString(); } catch { return value.GetType().FullName; } }
    /// <summary>
    /// Drops the generic arity suffix: "List`1" becomes "List". Type arguments are not shown.
    /// </summary>
    private static string GetTypeDisplayName(Type type) { if (type == null) return string.Empty; string cls = type.Name; int tick = cls.IndexOf('`'); if (tick >= 0) cls = cls.Substring(0, tick); return cls; }

    public sealed partial class ExportOptions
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
      /// Each access returns a new instance, so callers may change it freely.
      /// </summary>
      public static ExportOptions Default => new ExportOptions();
      public static ExportOptions ExpandedDefault => new ExportOptions { MaxDepth = 4, MaxParametersPerSide = 48, MaxBranches = 32, MaxItems = 128 };
      public Dictionary<string, object> ToDictionary() => CreateDictionary();
      /// <summary>
      /// Falls back to the default when the property is absent, not a number, or outside the Int32
      /// range; otherwise clamps into [min, max], e.g. 999 with max 128 gives 128 and -5 with min 1
      /// gives 1.
      /// </summary>
      private static int ReadClampedInt(System.Text.Json.JsonElement root, string propertyName, int defaultValue, int min, int max)
      {
        if (!root.TryGetProperty(propertyName, out var e) || e.ValueKind != System.Text.Json.JsonValueKind.Number) return defaultValue;
        if (!e.TryGetInt32(out int value)) return defaultValue;
        return Math.Max(min, Math.Min(max, value));
      }
    }

    /// <summary>
    /// Fills the names once before first use of the class; the options path depends on these.
    /// </summary>
    static DefinitionExporter()
    {
      FolderName = new string(new char[]
      {
        (char)(1762952213u ^ 1762952251u), (char)(1202781231u ^ 1202781273u), (char)(1928634007u ^ 1928634084u), (char)(2124130000u ^ 2124129971u),
        (char)(118063636u ^ 118063739u), (char)(86701919u ^ 86701883u), (char)(281275066u ^ 281275103u)
      });
      OptionsFileName = new string(new char[]
      {
        (char)(1394212388u ^ 1394212419u), (char)(2086912172u ^ 2086912196u), (char)(1368728827u ^ 1368728717u), (char)(170475888u ^ 170475779u),
        (char)(622694255u ^ 622694156u), (char)(2097710201u ^ 2097710102u), (char)(1898462488u ^ 1898462588u), (char)(477487547u ^ 477487582u),
        (char)(29690872u ^ 29690837u), (char)(1819462891u ^ 1819462794u), (char)(81204562u ^ 81204533u), (char)(1861993540u ^ 1861993505u),
        (char)(1471640883u ^ 1471640925u), (char)(1675943638u ^ 1675943586u), (char)(1960001523u ^ 1960001502u), (char)(501532600u ^ 501532619u),
        (char)(1383015682u ^ 1383015788u), (char)(1151109909u ^ 1151110004u), (char)(104204873u ^ 104204857u), (char)(451167752u ^ 451167867u),
        (char)(857295824u ^ 857295800u), (char)(517548861u ^ 517548882u), (char)(1626660678u ^ 1626660658u), (char)(846023955u ^ 846023997u),
        (char)(1456230421u ^ 1456230527u), (char)(1441496376u ^ 1441496395u), (char)(644502523u ^ 644502420u), (char)(1488777009u ^ 1488777055u)
      });
      SchemaName = new string(new char[]
      {
        (char)(1425848769u ^ 1425848742u), (char)(1441855848u ^ 1441855744u), (char)(980580926u ^ 980580936u), (char)(815659085u ^ 815659070u),
        (char)(529475310u ^ 529475213u), (char)(803114906u ^ 803114997u), (char)(1084867392u ^ 1084867364u), (char)(1986990761u ^ 1986990796u),
        (char)(812297757u ^ 812297776u), (char)(396669492u ^ 396669525u), (char)(1192999746u ^ 1192999717u), (char)(1771078076u ^ 1771078105u),
        (char)(2107066105u ^ 2107066007u), (char)(2001176738u ^ 2001176790u), (char)(450293696u ^ 450293741u), (char)(535967464u ^ 535967387u),
        (char)(1695085266u ^ 1695085244u), (char)(278023130u ^ 278023099u), (char)(344580780u ^ 344580828u), (char)(877891092u ^ 877891175u),
        (char)(1283776260u ^ 1283776364u), (char)(1053882949u ^ 1053882922u), (char)(1608501066u ^ 1608501054u), (char)(2122578914u ^ 2122578895u),
        (char)(1556234561u ^ 1556234547u), (char)(361028301u ^ 361028264u), (char)(489415660u ^ 489415581u), (char)(1223659264u ^ 1223659381u),
        (char)(961416157u ^ 961416120u), (char)(1183502907u ^ 1183502920u), (char)(756329179u ^ 756329135u), (char)(643940342u ^ 643940312u),
        (char)(1110426843u ^ 1110426801u), (char)(537222716u ^ 537222735u), (char)(1140341958u ^ 1140341929u), (char)(1252261505u ^ 1252261615u)
      });
      // Must run after the names are set, following the initializer order above.
      DefaultOptions = DefinitionExporter.ExportOptions.Default;
    }
  }
}

// Security: CaptureResult is a repeat (kept: src/Ipc/GhostIpc.cs); it stays out of the build like a left-out file.
#if REPEATS_LEFT_OUT
namespace GhostWriter.Capture
{
  /// <summary>
  /// Outcome of one image capture job; Reason and TimedOut explain a result where Ok is false.
  /// </summary>
  internal sealed class CaptureResult
  {
    private readonly List<string> imagePaths = new List<string>();
    public bool Ok { get; set; }
    public string Path { get; set; }
    public string ManifestPath { get; set; }
    /// <summary>
    /// The list itself is fixed; callers add paths to it rather than replacing it.
    /// </summary>
    public List<string> ImagePaths => imagePaths;
    public string Reason { get; set; }
    public int GeometryCount { get; set; }
    public int TimeoutSeconds { get; set; }
    public long ElapsedMilliseconds { get; set; }
    public bool TimedOut { get; set; }
  }
}
#endif
