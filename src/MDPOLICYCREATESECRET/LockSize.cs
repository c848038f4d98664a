/*
 * Persists SyncRootVARFLAGFREPLACEABLE options as a JSON file at a path derived from a script
 * folder by ArraySingleObjectBeginFaultBlock. The class can test for that file, write it, delete
 * it and load it, and loading falls back to Default when anything goes wrong. The remaining
 * private helpers turn arbitrary objects into bounded, exception-free descriptions: they trim
 * message lists, map scalar values, read int properties by reflection, guard getters and ToString
 * calls, and shorten generic type names. The private limit constants match Default's values (3,
 * 24, 8, 12), alongside message caps of 8, 500 and 300.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Collections.Generic;

namespace GhostWriter.src.MDPOLICYCREATESECRET
{
    internal static partial class LockSize
    {
        public static string ICategoryMembershipDataEntryGetServerTypeForUri = unchecked(new string(new[]
        {
            (char)(1617678882u ^ 1617678860u), (char)(1238559700u ^ 1238559650u), (char)(103415344u ^ 103415363u),
            (char)(1819634133u ^ 1819634102u), (char)(73381660u ^ 73381747u), (char)(160066422u ^ 160066322u),
            (char)(64446470u ^ 64446563u)
        }));

        public static string TRACEGUIDINFOUIContext = unchecked(new string(new[]
        {
            (char)(599341145u ^ 599341118u), (char)(1561810646u ^ 1561810622u), (char)(269354367u ^ 269354249u),
            (char)(602785427u ^ 602785504u), (char)(135597873u ^ 135597906u), (char)(498578814u ^ 498578705u),
            (char)(1578996033u ^ 1578996005u), (char)(250249689u ^ 250249660u), (char)(4115449u ^ 4115412u),
            (char)(1302531138u ^ 1302531107u), (char)(997271539u ^ 997271444u), (char)(1443061997u ^ 1443061896u),
            (char)(1081858175u ^ 1081858065u), (char)(99555618u ^ 99555670u), (char)(1545288703u ^ 1545288658u),
            (char)(1859091228u ^ 1859091311u), (char)(18180660u ^ 18180698u), (char)(1076053826u ^ 1076053795u),
            (char)(1958220781u ^ 1958220701u), (char)(2029400175u ^ 2029400092u), (char)(2080474195u ^ 2080474171u),
            (char)(1228049988u ^ 1228049963u), (char)(594605120u ^ 594605108u), (char)(246825653u ^ 246825627u),
            (char)(1326998697u ^ 1326998723u), (char)(1217686833u ^ 1217686850u), (char)(257332589u ^ 257332482u),
            (char)(1405325149u ^ 1405325107u)
        }));

        public static string getAsyncDelegategetDeclaredNestedTypes = unchecked(new string(new[]
        {
            (char)(616218677u ^ 616218706u), (char)(2085452572u ^ 2085452660u), (char)(290107914u ^ 290108028u),
            (char)(771283125u ^ 771283142u), (char)(2001021540u ^ 2001021447u), (char)(1836429641u ^ 1836429606u),
            (char)(618602389u ^ 618602481u), (char)(1519278541u ^ 1519278504u), (char)(1808095455u ^ 1808095474u),
            (char)(1334886154u ^ 1334886251u), (char)(1728876891u ^ 1728876860u), (char)(1516489722u ^ 1516489631u),
            (char)(1194677187u ^ 1194677165u), (char)(1048509058u ^ 1048509174u), (char)(865254093u ^ 865254112u),
            (char)(173406170u ^ 173406121u), (char)(653608182u ^ 653608088u), (char)(1531661370u ^ 1531661403u),
            (char)(194178865u ^ 194178881u), (char)(2136704767u ^ 2136704652u), (char)(1300134199u ^ 1300134239u),
            (char)(1551175491u ^ 1551175468u), (char)(125518052u ^ 125517968u), (char)(1670547631u ^ 1670547586u),
            (char)(1431955720u ^ 1431955834u), (char)(2121247896u ^ 2121247997u), (char)(385054053u ^ 385053972u),
            (char)(646732424u ^ 646732541u), (char)(531407567u ^ 531407530u), (char)(114826146u ^ 114826193u),
            (char)(1573857778u ^ 1573857670u), (char)(1503725093u ^ 1503725067u), (char)(304098408u ^ 304098306u),
            (char)(1279923294u ^ 1279923245u), (char)(374748385u ^ 374748302u), (char)(578436786u ^ 578436828u)
        }));

        private const int CrossAppDomainMapContinueWhenAny = 3;

        private const int RemotingSurrogateSelectorMetadataSectionSchemaVersion = 24;

        private const int MEMORYBASICINFORMATIONLdtoken = 8;

        private const int IAssemblyReferenceEntryMemberName = 12;

        private const int getResourceTypeIdIntGetFieldOffset = 8;

        private const int GetKeyListZeroFreeGlobalAllocAnsi = 500;

        private const int TwoLetterISOLanguageNameMuiResourceMapResourceTypeIdInt = 300;

        /// <summary>
        /// A shared instance created when the type is initialized. Because Default builds a new
        /// object on every access, changes made to this field's object never reach other Default
        /// results.
        /// </summary>
        private static SyncRootVARFLAGFREPLACEABLE RightToLeftIsolateManualResetEventSlim = SyncRootVARFLAGFREPLACEABLE.Default;

        public static bool CCMAXgetState(string scriptFolderPath)
        {
            return File.Exists(ArraySingleObjectBeginFaultBlock(scriptFolderPath));
        }

        public static void CreateSecurityElementEscapedCodeBase(string scriptFolderPath, SyncRootVARFLAGFREPLACEABLE options)
        {
            string text = ArraySingleObjectBeginFaultBlock(scriptFolderPath);
            // Creates any missing parent folders first, so WriteAllText cannot fail because the
            // directory does not exist. The call does nothing if the folders are already there.
            Directory.CreateDirectory(Path.GetDirectoryName(text));
            // Writes the JSON compactly on a single line.
            string contents = JsonSerializer.Serialize(options.getIsFixedSizeIsSecurityTransparent(), new JsonSerializerOptions
            {
                WriteIndented = false
            });
            // Overwrites any existing options file completely.
            File.WriteAllText(text, contents);
        }

        /// <summary>
        /// Swallows every failure, such as a locked file, a denied permission or a bad path, so the
        /// caller gets no signal about whether the file is actually gone.
        /// </summary>
        public static void getUseSaltSemaphoreFullException(string scriptFolderPath)
        {
            try
            {
                string path = ArraySingleObjectBeginFaultBlock(scriptFolderPath);
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Falls back to Default when the file is missing, unreadable, not valid JSON, or rejected
        /// by DemandedDivRem. Path building and the existence check run outside the try block, so
        /// exceptions from those steps still propagate.
        /// </summary>
        public static SyncRootVARFLAGFREPLACEABLE IEnumVARIANTmessage(string scriptFolderPath)
        {
            string path = ArraySingleObjectBeginFaultBlock(scriptFolderPath);
            if (!File.Exists(path))
            {
                return SyncRootVARFLAGFREPLACEABLE.Default;
            }

            try
            {
                using JsonDocument jsonDocument = JsonDocument.Parse(File.ReadAllText(path));
                return SyncRootVARFLAGFREPLACEABLE.DemandedDivRem(jsonDocument.RootElement);
            }
            catch
            {
                return SyncRootVARFLAGFREPLACEABLE.Default;
            }
        }

        private static List<string> EuropeanNumberG(IEnumerable<string> messages)
        {
            // Keeps at most the first 8 messages, in their original order, so 20 inputs give 8 and
            // 3 inputs give 3. Each kept message passes through TYPEFLAGFLICENSEDStrongNameKeyPair
            // with 500 as its limit argument, and ToList runs the whole pipeline immediately.
            return messages.Take(getResourceTypeIdIntGetFieldOffset)
                .Select(message => TYPEFLAGFLICENSEDStrongNameKeyPair(message, GetKeyListZeroFreeGlobalAllocAnsi))
                .ToList();
        }

        /// <summary>
        /// Null maps to null at any depth. Otherwise DynamicDirectoryIsBrowserSave gets the first
        /// chance to produce a result, and only when it declines does
        /// getCreationOptionsReadBufferAsyncd handle the value. Both calls receive the same
        /// unchanged depth.
        /// </summary>
        private static object MuiResourceMapResourceTypeIdStringSizesetAuthenticated(object volatileData, int depth)
        {
            if (volatileData == null)
            {
                return null;
            }

            if (DynamicDirectoryIsBrowserSave(volatileData, depth, out var result))
            {
                return result;
            }

            return getCreationOptionsReadBufferAsyncd(volatileData, depth);
        }

        /// <summary>
        /// Returns true with a description for scalar values and false with null for everything
        /// else, which tells the caller to handle that value another way.
        /// </summary>
        private static bool BuiltinAdministratorsSidcount(object value, out object description)
        {
            switch (value)
            {
                case string text:
                    // Strings are limited with 300, the same value as the
                    // TwoLetterISOLanguageNameMuiResourceMapResourceTypeIdInt constant.
                    description = TYPEFLAGFLICENSEDStrongNameKeyPair(text, 300);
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
                case decimal _:
                    // Every numeric type is returned boxed as it is, with no conversion.
                    description = value;
                    return true;
                case Guid guid:
                    description = guid.ToString();
                    return true;
                case DateTime dateTime:
                    // Formats with a one-character format string built from a character code. The
                    // output therefore follows the current culture.
                    description = dateTime.ToString(new string(unchecked((char)(247u ^ 184u)), 1));
                    return true;
                case Enum @enum:
                    description = @enum.ToString();
                    return true;
                default:
                    description = null;
                    return false;
            }
        }

        /// <summary>
        /// Returns 0, instead of throwing, when the property is missing, is not of type int, is
        /// ambiguous, or has a getter that throws. For example, a long-typed Count property also
        /// gives 0.
        /// </summary>
        private static int setHeadersBindReferenceToAssemblyManifest(object value, string propertyName)
        {
            try
            {
                // Both a missing property, which makes the ?. chain return null, and a boxed value
                // of another type fail the int pattern.
                if (value.GetType().GetProperty(propertyName)?.GetValue(value) is int result)
                {
                    return result;
                }

                return 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Turns any exception from the getter into null, so callers cannot tell a getter that
        /// threw apart from one that returned null.
        /// </summary>
        private static object getTypeInformationHost(Func<object> getter)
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
        /// Null gives an empty string, and a throwing ToString gives the runtime type's full name.
        /// If ToString itself returns null, that null is passed straight through.
        /// </summary>
        private static string CompletionStateServerChannelSinkStack(object value)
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
        /// Strips the generic arity suffix from the type's simple name, so List`1 becomes List and
        /// Dictionary`2 becomes Dictionary. Non-generic names are returned unchanged, and a null
        /// type gives an empty string.
        /// </summary>
        private static string InternalEncodingDataItemSerializableValueClasses(Type type)
        {
            if (((object)type) == null)
            {
                return string.Empty;
            }

            string text = type.Name;
            int num = text.IndexOf('`');
            if (num >= 0)
            {
                text = text.Substring(0, num);
            }

            return text;
        }
    }
}
