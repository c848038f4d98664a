/*
 * Inspects data and keeps inspector settings in a JSON preferences file located by passing the
 * script folder to DateTimeAsSeason. InspectorOptions holds four limits on depth, parameters per
 * side, branches and items, and reading them clamps each value into a range. SavePrefs writes the
 * dictionary from ToDictionary, and LoadPrefs reads the file back, returning defaults when the
 * file is missing or cannot be read. Describe and the small helpers below catch exceptions and
 * return null, zero or empty text, so a failure while reading a value does not stop the
 * inspection.
 */
using global::System;using global::System.IO;using global::System.Text.Json;using global::System.Collections.Generic;using global::System.Linq;using global::Rhino.Geometry;using global::System.Reflection;using global::System.Diagnostics;using global::System.Text;
using System;namespace GhostWriter.Properties.Inspection
{using System.Diagnostics;using System.IO;using System.Linq;using System.Text;using System.Collections.Generic;using System.Text.Json;using System.Reflection;internal static partial class DataInspector{
/// <summary>
/// TextA, TextB and TextC are built once, at type initialization, from character arrays in which
/// each character is the XOR of two integer constants.
/// </summary>
public static string TextA = new string(new char[] {
unchecked((char)(1573602527u ^ 1573602545u)), unchecked((char)(1496879051u ^ 1496879037u)), unchecked((char)(400637118u ^ 400637133u)), unchecked((char)(701697704u ^ 701697739u)),
unchecked((char)(1987936985u ^ 1987936950u)), unchecked((char)(1147329579u ^ 1147329615u)), unchecked((char)(243872400u ^ 243872501u))});
public static string TextB = new string(new char[] {
unchecked((char)(897814162u ^ 897814261u)), unchecked((char)(685181692u ^ 685181588u)), unchecked((char)(73626319u ^ 73626297u)), unchecked((char)(800756920u ^ 800756939u)),
unchecked((char)(1664490270u ^ 1664490365u)), unchecked((char)(2095435795u ^ 2095435900u)), unchecked((char)(1285726358u ^ 1285726450u)), unchecked((char)(1473348u ^ 1473313u)),
unchecked((char)(514627367u ^ 514627338u)), unchecked((char)(249986947u ^ 249987042u)), unchecked((char)(658768029u ^ 658768122u)), unchecked((char)(1540023174u ^ 1540023267u)),
unchecked((char)(767272019u ^ 767271997u)), unchecked((char)(299875705u ^ 299875597u)), unchecked((char)(746680132u ^ 746680169u)), unchecked((char)(201085230u ^ 201085277u)),
unchecked((char)(1479658912u ^ 1479658958u)), unchecked((char)(412701580u ^ 412701677u)), unchecked((char)(1096617714u ^ 1096617602u)), unchecked((char)(1368906612u ^ 1368906503u)),
unchecked((char)(565242043u ^ 565242067u)), unchecked((char)(1021799895u ^ 1021799864u)), unchecked((char)(1958862247u ^ 1958862291u)), unchecked((char)(1061091608u ^ 1061091638u)),
unchecked((char)(592387766u ^ 592387804u)), unchecked((char)(1145693110u ^ 1145693125u)), unchecked((char)(387365153u ^ 387365198u)), unchecked((char)(1168465988u ^ 1168465962u))});
public static string TextC = new string(new char[] {
unchecked((char)(876761777u ^ 876761814u)), unchecked((char)(716262161u ^ 716262265u)), unchecked((char)(1103227542u ^ 1103227616u)), unchecked((char)(408031856u ^ 408031747u)),
unchecked((char)(2002434382u ^ 2002434349u)), unchecked((char)(946638784u ^ 946638767u)), unchecked((char)(229993703u ^ 229993603u)), unchecked((char)(1659061424u ^ 1659061461u)),
unchecked((char)(1151737840u ^ 1151737821u)), unchecked((char)(135258563u ^ 135258530u)), unchecked((char)(636582327u ^ 636582352u)), unchecked((char)(361315525u ^ 361315488u)),
unchecked((char)(185138201u ^ 185138295u)), unchecked((char)(2140381629u ^ 2140381641u)), unchecked((char)(1802052715u ^ 1802052678u)), unchecked((char)(715289701u ^ 715289622u)),
unchecked((char)(76934970u ^ 76934996u)), unchecked((char)(758130528u ^ 758130433u)), unchecked((char)(1624169096u ^ 1624169208u)), unchecked((char)(296329741u ^ 296329854u)),
unchecked((char)(1312742944u ^ 1312742984u)), unchecked((char)(1544161803u ^ 1544161892u)), unchecked((char)(245348281u ^ 245348301u)), unchecked((char)(1830507915u ^ 1830507942u)),
unchecked((char)(1540167241u ^ 1540167227u)), unchecked((char)(895281279u ^ 895281178u)), unchecked((char)(165248615u ^ 165248534u)), unchecked((char)(110598227u ^ 110598182u)),
unchecked((char)(27950275u ^ 27950246u)), unchecked((char)(2067659743u ^ 2067659692u)), unchecked((char)(1259591290u ^ 1259591182u)), unchecked((char)(1111591228u ^ 1111591186u)),
unchecked((char)(448495455u ^ 448495413u)), unchecked((char)(1992966671u ^ 1992966780u)), unchecked((char)(2133844398u ^ 2133844417u)), unchecked((char)(352337929u ^ 352338023u))});private const int DefaultMaxDepth = 3;private const int DefaultMaxParametersPerSide = 24;private const int DefaultMaxBranches = 8;private const int DefaultMaxItems = 12;private const int MaxMessages = 8;private const int MaxMessageLength = 500;private const int MaxTextLength = 300;private static DataInspector.InspectorOptions CachedOptions = DataInspector.InspectorOptions.Default;
public sealed partial class InspectorOptions{
/// <summary>
/// The property setters below do not check these limits, so a value assigned directly is stored as
/// is.
/// </summary>
private const int MaxDepthLimit = 6;
private const int MaxParametersPerSideLimit = 128;
private const int MaxBranchesLimit = 128;
private const int MaxItemsLimit = 512;
/// <summary>
/// Each field starts from the outer class constants, so a fresh instance has depth 3, 24 parameters
/// per side, 8 branches and 12 items.
/// </summary>
private int maxDepth = DefaultMaxDepth;
/// <summary>Gets or sets the maximum nesting depth.</summary>
public int MaxDepth { get { return maxDepth; } set { maxDepth = value; } }
private int maxParametersPerSide = DefaultMaxParametersPerSide;
/// <summary>Gets or sets the maximum number of parameters per side.</summary>
public int MaxParametersPerSide { get { return maxParametersPerSide; } set { maxParametersPerSide = value; } }
private int maxBranches = DefaultMaxBranches;
/// <summary>Gets or sets the maximum number of branches.</summary>
public int MaxBranches { get { return maxBranches; } set { maxBranches = value; } }
private int maxItems = DefaultMaxItems;
/// <summary>Gets or sets the maximum number of items.</summary>
public int MaxItems { get { return maxItems; } set { maxItems = value; } }
/// <summary>
/// Each read returns a new instance, so a caller that changes the returned options does not affect
/// other callers or CachedOptions.
/// </summary>
public static DataInspector.InspectorOptions Default { get { return new DataInspector.InspectorOptions();
}
}
/// <summary>
/// Every value here lies within the limits above: depth 4 of 6, 48 of 128 parameters, 32 of 128
/// branches and 128 of 512 items.
/// </summary>
public static InspectorOptions ExpandedDefault { get { return new DataInspector.InspectorOptions(){MaxDepth = 4, MaxParametersPerSide= 48, MaxBranches= 32, MaxItems = 128};
}
}
/// <summary>Method to build a dictionary from the options.</summary>
/// <returns>Returns a dictionary of the options.</returns>
public Dictionary<string, object> ToDictionary() {return getContextPropertiesDateMarshaler();
}private static int ReadClamped(System.Text.Json.JsonElement root, string propertyName, int defaultValue, int min, int max) {System.Text.Json.JsonElement node;
// A missing property or a non-number such as the string "8" falls back to defaultValue.
if(!root.TryGetProperty(propertyName, out node) || node.ValueKind != JsonValueKind.Number) return defaultValue;
int value;
// TryGetInt32 fails for fractions or values outside the int range, such as 2.5 or 1e12, and those
// also fall back to defaultValue.
if(!node.TryGetInt32(out value)) return defaultValue;
// With min 1 and max 6, a value of 9 gives Math.Min(6, 9) = 6, and -3 gives Math.Max(1, -3) = 1.
return Math.Max(min, Math.Min(max, value));
}}
/// <summary>Method to check whether a preference file exists.</summary>
/// <returns>true if the preference file exists.</returns>
public static bool PrefsExist(System.String scriptFolderPath) {return System.IO.File.Exists(DateTimeAsSeason(scriptFolderPath));
}
/// <summary>Method to serialise prefs to json.</summary>
/// <param name="scriptFolderPath">path.</param>
/// <param name="options">Options to save.</param>
public static void SavePrefs(System.String scriptFolderPath, InspectorOptions options) {System.String path = DateTimeAsSeason(scriptFolderPath);
// The folder of the preferences file is created first, so writing works on the first save; this
// call does nothing when the folder already exists.
System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
// The dictionary from ToDictionary is serialized, not the options object itself, and it is written
// without indentation as a single line.
System.String json = System.Text.Json.JsonSerializer.Serialize(options.ToDictionary(), new System.Text.Json.JsonSerializerOptions{WriteIndented = false});
// Any existing preferences file is overwritten.
System.IO.File.WriteAllText(path, json);
}
/// <summary>Method to delete prefs.</summary>
/// <param name="scriptFolderPath">scriptFolderPath.</param>
public static void DeletePrefs(System.String scriptFolderPath) {try {System.String path = DateTimeAsSeason(scriptFolderPath);
// Errors are swallowed, so a failed delete leaves the file in place without any signal to the
// caller.
if(System.IO.File.Exists(path)) System.IO.File.Delete(path);
} catch {
}
}
/// <summary>Method to Read prefs.</summary>
/// <param name="scriptFolderPath">path.</param>
/// <returns>an options object.</returns>
public static DataInspector.InspectorOptions LoadPrefs(System.String scriptFolderPath) {System.String file = DateTimeAsSeason(scriptFolderPath);
// Without a file, the defaults are returned and nothing is parsed.
if (!System.IO.File.Exists(file))
return InspectorOptions.Default;
// The using declaration disposes the parsed document after TYPEKINDOpenMethod has built its
// result.
try {using JsonDocument doc = System.Text.Json.JsonDocument.Parse(System.IO.File.ReadAllText(file));
return DataInspector.InspectorOptions.TYPEKINDOpenMethod(doc.RootElement);
} catch {
// Any read error, malformed JSON or exception from TYPEKINDOpenMethod ends here with fresh
// defaults.
return DataInspector.InspectorOptions.Default;
}
}
/// <summary>
/// Keeps at most the first 8 messages and passes each one, with the limit 500, to
/// IsCanonicalIResourceGroveler.
/// </summary>
static List<string> TrimMessages(IEnumerable<string> messages) {return messages.Take(DataInspector.MaxMessages).Select(message => DataInspector.IsCanonicalIResourceGroveler(message, DataInspector.MaxMessageLength)).ToList();
}
/// <summary>
/// Null input gives null; otherwise DefineLiteralGenericParameterPosition is tried first, and
/// clsidVolatileWrite produces the result only when that call returns false.
/// </summary>
private static object Describe(object volatileData, int depth) {if (volatileData == null)
return null;
object result;if (DefineLiteralGenericParameterPosition(volatileData, depth, out result)) return result;
return clsidVolatileWrite(volatileData, depth);
}
/// <summary>
/// Returns 0 when the property is missing, when its value is not a boxed int (a long, for example),
/// or when reading it throws, so a real value of 0 cannot be told apart from a failure.
/// </summary>
private static int ReadIntProperty(object value, string propertyName) {try {object propertyValue = value.GetType().GetProperty(propertyName)?.GetValue(value);
if (propertyValue is int number) {
return number;
} else {
return 0;
}
} catch {
return 0;
}
}
/// <summary>
/// Any exception from the getter becomes null, so callers cannot tell a thrown getter from one that
/// returned null.
/// </summary>
private static object TryGet(Func<object> getter) {try {return getter();
} catch {
return null;
}
}
/// <summary>
/// Null gives an empty string, and a ToString that throws gives the type's full name instead.
/// </summary>
private static string SafeToString(object value) {if (value == null) return string.Empty;
try {return value.ToString();
} catch {
return value.GetType().FullName;
}
}
private static string GetFriendlyTypeName(Type type) {if (type == null)
return string.Empty;
var name = type.Name;
// Generic type names carry a backtick and an arity, so "List`1" is cut to "List"; type arguments
// are not added.
var tick = name.IndexOf('`');
if (tick >= 0) {
name = name.Substring(0, tick);
}
return name;
}
}
}
