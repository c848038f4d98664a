/*
 * Turns package references into assembly lists. XML text is parsed into distinct (id, version)
 * pairs, and each pair is looked up under a root folder for a target framework; NuGet can download
 * a package from a source and extract it into a lower-cased id/version folder. Helpers scan a
 * package folder's subdirectories, map XML elements to file paths, and read a target framework
 * from the XML. The logic is split into small static steps that share every local by ref and
 * report progress by writing next, or stop through exit and handler. Three IAsyncStateMachine
 * structs keep their state and parked awaiters in fields across awaits.
 */
namespace Microsoft.CodeAnalysis.setWrapNonExceptionThrowsGetHashFromBlob
{
    internal static partial class getEnforceJapaneseEraYearRangesTop
    {
        private static nint[] TypeLibraryColorMask;
        /// <summary>
        /// Widens the directory list before the walk starts. It appends the immediate
        /// subdirectories of directory, because Directory.GetDirectories does not recurse. It then
        /// opens an enumerator over the de-duplicated list and writes 48, the same number
        /// setShadowCopyFilesdwHelpContext writes after doing the same setup without reading the
        /// disk. Distinct uses the default ordinal comparer, so "Lib" and "lib" are both visited.
        /// GetDirectories throws DirectoryNotFoundException when directory does not exist, so the
        /// folder must have been checked first.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyList<string> IsFieldDefNumber(ref int next, ref int exit, ref int handler, System.Exception caught, ref string packageFolder, ref System.Collections.Generic.List<string> assemblies, ref System.Collections.Generic.List<string> directories, ref object state, ref string text, ref string directory, ref System.Collections.Generic.List<string> extras, ref System.Collections.Generic.IEnumerator<string> directoryEnumerator, ref string candidate, string root, string packageId, string version, ref System.Collections.Generic.IReadOnlyList<string> extrasOut, string framework)
        {
            // extras is replaced with a new list here, so anything gathered into it earlier is
            // dropped. The enumerator is stored through directoryEnumerator so that every step
            // calling Current, MoveNext or Dispose on it shares this one instance.
            directories.AddRange(System.IO.Directory.GetDirectories(directory)); System.Collections.Generic.List<string> created; extras = created = new System.Collections.Generic.List<string>(); System.Collections.Generic.IEnumerator<string> enumerator; directoryEnumerator = enumerator = System.Linq.Enumerable.Distinct<string>(directories).GetEnumerator(); next = 48; System.Collections.Generic.IReadOnlyList<string> result = default;
            // The returned value is always null. This step's whole effect is carried by the ref
            // arguments and the number written to next.
            return result;
        }

        /// <summary>
        /// Starts the download-and-extract operation for one package. It copies packageId, version,
        /// outputFolder, source and the token into an AsyncCausalityRelationSetFault machine and
        /// sets its state to -1, meaning running. The builder's Start then runs the machine's
        /// MoveNext on the caller's struct synchronously until the first await that has not
        /// completed. The Task read from the same builder afterwards finishes when the machine
        /// calls SetResult or SetException. The builder has to be created before Start, since both
        /// Start and Task read it.
        /// </summary>
        private static System.Threading.Tasks.Task DigitSystemConfigurationFile(ref int next, ref int exit, ref int handler, ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault machine, string packageId, string version, string outputFolder, string source, System.Threading.CancellationToken cancellationToken)
        {
            machine.EventSectionToBinary = System.Runtime.CompilerServices.AsyncTaskMethodBuilder.Create(); machine.getFilterOffsetTotalChunks = packageId; machine.setCertFileNumberDecimalDigits = version; machine.MatchAnyKeywordsetTypeInfo = outputFolder; machine.GetTypedObjectForIUnknowngetTypeFormat = source; machine.AssemblyRequestEntryFieldIdArgRegKeyDelHive = cancellationToken; machine.getUseStdAsciiRulesIterator = -1; machine.EventSectionToBinary.Start(ref machine); System.Threading.Tasks.Task task = machine.EventSectionToBinary.Task; exit = 0;
            return task;
        }

        /// <summary>
        /// Reads the text of the matched child and trims it. child must be non-null, because the ?.
        /// sits after Value and not after child. Example: "  lib/a.dll " becomes "lib/a.dll" and
        /// writes 0*9+8 = 8. Whitespace-only text becomes "" and writes 1*9+8 = 17, the same 17
        /// that GetMethodBodygetFileName writes when the child is absent and that
        /// ArglistIsTransparentProxy writes unconditionally.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyDictionary<string, string> ExponentLocalSignatureMetadataToken(ref int next, ref int exit, ref int handler, System.Exception caught, ref string baseDirectory, ref System.Collections.Generic.Dictionary<string, string> map, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref object state, ref string key, ref System.Xml.Linq.XElement child, ref string value, ref string path, string projectPath, System.Xml.Linq.XDocument document, bool resolveRelative)
        {
            string trimmed; value = trimmed = child.Value?.Trim(); int jump; next = jump = (string.IsNullOrWhiteSpace(value) ? 1 : 0) * 9 + 8;
            System.Collections.Generic.IReadOnlyDictionary<string, string> result = default;
            return result;
        }

        /// <summary>
        /// Takes the enumerator's current directory into candidate and branches on whether it still
        /// exists on disk. Both ternaries reduce to Exists ? 0 : 1, so an existing directory writes
        /// 0*1+50 = 50 and a vanished one writes 51, the same 51 NativeExceptiongetCalendarType
        /// writes. Current is only meaningful after a MoveNext that returned true, as tested in
        /// DesktopZeroFreeGlobalAllocUnicode.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyList<string> RoundChineseEra(ref int next, ref int exit, ref int handler, System.Exception caught, ref string packageFolder, ref System.Collections.Generic.List<string> assemblies, ref System.Collections.Generic.List<string> directories, ref object state, ref string text, ref string directory, ref System.Collections.Generic.List<string> extras, ref System.Collections.Generic.IEnumerator<string> directoryEnumerator, ref string candidate, string root, string packageId, string version, ref System.Collections.Generic.IReadOnlyList<string> extrasOut, string framework)
        {
            string current; candidate = current = directoryEnumerator.Current; int missing; int jump; next = jump = ((missing = System.IO.Directory.Exists(candidate) ? 0 : 1) == 0 ? 0 : 1) * 1 + 50;
            System.Collections.Generic.IReadOnlyList<string> result = default;
            return result;
        }

        /// <summary>
        /// Records path under key and then moves to the next matching element. The indexer
        /// overwrites, and the map compares keys with OrdinalIgnoreCase, so "Foo" followed by "FOO"
        /// leaves a single entry holding the later path. The arithmetic gives 1*-13+18 = 5 when
        /// another element exists and 18 when the list is exhausted.
        /// GetMethodSignaturesetJustification uses the same pair of numbers when it advances
        /// without recording.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyDictionary<string, string> ByteTokenEncodingInvariant(ref int next, ref int exit, ref int handler, System.Exception caught, ref string baseDirectory, ref System.Collections.Generic.Dictionary<string, string> map, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref object state, ref string key, ref System.Xml.Linq.XElement child, ref string value, ref string path, string projectPath, System.Xml.Linq.XDocument document, bool resolveRelative)
        {
            // elements is a List<T>.Enumerator, which is a struct, so it is passed by ref and this
            // MoveNext advances the shared position. A by-value copy would advance only the copy
            // and leave the caller's position unchanged.
            map[key] = path; int jump; next = jump = (elements.MoveNext() ? 1 : 0) * -13 + 18;
            System.Collections.Generic.IReadOnlyDictionary<string, string> result = default;
            return result;
        }

        /// <summary>
        /// Ends the subdirectory walk by disposing the Distinct enumerator and setting exit to 2.
        /// getSpinCountConcurrentBagTryPeekSteals sets the same exit value without disposing
        /// anything.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyList<string> CeqGetActivationContextData(ref int next, ref int exit, ref int handler, System.Exception caught, ref string packageFolder, ref System.Collections.Generic.List<string> assemblies, ref System.Collections.Generic.List<string> directories, ref object state, ref string text, ref string directory, ref System.Collections.Generic.List<string> extras, ref System.Collections.Generic.IEnumerator<string> directoryEnumerator, ref string candidate, string root, string packageId, string version, ref System.Collections.Generic.IReadOnlyList<string> extrasOut, string framework)
        {
            directoryEnumerator.Dispose(); exit = 2;
            System.Collections.Generic.IReadOnlyList<string> result = default;
            return result;
        }
        /// <summary>
        /// Tells whether a package folder exists under root, using the same lower-cased id/version
        /// layout as getIsServerGCRegisterWaitForSingleObject and LowerCaseVersionFolderResolver.
        /// For root "/pkgs", id "My.Lib" and version "2.0.0-Beta" it checks
        /// "/pkgs/my.lib/2.0.0-beta". Case folding is culture-invariant, so the answer does not
        /// change with the current culture. A null packageId or version throws
        /// NullReferenceException from ToLowerInvariant. Directory.Exists returns false, rather
        /// than throwing, for an invalid or inaccessible path.
        /// </summary>
        private static bool AddClassAttributeOrdinalRandomizedComparer(ref int next, ref int exit, ref int handler, string root, string packageId, string version) { bool exists = System.IO.Directory.Exists(System.IO.Path.Combine(root, packageId.ToLowerInvariant(), version.ToLowerInvariant())); exit = 0; return exists; }

        /// <summary>
        /// Stops the key/value pair walk with exit 4 and puts 68 in handler. This is the only pair
        /// step that sets handler, which is what separates it from the endings that use exit 3 and
        /// exit 0.
        /// </summary>
        private static void RSAPKCSKeyExchangeDeformatterEnumResult(ref int next, ref int exit, ref int handler, System.Exception caught, ref object state, ref string text, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairs, ref System.Collections.Generic.KeyValuePair<string, string> pair) {
            exit = 4; handler = 68; }

        /// <summary>
        /// Produces the empty outcome of the package-folder scan. The returned list and extrasOut
        /// are both zero-length arrays, never null, so callers can read Count without a null check.
        /// Array.Empty&lt;string&gt;() returns one shared cached instance, so both outputs are the
        /// same array object.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyList<string> AuditRulegetArrayValue(ref int next, ref int exit, ref int handler, System.Exception caught, ref string packageFolder, ref System.Collections.Generic.List<string> assemblies, ref System.Collections.Generic.List<string> directories, ref object state, ref string text, ref string directory, ref System.Collections.Generic.List<string> extras, ref System.Collections.Generic.IEnumerator<string> directoryEnumerator, ref string candidate, string root, string packageId, string version, ref System.Collections.Generic.IReadOnlyList<string> extrasOut, string framework) {
            extrasOut = System.Array.Empty<string>(); string[] result = System.Array.Empty<string>(); exit = 0;
            return result;
        }

        /// <summary>
        /// Writes 17 unconditionally. That number is also produced when the matching child is
        /// absent or its text is blank.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyDictionary<string, string> ArglistIsTransparentProxy(ref int next, ref int exit, ref int handler, System.Exception caught, ref string baseDirectory, ref System.Collections.Generic.Dictionary<string, string> map, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref object state, ref string key, ref System.Xml.Linq.XElement child, ref string value, ref string path, string projectPath, System.Xml.Linq.XDocument document, bool resolveRelative) {
            next = 17;
            System.Collections.Generic.IReadOnlyDictionary<string, string> result = default;
            return result;
        }

        /// <summary>
        /// Normalises an empty projectPath to null and stores projectPath itself, not its
        /// directory, as baseDirectory. Null or "" writes 1*2+1 = 3, and any other value writes
        /// 0*2+1 = 1. This differs from setAsyncResultgetTextInfo, which stores
        /// Path.GetDirectoryName(projectPath). The later null tests on baseDirectory, in
        /// ThrowOnUnmappableCharUseAssemIsJITTrackingEnabled and TokenPrimaryGroupFormatAssembly,
        /// therefore see null for both empty and null input.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyDictionary<string, string> GetBooleanCallerResolvedReferences(ref int next, ref int exit, ref int handler, System.Exception caught, ref string baseDirectory, ref System.Collections.Generic.Dictionary<string, string> map, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref object state, ref string key, ref System.Xml.Linq.XElement child, ref string value, ref string path, string projectPath, System.Xml.Linq.XDocument document, bool resolveRelative) {
            string copy; baseDirectory = copy = string.IsNullOrEmpty(projectPath) ? null : projectPath; int jump; next = jump = (string.IsNullOrEmpty(projectPath) ? 1 : 0) * 2 + 1;
            System.Collections.Generic.IReadOnlyDictionary<string, string> result = default;
            return result;
        }

        /// <summary>
        /// Stops the element mapping with exit 26 and handler 20, leaving map and the element
        /// enumerator as they are. The other endings of this family are exit 23 after disposing the
        /// enumerator, and exit 21 with the map returned.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyDictionary<string, string> DescriptionMetadataSuiteNameCMSSECTIONIDCOMREDIRECTIONSECTION(ref int next, ref int exit, ref int handler, System.Exception caught, ref string baseDirectory, ref System.Collections.Generic.Dictionary<string, string> map, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref object state, ref string key, ref System.Xml.Linq.XElement child, ref string value, ref string path, string projectPath, System.Xml.Linq.XDocument document, bool resolveRelative) {
            exit = 26; handler = 20;
            System.Collections.Generic.IReadOnlyDictionary<string, string> result = default;
            return result;
        }

        /// <summary>
        /// Releases the element enumerator and stops with exit 23. Unlike RevertTYPEFLAGFCONTROL,
        /// which returns the filled map, this ending returns null.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyDictionary<string, string> InputRecordsetIsSecured(ref int next, ref int exit, ref int handler, System.Exception caught, ref string baseDirectory, ref System.Collections.Generic.Dictionary<string, string> map, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref object state, ref string key, ref System.Xml.Linq.XElement child, ref string value, ref string path, string projectPath, System.Xml.Linq.XDocument document, bool resolveRelative) {
            elements.Dispose(); exit = 23;
            System.Collections.Generic.IReadOnlyDictionary<string, string> result = default;
            return result;
        }

        /// <summary>
        /// Branches on whether a target framework was supplied. Null or "" writes 1*1+42 = 43, and
        /// any other value writes 42. Whitespace-only text counts as supplied here, because the
        /// test is IsNullOrEmpty and not IsNullOrWhiteSpace as in the framework list reader.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyList<string> DynamicILGeneratorDeclaredFields(ref int next, ref int exit, ref int handler, System.Exception caught, ref string packageFolder, ref System.Collections.Generic.List<string> assemblies, ref System.Collections.Generic.List<string> directories, ref object state, ref string text, ref string directory, ref System.Collections.Generic.List<string> extras, ref System.Collections.Generic.IEnumerator<string> directoryEnumerator, ref string candidate, string root, string packageId, string version, ref System.Collections.Generic.IReadOnlyList<string> extrasOut, string framework) { int jump; next = jump = (string.IsNullOrEmpty(framework) ? 1 : 0) * 1 + 42; System.Collections.Generic.IReadOnlyList<string> result = default;
            return result;
        }

        /// <summary>
        /// Guards the directory enumerator before it is used or disposed: non-null writes 42+0 =
        /// 54's sibling 54, null writes 55. directoryEnumerator is assigned only by
        /// IsFieldDefNumber and setShadowCopyFilesdwHelpContext, so it stays null when neither has
        /// run, and calling Dispose on it then would throw NullReferenceException.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyList<string> OSVERSIONINFOIsClosed(ref int next, ref int exit, ref int handler, System.Exception caught, ref string packageFolder,
                                      ref System.Collections.Generic.List<string> assemblies, ref System.Collections.Generic.List<string> directories, ref object state, ref string text, ref string directory, ref System.Collections.Generic.List<string> extras, ref System.Collections.Generic.IEnumerator<string> directoryEnumerator,
                                      ref string candidate, string root, string packageId, string version, ref System.Collections.Generic.IReadOnlyList<string> extrasOut, string framework) { int jump; next = jump = (directoryEnumerator != null ? 0 : 1) * 1 + 54; System.Collections.Generic.IReadOnlyList<string> result = default;
            return result;
        }

        /// <summary>
        /// Produces the non-empty outcome of the scan. assemblies and extras are each de-duplicated
        /// with the default ordinal comparer and copied into new arrays, so later changes to the
        /// working lists do not show through the results. Paths that differ only in letter case
        /// stay as separate entries. The assemblies array is returned and the extras array goes out
        /// through extrasOut. Both lists must already exist, as created in
        /// getIsServerGCRegisterWaitForSingleObject and IsFieldDefNumber, since Distinct throws
        /// ArgumentNullException on null.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyList<string> DarkRedAddOn(ref int next, ref int exit, ref int handler, System.Exception caught, ref string packageFolder, ref System.Collections.Generic.List<string> assemblies, ref System.Collections.Generic.List<string> directories, ref object state, ref string text, ref string directory, ref System.Collections.Generic.List<string> extras, ref System.Collections.Generic.IEnumerator<string> directoryEnumerator, ref string candidate, string root, string packageId, string version, ref System.Collections.Generic.IReadOnlyList<string> extrasOut, string framework)
        { extrasOut = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Distinct(extras)); string[] result = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Distinct(assemblies)); exit = 0; return result; }
        /// <summary>
        /// Tests whether a base directory is known: non-null writes 12 and null writes 1*1+12 = 13.
        /// The empty string that Path.GetDirectoryName returns for a bare file name such as
        /// "app.csproj" is not null, so it takes the 12 branch.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyDictionary<string, string> ThrowOnUnmappableCharUseAssemIsJITTrackingEnabled(ref int next, ref int exit, ref int handler, System.Exception caught, ref string baseDirectory, ref System.Collections.Generic.Dictionary<string, string> map, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref object state, ref string key, ref System.Xml.Linq.XElement child, ref string value, ref string path, string projectPath, System.Xml.Linq.XDocument document, bool resolveRelative) { int jump; next = jump = (baseDirectory != null ? 0 : 1) * 1 + 12; System.Collections.Generic.IReadOnlyDictionary<string, string> result = default;
            return result;
        }

        /// <summary>
        /// Starts the IsFinalSinh machine with no inputs copied in; only its builder and the
        /// running state -1 are set before Start. Start runs MoveNext on the caller's struct up to
        /// the first await that has not completed. The Task read afterwards completes when that
        /// machine calls SetResult, in WriteIntPtrTransliteratedFrench, or SetException, in
        /// getXMLAnd.
        /// </summary>
        private static System.Threading.Tasks.Task getChannelSchemeIConnectionPoint(ref int next, ref int exit, ref int handler, ref getEnforceJapaneseEraYearRangesTop.IsFinalSinh machine) { machine.GetSafeWaitHandleGetDefaultValue = System.Runtime.CompilerServices.AsyncTaskMethodBuilder.Create(); machine.BeginGetRequestStreamgetDisallowApplicationBaseProbing = -1; machine.GetSafeWaitHandleGetDefaultValue.Start(ref machine); System.Threading.Tasks.Task task = machine.GetSafeWaitHandleGetDefaultValue.Task; exit = 0;
            return task;
        }
        /// <summary>
        /// Checks the candidate path on disk: an existing file writes 1*1+15 = 16 and a missing one
        /// writes 15. File.Exists returns false rather than throwing for null, invalid or
        /// inaccessible paths. It also returns false when the path names a directory.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyDictionary<string, string> RemUnIsolatedStoragePermissionAttribute(ref int next, ref int exit, ref int handler, System.Exception caught, ref string baseDirectory, ref System.Collections.Generic.Dictionary<string, string> map, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref object state, ref string key, ref System.Xml.Linq.XElement child, ref string value, ref string path, string projectPath, System.Xml.Linq.XDocument document, bool resolveRelative) {
            int jump; next = jump = (System.IO.File.Exists(path) ? 1 : 0) * 1 + 15;
            System.Collections.Generic.IReadOnlyDictionary<string, string> result = default;
            return result;
        }

        /// <summary>
        /// Begins the scan of one package. It builds the package folder as
        /// root/lower(id)/lower(version) and creates empty assembly and directory lists. It then
        /// writes 41 when the folder exists and 40 when it does not. With root "/pkgs", id "My.Lib"
        /// and version "1.0.0-RC", the folder is "/pkgs/my.lib/1.0.0-rc", the same path
        /// AddClassAttributeOrdinalRandomizedComparer probes. Both lists are created before the
        /// existence test, so both branches leave them non-null for DarkRedAddOn's Distinct calls.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyList<string> getIsServerGCRegisterWaitForSingleObject(ref int next, ref int exit, ref int handler, System.Exception caught, ref string packageFolder, ref System.Collections.Generic.List<string> assemblies, ref System.Collections.Generic.List<string> directories, ref object state, ref string text, ref string directory, ref System.Collections.Generic.List<string> extras, ref System.Collections.Generic.IEnumerator<string> directoryEnumerator, ref string candidate, string root, string packageId, string version, ref System.Collections.Generic.IReadOnlyList<string> extrasOut, string framework)
        { string folder; packageFolder = folder = System.IO.Path.Combine(root, packageId.ToLowerInvariant(), version.ToLowerInvariant()); System.Collections.Generic.List<string>
            found; assemblies = found = new System.Collections.Generic.List<string>(); System.Collections.Generic.List<string> pending; directories = pending = new System.Collections.Generic.List<string>(); int jump;
            next = jump = (System.IO.Directory.Exists(packageFolder) ? 1 : 0) * 1 + 40;
            System.Collections.Generic.IReadOnlyList<string> result = default;
            return result;
        }

        /// <summary>
        /// Opens the directory walk over the directories already collected, without reading the
        /// disk. extras is reset to a new list and the enumerator runs over Distinct(directories),
        /// then 48 is written. Distinct is lazy, so duplicates are dropped only as the enumerator
        /// advances. Adding to directories while the walk is in progress makes the next MoveNext
        /// throw InvalidOperationException.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyList<string> setShadowCopyFilesdwHelpContext(ref int next, ref int exit, ref int handler, System.Exception caught, ref string packageFolder, ref System.Collections.Generic.List<string> assemblies, ref System.Collections.Generic.List<string> directories, ref object state, ref string text, ref string directory, ref System.Collections.Generic.List<string> extras, ref System.Collections.Generic.IEnumerator<string> directoryEnumerator, ref string candidate, string root, string packageId, string version, ref System.Collections.Generic.IReadOnlyList<string> extrasOut, string framework)
        { System.Collections.Generic.List<string> created; extras = created = new System.Collections.Generic.List<string>(); System.Collections.Generic.IEnumerator<string> enumerator; directoryEnumerator = enumerator = System.Linq.Enumerable.Distinct<string>(directories).GetEnumerator(); next = 48; System.Collections.Generic.IReadOnlyList<string> result = default;
            return result;
        }

        /// <summary>
        /// Returns globalFolder as InsertAtAsAnyMarshaler stored it from the NuGet settings.
        /// getIsGenericTypegetFactory is the other ending of this group and returns fallback
        /// instead.
        /// </summary>
        private static string ExtensionOrAttributesetEnabled(ref int next, ref int exit, ref int handler, ref object state, ref string fallback, ref string globalFolder) { string result; exit = 0;
            return result = globalFolder;
        }
        /// <summary>
        /// Guards the key/value pair enumerator: non-null writes 66 and null writes 1*1+66 = 67. A
        /// null pairs must not reach IsFixedSizeConsoleCancelEventArgs or
        /// PreserveSiggetActivationType, both of which call members on it.
        /// </summary>
        private static void getIsNotSerializedgetILOffset(ref int next, ref int exit, ref int handler, System.Exception caught, ref object state, ref string text, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairs, ref System.Collections.Generic.KeyValuePair<string, string> pair) { int jump; next = jump = (pairs != null ? 0 : 1) * 1 + 66; }

        /// <summary>
        /// Reads the global packages folder by loading the default NuGet configuration without a
        /// root directory and passing it to SettingsUtility.GetGlobalPackagesFolder. A null, empty
        /// or whitespace answer writes 1*1+32 = 33, and a usable folder writes 32.
        /// </summary>
        private static string InsertAtAsAnyMarshaler(ref int next, ref int exit, ref int handler, ref object state, ref string fallback, ref string globalFolder) { string folder; globalFolder = folder = NuGet.Configuration.SettingsUtility.GetGlobalPackagesFolder(NuGet.Configuration.Settings.LoadDefaultSettings(null)); int jump; next = jump = (string.IsNullOrWhiteSpace(globalFolder) ? 1 : 0) * 1 + 32;
            string result = default;
            return result;
        }

        /// <summary>
        /// Extracts the distinct package references from the XML in four stages. Descendants pass
        /// an element filter, each survivor is projected to an (id, version) tuple, the tuples pass
        /// a second filter, and Distinct drops repeats. The three delegates are cached in static
        /// fields of getMetadataTokenOnNext the first time the ?? finds them null. Tuple equality
        /// compares each string ordinally and case-sensitively, so ("My.Lib", "1.0.0") and
        /// ("my.lib", "1.0.0") are both kept. ToList materialises the result, so it no longer
        /// depends on document.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> UserPolicyLevelSecureStringToBSTR(ref int next, ref int exit, ref int handler, System.Xml.Linq.XDocument document) {
            System.Collections.Generic.List<System.ValueTuple<string, string>> references = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Distinct(System.Linq.Enumerable.Where(
      System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(document.Descendants(), getEnforceJapaneseEraYearRangesTop.getMetadataTokenOnNext.GetChannelSinkPropertiesProjection ?? (getEnforceJapaneseEraYearRangesTop.getMetadataTokenOnNext.GetChannelSinkPropertiesProjection = getEnforceJapaneseEraYearRangesTop.getMetadataTokenOnNext.IProgressKeyValuePairMarshaler.FUNCNONVIRTUALFromBaseTransform)), getEnforceJapaneseEraYearRangesTop.getMetadataTokenOnNext.ICustomQueryInterfaceRegistrySecurity ?? (getEnforceJapaneseEraYearRangesTop.getMetadataTokenOnNext.ICustomQueryInterfaceRegistrySecurity = getEnforceJapaneseEraYearRangesTop.getMetadataTokenOnNext.IProgressKeyValuePairMarshaler.PrivateBinPathProbeEvent)), getEnforceJapaneseEraYearRangesTop.getMetadataTokenOnNext.MachineKeysetsetMemberAccess ?? (getEnforceJapaneseEraYearRangesTop.getMetadataTokenOnNext.MachineKeysetsetMemberAccess = getEnforceJapaneseEraYearRangesTop.getMetadataTokenOnNext.IProgressKeyValuePairMarshaler.CharArrayTypeInfoAppend))));
            exit = 0; return references;
        }

        /// <summary>
        /// Ends the pair walk with exit 3 without disposing anything. PreserveSiggetActivationType
        /// reaches the same exit 3 after calling Dispose.
        /// </summary>
        private static void HasSameLocalValuesControlThread(ref int next, ref int exit, ref int handler, System.Exception caught, ref object state, ref string text, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairs, ref System.Collections.Generic.KeyValuePair<string, string> pair) { exit = 3; }

        /// <summary>
        /// Returns fallback unchanged, which can be null. ExtensionOrAttributesetEnabled is the
        /// other ending and returns globalFolder.
        /// </summary>
        private static string getIsGenericTypegetFactory(ref int next, ref int exit, ref int handler, ref object state, ref string fallback, ref string globalFolder) { string result; exit = 0;
            return result = fallback;
        }
        /// <summary>
        /// Prepares the element-to-path map. baseDirectory becomes the folder part of projectPath,
        /// map is a new case-insensitive dictionary, and the matching descendants are copied into a
        /// List before its struct enumerator is stored; then 4 is written. Copying first means
        /// later edits to document cannot invalidate the enumerator. Examples:
        /// Path.GetDirectoryName("src/app.csproj") gives "src", a bare "app.csproj" gives "", and
        /// null gives null.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyDictionary<string, string> setAsyncResultgetTextInfo(ref int next, ref int exit, ref int handler, System.Exception caught, ref string baseDirectory, ref System.Collections.Generic.Dictionary<string, string> map, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref object state, ref string key, ref System.Xml.Linq.XElement child, ref string value, ref string path, string projectPath, System.Xml.Linq.XDocument document, bool resolveRelative) {
            string folder; baseDirectory = folder = System.IO.Path.GetDirectoryName(projectPath); System.Collections.Generic.Dictionary<string, string> created;
            map = created = new System.Collections.Generic.Dictionary<string, string>(System.StringComparer.OrdinalIgnoreCase); System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator enumerator; elements = enumerator = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(document.Descendants(), getEnforceJapaneseEraYearRangesTop.getMetadataTokenOnNext.DangerousGetRawSecurityContextNode ?? (getEnforceJapaneseEraYearRangesTop.getMetadataTokenOnNext.DangerousGetRawSecurityContextNode = getEnforceJapaneseEraYearRangesTop.getMetadataTokenOnNext.IProgressKeyValuePairMarshaler.CMSFILEWRITABLETYPENOTWRITABLEFUNCSTATIC))).GetEnumerator(); next = 4; System.Collections.Generic.IReadOnlyDictionary<string, string> result = default;
            return result;
        }
        /// <summary>
        /// Branches on whether projectPath names an existing file: yes writes 0*1+2 = 2, and no
        /// writes 3. The no branch includes null, empty and directory paths, since File.Exists
        /// returns false for each.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyDictionary<string, string> CryptoAPITransformgetIsBitProcess(ref int next, ref int exit, ref int handler, System.Exception caught, ref string baseDirectory, ref System.Collections.Generic.Dictionary<string, string> map, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref object state, ref string key, ref System.Xml.Linq.XElement child, ref string value, ref string path, string projectPath, System.Xml.Linq.XDocument document, bool resolveRelative) { int jump; next = jump = (System.IO.File.Exists(projectPath) ? 0 : 1) * 1 + 2;
            System.Collections.Generic.IReadOnlyDictionary<string, string> result = default;
            return result;
        }
        /// <summary>
        /// Stops the scan with exit 4 and handler 56. This is the only step of the package-folder
        /// scan that sets handler, which separates it from the endings that use exit 2 and exit 0.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyList<string> DestroyScoutSecureStringToCoTaskMemAnsi(ref int next, ref int exit, ref int handler, System.Exception caught, ref string packageFolder, ref System.Collections.Generic.List<string> assemblies, ref System.Collections.Generic.List<string> directories, ref object state, ref string text, ref string directory, ref System.Collections.Generic.List<string> extras, ref System.Collections.Generic.IEnumerator<string> directoryEnumerator, ref string candidate, string root, string packageId, string version, ref System.Collections.Generic.IReadOnlyList<string> extrasOut, string framework) {
            exit = 4; handler = 56; System.Collections.Generic.IReadOnlyList<string> result = default;
            return result;
        }

        /// <summary>
        /// Starts path from the element text and branches on whether that text is already rooted:
        /// rooted writes 1*4+9 = 13, and relative writes 9. On Windows both "C:\lib\a.dll" and
        /// "\lib\a.dll" count as rooted, so a path with a leading separator but no drive also
        /// writes 13. "lib/a.dll" is relative on every platform and writes 9.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyDictionary<string, string> getDemandedGetDecoder(ref int next, ref int exit, ref int handler, System.Exception caught, ref string baseDirectory, ref System.Collections.Generic.Dictionary<string, string> map, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref object state, ref string key, ref System.Xml.Linq.XElement child, ref string value, ref string path, string projectPath, System.Xml.Linq.XDocument document, bool resolveRelative) {
            string copy; path = copy = value; int jump; next = jump = (System.IO.Path.IsPathRooted(value) ? 1 : 0) * 4 + 9;
            System.Collections.Generic.IReadOnlyDictionary<string, string> result = default;
            return result;
        }

        /// <summary>
        /// Writes 63 unconditionally. It is the only pair step that moves on without testing
        /// anything.
        /// </summary>
        private static void bodyWithStateAndLocalProtected(ref int next, ref int exit, ref int handler, System.Exception caught, ref object state, ref string text, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairs, ref System.Collections.Generic.KeyValuePair<string, string> pair) { next = 63; }

        /// <summary>
        /// Ends the element mapping with exit 21 and returns the filled map through its read-only
        /// interface. The dictionary keeps its OrdinalIgnoreCase comparer, so lookups on the result
        /// also ignore case.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyDictionary<string, string> RevertTYPEFLAGFCONTROL(ref int next, ref int exit, ref int handler, System.Exception caught, ref string baseDirectory, ref System.Collections.Generic.Dictionary<string, string> map, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref object state, ref string key, ref System.Xml.Linq.XElement child, ref string value, ref string path, string projectPath, System.Xml.Linq.XDocument document, bool resolveRelative) { exit = 21;
            return map;
        }
        /// <summary>
        /// Builds a package folder under the root that getFileSectionTitle returns, with id and
        /// version lower-cased. It writes 36 when that folder exists and 35 when it does not. For
        /// id "My.Lib" and version "3.1.0" the folder is &lt;root&gt;/my.lib/3.1.0.
        /// getFileSectionTitle is called again on each use; its value is not kept here.
        /// </summary>
        private static string CLRSurrogateRuntimeVersionIntPtrType(ref int next, ref int exit, ref int handler, ref string folder, string packageId, string version) { string combined; folder = combined = System.IO.Path.Combine(getFileSectionTitle(), packageId.ToLowerInvariant(), version.ToLowerInvariant()); int jump; next = jump = (System.IO.Directory.Exists(folder) ? 1 : 0) * 1 + 35;
            string result = default;
            return result;
        }
        /// <summary>
        /// Returns framework exactly as JapaneseCalendarScrollLockOn stored it, which is already
        /// trimmed.
        /// </summary>
        private static string getObjectUriDictionaryValueEnumerator(ref int next, ref int exit, ref int handler, ref string framework, ref string frameworks, ref string firstFramework, System.Xml.Linq.XDocument document) { string result; exit = 0;
            return result = framework;
        }
        /// <summary>
        /// Returns folder as built by CLRSurrogateRuntimeVersionIntPtrType.
        /// VARKINDAccountCertAdminsSid is the ending that returns null instead.
        /// </summary>
        private static string getLastWriteTimeAddHost(ref int next, ref int exit, ref int handler, ref string folder, string packageId, string version) { string result; exit = 0;
            return result = folder;
        }

        /// <summary>
        /// Looks for the first direct child of the current element that passes the cached filter.
        /// Only immediate children are searched, not deeper descendants. A match writes 0*10+7 = 7.
        /// No match writes 1*10+7 = 17, the same number ExponentLocalSignatureMetadataToken writes
        /// for blank text.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyDictionary<string, string> GetMethodBodygetFileName(ref int next, ref int exit, ref int handler, System.Exception caught, ref string baseDirectory, ref System.Collections.Generic.Dictionary<string, string> map, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref object state, ref string key, ref System.Xml.Linq.XElement child, ref string value, ref string path, string projectPath, System.Xml.Linq.XDocument document, bool resolveRelative) {
            System.Xml.Linq.XElement found; child = found = System.Linq.Enumerable.FirstOrDefault(element.Elements(), getEnforceJapaneseEraYearRangesTop.getMetadataTokenOnNext.setXmlFieldOrderVTSAFEARRAY ?? (getEnforceJapaneseEraYearRangesTop.getMetadataTokenOnNext.setXmlFieldOrderVTSAFEARRAY = getEnforceJapaneseEraYearRangesTop.getMetadataTokenOnNext.IProgressKeyValuePairMarshaler.MoveToIsMethodDef)); int jump; next = jump = (child != null ? 0 : 1) * 10 + 7;
            System.Collections.Generic.IReadOnlyDictionary<string, string> result = default;
            return result;
        }
        /// <summary>
        /// Does the same map and enumerator setup as setAsyncResultgetTextInfo but leaves
        /// baseDirectory as it already is. That value may be the projectPath stored by
        /// GetBooleanCallerResolvedReferences, or null.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyDictionary<string, string> NTAuthorityHostProtectionPermission(ref int next, ref int exit, ref int handler, System.Exception caught, ref string baseDirectory, ref System.Collections.Generic.Dictionary<string, string> map, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref object state, ref string key, ref System.Xml.Linq.XElement child, ref string value, ref string path, string projectPath, System.Xml.Linq.XDocument document, bool resolveRelative) { System.Collections.Generic.Dictionary<string, string> created;
            map = created = new System.Collections.Generic.Dictionary<string, string>(System.StringComparer.OrdinalIgnoreCase); System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator enumerator; elements = enumerator = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(document.Descendants(), getEnforceJapaneseEraYearRangesTop.getMetadataTokenOnNext.DangerousGetRawSecurityContextNode ?? (getEnforceJapaneseEraYearRangesTop.getMetadataTokenOnNext.DangerousGetRawSecurityContextNode = getEnforceJapaneseEraYearRangesTop.getMetadataTokenOnNext.IProgressKeyValuePairMarshaler.CMSFILEWRITABLETYPENOTWRITABLEFUNCSTATIC))).GetEnumerator(); next = 4; System.Collections.Generic.IReadOnlyDictionary<string, string> result = default;
            return result;
        }
        /// <summary>
        /// Returns null with exit 0. The other endings of the framework reader return framework or
        /// firstFramework.
        /// </summary>
        private static string INVOCATIONFLAGSNEEDSECURITYMutexRights(ref int next, ref int exit, ref int handler, ref string framework, ref string frameworks, ref string firstFramework, System.Xml.Linq.XDocument document) { exit = 0;
            return null;
        }
        /// <summary>
        /// Trims the text of the first descendant that passes the cached filter into framework. An
        /// absent element leaves null; empty or whitespace-only text becomes ""; either writes
        /// 1*1+23 = 24. A real value writes 23. Only the first match counts: " net8.0 " in the
        /// first matching element wins over later ones and is stored as "net8.0".
        /// </summary>
        private static string JapaneseCalendarScrollLockOn(ref int next, ref int exit, ref int handler, ref string framework, ref string frameworks, ref string firstFramework, System.Xml.Linq.XDocument document) { string found;
            framework = found = System.Linq.Enumerable.FirstOrDefault(document.Descendants(), getEnforceJapaneseEraYearRangesTop.getMetadataTokenOnNext.RSAPKCSSHASignatureDescriptionSetMarshal ?? (getEnforceJapaneseEraYearRangesTop.getMetadataTokenOnNext.RSAPKCSSHASignatureDescriptionSetMarshal = getEnforceJapaneseEraYearRangesTop.getMetadataTokenOnNext.IProgressKeyValuePairMarshaler.ThreadPoolWaitOrTimerCallbackSystemEnvironment))?.Value?.Trim(); int jump; next = jump = (string.IsNullOrEmpty(framework) ? 1 : 0) * 1 + 23;
            string result = default;
            return result;
        }

        /// <summary>
        /// Writes 10 only when relative resolution is requested and no base directory is known, and
        /// writes 11 in every other case. The non-short-circuit &amp; evaluates both operands, but
        /// both are plain reads, so the result matches &amp;&amp;. Example: baseDirectory "src"
        /// with resolveRelative true gives a false condition and 1*1+10 = 11.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyDictionary<string, string> TokenPrimaryGroupFormatAssembly(ref int next, ref int exit, ref int handler, System.Exception caught, ref string baseDirectory, ref System.Collections.Generic.Dictionary<string, string> map, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref object state, ref string key, ref System.Xml.Linq.XElement child, ref string value, ref string path, string projectPath, System.Xml.Linq.XDocument document, bool resolveRelative) { int jump; next = jump = ((baseDirectory == null & resolveRelative) ? 0 : 1) * 1 + 10;
            System.Collections.Generic.IReadOnlyDictionary<string, string> result = default;
            return result;
        }
        /// <summary>
        /// resolveRelative true writes 14, and false writes 1*2+14 = 16. 16 is the same number
        /// RemUnIsolatedStoragePermissionAttribute writes for an existing file.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyDictionary<string, string> SpinUntilgetWindowHeight(ref int next, ref int exit, ref int handler, System.Exception caught, ref string baseDirectory, ref System.Collections.Generic.Dictionary<string, string> map, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref object state, ref string key, ref System.Xml.Linq.XElement child, ref string value, ref string path, string projectPath, System.Xml.Linq.XDocument document, bool resolveRelative) { int jump; next = jump = (resolveRelative ? 0 : 1) * 2 + 14;
            System.Collections.Generic.IReadOnlyDictionary<string, string> result = default;
            return result;
        }
        /// <summary>
        /// Returns null with exit 0. getLastWriteTimeAddHost is the ending that returns folder
        /// instead.
        /// </summary>
        private static string VARKINDAccountCertAdminsSid(ref int next, ref int exit, ref int handler, ref string folder, string packageId, string version) { exit = 0;
            return null;
        }
        /// <summary>
        /// Starts the reference-resolution operation. The XML text, an optional framework, the
        /// package source and the token are copied into an InvalidCallgetReflectedType machine, and
        /// its state is set to -1. Start then runs the machine on the caller's struct until the
        /// first await that has not completed. The returned Task yields the ResolvedPackage list
        /// passed to SetResult, or faults with the exception passed to SetException.
        /// </summary>
        private static System.Threading.Tasks.Task<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> NumberDecimalSeparatorgetKeyAvailable(ref int next, ref int exit, ref int handler, ref getEnforceJapaneseEraYearRangesTop.InvalidCallgetReflectedType machine, string xml, string framework, string source, System.Threading.CancellationToken cancellationToken) { machine.VARDESCgetPercentGroupSeparator = System.Runtime.CompilerServices.AsyncTaskMethodBuilder<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>>.Create(); machine.ObjectTypeFindToken = xml; machine.ThreadStateGetSessionIdForMethodMessage = framework; machine.GetStringRepresentationInternalPartitionEnumerable = source; machine.LdindRefGetRuntimeTypeHandleFromMetadataToken = cancellationToken; machine.InitializeArraysetUri = -1; machine.VARDESCgetPercentGroupSeparator.Start(ref machine); System.Threading.Tasks.Task<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> task = machine.VARDESCgetPercentGroupSeparator.Task; exit = 0;
            return task;
        }

        /// <summary>
        /// Ends the scan with exit 2 without disposing anything. CeqGetActivationContextData uses
        /// the same exit after disposing the enumerator.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyList<string> getSpinCountConcurrentBagTryPeekSteals(ref int next, ref int exit, ref int handler, System.Exception caught, ref string packageFolder, ref System.Collections.Generic.List<string> assemblies, ref System.Collections.Generic.List<string> directories, ref object state, ref string text, ref string directory, ref System.Collections.Generic.List<string> extras, ref System.Collections.Generic.IEnumerator<string> directoryEnumerator, ref string candidate, string root, string packageId, string version, ref System.Collections.Generic.IReadOnlyList<string> extrasOut, string framework) { exit = 2;
            System.Collections.Generic.IReadOnlyList<string> result = default;
            return result;
        }

        /// <summary>
        /// Splits the semicolon-separated framework list, drops empty pieces, maps the pieces
        /// through the cached selector and keeps the first result. An empty or null first result
        /// writes 1*1+26 = 27, and a value writes 26. Example: ";net8.0;net48" splits to ["net8.0",
        /// "net48"], and the mapped "net8.0" becomes firstFramework. frameworks must be non-null
        /// here, because Split on null throws NullReferenceException.
        /// </summary>
        private static string ActivatorCacheEntryCallingConvention(ref int next, ref int exit, ref int handler, ref string framework, ref string frameworks, ref string firstFramework, System.Xml.Linq.XDocument document) { string found;
            firstFramework = found = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Select(frameworks.Split(new char[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries), getEnforceJapaneseEraYearRangesTop.getMetadataTokenOnNext.InheritedObjectTypeGetSafeUninitializedObject ?? (getEnforceJapaneseEraYearRangesTop.getMetadataTokenOnNext.InheritedObjectTypeGetSafeUninitializedObject = getEnforceJapaneseEraYearRangesTop.getMetadataTokenOnNext.IProgressKeyValuePairMarshaler.NULLPUBLICKEYTOKENCollectionBase))); int jump; next = jump = (string.IsNullOrEmpty(firstFramework) ? 1 : 0) * 1 + 26;
            string result = default;
            return result;
        }

        /// <summary>
        /// Releases the pair enumerator and ends with exit 3. pairs must be non-null here;
        /// getIsNotSerializedgetILOffset is the step that tests it.
        /// </summary>
        private static void PreserveSiggetActivationType(ref int next, ref int exit, ref int handler, System.Exception caught, ref object state, ref string text, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairs, ref System.Collections.Generic.KeyValuePair<string, string> pair) {
            pairs.Dispose(); exit = 3; }

        /// <summary>
        /// Writes 51 unconditionally, the same number RoundChineseEra writes for a directory that
        /// no longer exists.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyList<string> NativeExceptiongetCalendarType(ref int next, ref int exit, ref int handler, System.Exception caught, ref string packageFolder, ref System.Collections.Generic.List<string> assemblies, ref System.Collections.Generic.List<string> directories, ref object state, ref string text, ref string directory, ref System.Collections.Generic.List<string> extras, ref System.Collections.Generic.IEnumerator<string> directoryEnumerator, ref string candidate, string root, string packageId, string version, ref System.Collections.Generic.IReadOnlyList<string> extrasOut, string framework) { next = 51;
            System.Collections.Generic.IReadOnlyList<string> result = default;
            return result;
        }
        /// <summary>
        /// Returns firstFramework, the first mapped entry of the framework list as
        /// ActivatorCacheEntryCallingConvention stored it.
        /// </summary>
        private static string getMonitoringSurvivedProcessMemorySizeCompletedTask(ref int next, ref int exit, ref int handler, ref string framework, ref string frameworks, ref string firstFramework, System.Xml.Linq.XDocument document) { string result; exit = 0;
            return result = firstFramework;
        }
        /// <summary>
        /// Ends the pair walk with exit 0 and has no other effect.
        /// </summary>
        private static void getUseAttributeAssemblyBuilder(ref int next, ref int exit, ref int handler, System.Exception caught, ref object state, ref string text, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairs, ref System.Collections.Generic.KeyValuePair<string, string> pair) {
            exit = 0; }
        /// <summary>
        /// Advances the directory enumerator. Another directory writes 1*-3+52 = 49, and exhaustion
        /// writes 52. Because the enumerator comes from Distinct, a directory that appears twice in
        /// directories is yielded once.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyList<string> DesktopZeroFreeGlobalAllocUnicode(ref int next, ref int exit, ref int handler, System.Exception caught, ref string packageFolder, ref System.Collections.Generic.List<string> assemblies, ref System.Collections.Generic.List<string> directories, ref object state, ref string text, ref string directory, ref System.Collections.Generic.List<string> extras, ref System.Collections.Generic.IEnumerator<string> directoryEnumerator, ref string candidate, string root, string packageId, string version, ref System.Collections.Generic.IReadOnlyList<string> extrasOut, string framework) { int jump; next = jump = (directoryEnumerator.MoveNext() ? 1 : 0) * -3 + 52;
            System.Collections.Generic.IReadOnlyList<string> result = default;
            return result;
        }
        /// <summary>
        /// Advances the key/value pairs. Another pair writes 1*-2+64 = 62, and exhaustion writes
        /// 64.
        /// </summary>
        private static void IsFixedSizeConsoleCancelEventArgs(ref int next, ref int exit, ref int handler, System.Exception caught, ref object state, ref string text, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairs, ref System.Collections.Generic.KeyValuePair<string, string> pair) { int jump; next = jump = (pairs.MoveNext() ? 1 : 0) * -2 + 64; }
        /// <summary>
        /// Advances the element enumerator without writing to the map. Another element writes 5 and
        /// exhaustion writes 18, the same arithmetic as ByteTokenEncodingInvariant, so the
        /// record-and-advance path and the plain advance continue at the same numbers.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyDictionary<string, string> GetMethodSignaturesetJustification(ref int next, ref int exit, ref int handler, System.Exception caught, ref string baseDirectory, ref System.Collections.Generic.Dictionary<string, string> map, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref object state, ref string key, ref System.Xml.Linq.XElement child, ref string value, ref string path, string projectPath, System.Xml.Linq.XDocument document, bool resolveRelative) { int jump; next = jump = (elements.MoveNext() ? 1 : 0) * -13 + 18;
            System.Collections.Generic.IReadOnlyDictionary<string, string> result = default;
            return result;
        }

        /// <summary>
        /// Stores the raw, untrimmed text of the first descendant passing the cached filter into
        /// frameworks. Null, empty or whitespace writes 1*2+25 = 27, which is also what
        /// ActivatorCacheEntryCallingConvention writes when no usable entry remains. Anything else
        /// writes 25.
        /// </summary>
        private static string getAllDataCurrentTimeZone(ref int next, ref int exit, ref int handler, ref string framework, ref string frameworks, ref string firstFramework, System.Xml.Linq.XDocument document) {
            string found; frameworks = found = System.Linq.Enumerable.FirstOrDefault(document.Descendants(), getEnforceJapaneseEraYearRangesTop.getMetadataTokenOnNext.CreateValueCallbackPack ?? (getEnforceJapaneseEraYearRangesTop.getMetadataTokenOnNext.CreateValueCallbackPack = getEnforceJapaneseEraYearRangesTop.getMetadataTokenOnNext.IProgressKeyValuePairMarshaler.ActivityTrackerInterfaceMapping))?.Value; int jump; next = jump = (string.IsNullOrWhiteSpace(frameworks) ? 1 : 0) * 2 + 25;
            string result = default;
            return result;
        }
        /// <summary>
        /// Runs once, before the first access to any static member of the class, so
        /// TransformAbbreviatedMonthGenitiveNames has completed before any step method runs. If it
        /// throws, every later use of the class fails with TypeInitializationException.
        /// </summary>
        static getEnforceJapaneseEraYearRangesTop() { TransformAbbreviatedMonthGenitiveNames(); }
        /// <summary>
        /// The version in every install path comes from the constructor, not from
        /// packageIdentity.Version. As a result, every identity resolved by one instance lands in
        /// the same version folder, even if the package metadata spells the version differently.
        /// Only GetInstallPath is overridden; all other naming is left to the base
        /// PackagePathResolver.
        /// </summary>
        private sealed class LowerCaseVersionFolderResolver : NuGet.Packaging.PackagePathResolver
        {
            /// <summary>
            /// Output folder that the override combines with the id and version; it is the same
            /// value passed to the base constructor.
            /// </summary>
            private readonly string _root;
            /// <summary>
            /// Version text used for every install path and lower-cased at use; a null value makes
            /// GetInstallPath throw NullReferenceException.
            /// </summary>
            private readonly string _version;
            /// <summary>
            /// The true argument is the base resolver's side-by-side flag, under which the base
            /// class's own folder names include the version.
            /// </summary>
            public LowerCaseVersionFolderResolver(string root, string version) : base(root, true) { _root = root; _version = version; }
            /// <summary>
            /// Example: root "/out", identity id "My.Lib" and constructor version "2.1.0-Preview"
            /// give "/out/my.lib/2.1.0-preview", whatever version the identity carries. A null
            /// identity or id throws NullReferenceException.
            /// </summary>
            public override string GetInstallPath(NuGet.Packaging.Core.PackageIdentity packageIdentity) => System.IO.Path.Combine(_root, packageIdentity.Id.ToLowerInvariant(), _version.ToLowerInvariant());
        }
        [System.Serializable]
        private sealed partial class getMetadataTokenOnNext
        {
            /// <summary>
            /// Single instance whose methods back the cached delegates below; EqualsfromInclusive
            /// creates it. The outer class reads it only inside the ?? fallbacks, so each delegate
            /// field is built on first use and reused afterwards.
            /// </summary>
            public static getEnforceJapaneseEraYearRangesTop.getMetadataTokenOnNext
        IProgressKeyValuePairMarshaler;
            /// <summary>
            /// Element filter shared by setAsyncResultgetTextInfo and
            /// NTAuthorityHostProtectionPermission, so both build their element lists with the same
            /// test.
            /// </summary>
            public static System.Func<System.Xml.Linq.XElement, bool> DangerousGetRawSecurityContextNode;
            /// <summary>
            /// Child filter used by GetMethodBodygetFileName to pick the first matching child of
            /// each element.
            /// </summary>
            public static System.Func<System.Xml.Linq.XElement, bool> setXmlFieldOrderVTSAFEARRAY;
            /// <summary>
            /// Filter that selects the single-framework element read by
            /// JapaneseCalendarScrollLockOn.
            /// </summary>
            public static System.Func<System.Xml.Linq.XElement, bool> RSAPKCSSHASignatureDescriptionSetMarshal;
            /// <summary>
            /// Filter that selects the framework-list element read by getAllDataCurrentTimeZone.
            /// </summary>
            public static System.Func<System.Xml.Linq.XElement, bool> CreateValueCallbackPack;
            /// <summary>
            /// Selector applied to the pieces of the split framework list; only the first piece is
            /// mapped, because FirstOrDefault stops the lazy Select there.
            /// </summary>
            public static System.Func<string, string> InheritedObjectTypeGetSafeUninitializedObject;
            /// <summary>
            /// First stage of UserPolicyLevelSecureStringToBSTR: decides which descendants are
            /// references.
            /// </summary>
            public static System.Func<System.Xml.Linq.XElement, bool> GetChannelSinkPropertiesProjection;
            public static System.Func<System.Xml.Linq.XElement, bool> SymAddressKindUIContext;
            /// <summary>
            /// Second stage: turns a reference element into an (id, version) tuple.
            /// </summary>
            public static System.Func<System.Xml.Linq.XElement, System.ValueTuple<string, string>> ICustomQueryInterfaceRegistrySecurity;
            /// <summary>
            /// Third stage: decides which tuples survive before Distinct runs.
            /// </summary>
            public static System.Func<System.ValueTuple<string, string>, bool> MachineKeysetsetMemberAccess;
            private static nint[] ISTOREENUMFILESFLAGSgetSourceInterface;
            /// <summary>
            /// Yields the default tuple, (null, null), and also stores it in pair. A tuple with a
            /// null Item1 is the case CharUnknownHighIsSignature branches on.
            /// </summary>
            private static System.ValueTuple<string, string> getIsFinalReadExtendedAttributes(ref int next, ref int exit, ref int handler, ref object state, ref string id, ref System.ValueTuple<string, string> pair, ref string text, ref string version, System.Xml.Linq.XElement element) {
                pair = default; System.ValueTuple<string, string> result = pair; exit = 0;
                return result;
            }
            /// <summary>
            /// Packs the id and version held in the ref locals into a tuple. Either item is null if
            /// its local was never set.
            /// </summary>
            private static System.ValueTuple<string, string> ExitCommonPrograms(ref int next, ref int exit, ref int handler, ref object state, ref string id, ref System.ValueTuple<string, string> pair, ref string text, ref string version, System.Xml.Linq.XElement element) {
                System.ValueTuple<string, string> result = new System.ValueTuple<string, string>(id, version); exit = 0;
                return result;
            }
            /// <summary>
            /// Copies the candidate tuple into current and branches on its id. A non-null Item1
            /// writes 1*1+15 = 16, and null writes 15. Only Item1 is tested here; the Item2 test is
            /// in EventSinkHelperWriterSymCustomAttr.
            /// </summary>
            private static bool CharUnknownHighIsSignature(ref int next, ref int exit, ref int handler, ref System.ValueTuple<string, string> current, System.ValueTuple<string, string> candidate) {
                System.ValueTuple<string, string> copy; current = copy = candidate; int jump; next = jump = (current.Item1 != null ? 1 : 0) * 1 +
        15;
                bool result = default;
                return result;
            }
            /// <summary>
            /// Accepts unconditionally: returns true with exit 0 and no test.
            /// </summary>
            private static bool UCOMIEnumVARIANTSoapNonPositiveInteger(ref int next, ref int exit, ref int handler, ref System.ValueTuple<string, string> current, System.ValueTuple<string, string> candidate) { bool result = true; exit = 0;
                return result;
            }
            /// <summary>
            /// Removes surrounding whitespace, so " net8.0 " becomes "net8.0". text must be
            /// non-null, or Trim throws NullReferenceException.
            /// </summary>
            private static string PinvokeImplLockApplicationPath(ref int next, ref int exit, ref int handler, string text) { string trimmed = text.Trim(); exit = 0;
                return trimmed;
            }
            /// <summary>
            /// Same effect as getIsFinalReadExtendedAttributes: resets pair to (null, null) and
            /// returns it.
            /// </summary>
            private static System.ValueTuple<string, string> setAccessEVENTACTIVITYCTRLGETID(ref int next, ref int exit, ref int handler, ref object state, ref string id, ref System.ValueTuple<string, string> pair, ref string text, ref string version, System.Xml.Linq.XElement element) {
                pair = default; System.ValueTuple<string, string> result = pair; exit = 0;
                return result;
            }
            /// <summary>
            /// Accepts a tuple only when its version, Item2, is non-null. ("My.Lib", null) is
            /// rejected, while ("My.Lib", "") passes, because only null is tested.
            /// </summary>
            private static bool EventSinkHelperWriterSymCustomAttr(ref int next, ref int exit, ref int handler, ref System.ValueTuple<string, string> current, System.ValueTuple<string, string> candidate) {
                bool result = current.Item2 != null; exit = 0;
                return result;
            }
            /// <summary>
            /// Creates the singleton held in IProgressKeyValuePairMarshaler and ends with exit 1.
            /// Calling it again replaces the instance, but delegates already cached keep pointing
            /// at the old one.
            /// </summary>
            private static void EqualsfromInclusive(ref int next, ref int exit, ref int handler) { IProgressKeyValuePairMarshaler = new getEnforceJapaneseEraYearRangesTop.getMetadataTokenOnNext(); exit = 1; }
        }
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
        private partial struct InvalidCallgetReflectedType : System.Runtime.CompilerServices.IAsyncStateMachine
        {
            /// <summary>
            /// State of the reference-resolution machine: -1 while running, 0 while suspended on
            /// the per-reference await, and -2 once SetResult or SetException has been called. 0 is
            /// the only suspension state this machine uses.
            /// </summary>
            public int InitializeArraysetUri;
            /// <summary>
            /// Builder that owns the returned Task; the first SetResult or SetException on it
            /// decides how that Task completes.
            /// </summary>
            public System.Runtime.CompilerServices.AsyncTaskMethodBuilder<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> VARDESCgetPercentGroupSeparator;
            /// <summary>
            /// XML text that ByteTokensCanResume parses.
            /// </summary>
            public string ObjectTypeFindToken;
            /// <summary>
            /// Framework supplied by the caller. When it is null, ByteTokensCanResume derives one
            /// from the parsed document.
            /// </summary>
            public string ThreadStateGetSessionIdForMethodMessage;
            /// <summary>
            /// Package source passed to each KoreanCalendarCultureData call.
            /// </summary>
            public string GetStringRepresentationInternalPartitionEnumerable;
            /// <summary>
            /// Cancellation token passed to each KoreanCalendarCultureData call.
            /// </summary>
            public System.Threading.CancellationToken LdindRefGetRuntimeTypeHandleFromMetadataToken;
            /// <summary>
            /// Root folder read once per run from getFileSectionTitle and passed to every lookup
            /// for this run.
            /// </summary>
            private string
WinRTTypeNameConverterDY;
            /// <summary>
            /// Effective framework after the null fallback; cleared when the machine finishes.
            /// </summary>
            private string PermissionsetCreationTimeUtc;
            /// <summary>
            /// ResolvedPackage entries collected so far; this list object becomes the Task's
            /// result.
            /// </summary>
            private System.Collections.Generic.List<GhostWriter.Packages.ResolvedPackage> DeviceClaimsOFB;
            /// <summary>
            /// Enumerator over the distinct references; disposed and set to null at the end of the
            /// loop.
            /// </summary>
            private System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> TargetMethodsDXMN;
            /// <summary>
            /// Id of the reference being processed; reset to null after its ResolvedPackage is
            /// added.
            /// </summary>
            private string CreateNodeCLRSurrogateEntry;
            /// <summary>
            /// Version of that reference, reset the same way. NotImpersonatedSetError holds the
            /// pending awaiter while the machine is suspended and is cleared on resume.
            /// </summary>
            private string UserEntryPointVTCARRAY; private System.Runtime.CompilerServices.TaskAwaiter NotImpersonatedSetError;
            private static nint[] RequireBracesIEqualityComparer;
            /// <summary>
            /// Fails the current reference with a PackageResolutionException that carries its id
            /// and version, the effective framework, and the names the last lookup reported through
            /// missing.
            /// </summary>
            private static void GetInternalAppIdRegularTokenMask(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> references, ref System.ValueTuple<string, string> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> assemblies, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.InvalidCallgetReflectedType machine)
            => throw new GhostWriter.Packages.PackageResolutionException(machine.CreateNodeCLRSurrogateEntry, machine.UserEntryPointVTCARRAY, machine.PermissionsetCreationTimeUtc, missing);
            /// <summary>
            /// Ends a MoveNext pass with exit 25, the same exit SymLanguageTypeCreatePermanent uses
            /// after SetResult.
            /// </summary>
            private static void GetPrimeLdelemI(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> references, ref System.ValueTuple<string, string> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> assemblies, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.InvalidCallgetReflectedType machine)
            { exit = 25; }
            /// <summary>
            /// Disposes the reference enumerator and ends with exit 28.
            /// EncoderReplacementFallbackCos uses the same exit without disposing.
            /// </summary>
            private static void PrintScreenLicenseFileValue(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> references, ref System.ValueTuple<string, string> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> assemblies, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.InvalidCallgetReflectedType machine)
            { machine.TargetMethodsDXMN.Dispose(); exit = 28; }
            /// <summary>
            /// Branches on the resumed state: 0, suspended on the per-reference await, writes 1*4+5
            /// = 9, and any other state writes 5.
            /// </summary>
            private static void GetGuidCoClassAttribute(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> references, ref System.ValueTuple<string, string> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> assemblies, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.InvalidCallgetReflectedType machine)
            { int jump; next = jump = (state == 0 ? 1 : 0) * 4 + 5; }
            /// <summary>
            /// Fault path. It keeps the caught exception, marks the machine finished with -2, drops
            /// the root, framework and result list, and faults the Task with SetException. The pass
            /// then ends with exit 27 and handler 23.
            /// </summary>
            private static void setCurrencyDecimalDigitsDoNotVerify(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> references, ref System.ValueTuple<string, string> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> assemblies, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.InvalidCallgetReflectedType machine)
            { System.Exception copy;
                error = copy = caught; machine.InitializeArraysetUri = -2; machine.WinRTTypeNameConverterDY = null; machine.PermissionsetCreationTimeUtc = null; machine.DeviceClaimsOFB = null; machine.VARDESCgetPercentGroupSeparator.SetException(error); exit = 27; handler = 23; }
            /// <summary>
            /// Records the finished reference as a ResolvedPackage built from its id, its version
            /// and the assemblies the lookup returned, then clears id and version. Another
            /// reference writes 1*-9+15 = 6 and exhaustion writes 15, the same arithmetic as
            /// UpgradegetWrappedException, which advances without recording.
            /// </summary>
            private static void FullTrustZoneMyComputerPackageSimpleName(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> references, ref System.ValueTuple<string, string> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> assemblies, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.InvalidCallgetReflectedType machine)
            { machine.DeviceClaimsOFB.Add(new GhostWriter.Packages.ResolvedPackage(machine.CreateNodeCLRSurrogateEntry, machine.UserEntryPointVTCARRAY, assemblies)); machine.CreateNodeCLRSurrogateEntry = null;
                machine.UserEntryPointVTCARRAY = null; int jump; next = jump = (machine.TargetMethodsDXMN.MoveNext() ? 1 : 0) * -9 + 15; }
            /// <summary>
            /// Resumes after the per-reference task completed asynchronously. The parked awaiter is
            /// taken back and its field reset to default, the state returns to -1, and GetResult
            /// rethrows any failure of that task. Then SafeHandleMinusOneIsInvalidPriority receives
            /// the id, version, root and framework. No assemblies writes 0*1+12 = 12, some
            /// assemblies write 13, and missing receives the names it reports.
            /// </summary>
            private static void ImportAsItaniumLocalMachine(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> references, ref System.ValueTuple<string, string> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> assemblies, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.InvalidCallgetReflectedType machine)
            {
                System.Runtime.CompilerServices.TaskAwaiter
        pending; awaiter = pending = machine.NotImpersonatedSetError; machine.NotImpersonatedSetError = default(System.Runtime.CompilerServices.TaskAwaiter);
                ref getEnforceJapaneseEraYearRangesTop.InvalidCallgetReflectedType
        self = ref machine;
                int newState = -1;
                int copy; state = copy = newState;
                self.InitializeArraysetUri = newState; awaiter.GetResult(); System.Collections.Generic.IReadOnlyList<string> found; assemblies = found = getEnforceJapaneseEraYearRangesTop.SafeHandleMinusOneIsInvalidPriority(machine.CreateNodeCLRSurrogateEntry, machine.UserEntryPointVTCARRAY, machine.WinRTTypeNameConverterDY, machine.PermissionsetCreationTimeUtc, out missing); int jump; next = jump = (assemblies.Count == 0 ? 0 : 1) * 1 + 12; }
            /// <summary>
            /// Guards the final Dispose: a non-null reference enumerator writes 18 and null writes
            /// 19. The enumerator is null before ByteTokensCanResume runs and after
            /// PercentNegativePatternRemotingServices clears it.
            /// </summary>
            private static void setXMLGetField(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> references, ref System.ValueTuple<string, string> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> assemblies, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.InvalidCallgetReflectedType machine)
            { int jump; next = jump = (machine.TargetMethodsDXMN != null ? 0 : 1) * 1 + 18; }
            /// <summary>
            /// Advances to the next reference without recording anything: another reference writes
            /// 6, and exhaustion writes 15.
            /// </summary>
            private static void UpgradegetWrappedException(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> references, ref System.ValueTuple<string, string> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> assemblies, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.InvalidCallgetReflectedType machine)
            { int jump; next = jump = (machine.TargetMethodsDXMN.MoveNext() ? 1 : 0) * -9 + 15; }
            /// <summary>
            /// Success path: drops the enumerator reference and hands the collected list to
            /// resolved, then stops with exit 27 and handler 22. The list holds one entry per
            /// reference that reached FullTrustZoneMyComputerPackageSimpleName, in the order the
            /// references were processed.
            /// </summary>
            private static void PercentNegativePatternRemotingServices(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> references, ref System.ValueTuple<string, string> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> assemblies, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.InvalidCallgetReflectedType machine)
            {
                machine.TargetMethodsDXMN = null;
                System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> collected; resolved = collected = machine.DeviceClaimsOFB; exit = 27; handler = 22; }
            /// <summary>
            /// State 0 writes 1*1+2 = 3, and any other state, including the -1 of a first entry,
            /// writes 2.
            /// </summary>
            private static void BodyNameinternalOptionsForReplicas(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> references, ref System.ValueTuple<string, string> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> assemblies, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.InvalidCallgetReflectedType machine)
            { int jump; next = jump = (state == 0 ? 1 : 0) * 1 + 2; }
            /// <summary>
            /// Suspends on the pending per-reference task. State 0 is recorded in the local and in
            /// the machine, the awaiter is parked in NotImpersonatedSetError, and
            /// AwaitUnsafeOnCompleted arranges for MoveNext to run when the task completes. The
            /// state and awaiter are stored before that call because the continuation can start on
            /// another thread as soon as it is registered. Exit 27 then returns.
            /// </summary>
            private static void ParseDefaultConfigurationRevoke(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> references, ref System.ValueTuple<string, string> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> assemblies, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.InvalidCallgetReflectedType machine)
            {
                ref getEnforceJapaneseEraYearRangesTop.InvalidCallgetReflectedType
        self = ref machine;
                int newState = 0;
                int copy; state = copy = newState;
                self.InitializeArraysetUri = newState; machine.NotImpersonatedSetError = awaiter; machine.VARDESCgetPercentGroupSeparator.AwaitUnsafeOnCompleted(ref awaiter, ref machine); exit = 27; handler = 23; }
            /// <summary>
            /// Performs the assembly lookup with no awaiter to restore or complete. Apart from that
            /// it matches ImportAsItaniumLocalMachine, including the 12/13 branch on the assembly
            /// count.
            /// </summary>
            private static void PathDiscoveryGetPropertiesForNewContext(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> references, ref System.ValueTuple<string, string> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> assemblies, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.InvalidCallgetReflectedType machine)
            { System.Collections.Generic.IReadOnlyList<string> found; assemblies = found = getEnforceJapaneseEraYearRangesTop.SafeHandleMinusOneIsInvalidPriority(machine.CreateNodeCLRSurrogateEntry, machine.UserEntryPointVTCARRAY, machine.WinRTTypeNameConverterDY, machine.PermissionsetCreationTimeUtc, out missing); int jump; next = jump = (assemblies.Count == 0 ? 0 : 1) * 1 + 12; }
            /// <summary>
            /// Takes the current reference, stores its id and version in the machine, and passes
            /// them with the root to mpublicKeyBlobIReflectableType. True writes 1*4+7 = 11, and
            /// false writes 7.
            /// </summary>
            private static void ReleaseApplicationPathSegmentSeparator(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> references, ref System.ValueTuple<string, string> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> assemblies, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.InvalidCallgetReflectedType machine)
            {
                System.ValueTuple<string, string> current;
                reference = current = machine.TargetMethodsDXMN.Current; machine.CreateNodeCLRSurrogateEntry = reference.Item1;
                machine.UserEntryPointVTCARRAY = reference.Item2; int jump; next = jump = (getEnforceJapaneseEraYearRangesTop.mpublicKeyBlobIReflectableType(machine.CreateNodeCLRSurrogateEntry, machine.UserEntryPointVTCARRAY, machine.WinRTTypeNameConverterDY) ? 1 : 0) * 4 + 7; }
            /// <summary>
            /// Forwards the boxed machine to the builder's SetStateMachine, as the
            /// IAsyncStateMachine contract requires.
            /// </summary>
            private static void TargetedPatchBandsetAppDomainInitializer(ref int next, ref int exit, ref int handler, ref getEnforceJapaneseEraYearRangesTop.InvalidCallgetReflectedType machine, System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) { machine.VARDESCgetPercentGroupSeparator.SetStateMachine(stateMachine); exit = 0; }
            private static void PrivilegesetNumberDecimalDigits(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> references, ref System.ValueTuple<string, string> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> assemblies, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.InvalidCallgetReflectedType machine)
            { next = 14; }
            private static void IsTransparentProxyGetInt(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> references, ref System.ValueTuple<string, string> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> assemblies, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.InvalidCallgetReflectedType machine)
            { next = 4; }
            /// <summary>
            /// Start of a MoveNext pass: copies the stored state into the local state before any
            /// test, so every branch in the pass reads the same snapshot.
            /// </summary>
            private static void getClassNameTaskWrapperAsyncResult(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> references, ref System.ValueTuple<string, string> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> assemblies, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.InvalidCallgetReflectedType machine)
            { int copy; state = copy = machine.InitializeArraysetUri; next = 1; }

            /// <summary>
            /// Handles the per-reference task when it had already completed, so the machine never
            /// suspended and no state changes are needed. GetResult still rethrows a failure of
            /// that task, then the lookup and its 12/13 branch run as in
            /// ImportAsItaniumLocalMachine.
            /// </summary>
            private static void TargetedPatchingOptOutAttributegetTags(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> references, ref System.ValueTuple<string, string> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> assemblies, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.InvalidCallgetReflectedType machine)
            {
                awaiter.GetResult(); System.Collections.Generic.IReadOnlyList<string> found; assemblies = found = getEnforceJapaneseEraYearRangesTop.SafeHandleMinusOneIsInvalidPriority(machine.CreateNodeCLRSurrogateEntry, machine.UserEntryPointVTCARRAY, machine.WinRTTypeNameConverterDY, machine.PermissionsetCreationTimeUtc, out missing); int jump; next = jump = (assemblies.Count == 0 ? 0 : 1) * 1 + 12; }
            /// <summary>
            /// Stops with exit 27 and handler 20. Exit 27 is shared by the suspend, success and
            /// fault steps, which differ only in handler.
            /// </summary>
            private static void DefaultCharSetAttributeCharSetUnicode(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> references, ref System.ValueTuple<string, string> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> assemblies, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.InvalidCallgetReflectedType machine)
            { exit = 27; handler = 20; }
            /// <summary>
            /// Starts the awaited work for the current reference. KoreanCalendarCultureData
            /// receives the id, version, root, source and token, and its task's awaiter is taken.
            /// An already completed task writes 1*2+8 = 10, and a pending one writes 8.
            /// </summary>
            private static void CBCLoad(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> references, ref System.ValueTuple<string, string> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> assemblies, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.InvalidCallgetReflectedType machine)
            { System.Runtime.CompilerServices.TaskAwaiter
        pending; awaiter = pending = getEnforceJapaneseEraYearRangesTop.KoreanCalendarCultureData(machine.CreateNodeCLRSurrogateEntry, machine.UserEntryPointVTCARRAY, machine.WinRTTypeNameConverterDY, machine.GetStringRepresentationInternalPartitionEnumerable, machine.LdindRefGetRuntimeTypeHandleFromMetadataToken).GetAwaiter();
                int jump; next = jump = (awaiter.IsCompleted ? 1 : 0) * 2 + 8; }
            private static void EncoderReplacementFallbackCos(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> references, ref System.ValueTuple<string, string> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> assemblies, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.InvalidCallgetReflectedType machine)
            { exit = 28; }
            /// <summary>
            /// Worked arithmetic: state -1 gives (1-1)*-1*2+17 = 17, and a resumed state 0 gives
            /// (0-1)*-1*2+17 = 19. Negative states therefore write 17 and non-negative ones 19.
            /// </summary>
            private static void DynamicILGeneratorsetDenySetInstance(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> references, ref System.ValueTuple<string, string> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> assemblies, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.InvalidCallgetReflectedType machine)
            { int jump; next = jump = ((state < 0 ? 1 : 0) - 1) * -1 * 2 + 17; }
            /// <summary>
            /// First-pass setup. It reads the root from getFileSectionTitle and parses the XML
            /// text. It takes the caller's framework or, only when that is null, one derived from
            /// the document by BinaryCompatibilityMapDelegateSerializationHolder; an empty
            /// framework string is kept as is. References come from
            /// ReplacementCulturesCommonTemplates, and an empty result list and the reference
            /// enumerator are opened. XDocument.Parse throws XmlException for malformed text and
            /// ArgumentNullException for null.
            /// </summary>
            private static void ByteTokensCanResume(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> references, ref System.ValueTuple<string, string> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> assemblies, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.InvalidCallgetReflectedType machine)
            { machine.WinRTTypeNameConverterDY = getEnforceJapaneseEraYearRangesTop.getFileSectionTitle();
                System.Xml.Linq.XDocument parsed; document = parsed = System.Xml.Linq.XDocument.Parse(machine.ObjectTypeFindToken); machine.PermissionsetCreationTimeUtc = machine.ThreadStateGetSessionIdForMethodMessage ?? getEnforceJapaneseEraYearRangesTop.BinaryCompatibilityMapDelegateSerializationHolder(document); System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> found;
                references = found = getEnforceJapaneseEraYearRangesTop.ReplacementCulturesCommonTemplates(document); machine.DeviceClaimsOFB = new System.Collections.Generic.List<GhostWriter.Packages.ResolvedPackage>(); machine.TargetMethodsDXMN = references.GetEnumerator(); next = 4; }
            /// <summary>
            /// Success completion: marks the machine finished with -2, clears the root, framework
            /// and list fields, and completes the Task with resolved. resolved refers to the list
            /// object itself, so clearing the field does not change what the caller receives.
            /// </summary>
            private static void SymLanguageTypeCreatePermanent(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> references, ref System.ValueTuple<string, string> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> assemblies, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.InvalidCallgetReflectedType machine)
            {
                machine.InitializeArraysetUri =
        -2; machine.WinRTTypeNameConverterDY = null; machine.PermissionsetCreationTimeUtc = null; machine.DeviceClaimsOFB = null; machine.VARDESCgetPercentGroupSeparator.SetResult(resolved); exit = 25; }
            /// <summary>
            /// Runs once, before the struct's static members are first used, so
            /// DynamicILInfoReadAsync has finished before any step of this machine runs. An
            /// exception from it surfaces as TypeInitializationException.
            /// </summary>
            static InvalidCallgetReflectedType()
        { DynamicILInfoReadAsync(); }
        }
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
        private partial struct AsyncCausalityRelationSetFault : System.Runtime.CompilerServices.IAsyncStateMachine
        {
            /// <summary>
            /// State of the download machine: -1 while running, 0 while suspended on the resource
            /// lookup, 1 on the download, 2 on the extraction, and -2 when finished.
            /// </summary>
            public int getUseStdAsciiRulesIterator;
            /// <summary>
            /// Builder that owns the Task returned by DigitSystemConfigurationFile.
            /// </summary>
            public System.Runtime.CompilerServices.AsyncTaskMethodBuilder EventSectionToBinary;
            /// <summary>
            /// Package source text. When it is null,
            /// AllocateBufferCreatingNewBuffersAvailableWaitHandle writes 3 instead of 4.
            /// </summary>
            public string GetTypedObjectForIUnknowngetTypeFormat;
            /// <summary>
            /// Version text. It is parsed with NuGetVersion.TryParse for the identity and also
            /// handed unparsed to LowerCaseVersionFolderResolver.
            /// </summary>
            public string setCertFileNumberDecimalDigits;
            /// <summary>
            /// Package id used to build the PackageIdentity.
            /// </summary>
            public string getFilterOffsetTotalChunks;
            /// <summary>
            /// Cancellation token passed to the resource lookup, the download and the extraction.
            /// </summary>
            public System.Threading.CancellationToken AssemblyRequestEntryFieldIdArgRegKeyDelHive;
            /// <summary>
            /// Output folder, passed to the download call and used as the extraction root.
            /// </summary>
            public string MatchAnyKeywordsetTypeInfo;
            /// <summary>
            /// Logger for all NuGet calls. It is set to NullLogger.Instance, so NuGet output is
            /// discarded, and cleared when the machine finishes.
            /// </summary>
            private NuGet.Common.ILogger CallSiteActivationAttributesgetDeploymentId;
            /// <summary>
            /// Source cache context created for each run and wrapped by the download context;
            /// cleared when the machine finishes.
            /// </summary>
            private NuGet.Protocol.Core.Types.SourceCacheContext
        DictionaryEntryNotifyEvent;
            /// <summary>
            /// Identity being downloaded; cleared by InitialgetRevision.
            /// </summary>
            private NuGet.Packaging.Core.PackageIdentity MethodBasegetCursorSize;
            /// <summary>
            /// Download result. CertgetAsR disposes it and InitialgetRevision clears it.
            /// </summary>
            private NuGet.Protocol.Core.Types.DownloadResourceResult getAlgorithmIsRelativeFileUrl;
            /// <summary>
            /// Awaiters parked across the suspensions at states 0, 1 and 2 in turn; each is reset
            /// to default when taken back.
            /// </summary>
            private System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> UninstalledEventTagSection;
            private System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> StaticIndexRangePartitionFind;
            private System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> ThaiBuddhistCalendarEnvelopeEnd;
            private static nint[] FUNCFLAGFIMMEDIATEBINDEventMapSection;
            /// <summary>
            /// Separates resumption from a fresh entry. For states 0, 1 and 2 the unsigned test
            /// fails and (0-1)*-1*3+2 = 5. For -1, which as uint is 4294967295 and so greater than
            /// 2, the result is (1-1)*-1*3+2 = 2.
            /// </summary>
            private static void FlushAsyncIsLittleEndian(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver resolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception inner, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault machine)
            { int jump; next = jump = (((uint)state > 2u ? 1 : 0) - 1) * -1 * 3 + 2; }
            /// <summary>
            /// Stops with exit 43 and handler 32, the only ending of this machine that uses handler
            /// 32.
            /// </summary>
            private static void SetDataQueryInterface(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver resolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception inner, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault machine)
            { exit = 43; handler = 32; }
            /// <summary>
            /// Jump table on the state. States 0, 1 and 2 write state + 34, giving 34, 35 and 36.
            /// Any other state has (state - 3) subtracted and writes 37. Examples: state 1 gives 1
            /// - 0 + 34 = 35, and state -1 gives -1 - (-4) + 34 = 37.
            /// </summary>
            private static void SorterGenericArrayPublisherIdentityPermission(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver resolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception inner, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault machine)
            { int jump; next = jump = state - ((state - 3) * ((uint)state > 2u ? 1 : 0)) + 34; }
            /// <summary>
            /// Resumes after the download completed asynchronously. It takes the parked awaiter
            /// back, resets the field, returns to state -1 and stores the DownloadResourceResult in
            /// the machine, then writes 17. GetResult rethrows a failed download and throws for a
            /// cancelled one.
            /// </summary>
            private static void OemPeriodFormatLiterals(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver resolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception inner, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault machine)
            { System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult>
        pending; resultAwaiter = pending = machine.StaticIndexRangePartitionFind; machine.StaticIndexRangePartitionFind = default(System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult>);
                ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault
        self = ref machine;
                int newState = -1;
                int copy; state = copy = newState;
                self.getUseStdAsciiRulesIterator = newState;
                NuGet.Protocol.Core.Types.DownloadResourceResult downloaded; result = downloaded = resultAwaiter.GetResult(); machine.getAlgorithmIsRelativeFileUrl = result; next = 17; }
            /// <summary>
            /// Forwards the boxed machine to the builder's SetStateMachine, as the
            /// IAsyncStateMachine contract requires.
            /// </summary>
            private static void ConstructionResponseDefineParameter(ref int next, ref int exit, ref int handler, ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault machine, System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) { machine.EventSectionToBinary.SetStateMachine(stateMachine); exit = 0; }
            /// <summary>
            /// Suspends on the download with state 1. The state and awaiter are recorded before
            /// AwaitUnsafeOnCompleted, because the continuation can run as soon as it is
            /// registered. Exit 43 then returns.
            /// </summary>
            private static void getAssemblyNameCurrentRegion(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver resolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception inner, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault machine)
            { ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault self = ref machine;
                int newState = 1;
                int copy; state = copy = newState;
                self.getUseStdAsciiRulesIterator = newState; machine.StaticIndexRangePartitionFind = resultAwaiter; machine.EventSectionToBinary.AwaitUnsafeOnCompleted(ref resultAwaiter, ref machine); exit = 43; handler = 33; }
            /// <summary>
            /// Handles an extraction that had already completed. GetResult rethrows extraction
            /// failures, the returned list of extracted files is discarded, and the pass ends with
            /// exit 43 and handler 28.
            /// </summary>
            private static void WaitHandleIBuiltInPermission(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver resolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception inner, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault machine)
            { extractAwaiter.GetResult(); exit = 43; handler = 28; }
            /// <summary>
            /// Suspends on the resource lookup with state 0, parking its awaiter in
            /// UninstalledEventTagSection.
            /// </summary>
            private static void ArgsIsArrayIIDIEnumSTOREASSEMBLYFILE(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver resolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception inner, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault machine)
            { ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault self = ref machine;
                int newState = 0;
                int copy; state = copy = newState;
                self.getUseStdAsciiRulesIterator = newState; machine.UninstalledEventTagSection = resourceAwaiter; machine.EventSectionToBinary.AwaitUnsafeOnCompleted(ref resourceAwaiter, ref machine); exit = 43; handler = 33; }
            /// <summary>
            /// Resumes after asynchronous extraction. It restores the awaiter from
            /// ThaiBuddhistCalendarEnvelopeEnd, resets the state to -1 and observes the result,
            /// discarding the list of extracted files.
            /// </summary>
            private static void SynchronizationContextMyMusic(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver resolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception inner, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault machine)
            { System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>>
        pending; extractAwaiter = pending = machine.ThaiBuddhistCalendarEnvelopeEnd; machine.ThaiBuddhistCalendarEnvelopeEnd = default(System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>>);
                ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault
        self = ref machine;
                int newState = -1;
                int copy; state = copy = newState;
                self.getUseStdAsciiRulesIterator = newState; extractAwaiter.GetResult(); exit = 43; handler = 28; }
            /// <summary>
            /// Parses the version text. A valid version writes 1*1+8 = 9, and an invalid one writes
            /// 8 and leaves version null. Forms such as "1.2.3" and "1.2.3-beta" parse; "1.2.x" and
            /// null do not.
            /// </summary>
            private static void GacIdentityPermissionyear(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver resolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception inner, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault machine)
            { int jump; next = jump = (NuGet.Versioning.NuGetVersion.TryParse(machine.setCertFileNumberDecimalDigits, out version) ? 1 : 0) * 1 + 8; }
            /// <summary>
            /// Checks the download status: Available writes 1*1+19 = 20, and any other status
            /// writes 19.
            /// </summary>
            private static void FindNameSetOpaque(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver resolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception inner, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault machine)
            { int jump; next = jump = (machine.getAlgorithmIsRelativeFileUrl.Status == NuGet.Protocol.Core.Types.DownloadResourceResultStatus.Available ? 1 : 0) * 1 + 19; }
            /// <summary>
            /// State 2, suspended on extraction, writes 1*4+18 = 22; every other state writes 18.
            /// </summary>
            private static void getHostHighest(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver resolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception inner, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault machine)
            { int jump; next = jump = (state == 2 ? 1 : 0) * 4 + 18; }
            /// <summary>
            /// Fault path. It keeps the caught exception, marks the machine finished with -2, drops
            /// the logger and cache context, and faults the Task with the exception.
            /// </summary>
            private static void EventArgsMarshalergetIsString(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver resolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception inner, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault machine)
            { System.Exception
        copy;
                error = copy = caught; machine.getUseStdAsciiRulesIterator = -2; machine.CallSiteActivationAttributesgetDeploymentId = (NuGet.Common.ILogger)null; machine.DictionaryEntryNotifyEvent = (NuGet.Protocol.Core.Types.SourceCacheContext)null; machine.EventSectionToBinary.SetException(error); exit = 43; handler = 33; }
            /// <summary>
            /// Start of a MoveNext pass: snapshots the stored state into the local before any test
            /// on it.
            /// </summary>
            private static void GetOutArggetTaskScheduler(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver resolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception inner, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault machine)
            { int copy; state = copy = machine.getUseStdAsciiRulesIterator; next = 1; }
            private static void ComparisonResultAssemblyIsolationByUser(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver resolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception inner, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault machine)
            { exit = 42; }
            /// <summary>
            /// Resumes after the resource lookup. It restores and clears the parked awaiter,
            /// returns to -1 and gets the DownloadResource. It then wraps the cache context in a
            /// PackageDownloadContext and starts downloading the identity with the output folder,
            /// logger and token. A completed download writes 1*2+13 = 15, and a pending one writes
            /// 13.
            /// </summary>
            private static void CompoundAceTypeGetMinThreads(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver resolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception inner, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault machine)
            { System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource>
        pending; resourceAwaiter = pending = machine.UninstalledEventTagSection; machine.UninstalledEventTagSection = default(System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource>);
                ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault
        self = ref machine;
                int newState = -1;
                int copy; state = copy = newState;
                self.getUseStdAsciiRulesIterator = newState; NuGet.Protocol.Core.Types.DownloadResource resource = resourceAwaiter.GetResult();
                NuGet.Protocol.Core.Types.PackageDownloadContext context; downloadContext = context = new NuGet.Protocol.Core.Types.PackageDownloadContext(machine.DictionaryEntryNotifyEvent); System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult>
        download;
                resultAwaiter = download = resource.GetDownloadResourceResultAsync(machine.MethodBasegetCursorSize, downloadContext, machine.MatchAnyKeywordsetTypeInfo, machine.CallSiteActivationAttributesgetDeploymentId, machine.AssemblyRequestEntryFieldIdArgRegKeyDelHive).GetAwaiter(); int jump; next = jump = (resultAwaiter.IsCompleted ? 1 : 0) * 2 + 13; }
            /// <summary>
            /// Sets up the per-run NuGet context: NullLogger discards all log output, and a new
            /// SourceCacheContext serves only this run. Then it writes 6.
            /// </summary>
            private static void LongDatePatternGetArg(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver resolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception inner, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault machine)
            { machine.CallSiteActivationAttributesgetDeploymentId = NuGet.Common.NullLogger.Instance; machine.DictionaryEntryNotifyEvent = new NuGet.Protocol.Core.Types.SourceCacheContext(); next = 6; }
            /// <summary>
            /// Handles a download that had already completed: stores the result and writes 17, the
            /// same number the resumed path in OemPeriodFormatLiterals writes.
            /// </summary>
            private static void XmlAttributeCurrencyPositivePattern(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver resolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception inner, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault machine)
            { NuGet.Protocol.Core.Types.DownloadResourceResult
        downloaded;
                result = downloaded = resultAwaiter.GetResult(); machine.getAlgorithmIsRelativeFileUrl = result; next = 17; }
            /// <summary>
            /// Branches on whether a source was given: null writes 0*1+3 = 3, and any text writes
            /// 4.
            /// </summary>
            private static void AllocateBufferCreatingNewBuffersAvailableWaitHandle(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver resolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception inner, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault machine)
            { int jump;
                next = jump = (machine.GetTypedObjectForIUnknowngetTypeFormat == null ? 0 : 1) * 1 + 3; }
            /// <summary>
            /// Handles a resource lookup that had already completed. Apart from skipping the
            /// awaiter restore and state reset, it matches CompoundAceTypeGetMinThreads: it gets
            /// the resource and starts the download with the 15/13 branch.
            /// </summary>
            private static void IDeploymentMetadataEntrygetNumberNegativePattern(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver resolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception inner, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault machine)
            { NuGet.Protocol.Core.Types.DownloadResource
        resource = resourceAwaiter.GetResult();
                NuGet.Protocol.Core.Types.PackageDownloadContext context; downloadContext = context = new NuGet.Protocol.Core.Types.PackageDownloadContext(machine.DictionaryEntryNotifyEvent); System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult>
        download;
                resultAwaiter = download = resource.GetDownloadResourceResultAsync(machine.MethodBasegetCursorSize, downloadContext, machine.MatchAnyKeywordsetTypeInfo, machine.CallSiteActivationAttributesgetDeploymentId, machine.AssemblyRequestEntryFieldIdArgRegKeyDelHive).GetAwaiter(); int jump; next = jump = (resultAwaiter.IsCompleted ? 1 : 0) * 2 + 13; }
            /// <summary>
            /// Success completion of the download machine: marks it finished with -2, drops the
            /// logger and cache context, completes the Task, and ends with exit 39.
            /// </summary>
            private static void getProgIdsetCalendar(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver resolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception inner, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault machine)
            { machine.getUseStdAsciiRulesIterator = -2; machine.CallSiteActivationAttributesgetDeploymentId = (NuGet.Common.ILogger)null; machine.DictionaryEntryNotifyEvent = (NuGet.Protocol.Core.Types.SourceCacheContext)null; machine.EventSectionToBinary.SetResult(); exit = 39; }
            /// <summary>
            /// Prepares the download. It builds a SourceRepository for the source text using the
            /// standard v3 resource providers and creates the PackageIdentity from the id and the
            /// parsed version. It then asks the repository for its DownloadResource. A completed
            /// lookup writes 1*2+10 = 12, and a pending one writes 10. A new repository and
            /// provider set are created on every run; nothing here is reused between calls.
            /// </summary>
            private static void PolicyRightsGetDirectoryRoot(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver resolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception inner, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault machine)
            { System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>>
        created; providers = created = NuGet.Protocol.Core.Types.Repository.Provider.GetCoreV3(); NuGet.Protocol.Core.Types.SourceRepository
        repository = new NuGet.Protocol.Core.Types.SourceRepository(new NuGet.Configuration.PackageSource(machine.GetTypedObjectForIUnknowngetTypeFormat), providers);
                machine.MethodBasegetCursorSize = new NuGet.Packaging.Core.PackageIdentity(machine.getFilterOffsetTotalChunks, version); System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource>
        pending;
                resourceAwaiter = pending = repository.GetResourceAsync<NuGet.Protocol.Core.Types.DownloadResource>(machine.AssemblyRequestEntryFieldIdArgRegKeyDelHive).GetAwaiter(); int jump; next = jump = (resourceAwaiter.IsCompleted ? 1 : 0) * 2 + 10; }
            private static void SoapCheckEnabledImportParameters(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver resolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception inner, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault machine)
            { exit = 39; }
            private static void getPMDesignatorEncoderReplacementFallbackBuffer(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver resolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception inner, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault machine)
            { next = 17; }
            /// <summary>
            /// Guards disposal of the download result: non-null writes 26, and null writes 1*1+26 =
            /// 27.
            /// </summary>
            private static void ClientChannelSinkStackGetCurFile(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver resolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception inner, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault machine)
            { int jump;
                next = jump = (machine.getAlgorithmIsRelativeFileUrl != null ? 0 : 1) * 1 + 26; }
            /// <summary>
            /// Disposes the download result, which also releases its package stream, and ends with
            /// exit 42.
            /// </summary>
            private static void CertgetAsR(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver resolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception inner, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault machine)
            { ((System.IDisposable)machine.getAlgorithmIsRelativeFileUrl).Dispose(); exit = 42; }
            /// <summary>
            /// Extracts the downloaded package from the result's stream and source name into the
            /// output folder, through LowerCaseVersionFolderResolver built with the raw version
            /// text. A completed extraction writes 1*2+21 = 23, and a pending one writes 21.
            /// </summary>
            private static void ConsumptionScopeNamedArguments(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver resolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception inner, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault machine)
            { NuGet.Configuration.ISettings
        loaded;
                // The default settings feed ClientPolicyContext.GetClientPolicy, which sets how
                // package signatures are verified during extraction.
                settings = loaded = NuGet.Configuration.Settings.LoadDefaultSettings(null); NuGet.Packaging.PackagePathResolver
        pathResolver;
                // Each package goes into its own lower-cased id/version folder under the output
                // folder, matching the layout the lookups probe.
                resolver = pathResolver = new getEnforceJapaneseEraYearRangesTop.LowerCaseVersionFolderResolver(machine.MatchAnyKeywordsetTypeInfo, machine.setCertFileNumberDecimalDigits); NuGet.Packaging.PackageExtractionContext
        context;
                // Files | Nupkg | Nuspec keeps the package contents together with its .nupkg and
                // .nuspec files, and XmlDocFileSaveMode.Skip leaves out XML documentation files.
                extractionContext = context = new NuGet.Packaging.PackageExtractionContext(NuGet.Packaging.PackageSaveMode.Files | NuGet.Packaging.PackageSaveMode.Nupkg | NuGet.Packaging.PackageSaveMode.Nuspec,
        NuGet.Packaging.XmlDocFileSaveMode.Skip, NuGet.Packaging.Signing.ClientPolicyContext.GetClientPolicy(settings, machine.CallSiteActivationAttributesgetDeploymentId), machine.CallSiteActivationAttributesgetDeploymentId); string packageSource = machine.getAlgorithmIsRelativeFileUrl.PackageSource;
                // The stream still belongs to the download result; it is released when CertgetAsR
                // disposes that result.
                System.IO.Stream packageStream = machine.getAlgorithmIsRelativeFileUrl.PackageStream;
                NuGet.Packaging.PackagePathResolver targetResolver = resolver;
                NuGet.Packaging.PackageExtractionContext targetContext = extractionContext;
                System.Threading.CancellationToken token = machine.AssemblyRequestEntryFieldIdArgRegKeyDelHive;
                // Guid.Empty is passed as the parent id, so no parent operation is linked to this
                // extraction.
                parentId = default(System.Guid); System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>>
        pending;
                extractAwaiter = pending = NuGet.Packaging.PackageExtractor.ExtractPackageAsync(packageSource, packageStream, targetResolver, targetContext, token, parentId).GetAwaiter(); int jump; next = jump = (extractAwaiter.IsCompleted ? 1 : 0) * 2 + 21; }
            /// <summary>
            /// Suspends on the extraction with state 2, parking its awaiter in
            /// ThaiBuddhistCalendarEnvelopeEnd before AwaitUnsafeOnCompleted registers the
            /// continuation.
            /// </summary>
            private static void getSizegetSave(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver resolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception inner, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault machine)
            { ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault self = ref machine;
                int newState = 2;
                int copy; state = copy = newState;
                self.getUseStdAsciiRulesIterator = newState; machine.ThaiBuddhistCalendarEnvelopeEnd = extractAwaiter; machine.EventSectionToBinary.AwaitUnsafeOnCompleted(ref extractAwaiter, ref machine); exit = 43; handler = 33; }
            /// <summary>
            /// State -1 writes 25, and a resumed state writes 27, by the same arithmetic as
            /// DynamicILGeneratorsetDenySetInstance.
            /// </summary>
            private static void getSkipVerificationInFullTrustopBitwiseOr(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver resolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception inner, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault machine)
            { int jump; next = jump = ((state < 0 ? 1 : 0) - 1) * -1 * 2 + 25; }
            /// <summary>
            /// Drops the identity and download result references once the download work is over,
            /// then ends with exit 43 and handler 30.
            /// </summary>
            private static void InitialgetRevision(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver resolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception inner, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault machine)
            { machine.MethodBasegetCursorSize = null; machine.getAlgorithmIsRelativeFileUrl = (NuGet.Protocol.Core.Types.DownloadResourceResult)null; exit = 43; handler = 30; }
            private static void ApplicationIdentitygetStackBehaviourPush(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver resolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception inner, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault machine)
            { next = 6; }
            /// <summary>
            /// Runs once, before the struct's static members are first used, so
            /// SwitchStructureEnvoyTerminatorSink has finished before any step of this machine
            /// runs.
            /// </summary>
            static AsyncCausalityRelationSetFault()
            { SwitchStructureEnvoyTerminatorSink(); }
        }
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
        private partial struct IsFinalSinh : System.Runtime.CompilerServices.IAsyncStateMachine
        {
            /// <summary>
            /// State of the outer machine: -1 while running, 0, 1 or 2 while suspended at one of
            /// its three awaits, and -2 when finished.
            /// </summary>
            public int BeginGetRequestStreamgetDisallowApplicationBaseProbing;
            /// <summary>
            /// All three suspension points park their awaiter in the single AdjustDefaultsetAsInt
            /// field. Only one await is pending at a time, so one slot is enough.
            /// </summary>
            public System.Runtime.CompilerServices.AsyncTaskMethodBuilder GetSafeWaitHandleGetDefaultValue; private System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> AdjustDefaultsetAsInt;
            private static nint[] getTimeSeparatorDSACspObject;
            /// <summary>
            /// Suspends with state 1: records the state, parks the awaiter, and registers the
            /// continuation before exit 42 returns.
            /// </summary>
            private static void NegateRegister(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref string text, ref System.Threading.CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception firstError, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException parseError, ref System.Exception secondError, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException missingError, ref System.Exception thirdError, ref string thirdMessage, ref GhostWriter.Build.HintPathResolutionException otherError, ref System.Exception fourthError, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.IsFinalSinh
        machine)
            { ref getEnforceJapaneseEraYearRangesTop.IsFinalSinh
        self = ref machine;
                int newState = 1;
                int copy; state = copy = newState;
                self.BeginGetRequestStreamgetDisallowApplicationBaseProbing = newState; machine.AdjustDefaultsetAsInt = awaiter; machine.GetSafeWaitHandleGetDefaultValue.AwaitUnsafeOnCompleted(ref awaiter, ref machine); exit = 42; handler = 35; }
            /// <summary>
            /// Success completion: marks the machine finished with -2, completes the Task, and ends
            /// with exit 40.
            /// </summary>
            private static void WriteIntPtrTransliteratedFrench(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref string text, ref System.Threading.CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception firstError, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException parseError, ref System.Exception secondError, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException missingError, ref System.Exception thirdError, ref string thirdMessage, ref GhostWriter.Build.HintPathResolutionException otherError, ref System.Exception fourthError, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.IsFinalSinh machine)
            { machine.BeginGetRequestStreamgetDisallowApplicationBaseProbing = -2; machine.GetSafeWaitHandleGetDefaultValue.SetResult(); exit = 40; }
            /// <summary>
            /// Jump table on the state: states 0, 1 and 2 write 36, 37 and 38, and any other state
            /// writes 39. Example: state -1 gives -1 - (-4) + 36 = 39.
            /// </summary>
            private static void SecurityManagergetSourceInterface(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref string text, ref System.Threading.CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception firstError, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException parseError, ref System.Exception secondError, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException missingError, ref System.Exception thirdError, ref string thirdMessage, ref GhostWriter.Build.HintPathResolutionException otherError, ref System.Exception fourthError, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.IsFinalSinh machine)
            { int jump; next = jump = state - ((state - 3) * ((uint)state > 2u ? 1 : 0)) + 36; }
            /// <summary>
            /// State 2 writes 1*2+22 = 24, and other states write 22.
            /// </summary>
            private static void GenitiveLevelFinal(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref string text, ref System.Threading.CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception firstError, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException parseError, ref System.Exception secondError, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException missingError, ref System.Exception thirdError, ref string thirdMessage, ref GhostWriter.Build.HintPathResolutionException otherError, ref System.Exception fourthError, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.IsFinalSinh machine)
            { int jump; next = jump = (state == 2 ? 1 : 0) * 2 + 22; }
            private static void ReflectionPermissionFlagsetAllFiles(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref string text, ref System.Threading.CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception firstError, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException parseError, ref System.Exception secondError, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException missingError, ref System.Exception thirdError, ref string thirdMessage, ref GhostWriter.Build.HintPathResolutionException otherError, ref System.Exception fourthError, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.IsFinalSinh machine)
            { next = 12; }
            private static void DecimalDigitNumberIDeferredDisposable(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref string text, ref System.Threading.CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception firstError, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException parseError, ref System.Exception secondError, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException missingError, ref System.Exception thirdError, ref string thirdMessage, ref GhostWriter.Build.HintPathResolutionException otherError, ref System.Exception fourthError, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.IsFinalSinh machine)
            { next = 4; }
            /// <summary>
            /// Suspends with state 0: records the state, parks the awaiter, and registers the
            /// continuation before exit 42 returns.
            /// </summary>
            private static void setFaultCodePersist(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref string text, ref System.Threading.CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception firstError, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException parseError, ref System.Exception secondError, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException missingError, ref System.Exception thirdError, ref string thirdMessage, ref GhostWriter.Build.HintPathResolutionException otherError, ref System.Exception fourthError, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.IsFinalSinh machine)
            { ref getEnforceJapaneseEraYearRangesTop.IsFinalSinh
        self = ref machine;
                int newState = 0;
                int copy; state = copy = newState;
                self.BeginGetRequestStreamgetDisallowApplicationBaseProbing = newState; machine.AdjustDefaultsetAsInt = awaiter; machine.GetSafeWaitHandleGetDefaultValue.AwaitUnsafeOnCompleted(ref awaiter, ref machine); exit = 42; handler = 35; }
            /// <summary>
            /// Forwards the boxed machine to the builder's SetStateMachine, as the
            /// IAsyncStateMachine contract requires.
            /// </summary>
            private static void getCurrentCountStreamWrapper(ref int next, ref int exit, ref int handler, ref getEnforceJapaneseEraYearRangesTop.IsFinalSinh machine, System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) { machine.GetSafeWaitHandleGetDefaultValue.SetStateMachine(stateMachine); exit = 0; }
            /// <summary>
            /// Start of a MoveNext pass: snapshots the stored state into the local before any test
            /// on it.
            /// </summary>
            private static void FaultedgetIsClass(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref string text, ref System.Threading.CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception firstError, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException parseError, ref System.Exception secondError, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException missingError, ref System.Exception thirdError, ref string thirdMessage, ref GhostWriter.Build.HintPathResolutionException otherError, ref System.Exception fourthError, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.IsFinalSinh machine)
            { int copy; state = copy = machine.BeginGetRequestStreamgetDisallowApplicationBaseProbing; next = 1; }
            /// <summary>
            /// Stops with exit 42 and handler 34, the only ending of this machine that uses handler
            /// 34.
            /// </summary>
            private static void ParenthesisFormatInTypeChainFlag(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref string text, ref System.Threading.CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception firstError, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException parseError, ref System.Exception secondError, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException missingError, ref System.Exception thirdError, ref string thirdMessage, ref GhostWriter.Build.HintPathResolutionException otherError, ref System.Exception fourthError, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.IsFinalSinh machine)
            { exit = 42; handler = 34; }
            private static void GetArgumentPermitOnly(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref string text, ref System.Threading.CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception firstError, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException parseError, ref System.Exception secondError, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException missingError, ref System.Exception thirdError, ref string thirdMessage, ref GhostWriter.Build.HintPathResolutionException otherError, ref System.Exception fourthError, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.IsFinalSinh machine)
            { next = 21; }
            /// <summary>
            /// Fault path: marks the machine finished with -2 and faults the Task with the caught
            /// exception. This machine holds no input fields, so there is nothing else to clear.
            /// </summary>
            private static void getXMLAnd(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref string text, ref System.Threading.CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception firstError, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException parseError, ref System.Exception secondError, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException missingError, ref System.Exception thirdError, ref string thirdMessage, ref GhostWriter.Build.HintPathResolutionException otherError, ref System.Exception fourthError, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.IsFinalSinh machine)
            { System.Exception
        copy;
                error = copy = caught; machine.BeginGetRequestStreamgetDisallowApplicationBaseProbing = -2; machine.GetSafeWaitHandleGetDefaultValue.SetException(error); exit = 42; handler = 35; }
            /// <summary>
            /// State 1 writes 1*2+13 = 15, and other states write 13.
            /// </summary>
            private static void RegisterChannelStringToHGlobalUni(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref string text, ref System.Threading.CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception firstError, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException parseError, ref System.Exception secondError, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException missingError, ref System.Exception thirdError, ref string thirdMessage, ref GhostWriter.Build.HintPathResolutionException otherError, ref System.Exception fourthError, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.IsFinalSinh machine)
            { int jump; next = jump = (state == 1 ? 1 : 0) * 2 + 13; }
            /// <summary>
            /// Suspends with state 2: records the state, parks the awaiter, and registers the
            /// continuation before exit 42 returns.
            /// </summary>
            private static void RelativeSearchPathICategoryMembershipEntry(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref string text, ref System.Threading.CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception firstError, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException parseError, ref System.Exception secondError, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException missingError, ref System.Exception thirdError, ref string thirdMessage, ref GhostWriter.Build.HintPathResolutionException otherError, ref System.Exception fourthError, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.IsFinalSinh machine)
            { ref getEnforceJapaneseEraYearRangesTop.IsFinalSinh
        self = ref machine;
                int newState = 2;
                int copy; state = copy = newState;
                self.BeginGetRequestStreamgetDisallowApplicationBaseProbing = newState; machine.AdjustDefaultsetAsInt = awaiter; machine.GetSafeWaitHandleGetDefaultValue.AwaitUnsafeOnCompleted(ref awaiter, ref machine); exit = 42; handler = 35; }
            private static void HideSchedulerMakeGenericType(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref string text, ref System.Threading.CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception firstError, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException parseError, ref System.Exception secondError, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException missingError, ref System.Exception thirdError, ref string thirdMessage, ref GhostWriter.Build.HintPathResolutionException otherError, ref System.Exception fourthError, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.IsFinalSinh machine)
            { exit = 40; }
            /// <summary>
            /// State 0 writes 1*2+5 = 7, and other states write 5.
            /// </summary>
            private static void digitsMultiply(ref int next, ref int exit, ref int handler, System.Exception caught, ref int state, ref object boxed, ref string text, ref System.Threading.CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> resolved, ref System.Exception firstError, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException parseError, ref System.Exception secondError, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException missingError, ref System.Exception thirdError, ref string thirdMessage, ref GhostWriter.Build.HintPathResolutionException otherError, ref System.Exception fourthError, ref System.Exception error, ref getEnforceJapaneseEraYearRangesTop.IsFinalSinh machine)
            { int jump; next = jump = (state == 0 ? 1 : 0) * 2 + 5; }
            /// <summary>
            /// Runs once, before the struct's static members are first used, so
            /// GetSystemVersionOnDeserializedAttribute has finished before any step of this machine
            /// runs.
            /// </summary>
            static IsFinalSinh()
            { GetSystemVersionOnDeserializedAttribute(); }
        }
    }
}
