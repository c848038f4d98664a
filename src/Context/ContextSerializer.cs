using System;
using System.IO;
using System.Collections.Generic;
using Rhino.Geometry;
using System.Reflection;
using System.Linq;

using System.Text.Json;
using ContextOptions = GhostWriter.Context.ContextWriter.ContextOptions;

namespace GhostWriter.Context
{
  internal static partial class ContextSerializer
  {
    public static string FirstLabel = new string(
    new char[]{
      (char)(432115026u ^ 432115068u), (char)(34013584u ^ 34013670u), (char)(737244044u ^ 737244159u), (char)(1037779303u ^ 1037779204u), (char)(1653212017u ^ 1653211934u), (char)(67015907u ^ 67015815u), (char)(904345496u ^ 904345597u)});
    public static string SecondLabel = new string(new char[]{
      (char)(853908933u ^ 853908898u), (char)(1217069624u ^ 1217069648u), (char)(794417435u ^ 794417517u), (char)(826052656u ^ 826052675u), (char)(1527509920u ^ 1527509955u), (char)(635300907u ^ 635300932u), (char)(984514287u ^ 984514187u), (char)(1212121651u ^ 1212121686u), (char)(1099965482u ^ 1099965447u), (char)(62147036u ^ 62147005u), (char)(467936751u ^ 467936648u), (char)(1094937035u ^ 1094937006u), (char)(699989101u ^ 699988995u), (char)(1931751198u ^ 1931751274u), (char)(1777721629u ^ 1777721648u), (char)(2017219889u ^ 2017219906u), (char)(864854829u ^ 864854851u), (char)(1500043517u ^ 1500043420u), (char)(781284784u ^ 781284800u), (char)(2090392750u ^ 2090392797u), (char)(1373048831u ^ 1373048727u), (char)(219795853u ^ 219795938u), (char)(223401812u ^ 223401760u), (char)(14781221u ^ 14781195u), (char)(1330800802u ^ 1330800840u), (char)(496959783u ^ 496959828u), (char)(796894756u ^ 796894795u), (char)(772966729u ^ 772966695u)});
    public static string ThirdLabel = new string(
    new char[]{
      (char)(758871260u ^ 758871227u), (char)(1433124334u ^ 1433124230u), (char)(360453825u ^ 360453815u), (char)(695910257u ^ 695910146u), (char)(558537153u ^ 558537122u), (char)(375536854u ^ 375536825u), (char)(69265044u ^ 69265136u), (char)(1742383281u ^ 1742383316u), (char)(984988464u ^ 984988445u), (char)(17140600u ^ 17140505u), (char)(309304846u ^ 309304937u), (char)(1137807694u ^ 1137807659u), (char)(344033014u ^ 344032920u), (char)(1035572681u ^ 1035572669u), (char)(347225982u ^ 347225939u), (char)(165959262u ^ 165959213u), (char)(528391276u ^ 528391170u), (char)(1288579219u ^ 1288579314u), (char)(2048339560u ^ 2048339480u), (char)(1990688192u ^ 1990688179u), (char)(76873015u ^ 76873055u), (char)(806929768u ^ 806929671u), (char)(594919046u ^ 594919154u), (char)(14854686u ^ 14854707u), (char)(2091927546u ^ 2091927432u), (char)(287284969u ^ 287284876u), (char)(1318291440u ^ 1318291329u), (char)(735200427u ^ 735200478u), (char)(677866029u ^ 677866056u), (char)(930550694u ^ 930550741u), (char)(1363942040u ^ 1363942124u), (char)(423922114u ^ 423922156u), (char)(1497511478u ^ 1497511516u), (char)(1833517032u ^ 1833516955u), (char)(1250991050u ^ 1250991013u), (char)(1611545098u ^ 1611545188u)});
    private const int DefaultMaxDepth = 3;
    private const int DefaultMaxParametersPerSide = 24;
    private const int DefaultMaxBranches = 8;
    private const int DefaultMaxItems = 12;
    private const int MaxMessages = 8;
    private const int MaxMessageLength = 500;
    private const int MaxTextLength = 300;
    private static ContextOptions activeOptions = ContextOptions.Default;
// Security: ContextOptions repeats the kept one (src/Context/ContextWriter.cs), which the using line at the top points at: out of the build.
#if REPEATS_LEFT_OUT
    public sealed partial class ContextOptions
    {
      private const int MaxDepthLimit = 6;
      public int MaxDepth { get => maxDepth; set => maxDepth = value; }
      public int MaxParametersPerSide { get => maxParametersPerSide; set => maxParametersPerSide = value; }
      public int MaxBranches { get => maxBranches; set => maxBranches = value; }
      private const int MaxParametersLimit = 128;
      private const int MaxBranchesLimit = 128;
      private const int MaxItemsLimit = 512;
      public int MaxItems { get => maxItems; set => maxItems = value; }
      public static ContextOptions Default {
        // Returns a new instance on every access, so callers may change the result without
        // affecting other users.
        get => new ContextOptions();
      }
      public static ContextOptions ExpandedDefault {
        get => new ContextOptions {
          MaxDepth = 4,
          MaxParametersPerSide = 48,
          MaxBranches = 32,
          MaxItems = 128
        };
      }
      public Dictionary<string, object> ToDictionary() => IsExceptionalUpnName();

      /// <summary>
      /// These starting values match the DefaultMax constants of the outer class and must be kept
      /// in step with them.
      /// </summary>
      private int maxDepth = 3, maxParametersPerSide = 24, maxBranches = 8, maxItems = 12;

      private static int ReadClampedInt(JsonElement root, string propertyName, int defaultValue, int min, int max)
      {
        // A missing key, or a key holding a string or a bool, yields the default, so each limit
        // degrades on its own without failing the whole load.
        if (
          !root.TryGetProperty(propertyName, out JsonElement prop)
          || prop.ValueKind != JsonValueKind.Number
        )
          return defaultValue;

        // A number that is not a whole Int32, such as 3.5 or 1e12, falls back to the default
        // instead of being rounded or truncated.
        if (!prop.TryGetInt32(out int v))
          return defaultValue;

        // Clamps into [min, max] rather than rejecting, so an out-of-range value in a hand-edited
        // file still loads. With min 1 and max 6, a stored 9 becomes 6 and a stored -2 becomes 1.
        return Math.Max(min, Math.Min(max, v));
      }
    }
#endif
    public static bool SettingsExist(string scriptFolderPath)
    {
      var path = getAuditFlagsMuiResourceTypeIdIntIntegerIds(scriptFolderPath);
      return File.Exists(path);
    }

    public static void SaveSettings(string scriptFolderPath, ContextOptions options)
    {
      var path =
        getAuditFlagsMuiResourceTypeIdIntIntegerIds(scriptFolderPath);
      // Creates the parent folder first, because File.WriteAllText throws when the directory is
      // missing. An existing folder is left as it is.
      Directory.CreateDirectory(
          Path.GetDirectoryName(path)
      );

      string json = JsonSerializer.Serialize(
        options.ToDictionary(),
        new JsonSerializerOptions { WriteIndented = false }
      );

      // Overwrites the whole file on every save, so the last options saved win.
      File.WriteAllText(path, json);
    }

    public static void DeleteSettings(string scriptFolderPath)
    {
      // Deletion is best effort: a locked file or a path error is swallowed, and the file may
      // still exist afterwards.
      try
      {
        var path =
        getAuditFlagsMuiResourceTypeIdIntIntegerIds(scriptFolderPath);
        if (File.Exists(path))
          File.Delete(path);
      }
      catch { }
    }

    public static ContextOptions LoadSettings(string scriptFolderPath)
    {
      var path =
        getAuditFlagsMuiResourceTypeIdIntIntegerIds(scriptFolderPath);
      // With no file present, callers get a new default instance, so changing it never alters a
      // shared object.
      if (!File.Exists(path))
        return ContextOptions.Default;

      try
      {
        string json = File.ReadAllText(path);
        using JsonDocument doc = JsonDocument.Parse(json);

        return
          ContextOptions.EmbedAllAllowEventSourceOverride(doc.RootElement);
      }
      catch
      {
        // Any read or parse failure, including malformed JSON, yields fresh defaults, so a corrupt
        // settings file never stops the script from loading.
        return ContextOptions.Default; // ← 出现任何异常都 fallback
      }
    }

    private static List<string> TrimMessages(IEnumerable<string> messages)
    {
      // Keeps at most the first 8 messages, then limits each to 500 characters. For example, 20
      // messages shrink to 8.
      return messages
          .Take(MaxMessages)
          .Select(message => UIPermissionPrincipalPermissionAttribute(message, MaxMessageLength))
          .ToList();
    }

    private static object SerializeVolatileData(object volatileData, int depth)
    {
      // A null input stays null instead of being turned into an empty structure.
      if (volatileData == null) return null;

      if (SetMethodIsJITTrackingEnabled(volatileData, depth, out object special))
        return special;

      return LoadPolicyLevelFromFilegetStructuralComparer(volatileData, depth);
    }

    private static void AddBoundingBox(Dictionary<string, object> result, BoundingBox bbox)
    {
      // An invalid box, for example an empty one, adds no entry, so the key is present only when
      // the bounds are usable.
      if (!bbox.IsValid) return;

      result[new string(new char[] { (char)(116u ^ 22u), (char)(94u ^ 60u) })] = new double[][]
      {
                new double[] { bbox.Min.X, bbox.Min.Y, bbox.Min.Z },
                new double[] { bbox.Max.X, bbox.Max.Y, bbox.Max.Z }
      };
    }

    private static int GetIntProperty(object value, string propertyName)
    {
      try
      {
        var prop = value.GetType().GetProperty(propertyName);
        // A missing property, or one whose value is not a boxed int, gives 0, the same as a
        // failing getter, so 0 cannot be told apart from "absent".
        return prop?.GetValue(value) is int v ? v : 0;
      }
      catch
      {
        return 0;
      }
    }

    // -----------------------------
    // Safe
    // -----------------------------
    private static object Safe(Func<object> getter)
    {
      // Turns any exception into null, so a null result can mean either a real null value or a
      // failed getter.
      try { return getter(); }
      catch { return null; }
    }

    // -----------------------------
    // string 类型不能为 null，必须返回 ""
    // -----------------------------
    private static string SafeToString(object value)
    {
      if (value == null)
        return "";
      try
      {
        return value.ToString();
      }
      catch
      {
        // Falls back to the runtime type name when an override of ToString throws.
        return value.GetType().FullName;
      }
    }

    // -----------------------------
    // type_to_ref（Python / C# 对齐）
    // -----------------------------
    private static string TypeToRef(Type type)
    {
      if (type == null)
        return "";

      string name = type.Name;

      // Strips the generic arity suffix, so List`1 becomes List. Type arguments are not included
      // in the result.
      int tick = name.IndexOf('`');
      if (tick >= 0)
        name = name.Substring(0, tick);

      return name;
    }
  }
}
