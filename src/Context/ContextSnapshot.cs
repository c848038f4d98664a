using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using SnapshotOptions = GhostWriter.src.AgentSnapshot.SnapshotBridge.SnapshotOptions;

#nullable enable
namespace GhostWriter.Context
{
  internal static partial class ContextSnapshot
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
    private const int MaxStringLength = 300;
    private static SnapshotOptions currentOptions;

    public static bool HasSavedOptions(string scriptFolderPath)
    {
      // The file's presence alone counts as saved options, even if its contents would fail to
      // load.
      return File.Exists(ContextSnapshot.GetBindOptionsDXYMN(scriptFolderPath));
    }

    public static void SaveOptions(
      string scriptFolderPath,
      SnapshotOptions options)
    {
      string optionsPath = ContextSnapshot.GetBindOptionsDXYMN(scriptFolderPath);
      // The folder may not exist yet, and WriteAllText does not create it. Any existing file is
      // overwritten.
      Directory.CreateDirectory(Path.GetDirectoryName(optionsPath));
      string contents = JsonSerializer.Serialize<Dictionary<string, object>>(options.ToDictionary(), new JsonSerializerOptions()
      {
        WriteIndented = false
      });
      File.WriteAllText(optionsPath, contents);
    }

    public static void DeleteOptions(string scriptFolderPath)
    {
      // Deletion is best-effort: a missing file does nothing, and any I/O or permission error is
      // swallowed.
      try
      {
        string optionsPath = ContextSnapshot.GetBindOptionsDXYMN(scriptFolderPath);
        if (!File.Exists(optionsPath))
          return;
        File.Delete(optionsPath);
      }
      catch
      {
      }
    }

    /// <summary>
    /// Never throws on a bad file. A missing file, unreadable JSON or any other failure all give a
    /// fresh Default.
    /// </summary>
    public static SnapshotOptions LoadOptions(
      string scriptFolderPath)
    {
      string optionsPath = ContextSnapshot.GetBindOptionsDXYMN(scriptFolderPath);
      if (!File.Exists(optionsPath))
        return SnapshotOptions.Default;
      try
      {
        using (JsonDocument jsonDocument = JsonDocument.Parse(File.ReadAllText(optionsPath)))
          return SnapshotOptions.FromJson(jsonDocument.RootElement);
      }
      catch
      {
        return SnapshotOptions.Default;
      }
    }

    /// <summary>
    /// Caps the list at 8 messages and each one at 500 characters, so 20 messages become 8.
    /// </summary>
    private static List<string> TrimMessages(
      IEnumerable<string> messages)
    {
      return Enumerable.ToList<string>(Enumerable.Select<string, string>(Enumerable.Take<string>(messages, MaxMessages), m => ContextSnapshot.WriteOnlyArrayAttributeApplicationUrl(m, MaxMessageLength)));
    }

    /// <summary>
    /// Null stays null. Anything the first describer rejects goes to the general fallback.
    /// </summary>
    private static object? DescribeVolatileData(object? volatileData, int depth)
    {
      if (volatileData == null)
        return null;
      object description;
      return ContextSnapshot.HostProtectionPermissionHasProperties(volatileData, depth, out description) ? description : ContextSnapshot.GetBooleanValueAtReturn(volatileData, depth);
    }

    /// <summary>
    /// Returns true only for the listed scalar types. Numbers and bools stay boxed as they are, so
    /// the serializer writes them as JSON numbers and booleans rather than strings.
    /// </summary>
    private static bool TryDescribePrimitive(object? value, out object? description)
    {
      switch (value)
      {
        case string str:
          // Long strings are cut to 300 characters.
          description = ContextSnapshot.WriteOnlyArrayAttributeApplicationUrl(str, MaxStringLength);
          return true;
        case bool flag:
          description = flag;
          return true;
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
        case Decimal _:
          description = value;
          return true;
        case Guid guid:
          description = guid.ToString();
          return true;
        case DateTime dateTime:
          char[] formatChars = new char[1]{ (char) (188 ^ 243) };
          description = dateTime.ToString(new string(formatChars));
          return true;
        // Enums become their name text, not their underlying number.
        case Enum _:
          description = value.ToString();
          return true;
        default:
          description = null;
          return false;
      }
    }

    /// <summary>
    /// An invalid box adds no key at all, so readers must treat the key as optional.
    /// </summary>
    private static void AddBoundingBox(
      Dictionary<string, object> result,
      BoundingBox bbox)
    {
      if (!bbox.IsValid)
        return;
      char[] keyChars = new char[2]
      {
        (char) (73 ^ 43),
        (char) (147 ^ 241)
      };
      string key = new string(keyChars);
      Point3d point3d1 = bbox.Min;
      double x1 = point3d1.X;
      point3d1 = bbox.Min;
      double y1 = point3d1.Y;
      point3d1 = bbox.Min;
      double z1 = point3d1.Z;
      double[] numArray1 = new double[3]{ x1, y1, z1 };
      point3d1 = bbox.Max;
      double x2 = point3d1.X;
      point3d1 = bbox.Max;
      double y2 = point3d1.Y;
      point3d1 = bbox.Max;
      double z2 = point3d1.Z;
      double[] numArray2 = new double[3]{ x2, y2, z2 };
      // Stored as [[minX, minY, minZ], [maxX, maxY, maxZ]].
      double[][] numArray3 = new double[2][]{ numArray1, numArray2 };
      result[key] = numArray3;
    }

    /// <summary>
    /// Returns 0 for a missing property, a non-int value (a long or short included) or a throwing
    /// getter, so 0 cannot be told apart from a real zero.
    /// </summary>
    private static int GetIntProperty(object value, string propertyName)
    {
      try
      {
        object? obj = value.GetType().GetProperty(propertyName)?.GetValue(value);
        return obj is int num ? num : 0;
      }
      catch
      {
        return 0;
      }
    }

    /// <summary>
    /// Any exception from the getter becomes null, which looks the same as a getter that really
    /// returned null.
    /// </summary>
    private static object? TryGet(Func<object?> getter)
    {
      try
      {
        return getter.Invoke();
      }
      catch
      {
        return null;
      }
    }

    /// <summary>
    /// Null gives an empty string. A ToString that throws falls back to the type's full name, so
    /// the result is never null for a non-null value.
    /// </summary>
    private static string SafeToString(object? value)
    {
      if (value == null)
        return string.Empty;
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
    /// Drops the generic arity suffix: "List`1" becomes "List". Type arguments are not shown.
    /// </summary>
    private static string GetFriendlyTypeName(Type? type)
    {
      if (type == null)
        return string.Empty;
      string str = type.Name;
      int length1 = str.IndexOf('`');
      if (length1 >= 0)
        str = str.Substring(0, length1);
      return str;
    }

    static ContextSnapshot()
    {
      char[] chars1 = new char[7]
      {
        (char) (1324006010 ^ 1324005972),
        (char) (1429486677 ^ 1429486627),
        (char) (1455479101 ^ 1455479118),
        (char) (951784393 ^ 951784362),
        (char) (684675037 ^ 684674994),
        (char) (55790115 ^ 55790151),
        (char) (808272363 ^ 808272270)
      };
      ContextSnapshot.ShortText = new string(chars1);
      char[] chars2 = new char[28]
      {
        (char) (2072192593 ^ 2072192566),
        (char) (1269861387 ^ 1269861475),
        (char) (395391831 ^ 395391777),
        (char) (572709946 ^ 572709961),
        (char) (1395872732 ^ 1395872703),
        (char) (2144793614 ^ 2144793697),
        (char) (574135005 ^ 574134969),
        (char) (1628970502 ^ 1628970595),
        (char) (1774769202 ^ 1774769183),
        (char) (222466305 ^ 222466400),
        (char) (1454479466 ^ 1454479373),
        (char) (1210021120 ^ 1210021221),
        (char) (1906126120 ^ 1906126150),
        (char) (875638818 ^ 875638870),
        (char) (1418607558 ^ 1418607595),
        (char) (1737749333 ^ 1737749286),
        (char) (547219514 ^ 547219540),
        (char) (1223091171 ^ 1223091074),
        (char) (630314649 ^ 630314729),
        (char) (523857047 ^ 523857124),
        (char) (384342218 ^ 384342178),
        (char) (725572870 ^ 725572969),
        (char) (2035985286 ^ 2035985394),
        (char) (519092698 ^ 519092724),
        (char) (1336730787 ^ 1336730825),
        (char) (2063542986 ^ 2063542969),
        (char) (412398166 ^ 412398137),
        (char) (739243719 ^ 739243689)
      };
      ContextSnapshot.MediumText = new string(chars2);
      char[] chars3 = new char[36]
      {
        (char) (1524421121 ^ 1524421222),
        (char) (406668063 ^ 406668151),
        (char) (224524714 ^ 224524764),
        (char) (859507311 ^ 859507228),
        (char) (752700754 ^ 752700721),
        (char) (1652311231 ^ 1652311248),
        (char) (168463510 ^ 168463602),
        (char) (1391863385 ^ 1391863356),
        (char) (1874810331 ^ 1874810358),
        (char) (26365500 ^ 26365533),
        (char) (2140015761 ^ 2140015862),
        (char) (655149251 ^ 655149222),
        (char) (1537476643 ^ 1537476685),
        (char) (949338305 ^ 949338293),
        (char) (2103157470 ^ 2103157491),
        (char) (1323675779 ^ 1323675888),
        (char) (2023742662 ^ 2023742632),
        (char) (821904518 ^ 821904615),
        (char) (1990110372 ^ 1990110420),
        (char) (1045737513 ^ 1045737562),
        (char) (714298582 ^ 714298558),
        (char) (594457551 ^ 594457504),
        (char) (1847125203 ^ 1847125159),
        (char) (579048451 ^ 579048494),
        (char) (1346570398 ^ 1346570476),
        (char) (1370353746 ^ 1370353719),
        (char) (995610642 ^ 995610723),
        (char) (1589537405 ^ 1589537288),
        (char) (583245302 ^ 583245203),
        (char) (984107288 ^ 984107371),
        (char) (1158279135 ^ 1158279083),
        (char) (935918107 ^ 935918133),
        (char) (344284462 ^ 344284484),
        (char) (1165703839 ^ 1165703916),
        (char) (893808110 ^ 893808001),
        (char) (678437818 ^ 678437844)
      };
      ContextSnapshot.LongText = new string(chars3);
      // Starts from the same values as Default until something else is assigned.
      ContextSnapshot.currentOptions = SnapshotOptions.Default;
    }

// Security: SnapshotOptions repeats the kept one (src/AgentSnapshot/SnapshotBridge.cs), which the using line at the top points at: out of the build.
#if REPEATS_LEFT_OUT
    public sealed partial class SnapshotOptions
    {
      /// <summary>
      /// These limits are applied only when reading saved JSON. The property setters accept any
      /// value.
      /// </summary>
      private const int MaxDepthLimit = 6;
      private const int MaxParametersLimit = 128;
      private const int MaxBranchesLimit = 128;
      private const int MaxItemsLimit = 512;
      private int maxDepth = 3;
      private int maxParametersPerSide = 24;
      private int maxBranches = 8;
      private int maxItems = 12;

      public int MaxDepth
      {
        get => this.maxDepth;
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

      /// <summary>
      /// Builds a new instance on every call, so a caller can change it without affecting anyone
      /// else.
      /// </summary>
      public static SnapshotOptions Default
      {
        get
        {
          return new SnapshotOptions();
        }
      }

      /// <summary>
      /// Every value stays within the load limits (4 ≤ 6, 48 ≤ 128, 32 ≤ 128, 128 ≤ 512), so it
      /// survives a save and reload unchanged.
      /// </summary>
      public static SnapshotOptions ExpandedDefault
      {
        get
        {
          return new SnapshotOptions()
          {
            MaxDepth = 4,
            MaxParametersPerSide = 48,
            MaxBranches = 32,
            MaxItems = 128
          };
        }
      }

      public Dictionary<string, object> ToDictionary()
      {
        return InvalidHebrewNumberInterfaceIsIInspectable();
      }

      /// <summary>
      /// Missing, non-numeric, fractional or beyond-Int32 values give the default. Other values are
      /// clamped to [min, max], so 40 with max 6 becomes 6.
      /// </summary>
      private static int ReadClampedInt(
        JsonElement root,
        string propertyName,
        int defaultValue,
        int min,
        int max)
      {
        if (!root.TryGetProperty(propertyName, out JsonElement property) || property.ValueKind != JsonValueKind.Number)
          return defaultValue;
        if (!property.TryGetInt32(out int number))
          return defaultValue;
        return Math.Max(min, Math.Min(max, number));
      }
    }
#endif
  }
}
