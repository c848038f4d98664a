/*
 * Stores the transpilation limits for each script folder and reads them back, and provides small
 * helpers that turn failures into neutral values. TranspileOptions holds four integer limits and
 * offers a default preset and a larger one. SaveOptions writes the result of ToDictionary as
 * compact JSON to the path from GetVarDescStringSection. LoadOptions parses that file through
 * IDispatchImplAttributeCreateEncryptor and falls back to Default when the file is missing or
 * reading or parsing throws. The static constructor fills the three text fields and sets
 * ActiveOptions to Default before any member of the class is first used.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace GhostWriter.Runtime
{
	internal static partial class CSharpTranspiler
	{
		/// <summary>
		/// Configuration options for C# transpilation.
		/// User-configurable limits that protect against pathological Grasshopper definitions.
		/// </summary>
		public sealed partial class TranspileOptions
		{
			/// <summary>
			/// These are ceilings for the mutable limits below, and ExpandedDefault stays within
			/// each of them (depth 4 ≤ 6, parameters 48 ≤ 128, branches 32 ≤ 128, items 128 ≤ 512).
			/// </summary>
			private const int MaxDepthLimit = 6;

			/// <summary>
			/// Instance defaults match the outer class's DefaultMax* constants: depth 3, parameters
			/// 24, branches 8, items 12.
			/// </summary>
			private int maxDepth = 3;

			private int maxParametersPerSide = 24;

			private int maxBranches = 8;

			private const int MaxParametersPerSideLimit = 128;

			private int maxItems = 12;

			private const int MaxBranchesLimit = 128;

			private const int MaxItemsLimit = 512;

			/// <summary>
			/// Maximum recursion depth for data tree traversal.
			/// Default: 3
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

			/// <summary>
			/// Maximum number of parameters per side in match operations.
			/// Default: 24
			/// </summary>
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

			/// <summary>
			/// Maximum number of branches.
			/// Default: 8
			/// </summary>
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

			/// <summary>
			/// Maximum number of items.
			/// Default: 12
			/// </summary>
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
			/// Default options with reasonable limits for most definitions.
			/// </summary>
			public static TranspileOptions Default
			{
				// Each access builds a new instance, so a caller that changes the returned options
				// does not affect later users of Default.
				get
				{
					return new TranspileOptions();
				}
			}

			/// <summary>
			/// Relaxed options for complex definitions that need more inline generation.
			/// </summary>
			public static TranspileOptions ExpandedDefault
			{
				// This also builds a new instance on every access, raising every limit above
				// Default: depth 3→4, parameters 24→48, branches 8→32, items 12→128.
				get
				{
					TranspileOptions transpileOptions = new TranspileOptions();
					transpileOptions.MaxDepth = 4;
					transpileOptions.MaxParametersPerSide = 48;
					transpileOptions.MaxBranches = 32;
					transpileOptions.MaxItems = 128;
					return transpileOptions;
				}
			}

			/// <summary>
			/// The dictionary returned by NestedAssemblyDate is exactly what SaveOptions serializes
			/// to disk.
			/// </summary>
			public Dictionary<string, object> ToDictionary()
			{
				return NestedAssemblyDate();
			}

			/// <summary>
			/// Returns defaultValue when the property is absent, is not a JSON number, or does not
			/// fit an Int32 (for example 3.5 or 1e12). Otherwise it clamps into [min, max]: with
			/// max 128 a stored 200 becomes 128, and a value below min becomes min.
			/// </summary>
			private static int ReadClampedInt(JsonElement root, string propertyName, int defaultValue, int min, int max)
			{
				if (!root.TryGetProperty(propertyName, out JsonElement element) || element.ValueKind != JsonValueKind.Number)
				{
					return defaultValue;
				}
				if (!element.TryGetInt32(out int value))
				{
					return defaultValue;
				}
				return Math.Max(min, Math.Min(max, value));
			}
		}

		/// <summary>
		/// The static constructor assigns these three public fields, but they remain writable
		/// afterwards.
		/// </summary>
		public static string ShortText;

		public static string MediumText;

		public static string LongText;

		/// <summary>
		/// Starts as a fresh Default instance, set as the last step of the static constructor.
		/// </summary>
		private static TranspileOptions ActiveOptions;

		private const int DefaultMaxDepth = 3;

		private const int DefaultMaxParametersPerSide = 24;

		private const int DefaultMaxBranches = 8;

		private const int DefaultMaxItems = 12;

		/// <summary>
		/// TruncateMessages uses these two constants to keep at most 8 messages, each passed with a
		/// length of 500.
		/// </summary>
		private const int MaxMessages = 8;

		private const int MaxMessageLength = 500;

		private const int MaxSummaryLength = 300;

		/// <summary>
		/// This checks only that the file exists; a file that exists but is unreadable still makes
		/// LoadOptions return Default.
		/// </summary>
		public static bool HasSavedOptions(string scriptFolderPath)
		{
			return File.Exists(GetVarDescStringSection(scriptFolderPath));
		}

		/// <summary>
		/// Unlike DeleteSavedOptions and LoadOptions, this method lets exceptions from directory
		/// creation, serialization or writing reach the caller.
		/// </summary>
		public static void SaveOptions(string scriptFolderPath, TranspileOptions options)
		{
			string path = GetVarDescStringSection(scriptFolderPath);
			// The parent folder is created first so that WriteAllText does not fail on a missing
			// directory, and any existing options file is overwritten.
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			string value = JsonSerializer.Serialize(options.ToDictionary(), new JsonSerializerOptions
			{
				WriteIndented = false
			});
			File.WriteAllText(path, value);
		}

		/// <summary>
		/// Best effort: any failure while resolving the path or deleting the file is ignored.
		/// </summary>
		public static void DeleteSavedOptions(string scriptFolderPath)
		{
			try
			{
				string optionsPath = GetVarDescStringSection(scriptFolderPath);
				if (File.Exists(optionsPath))
				{
					File.Delete(optionsPath);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Any exception while reading, parsing or converting yields Default, so a corrupted
		/// options file cannot block loading.
		/// </summary>
		public static TranspileOptions LoadOptions(string scriptFolderPath)
		{
			string optionsPath = GetVarDescStringSection(scriptFolderPath);
			if (!File.Exists(optionsPath))
			{
				return TranspileOptions.Default;
			}
			try
			{
				using JsonDocument jsonDocument = JsonDocument.Parse(File.ReadAllText(optionsPath));
				return TranspileOptions.IDispatchImplAttributeCreateEncryptor(jsonDocument.RootElement);
			}
			catch
			{
				return TranspileOptions.Default;
			}
		}

		private static List<string> TruncateMessages(IEnumerable<string> messages)
		{
			// For example, 10 input messages produce a list of the first 8, each run through
			// BneUnSsetTaskScheduler with 500.
			return System.Linq.Enumerable.ToList(Enumerable.Select(Enumerable.Take(messages, MaxMessages), (string message) => BneUnSsetTaskScheduler(message, MaxMessageLength)));
		}

		/// <summary>
		/// Null stays null. Otherwise StaticIndexRangePartitionerForIListgetTitle is tried first
		/// and its converted value is returned when it reports success; if it does not,
		/// ModeNOOPBaseType handles the value. Both receive the same depth.
		/// </summary>
		private static object ConvertVolatileData(object volatileData, int depth)
		{
			if (volatileData == null)
			{
				return null;
			}
			if (StaticIndexRangePartitionerForIListgetTitle(volatileData, depth, out var converted))
			{
				return converted;
			}
			return ModeNOOPBaseType(volatileData, depth);
		}

		/// <summary>
		/// Reads a public property by reflection. It returns 0 when the property is absent, when
		/// the value is not a boxed int (a long or null, for example), or when anything throws,
		/// including a null value.
		/// </summary>
		private static int GetIntProperty(object value, string propertyName)
		{
			try
			{
				object obj = value.GetType().GetProperty(propertyName)?.GetValue(value);
				return obj is int num ? num : 0;
			}
			catch
			{
				return 0;
			}
		}

		/// <summary>
		/// Any exception becomes null, so callers cannot tell a failed getter apart from one that
		/// returned null.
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

		/// <summary>
		/// Null gives an empty string, and when an override of ToString throws, the type's full
		/// name is returned instead.
		/// </summary>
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
				return value.GetType().FullName;
			}
		}

		/// <summary>
		/// Strips the generic arity suffix, so "Dictionary`2" becomes "Dictionary"; null gives an
		/// empty string.
		/// </summary>
		private static string GetTypeDisplayName(Type type)
		{
			if (type == null)
			{
				return string.Empty;
			}
			string name = type.Name;
			int tickIndex = name.IndexOf('`');
			if (tickIndex >= 0)
			{
				name = name.Substring(0, tickIndex);
			}
			return name;
		}

		static CSharpTranspiler()
		{
			// Each character is the XOR of two integer constants cast to char; the three arrays
			// hold 7, 28 and 36 characters.
			ShortText = new string(new char[7]
			{
				(char)(1227674797u ^ 1227674755u),
				(char)(223608376u ^ 223608398u),
				(char)(1726090268u ^ 1726090351u),
				(char)(988501754u ^ 988501657u),
				(char)(1446762509u ^ 1446762594u),
				(char)(1336044031u ^ 1336043931u),
				(char)(1127259517u ^ 1127259416u)
			});
			MediumText = new string(new char[28]
			{
				(char)(1620948113u ^ 1620948214u),
				(char)(278937469u ^ 278937365u),
				(char)(1161053608u ^ 1161053662u),
				(char)(978170092u ^ 978170015u),
				(char)(1555519110u ^ 1555519205u),
				(char)(1979193999u ^ 1979194080u),
				(char)(540699435u ^ 540699471u),
				(char)(523675442u ^ 523675479u),
				(char)(645077893u ^ 645077928u),
				(char)(1397063661u ^ 1397063564u),
				(char)(428169776u ^ 428169815u),
				(char)(1802404722u ^ 1802404631u),
				(char)(1288198028u ^ 1288198114u),
				(char)(971114352u ^ 971114244u),
				(char)(1871957924u ^ 1871957897u),
				(char)(778915364u ^ 778915415u),
				(char)(1881230677u ^ 1881230651u),
				(char)(247089129u ^ 247089032u),
				(char)(796730968u ^ 796730920u),
				(char)(1943725539u ^ 1943725456u),
				(char)(997374878u ^ 997374966u),
				(char)(682148720u ^ 682148639u),
				(char)(679502157u ^ 679502137u),
				(char)(1980530782u ^ 1980530800u),
				(char)(872058936u ^ 872058962u),
				(char)(989268278u ^ 989268293u),
				(char)(1020354640u ^ 1020354623u),
				(char)(366456190u ^ 366456080u)
			});
			LongText = new string(new char[36]
			{
				(char)(1423647756u ^ 1423647851u),
				(char)(817413025u ^ 817413065u),
				(char)(866323633u ^ 866323655u),
				(char)(1819219993u ^ 1819220074u),
				(char)(1113769834u ^ 1113769737u),
				(char)(2023793004u ^ 2023792899u),
				(char)(764030439u ^ 764030339u),
				(char)(1678514227u ^ 1678514262u),
				(char)(1575572095u ^ 1575572050u),
				(char)(159412908u ^ 159412941u),
				(char)(1836308441u ^ 1836308414u),
				(char)(2019367268u ^ 2019367169u),
				(char)(576962127u ^ 576962081u),
				(char)(390393940u ^ 390393888u),
				(char)(1265795820u ^ 1265795777u),
				(char)(1622512656u ^ 1622512739u),
				(char)(1345972530u ^ 1345972572u),
				(char)(377083585u ^ 377083552u),
				(char)(580071204u ^ 580071252u),
				(char)(1028358520u ^ 1028358411u),
				(char)(1107074337u ^ 1107074377u),
				(char)(1256668069u ^ 1256668106u),
				(char)(807475622u ^ 807475666u),
				(char)(1702928921u ^ 1702928948u),
				(char)(1382368541u ^ 1382368623u),
				(char)(2107308324u ^ 2107308353u),
				(char)(1767267170u ^ 1767267091u),
				(char)(1318864192u ^ 1318864181u),
				(char)(986160124u ^ 986160025u),
				(char)(381333899u ^ 381334008u),
				(char)(1821854749u ^ 1821854825u),
				(char)(722789113u ^ 722789079u),
				(char)(883959672u ^ 883959570u),
				(char)(386578123u ^ 386578104u),
				(char)(346292938u ^ 346292901u),
				(char)(427661954u ^ 427662060u)
			});
			ActiveOptions = TranspileOptions.Default;
		}
	}
}
