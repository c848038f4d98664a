/*
 * Stores per-script-folder options as a JSON sidecar file and turns runtime values into
 * serializable forms. Save, Load, Exists and Delete all take their file path from
 * AssemblyReferenceFlagsLocked given the script folder. Load falls back to fresh defaults when the
 * file is missing or cannot be read. NormalizeValue tries a fixed order of conversions and
 * recurses through unwrapped and nested values, stopping at the depth held in the shared
 * CurrentOptions. Keys and names are built at type initialization by FromPairs.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace GhostWriter.ScriptContext
{
	internal static partial class ScriptContextSidecar
	{
		/// <summary>
		/// FromPairs turns each consecutive pair of values into one character, so these fourteen
		/// numbers give seven characters.
		/// </summary>
		public static string SidecarFolderName = FromPairs(
			1661522008, 1661522038, 1424166219, 1424166205, 360426964, 360426919, 463055017, 463055050,
			4507706, 4507733, 449447850, 449447886, 1112599114, 1112599087);

		public static string SidecarFileName = FromPairs(
			1795703541, 1795703442, 867850257, 867850361, 1187508048, 1187508006, 1795513585, 1795513474,
			1426157845, 1426157942, 438692630, 438692729, 1074689943, 1074690035, 814693871, 814693770,
			413408083, 413408126, 608531555, 608531458, 1568063196, 1568063163, 1050938168, 1050938205,
			2074064572, 2074064594, 543975312, 543975396, 1362741041, 1362741020, 1258686728, 1258686843,
			1148503453, 1148503539, 1841518260, 1841518293, 797692911, 797692831, 443737382, 443737429,
			1529745430, 1529745534, 1260691353, 1260691446, 1552213907, 1552213991, 574125176, 574125142,
			252587477, 252587455, 599082004, 599082087, 974755625, 974755654, 1076803428, 1076803338);

		public static string SidecarDescription = FromPairs(
			1726199944, 1726200047, 1978633385, 1978633409, 2062873402, 2062873420, 1578208001, 1578208114,
			1516973241, 1516973274, 521383462, 521383497, 1281422536, 1281422508, 1308098283, 1308098190,
			1201646769, 1201646748, 385935579, 385935546, 670998474, 670998445, 877680228, 877680129,
			1522704147, 1522704253, 19894210, 19894198, 1451368956, 1451368913, 1416814032, 1416813987,
			270369387, 270369285, 1662958421, 1662958388, 1350482569, 1350482681, 695033101, 695033214,
			852330664, 852330688, 355873807, 355873888, 1353947927, 1353948003, 949216612, 949216585,
			1321475580, 1321475470, 1442344682, 1442344591, 2090119412, 2090119301, 1941911068, 1941911145,
			1620335926, 1620335955, 1801097923, 1801097904, 1263897063, 1263896979, 280223133, 280223155,
			835967544, 835967570, 1921028755, 1921028832, 486169212, 486169107, 188042616, 188042518);

		/// <summary>
		/// These defaults seed the SidecarOptions field initializers, so a freshly built options
		/// object carries them.
		/// </summary>
		private const int DefaultMaxDepth = 3;
		private const int DefaultMaxParametersPerSide = 24;
		private const int DefaultMaxBranches = 8;
		private const int DefaultMaxItems = 12;
		/// <summary>
		/// TrimMessages uses these two limits.
		/// </summary>
		private const int MaxMessages = 8;
		private const int MaxMessageLength = 500;
		private const int MaxPreviewLength = 300;

		/// <summary>
		/// Each key is built by FromPairs; BoxKey is the entry AddBoundingBox writes.
		/// </summary>
		private static readonly string InvalidGooKey = FromPairs(73, 43, 19, 114, 15, 107);
		private static readonly string TypeKey = FromPairs(31, 112);
		private static readonly string TextKey = FromPairs(156, 239);
		private static readonly string BoxKey = FromPairs(192, 162, 223, 189);

		/// <summary>
		/// Shared static state: NormalizeValue reads MaxDepth from here on every call, so changing
		/// it affects every later normalization.
		/// </summary>
		private static SidecarOptions CurrentOptions = SidecarOptions.Default;

		// ── Serialized options model ────────────────────────────────────────

		public sealed partial class SidecarOptions
		{
			public int MaxDepth
			{
				get { return maxDepth; }
				set { maxDepth = value; }
			}

			public int MaxParametersPerSide
			{
				get { return maxParametersPerSide; }
				set { maxParametersPerSide = value; }
			}

			public int MaxBranches
			{
				get { return maxBranches; }
				set { maxBranches = value; }
			}

			public int MaxItems
			{
				get { return maxItems; }
				set { maxItems = value; }
			}

			public static SidecarOptions Default
			{
				// A new instance on each read, so a caller can change its values without affecting
				// any other caller.
				get { return new SidecarOptions(); }
			}

			public static SidecarOptions ExpandedDefault
			{
				get
				{
					// Each of these values is larger than the matching Default value.
					return new SidecarOptions
					{
						MaxDepth = 4,
						MaxParametersPerSide = 48,
						MaxBranches = 32,
						MaxItems = 128
					};
				}
			}

			private const int MaxDepthLimit = 6;
			private const int MaxParametersPerSideLimit = 128;
			private const int MaxBranchesLimit = 128;
			private const int MaxItemsLimit = 512;

			private int maxDepth = DefaultMaxDepth;
			private int maxParametersPerSide = DefaultMaxParametersPerSide;
			private int maxBranches = DefaultMaxBranches;
			private int maxItems = DefaultMaxItems;

			public System.Collections.Generic.Dictionary<string, object> ToDictionary()
			{
				// Save serializes whatever dictionary this returns.
				return IconFileSafeCertContextHandle();
			}

			/// <summary>
			/// Returns defaultValue when the property is missing, is not a JSON number, or does not
			/// fit an Int32 (for example 2.5 or 3e10). Otherwise the value is clamped: with min 1
			/// and max 6, 9 becomes 6 and -2 becomes 1.
			/// </summary>
			private static int ReadClampedInt(System.Text.Json.JsonElement root, string propertyName, int defaultValue, int min, int max)
			{
				if (!root.TryGetProperty(propertyName, out System.Text.Json.JsonElement element) || element.ValueKind != System.Text.Json.JsonValueKind.Number) return defaultValue;
				if (!element.TryGetInt32(out int value)) return defaultValue;
				return Math.Max(min, Math.Min(max, value));
			}
		}

		// ── Static persistence helpers ───────────────────────────────────────

		public static bool Exists(string scriptFolderPath)
		{
			// Only checks that the file exists; its contents are not read.
			return System.IO.File.Exists(AssemblyReferenceFlagsLocked(scriptFolderPath));
		}

		public static void Save(string scriptFolderPath, SidecarOptions options)
		{
			string filePath = AssemblyReferenceFlagsLocked(scriptFolderPath);
			// The sidecar's folder may not exist yet; CreateDirectory makes it, and does nothing
			// if it already exists.
			System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(filePath));
			// Writes compact JSON with no indentation and replaces any earlier file.
			string json = System.Text.Json.JsonSerializer.Serialize(options.ToDictionary(), new System.Text.Json.JsonSerializerOptions { WriteIndented = false });
			System.IO.File.WriteAllText(filePath, json);
		}

		public static void Delete(string scriptFolderPath)
		{
			// Any exception during path building or deletion is swallowed, so a file that cannot
			// be deleted stays in place with no error raised.
			try
			{
				string filePath = AssemblyReferenceFlagsLocked(scriptFolderPath);
				if (System.IO.File.Exists(filePath)) System.IO.File.Delete(filePath);
			}
			catch { }
		}
		
		public static SidecarOptions Load(string scriptFolderPath)
		{
			string filePath = AssemblyReferenceFlagsLocked(scriptFolderPath);
			// No file means defaults, not an error.
			if (!System.IO.File.Exists(filePath)) return SidecarOptions.Default;
			try
			{
				// Read and parse failures, and any exception thrown while building options from
				// the root element, all end in the catch below and return defaults.
				using var doc = System.Text.Json.JsonDocument.Parse(System.IO.File.ReadAllText(filePath));
				return SidecarOptions.getElementTypeIgnorableSymbol(doc.RootElement);
			}
			catch { return SidecarOptions.Default; }
		}

		// ── Private helpers ──────────────────────────────────────────────────

		private static string FromPairs(params uint[] pairs)
		{
			// Only whole pairs count; an odd trailing value is ignored. Example: the pair (5, 3)
			// gives the character with code 5 XOR 3 = 6.
			var chars = new char[pairs.Length / 2];
			for (int i = 0; i < chars.Length; i++)
				chars[i] = (char)(pairs[2 * i] ^ pairs[2 * i + 1]);
			return new string(chars);
		}
		
		private static List<string> TrimMessages(IEnumerable<string> messages)
		{
			// Keeps at most the first 8 messages and passes each, with the limit 500, to
			// UIContextExportsFilePath.
			return messages.Take(MaxMessages).Select(message => UIContextExportsFilePath(message, MaxMessageLength)).ToList();
		}

		private static object NormalizeVolatileData(object volatileData, int depth)
		{
			if (volatileData == null) return null;

			// CodePageIndexMinutes gets the first attempt here, before any of the checks
			// NormalizeValue makes.
			if (CodePageIndexMinutes(volatileData, depth, out object codep))
				return codep;

			return NormalizeValue(volatileData, depth);
		}

		private static object NormalizeValue(object value, int depth)
		{
			if (value == null) return null;
			// With the default MaxDepth of 3, a value reached at depth 3 goes to autoFlushSoap
			// without any further inspection.
			if (depth >= CurrentOptions.MaxDepth) return autoFlushSoap(value);

			if (value is Grasshopper.Kernel.Types.IGH_Goo goo)
			{
				object unwrapped = null;
				// ScriptVariable may throw. A failure leaves unwrapped null, and a valid goo then
				// keeps its own form below.
				try { unwrapped = goo.ScriptVariable(); } catch { }
				// Recurses only when unwrapping produced a different, non-null object. This avoids
				// an endless loop when a goo returns itself.
				if (goo.IsValid && unwrapped != null && unwrapped != value)
					return NormalizeValue(unwrapped, depth + 1);
				// A valid goo that could not be unwrapped into a different object is passed on as
				// it stands.
				if (goo.IsValid)
					return autoFlushSoap(value);
				// An invalid goo is wrapped under InvalidGooKey.
				return new Dictionary<string, object>
				{
					[InvalidGooKey] = autoFlushSoap(value)
				};
			}

			// The checks run in a fixed order: primitive, geometry,
			// ThreadPoolCallBackFinalStringMapped, CodePageIndexMinutes, enumerable, then the
			// type-and-text fallback. The first one that matches decides the result.
			if (URLIOException(value, out object primitive))
				return primitive;

			if (value is Rhino.Geometry.GeometryBase geom)
				return ContractExceptionWriteAllText(geom);

			if (ThreadPoolCallBackFinalStringMapped(value, out object sc))
				return sc;

			if (CodePageIndexMinutes(value, depth, out object codeValue))
				return codeValue;

			// Strings are excluded, so a string is never walked character by character as a
			// collection.
			if (value is System.Collections.IEnumerable enumerable && !(value is string))
				return InfrastructureASMCACHE(enumerable, value.GetType(), depth);

			// Last resort: a short type name plus its text, for example "List" rather than
			// "List`1".
			return new Dictionary<string, object>
			{
				[TypeKey] = GetTypeDisplayName(value.GetType()),
				[TextKey] = SafeToString(value)
			};
		}
		
		private static void AddBoundingBox(Dictionary<string, object> result, Rhino.Geometry.BoundingBox bbox)
		{
			// An invalid box adds nothing, so result has no box entry.
			if (!bbox.IsValid) return;
			// Two three-element arrays, minimum corner first, then maximum corner.
			result[BoxKey] = new double[][]
			{
				new double[] { bbox.Min.X, bbox.Min.Y, bbox.Min.Z },
				new double[] { bbox.Max.X, bbox.Max.Y, bbox.Max.Z },
			};
		}

		private static int ReadIntProperty(object value, string propertyName)
		{
			try
			{
				var property = value.GetType().GetProperty(propertyName);
				object propertyValue = property == null ? null : property.GetValue(value);
				// Returns 0 when the property is missing, when its value is not an int (a long,
				// for example), or when reading it throws.
				return propertyValue is int ? (int)propertyValue : 0;
			}
			catch { return 0; }
		}

		private static object TryGet(Func<object> getter)
		{
			// Any exception becomes null, so a null result cannot be told apart from a getter that
			// returned null.
			try { return getter(); } catch { return null; }
		}

		private static string SafeToString(object value)
		{
			if (value == null) return string.Empty;
			// When ToString throws, the full type name stands in for the text.
			try { return value.ToString(); }
			catch { return value.GetType().FullName; }
		}

		private static string GetTypeDisplayName(Type type)
		{
			if (type == null) return string.Empty;
			string name = type.Name;
			// Cuts off the generic arity suffix, so "Dictionary`2" becomes "Dictionary"; names
			// without a backtick are returned unchanged.
			int pos = name.IndexOf('`');
			if (pos >= 0) name = name.Substring(0, pos);
			return name;
		}
	}
}
