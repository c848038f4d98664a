using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using SnapshotOptions = GhostWriter.src.AgentSnapshot.SnapshotBridge.SnapshotOptions;

namespace GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni;

internal static partial class InputSnapshot
{
// Security: SnapshotOptions repeats the kept one (src/AgentSnapshot/SnapshotBridge.cs), which the using line at the top points at: out of the build.
#if REPEATS_LEFT_OUT
	public sealed partial class SnapshotOptions
	{
		/// <summary>
		/// Upper bounds for the settings; 1 to 6 levels of depth, for example.
		/// </summary>
		private const int MaxDepthLimit = 6;

		private const int MaxParametersPerSideLimit = 128;

		private const int MaxBranchesLimit = 128;

		private const int MaxItemsLimit = 512;

		/// <summary>
		/// These starting values match the outer DefaultMax* constants.
		/// </summary>
		private int maxDepth = 3;

		private int maxParametersPerSide = 24;

		private int maxBranches = 8;

		private int maxItems = 12;

		/// <summary>
		/// The setters store any value without clamping. Only values read through ReadClampedInt
		/// are bounded.
		/// </summary>
		public int MaxDepth
		{
			get
			{
				return maxDepth;
			}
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
		/// Each call builds a new instance, so changing the result never alters another caller's
		/// options.
		/// </summary>
		public static SnapshotOptions Default => new SnapshotOptions();

		/// <summary>
		/// A larger preset that stays inside every limit above.
		/// </summary>
		public static SnapshotOptions ExpandedDefault => new SnapshotOptions
		{
			MaxDepth = 4,
			MaxParametersPerSide = 48,
			MaxBranches = 32,
			MaxItems = 128
		};

		public Dictionary<string, object> ToJsonMap()
		{
			return IsMailNewsDisplayGetCreationTimeUtc();
		}

		/// <summary>
		/// Returns defaultValue when the property is missing, is not a JSON number, or does not fit
		/// in an Int32 (such as 2.5 or 1e12). Otherwise it clamps the value. With min 1 and max 6,
		/// a stored 9 becomes 6 and a stored -2 becomes 1.
		/// </summary>
		private static int ReadClampedInt(JsonElement root, string propertyName, int defaultValue, int min, int max)
		{
			if (!root.TryGetProperty(propertyName, out var value) || value.ValueKind != JsonValueKind.Number)
			{
				return defaultValue;
			}
			if (!value.TryGetInt32(out var value2))
			{
				return defaultValue;
			}
			return Math.Max(min, Math.Min(max, value2));
		}
	}
#endif

	public static string SectionTag;

	public static string SectionHeader;

	public static string SectionFooter;

	private const int DefaultMaxDepth = 3;

	private const int DefaultMaxParametersPerSide = 24;

	private const int DefaultMaxBranches = 8;

	private const int DefaultMaxItems = 12;

	private const int MaxMessages = 8;

	private const int MaxMessageLength = 500;

	private const int MaxStringLength = 300;

	private static SnapshotOptions activeOptions;

	public static bool HasOptionsFile(string scriptFolderPath)
	{
		return File.Exists(DebuggerNonUserCodeAttributeXmlNsForClrTypeWithNsAndAssembly(scriptFolderPath));
	}

	public static void SaveOptions(string scriptFolderPath, SnapshotOptions options)
	{
		string text = DebuggerNonUserCodeAttributeXmlNsForClrTypeWithNsAndAssembly(scriptFolderPath);
		// Creates the folder first, because WriteAllText throws if the folder does not exist.
		Directory.CreateDirectory(Path.GetDirectoryName(text));
		// Writes the key/value map from ToDictionary rather than the object, so the file holds only
		// the keys that map chooses.
		string contents = JsonSerializer.Serialize(options.ToDictionary(), new JsonSerializerOptions
		{
			WriteIndented = false
		});
		File.WriteAllText(text, contents);
	}

	/// <summary>
	/// Deleting is best effort: any IO or permission error is ignored.
	/// </summary>
	public static void DeleteOptions(string scriptFolderPath)
	{
		try
		{
			string text = DebuggerNonUserCodeAttributeXmlNsForClrTypeWithNsAndAssembly(scriptFolderPath);
			if (File.Exists(text))
			{
				File.Delete(text);
			}
		}
		catch
		{
		}
	}

	/// <summary>
	/// A missing, unreadable or malformed file never throws; each of these cases returns a fresh
	/// Default.
	/// </summary>
	public static SnapshotOptions LoadOptions(string scriptFolderPath)
	{
		string text = DebuggerNonUserCodeAttributeXmlNsForClrTypeWithNsAndAssembly(scriptFolderPath);
		if (!File.Exists(text))
		{
			return SnapshotOptions.Default;
		}
		try
		{
			using JsonDocument jsonDocument = JsonDocument.Parse(File.ReadAllText(text));
			// The options are built before the using block disposes the document, so no
			// JsonElement is read after disposal.
			return SnapshotOptions.FromJson(jsonDocument.RootElement);
		}
		catch
		{
			return SnapshotOptions.Default;
		}
	}

	private static List<string> LimitMessages(IEnumerable<string> messages)
	{
		// Keeps at most 8 messages, each cut to 500 characters. These literals repeat MaxMessages
		// and MaxMessageLength, so change both together.
		return messages.Take(8).Select((string message) => PersistGet(message, 500)).ToList();
	}

	/// <summary>
	/// A null input gives null. Scalars are described directly, and every other value goes to the
	/// fallback with the current depth.
	/// </summary>
	private static object DescribeData(object volatileData, int depth)
	{
		if (volatileData == null)
		{
			return null;
		}
		if (getEvidenceObjectVARFLAGFRESTRICTED(volatileData, depth, out var description))
		{
			return description;
		}
		return ExportStrongNameKeyPair(volatileData, depth);
	}

	/// <summary>
	/// Returns false for any type not listed, so the caller can use its fallback. Strings are cut
	/// to 300 characters, matching MaxStringLength.
	/// </summary>
	private static bool TryDescribeSimple(object value, out object description)
	{
		switch (value)
		{
		case string text:
			description = PersistGet(text, 300);
			return true;
		case bool flag:
			description = flag;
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
			// Numbers stay as boxed values, so a serializer writes them as numbers and not as
			// text.
			description = value;
			return true;
		case Guid guid:
			description = guid.ToString();
			return true;
		case DateTime dateTime:
			description = dateTime.ToString(new string(unchecked((char)(109u ^ 34u)), 1));
			return true;
		case Enum enumValue:
			description = enumValue.ToString();
			return true;
		default:
			description = null;
			return false;
		}
	}

	/// <summary>
	/// Returns 0 when the property is missing, is not an int (a long, for example), or its getter
	/// throws. A real 0 cannot be told apart from a failure.
	/// </summary>
	private static int GetIntProperty(object value, string propertyName)
	{
		try
		{
			object value2 = value.GetType().GetProperty(propertyName)?.GetValue(value);
			return value2 as int? ?? 0;
		}
		catch
		{
			return 0;
		}
	}

	/// <summary>
	/// Any exception from the getter becomes null, so one failing member does not stop the
	/// description.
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
	/// Null gives an empty string. If ToString throws, the type's full name is used instead.
	/// </summary>
	private static string SafeToString(object value)
	{
		if (value == null)
		{
			return "";
		}
		try
		{
			return value.ToString();
		}
		catch
		{
			return value.GetType().FullName;
		}
	}

	private static string GetTypeDisplayName(Type type)
	{
		if (type == null)
		{
			return "";
		}
		string text = type.Name;
		// Removes the generic arity suffix, so "List`1" becomes "List".
		int num = text.IndexOf('`');
		if (num >= 0)
		{
			text = text.Substring(0, num);
		}
		return text;
	}

	static InputSnapshot()
	{
		SectionTag = unchecked(new string(new char[]
		{
			(char)(1277158323u ^ 1277158301u),
			(char)(1377002585u ^ 1377002543u),
			(char)(1378213475u ^ 1378213392u),
			(char)(1674245773u ^ 1674245870u),
			(char)(49954275u ^ 49954188u),
			(char)(1982422513u ^ 1982422421u),
			(char)(1128357790u ^ 1128357883u)
		}));
		SectionHeader = unchecked(new string(new char[]
		{
			(char)(840517576u ^ 840517551u),
			(char)(188916570u ^ 188916530u),
			(char)(1555842959u ^ 1555843065u),
			(char)(1060369043u ^ 1060369120u),
			(char)(606801147u ^ 606801048u),
			(char)(1197249300u ^ 1197249403u),
			(char)(82594396u ^ 82594360u),
			(char)(655519598u ^ 655519499u),
			(char)(1807695696u ^ 1807695741u),
			(char)(926808466u ^ 926808563u),
			(char)(286032874u ^ 286032781u),
			(char)(937877448u ^ 937877421u),
			(char)(1918185193u ^ 1918185095u),
			(char)(1001942804u ^ 1001942880u),
			(char)(1593305324u ^ 1593305281u),
			(char)(1937037652u ^ 1937037607u),
			(char)(444122877u ^ 444122771u),
			(char)(1844564295u ^ 1844564262u),
			(char)(363880765u ^ 363880781u),
			(char)(1858447332u ^ 1858447255u),
			(char)(1915336755u ^ 1915336795u),
			(char)(1893879641u ^ 1893879606u),
			(char)(1210807126u ^ 1210807074u),
			(char)(875371350u ^ 875371384u),
			(char)(1629187077u ^ 1629187183u),
			(char)(1756378112u ^ 1756378227u),
			(char)(178261114u ^ 178261013u),
			(char)(1042005066u ^ 1042005028u)
		}));
		SectionFooter = unchecked(new string(new char[]
		{
			(char)(2136319875u ^ 2136319972u),
			(char)(1614013207u ^ 1614013311u),
			(char)(595235936u ^ 595235862u),
			(char)(899342674u ^ 899342625u),
			(char)(1002079339u ^ 1002079240u),
			(char)(668057971u ^ 668057884u),
			(char)(1179490250u ^ 1179490222u),
			(char)(486534183u ^ 486534210u),
			(char)(486441485u ^ 486441504u),
			(char)(197402873u ^ 197402776u),
			(char)(606249758u ^ 606249849u),
			(char)(1536223475u ^ 1536223382u),
			(char)(1903710866u ^ 1903710972u),
			(char)(586360975u ^ 586361083u),
			(char)(1098343613u ^ 1098343568u),
			(char)(2147341983u ^ 2147342060u),
			(char)(2054138742u ^ 2054138648u),
			(char)(1610152022u ^ 1610151991u),
			(char)(700937267u ^ 700937283u),
			(char)(141172459u ^ 141172376u),
			(char)(1925118722u ^ 1925118826u),
			(char)(2079089165u ^ 2079089250u),
			(char)(1156821980u ^ 1156821928u),
			(char)(1281001228u ^ 1281001249u),
			(char)(1404386707u ^ 1404386785u),
			(char)(836327244u ^ 836327209u),
			(char)(91834191u ^ 91834174u),
			(char)(555133609u ^ 555133660u),
			(char)(678553896u ^ 678553933u),
			(char)(1472021934u ^ 1472021981u),
			(char)(646442324u ^ 646442272u),
			(char)(392825502u ^ 392825520u),
			(char)(1863319926u ^ 1863319836u),
			(char)(94307247u ^ 94307292u),
			(char)(1808923473u ^ 1808923454u),
			(char)(1223803248u ^ 1223803166u)
		}));
		// Starts with Default, so the options are never null before anything is loaded.
		activeOptions = SnapshotOptions.Default;
	}
}
