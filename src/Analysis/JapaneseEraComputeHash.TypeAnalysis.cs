/*
 * Turns arbitrary values into plain descriptions and keeps per-script-folder inspection limits on
 * disk. Settings live at the path that MdFieldInfoEntryPointIdentity derives from the folder.
 * SaveSettings writes InspectionOptions.ToDictionary() there as compact JSON, and LoadSettings
 * reads it back through getAddMethodGenericPar, falling back to Default when the file is missing
 * or unreadable. DescribeVolatileData first tries InternalsVisibleToAttributegetCurrentThread and
 * otherwise uses ReadBooleanEventFieldTags. The small helpers below swallow exceptions and return
 * a fallback (null, 0, an empty string or a type name), so one failing getter or ToString does not
 * abort a whole inspection.
 */
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using Rhino;
using Rhino.Geometry;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.Json;

namespace GhostWriter.Analysis
{
    internal static partial class ValueInspector
    {
        /// <summary>
        /// Built at type initialization from XOR pairs of constants, one char per pair. MediumLabel
        /// and LongLabel use the same pattern with 28 and 36 chars.
        /// </summary>
        public static string ShortLabel = new string(new char[7]
        {
            (char)(767065093u ^ 767065131u), (char)(2011873877u ^ 2011873827u), (char)(892234752u ^ 892234867u), (char)(1439211498u ^ 1439211401u), (char)(1763286485u ^ 1763286458u), (char)(335578206u ^ 335578170u),
            (char)(1915802481u ^ 1915802388u)
        });

        public static string MediumLabel = new string(new char[28]
        {
            (char)(374483971u ^ 374484068u), (char)(712435183u ^ 712435079u), (char)(407242932u ^ 407242946u), (char)(1983640797u ^ 1983640750u), (char)(1853838888u ^ 1853838923u), (char)(1141827947u ^ 1141827844u),
            (char)(748915136u ^ 748915108u), (char)(1256576881u ^ 1256576788u), (char)(2048762782u ^ 2048762803u), (char)(139388471u ^ 139388502u), (char)(122635003u ^ 122634908u), (char)(1485363968u ^ 1485364069u),
            (char)(166063901u ^ 166063987u), (char)(59503006u ^ 59503082u), (char)(2133113962u ^ 2133113927u), (char)(454686480u ^ 454686563u), (char)(974216073u ^ 974216167u), (char)(5126680u ^ 5126777u),
            (char)(1978953324u ^ 1978953244u), (char)(471101862u ^ 471101909u), (char)(754775712u ^ 754775752u), (char)(121009475u ^ 121009452u), (char)(1415284131u ^ 1415284183u), (char)(1169125934u ^ 1169125888u),
            (char)(587939237u ^ 587939279u), (char)(1701744919u ^ 1701744996u), (char)(601988148u ^ 601988187u), (char)(1219311644u ^ 1219311730u)
        });

        public static string LongLabel = new string(new char[36]
        {
            (char)(706668190u ^ 706668281u), (char)(2077164631u ^ 2077164607u), (char)(953761991u ^ 953761969u), (char)(2035805155u ^ 2035805072u), (char)(123256062u ^ 123255965u), (char)(587252978u ^ 587252893u),
            (char)(1022130777u ^ 1022130749u), (char)(320336988u ^ 320336953u), (char)(298134354u ^ 298134399u), (char)(124557461u ^ 124557556u), (char)(92262158u ^ 92262249u), (char)(1716568943u ^ 1716568842u),
            (char)(1204433889u ^ 1204433807u), (char)(1864704291u ^ 1864704343u), (char)(424597689u ^ 424597652u), (char)(1678921731u ^ 1678921840u), (char)(1339923999u ^ 1339924081u), (char)(1075322118u ^ 1075322215u),
            (char)(211698476u ^ 211698524u), (char)(1041178287u ^ 1041178332u), (char)(1702038850u ^ 1702038826u), (char)(219100752u ^ 219100735u), (char)(1720717864u ^ 1720717916u), (char)(2026990985u ^ 2026991012u),
            (char)(264083398u ^ 264083380u), (char)(345832332u ^ 345832425u), (char)(1433436956u ^ 1433437037u), (char)(357667574u ^ 357667459u), (char)(1171658110u ^ 1171658011u), (char)(150258980u ^ 150259031u),
            (char)(1011103003u ^ 1011103087u), (char)(339275788u ^ 339275810u), (char)(1740866498u ^ 1740866472u), (char)(416684503u ^ 416684452u), (char)(1909294625u ^ 1909294670u), (char)(234368407u ^ 234368505u)
        });

        /// <summary>
        /// These four defaults hold the same numbers as the field initializers in InspectionOptions
        /// (3, 24, 8, 12).
        /// </summary>
        private const int DefaultMaxDepth = 3;

        private const int DefaultMaxParametersPerSide = 24;

        private const int DefaultMaxBranches = 8;

        private const int DefaultMaxItems = 12;

        /// <summary>
        /// TruncateMessages uses the literal 8, which matches this value.
        /// </summary>
        private const int MaxMessages = 8;

        private const int MaxMessageLength = 500;

        private const int MaxStringLength = 300;

        /// <summary>
        /// Starts as its own fresh instance, because Default builds a new object on every access.
        /// </summary>
        private static InspectionOptions activeOptions = InspectionOptions.Default;

        public static bool HasSettings(string scriptFolderPath)
        {
            // Only reports whether the settings file exists. It does not check that the file
            // parses.
            return File.Exists(MdFieldInfoEntryPointIdentity(scriptFolderPath));
        }

        public static void SaveSettings(string scriptFolderPath, InspectionOptions options)
        {
            string path = MdFieldInfoEntryPointIdentity(scriptFolderPath);
            // The directory is created first because File.WriteAllText fails when the folder is
            // missing.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            string contents = JsonSerializer.Serialize(options.ToDictionary(), new JsonSerializerOptions
            {
                WriteIndented = false
            });
            File.WriteAllText(path, contents);
        }

        public static void DeleteSettings(string scriptFolderPath)
        {
            // Best effort: any IO or permission error is swallowed, so a caller cannot tell a
            // failed delete from a successful one.
            try
            {
                string path = MdFieldInfoEntryPointIdentity(scriptFolderPath);
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
            }
            catch
            {
            }
        }

        public static InspectionOptions LoadSettings(string scriptFolderPath)
        {
            string path = MdFieldInfoEntryPointIdentity(scriptFolderPath);
            if (!File.Exists(path))
            {
                // A missing file and a corrupt file both end in a fresh Default, so callers always
                // get a usable object.
                return InspectionOptions.Default;
            }

            try
            {
                using JsonDocument document = JsonDocument.Parse(File.ReadAllText(path));
                return InspectionOptions.getAddMethodGenericPar(document.RootElement);
            }
            catch
            {
                return InspectionOptions.Default;
            }
        }

        private static List<string> TruncateMessages(IEnumerable<string> messages)
        {
            // Keeps at most the first 8 messages and passes each through GetEncoderNoFlags with
            // MaxMessageLength 500. ToList materializes the lazy Take/Select so the source is
            // enumerated once.
            return messages.Take(8).Select((string message) => GetEncoderNoFlags(message, MaxMessageLength)).ToList();
        }

        private static object DescribeVolatileData(object volatileData, int depth)
        {
            // Null short-circuits before either describer is called, so neither one sees null.
            if (volatileData == null)
            {
                return null;
            }

            // The out result is used only when the call returns true. Otherwise
            // ReadBooleanEventFieldTags gets the same value and depth.
            if (InternalsVisibleToAttributegetCurrentThread(volatileData, depth, out var result))
            {
                return result;
            }

            return ReadBooleanEventFieldTags(volatileData, depth);
        }

        private static bool TryDescribeSimpleValue(object value, out object description)
        {
            // String is checked first, and only strings pass through GetEncoderNoFlags with the
            // 300 limit.
            if (value is string text)
            {
                description = GetEncoderNoFlags(text, MaxStringLength);
                return true;
            }

            if (value is bool flag)
            {
                description = flag;
                return true;
            }

            // Built-in numeric types are returned boxed as they are. Char is not listed, so a char
            // falls through every later check and the method returns false.
            if (value is byte || value is sbyte || value is short || value is ushort || value is int || value is uint || value is long || value is ulong || value is float || value is double || value is decimal)
            {
                description = value;
                return true;
            }

            if (value is Guid guid)
            {
                // Guid.ToString() with no argument uses the hyphenated "D" layout.
                description = guid.ToString();
                return true;
            }

            if (value is DateTime dateTime)
            {
                // DateTime.ToString reads a one-character format string as a standard format
                // specifier.
                description = dateTime.ToString(new string(new char[1] { (char)(160u ^ 0xEFu) }));
                return true;
            }

            if (value is Enum enumValue)
            {
                description = enumValue.ToString();
                return true;
            }

            // Description is set to null on the false path, so the out value is always assigned.
            description = null;
            return false;
        }

        private static void AddBoundingBox(Dictionary<string, object> result, BoundingBox bbox)
        {
            // An invalid box adds nothing, so the key is absent rather than holding bad
            // coordinates.
            if (bbox.IsValid)
            {
                string key = new string(new char[2] { (char)(214u ^ 0xB4u), (char)(150u ^ 0xF4u) });
                Point3d min = bbox.Min;
                Point3d max = bbox.Max;
                // Stored as two triples, min first: [[minX, minY, minZ], [maxX, maxY, maxZ]].
                result[key] = new double[2][]
                {
                    new double[3] { min.X, min.Y, min.Z },
                    new double[3] { max.X, max.Y, max.Z }
                };
            }
        }

        private static int GetIntProperty(object value, string propertyName)
        {
            try
            {
                // Returns 0 in several cases: no public property with that name, a value that is
                // not a boxed int (a long gives 0), or a getter that throws. A null value also
                // throws inside the try and ends in 0. A real 0 looks the same as a failure.
                if (!(value.GetType().GetProperty(propertyName)?.GetValue(value) is int result))
                {
                    return 0;
                }

                return result;
            }
            catch
            {
                return 0;
            }
        }

        private static object SafeGet(Func<object> getter)
        {
            try
            {
                // A getter that throws and one that returns null both give null, and the caller
                // cannot tell them apart.
                return getter();
            }
            catch
            {
                return null;
            }
        }

        private static string SafeToString(object value)
        {
            if (value == null)
            {
                // Null becomes an empty string rather than null.
                return new string(new char[0]);
            }

            try
            {
                return value.ToString();
            }
            catch
            {
                // If the value's ToString throws, its full type name is returned instead.
                return value.GetType().FullName;
            }
        }

        private static string GetShortTypeName(Type type)
        {
            if (type == null)
            {
                return new string(new char[0]);
            }

            string text = type.Name;
            // Strips generic arity: "List`1" has its backtick at index 4, so the result is "List".
            // Type.Name never includes type arguments.
            int num = text.IndexOf('`');
            if (num >= 0)
            {
                text = text.Substring(0, num);
            }

            return text;
        }

        public sealed partial class InspectionOptions
        {
            /// <summary>
            /// The setters on these four properties store any value without clamping. Only
            /// ReadClampedInt applies limits.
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
            /// Each access returns a new object, so changing one caller's copy never affects
            /// another caller.
            /// </summary>
            public static InspectionOptions Default => new InspectionOptions();

            /// <summary>
            /// Every value here is within the matching limit constant below.
            /// </summary>
            public static InspectionOptions ExpandedDefault => new InspectionOptions
            {
                MaxDepth = 4,
                MaxParametersPerSide = 48,
                MaxBranches = 32,
                MaxItems = 128
            };

            private int maxDepth = 3;

            private int maxParametersPerSide = 24;

            private int maxBranches = 8;

            private int maxItems = 12;

            /// <summary>
            /// Upper bounds for the four settings. ReadClampedInt receives its bounds as arguments.
            /// </summary>
            private const int DepthLimit = 6;

            private const int ParametersPerSideLimit = 128;

            private const int BranchesLimit = 128;

            private const int ItemsLimit = 512;

            public Dictionary<string, object> ToDictionary()
            {
                // SaveSettings serializes whatever dictionary this returns.
                return ISTOREENUMFILESFLAGINCLUDEMISSINGFILESContextMarshalException();
            }

            private static int ReadClampedInt(JsonElement root, string propertyName, int defaultValue, int min, int max)
            {
                // A missing property, or one holding a string, bool or null, yields defaultValue.
                if (!root.TryGetProperty(propertyName, out var value) || value.ValueKind != JsonValueKind.Number)
                {
                    return defaultValue;
                }

                // TryGetInt32 fails for fractions such as 3.5 and for numbers outside Int32, such
                // as 1e12, so those also fall back to the default.
                if (!value.TryGetInt32(out var result))
                {
                    return defaultValue;
                }

                // Min runs before Max. With bounds 1 and 128, an input of 200 gives Min(128, 200)
                // = 128, then Max(1, 128) = 128. An input of -5 gives 1.
                return Math.Max(min, Math.Min(max, result));
            }
        }
    }
}
