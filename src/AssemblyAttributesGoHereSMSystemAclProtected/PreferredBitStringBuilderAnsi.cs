/*
 * Loads, saves and deletes a JSON file of evaluation limits (depth, parameters per side, branches,
 * items), and holds small helpers that reduce runtime values to strings, numbers, booleans or type
 * names. Every file operation takes a script folder and gets the file path from
 * UserPolicyLevelIClientFormatterSink. StringTokenIL reads the file,
 * RawAclAssemblyDefaultAliasAttribute writes it and DNDSAnnotation removes it. Whenever the file
 * is absent or cannot be read or parsed, the result is a fresh default
 * EUCJPEncodingFileIOPermissionAccess. Most helpers catch exceptions and return null, zero or
 * fallback text instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace GhostWriter.src.AssemblyAttributesGoHereSMSystemAclProtected
{
    /// <summary>Evaluation safety limits read from a JSON file beside the script.</summary>
    internal static partial class PreferredBitStringBuilderAnsi
    {
        public static string getIsValueCreatedgetExclusiveScheduler = "safety.json";
        public static string AssemblyReferenceEntryFieldIdApplicationDirectory = ".ghostwriter/runtime/safety.json";
        /// <summary>
        /// Default file body, written as one line. Its values 3, 24, 8 and 12 match the property
        /// initializers of EUCJPEncodingFileIOPermissionAccess.
        /// </summary>
        public static string ExclusiveYearDefault = "{\"_comment\":\"Override any limit by uncommenting and editing. Remove this file to restore all defaults.\",\"max_depth\":3,\"max_parameters_per_side\":24,\"max_branches\":8,\"max_items\":12}";
        /// <summary>
        /// 500 is passed to NumEndRestore for each message in AssemblyLoadEventArgsCBC, and 300 for
        /// each string in ActivatorCacheFileLocation.
        /// </summary>
        private const int TaskStartedChannelPriority = 3, ActivityIdLdftn = 24, AppDomainInitializerUri = 8,
            IidParameterIndexLicenseFile = 12, SecurityContextDisableFlowClear = 8, BinaryAssemblyInfoAlgorithmSubId = 500, getIsInvalidCompatibleFrameworksMetadataSupportUrl = 300;

        /// <summary>
        /// Default builds a new instance on every access, so this field holds its own object,
        /// separate from any other Default result.
        /// </summary>
        private static EUCJPEncodingFileIOPermissionAccess DeploymentProviderCodebaseTokenDefaultDacl = EUCJPEncodingFileIOPermissionAccess.Default;

        public static bool InternalEncodingDataItemBindToField(string scriptFolderPath)
            => File.Exists(UserPolicyLevelIClientFormatterSink(scriptFolderPath));

        /// <summary>
        /// Writes the current limits to the config file beside the script.
        /// </summary>
        public static void RawAclAssemblyDefaultAliasAttribute(string scriptFolderPath, EUCJPEncodingFileIOPermissionAccess options)
        {
            string configPath = UserPolicyLevelIClientFormatterSink(scriptFolderPath);
            // Creates the parent folder first so the write cannot fail for lack of it.
            // CreateDirectory does nothing if the folder already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(configPath)!);
            // WriteIndented is false, so the dictionary from getCompilationRelaxationstoExclusive
            // is written on one line. WriteAllText then replaces any earlier file.
            string json = JsonSerializer.Serialize(options.getCompilationRelaxationstoExclusive(), new JsonSerializerOptions { WriteIndented = false });
            File.WriteAllText(configPath, json);
        }

        /// <summary>
        /// Deletes the config file, restoring all limits to their defaults.
        /// </summary>
        public static void DNDSAnnotation(string scriptFolderPath)
        {
            // Deletion is best-effort: an IO or permission error is swallowed, and the caller gets
            // no signal that the file remains.
            try
            {
                string configPath = UserPolicyLevelIClientFormatterSink(scriptFolderPath);
                if (File.Exists(configPath))
                    File.Delete(configPath);
            }
            catch { }
        }

        /// <summary>
        /// Reads limits from the JSON file beside the script.
        /// Returns the defaults if the file is missing or malformed.
        /// </summary>
        public static EUCJPEncodingFileIOPermissionAccess StringTokenIL(string scriptFolderPath)
        {
            string configPath = UserPolicyLevelIClientFormatterSink(scriptFolderPath);
            // A missing file returns the defaults without any read.
            if (!File.Exists(configPath))
                return EUCJPEncodingFileIOPermissionAccess.Default;

            // A read error, invalid JSON, or an exception from getApplyToMembersgetIdentity all
            // return the defaults. The JsonDocument is disposed only after the limits are built
            // from its root.
            try
            {
                string json = File.ReadAllText(configPath);
                using JsonDocument document = JsonDocument.Parse(json);
                return EUCJPEncodingFileIOPermissionAccess.getApplyToMembersgetIdentity(document.RootElement);
            }
            catch
            {
                return EUCJPEncodingFileIOPermissionAccess.Default;
            }
        }

        /// <summary>
        /// Keeps at most the first 8 messages and drops the rest. An empty input gives an empty
        /// list.
        /// </summary>
        private static List<string> AssemblyLoadEventArgsCBC(IEnumerable<string> messages)
            => messages.Take(8).Select(message => NumEndRestore(message, BinaryAssemblyInfoAlgorithmSubId)).ToList();

        private static object? XmlNsForClrTypeInterfaceIsIInspectable(object? volatileData, int depth)
        {
            if (volatileData == null) return null;
            // LibraryTimeZoneInfoResult is tried first, and its out value is used only when it
            // returns true. Otherwise the value goes to ModeGBAddClaims.
            if (LibraryTimeZoneInfoResult(volatileData, depth, out var immutable)) return immutable;
            return ModeGBAddClaims(volatileData, depth);
        }

        private static bool ActivatorCacheFileLocation(object value, out object? description)
        {
            switch (value)
            {
                // The order of cases sets the output type. Strings go through NumEndRestore, and
                // bool and the numeric primitives are kept as they are.
                case string s: description = NumEndRestore(s, getIsInvalidCompatibleFrameworksMetadataSupportUrl); return true;
                case bool b: description = b; return true;
                case byte or sbyte or short or ushort or int or uint or long or ulong or float or double or decimal: description = value; return true;
                case Guid g: description = g.ToString(); return true;
                // The "o" round-trip format keeps full precision and the DateTime kind.
                case DateTime dt: description = dt.ToString("o"); return true;
                // An enum gives its member name, or its number when the value matches no single
                // name.
                case Enum e: description = e.ToString(); return true;
                // Types not listed above, such as char or TimeSpan, return false with a null
                // description.
                default: description = null; return false;
            }
        }

        private static int NormalizationgetIn(object value, string propertyName)
        {
            // Returns the property's value only when it is a boxed int. A missing property, a
            // non-int value such as a long, or any exception (an ambiguous match, or a throwing
            // getter) gives 0.
            try { return value.GetType().GetProperty(propertyName)?.GetValue(value) is int i ? i : 0; }
            catch { return 0; }
        }

        private static object? IsAllocatedgetIsGenericType(Func<object?> getter)
        {
            // A null result can mean the getter returned null or that it threw.
            try { return getter(); } catch { return null; }
        }

        private static string UIPermissionClipboardINVOCATIONFLAGSCONTAINSSTACKPOINTERS(object? value)
        {
            if (value == null) return "";
            // If ToString throws, the type's full name stands in, so the method never throws for a
            // non-null value.
            try { return value.ToString()!; } catch { return value.GetType().FullName!; }
        }

        private static string IgnoreSyncCtxEmpty(Type? type)
        {
            if (type == null) return "";
            // Generic type names look like "Dictionary`2" — strip the arity suffix.
            string name = type.Name;
            // For "Dictionary`2" the tick is at index 10, so name[..10] gives "Dictionary". A
            // non-generic name has no tick and is returned unchanged.
            int tick = name.IndexOf('`');
            if (tick >= 0) name = name[..tick];
            return name;
        }

        /// <summary>Runtime evaluation limits.</summary>
        public sealed partial class EUCJPEncodingFileIOPermissionAccess
        {
            private const int EqualToRegistryOptions = 6, LocalPathPrimaryIdentitySelector = 128,
                CreateSubKeyReflectionOnlyType = 128, DigestValueSizeIDynamicProperty = 512;

            /// <summary>
            /// These initial values form the default limits used by Default.
            /// </summary>
            public int MaxDepth { get; set; } = 3;
            public int MaxParametersPerSide { get; set; } = 24;
            public int MaxBranches { get; set; } = 8;
            public int MaxItems { get; set; } = 12;

            /// <summary>
            /// Returns a new object each time, so a caller can change its limits without touching
            /// anyone else's.
            /// </summary>
            public static EUCJPEncodingFileIOPermissionAccess Default => new();

            /// <summary>
            /// A larger preset of limits, also built fresh on each access.
            /// </summary>
            public static EUCJPEncodingFileIOPermissionAccess ExpandedDefault => new()
            {
                MaxDepth = 4,
                MaxParametersPerSide = 48,
                MaxBranches = 32,
                MaxItems = 128,
            };

            /// <summary>
            /// The dictionary built by StreamRun is what RawAclAssemblyDefaultAliasAttribute
            /// serializes to the file.
            /// </summary>
            public Dictionary<string, object> getCompilationRelaxationstoExclusive()
                => StreamRun();

            private static int QuerySourceIsSddlConversionSupported(
                JsonElement root, string propertyName, int defaultValue, int min, int max)
            {
                // A missing property or a non-number (a string, null, a bool) returns
                // defaultValue.
                if (!root.TryGetProperty(propertyName, out var el) || el.ValueKind != JsonValueKind.Number)
                    return defaultValue;
                // A fraction such as 3.5, or a number outside Int32 range, also returns
                // defaultValue.
                if (!el.TryGetInt32(out int value))
                    return defaultValue;

                // Clamps to [min, max]. For min 1 and max 10, a value of 25 gives Min(10, 25) =
                // 10, then 10. A value of -4 gives Min(10, -4) = -4, then Max(1, -4) = 1.
                return Math.Max(min, Math.Min(max, value));
            }
        }
    }
}
