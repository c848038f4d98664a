/*
 * Resolves package references read from an XML project document to folders on disk, may download
 * and extract a package through an awaited call, and builds case-insensitive maps from XML entries
 * to file paths. The work is split into small static steps that share their working values through
 * ref parameters and name the following step by writing state, next and resume, instead of calling
 * each other directly. Three IAsyncStateMachine structs carry the awaited flows. One parses the
 * XML, walks its distinct (id, version) pairs and collects each package's library folders. One
 * downloads a single package from a source and extracts it under lower-cased id/version folders.
 * One awaits the resolved list. Each struct keeps its progress in an int field (-1 running, 0 to 2
 * suspended on a given awaiter, -2 finished) and parks the pending awaiter in a field before
 * suspending, so the resume step can take it back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Packaging.Signing;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using GhostWriter.src;
using PackageEntry = GhostWriter.Packages.ResolvedPackage;
using PackageResolveException = GhostWriter.Packages.PackageResolutionException;

namespace GhostWriter.Properties.UnhandledExceptionEventHandlergetException
{
    internal static partial class getDefaultInterfaceXmlNsForClrType
    {
        private static nint[] getOrderDNd;

        /// <summary>
        /// Final step of the folder lookup. It hands back whatever result currently holds, which
        /// may be null if no earlier step assigned it. Setting next to 0 is the same signal the
        /// other value-returning steps give when they hand back a finished value.
        /// </summary>
        private static string DisableReplacementCustomCultureUCOMIReflect(ref int state, ref int next, ref int resume, ref object boxed, ref string folder, ref string result)
        {
            var value = result;
            next = 0;
            return value;
        }
        /// <summary>
        /// Changes neither the pair enumerator nor text. It only records next = 4 and resume = 68,
        /// so the step that runs afterwards is decided entirely by the caller reading those two
        /// values.
        /// </summary>
        private static void ArgumentInvalidArrayTypeGetDynamicSink(ref int state, ref int next, ref int resume, Exception error, ref object boxed, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            next = 4;
            resume = 68;
        }
        /// <summary>
        /// Ends the path-map build by returning the dictionary collected so far as a read-only
        /// view. Unlike most value-returning steps, it sets next to 22 rather than 0.
        /// </summary>
        private static IReadOnlyDictionary<string, string> VTFILETIMENativeRegisterRelative(ref int state, ref int next, ref int resume, Exception error, ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator enumerator, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, string filePath, XDocument document, bool flag)
        {
            var result = map;
            next = 22;
            return result;
        }
        /// <summary>
        /// The indexer overwrites, so a later element with the same key replaces the earlier path.
        /// The map was built with OrdinalIgnoreCase, so "Lib" and "lib" share one slot. The step
        /// then advances the snapshot enumerator: MoveNext true gives 1 * -13 + 18 = 5, and false
        /// gives 18.
        /// </summary>
        private static IReadOnlyDictionary<string, string> TypeUniongetMaxSupportedDateTime(ref int state, ref int next, ref int resume, Exception error, ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator enumerator, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, string filePath, XDocument document, bool flag)
        {
            map[key] = path;
            state = (enumerator.MoveNext() ? 1 : 0) * -13 + 18;
            return default;
        }
        /// <summary>
        /// Unconditional jump to state 51. No working value is touched, so every ref local keeps
        /// what the previous step left.
        /// </summary>
        private static IReadOnlyList<string> RegisterObjectBoundgetIsAllocated(ref int state, ref int next, ref int resume, Exception error, ref string packageDirectory, ref List<string> libraryDirectories, ref List<string> subDirectories, ref object boxed, ref string currentName, ref string searchDirectory, ref List<string> extraDirectories, ref IEnumerator<string> directoryEnumerator, ref string candidate, string root, string packageId, string version, ref IReadOnlyList<string> extras, string framework)
        {
            state = 51;
            return default;
        }
        /// <summary>
        /// Branches on whether a base directory was found. A non-null directory gives 0 * 1 + 12 =
        /// 12; null gives 13.
        /// </summary>
        private static IReadOnlyDictionary<string, string> AsyncProcessResponseIsNullOrEmpty(ref int state, ref int next, ref int resume, Exception error, ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator enumerator, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, string filePath, XDocument document, bool flag)
        {
            state = (directory != null ? 0 : 1) * 1 + 12;
            return default;
        }
        /// <summary>
        /// The child's text is trimmed before testing, so "  " counts as blank. A blank or missing
        /// value gives 1 * 9 + 8 = 17 and skips this element; any other text gives 8. Because of
        /// the null-conditional, a null Value simply yields a null value.
        /// </summary>
        private static IReadOnlyDictionary<string, string> MCMDictionaryIsReaderLockHeld(ref int state, ref int next, ref int resume, Exception error, ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator enumerator, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, string filePath, XDocument document, bool flag)
        {
            value = child.Value?.Trim();
            state = (string.IsNullOrWhiteSpace(value) ? 1 : 0) * 9 + 8;
            return default;
        }
        /// <summary>
        /// Returns the trimmed name found by the first framework read, with next = 0. It is only
        /// reached on the branch where name was not empty.
        /// </summary>
        private static string setFiltergetCurrencyPositivePattern(ref int state, ref int next, ref int resume, ref string name, ref string rawValue, ref string firstEntry, XDocument document)
        {
            var result = name;
            next = 0;
            return result;
        }
        /// <summary>
        /// Unconditional jump to state 17, the same state the blank-value branch of the child check
        /// picks. Both routes therefore continue from one place.
        /// </summary>
        private static IReadOnlyDictionary<string, string> setFilterFControl(ref int state, ref int next, ref int resume, Exception error, ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator enumerator, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, string filePath, XDocument document, bool flag)
        {
            state = 17;
            return default;
        }
        /// <summary>
        /// Returns no list and sets only next = 3. The out-style extras parameter is left as it is,
        /// so whatever an earlier step put there stays visible to the caller.
        /// </summary>
        private static IReadOnlyList<string> TextWriterReadAllLines(ref int state, ref int next, ref int resume, Exception error, ref string packageDirectory, ref List<string> libraryDirectories, ref List<string> subDirectories, ref object boxed, ref string currentName, ref string searchDirectory, ref List<string> extraDirectories, ref IEnumerator<string> directoryEnumerator, ref string candidate, string root, string packageId, string version, ref IReadOnlyList<string> extras, string framework)
        {
            next = 3;
            return default;
        }
        /// <summary>
        /// Builds root/id/version with both parts lower-cased; for example "Foo.Bar" and
        /// "1.2.0-Beta" become root/foo.bar/1.2.0-beta. The root comes from
        /// MetadataSectionResourceTypeManifestResourcesDependencySwitch. The existence test then
        /// chooses 36 when the folder is there and 35 when it is not.
        /// </summary>
        private static string getOffsetHighService(ref int state, ref int next, ref int resume, ref string directory, string packageId, string version)
        {
            directory = Path.Combine(MetadataSectionResourceTypeManifestResourcesDependencySwitch(), packageId.ToLowerInvariant(), version.ToLowerInvariant());
            state = (Directory.Exists(directory) ? 1 : 0) * 1 + 35;
            return default;
        }
        /// <summary>
        /// Disposes the distinct-directory enumerator before leaving the search with next = 3. This
        /// releases it on the path where the loop is abandoned rather than run to its end.
        /// </summary>
        private static IReadOnlyList<string> IsGenericMethodDefinitionFormatSignature(ref int state, ref int next, ref int resume, Exception error, ref string packageDirectory, ref List<string> libraryDirectories, ref List<string> subDirectories, ref object boxed, ref string currentName, ref string searchDirectory, ref List<string> extraDirectories, ref IEnumerator<string> directoryEnumerator, ref string candidate, string root, string packageId, string version, ref IReadOnlyList<string> extras, string framework)
        {
            directoryEnumerator.Dispose();
            next = 3;
            return default;
        }
        /// <summary>
        /// Takes the first direct child of the current element that passes the cached predicate;
        /// only Elements() is searched, so grandchildren are never considered. A match gives 0 * 10
        /// + 7 = 7; no match gives 17, the same state used for a blank value.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ValuesuseApmPattern(ref int state, ref int next, ref int resume, Exception error, ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator enumerator, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, string filePath, XDocument document, bool flag)
        {
            child = Enumerable.FirstOrDefault(element.Elements(), EventManifestOptionsMaximumAgeUnit.AppDomainInitializerArgumentsCategoryMembershipSubcategoryMembership ?? (EventManifestOptionsMaximumAgeUnit.AppDomainInitializerArgumentsCategoryMembershipSubcategoryMembership = new Func<XElement, bool>(EventManifestOptionsMaximumAgeUnit.CreateLinkedTokenSourceRightWindows.KeyFileMax)));
            state = (child != null ? 0 : 1) * 10 + 7;
            return default;
        }
        /// <summary>
        /// Returns the first entry cut from the semicolon list, with next = 0. It is reached only
        /// when that entry was non-empty.
        /// </summary>
        private static string setKeyPairGetCompressedStack(ref int state, ref int next, ref int resume, ref string name, ref string rawValue, ref string firstEntry, XDocument document)
        {
            var result = firstEntry;
            next = 0;
            return result;
        }
        /// <summary>
        /// Records next = 4 and resume = 56 without touching any of the directory lists, leaving
        /// the continuation to the caller.
        /// </summary>
        private static IReadOnlyList<string> getAsyncWaitHandlegetCurrentValue(ref int state, ref int next, ref int resume, Exception error, ref string packageDirectory, ref List<string> libraryDirectories, ref List<string> subDirectories, ref object boxed, ref string currentName, ref string searchDirectory, ref List<string> extraDirectories, ref IEnumerator<string> directoryEnumerator, ref string candidate, string root, string packageId, string version, ref IReadOnlyList<string> extras, string framework)
        {
            next = 4;
            resume = 56;
            return default;
        }
        /// <summary>
        /// Returns the lower-cased package directory built by the earlier lookup step. It is used
        /// on the branch where that directory exists.
        /// </summary>
        private static string BeqIsNetFxLegacySecurityPolicy(ref int state, ref int next, ref int resume, ref string directory, string packageId, string version)
        {
            var result = directory;
            next = 0;
            return result;
        }
        /// <summary>
        /// Unconditional jump to state 63. The pair enumerator and current pair stay as they are.
        /// </summary>
        private static void SetNumberOfFramesCompletionActionInvoker(ref int state, ref int next, ref int resume, Exception error, ref object boxed, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            state = 63;
        }
        /// <summary>
        /// Sets next = 24 and resume = 20. Neither the map nor the enumerator is changed here, so a
        /// later step still sees the current element.
        /// </summary>
        private static IReadOnlyDictionary<string, string> TYPEATTRAddOnLogSwitchLevel(ref int state, ref int next, ref int resume, Exception error, ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator enumerator, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, string filePath, XDocument document, bool flag)
        {
            next = 24;
            resume = 20;
            return default;
        }
        /// <summary>
        /// Result when no package folder is searched. Both the returned list and the extras output
        /// are empty arrays rather than null, so callers can test Count directly.
        /// </summary>
        private static IReadOnlyList<string> EnableCountResourceManagerGetSatelliteAssemblySucceeded(ref int state, ref int next, ref int resume, Exception error, ref string packageDirectory, ref List<string> libraryDirectories, ref List<string> subDirectories, ref object boxed, ref string currentName, ref string searchDirectory, ref List<string> extraDirectories, ref IEnumerator<string> directoryEnumerator, ref string candidate, string root, string packageId, string version, ref IReadOnlyList<string> extras, string framework)
        {
            extras = Array.Empty<string>();
            var result = Array.Empty<string>();
            next = 0;
            return result;
        }
        /// <summary>
        /// Advances the key/value pair enumerator. MoveNext true gives 1 * -2 + 64 = 62; exhaustion
        /// gives 64.
        /// </summary>
        private static void getDisallowApplicationBaseProbingCodeConnectAccess(ref int state, ref int next, ref int resume, Exception error, ref object boxed, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            state = (pairs.MoveNext() ? 1 : 0) * -2 + 64;
        }
        /// <summary>
        /// Branches on the framework argument. A null or empty framework gives 1 * 1 + 42 = 43; any
        /// non-empty value, even whitespace, gives 42.
        /// </summary>
        private static IReadOnlyList<string> setLengthAsR(ref int state, ref int next, ref int resume, Exception error, ref string packageDirectory, ref List<string> libraryDirectories, ref List<string> subDirectories, ref object boxed, ref string currentName, ref string searchDirectory, ref List<string> extraDirectories, ref IEnumerator<string> directoryEnumerator, ref string candidate, string root, string packageId, string version, ref IReadOnlyList<string> extras, string framework)
        {
            state = (string.IsNullOrEmpty(framework) ? 1 : 0) * 1 + 42;
            return default;
        }
        /// <summary>
        /// Advances to the next candidate element without storing anything. This is the branch
        /// taken when the current element produced no usable path. The arithmetic matches the
        /// storing step, giving 5 or 18.
        /// </summary>
        private static IReadOnlyDictionary<string, string> InheritedObjectTypeFlush(ref int state, ref int next, ref int resume, Exception error, ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator enumerator, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, string filePath, XDocument document, bool flag)
        {
            state = (enumerator.MoveNext() ? 1 : 0) * -13 + 18;
            return default;
        }
        /// <summary>
        /// Returns null with next = 0. This is the "no framework found" outcome of the framework
        /// lookup.
        /// </summary>
        private static string AppDomainInitializerEnsureByteCapacity(ref int state, ref int next, ref int resume, ref string name, ref string rawValue, ref string firstEntry, XDocument document)
        {
            next = 0;
            return null;
        }
        /// <summary>
        /// Disposes the List&lt;XElement&gt;.Enumerator before moving on with next = 25. For a List
        /// enumerator this only ends the walk; the list snapshot itself is not changed.
        /// </summary>
        private static IReadOnlyDictionary<string, string> GetUnicodeIsPermissionElement(ref int state, ref int next, ref int resume, Exception error, ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator enumerator, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, string filePath, XDocument document, bool flag)
        {
            enumerator.Dispose();
            next = 25;
            return default;
        }
        /// <summary>
        /// Collects the distinct (string, string) pairs named in the document. Every descendant at
        /// any depth is filtered, projected to a pair, filtered again and de-duplicated. Distinct
        /// uses tuple equality with ordinal, case-sensitive strings, so ("Foo", "1.0") and ("foo",
        /// "1.0") are both kept.
        /// </summary>
        private static IReadOnlyList<(string, string)> HiddenInternalMessageWrapper(ref int state, ref int next, ref int resume, XDocument document)
        {
            // Each `field ?? (field = new Func...)` builds its delegate once and stores it in a
            // static field of the nested class, so later calls reuse it. The delegates are bound
            // to the single instance held in CreateLinkedTokenSourceRightWindows. ToList runs the
            // whole query once, so the result does not change if the document is edited
            // afterwards.
            var result = Enumerable.ToList(Enumerable.Distinct(Enumerable.Where(Enumerable.Select(Enumerable.Where(document.Descendants(), EventManifestOptionsMaximumAgeUnit.FeatureIncreaseQuotaForApplication ?? (EventManifestOptionsMaximumAgeUnit.FeatureIncreaseQuotaForApplication = new Func<XElement, bool>(EventManifestOptionsMaximumAgeUnit.CreateLinkedTokenSourceRightWindows.GCgetPartialTrustVisibilityLevel))), EventManifestOptionsMaximumAgeUnit.DocTypegetUniqueKeyContainerName ?? (EventManifestOptionsMaximumAgeUnit.DocTypegetUniqueKeyContainerName = new Func<XElement, (string, string)>(EventManifestOptionsMaximumAgeUnit.CreateLinkedTokenSourceRightWindows.CategoryMembershipDataEntryManifestError))), EventManifestOptionsMaximumAgeUnit.TokenOriginReleaseThreadCache ?? (EventManifestOptionsMaximumAgeUnit.TokenOriginReleaseThreadCache = new Func<(string, string), bool>(EventManifestOptionsMaximumAgeUnit.CreateLinkedTokenSourceRightWindows.DecryptKeyExchangeVarianceMask)))));
            next = 0;
            return result;
        }
        /// <summary>
        /// Reads the first usable entry from a semicolon-separated value. rawValue must be
        /// non-null, because Split is called on it directly; the step that sets rawValue routes
        /// blank values elsewhere before this one runs.
        /// </summary>
        private static string INVOCATIONFLAGSStreamingContext(ref int state, ref int next, ref int resume, ref string name, ref string rawValue, ref string firstEntry, XDocument document)
        {
            // RemoveEmptyEntries drops the gaps, so ";;a;b" yields "a" and "b". FirstOrDefault
            // stops after mapping "a", which means later pieces are never passed to the mapping
            // delegate.
            firstEntry = Enumerable.FirstOrDefault(Enumerable.Select(rawValue.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries), EventManifestOptionsMaximumAgeUnit.TransactRunImpersonated ?? (EventManifestOptionsMaximumAgeUnit.TransactRunImpersonated = new Func<string, string>(EventManifestOptionsMaximumAgeUnit.CreateLinkedTokenSourceRightWindows.getPersistKeyInCspCryptoStreamMode))));
            // An empty first entry gives 27, the same state the raw-value read picks for a blank
            // value, so both failures share one continuation. A non-empty entry gives 26.
            state = (string.IsNullOrEmpty(firstEntry) ? 1 : 0) * 1 + 26;
            return default;
        }
        /// <summary>
        /// A null or empty filePath leaves directory null and gives 1 * 2 + 1 = 3. Otherwise
        /// directory receives the whole filePath string, not its parent folder, and the state is 1.
        /// </summary>
        private static IReadOnlyDictionary<string, string> getTypeHandleCleanupUnusedObjectsInCurrentContext(ref int state, ref int next, ref int resume, Exception error, ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator enumerator, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, string filePath, XDocument document, bool flag)
        {
            directory = string.IsNullOrEmpty(filePath) ? null : filePath;
            state = (string.IsNullOrEmpty(filePath) ? 1 : 0) * 2 + 1;
            return default;
        }
        /// <summary>
        /// Prepares one package search. The folder is root/id/version with both parts lower-cased,
        /// and the two lists start empty on every call, so nothing carries over from a previous
        /// package. An existing folder gives 41; a missing one gives 40.
        /// </summary>
        private static IReadOnlyList<string> InlineMethodgetCompletion(ref int state, ref int next, ref int resume, Exception error, ref string packageDirectory, ref List<string> libraryDirectories, ref List<string> subDirectories, ref object boxed, ref string currentName, ref string searchDirectory, ref List<string> extraDirectories, ref IEnumerator<string> directoryEnumerator, ref string candidate, string root, string packageId, string version, ref IReadOnlyList<string> extras, string framework)
        {
            packageDirectory = Path.Combine(root, packageId.ToLowerInvariant(), version.ToLowerInvariant());
            libraryDirectories = new List<string>();
            subDirectories = new List<string>();
            state = (Directory.Exists(packageDirectory) ? 1 : 0) * 1 + 40;
            return default;
        }
        /// <summary>
        /// Advances the distinct-directory enumerator. MoveNext true gives 1 * -3 + 52 = 49; the
        /// end of the sequence gives 52.
        /// </summary>
        private static IReadOnlyList<string> StringFreezingAttributeObjectHolderListEnumerator(ref int state, ref int next, ref int resume, Exception error, ref string packageDirectory, ref List<string> libraryDirectories, ref List<string> subDirectories, ref object boxed, ref string currentName, ref string searchDirectory, ref List<string> extraDirectories, ref IEnumerator<string> directoryEnumerator, ref string candidate, string root, string packageId, string version, ref IReadOnlyList<string> extras, string framework)
        {
            state = (directoryEnumerator.MoveNext() ? 1 : 0) * -3 + 52;
            return default;
        }
        /// <summary>
        /// Starts the path map with the file's parent folder as the base directory. The dictionary
        /// ignores case in its keys, and the matching descendants are copied into a list first. The
        /// enumerator is a struct held by ref, so each MoveNext advances the caller's copy; passing
        /// it by value would restart the walk.
        /// </summary>
        private static IReadOnlyDictionary<string, string> OCreateDecryptor(ref int state, ref int next, ref int resume, Exception error, ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator enumerator, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, string filePath, XDocument document, bool flag)
        {
            directory = Path.GetDirectoryName(filePath);
            map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            enumerator = Enumerable.ToList(Enumerable.Where(document.Descendants(), EventManifestOptionsMaximumAgeUnit.ChannelUltimateResourceFallbackLocation ?? (EventManifestOptionsMaximumAgeUnit.ChannelUltimateResourceFallbackLocation = new Func<XElement, bool>(EventManifestOptionsMaximumAgeUnit.CreateLinkedTokenSourceRightWindows.depHndgetIsCallback)))).GetEnumerator();
            state = 4;
            return default;
        }
        /// <summary>
        /// Tests the candidate path on disk. An existing file gives 16; a missing file gives 15.
        /// </summary>
        private static IReadOnlyDictionary<string, string> CBeginChildren(ref int state, ref int next, ref int resume, Exception error, ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator enumerator, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, string filePath, XDocument document, bool flag)
        {
            state = (File.Exists(path) ? 1 : 0) * 1 + 15;
            return default;
        }
        /// <summary>
        /// Reports whether root/id/version exists, with id and version lower-cased. This matches
        /// the layout the resolver below writes, so a package extracted there is found again here.
        /// </summary>
        private static bool EventChannelAttributeGetGuidArray(ref int state, ref int next, ref int resume, string root, string packageId, string version)
        {
            var exists = Directory.Exists(Path.Combine(root, packageId.ToLowerInvariant(), version.ToLowerInvariant()));
            next = 0;
            return exists;
        }
        /// <summary>
        /// Lists the immediate subfolders of searchDirectory into subDirectories.
        /// Directory.GetDirectories throws if that folder does not exist. The loop then walks those
        /// names without duplicates, using ordinal comparison, starting from state 48 with an empty
        /// extras list.
        /// </summary>
        private static IReadOnlyList<string> getInArgCountUrlValue(ref int state, ref int next, ref int resume, Exception error, ref string packageDirectory, ref List<string> libraryDirectories, ref List<string> subDirectories, ref object boxed, ref string currentName, ref string searchDirectory, ref List<string> extraDirectories, ref IEnumerator<string> directoryEnumerator, ref string candidate, string root, string packageId, string version, ref IReadOnlyList<string> extras, string framework)
        {
            subDirectories.AddRange(Directory.GetDirectories(searchDirectory));
            extraDirectories = new List<string>();
            directoryEnumerator = Enumerable.Distinct(subDirectories).GetEnumerator();
            state = 48;
            return default;
        }
        /// <summary>
        /// Disposes the pair enumerator after its loop ends and continues with next = 3.
        /// </summary>
        private static void EnablePropertyCreateToken(ref int state, ref int next, ref int resume, Exception error, ref object boxed, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            pairs.Dispose();
            next = 3;
        }
        /// <summary>
        /// Uses the non-short-circuit &amp;, so both operands are always evaluated. Only a null
        /// directory together with a true flag gives 0 * 1 + 10 = 10; every other combination gives
        /// 11.
        /// </summary>
        private static IReadOnlyDictionary<string, string> TranslategetPermissionState(ref int state, ref int next, ref int resume, Exception error, ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator enumerator, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, string filePath, XDocument document, bool flag)
        {
            state = (directory == null & flag ? 0 : 1) * 1 + 10;
            return default;
        }
        /// <summary>
        /// Returns null with next = 0. This is the outcome of the package-directory lookup when the
        /// lower-cased folder is absent.
        /// </summary>
        private static string MuiResourceTypeIdStringStringIdsSizeAssume(ref int state, ref int next, ref int resume, ref string directory, string packageId, string version)
        {
            next = 0;
            return null;
        }
        /// <summary>
        /// Same start as the file-based map but leaves directory unchanged. It is used when there
        /// is no file path to take a base folder from. The state is again 4, so both starts share
        /// the same loop.
        /// </summary>
        private static IReadOnlyDictionary<string, string> getIsImportLdelemRef(ref int state, ref int next, ref int resume, Exception error, ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator enumerator, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, string filePath, XDocument document, bool flag)
        {
            map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            enumerator = Enumerable.ToList(Enumerable.Where(document.Descendants(), EventManifestOptionsMaximumAgeUnit.ChannelUltimateResourceFallbackLocation ?? (EventManifestOptionsMaximumAgeUnit.ChannelUltimateResourceFallbackLocation = new Func<XElement, bool>(EventManifestOptionsMaximumAgeUnit.CreateLinkedTokenSourceRightWindows.depHndgetIsCallback)))).GetEnumerator();
            state = 4;
            return default;
        }
        /// <summary>
        /// Checks whether the enumerator was created before it is disposed. Non-null gives 54; null
        /// gives 55.
        /// </summary>
        private static IReadOnlyList<string> InvariantCultureIgnoreCaseReflectionPermissionAttribute(ref int state, ref int next, ref int resume, Exception error, ref string packageDirectory, ref List<string> libraryDirectories, ref List<string> subDirectories, ref object boxed, ref string currentName, ref string searchDirectory, ref List<string> extraDirectories, ref IEnumerator<string> directoryEnumerator, ref string candidate, string root, string packageId, string version, ref IReadOnlyList<string> extras, string framework)
        {
            state = (directoryEnumerator != null ? 0 : 1) * 1 + 54;
            return default;
        }
        /// <summary>
        /// Re-checks each listed subfolder before using it, since a folder may have been removed
        /// after it was listed. An existing folder gives 0 * 1 + 50 = 50; a missing one gives 51.
        /// </summary>
        private static IReadOnlyList<string> StructPropertyWriterFromUnixTimeMilliseconds(ref int state, ref int next, ref int resume, Exception error, ref string packageDirectory, ref List<string> libraryDirectories, ref List<string> subDirectories, ref object boxed, ref string currentName, ref string searchDirectory, ref List<string> extraDirectories, ref IEnumerator<string> directoryEnumerator, ref string candidate, string root, string packageId, string version, ref IReadOnlyList<string> extras, string framework)
        {
            candidate = directoryEnumerator.Current;
            state = (Directory.Exists(candidate) ? 0 : 1) * 1 + 50;
            return default;
        }
        /// <summary>
        /// A true flag gives 0 * 2 + 14 = 14; false gives 16. This is the same state a found file
        /// leads to.
        /// </summary>
        private static IReadOnlyDictionary<string, string> RenewingAllCritical(ref int state, ref int next, ref int resume, Exception error, ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator enumerator, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, string filePath, XDocument document, bool flag)
        {
            state = (flag ? 0 : 1) * 2 + 14;
            return default;
        }
        /// <summary>
        /// Starts the subfolder walk over whatever subDirectories already holds, without listing a
        /// new directory. extraDirectories is replaced with a fresh list here as well.
        /// </summary>
        private static IReadOnlyList<string> MultiDomainsyskind(ref int state, ref int next, ref int resume, Exception error, ref string packageDirectory, ref List<string> libraryDirectories, ref List<string> subDirectories, ref object boxed, ref string currentName, ref string searchDirectory, ref List<string> extraDirectories, ref IEnumerator<string> directoryEnumerator, ref string candidate, string root, string packageId, string version, ref IReadOnlyList<string> extras, string framework)
        {
            extraDirectories = new List<string>();
            directoryEnumerator = Enumerable.Distinct(subDirectories).GetEnumerator();
            state = 48;
            return default;
        }
        /// <summary>
        /// Checks whether the pair enumerator exists before it is disposed. Non-null gives 66; null
        /// gives 67.
        /// </summary>
        private static void CrossAppDomainSerializerAddOID(ref int state, ref int next, ref int resume, Exception error, ref object boxed, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            state = (pairs != null ? 0 : 1) * 1 + 66;
        }
        /// <summary>
        /// Sets next = 3 without changing any value, closing this part of the pair loop.
        /// </summary>
        private static void GetObjectSinkFDisplayBind(ref int state, ref int next, ref int resume, Exception error, ref object boxed, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            next = 3;
        }
        /// <summary>
        /// Takes the text of the first descendant that matches the cached predicate. A missing
        /// element makes rawValue null through ?.Value. Null, empty or whitespace text gives 1 * 2
        /// + 25 = 27; anything else gives 25.
        /// </summary>
        private static string getUsagePatternsgetYear(ref int state, ref int next, ref int resume, ref string name, ref string rawValue, ref string firstEntry, XDocument document)
        {
            rawValue = Enumerable.FirstOrDefault(document.Descendants(), EventManifestOptionsMaximumAgeUnit.BeginParser ?? (EventManifestOptionsMaximumAgeUnit.BeginParser = new Func<XElement, bool>(EventManifestOptionsMaximumAgeUnit.CreateLinkedTokenSourceRightWindows.KeyLengthValueFixup)))?.Value;
            state = (string.IsNullOrWhiteSpace(rawValue) ? 1 : 0) * 2 + 25;
            return default;
        }
        /// <summary>
        /// Keeps the raw text as the candidate path. A rooted value such as "C:\\x" or "/x" gives 1
        /// * 4 + 9 = 13; a relative value gives 9, leaving the later steps to decide how it is
        /// resolved.
        /// </summary>
        private static IReadOnlyDictionary<string, string> LocalPathWellKnownServiceTypeEntry(ref int state, ref int next, ref int resume, Exception error, ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator enumerator, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, string filePath, XDocument document, bool flag)
        {
            path = value;
            state = (Path.IsPathRooted(value) ? 1 : 0) * 4 + 9;
            return default;
        }
        /// <summary>
        /// Sets next = 0 with no value handed back, ending the pair walk.
        /// </summary>
        private static void IDispatchImplTypeStindRef(ref int state, ref int next, ref int resume, Exception error, ref object boxed, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            next = 0;
        }
        /// <summary>
        /// Launches the driver machine using the usual async pattern. A fresh builder is stored and
        /// the machine is marked running (-1). Start then runs it synchronously up to its first
        /// incomplete await, and the builder's Task is returned, so the caller observes completion
        /// or failure through that task.
        /// </summary>
        private static Task NInameVTCARRAY(ref int state, ref int next, ref int resume, ref CreateFloatingDateRulegetInitialCount machine)
        {
            machine.OffsetOfFaultCode = AsyncTaskMethodBuilder.Create();
            machine.getPrivateBinPathIEnumSTOREDEPLOYMENTMETADATA = -1;
            machine.OffsetOfFaultCode.Start(ref machine);
            Task task = machine.OffsetOfFaultCode.Task;
            next = 0;
            return task;
        }
        /// <summary>
        /// Reads the first matching descendant's text and trims it, so surrounding whitespace is
        /// not part of the name. A missing element or empty text gives 1 * 1 + 23 = 24; anything
        /// else gives 23.
        /// </summary>
        private static string MuiResourceIdLookupMapEntryEnsureCapacity(ref int state, ref int next, ref int resume, ref string name, ref string rawValue, ref string firstEntry, XDocument document)
        {
            name = Enumerable.FirstOrDefault(document.Descendants(), EventManifestOptionsMaximumAgeUnit.IsAutoLayoutAPPXFLAGSAPPXDESIGNMODE ?? (EventManifestOptionsMaximumAgeUnit.IsAutoLayoutAPPXFLAGSAPPXDESIGNMODE = new Func<XElement, bool>(EventManifestOptionsMaximumAgeUnit.CreateLinkedTokenSourceRightWindows.BuiltinAuthorizationAccessSidFriendAccessAllowedAttribute)))?.Value?.Trim();
            state = (string.IsNullOrEmpty(name) ? 1 : 0) * 1 + 23;
            return default;
        }
        /// <summary>
        /// Checks the file path on disk. An existing file gives 0 * 1 + 2 = 2; a missing file gives
        /// 3.
        /// </summary>
        private static IReadOnlyDictionary<string, string> HashAlgorithmNameRedirectedGuid(ref int state, ref int next, ref int resume, Exception error, ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator enumerator, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, string filePath, XDocument document, bool flag)
        {
            state = (File.Exists(filePath) ? 0 : 1) * 1 + 2;
            return default;
        }
        /// <summary>
        /// Launches the resolve machine. The XML text, optional framework, source and token are
        /// copied into its fields before Start, because the machine only reads them from there. The
        /// returned task completes with the resolved entries, or faults if a step throws.
        /// </summary>
        private static Task<IReadOnlyList<PackageEntry>> InternalImplwritePos(ref int state, ref int next, ref int resume, ref IVectorViewToIReadOnlyListAdapterSerializationNullKey machine, string xml, string framework, string source, CancellationToken token)
        {
            machine.GetRuntimeBaseDefinitionAllocateDataSlot = AsyncTaskMethodBuilder<IReadOnlyList<PackageEntry>>.Create();
            machine.ExplicitThisFormattableStringFactory = xml;
            machine.setPartialTrustVisibilityLevelgetCustomAttributeType = framework;
            machine.SystemCollectionsConcurrentProducerConsumerCollectionDebugViewAuditRule = source;
            machine.charLenIgnoreWidth = token;
            machine.TOKENGROUPSStackCrawlMarkHandle = -1;
            machine.GetRuntimeBaseDefinitionAllocateDataSlot.Start(ref machine);
            Task<IReadOnlyList<PackageEntry>> task = machine.GetRuntimeBaseDefinitionAllocateDataSlot.Task;
            next = 0;
            return task;
        }
        /// <summary>
        /// Loads the default NuGet settings and asks them for the global packages folder. A blank
        /// answer gives 1 * 1 + 32 = 33; a usable folder gives 32.
        /// </summary>
        private static string GetPackagePropertyFlagsFindEnumerableElementType(ref int state, ref int next, ref int resume, ref object boxed, ref string cachedFolder, ref string globalFolder)
        {
            globalFolder = SettingsUtility.GetGlobalPackagesFolder(NuGet.Configuration.Settings.LoadDefaultSettings(null));
            state = (string.IsNullOrWhiteSpace(globalFolder) ? 1 : 0) * 1 + 32;
            return default;
        }
        /// <summary>
        /// Returns the folder cached by an earlier step, with next = 0.
        /// </summary>
        private static string EnumAssemblyInstallReferenceFlagsCMSFILEHASHALGORITHMSHA(ref int state, ref int next, ref int resume, ref object boxed, ref string cachedFolder, ref string globalFolder)
        {
            var result = cachedFolder;
            next = 0;
            return result;
        }
        /// <summary>
        /// Closes the library search. Both outputs are de-duplicated with default string equality,
        /// which is case-sensitive, so "lib/x" and "LIB/x" both remain. Both are copied to arrays,
        /// so later changes to the working lists do not reach the caller.
        /// </summary>
        private static IReadOnlyList<string> IsJITOptimizerDisabledSyncArrayList(ref int state, ref int next, ref int resume, Exception error, ref string packageDirectory, ref List<string> libraryDirectories, ref List<string> subDirectories, ref object boxed, ref string currentName, ref string searchDirectory, ref List<string> extraDirectories, ref IEnumerator<string> directoryEnumerator, ref string candidate, string root, string packageId, string version, ref IReadOnlyList<string> extras, string framework)
        {
            extras = Enumerable.ToArray(Enumerable.Distinct(extraDirectories));
            var result = Enumerable.ToArray(Enumerable.Distinct(libraryDirectories));
            next = 0;
            return result;
        }
        /// <summary>
        /// Launches the single-package download machine. The package id, version text, output
        /// directory, source and token are stored in its fields before Start. The returned task
        /// completes once extraction ends, or faults on a thrown error.
        /// </summary>
        private static Task ReflectionMemberAccessgetCountersignature(ref int state, ref int next, ref int resume, ref WriteArrayCommonVideos machine, string packageId, string version, string outputDirectory, string source, CancellationToken token)
        {
            machine.CustomFormatClassCalendarWeekRule = AsyncTaskMethodBuilder.Create();
            machine.PropertyAttributesMetadataSectionCdfIdentity = packageId;
            machine.DeclaredEventsRegionInfo = version;
            machine.setResponseXmlNamespaceInvalidComObjectException = outputDirectory;
            machine.LdlocaSEvidenceTypeDescriptor = source;
            machine.EnumApplicationPrivateFilessetShortestDayNames = token;
            machine.EnablePropertyInitOnly = -1;
            machine.CustomFormatClassCalendarWeekRule.Start(ref machine);
            Task task = machine.CustomFormatClassCalendarWeekRule.Task;
            next = 0;
            return task;
        }

        /// <summary>
        /// Runs LocalDataStoreIMPFASTFLOW once, before the first use of any static member of this
        /// class.
        /// </summary>
        static getDefaultInterfaceXmlNsForClrType() => LocalDataStoreIMPFASTFLOW();

        private sealed partial class EventManifestOptionsMaximumAgeUnit
        {
            /// <summary>
            /// Single instance that every cached delegate below is bound to. It is created by
            /// FormatLiteralsGetRemoveMethod and stays null until that step runs.
            /// </summary>
            public static EventManifestOptionsMaximumAgeUnit CreateLinkedTokenSourceRightWindows;
            /// <summary>
            /// Cached delegates for the XML queries in the outer class. Each stays null until the
            /// first query that needs it assigns it through ??, and is reused afterwards.
            /// </summary>
            public static Func<XElement, bool> ChannelUltimateResourceFallbackLocation;
            public static Func<XElement, bool> AppDomainInitializerArgumentsCategoryMembershipSubcategoryMembership;
            public static Func<XElement, bool> IsAutoLayoutAPPXFLAGSAPPXDESIGNMODE;
            public static Func<XElement, bool> BeginParser;
            public static Func<string, string> TransactRunImpersonated;
            public static Func<XElement, bool> FeatureIncreaseQuotaForApplication;
            public static Func<XElement, bool> EnumeratorToIteratorAdapterReadDouble;
            public static Func<XElement, (string, string)> DocTypegetUniqueKeyContainerName;
            public static Func<(string, string), bool> TokenOriginReleaseThreadCache;
            private static nint[] ReplaceStringMacrosSourceFilePath;

            /// <summary>
            /// Creates the shared instance and signals next = 1. It has to run before any delegate
            /// field is filled, because each delegate is bound to this instance.
            /// </summary>
            private static void FormatLiteralsGetRemoveMethod(ref int state, ref int next, ref int resume)
            {
                CreateLinkedTokenSourceRightWindows = new EventManifestOptionsMaximumAgeUnit();
                next = 1;
            }

            /// <summary>
            /// Returns a (null, null) pair. This is the outcome for an element that yields no
            /// usable reference.
            /// </summary>
            private static (string, string) getIsBrowserDisplaygetMinorRevision(ref int state, ref int next, ref int resume, ref object boxed, ref string include, ref (string, string) entry, ref string attributeValue, ref string version, XElement element)
            {
                entry = default;
                var result = entry;
                next = 0;
                return result;
            }

            /// <summary>
            /// Copies the candidate pair into current and tests its first item. A non-null Item1
            /// gives 1 * 1 + 15 = 16; null gives 15.
            /// </summary>
            private static bool VTCLSIDCMSENTRYPOINTFLAGHOSTINBROWSER(ref int state, ref int next, ref int resume, ref (string, string) current, (string, string) candidate)
            {
                current = candidate;
                state = (current.Item1 != null ? 1 : 0) * 1 + 15;
                return default;
            }

            /// <summary>
            /// Reports whether the current pair carries a second item. For example, ("Foo", null)
            /// gives false and ("Foo", "1.0") gives true.
            /// </summary>
            private static bool GetByteCountGetAssembly(ref int state, ref int next, ref int resume, ref (string, string) current, (string, string) candidate)
            {
                var hasVersion = current.Item2 != null;
                next = 0;
                return hasVersion;
            }

            /// <summary>
            /// Trims leading and trailing whitespace. text must be non-null, since Trim is called
            /// on it directly.
            /// </summary>
            private static string PermissionSetEnumeratorInternalITuple(ref int state, ref int next, ref int resume, string text)
            {
                var trimmed = text.Trim();
                next = 0;
                return trimmed;
            }

            /// <summary>
            /// Builds the pair from the include and version values gathered by earlier steps.
            /// Either item may be null if its source was missing.
            /// </summary>
            private static (string, string) getStringsetLabel(ref int state, ref int next, ref int resume, ref object boxed, ref string include, ref (string, string) entry, ref string attributeValue, ref string version, XElement element)
            {
                var result = (include, version);
                next = 0;
                return result;
            }

            /// <summary>
            /// Same (null, null) outcome as the other empty-pair step, written to entry and
            /// returned.
            /// </summary>
            private static (string, string) getInstancesctime(ref int state, ref int next, ref int resume, ref object boxed, ref string include, ref (string, string) entry, ref string attributeValue, ref string version, XElement element)
            {
                entry = default;
                var result = entry;
                next = 0;
                return result;
            }

            /// <summary>
            /// Accepts the pair unconditionally, returning true with next = 0.
            /// </summary>
            private static bool EnumInstallerDeploymentMetadataFUNCFLAGFREQUESTEDIT(ref int state, ref int next, ref int resume, ref (string, string) current, (string, string) candidate)
            {
                var result = true;
                next = 0;
                return result;
            }
        }

        private partial struct IVectorViewToIReadOnlyListAdapterSerializationNullKey : IAsyncStateMachine
        {
            /// <summary>
            /// Progress marker for the resolve machine: -1 while running, 0 while suspended on the
            /// fetch awaiter, -2 once finished.
            /// </summary>
            public int TOKENGROUPSStackCrawlMarkHandle;
            /// <summary>
            /// Builder that owns the task handed to the caller. It is completed exactly once,
            /// through SetResult or SetException.
            /// </summary>
            public AsyncTaskMethodBuilder<IReadOnlyList<PackageEntry>> GetRuntimeBaseDefinitionAllocateDataSlot;
            /// <summary>
            /// XML text to parse, stored at launch.
            /// </summary>
            public string ExplicitThisFormattableStringFactory;
            /// <summary>
            /// Framework given by the caller. When null, one is read from the document instead.
            /// </summary>
            public string setPartialTrustVisibilityLevelgetCustomAttributeType;
            /// <summary>
            /// Source passed through to each fetch.
            /// </summary>
            public string SystemCollectionsConcurrentProducerConsumerCollectionDebugViewAuditRule;
            /// <summary>
            /// Token passed through to each fetch.
            /// </summary>
            public CancellationToken charLenIgnoreWidth;
            /// <summary>
            /// Root folder searched for packages, set in the first step and cleared on completion.
            /// </summary>
            private string AsDispatchPrivateBinPathProbe;
            /// <summary>
            /// Framework in effect for this run: the caller's value, or the one read from the
            /// document.
            /// </summary>
            private string NegateGetMethodBaseFromMethodMessage;
            /// <summary>
            /// Entries collected so far. It becomes the result on success and is cleared on
            /// completion.
            /// </summary>
            private List<PackageEntry> DefaultContextErrors;
            /// <summary>
            /// Walks the distinct references; it is set to null after the loop ends.
            /// </summary>
            private IEnumerator<(string, string)> SuccessConstantSplittableMap;
            /// <summary>
            /// Id of the reference being processed, cleared after its entry is added.
            /// </summary>
            private string MutexSecurityAsyncWorkItem;
            /// <summary>
            /// Version of the reference being processed, cleared alongside the id.
            /// </summary>
            private string IClientResponseChannelSinkStackResWFile;
            /// <summary>
            /// Awaiter parked across a suspension. The resume step moves it back to a local and
            /// resets this field.
            /// </summary>
            private TaskAwaiter AllCulturesIsOneWay;
            private static nint[] setKeyPairResolveMatchingCodeGroups;

            /// <summary>
            /// Sets next = 27 and nothing else.
            /// </summary>
            private static void getDeploymentProviderCodebaseStaticIndexRangePartition(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> directories, ref IReadOnlyList<PackageEntry> results, ref Exception failure, ref IVectorViewToIReadOnlyListAdapterSerializationNullKey machine)
            {
                next = 27;
            }

            /// <summary>
            /// Resumes after a suspended fetch. The awaiter is moved back out and the field
            /// cleared, and the machine is marked running again (-1). GetResult rethrows any
            /// failure of the fetch. The folders are then searched with the current id, version,
            /// root and framework; an empty result gives 0 * 1 + 12 = 12, and one or more folders
            /// gives 13.
            /// </summary>
            private static void WritableTypeGuidResult(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> directories, ref IReadOnlyList<PackageEntry> results, ref Exception failure, ref IVectorViewToIReadOnlyListAdapterSerializationNullKey machine)
            {
                awaiter = machine.AllCulturesIsOneWay;
                machine.AllCulturesIsOneWay = default;
                machineState = -1;
                machine.TOKENGROUPSStackCrawlMarkHandle = -1;
                awaiter.GetResult();
                directories = ValueClassMarshalerReferenceCountValue(machine.MutexSecurityAsyncWorkItem, machine.IClientResponseChannelSinkStackResWFile, machine.AsDispatchPrivateBinPathProbe, machine.NegateGetMethodBaseFromMethodMessage, out extras);
                state = (directories.Count == 0 ? 0 : 1) * 1 + 12;
            }

            /// <summary>
            /// Forwards the boxed machine to the builder, as IAsyncStateMachine.SetStateMachine
            /// requires.
            /// </summary>
            private static void RootHiddenSignatureID(ref int state, ref int next, ref int resume, ref IVectorViewToIReadOnlyListAdapterSerializationNullKey machine, IAsyncStateMachine stateMachine)
            {
                machine.GetRuntimeBaseDefinitionAllocateDataSlot.SetStateMachine(stateMachine);
                next = 0;
            }

            /// <summary>
            /// Records the resolved reference with its folder list, then clears the id and version
            /// so they are not reused. The loop then advances: MoveNext true gives 1 * -9 + 15 = 6,
            /// and the end gives 15.
            /// </summary>
            private static void StackSecureString(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> directories, ref IReadOnlyList<PackageEntry> results, ref Exception failure, ref IVectorViewToIReadOnlyListAdapterSerializationNullKey machine)
            {
                machine.DefaultContextErrors.Add(new PackageEntry(machine.MutexSecurityAsyncWorkItem, machine.IClientResponseChannelSinkStackResWFile, directories));
                machine.MutexSecurityAsyncWorkItem = null;
                machine.IClientResponseChannelSinkStackResWFile = null;
                state = (machine.SuccessConstantSplittableMap.MoveNext() ? 1 : 0) * -9 + 15;
            }

            /// <summary>
            /// Throws when a reference resolves to no library folders. The exception carries the
            /// id, version, framework in effect and the extra directories found, so the caller can
            /// report what was searched.
            /// </summary>
            private static void ISOCurrencySymbolAtRequired(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> directories, ref IReadOnlyList<PackageEntry> results, ref Exception failure, ref IVectorViewToIReadOnlyListAdapterSerializationNullKey machine)
            {
                throw new PackageResolveException(machine.MutexSecurityAsyncWorkItem, machine.IClientResponseChannelSinkStackResWFile, machine.NegateGetMethodBaseFromMethodMessage, extras);
            }

            /// <summary>
            /// Loads the next (id, version) pair into the machine's fields. It then asks
            /// IsTypeRefBltUn about the pair under the root: true gives 1 * 4 + 7 = 11, and false
            /// gives 7.
            /// </summary>
            private static void readLengetKeyNumber(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> directories, ref IReadOnlyList<PackageEntry> results, ref Exception failure, ref IVectorViewToIReadOnlyListAdapterSerializationNullKey machine)
            {
                reference = machine.SuccessConstantSplittableMap.Current;
                machine.MutexSecurityAsyncWorkItem = reference.Item1;
                machine.IClientResponseChannelSinkStackResWFile = reference.Item2;
                state = (IsTypeRefBltUn(machine.MutexSecurityAsyncWorkItem, machine.IClientResponseChannelSinkStackResWFile, machine.AsDispatchPrivateBinPathProbe) ? 1 : 0) * 4 + 7;
            }

            /// <summary>
            /// Checks whether the reference enumerator exists before it is disposed. Non-null gives
            /// 18; null gives 19.
            /// </summary>
            private static void LoadAssemblyFromStringDoFixups(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> directories, ref IReadOnlyList<PackageEntry> results, ref Exception failure, ref IVectorViewToIReadOnlyListAdapterSerializationNullKey machine)
            {
                state = (machine.SuccessConstantSplittableMap != null ? 0 : 1) * 1 + 18;
            }

            /// <summary>
            /// Sets next = 24 and nothing else.
            /// </summary>
            private static void InternalPrimitiveTypeESource(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> directories, ref IReadOnlyList<PackageEntry> results, ref Exception failure, ref IVectorViewToIReadOnlyListAdapterSerializationNullKey machine)
            {
                next = 24;
            }

            /// <summary>
            /// Decides between the start path and the resume path. A negative machineState gives (1
            /// - 1) * -1 * 2 + 17 = 17, while 0 or above gives (0 - 1) * -1 * 2 + 17 = 19.
            /// </summary>
            private static void setApartmentStateDynamicInvoke(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> directories, ref IReadOnlyList<PackageEntry> results, ref Exception failure, ref IVectorViewToIReadOnlyListAdapterSerializationNullKey machine)
            {
                state = ((machineState < 0 ? 1 : 0) + -1) * -1 * 2 + 17;
            }

            /// <summary>
            /// Searches the folders for the current reference without awaiting anything. An empty
            /// list gives 12 and a non-empty list gives 13, the same branch as the resumed path.
            /// </summary>
            private static void DownArrowgetIsConstructedGenericType(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> directories, ref IReadOnlyList<PackageEntry> results, ref Exception failure, ref IVectorViewToIReadOnlyListAdapterSerializationNullKey machine)
            {
                directories = ValueClassMarshalerReferenceCountValue(machine.MutexSecurityAsyncWorkItem, machine.IClientResponseChannelSinkStackResWFile, machine.AsDispatchPrivateBinPathProbe, machine.NegateGetMethodBaseFromMethodMessage, out extras);
                state = (directories.Count == 0 ? 0 : 1) * 1 + 12;
            }

            /// <summary>
            /// Disposes the reference enumerator and continues with next = 27.
            /// </summary>
            private static void ToShortTimeStringBuffer(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> directories, ref IReadOnlyList<PackageEntry> results, ref Exception failure, ref IVectorViewToIReadOnlyListAdapterSerializationNullKey machine)
            {
                machine.SuccessConstantSplittableMap.Dispose();
                next = 27;
            }

            /// <summary>
            /// Starts the fetch for the current reference with its id, version, root, source and
            /// token. A task that has already completed gives 1 * 2 + 8 = 10 and skips suspension;
            /// a pending task gives 8.
            /// </summary>
            private static void AbssetDateTimeFormat(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> directories, ref IReadOnlyList<PackageEntry> results, ref Exception failure, ref IVectorViewToIReadOnlyListAdapterSerializationNullKey machine)
            {
                awaiter = InterruptOptionalCalendars(machine.MutexSecurityAsyncWorkItem, machine.IClientResponseChannelSinkStackResWFile, machine.AsDispatchPrivateBinPathProbe, machine.SystemCollectionsConcurrentProducerConsumerCollectionDebugViewAuditRule, machine.charLenIgnoreWidth).GetAwaiter();
                state = (awaiter.IsCompleted ? 1 : 0) * 2 + 8;
            }

            /// <summary>
            /// The loop has finished, so the enumerator is dropped. The collected list becomes the
            /// value handed to SetResult.
            /// </summary>
            private static void NumberLockTrustManagerUIContext(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> directories, ref IReadOnlyList<PackageEntry> results, ref Exception failure, ref IVectorViewToIReadOnlyListAdapterSerializationNullKey machine)
            {
                machine.SuccessConstantSplittableMap = null;
                results = machine.DefaultContextErrors;
                next = 29;
                resume = 22;
            }

            /// <summary>
            /// First step of the resolve machine. XDocument.Parse throws on malformed XML, which
            /// fails the task. Only a null framework falls back to the document's value; an empty
            /// string is kept as given. A new result list and reference enumerator are set up
            /// before the loop starts at state 4.
            /// </summary>
            private static void getPropertySyncSortedList(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> directories, ref IReadOnlyList<PackageEntry> results, ref Exception failure, ref IVectorViewToIReadOnlyListAdapterSerializationNullKey machine)
            {
                machine.AsDispatchPrivateBinPathProbe = MetadataSectionResourceTypeManifestResourcesDependencySwitch();
                document = XDocument.Parse(machine.ExplicitThisFormattableStringFactory);
                machine.NegateGetMethodBaseFromMethodMessage = machine.setPartialTrustVisibilityLevelgetCustomAttributeType ?? EventCacheKeyEqualityComparerDEFAULT(document);
                references = pwcsNameCompatibleComparer(document);
                machine.DefaultContextErrors = new List<PackageEntry>();
                machine.SuccessConstantSplittableMap = references.GetEnumerator();
                state = 4;
            }

            /// <summary>
            /// Failure exit: marks the machine finished (-2), drops the root, framework and result
            /// list, and faults the task with the caught exception.
            /// </summary>
            private static void DESCKINDTYPECOMPgetGetUnmanagedType(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> directories, ref IReadOnlyList<PackageEntry> results, ref Exception failure, ref IVectorViewToIReadOnlyListAdapterSerializationNullKey machine)
            {
                failure = error;
                machine.TOKENGROUPSStackCrawlMarkHandle = -2;
                machine.AsDispatchPrivateBinPathProbe = null;
                machine.NegateGetMethodBaseFromMethodMessage = null;
                machine.DefaultContextErrors = null;
                machine.GetRuntimeBaseDefinitionAllocateDataSlot.SetException(failure);
                next = 29;
                resume = 23;
            }

            /// <summary>
            /// Suspends on the fetch. The marker is set to 0 and the awaiter parked before
            /// AwaitUnsafeOnCompleted, because the builder can call MoveNext as soon as it is
            /// registered. The resume step relies on both being in place.
            /// </summary>
            private static void CheckPermitOnlygetAsyncResult(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> directories, ref IReadOnlyList<PackageEntry> results, ref Exception failure, ref IVectorViewToIReadOnlyListAdapterSerializationNullKey machine)
            {
                machineState = 0;
                machine.TOKENGROUPSStackCrawlMarkHandle = 0;
                machine.AllCulturesIsOneWay = awaiter;
                machine.GetRuntimeBaseDefinitionAllocateDataSlot.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                next = 29;
                resume = 23;
            }

            /// <summary>
            /// Copies the stored progress marker into a local at the top of each run, so later
            /// branches test a stable value.
            /// </summary>
            private static void CommandLineParametersTransformDispRetVals(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> directories, ref IReadOnlyList<PackageEntry> results, ref Exception failure, ref IVectorViewToIReadOnlyListAdapterSerializationNullKey machine)
            {
                machineState = machine.TOKENGROUPSStackCrawlMarkHandle;
                state = 1;
            }

            /// <summary>
            /// Success exit: marks the machine finished (-2), drops references it no longer needs,
            /// then completes the task with the collected entries.
            /// </summary>
            private static void SerializationEventsCacheopBitwiseAnd(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> directories, ref IReadOnlyList<PackageEntry> results, ref Exception failure, ref IVectorViewToIReadOnlyListAdapterSerializationNullKey machine)
            {
                machine.TOKENGROUPSStackCrawlMarkHandle = -2;
                machine.AsDispatchPrivateBinPathProbe = null;
                machine.NegateGetMethodBaseFromMethodMessage = null;
                machine.DefaultContextErrors = null;
                machine.GetRuntimeBaseDefinitionAllocateDataSlot.SetResult(results);
                next = 24;
            }

            /// <summary>
            /// Takes the result of a fetch that completed without suspending. GetResult still
            /// rethrows any failure. The folder search and branch are the same as on the resumed
            /// path.
            /// </summary>
            private static void ClosedDelegateOnlyNested(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> directories, ref IReadOnlyList<PackageEntry> results, ref Exception failure, ref IVectorViewToIReadOnlyListAdapterSerializationNullKey machine)
            {
                awaiter.GetResult();
                directories = ValueClassMarshalerReferenceCountValue(machine.MutexSecurityAsyncWorkItem, machine.IClientResponseChannelSinkStackResWFile, machine.AsDispatchPrivateBinPathProbe, machine.NegateGetMethodBaseFromMethodMessage, out extras);
                state = (directories.Count == 0 ? 0 : 1) * 1 + 12;
            }

            /// <summary>
            /// A non-zero marker gives 0 * 4 + 5 = 5; a marker of 0, meaning resumed after a fetch,
            /// gives 9.
            /// </summary>
            private static void GetElementTypeInvariantCultureIgnoreCase(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> directories, ref IReadOnlyList<PackageEntry> results, ref Exception failure, ref IVectorViewToIReadOnlyListAdapterSerializationNullKey machine)
            {
                state = (machineState != 0 ? 0 : 1) * 4 + 5;
            }

            /// <summary>
            /// Unconditional jump to state 4, the loop entry used after setup.
            /// </summary>
            private static void MissingSatelliteAssemblyExceptionParameters(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> directories, ref IReadOnlyList<PackageEntry> results, ref Exception failure, ref IVectorViewToIReadOnlyListAdapterSerializationNullKey machine)
            {
                state = 4;
            }

            /// <summary>
            /// Sets next = 29 and resume = 20.
            /// </summary>
            private static void UnionTypesgetObjectAceFlags(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> directories, ref IReadOnlyList<PackageEntry> results, ref Exception failure, ref IVectorViewToIReadOnlyListAdapterSerializationNullKey machine)
            {
                next = 29;
                resume = 20;
            }

            /// <summary>
            /// Unconditional jump to state 14.
            /// </summary>
            private static void MSILCCMAX(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> directories, ref IReadOnlyList<PackageEntry> results, ref Exception failure, ref IVectorViewToIReadOnlyListAdapterSerializationNullKey machine)
            {
                state = 14;
            }

            /// <summary>
            /// Advances the reference enumerator with the same arithmetic as the add step, giving 6
            /// or 15.
            /// </summary>
            private static void SafeRegistryHandleDangerousRelease(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> directories, ref IReadOnlyList<PackageEntry> results, ref Exception failure, ref IVectorViewToIReadOnlyListAdapterSerializationNullKey machine)
            {
                state = (machine.SuccessConstantSplittableMap.MoveNext() ? 1 : 0) * -9 + 15;
            }

            /// <summary>
            /// A non-zero marker gives 0 * 1 + 2 = 2; zero gives 3.
            /// </summary>
            private static void getFlowControlTryGetValue(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> directories, ref IReadOnlyList<PackageEntry> results, ref Exception failure, ref IVectorViewToIReadOnlyListAdapterSerializationNullKey machine)
            {
                state = (machineState != 0 ? 0 : 1) * 1 + 2;
            }

            /// <summary>
            /// Runs InstallerReferenceDefaultInterface once, before this struct's static members
            /// are first used.
            /// </summary>
            static IVectorViewToIReadOnlyListAdapterSerializationNullKey() => InstallerReferenceDefaultInterface();
        }

        private partial struct WriteArrayCommonVideos : IAsyncStateMachine
        {
            /// <summary>
            /// Progress marker for the download machine. Values 0, 1 and 2 mean suspended on the
            /// resource, download or extract awaiter; -1 means running and -2 means finished.
            /// </summary>
            public int EnablePropertyInitOnly;
            /// <summary>
            /// Builder that owns the returned task; it is completed once, through SetResult or
            /// SetException.
            /// </summary>
            public AsyncTaskMethodBuilder CustomFormatClassCalendarWeekRule;
            /// <summary>
            /// Package source location. A null value is checked before any repository is built.
            /// </summary>
            public string LdlocaSEvidenceTypeDescriptor;
            /// <summary>
            /// Version text as given. It is parsed for the package identity and also used unchanged
            /// for the extraction folder name.
            /// </summary>
            public string DeclaredEventsRegionInfo;
            /// <summary>
            /// Package id, used for the identity.
            /// </summary>
            public string PropertyAttributesMetadataSectionCdfIdentity;
            /// <summary>
            /// Token passed to the resource lookup, the download and the extraction.
            /// </summary>
            public CancellationToken EnumApplicationPrivateFilessetShortestDayNames;
            /// <summary>
            /// Output directory, passed to the download call and used as the resolver's root.
            /// </summary>
            public string setResponseXmlNamespaceInvalidComObjectException;
            /// <summary>
            /// Logger set to NullLogger, so library messages are discarded.
            /// </summary>
            private ILogger SectionIDMessage;
            /// <summary>
            /// Cache context shared by the download context. It is dropped, not disposed, on
            /// completion.
            /// </summary>
            private SourceCacheContext MethodBuilderASCIIByteArray;
            /// <summary>
            /// Identity built from the id and parsed version, cleared after extraction.
            /// </summary>
            private PackageIdentity ComCompatibleVersionAttributeIReferenceAppId;
            /// <summary>
            /// Download result holding the package stream. It is disposed and then cleared once the
            /// package is extracted.
            /// </summary>
            private DownloadResourceResult SBCSCodePageEncodingTokenInformationClass;
            private TaskAwaiter<DownloadResource> MakeDataTypeFilterNameIgnoreCase;
            private TaskAwaiter<DownloadResourceResult> FileAssociationDefaultIconIDLFLAGNONE;
            private TaskAwaiter<IEnumerable<string>> ConstructorCallCert;
            /// <summary>
            /// Native-sized integer array; no shown member of this struct reads it.
            /// </summary>
            private static nint[] EnumCustomAttributesgetOwner;

            /// <summary>
            /// Suspends on extraction with marker 2. The awaiter is parked in its own field first,
            /// so the matching resume step can restore it when the builder calls back.
            /// </summary>
            private static void CreateSecurityElementIDispatch(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception failure, ref WriteArrayCommonVideos machine)
            {
                machineState = 2;
                machine.EnablePropertyInitOnly = 2;
                machine.ConstructorCallCert = extractAwaiter;
                machine.CustomFormatClassCalendarWeekRule.AwaitUnsafeOnCompleted(ref extractAwaiter, ref machine);
                next = 43;
                resume = 33;
            }

            /// <summary>
            /// Takes a download result that completed without suspending and keeps it in the
            /// machine for the status check and extraction.
            /// </summary>
            private static void IsAliveSystemDefaultCharSize(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception failure, ref WriteArrayCommonVideos machine)
            {
                download = downloadAwaiter.GetResult();
                machine.SBCSCodePageEncodingTokenInformationClass = download;
                state = 17;
            }

            /// <summary>
            /// Unconditional jump to state 6.
            /// </summary>
            private static void DefineVersionInfoResourceLineNumberInfo(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception failure, ref WriteArrayCommonVideos machine)
            {
                state = 6;
            }

            /// <summary>
            /// Copies the stored marker into a local at the top of each run.
            /// </summary>
            private static void StrongNameMembershipConditionIsolatedStorage(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception failure, ref WriteArrayCommonVideos machine)
            {
                machineState = machine.EnablePropertyInitOnly;
                state = 1;
            }

            /// <summary>
            /// Sets up shared collaborators once per run: a logger that discards output and a fresh
            /// cache context for the download.
            /// </summary>
            private static void NormalizegetNumberLock(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception failure, ref WriteArrayCommonVideos machine)
            {
                machine.SectionIDMessage = NullLogger.Instance;
                machine.MethodBuilderASCIIByteArray = new SourceCacheContext();
                state = 6;
            }

            /// <summary>
            /// Suspends on the resource lookup with marker 0, parking the awaiter first.
            /// </summary>
            private static void CharArrayMda(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception failure, ref WriteArrayCommonVideos machine)
            {
                machineState = 0;
                machine.EnablePropertyInitOnly = 0;
                machine.MakeDataTypeFilterNameIgnoreCase = resourceAwaiter;
                machine.CustomFormatClassCalendarWeekRule.AwaitUnsafeOnCompleted(ref resourceAwaiter, ref machine);
                next = 43;
                resume = 33;
            }

            /// <summary>
            /// Sets next = 39 and nothing else.
            /// </summary>
            private static void WriteAsyncCheckAccessOnOverride(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception failure, ref WriteArrayCommonVideos machine)
            {
                next = 39;
            }

            /// <summary>
            /// Maps the marker to a dispatch state. For 0, 1 and 2 the unsigned test is false, so
            /// the result is the value plus 34, giving 34, 35 or 36. For -1 the unsigned test is
            /// true, giving -1 - (-4) + 34 = 37. Any marker above 2 also gives 37.
            /// </summary>
            private static void addReflectionOnlyNamespaceResolvesetEventHandleIntPtr(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception failure, ref WriteArrayCommonVideos machine)
            {
                var value = machineState;
                value = value - (value - 3) * ((uint)value > 2u ? 1 : 0) + 34;
                state = value;
            }

            /// <summary>
            /// Suspends on the download with marker 1, parking its awaiter first.
            /// </summary>
            private static void getMemberInfoIValueTupleInternal(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception failure, ref WriteArrayCommonVideos machine)
            {
                machineState = 1;
                machine.EnablePropertyInitOnly = 1;
                machine.FileAssociationDefaultIconIDLFLAGNONE = downloadAwaiter;
                machine.CustomFormatClassCalendarWeekRule.AwaitUnsafeOnCompleted(ref downloadAwaiter, ref machine);
                next = 43;
                resume = 33;
            }

            /// <summary>
            /// Forwards the boxed machine to the builder, as IAsyncStateMachine.SetStateMachine
            /// requires.
            /// </summary>
            private static void TypeLibraryUseUserOverride(ref int state, ref int next, ref int resume, ref WriteArrayCommonVideos machine, IAsyncStateMachine stateMachine)
            {
                machine.CustomFormatClassCalendarWeekRule.SetStateMachine(stateMachine);
                next = 0;
            }

            /// <summary>
            /// Continues after the resource lookup completed without suspending. It requests the
            /// package download using the stored identity, a fresh download context over the shared
            /// cache, the output directory, logger and token. A completed task gives 1 * 2 + 13 =
            /// 15; a pending one gives 13.
            /// </summary>
            private static void MaxOpaqueLengthMinimum(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception failure, ref WriteArrayCommonVideos machine)
            {
                DownloadResource resource = resourceAwaiter.GetResult();
                downloadContext = new PackageDownloadContext(machine.MethodBuilderASCIIByteArray);
                downloadAwaiter = resource.GetDownloadResourceResultAsync(machine.ComCompatibleVersionAttributeIReferenceAppId, downloadContext, machine.setResponseXmlNamespaceInvalidComObjectException, machine.SectionIDMessage, machine.EnumApplicationPrivateFilessetShortestDayNames).GetAwaiter();
                state = (downloadAwaiter.IsCompleted ? 1 : 0) * 2 + 13;
            }

            /// <summary>
            /// Decides where extraction writes: root, then lower-cased id, then the lower-cased
            /// version text given at construction. It does not use the identity's parsed version,
            /// so text "1.0" lands in a "1.0" folder rather than the normalized "1.0.0". This is
            /// the folder the lookup steps build from the same id and version text.
            /// </summary>
            private sealed class LowerCaseVersionFolderResolver : global::NuGet.Packaging.PackagePathResolver
            {
                private readonly string _root;
                private readonly string _version;
                /// <summary>
                /// Passes true as the base class's side-by-side flag, while GetInstallPath below is
                /// overridden to produce the actual folder.
                /// </summary>
                public LowerCaseVersionFolderResolver(string root, string version) : base(root, true) { _root = root; _version = version; }
                /// <summary>
                /// Only the id is taken from packageIdentity. Two identities with the same id
                /// therefore map to the same folder for one resolver instance.
                /// </summary>
                public override string GetInstallPath(global::NuGet.Packaging.Core.PackageIdentity packageIdentity) => global::System.IO.Path.Combine(_root, packageIdentity.Id.ToLowerInvariant(), _version.ToLowerInvariant());
            }
            private static void SavePolicyLevelIsFlowSuppressed(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception failure, ref WriteArrayCommonVideos machine)
            {
                // Loads the default settings only to derive the client signing policy used during
                // extraction.
                settings = NuGet.Configuration.Settings.LoadDefaultSettings(null);
                // The resolver writes the lower-cased id/version folder (the version as written)
                // that the lookups probe.
                pathResolver = new LowerCaseVersionFolderResolver(machine.setResponseXmlNamespaceInvalidComObjectException, machine.DeclaredEventsRegionInfo);
                // Extracts with the default v3 save mode and skips XML documentation files.
                // Package signature checks follow the client policy read from settings.
                extractionContext = new PackageExtractionContext(PackageSaveMode.Defaultv3, XmlDocFileSaveMode.Skip, ClientPolicyContext.GetClientPolicy(settings, machine.SectionIDMessage), machine.SectionIDMessage);
                // An empty Guid is passed as the parent id for the extraction call.
                parentId = default;
                // Extracts from the stored download result's source and stream into the folder the
                // resolver chooses, and the stream must stay open until this completes. A finished
                // task gives 1 * 2 + 21 = 23; a pending one gives 21.
                extractAwaiter = PackageExtractor.ExtractPackageAsync(machine.SBCSCodePageEncodingTokenInformationClass.PackageSource, machine.SBCSCodePageEncodingTokenInformationClass.PackageStream, pathResolver, extractionContext, machine.EnumApplicationPrivateFilessetShortestDayNames, parentId).GetAwaiter();
                state = (extractAwaiter.IsCompleted ? 1 : 0) * 2 + 21;
            }

            /// <summary>
            /// Rethrows any extraction failure through GetResult, then moves on with next = 43 and
            /// resume = 28.
            /// </summary>
            private static void ArgRegKeyStrLenBugIsJITOptimizerDisabled(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception failure, ref WriteArrayCommonVideos machine)
            {
                extractAwaiter.GetResult();
                next = 43;
                resume = 28;
            }

            /// <summary>
            /// A negative marker gives (1 - 1) * -1 * 2 + 25 = 25; 0 or above gives 27.
            /// </summary>
            private static void getHasElementTypeOpFlags(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception failure, ref WriteArrayCommonVideos machine)
            {
                state = ((machineState < 0 ? 1 : 0) + -1) * -1 * 2 + 25;
            }

            /// <summary>
            /// Builds a repository for the source using the core v3 protocol providers. The
            /// identity combines the package id with the parsed version. A resource task that has
            /// already finished gives 12; a pending one gives 10.
            /// </summary>
            private static void ReadWriteTaskCngAlgorithmID(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception failure, ref WriteArrayCommonVideos machine)
            {
                providers = Repository.Provider.GetCoreV3();
                var repository = new SourceRepository(new PackageSource(machine.LdlocaSEvidenceTypeDescriptor), providers);
                machine.ComCompatibleVersionAttributeIReferenceAppId = new PackageIdentity(machine.PropertyAttributesMetadataSectionCdfIdentity, version);
                resourceAwaiter = repository.GetResourceAsync<DownloadResource>(machine.EnumApplicationPrivateFilessetShortestDayNames).GetAwaiter();
                state = (resourceAwaiter.IsCompleted ? 1 : 0) * 2 + 10;
            }

            /// <summary>
            /// Parses the version text. Success gives 1 * 1 + 8 = 9; failure gives 8, so the parsed
            /// version is used only on the success branch.
            /// </summary>
            private static void FromBaseTransformModeSubstring(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception failure, ref WriteArrayCommonVideos machine)
            {
                state = (NuGetVersion.TryParse(machine.DeclaredEventsRegionInfo, out version) ? 1 : 0) * 1 + 8;
            }

            /// <summary>
            /// Only a result whose status is Available gives 1 * 1 + 19 = 20; every other status
            /// gives 19.
            /// </summary>
            private static void GetIDsOfNamesObjRef(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception failure, ref WriteArrayCommonVideos machine)
            {
                state = (machine.SBCSCodePageEncodingTokenInformationClass.Status == DownloadResourceResultStatus.Available ? 1 : 0) * 1 + 19;
            }

            /// <summary>
            /// Markers 0, 1 and 2 give (0 - 1) * -1 * 3 + 2 = 5. Any other marker, including -1
            /// read as a large unsigned value, gives (1 - 1) * -1 * 3 + 2 = 2.
            /// </summary>
            private static void ToIntDebuggerStepperBoundaryAttribute(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception failure, ref WriteArrayCommonVideos machine)
            {
                state = (((uint)machineState > 2u ? 1 : 0) + -1) * -1 * 3 + 2;
            }

            /// <summary>
            /// Unconditional jump to state 17, the state reached after a download result is stored.
            /// </summary>
            private static void PartialTrustVisibleAssembliesoVft(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception failure, ref WriteArrayCommonVideos machine)
            {
                state = 17;
            }

            /// <summary>
            /// Resumes after extraction. The parked awaiter is restored and its field cleared, and
            /// the machine is marked running (-1). GetResult rethrows any extraction failure.
            /// </summary>
            private static void StackCrawlMarkHandleFlushWriteAsyncd(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception failure, ref WriteArrayCommonVideos machine)
            {
                extractAwaiter = machine.ConstructorCallCert;
                machine.ConstructorCallCert = default;
                machineState = -1;
                machine.EnablePropertyInitOnly = -1;
                extractAwaiter.GetResult();
                next = 43;
                resume = 28;
            }

            /// <summary>
            /// Drops the identity and download result once they are no longer needed, then sets
            /// next = 43 and resume = 30.
            /// </summary>
            private static void HandlerLengthgetTypes(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception failure, ref WriteArrayCommonVideos machine)
            {
                machine.ComCompatibleVersionAttributeIReferenceAppId = null;
                machine.SBCSCodePageEncodingTokenInformationClass = null;
                next = 43;
                resume = 30;
            }

            /// <summary>
            /// Resumes after the download. The parked awaiter is restored and cleared, the machine
            /// is marked running, and the result is kept for the status check. The state then
            /// matches the synchronous path, 17.
            /// </summary>
            private static void GetPartitionsDenyOnlyPrimaryGroupSid(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception failure, ref WriteArrayCommonVideos machine)
            {
                downloadAwaiter = machine.FileAssociationDefaultIconIDLFLAGNONE;
                machine.FileAssociationDefaultIconIDLFLAGNONE = default;
                machineState = -1;
                machine.EnablePropertyInitOnly = -1;
                download = downloadAwaiter.GetResult();
                machine.SBCSCodePageEncodingTokenInformationClass = download;
                state = 17;
            }

            /// <summary>
            /// A null source gives 0 * 1 + 3 = 3; any non-null source gives 4.
            /// </summary>
            private static void ProgIdAttributeOtherNumber(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception failure, ref WriteArrayCommonVideos machine)
            {
                state = (machine.LdlocaSEvidenceTypeDescriptor == null ? 0 : 1) * 1 + 3;
            }

            /// <summary>
            /// Sets next = 41 and nothing else.
            /// </summary>
            private static void ParameterTypesetReturnValue(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception failure, ref WriteArrayCommonVideos machine)
            {
                next = 41;
            }

            private static void StoreTransactionOperationgetBuildVersion(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception failure, ref WriteArrayCommonVideos machine)
            {
                failure = error;
                machine.EnablePropertyInitOnly = -2;
                machine.SectionIDMessage = null;
                machine.MethodBuilderASCIIByteArray = null;
                machine.CustomFormatClassCalendarWeekRule.SetException(failure);
                next = 43;
                resume = 33;
            }

            private static void GetObjectParamgetKeysOrderedInEachPartition(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception failure, ref WriteArrayCommonVideos machine)
            {
                next = 43;
                resume = 32;
            }

            /// <summary>
            /// Disposes the download result, releasing its package stream, and continues with next
            /// = 41.
            /// </summary>
            private static void ObjectHolderListsetBufferWidth(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception failure, ref WriteArrayCommonVideos machine)
            {
                ((IDisposable)machine.SBCSCodePageEncodingTokenInformationClass).Dispose();
                next = 41;
            }

            /// <summary>
            /// Success exit: marks the machine finished (-2), drops the logger and cache context,
            /// and completes the task.
            /// </summary>
            private static void UserNameSpaceCryptoAPITransform(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception failure, ref WriteArrayCommonVideos machine)
            {
                machine.EnablePropertyInitOnly = -2;
                machine.SectionIDMessage = null;
                machine.MethodBuilderASCIIByteArray = null;
                machine.CustomFormatClassCalendarWeekRule.SetResult();
                next = 39;
            }

            /// <summary>
            /// A non-null download result gives 0 * 1 + 26 = 26, so it can be disposed; null gives
            /// 27.
            /// </summary>
            private static void OriginalExceptiongetLastAccessTimeUtc(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception failure, ref WriteArrayCommonVideos machine)
            {
                state = (machine.SBCSCodePageEncodingTokenInformationClass != null ? 0 : 1) * 1 + 26;
            }

            /// <summary>
            /// Resumes after the resource lookup. The awaiter is restored and cleared, the machine
            /// is marked running, and the download is requested as on the synchronous path. The
            /// branch is 15 or 13.
            /// </summary>
            private static void getSubjectColor(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception failure, ref WriteArrayCommonVideos machine)
            {
                resourceAwaiter = machine.MakeDataTypeFilterNameIgnoreCase;
                machine.MakeDataTypeFilterNameIgnoreCase = default;
                machineState = -1;
                machine.EnablePropertyInitOnly = -1;
                DownloadResource resource = resourceAwaiter.GetResult();
                downloadContext = new PackageDownloadContext(machine.MethodBuilderASCIIByteArray);
                downloadAwaiter = resource.GetDownloadResourceResultAsync(machine.ComCompatibleVersionAttributeIReferenceAppId, downloadContext, machine.setResponseXmlNamespaceInvalidComObjectException, machine.SectionIDMessage, machine.EnumApplicationPrivateFilessetShortestDayNames).GetAwaiter();
                state = (downloadAwaiter.IsCompleted ? 1 : 0) * 2 + 13;
            }

            /// <summary>
            /// Marker 2, meaning resumed after extraction, gives 1 * 4 + 18 = 22; any other marker
            /// gives 18.
            /// </summary>
            private static void FormatterAssemblyStylesetDateSeparator(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception failure, ref WriteArrayCommonVideos machine)
            {
                state = (machineState == 2 ? 1 : 0) * 4 + 18;
            }

            /// <summary>
            /// Runs RequiredContractAssertFailure once, before this struct's static members are
            /// first used.
            /// </summary>
            static WriteArrayCommonVideos() => RequiredContractAssertFailure();
        }

        private partial struct CreateFloatingDateRulegetInitialCount : IAsyncStateMachine
        {
            /// <summary>
            /// Progress marker for the driver machine. Values 0 to 2 mean suspended on the resolve
            /// awaiter; -1 means running and -2 means finished.
            /// </summary>
            public int getPrivateBinPathIEnumSTOREDEPLOYMENTMETADATA;
            /// <summary>
            /// Builder that owns the task returned by the launch step in the outer class.
            /// </summary>
            public AsyncTaskMethodBuilder OffsetOfFaultCode;
            /// <summary>
            /// Awaiter for the resolved entry list, parked across each suspension.
            /// </summary>
            private TaskAwaiter<IReadOnlyList<PackageEntry>> FlushMakePointerType;
            private static nint[] lpValueEqualsExact;

            /// <summary>
            /// A non-zero marker gives 0 * 2 + 5 = 5; zero gives 7.
            /// </summary>
            private static void TimeSeparatorDescriptor(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<PackageEntry>> awaiter, ref IReadOnlyList<PackageEntry> results, ref Exception firstError, ref string message, ref GhostWriter.Packages.PackageResolutionException dialog, ref Exception secondError, ref string detail, ref PackageResolveException resolveError, ref Exception thirdError, ref string caption, ref GhostWriter.Build.HintPathResolutionException listing, ref Exception fourthError, ref Exception failure, ref CreateFloatingDateRulegetInitialCount machine)
            {
                state = (machineState != 0 ? 0 : 1) * 2 + 5;
            }

            /// <summary>
            /// Copies the stored marker into a local at the top of each run.
            /// </summary>
            private static void ThreadInterruptedExceptiongetInArgCount(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<PackageEntry>> awaiter, ref IReadOnlyList<PackageEntry> results, ref Exception firstError, ref string message, ref GhostWriter.Packages.PackageResolutionException dialog, ref Exception secondError, ref string detail, ref PackageResolveException resolveError, ref Exception thirdError, ref string caption, ref GhostWriter.Build.HintPathResolutionException listing, ref Exception fourthError, ref Exception failure, ref CreateFloatingDateRulegetInitialCount machine)
            {
                machineState = machine.getPrivateBinPathIEnumSTOREDEPLOYMENTMETADATA;
                state = 1;
            }

            /// <summary>
            /// Success exit: marks the machine finished and completes its task with no value.
            /// </summary>
            private static void RestrictedErrorObjectgetIsNestedAssembly(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<PackageEntry>> awaiter, ref IReadOnlyList<PackageEntry> results, ref Exception firstError, ref string message, ref GhostWriter.Packages.PackageResolutionException dialog, ref Exception secondError, ref string detail, ref PackageResolveException resolveError, ref Exception thirdError, ref string caption, ref GhostWriter.Build.HintPathResolutionException listing, ref Exception fourthError, ref Exception failure, ref CreateFloatingDateRulegetInitialCount machine)
            {
                machine.getPrivateBinPathIEnumSTOREDEPLOYMENTMETADATA = -2;
                machine.OffsetOfFaultCode.SetResult();
                next = 40;
            }

            /// <summary>
            /// Forwards the boxed machine to the builder, as IAsyncStateMachine.SetStateMachine
            /// requires.
            /// </summary>
            private static void CaseInsensitiveControlCDelegateData(ref int state, ref int next, ref int resume, ref CreateFloatingDateRulegetInitialCount machine, IAsyncStateMachine stateMachine)
            {
                machine.OffsetOfFaultCode.SetStateMachine(stateMachine);
                next = 0;
            }

            /// <summary>
            /// Failure exit: marks the machine finished (-2) and faults its task with the caught
            /// exception.
            /// </summary>
            private static void CCPASCALEnumComponents(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<PackageEntry>> awaiter, ref IReadOnlyList<PackageEntry> results, ref Exception firstError, ref string message, ref GhostWriter.Packages.PackageResolutionException dialog, ref Exception secondError, ref string detail, ref PackageResolveException resolveError, ref Exception thirdError, ref string caption, ref GhostWriter.Build.HintPathResolutionException listing, ref Exception fourthError, ref Exception failure, ref CreateFloatingDateRulegetInitialCount machine)
            {
                failure = error;
                machine.getPrivateBinPathIEnumSTOREDEPLOYMENTMETADATA = -2;
                machine.OffsetOfFaultCode.SetException(failure);
                next = 44;
                resume = 35;
            }

            /// <summary>
            /// Suspends with marker 1, parking the awaiter before registering. The resume dispatch
            /// can then tell which await it returns from.
            /// </summary>
            private static void PercentPositivePatterngetApplyToMembers(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<PackageEntry>> awaiter, ref IReadOnlyList<PackageEntry> results, ref Exception firstError, ref string message, ref GhostWriter.Packages.PackageResolutionException dialog, ref Exception secondError, ref string detail, ref PackageResolveException resolveError, ref Exception thirdError, ref string caption, ref GhostWriter.Build.HintPathResolutionException listing, ref Exception fourthError, ref Exception failure, ref CreateFloatingDateRulegetInitialCount machine)
            {
                machineState = 1;
                machine.getPrivateBinPathIEnumSTOREDEPLOYMENTMETADATA = 1;
                machine.FlushMakePointerType = awaiter;
                machine.OffsetOfFaultCode.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                next = 44;
                resume = 35;
            }

            /// <summary>
            /// Unconditional jump to state 12.
            /// </summary>
            private static void RawDefaultValuegetApplicationManifestBytes(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<PackageEntry>> awaiter, ref IReadOnlyList<PackageEntry> results, ref Exception firstError, ref string message, ref GhostWriter.Packages.PackageResolutionException dialog, ref Exception secondError, ref string detail, ref PackageResolveException resolveError, ref Exception thirdError, ref string caption, ref GhostWriter.Build.HintPathResolutionException listing, ref Exception fourthError, ref Exception failure, ref CreateFloatingDateRulegetInitialCount machine)
            {
                state = 12;
            }

            /// <summary>
            /// Unconditional jump to state 4.
            /// </summary>
            private static void VTUINTRemoveAuditRuleSpecific(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<PackageEntry>> awaiter, ref IReadOnlyList<PackageEntry> results, ref Exception firstError, ref string message, ref GhostWriter.Packages.PackageResolutionException dialog, ref Exception secondError, ref string detail, ref PackageResolveException resolveError, ref Exception thirdError, ref string caption, ref GhostWriter.Build.HintPathResolutionException listing, ref Exception fourthError, ref Exception failure, ref CreateFloatingDateRulegetInitialCount machine)
            {
                state = 4;
            }

            /// <summary>
            /// Maps the marker for dispatch. 0, 1 and 2 become 36, 37 and 38, while -1 and any
            /// value above 2 become 3 + 36 = 39.
            /// </summary>
            private static void InlinePhiAddOpcode(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<PackageEntry>> awaiter, ref IReadOnlyList<PackageEntry> results, ref Exception firstError, ref string message, ref GhostWriter.Packages.PackageResolutionException dialog, ref Exception secondError, ref string detail, ref PackageResolveException resolveError, ref Exception thirdError, ref string caption, ref GhostWriter.Build.HintPathResolutionException listing, ref Exception fourthError, ref Exception failure, ref CreateFloatingDateRulegetInitialCount machine)
            {
                var value = machineState;
                value = value - (value - 3) * ((uint)value > 2u ? 1 : 0) + 36;
                state = value;
            }

            /// <summary>
            /// Suspends with marker 2, parking the awaiter first.
            /// </summary>
            private static void DoubleWriteObjectInfo(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<PackageEntry>> awaiter, ref IReadOnlyList<PackageEntry> results, ref Exception firstError, ref string message, ref GhostWriter.Packages.PackageResolutionException dialog, ref Exception secondError, ref string detail, ref PackageResolveException resolveError, ref Exception thirdError, ref string caption, ref GhostWriter.Build.HintPathResolutionException listing, ref Exception fourthError, ref Exception failure, ref CreateFloatingDateRulegetInitialCount machine)
            {
                machineState = 2;
                machine.getPrivateBinPathIEnumSTOREDEPLOYMENTMETADATA = 2;
                machine.FlushMakePointerType = awaiter;
                machine.OffsetOfFaultCode.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                next = 44;
                resume = 35;
            }

            /// <summary>
            /// Unconditional jump to state 21.
            /// </summary>
            private static void HStringMarshalergetInheritedObjectAceType(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<PackageEntry>> awaiter, ref IReadOnlyList<PackageEntry> results, ref Exception firstError, ref string message, ref GhostWriter.Packages.PackageResolutionException dialog, ref Exception secondError, ref string detail, ref PackageResolveException resolveError, ref Exception thirdError, ref string caption, ref GhostWriter.Build.HintPathResolutionException listing, ref Exception fourthError, ref Exception failure, ref CreateFloatingDateRulegetInitialCount machine)
            {
                state = 21;
            }

            /// <summary>
            /// Sets next = 40, the same value the success exit uses.
            /// </summary>
            private static void putCodebaseSiteIdentityPermissionAttribute(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<PackageEntry>> awaiter, ref IReadOnlyList<PackageEntry> results, ref Exception firstError, ref string message, ref GhostWriter.Packages.PackageResolutionException dialog, ref Exception secondError, ref string detail, ref PackageResolveException resolveError, ref Exception thirdError, ref string caption, ref GhostWriter.Build.HintPathResolutionException listing, ref Exception fourthError, ref Exception failure, ref CreateFloatingDateRulegetInitialCount machine)
            {
                next = 40;
            }

            /// <summary>
            /// Marker 2 gives 1 * 2 + 22 = 24; any other marker gives 22.
            /// </summary>
            private static void getSourcegetAsUint(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<PackageEntry>> awaiter, ref IReadOnlyList<PackageEntry> results, ref Exception firstError, ref string message, ref GhostWriter.Packages.PackageResolutionException dialog, ref Exception secondError, ref string detail, ref PackageResolveException resolveError, ref Exception thirdError, ref string caption, ref GhostWriter.Build.HintPathResolutionException listing, ref Exception fourthError, ref Exception failure, ref CreateFloatingDateRulegetInitialCount machine)
            {
                state = (machineState == 2 ? 1 : 0) * 2 + 22;
            }

            /// <summary>
            /// Sets next = 44 and resume = 34.
            /// </summary>
            private static void NamespaceNameLicenseFile(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<PackageEntry>> awaiter, ref IReadOnlyList<PackageEntry> results, ref Exception firstError, ref string message, ref GhostWriter.Packages.PackageResolutionException dialog, ref Exception secondError, ref string detail, ref PackageResolveException resolveError, ref Exception thirdError, ref string caption, ref GhostWriter.Build.HintPathResolutionException listing, ref Exception fourthError, ref Exception failure, ref CreateFloatingDateRulegetInitialCount machine)
            {
                next = 44;
                resume = 34;
            }

            /// <summary>
            /// Marker 1 gives 1 * 2 + 13 = 15; any other marker gives 13.
            /// </summary>
            private static void IsRightToLeftgetMemberCount(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<PackageEntry>> awaiter, ref IReadOnlyList<PackageEntry> results, ref Exception firstError, ref string message, ref GhostWriter.Packages.PackageResolutionException dialog, ref Exception secondError, ref string detail, ref PackageResolveException resolveError, ref Exception thirdError, ref string caption, ref GhostWriter.Build.HintPathResolutionException listing, ref Exception fourthError, ref Exception failure, ref CreateFloatingDateRulegetInitialCount machine)
            {
                state = (machineState == 1 ? 1 : 0) * 2 + 13;
            }

            /// <summary>
            /// Suspends with marker 0, parking the awaiter before AwaitUnsafeOnCompleted hands the
            /// machine to the builder.
            /// </summary>
            private static void PrimitiveArrayTargetFrameworkName(ref int state, ref int next, ref int resume, Exception error, ref int machineState, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<PackageEntry>> awaiter, ref IReadOnlyList<PackageEntry> results, ref Exception firstError, ref string message, ref GhostWriter.Packages.PackageResolutionException dialog, ref Exception secondError, ref string detail, ref PackageResolveException resolveError, ref Exception thirdError, ref string caption, ref GhostWriter.Build.HintPathResolutionException listing, ref Exception fourthError, ref Exception failure, ref CreateFloatingDateRulegetInitialCount machine)
            {
                machineState = 0;
                machine.getPrivateBinPathIEnumSTOREDEPLOYMENTMETADATA = 0;
                machine.FlushMakePointerType = awaiter;
                machine.OffsetOfFaultCode.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                next = 44;
                resume = 35;
            }

            /// <summary>
            /// Runs CollectSingleArrayTypeInfo once, before this struct's static members are first
            /// used.
            /// </summary>
            static CreateFloatingDateRulegetInitialCount() => CollectSingleArrayTypeInfo();
        }
    }
}
