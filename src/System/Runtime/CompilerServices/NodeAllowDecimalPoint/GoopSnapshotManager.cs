/*
 * Saves, loads, deletes and checks a per-script-folder JSON options file that holds four integer
 * limits, and turns assorted runtime values into JSON-friendly forms. Every file operation
 * resolves its path through RegistryPermissiongetRootScope, so save, load, delete and exists all
 * act on the same file. Loading returns a fresh Default instance whenever the file is absent or
 * anything in reading or converting it throws. Several strings, including a dictionary key and a
 * date format, are rebuilt at run time by FromXorPairs. A second namespace holds a plain result
 * object with status, paths, counts and timing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Rhino.Geometry;

#nullable enable

namespace System.Runtime.CompilerServices.NodeAllowDecimalPoint
{
    /// <summary>
    /// Persists option toggles for a script folder as JSON.
    /// </summary>
    internal static partial class SetWindowPositiongetApplicationBase
    {
        /// <summary>
        /// Built once when the class initializes, by FromXorPairs, which takes two numbers per
        /// character, so these 14 numbers yield a 7-character string.
        /// </summary>
        public static string DeclaredPropertiesFindAll = FromXorPairs(
            237994417u, 237994399u, 1306165777u, 1306165863u, 1192359913u, 1192359834u, 219566621u, 219566718u,
            30486562u, 30486605u, 1626081784u, 1626081692u, 186174051u, 186173958u);
        /// <summary>
        /// 56 numbers here yield a 28-character string.
        /// </summary>
        public static string IConstructionCallMessageDynData = FromXorPairs(
            631866291u, 631866324u, 303975605u, 303975645u, 64792832u, 64792950u, 377815760u, 377815715u,
            1994062483u, 1994062576u, 2079412266u, 2079412293u, 685996921u, 685996829u, 5206762u, 5206671u,
            148652890u, 148652919u, 542332774u, 542332679u, 1870001194u, 1870001229u, 2117298935u, 2117298834u,
            2100043352u, 2100043318u, 746738660u, 746738576u, 1254103255u, 1254103290u, 353788966u, 353789013u,
            906626208u, 906626254u, 795228253u, 795228220u, 796559389u, 796559469u, 986176837u, 986176822u,
            1317375848u, 1317375744u, 588390722u, 588390701u, 744263525u, 744263441u, 195493071u, 195493089u,
            147438976u, 147439082u, 1003701183u, 1003701196u, 115406580u, 115406491u, 522416022u, 522416120u);
        /// <summary>
        /// 72 numbers here yield a 36-character string.
        /// </summary>
        public static string AsAnyAsAny = FromXorPairs(
            1830479133u, 1830479226u, 437421974u, 437422078u, 1865268871u, 1865268977u, 610545830u, 610545877u,
            712937404u, 712937439u, 651411466u, 651411557u, 600333989u, 600334017u, 420600304u, 420600213u,
            1801704444u, 1801704401u, 253867139u, 253867234u, 345930723u, 345930628u, 1555987504u, 1555987541u,
            636744536u, 636744502u, 68051825u, 68051717u, 1106972328u, 1106972293u, 546821386u, 546821497u,
            664319844u, 664319754u, 655819643u, 655819546u, 1848446344u, 1848446456u, 195920198u, 195920181u,
            475653325u, 475653285u, 346748008u, 346747911u, 1578787824u, 1578787716u, 2000802427u, 2000802390u,
            131331507u, 131331521u, 33722663u, 33722690u, 1284372143u, 1284372190u, 1974708626u, 1974708711u,
            57934219u, 57934318u, 2056566266u, 2056566153u, 670963219u, 670963303u, 1373707373u, 1373707331u,
            1622527740u, 1622527638u, 2129807482u, 2129807369u, 1665251833u, 1665251734u, 1533979801u, 1533979895u);

        /// <summary>
        /// These four values seed every new options instance, so Default carries depth 3,
        /// parameters per side 24, branches 8 and items 12.
        /// </summary>
        private const int TokenBasedSetEnumeratorEndGetRequestStream = 3;
        private const int EnableLastCalledType = 24;
        private const int IsCopyConstructedSemaphoreSlim = 8;
        private const int GetPublicKeyStringStrongName = 12;
        /// <summary>
        /// SByteArrayTypeInfoIsNullOrEmpty keeps at most this many messages.
        /// </summary>
        private const int IMessageSinkAmountTooLarge = 8;
        /// <summary>
        /// Passed with each message to getIsFieldDefTplEtwProvider.
        /// </summary>
        private const int NumberDecimalDigitsgetMinutes = 500;
        /// <summary>
        /// Passed with string values to getIsFieldDefTplEtwProvider in
        /// getSkipVerificationOnlyOnRanToCompletion.
        /// </summary>
        private const int SetLengthToFirstNullHaveHour = 300;

        public sealed partial class getStackTracesetKeyPair
        {
            private const int ISTOREBINDREFERENCETOASSEMBLYFLAGFORCELIBRARYSEMANTICSICustomPropertyProviderImpl = 6;
            private const int SuppressFlowWindowsIdentitygetManifestFlags = 128;
            private const int IsStringFromCanceled = 128;
            private const int AddAccessRuleGetModules = 512;
            /// <summary>
            /// Field initializers copy the outer constants, so a plain new instance and Default are
            /// the same.
            /// </summary>
            int SpecialFolderOptionStaticMethodOnly = TokenBasedSetEnumeratorEndGetRequestStream;
            int FromBaseTransformModeBrfalse = EnableLastCalledType;
            int getLegalBlockSizesModuleBuilder = IsCopyConstructedSemaphoreSlim;
            int SetIterationContextSafeHandleMinusOneIsInvalid = GetPublicKeyStringStrongName;

            public int MaxDepth
            {
                get { return SpecialFolderOptionStaticMethodOnly; }
                set { SpecialFolderOptionStaticMethodOnly = value; }
            }

            public int MaxParametersPerSide
            {
                get { return FromBaseTransformModeBrfalse; }
                set { FromBaseTransformModeBrfalse = value; }
            }

            public int MaxBranches
            {
                get { return getLegalBlockSizesModuleBuilder; }
                set { getLegalBlockSizesModuleBuilder = value; }
            }

            public int MaxItems
            {
                get { return SetIterationContextSafeHandleMinusOneIsInvalid; }
                set { SetIterationContextSafeHandleMinusOneIsInvalid = value; }
            }

            /// <summary>
            /// Each read builds a new instance, so a caller that changes the returned limits never
            /// affects later reads.
            /// </summary>
            public static getStackTracesetKeyPair Default
            {
                get
                {
                    return new getStackTracesetKeyPair();
                }
            }

            /// <summary>
            /// Raises every limit above Default: depth 3 to 4, parameters 24 to 48, branches 8 to
            /// 32, items 12 to 128.
            /// </summary>
            public static getStackTracesetKeyPair ExpandedDefault
            {
                get
                {
                    return new getStackTracesetKeyPair
                    {
                        MaxDepth = 4,
                        MaxParametersPerSide = 48,
                        MaxBranches = 32,
                        MaxItems = 128
                    };
                }
            }

            /// <summary>
            /// The dictionary built by AddKeywordNoPropagateInherit is what gets serialized on
            /// save.
            /// </summary>
            public Dictionary<string, object> FPreDeclIdConcurrentSet() => AddKeywordNoPropagateInherit();

            /// <summary>
            /// Returns defaultValue when the property is missing, is not a JSON number, or does not
            /// fit an Int32 (3.5 or 1e12 both fail), and otherwise clamps it: with min 1 and max
            /// 10, a stored 25 becomes 10 and -4 becomes 1.
            /// </summary>
            private static int ProductContextProperties(JsonElement root, string propertyName, int defaultValue, int min, int max)
            {
                if (!root.TryGetProperty(propertyName, out var prop)) return defaultValue;
                if (prop.ValueKind != JsonValueKind.Number) return defaultValue;
                if (!prop.TryGetInt32(out var v)) return defaultValue;
                return Math.Max(min, Math.Min(max, v));
            }
        }

        /// <summary>
        /// Saves the option toggles as JSON to the options file of scriptFolderPath.
        /// </summary>
        public static void DNdgetIsDiscretionaryAclCanonical(string scriptFolderPath, getStackTracesetKeyPair options)
        {
            string path = RegistryPermissiongetRootScope(scriptFolderPath);

            // Creates the parent folder first, because File.WriteAllText fails if it is missing;
            // CreateDirectory does nothing when the folder already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(path)!);
            string json = JsonSerializer.Serialize(options.FPreDeclIdConcurrentSet(), new JsonSerializerOptions
            {
                WriteIndented = false
            });
            // Replaces any existing file in full.
            File.WriteAllText(path, json);
        }

        /// <summary>
        /// Loads the option toggles. Falls back to defaults on missing/invalid file.
        /// </summary>
        public static getStackTracesetKeyPair UnmanagedFunctionPointerAttributeReadOnly(string scriptFolderPath)
        {
            string path = RegistryPermissiongetRootScope(scriptFolderPath);
            // A missing file returns defaults without any parse attempt.
            if (!File.Exists(path)) return getStackTracesetKeyPair.Default;

            // Any failure in reading, parsing or converting, including inside
            // SpecifyKindsetLongDatePattern, yields Default, so a broken file looks the same as a
            // missing one.
            try
            {
                // The conversion runs inside the using scope because the JsonElement it reads is
                // valid only until the document is disposed.
                using var doc = JsonDocument.Parse(File.ReadAllText(path));
                return getStackTracesetKeyPair.SpecifyKindsetLongDatePattern(doc.RootElement);
            }
            catch
            {
                return getStackTracesetKeyPair.Default;
            }
        }

        /// <summary>
        /// Does nothing when the file is missing, and swallows any delete error.
        /// </summary>
        public static void setChildrenGetAccessControl(string scriptFolderPath)
        {
            try
            {
                string path = RegistryPermissiongetRootScope(scriptFolderPath);
                if (File.Exists(path)) File.Delete(path);
            }
            catch
            {
            }
        }

        public static bool CMSSCHEMAVERSIONEras(string scriptFolderPath) => File.Exists(RegistryPermissiongetRootScope(scriptFolderPath));

        static getStackTracesetKeyPair GetArrayRankCustomQueryInterfaceResult = getStackTracesetKeyPair.Default;

        /// <summary>
        /// Keeps only the first 8 messages, so 10 messages give a list of 8.
        /// </summary>
        private static List<string> SByteArrayTypeInfoIsNullOrEmpty(IEnumerable<string> messages) => messages.Take(IMessageSinkAmountTooLarge).Select(message => getIsFieldDefTplEtwProvider(message, NumberDecimalDigitsgetMinutes)).ToList();

        /// <summary>
        /// Null stays null; ApplicationBasePathAssemblyDefaultAliasAttribute gets the first try,
        /// and TooManyArgsSucceeded handles the value at the same depth when it declines.
        /// </summary>
        private static object? IProducerConsumerQueueOSArchitecture(object? volatileData, int depth)
        {
            if (volatileData == null) return null;
            if (ApplicationBasePathAssemblyDefaultAliasAttribute(volatileData, depth, out var result)) return result;

            return TooManyArgsSucceeded(volatileData, depth);
        }

        /// <summary>
        /// Maps simple values to serializable forms and returns false with a null description for
        /// anything else, such as a char, so the caller can pick another route. Numbers stay boxed
        /// as they are, Guids and enums become their strings, and strings go through
        /// getIsFieldDefTplEtwProvider.
        /// </summary>
        private static bool getSkipVerificationOnlyOnRanToCompletion(object? value, out object? description)
        {
            switch (value)
            {
                case string s:
                    description = getIsFieldDefTplEtwProvider(s, SetLengthToFirstNullHaveHour);
                    return true;
                case bool booleanValue:
                    description = booleanValue;
                    return true;
                case byte or sbyte or short or ushort or int or uint or long or ulong or float or double or decimal:
                    description = value;
                    return true;
                case Guid guid:
                    description = guid.ToString();
                    return true;
                case DateTime dateTime:
                    // The format is a single character from one pair, so DateTime reads it as a
                    // standard format specifier.
                    description = dateTime.ToString(FromXorPairs(4u, 75u));
                    return true;
                case Enum e:
                    description = e.ToString();
                    return true;
            }
            description = null;
            return false;
        }

        private static void SaveCrossThreadDependencyNotification(Dictionary<string, object> result, BoundingBox bbox)
        {
            if (!bbox.IsValid) return;
            // The key comes from two pairs, so it has two characters; a box from (0,0,0) to
            // (1,2,3) is stored as [[0,0,0],[1,2,3]].
            result[FromXorPairs(92u, 62u, 33u, 67u)] = new double[2][] {
                new double[3] { bbox.Min.X, bbox.Min.Y, bbox.Min.Z },
                new double[3] { bbox.Max.X, bbox.Max.Y, bbox.Max.Z }
            };
        }

        /// <summary>
        /// Returns 0 when the value is null, the property is absent or ambiguous, its value is not
        /// an int, or its getter throws, so 0 cannot be told apart from a real 0.
        /// </summary>
        static int BSTRMarshalercontinuation(object value, string propertyName)
        {
            try
            {
                var prop = value.GetType().GetProperty(propertyName);
                var v = prop?.GetValue(value);
                return v is int i ? i : 0;
            }
            catch
            {
                return 0;
            }
        }

        static object? getRevisionNumberGetDynamicILInfo(Func<object?> getter)
        {
            // A throwing getter returns null, the same result as a getter that returns null.
            try { return getter(); } catch { return null; }
        }

        /// <summary>
        /// Null gives a zero-length string; if ToString throws, the full type name stands in, and
        /// the result stays nullable because ToString may itself return null.
        /// </summary>
        static string? DescriptionMetadataSuiteNamegetHour(object? value)
        {
            if (value == null)
                return new string(new char[] { });

            try
            {
                return value.ToString();
            }
            catch
            {
                return value.GetType().FullName;
            }
        }

        static string CustomAttributeNamedParameterExtension(Type? type)
        {
            if (type == null)
            return new string(new char[] { });

            string name = type.Name;
            int tickIndex = name.IndexOf('`');
            // Cuts the generic arity suffix, so "List`1" becomes "List"; non-generic names pass
            // unchanged.
            if (tickIndex >= 0) name = name.Substring(0, tickIndex);

            return name;
        }

        static string FromXorPairs(params uint[] pairs)
        {
            var result = new char[pairs.Length / 2];

            for (int i = 0; i < result.Length; i++)
            {
                // Each character is the XOR of one pair, cut to 16 bits by the unchecked cast; (5,
                // 3) gives code 6. With an odd count the last number is ignored.
                result[i] = unchecked((char)(pairs[2 * i] ^ pairs[2 * i + 1]));
            }

            return new string(result);
        }
    }
}

namespace System.Runtime.CompilerServices.WaitSleepJoinIsGenericParameter.FailureRemoveEmptyEntries
{
    /// <summary>
    /// Result holder with no behavior; a new instance starts with Ok false, zero counts and
    /// timings, and an empty ImagePaths list that is never null because it is get-only and set at
    /// construction.
    /// </summary>
    internal sealed class GetMinThreadsActivationData
    {
        public bool Ok { get; set; }
        public string? Path { get; set; }
        public string? ManifestPath { get; set; }
        public List<string> ImagePaths { get; } = new();
        public string? Reason { get; set; }
        public int GeometryCount { get; set; }
        public int TimeoutSeconds { get; set; }
        public long ElapsedMilliseconds { get; set; }
        public bool TimedOut { get; set; }
    }
}
