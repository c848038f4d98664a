/*
 * Turns Grasshopper and Rhino values into plain dictionaries, lists, strings and numbers that
 * serialize to JSON. The size of that output is bounded by depth, branch and item limits held in
 * DescriptionOptions. DescribeVolatileData is the entry point: it tries the data-tree form first
 * and otherwise hands off to DescribeValue. DescribeValue tries a fixed order of handlers: goo
 * unwrapping, scalars, geometry, known types, trees, generic collections, and finally a
 * type-name-and-text fallback. The static options field supplies the depth limit for every call.
 * The options can be saved to, loaded from or deleted as a small JSON file in the script folder.
 */
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace GhostWriter.src.Describing
{
    internal static partial class InputDescriber
    {
        /// <summary>
        /// Each character is the XOR of two integer constants, so the text is only formed when the
        /// type initializes; the next two fields are built the same way.
        /// </summary>
        public static string TextConstant1 = new string(new char[7]
        {
        (char) (839249783u ^ 839249753u),
        (char) (1890964379u ^ 1890964461u),
        (char) (1323816051u ^ 1323815936u),
        (char) (1213503945u ^ 1213503914u),
        (char) (1190348164u ^ 1190348267u),
        (char) (1483145634u ^ 1483145670u),
        (char) (1971049100u ^ 1971049193u)
        });
        public static string TextConstant2 = new string(new char[28]
        {
        (char) (266751703u ^ 266751664u),
        (char) (560936190u ^ 560936086u),
        (char) (1550717618u ^ 1550717636u),
        (char) (121714688u ^ 121714803u),
        (char) (1504311055u ^ 1504311148u),
        (char) (1320289421u ^ 1320289506u),
        (char) (22092831u ^ 22092923u),
        (char) (1565615890u ^ 1565615991u),
        (char) (1512692896u ^ 1512692877u),
        (char) (1501839614u ^ 1501839519u),
        (char) (1179068173u ^ 1179068266u),
        (char) (1092855939u ^ 1092856038u),
        (char) (646502858u ^ 646502820u),
        (char) (187784263u ^ 187784243u),
        (char) (1489909618u ^ 1489909599u),
        (char) (1739193628u ^ 1739193711u),
        (char) (726054327u ^ 726054361u),
        (char) (640772796u ^ 640772829u),
        (char) (193711151u ^ 193711199u),
        (char) (392796070u ^ 392796117u),
        (char) (576378460u ^ 576378420u),
        (char) (1726240868u ^ 1726240779u),
        (char) (170364809u ^ 170364925u),
        (char) (477576678u ^ 477576648u),
        (char) (561324357u ^ 561324335u),
        (char) (395053824u ^ 395053939u),
        (char) (10000233u ^ 10000134u),
        (char) (911498899u ^ 911499005u)
        });
        public static string TextConstant3 = new string(new char[36]
        {
        (char) (1210867896u ^ 1210867935u),
        (char) (1263044123u ^ 1263044211u),
        (char) (715550168u ^ 715550126u),
        (char) (1088129494u ^ 1088129445u),
        (char) (348507774u ^ 348507677u),
        (char) (1829608897u ^ 1829608878u),
        (char) (1889621244u ^ 1889621144u),
        (char) (226729078u ^ 226728979u),
        (char) (154564030u ^ 154563987u),
        (char) (1087576665u ^ 1087576632u),
        (char) (1737438037u ^ 1737438002u),
        (char) (805113475u ^ 805113574u),
        (char) (947849387u ^ 947849413u),
        (char) (1007637041u ^ 1007637061u),
        (char) (272178504u ^ 272178533u),
        (char) (187587097u ^ 187587178u),
        (char) (1711877213u ^ 1711877171u),
        (char) (645243400u ^ 645243497u),
        (char) (1144205305u ^ 1144205193u),
        (char) (1933125414u ^ 1933125461u),
        (char) (134944638u ^ 134944534u),
        (char) (782551069u ^ 782551154u),
        (char) (1621440175u ^ 1621440219u),
        (char) (656582859u ^ 656582886u),
        (char) (2106271084u ^ 2106271006u),
        (char) (1673327093u ^ 1673326992u),
        (char) (725979599u ^ 725979582u),
        (char) (381917262u ^ 381917243u),
        (char) (2061155327u ^ 2061155226u),
        (char) (1588359884u ^ 1588359871u),
        (char) (1921334667u ^ 1921334783u),
        (char) (1600250916u ^ 1600250890u),
        (char) (1996659500u ^ 1996659526u),
        (char) (1880017179u ^ 1880017256u),
        (char) (835327764u ^ 835327867u),
        (char) (1578706040u ^ 1578705942u)
        });
        /// <summary>
        /// These defaults seed each new DescriptionOptions. With a MaxDepth of 3, any value reached
        /// at depth 3 or deeper gets only the shallow form.
        /// </summary>
        private const int DefaultMaxDepth = 3;
        private const int DefaultMaxParametersPerSide = 24;
        private const int DefaultMaxBranches = 8;
        private const int DefaultMaxItems = 12;
        /// <summary>
        /// TrimMessages uses this cap and the next one. MaxStringLength caps string scalars in
        /// TryDescribeScalar.
        /// </summary>
        private const int MaxMessageCount = 8;
        private const int MaxMessageLength = 500;
        private const int MaxStringLength = 300;
        /// <summary>
        /// Shared by every describe call. DescribeValue reads MaxDepth from it, and it starts with
        /// the default values.
        /// </summary>
        private static DescriptionOptions options = DescriptionOptions.Default;
        /// <summary>
        /// Only checks that the file exists; the contents are not read or validated.
        /// </summary>
        public static bool OptionsFileExists(string scriptFolderPath) => File.Exists(GetOptionsFilePath(scriptFolderPath));

        /// <summary>
        /// Errors here are not caught and reach the caller, unlike DeleteOptions and LoadOptions.
        /// Any existing file is overwritten with compact JSON built from ToDictionary.
        /// </summary>
        public static void SaveOptions(string scriptFolderPath, DescriptionOptions options)
        {
            string filePath = GetOptionsFilePath(scriptFolderPath);
            // Creating the folder first keeps the write from failing when the script folder has no
            // options directory yet.
            Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            string json = JsonSerializer.Serialize(options.ToDictionary(), new JsonSerializerOptions
            {
                WriteIndented = false
            });
            File.WriteAllText(filePath, json);
        }

        /// <summary>
        /// Every exception is swallowed, so a missing file and a failed delete both end silently.
        /// </summary>
        public static void DeleteOptions(string scriptFolderPath)
        {
            try
            {
                string filePath = GetOptionsFilePath(scriptFolderPath);
                if (File.Exists(filePath))
                    File.Delete(filePath);
            }
            catch
            {
            }
        }

        /// <summary>
        /// A missing file, unreadable text or malformed JSON all yield a fresh Default. The result
        /// is returned and not stored in the static options field.
        /// </summary>
        public static DescriptionOptions LoadOptions(string scriptFolderPath)
        {
            string path = GetOptionsFilePath(scriptFolderPath);
            if (!File.Exists(path))
                return DescriptionOptions.Default;
            try
            {
                // JsonDocument rents pooled buffers, so it is disposed as soon as FromJson has
                // read the root.
                using (JsonDocument document = JsonDocument.Parse(File.ReadAllText(path)))
                {
                    return DescriptionOptions.FromJson(document.RootElement);
                }
            }
            catch
            {
                return DescriptionOptions.Default;
            }
        }

        /// <summary>
        /// Keeps at most the first 8 messages, each truncated to 500 characters; for example, 10
        /// messages become 8.
        /// </summary>
        private static List<string> TrimMessages(IEnumerable<string> messages)
        {
            return messages.Take(MaxMessageCount).Select(message => InputDescriber.Truncate(message, MaxMessageLength)).ToList();
        }

        /// <summary>
        /// A tree is checked before generic handling so it keeps its tree form. The depth is passed
        /// on unchanged.
        /// </summary>
        private static object DescribeVolatileData(object volatileData, int depth)
        {
            if (volatileData == null)
                return null;
            if (TryDescribeTree(volatileData, depth, out object result1))
                return result1;
            return DescribeValue(volatileData, depth);
        }

        /// <summary>
        /// Once depth reaches options.MaxDepth, only the shallow form is produced. For example,
        /// with MaxDepth 3, a goo at depth 2 unwraps to a value described at depth 3, which is
        /// shallow.
        /// </summary>
        private static object DescribeValue(object value, int depth)
        {
            if (value == null)
                return null;
            if (depth >= options.MaxDepth)
                return DescribeShallow(value);
            if (value is IGH_Goo igh_Goo)
            {
                object obj = null;
                // If ScriptVariable throws, obj stays null and the goo falls back to its shallow
                // form.
                try
                {
                    obj = igh_Goo.ScriptVariable();
                }
                catch
                {
                }
                // A valid goo is described through its script variable one level deeper; if that
                // variable is null or the goo itself, the shallow form is used. An invalid
                // goo is wrapped under a marker key with its shallow form.
                return igh_Goo.IsValid ? (obj != null && obj != value ? InputDescriber.DescribeValue(obj, depth + 1) : InputDescriber.DescribeShallow(value)) : new Dictionary<string, object>
                {
        {
                new string(new char[3]
                {
                    (char) (109u ^ 15u),
                    (char) (14u ^ 111u),
                    (char) (211u ^ 183u)
                }),
                InputDescriber.DescribeShallow(value)
        }
                };
            }
            if (TryDescribeScalar(value, out object output))
                return output;
            // Geometry is described without a depth increase, unlike unwrapped goo.
            if (value is GeometryBase geometryBase)
                return InputDescriber.DescribeGeometry(geometryBase);
            // Known types are tried before the tree and collection checks, so their specific form
            // wins over being listed as items.
            if (TryDescribeKnownType(value, out object objectValues))
                return objectValues;
            if (TryDescribeTree(value, depth, out object treeValues))
                return treeValues;
            if (value is IEnumerable source && !(value is string))
                return InputDescriber.DescribeCollection(source, value.GetType(), depth);
            // The last resort is a two-entry dictionary holding the arity-free type name and the
            // SafeToString text.
            return new Dictionary<string, object>
            {
        {
            new string(new char[1] { (char) (183u ^ 216u) }),
            InputDescriber.GetTypeName(value.GetType())
        },
        {
            new string(new char[1] { (char) (34u ^ 81u) }),
            InputDescriber.SafeToString(value)
        }
            };
        }

        /// <summary>
        /// Numbers are returned boxed and unchanged, and strings are cut to MaxStringLength. A
        /// boxed enum does not match the numeric patterns, so it reaches the Enum case and gives
        /// its name. Char is not listed, so it falls through to DescribeValue's fallback.
        /// </summary>
        private static bool TryDescribeScalar(object value, out object description)
        {
            switch (value)
            {
                case string a:
                    description = Truncate(a, MaxStringLength);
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
                    // A one-character standard format string is passed to DateTime.ToString.
                    description = dateTime.ToString(new string(new char[1]
          {
            (char) (39u ^ 104u)
          }));
                    return true;
                case Enum enum1:
                    description = enum1.ToString();
                    return true;
                default:
                    description = null;
                    return false;
            }
        }

        /// <summary>
        /// Looks the property up by name through reflection. A missing property, a value of another
        /// type such as long, or any exception yields 0, so 0 cannot be told apart from a real
        /// zero.
        /// </summary>
        private static int GetIntProperty(object value, string propertyName)
        {
            try
            {
                return value.GetType().GetProperty(propertyName)?.GetValue(value) is int num ? num : 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Null means either that the getter returned null or that it threw.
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
        /// Null gives an empty string, and a ToString that throws is replaced by the full type
        /// name.
        /// </summary>
        private static string SafeToString(object value)
        {
            if (value == null)
                return new string(new char[0]);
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
        /// Strips the generic arity suffix, so List`1 becomes List and Dictionary`2 becomes
        /// Dictionary; type arguments are not included.
        /// </summary>
        private static string GetTypeName(Type type)
        {
            if (type == null)
                return new string(new char[0]);
            string name = type.Name;
            int length = name.IndexOf('`');
            if (length >= 0)
                name = name.Substring(0, length);
            return name;
        }

        public sealed partial class DescriptionOptions
        {
            /// <summary>
            /// These are the upper bounds used when clamping. The property setters below store any
            /// value unchecked.
            /// </summary>
            private const int MaxDepthLimit = 6;
            private const int MaxParametersPerSideLimit = 128;
            private const int MaxBranchesLimit = 128;
            private const int MaxItemsLimit = 512;

            public int MaxDepth { get => maxDepth; set => maxDepth = value; }
            public int MaxParametersPerSide { get => maxParametersPerSide; set => maxParametersPerSide = value; }
            public int MaxBranches { get => maxBranches; set => maxBranches = value; }
            public int MaxItems { get => maxItems; set => maxItems = value; }
            /// <summary>
            /// A new instance is built on each access, so mutating one caller's copy never changes
            /// another's.
            /// </summary>
            public static DescriptionOptions Default => new DescriptionOptions();

            /// <summary>
            /// A larger preset that still sits within every limit above.
            /// </summary>
            public static DescriptionOptions ExpandedDefault => new DescriptionOptions
            {
                MaxDepth = 4,
                MaxParametersPerSide = 48,
                MaxBranches = 32,
                MaxItems = 128
            };

            private int maxDepth = DefaultMaxDepth;
            private int maxParametersPerSide = DefaultMaxParametersPerSide;
            private int maxBranches = DefaultMaxBranches;
            private int maxItems = DefaultMaxItems;

            public DescriptionOptions()
            {
            }

            public Dictionary<string, object> ToDictionary() => BuildDictionary();

            /// <summary>
            /// A missing property or a non-number yields the default. So does a number that is
            /// fractional or outside the int range, since TryGetInt32 fails. Any other number is
            /// clamped to the range from min to max; for example, 10 with max 6 becomes 6.
            /// </summary>
            private static int ReadClampedInt(JsonElement root, string propertyName, int defaultValue, int min, int max)
            {
                if (!root.TryGetProperty(propertyName, out JsonElement jsonElement) || jsonElement.ValueKind != JsonValueKind.Number)
                    return defaultValue;
                return !jsonElement.TryGetInt32(out int result) ? defaultValue : Math.Max(min, Math.Min(max, result));
            }
        }
    }
}
