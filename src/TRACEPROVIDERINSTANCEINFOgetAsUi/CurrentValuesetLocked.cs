/*
 * Resolves packages named in an XML document against a local NuGet packages folder laid out as
 * lower-cased id and version subfolders, and downloads and extracts a package from a source into
 * that same layout. The work is split into small step methods that share their locals through ref
 * parameters. Most steps choose what runs after them by writing an index into next, computed as a
 * 0-or-1 test that is scaled and offset. jump and jumpAlt carry the remaining exit values. Three
 * IAsyncStateMachine structs hold the asynchronous parts, and each keeps its progress in a state
 * field: -1 while running, a non-negative value while suspended at a particular await, and -2 once
 * finished. The nested setActorRange class caches the predicate and projection delegates that the
 * XML queries use.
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
using STORECATEGORYgetFileName = GhostWriter.Packages.ResolvedPackage;
using getSubjectEventWaitHandleSecurity = GhostWriter.Packages.PackageResolutionException;
using KeyInfosetEncoderFallback = GhostWriter.Packages.PackageResolutionException;
using GenericComparerUnmanagedBit = GhostWriter.Build.HintPathResolutionException;
namespace GhostWriter.src.TRACEPROVIDERINSTANCEINFOgetAsUi
{
    internal static partial class CurrentValuesetLocked
    {
        private static nint[] PoprefpopipopFUNCFLAGFHIDDEN;

        private static IReadOnlyList<string> MLangDecodergetMemberAccess(ref int next, ref int jump, ref int jumpAlt, Exception error, ref string packageDirectory, ref List<string> results, ref List<string> directories, ref object boxed, ref string text, ref string searchDirectory, ref List<string> extraResults, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> extraOutput, string subfolder)
        {
            // Returns null and sets only jump to 6 and jumpAlt to 56, so those two values are the
            // whole effect of this step. next is left as it was, so whatever index was last
            // written still stands.
            jump = 6;
            jumpAlt = 56;
            return default(IReadOnlyList<string>);
        }
        private static IReadOnlyDictionary<string, string> EVENTINFOCLASSIsolatedStorageFileStream(ref int next, ref int jump, ref int jumpAlt, Exception error, ref string baseDirectory, ref Dictionary<string, string> values, ref List<XElement>.Enumerator elementEnumerator, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string rawValue, ref string value, ref DefaultInterpolatedStringHandler builder, string path, XDocument document, bool flag)
        {
            // Routes on whether a file exists at path. An existing file makes the flag 0, so next
            // becomes 0*1+2 = 2. A missing file gives 1*1+2 = 3. File.Exists also returns false
            // for a null or empty path and for a path naming a directory, so all of those cases
            // land on 3 as well.
            next = (File.Exists(path) ? 0 : 1) * 1 + 2;
            return default(IReadOnlyDictionary<string, string>);
        }
        private static string DXYNNIsErrorRedirected(ref int next, ref int jump, ref int jumpAlt, ref string name, ref string code, ref string entry, XDocument document)
        {
            // Takes the text of the first descendant element that the cached
            // AddDaysEventCacheKeyEqualityComparer predicate accepts. The ??= builds that delegate
            // from the shared OwnClipboardUsagePatterns instance on first use and reuses it on
            // every later call. When no element matches, FirstOrDefault yields null and the ?.
            // leaves code null instead of throwing.
            code = document.Descendants().FirstOrDefault(setActorRange.AddDaysEventCacheKeyEqualityComparer ??= setActorRange.OwnClipboardUsagePatterns.NativeRVAInterfaceIsIDispatch)?.Value;
            // A null, empty or whitespace-only code makes the flag 1, giving 1*2+25 = 27. Any code
            // with visible text gives 0*2+25 = 25. This means the missing-element case from the
            // line above and an element with blank text both take the same branch.
            next = (string.IsNullOrWhiteSpace(code) ? 1 : 0) * 2 + 25;
            return default(string);
        }
        private static IReadOnlyDictionary<string, string> getOutArgCountISymbolDocumentWriter(ref int next, ref int jump, ref int jumpAlt, Exception error, ref string baseDirectory, ref Dictionary<string, string> values, ref List<XElement>.Enumerator elementEnumerator, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string rawValue, ref string value, ref DefaultInterpolatedStringHandler builder, string path, XDocument document, bool flag)
        {
            // A computed baseDirectory sends control to 12, and a null one to 13. baseDirectory is
            // null only when getEndCultureName saw an empty path, or when Path.GetDirectoryName
            // returned null for a root path.
            next = (baseDirectory is not null ? 0 : 1) * 1 + 12;
            return default(IReadOnlyDictionary<string, string>);
        }
        private static IReadOnlyDictionary<string, string> MonitoringTotalAllocatedMemorySizeSelectProperty(ref int next, ref int jump, ref int jumpAlt, Exception error, ref string baseDirectory, ref Dictionary<string, string> values, ref List<XElement>.Enumerator elementEnumerator, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string rawValue, ref string value, ref DefaultInterpolatedStringHandler builder, string path, XDocument document, bool flag)
        {
            // Path.GetDirectoryName drops the last segment, so "a/b/c.xml" becomes "a/b". For a
            // bare file name such as "c.xml" it returns an empty string rather than null, which
            // later null checks on baseDirectory treat as present.
            baseDirectory = Path.GetDirectoryName(path);
            // Keys are compared with OrdinalIgnoreCase, so "Foo" and "FOO" address one entry. A
            // later write to either spelling replaces the earlier value instead of adding a second
            // key.
            values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // ToList snapshots the matching descendants before walking them, so later steps
            // iterate a fixed list even if the document changes. List<XElement>.Enumerator is a
            // struct, which is why it lives in a ref parameter. A copy would not see the MoveNext
            // calls made by other steps.
            elementEnumerator = document.Descendants().Where(setActorRange.setPaddingIIDIEnumSTOREASSEMBLY ??= setActorRange.OwnClipboardUsagePatterns.GetEraNamegetDefaultRequestSet).ToList().GetEnumerator();
            // Continues unconditionally at step 4. MuiResourceMapResourceTypeIdStringSizesetSalt
            // builds the same dictionary and enumerator and also moves on to 4. The only
            // difference is that this version recomputes baseDirectory first.
            next = 4;
            return default(IReadOnlyDictionary<string, string>);
        }
        private static IReadOnlyList<string> setAppDomainManagerTypeFromCurrentSynchronizationContext(ref int next, ref int jump, ref int jumpAlt, Exception error, ref string packageDirectory, ref List<string> results, ref List<string> directories, ref object boxed, ref string text, ref string searchDirectory, ref List<string> extraResults, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> extraOutput, string subfolder)
        {
            // Builds the expected package folder from lower-cased id and version strings. For
            // example, packagesRoot "/p", id "Foo.Bar" and version "1.2.0-RC" give
            // "/p/foo.bar/1.2.0-rc". The version is used exactly as written, so "1.0" and "1.0.0"
            // name different folders.
            packageDirectory = Path.Combine(packagesRoot, packageId.ToLowerInvariant(), version.ToLowerInvariant());
            // results and directories start empty on every call, so nothing gathered by an earlier
            // lookup leaks into this one.
            results = [];
            directories = [];
            // An existing package folder makes the flag 1, giving 1*1+40 = 41. A missing folder
            // gives 0*1+40 = 40.
            next = (Directory.Exists(packageDirectory) ? 1 : 0) * 1 + 40;
            return default(IReadOnlyList<string>);
        }
        private static void DefineGenericParametersInheritedObjectType(ref int next, ref int jump, ref int jumpAlt, Exception error, ref object boxed, ref string key, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair)
        {
            // A non-null pairEnumerator gives 0*1+66 = 66, and a null one gives 1*1+66 = 67.
            // getIsConsoleEnabledMetadataSectionCdfIdentity calls Dispose on this enumerator, so
            // the null branch is the route on which that call cannot be made.
            next = (pairEnumerator is not null ? 0 : 1) * 1 + 66;
        }
        private static IReadOnlyDictionary<string, string> FileSecurityStateAccessaddAssemblyResolve(ref int next, ref int jump, ref int jumpAlt, Exception error, ref string baseDirectory, ref Dictionary<string, string> values, ref List<XElement>.Enumerator elementEnumerator, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string rawValue, ref string value, ref DefaultInterpolatedStringHandler builder, string path, XDocument document, bool flag)
        {
            // When value names an existing file, the flag 1 gives 16. Otherwise, including a null
            // value or a path naming a directory, the result is 15. This check follows the step
            // that may have joined a relative value onto baseDirectory.
            next = (File.Exists(value) ? 1 : 0) * 1 + 15;
            return default(IReadOnlyDictionary<string, string>);
        }
        private static string ArgumentInvalidOffLenPercentGroupSeparator(ref int next, ref int jump, ref int jumpAlt, ref string packageDirectory, string packageId, string version)
        {
            // Returns null with jump 0. This is the result this group of (packageDirectory,
            // packageId, version) steps gives when it ends without a path.
            jump = 0;
            return null;
        }
        private static void ASSEMBLYFLAGSFRAMEWORKOSVERSIONINFOEX(ref int next, ref int jump, ref int jumpAlt, Exception error, ref object boxed, ref string key, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair)
        {
            // Sets only jump to 0 and leaves next and jumpAlt unchanged.
            jump = 0;
        }
        private static string SetCanceledGetDeclaredMethods(ref int next, ref int jump, ref int jumpAlt, ref string name, ref string code, ref string entry, XDocument document)
        {
            // Takes the first descendant accepted by the cached WindowTopMultiSeparate predicate
            // and trims its text. Trim runs only when a value exists. An element whose text is all
            // spaces trims to "" and counts as empty, giving 1*1+23 = 24. A non-empty name gives
            // 23.
            name = document.Descendants().FirstOrDefault(setActorRange.WindowTopMultiSeparate ??= setActorRange.OwnClipboardUsagePatterns.getApplicationTrustIsNumber)?.Value?.Trim();
            next = (string.IsNullOrEmpty(name) ? 1 : 0) * 1 + 23;
            return default(string);
        }
        private static string GetDoubleArraysetMonthDayPattern(ref int next, ref int jump, ref int jumpAlt, ref object boxed, ref string text, ref string folder)
        {
            // LoadDefaultSettings with a null root reads the user-level and machine-wide NuGet
            // configuration rather than a config beside any project. GetGlobalPackagesFolder then
            // resolves the global packages folder from those settings. The NUGET_PACKAGES
            // environment variable, when set, takes precedence over the configured value.
            string globalPackagesFolder = SettingsUtility.GetGlobalPackagesFolder(NuGet.Configuration.Settings.LoadDefaultSettings(root: null));
            folder = globalPackagesFolder;
            // A null, empty or whitespace folder gives 1*1+32 = 33, and a usable folder gives 32.
            next = (string.IsNullOrWhiteSpace(folder) ? 1 : 0) * 1 + 32;
            return default(string);
        }
        private static IReadOnlyList<string> GetClientContextSinkFromOADate(ref int next, ref int jump, ref int jumpAlt, Exception error, ref string packageDirectory, ref List<string> results, ref List<string> directories, ref object boxed, ref string text, ref string searchDirectory, ref List<string> extraResults, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> extraOutput, string subfolder)
        {
            // Gives both outputs back empty at once. extraOutput is set to an empty collection and
            // the returned array is empty, with jump 0. Callers therefore see two empty lists
            // rather than null when there was nothing to gather.
            extraOutput = [];
            string[] result = [];
            jump = 0;
            return result;
        }
        private static IReadOnlyList<string> StackCrawlMarkHandleCreateWrapperOfType(ref int next, ref int jump, ref int jumpAlt, Exception error, ref string packageDirectory, ref List<string> results, ref List<string> directories, ref object boxed, ref string text, ref string searchDirectory, ref List<string> extraResults, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> extraOutput, string subfolder)
        {
            // Starts a fresh extraResults, then walks directories with duplicates removed.
            // Distinct uses the default ordinal, case-sensitive string equality. Two paths that
            // differ only in letter case are therefore both visited.
            extraResults = [];
            directoryEnumerator = directories.Distinct().GetEnumerator();
            // Both this step and getCalendarTypeAuditFlags continue at 48 once the enumerator is
            // ready. The difference is whether the subfolders of searchDirectory were appended
            // first.
            next = 48;
            return default(IReadOnlyList<string>);
        }
        private static void TransformBlockoutStringBuilder(ref int next, ref int jump, ref int jumpAlt, Exception error, ref object boxed, ref string key, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair)
        {
            // Sets only jump to 4. next and jumpAlt keep the values already in them.
            jump = 4;
        }
        private static IReadOnlyList<string> getCalendarTypeAuditFlags(ref int next, ref int jump, ref int jumpAlt, Exception error, ref string packageDirectory, ref List<string> results, ref List<string> directories, ref object boxed, ref string text, ref string searchDirectory, ref List<string> extraResults, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> extraOutput, string subfolder)
        {
            // Directory.GetDirectories lists only the immediate subfolders of searchDirectory, not
            // deeper levels. It throws DirectoryNotFoundException when the folder is absent. The
            // found folders are appended after any directories already collected.
            directories.AddRange(Directory.GetDirectories(searchDirectory));
            extraResults = [];
            // Builds the enumerator only after the subfolders were appended, so the new entries
            // are included. Distinct removes a folder that was both added earlier and found again
            // here.
            directoryEnumerator = directories.Distinct().GetEnumerator();
            next = 48;
            return default(IReadOnlyList<string>);
        }
        private static IReadOnlyList<string> SharedPrimitiveArray(ref int next, ref int jump, ref int jumpAlt, Exception error, ref string packageDirectory, ref List<string> results, ref List<string> directories, ref object boxed, ref string text, ref string searchDirectory, ref List<string> extraResults, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> extraOutput, string subfolder)
        {
            // Each list is copied into a new array with exact duplicates dropped. The caller
            // therefore receives snapshots that later changes to results or extraResults cannot
            // alter. Case still matters, so "A.dll" and "a.dll" both stay.
            extraOutput = [.. extraResults.Distinct()];
            string[] result = [.. results.Distinct()];
            jump = 0;
            return result;
        }
        private static IReadOnlyDictionary<string, string> VisualizerObjectSourceTypeNamePEFileEvidenceFactory(ref int next, ref int jump, ref int jumpAlt, Exception error, ref string baseDirectory, ref Dictionary<string, string> values, ref List<XElement>.Enumerator elementEnumerator, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string rawValue, ref string value, ref DefaultInterpolatedStringHandler builder, string path, XDocument document, bool flag)
        {
            // value starts as the raw text so that a rooted path passes through unchanged. A
            // rooted path such as "/x/y.dll" makes the flag 1, giving 1*4+9 = 13. A relative one
            // such as "lib/y.dll" gives 9.
            value = rawValue;
            next = (Path.IsPathRooted(rawValue) ? 1 : 0) * 4 + 9;
            return default(IReadOnlyDictionary<string, string>);
        }
        private static IReadOnlyDictionary<string, string> MuiResourceMapResourceTypeIdStringSizesetSalt(ref int next, ref int jump, ref int jumpAlt, Exception error, ref string baseDirectory, ref Dictionary<string, string> values, ref List<XElement>.Enumerator elementEnumerator, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string rawValue, ref string value, ref DefaultInterpolatedStringHandler builder, string path, XDocument document, bool flag)
        {
            // Like MonitoringTotalAllocatedMemorySizeSelectProperty, but baseDirectory is left as
            // it was instead of being taken from path. The dictionary is still rebuilt empty with
            // OrdinalIgnoreCase keys.
            values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // Snapshots the matching descendants with ToList before walking them. The struct
            // enumerator is kept in a ref parameter so that MoveNext calls from other steps
            // advance this same instance.
            elementEnumerator = document.Descendants().Where(setActorRange.setPaddingIIDIEnumSTOREASSEMBLY ??= setActorRange.OwnClipboardUsagePatterns.GetEraNamegetDefaultRequestSet).ToList().GetEnumerator();
            next = 4;
            return default(IReadOnlyDictionary<string, string>);
        }
        private static bool InlineBrTargetVolatile(ref int next, ref int jump, ref int jumpAlt, string root, string packageId, string version)
        {
            // Returns true only when root/id/version exists as a directory, with id and version
            // lower-cased. For example, ("/p", "Foo", "1.0.0-Beta") checks "/p/foo/1.0.0-beta".
            // The version string is used as given and not normalized, so "1.0" does not find a
            // "1.0.0" folder.
            bool result = Directory.Exists(Path.Combine(root, packageId.ToLowerInvariant(), version.ToLowerInvariant()));
            jump = 0;
            return result;
        }
        private static string IsSerializableHashElementEntryFieldId(ref int next, ref int jump, ref int jumpAlt, ref string name, ref string code, ref string entry, XDocument document)
        {
            // Returns the entry computed by MergeSystemEnvironment, with jump 0. entry can be null
            // here when the code split yielded nothing.
            string result = entry;
            jump = 0;
            return result;
        }
        private static IReadOnlyList<string> CultureAwareComparerUnmanagedMemoryStream(ref int next, ref int jump, ref int jumpAlt, Exception error, ref string packageDirectory, ref List<string> results, ref List<string> directories, ref object boxed, ref string text, ref string searchDirectory, ref List<string> extraResults, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> extraOutput, string subfolder)
        {
            // Continues unconditionally at 51.
            next = 51;
            return default(IReadOnlyList<string>);
        }
        private static IReadOnlyList<string> SetupInformationsetClaimsPrincipalSelector(ref int next, ref int jump, ref int jumpAlt, Exception error, ref string packageDirectory, ref List<string> results, ref List<string> directories, ref object boxed, ref string text, ref string searchDirectory, ref List<string> extraResults, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> extraOutput, string subfolder)
        {
            // A non-null directoryEnumerator gives 0*1+54 = 54, and a null one gives 55. Only the
            // non-null path reaches a step that calls Dispose on it.
            next = (directoryEnumerator is not null ? 0 : 1) * 1 + 54;
            return default(IReadOnlyList<string>);
        }
        private static IReadOnlyDictionary<string, string> getIntegerIdsAsCy(ref int next, ref int jump, ref int jumpAlt, Exception error, ref string baseDirectory, ref Dictionary<string, string> values, ref List<XElement>.Enumerator elementEnumerator, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string rawValue, ref string value, ref DefaultInterpolatedStringHandler builder, string path, XDocument document, bool flag)
        {
            // Advances the element walk. When MoveNext returns true, the flag 1 gives 1*-13+18 =
            // 5. When the list is exhausted it gives 0*-13+18 = 18.
            // CurrentDirectoryCheckPermitOnly uses the same formula after storing a value, so both
            // feed the same two steps.
            next = (elementEnumerator.MoveNext() ? 1 : 0) * -13 + 18;
            return default(IReadOnlyDictionary<string, string>);
        }
        private static IReadOnlyDictionary<string, string> LogicalSetDataGetDrives(ref int next, ref int jump, ref int jumpAlt, Exception error, ref string baseDirectory, ref Dictionary<string, string> values, ref List<XElement>.Enumerator elementEnumerator, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string rawValue, ref string value, ref DefaultInterpolatedStringHandler builder, string path, XDocument document, bool flag)
        {
            // Returns the collected dictionary directly, with jump 21 rather than 0. Keys in it
            // are case-insensitive because of how the dictionary was constructed.
            jump = 21;
            return values;
        }
        private static IReadOnlyDictionary<string, string> SystemThreadingTasksFutureDebugViewGetConstructors(ref int next, ref int jump, ref int jumpAlt, Exception error, ref string baseDirectory, ref Dictionary<string, string> values, ref List<XElement>.Enumerator elementEnumerator, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string rawValue, ref string value, ref DefaultInterpolatedStringHandler builder, string path, XDocument document, bool flag)
        {
            // Looks only at direct child elements of element, not deeper descendants, and takes
            // the first one the cached predicate accepts. A found child gives 0*10+7 = 7. No match
            // gives 1*10+7 = 17.
            child = element.Elements().FirstOrDefault(setActorRange.FullTrustZoneUntrustedGetIUnknownForObjectInContext ??= setActorRange.OwnClipboardUsagePatterns.UIntPtrRunAndSave);
            next = (child is not null ? 0 : 1) * 10 + 7;
            return default(IReadOnlyDictionary<string, string>);
        }
        private static IReadOnlyList<(string, string)> EventTagsgetCanRead(ref int next, ref int jump, ref int jumpAlt, XDocument document)
        {
            // Keeps descendants accepted by one cached predicate and projects each one to a string
            // pair. It then keeps the pairs a second predicate accepts and drops exact duplicates.
            // ValueTuple equality compares both strings case-sensitively, so ("A","1") and
            // ("a","1") both survive. ToList fixes the result before it is returned.
            List<(string, string)> result = document.Descendants().Where(setActorRange.CheckSubTreePermissionConcurrentStackFastPopFailed ??= setActorRange.OwnClipboardUsagePatterns.getWindowsCodePageKeySizes).Select(setActorRange.getDefinedTypesFieldBuilder ??= setActorRange.OwnClipboardUsagePatterns.IEnumSTOREDEPLOYMENTMETADATALdlen).Where(setActorRange.HMACRIPEMDShadowCopyDirectories ??= setActorRange.OwnClipboardUsagePatterns.SetFaultAuditRuleType).Distinct().ToList();
            jump = 0;
            return result;
        }
        private static IReadOnlyDictionary<string, string> getEnabledsetPercentSymbol(ref int next, ref int jump, ref int jumpAlt, Exception error, ref string baseDirectory, ref Dictionary<string, string> values, ref List<XElement>.Enumerator elementEnumerator, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string rawValue, ref string value, ref DefaultInterpolatedStringHandler builder, string path, XDocument document, bool flag)
        {
            // Takes the trimmed text of the selected child. Empty or whitespace-only text makes
            // the flag 1, giving 1*9+8 = 17. Any visible text gives 8, so a blank child is skipped
            // rather than stored.
            rawValue = child.Value?.Trim();
            next = (string.IsNullOrWhiteSpace(rawValue) ? 1 : 0) * 9 + 8;
            return default(IReadOnlyDictionary<string, string>);
        }
        private static Task<IReadOnlyList<STORECATEGORYgetFileName>> HashElementDigestValueSizeJulianEra(ref int next, ref int jump, ref int jumpAlt, ref URLNestedType machine, string xml, string preferredValue, string source, CancellationToken cancellationToken)
        {
            // Creates the builder and copies every argument into the machine before starting it,
            // because the MoveNext steps read them from fields rather than from parameters.
            // Setting the progress field to -1 marks the machine as running.
            machine.StrongNameKeyDeleteUnrecognized = AsyncTaskMethodBuilder<IReadOnlyList<STORECATEGORYgetFileName>>.Create();
            machine.INVOCATIONFLAGSNOCTORINVOKEFilterTypeNameIgnoreCase = xml;
            machine.setSignCreateSecurityElement = preferredValue;
            machine.INVOCATIONFLAGSFIELDSPECIALCASTPrivateUse = source;
            machine.LFieldHandle = cancellationToken;
            machine.getNoPromptsetPartialTrustVisibilityLevel = -1;
            // Start runs the machine on the calling thread until it reaches an await that is not
            // already complete. The Task read on the next line may therefore already be finished
            // or faulted by the time this method returns.
            machine.StrongNameKeyDeleteUnrecognized.Start(ref machine);
            Task<IReadOnlyList<STORECATEGORYgetFileName>> result = machine.StrongNameKeyDeleteUnrecognized.Task;
            jump = 0;
            return result;
        }
        private static IReadOnlyDictionary<string, string> AllFilesSwitch(ref int next, ref int jump, ref int jumpAlt, Exception error, ref string baseDirectory, ref Dictionary<string, string> values, ref List<XElement>.Enumerator elementEnumerator, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string rawValue, ref string value, ref DefaultInterpolatedStringHandler builder, string path, XDocument document, bool flag)
        {
            // A true flag gives 0*2+14 = 14, and a false one gives 16.
            next = (flag ? 0 : 1) * 2 + 14;
            return default(IReadOnlyDictionary<string, string>);
        }
        private static Task UseAttributeManifestBasedResourceGroveler(ref int next, ref int jump, ref int jumpAlt, ref GetComponentManifestStoreTransactionOperation machine, string packageId, string version, string packagesDirectory, string source, CancellationToken cancellationToken)
        {
            // Creates the non-generic builder and stores id, version, target folder, source and
            // token in the machine. This is done because its steps read all of these from fields.
            // A progress value of -1 marks it running before Start.
            machine.getXmlNsForClrTypeWithAssemblySoapDay = AsyncTaskMethodBuilder.Create();
            machine.RealProxyIsNormalized = packageId;
            machine.DeleteKeysetSave = version;
            machine.WorldSidInitialCount = packagesDirectory;
            machine.GetTypeLibNameGetObjectForIUnknown = source;
            machine.DeniedPermissionsRecycle = cancellationToken;
            machine.PrivateImplementationDetailsgetGroup = -1;
            // Start drives the machine synchronously up to its first incomplete await. An
            // exception thrown inside the machine surfaces through the returned Task, not from
            // this call.
            machine.getXmlNsForClrTypeWithAssemblySoapDay.Start(ref machine);
            Task result = machine.getXmlNsForClrTypeWithAssemblySoapDay.Task;
            jump = 0;
            return result;
        }
        private static string getConstructorArgumentsCallElement(ref int next, ref int jump, ref int jumpAlt, ref string name, ref string code, ref string entry, XDocument document)
        {
            // Returns null with jump 0. This is the empty outcome of this (name, code, entry)
            // group of steps.
            jump = 0;
            return null;
        }
        private static IReadOnlyList<string> RoamingXdrString(ref int next, ref int jump, ref int jumpAlt, Exception error, ref string packageDirectory, ref List<string> results, ref List<string> directories, ref object boxed, ref string text, ref string searchDirectory, ref List<string> extraResults, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> extraOutput, string subfolder)
        {
            // Takes the directory the walk is currently on. A folder that still exists gives
            // 0*1+50 = 50. One that has since vanished gives 51, so nothing further is read from a
            // missing path.
            string current = directoryEnumerator.Current;
            currentDirectory = current;
            next = (Directory.Exists(currentDirectory) ? 0 : 1) * 1 + 50;
            return default(IReadOnlyList<string>);
        }
        private static IReadOnlyList<string> IIterableDataCollectionStop(ref int next, ref int jump, ref int jumpAlt, Exception error, ref string packageDirectory, ref List<string> results, ref List<string> directories, ref object boxed, ref string text, ref string searchDirectory, ref List<string> extraResults, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> extraOutput, string subfolder)
        {
            // Releases the directory enumerator and sets jump to 4. It is only reached after the
            // null test in SetupInformationsetClaimsPrincipalSelector.
            directoryEnumerator.Dispose();
            jump = 4;
            return default(IReadOnlyList<string>);
        }
        private static IReadOnlyList<string> OAVariantLibCachedData(ref int next, ref int jump, ref int jumpAlt, Exception error, ref string packageDirectory, ref List<string> results, ref List<string> directories, ref object boxed, ref string text, ref string searchDirectory, ref List<string> extraResults, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> extraOutput, string subfolder)
        {
            // A null or empty subfolder makes the flag 1, giving 1*1+42 = 43. A named subfolder
            // gives 42.
            next = (string.IsNullOrEmpty(subfolder) ? 1 : 0) * 1 + 42;
            return default(IReadOnlyList<string>);
        }
        private static void getSequencePointCountNoZone(ref int next, ref int jump, ref int jumpAlt, Exception error, ref object boxed, ref string key, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair)
        {
            // Advances the key-value walk. MoveNext true gives 1*-2+64 = 62, and false gives 64.
            next = (pairEnumerator.MoveNext() ? 1 : 0) * -2 + 64;
        }
        private static string MergeSystemEnvironment(ref int next, ref int jump, ref int jumpAlt, ref string name, ref string code, ref string entry, XDocument document)
        {
            // Splits code on ';' and discards empty segments, so "a;;b" yields "a" and "b". Each
            // segment is passed through the cached getDynamicMethodgetCommandLineFile mapping, and
            // the first mapped value is kept. When no segment remains, FirstOrDefault yields null.
            entry = code.Split(';', StringSplitOptions.RemoveEmptyEntries).Select(setActorRange.getDynamicMethodgetCommandLineFile ??= setActorRange.OwnClipboardUsagePatterns.ContinueWhenAnyIsLetterOrDigit).FirstOrDefault();
            // A null or empty entry gives 1*1+26 = 27, and a usable entry gives 26.
            next = (string.IsNullOrEmpty(entry) ? 1 : 0) * 1 + 26;
            return default(string);
        }
        private static IReadOnlyDictionary<string, string> DirectoryInfogetStructuralComparer(ref int next, ref int jump, ref int jumpAlt, Exception error, ref string baseDirectory, ref Dictionary<string, string> values, ref List<XElement>.Enumerator elementEnumerator, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string rawValue, ref string value, ref DefaultInterpolatedStringHandler builder, string path, XDocument document, bool flag)
        {
            // Disposes the struct enumerator through the ref, so the instance the walk used is the
            // one released. jump is then set to 24.
            elementEnumerator.Dispose();
            jump = 24;
            return default(IReadOnlyDictionary<string, string>);
        }
        private static IReadOnlyDictionary<string, string> HasFieldRVASoapMonthDay(ref int next, ref int jump, ref int jumpAlt, Exception error, ref string baseDirectory, ref Dictionary<string, string> values, ref List<XElement>.Enumerator elementEnumerator, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string rawValue, ref string value, ref DefaultInterpolatedStringHandler builder, string path, XDocument document, bool flag)
        {
            // Sets jump to 26 and jumpAlt to 20 and leaves next unchanged.
            jump = 26;
            jumpAlt = 20;
            return default(IReadOnlyDictionary<string, string>);
        }
        private static IReadOnlyDictionary<string, string> getEndCultureName(ref int next, ref int jump, ref int jumpAlt, Exception error, ref string baseDirectory, ref Dictionary<string, string> values, ref List<XElement>.Enumerator elementEnumerator, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string rawValue, ref string value, ref DefaultInterpolatedStringHandler builder, string path, XDocument document, bool flag)
        {
            // Keeps the whole path, not its folder, as baseDirectory. Null and empty both become
            // null. For example, "" gives baseDirectory null and next 1*2+1 = 3. "a/b.xml" keeps
            // "a/b.xml" and gives next 1.
            baseDirectory = string.IsNullOrEmpty(path) ? null : path;
            next = (string.IsNullOrEmpty(path) ? 1 : 0) * 2 + 1;
            return default(IReadOnlyDictionary<string, string>);
        }
        private static string getIsTypeSpecgetCharUnknownLow(ref int next, ref int jump, ref int jumpAlt, ref object boxed, ref string text, ref string folder)
        {
            // Returns the resolved folder with jump 0. By the time this step runs, the folder has
            // been taken from the NuGet settings.
            string result = folder;
            jump = 0;
            return result;
        }
        private static IReadOnlyList<string> LookForMeRaiseOnDeserializingEvent(ref int next, ref int jump, ref int jumpAlt, Exception error, ref string packageDirectory, ref List<string> results, ref List<string> directories, ref object boxed, ref string text, ref string searchDirectory, ref List<string> extraResults, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> extraOutput, string subfolder)
        {
            // Advances the directory walk. MoveNext true gives 1*-3+52 = 49, and false gives
            // 0*-3+52 = 52.
            next = (directoryEnumerator.MoveNext() ? 1 : 0) * -3 + 52;
            return default(IReadOnlyList<string>);
        }
        private static string ReleaseComObjectCreateCopy(ref int next, ref int jump, ref int jumpAlt, ref string packageDirectory, string packageId, string version)
        {
            // Returns the package folder built in ConfigBestFitUseAsm, with jump 0.
            string result = packageDirectory;
            jump = 0;
            return result;
        }
        private static void MacroAuthorizationDecision(ref int next, ref int jump, ref int jumpAlt, Exception error, ref object boxed, ref string key, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair)
        {
            // Sets jump to 5 and jumpAlt to 68. This step does not write next.
            jump = 5;
            jumpAlt = 68;
        }
        private static IReadOnlyDictionary<string, string> CountGetCustomAttribute(ref int next, ref int jump, ref int jumpAlt, Exception error, ref string baseDirectory, ref Dictionary<string, string> values, ref List<XElement>.Enumerator elementEnumerator, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string rawValue, ref string value, ref DefaultInterpolatedStringHandler builder, string path, XDocument document, bool flag)
        {
            // The & operator evaluates both operands. Only a null baseDirectory together with a
            // true flag makes the flag 0, giving 10. Every other combination gives 11.
            next = (baseDirectory is null & flag ? 0 : 1) * 1 + 10;
            return default(IReadOnlyDictionary<string, string>);
        }
        private static IReadOnlyDictionary<string, string> GetComponentManifestThrowOnUnmappableCharMask(ref int next, ref int jump, ref int jumpAlt, Exception error, ref string baseDirectory, ref Dictionary<string, string> values, ref List<XElement>.Enumerator elementEnumerator, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string rawValue, ref string value, ref DefaultInterpolatedStringHandler builder, string path, XDocument document, bool flag)
        {
            // Continues unconditionally at 17.
            next = 17;
            return default(IReadOnlyDictionary<string, string>);
        }
        private static IReadOnlyList<string> setInputEncodingGetGuid(ref int next, ref int jump, ref int jumpAlt, Exception error, ref string packageDirectory, ref List<string> results, ref List<string> directories, ref object boxed, ref string text, ref string searchDirectory, ref List<string> extraResults, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> extraOutput, string subfolder)
        {
            // Sets only jump to 4, matching the value written after the directory enumerator is
            // disposed.
            jump = 4;
            return default(IReadOnlyList<string>);
        }
        private static string DarkGreenSpn(ref int next, ref int jump, ref int jumpAlt, ref object boxed, ref string text, ref string folder)
        {
            // Returns text with jump 0.
            string result = text;
            jump = 0;
            return result;
        }
        private static IReadOnlyDictionary<string, string> CurrentDirectoryCheckPermitOnly(ref int next, ref int jump, ref int jumpAlt, Exception error, ref string baseDirectory, ref Dictionary<string, string> values, ref List<XElement>.Enumerator elementEnumerator, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string rawValue, ref string value, ref DefaultInterpolatedStringHandler builder, string path, XDocument document, bool flag)
        {
            // Stores value under key. Because the dictionary was built with OrdinalIgnoreCase, a
            // later key that differs only in case overwrites the earlier value, so the last one
            // wins. The walk then advances with the same 5-or-18 formula used when the walk
            // starts.
            values[key] = value;
            next = (elementEnumerator.MoveNext() ? 1 : 0) * -13 + 18;
            return default(IReadOnlyDictionary<string, string>);
        }
        private static Task ByRefVTCY(ref int next, ref int jump, ref int jumpAlt, ref ParserLeftToRightEmbedding machine)
        {
            // Starts the parameterless machine. Its builder is created and its progress is set to
            // -1 before Start, so the first MoveNext sees a running machine.
            machine.getCanReuseTransformReturn = AsyncTaskMethodBuilder.Create();
            machine.AssemblyFlagsAttributeStackFrame = -1;
            // Start runs the machine synchronously until its first incomplete await. The Task read
            // next reflects whatever that run reached.
            machine.getCanReuseTransformReturn.Start(ref machine);
            Task result = machine.getCanReuseTransformReturn.Task;
            jump = 0;
            return result;
        }
        private static string setPreviousApplicationIdentitySetCheckSum(ref int next, ref int jump, ref int jumpAlt, ref string name, ref string code, ref string entry, XDocument document)
        {
            // Returns the trimmed name with jump 0.
            string result = name;
            jump = 0;
            return result;
        }
        private static void getIsConsoleEnabledMetadataSectionCdfIdentity(ref int next, ref int jump, ref int jumpAlt, Exception error, ref object boxed, ref string key, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair)
        {
            // Releases the key-value enumerator. It is reached only after
            // DefineGenericParametersInheritedObjectType found it non-null.
            pairEnumerator.Dispose();
            jump = 4;
        }
        private static void PermissionSetXmlSegmentMinorRevision(ref int next, ref int jump, ref int jumpAlt, Exception error, ref object boxed, ref string key, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair)
        {
            // Continues unconditionally at 63.
            next = 63;
        }
        private static string ConfigBestFitUseAsm(ref int next, ref int jump, ref int jumpAlt, ref string packageDirectory, string packageId, string version)
        {
            // Builds the package folder under the root that
            // ArgRankMultiDimNotSupportedgetDoNotAddrOfCspParentWindowHandle returns, using the
            // lower-cased id and version. It then stores the folder in packageDirectory for
            // ReleaseComObjectCreateCopy to return.
            string directory = Path.Combine(ArgRankMultiDimNotSupportedgetDoNotAddrOfCspParentWindowHandle(), packageId.ToLowerInvariant(), version.ToLowerInvariant());
            packageDirectory = directory;
            // An existing folder gives 1*1+35 = 36, and a missing one gives 35.
            next = (Directory.Exists(packageDirectory) ? 1 : 0) * 1 + 35;
            return default(string);
        }

        /// <summary>
        /// The static constructor runs FormatterConverterReserveProcessor once, before any static
        /// member of CurrentValuesetLocked is first used.
        /// </summary>
        static CurrentValuesetLocked() => FormatterConverterReserveProcessor();

        [Serializable]
        private sealed partial class setActorRange
        {
            /// <summary>
            /// Single shared instance whose instance methods back the delegate fields below.
            /// getNamedArgumentsTrusted creates it, and every ??= site reads it when it builds a
            /// delegate.
            /// </summary>
            public static setActorRange OwnClipboardUsagePatterns;
            /// <summary>
            /// Each delegate field starts null and is filled by the first ??= at a use site, then
            /// reused. As a result, every later query with that filter shares one delegate instance
            /// instead of allocating a new one.
            /// </summary>
            public static Func<XElement, bool> setPaddingIIDIEnumSTOREASSEMBLY;
            public static Func<XElement, bool> FullTrustZoneUntrustedGetIUnknownForObjectInContext;
            public static Func<XElement, bool> WindowTopMultiSeparate;
            public static Func<XElement, bool> AddDaysEventCacheKeyEqualityComparer;
            public static Func<string, string> getDynamicMethodgetCommandLineFile;
            public static Func<XElement, bool> CheckSubTreePermissionConcurrentStackFastPopFailed;
            public static Func<XElement, bool> AddRangeIIdentityPermissionFactory;
            /// <summary>
            /// Projection that turns a matched element into the string pair collected by
            /// EventTagsgetCanRead.
            /// </summary>
            public static Func<XElement, (string, string)> getDefinedTypesFieldBuilder;
            /// <summary>
            /// Filter applied to the projected pairs before duplicates are removed.
            /// </summary>
            public static Func<(string, string), bool> HMACRIPEMDShadowCopyDirectories;

            private static nint[] SkipSecurityChecksgetUserQuota;

            private static string DeconstructReflectionTypeInfo(ref int next, ref int jump, ref int jumpAlt, string text)
            {
                // Returns the text with leading and trailing whitespace removed, with jump 0.
                string result = text.Trim();
                jump = 0;
                return result;
            }
            private static (string, string) DelegateWrapperBinaryTypeEnum(ref int next, ref int jump, ref int jumpAlt, ref object boxed, ref string name, ref (string, string) pair, ref string text, ref string value, XElement element)
            {
                (string, string) result = (name, value);
                // Pairs the name with the value in that order. The first item is the name and the
                // second the value.
                jump = 0;
                return result;
            }
            private static void getNamedArgumentsTrusted(ref int next, ref int jump, ref int jumpAlt)
            {
                // Creates the shared instance and sets jump to 1. The ??= sites depend on this
                // field being set before their first delegate is built.
                OwnClipboardUsagePatterns = new setActorRange();
                jump = 1;
            }
            private static (string, string) SendCommandDiscardableAttribute(ref int next, ref int jump, ref int jumpAlt, ref object boxed, ref string name, ref (string, string) pair, ref string text, ref string value, XElement element)
            {
                // Returns a pair whose two strings are both null. The filters in this class reject
                // such a pair, because they test for non-null items.
                pair = default((string, string));
                var result = pair;
                jump = 0;
                return result;
            }
            private static bool LUIDUnlockRegion(ref int next, ref int jump, ref int jumpAlt, ref (string, string) pair, (string, string) candidate)
            {
                // Tests the stored pair, not the candidate argument. The result is true when the
                // second string of pair is non-null.
                bool result = pair.Item2 != null;
                jump = 0;
                return result;
            }
            private static bool ProcessorArchitectureListAddOnLogSwitchLevel(ref int next, ref int jump, ref int jumpAlt, ref (string, string) pair, (string, string) candidate)
            {
                // Accepts every candidate.
                bool result = true;
                jump = 0;
                return result;
            }
            private static bool RevertAllGetTime(ref int next, ref int jump, ref int jumpAlt, ref (string, string) pair, (string, string) candidate)
            {
                // Copies the candidate into pair first, so that later steps test the copy. A
                // non-null first item gives 1*1+15 = 16, and a null one gives 15.
                pair = candidate;
                next = (pair.Item1 != null ? 1 : 0) * 1 + 15;
                return default(bool);
            }
            private static (string, string) eventMessageSubcategoryMembershipEntryFieldId(ref int next, ref int jump, ref int jumpAlt, ref object boxed, ref string name, ref (string, string) pair, ref string text, ref string value, XElement element)
            {
                // Returns a pair with both strings null, with jump 0.
                pair = default((string, string));
                var result = pair;
                jump = 0;
                return result;
            }
        }

        private partial struct URLNestedType : IAsyncStateMachine
        {
            /// <summary>
            /// Progress marker: -1 while running, 0 while suspended at its single await, and -2
            /// once the task is completed or faulted. AddExpressionsCommonDesktopDirectory copies
            /// it into state before the steps route on it.
            /// </summary>
            public int getNoPromptsetPartialTrustVisibilityLevel;
            /// <summary>
            /// Builder whose Task is handed out by HashElementDigestValueSizeJulianEra. It also
            /// schedules resumption after an await.
            /// </summary>
            public AsyncTaskMethodBuilder<IReadOnlyList<STORECATEGORYgetFileName>> StrongNameKeyDeleteUnrecognized;
            /// <summary>
            /// XML text parsed once at the start of the run.
            /// </summary>
            public string INVOCATIONFLAGSNOCTORINVOKEFilterTypeNameIgnoreCase;
            /// <summary>
            /// Caller-supplied value. When it is null, the machine takes the value from the parsed
            /// document instead.
            /// </summary>
            public string setSignCreateSecurityElement;
            /// <summary>
            /// Source passed to the step that fetches a package when the local check fails.
            /// </summary>
            public string INVOCATIONFLAGSFIELDSPECIALCASTPrivateUse;
            public CancellationToken LFieldHandle;
            /// <summary>
            /// Packages root for this run. It is set in AddSurrogateJitImmediate and cleared when
            /// the machine finishes or faults, so the finished machine no longer holds it.
            /// </summary>
            private string JoinTop;
            /// <summary>
            /// Value used in every file lookup and in the exception raised for an entry with no
            /// files. It is either the caller's value or the one taken from the document.
            /// </summary>
            private string CharSizegetCurrentManagedThreadId;
            /// <summary>
            /// Resolved packages gathered so far. On success this list itself becomes the task
            /// result.
            /// </summary>
            private List<STORECATEGORYgetFileName> getFlagsgetCultureInfo;
            /// <summary>
            /// Iterator over the (id, version) entries read from the document. It is cleared to
            /// null after the walk so that the finish step holds no reference to it.
            /// </summary>
            private IEnumerator<(string, string)> UseExistingArgIterator;
            /// <summary>
            /// Id of the entry being processed. Together with the field below it, it is cleared
            /// after each package is added.
            /// </summary>
            private string UrlValueCommonProgramFilesX;
            private string getOSDescriptiongetApplyToMembers;
            /// <summary>
            /// Awaiter kept across a suspension, so that it survives the machine being boxed and
            /// resumed later.
            /// </summary>
            private TaskAwaiter BestFitMasksetProviderType;

            private static nint[] AsSeasongetExternalThreading;

            private static void AddSystemAclUnitySerializationHolder(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> entries, ref (string, string) entry, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> files, ref IReadOnlyList<STORECATEGORYgetFileName> result, ref Exception caught, ref URLNestedType machine)
            {
                // On resumption, moves the saved awaiter back into a local and resets the field.
                // This keeps the finished task from being held by the machine. Progress returns to
                // -1 before any further work.
                awaiter = machine.BestFitMasksetProviderType;
                machine.BestFitMasksetProviderType = default;
                state = -1;
                machine.getNoPromptsetPartialTrustVisibilityLevel = -1;
                // GetResult rethrows any exception from the awaited work, so a failed fetch leaves
                // this step and reaches the fault path.
                awaiter.GetResult();
                // Looks up the files for the current entry and collects the missing ones through
                // the out parameter. No files gives 0*1+12 = 12, and at least one file gives 13.
                files = CurrentValuesetLocked.MuiResourceTypeIdIntStringIdsSizegetTargetSite(machine.UrlValueCommonProgramFilesX, machine.getOSDescriptiongetApplyToMembers, machine.JoinTop, machine.CharSizegetCurrentManagedThreadId, out missing);
                next = (files.Count == 0 ? 0 : 1) * 1 + 12;
            }

            private static void NumberIsolatedStorageFile(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> entries, ref (string, string) entry, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> files, ref IReadOnlyList<STORECATEGORYgetFileName> result, ref Exception caught, ref URLNestedType machine)
            {
                // Copies the current entry's id and version into fields. These are read by later
                // steps, including those that run after an await.
                entry = machine.UseExistingArgIterator.Current;
                machine.UrlValueCommonProgramFilesX = entry.Item1;
                machine.getOSDescriptiongetApplyToMembers = entry.Item2;
                // Checks the current entry against the packages root. A true result gives 1*4+7 =
                // 11, and false gives 7.
                next = (CurrentValuesetLocked.ResourceHelperAssemblyPathLock(machine.UrlValueCommonProgramFilesX, machine.getOSDescriptiongetApplyToMembers, machine.JoinTop) ? 1 : 0) * 4 + 7;
            }

            private static void getIsInheritedResolveFieldHandle(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> entries, ref (string, string) entry, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> files, ref IReadOnlyList<STORECATEGORYgetFileName> result, ref Exception caught, ref URLNestedType machine)
            {
                // Records progress 0 and saves the awaiter in the machine before
                // AwaitUnsafeOnCompleted. The builder may box a copy of the machine, and
                // resumption reads the awaiter from that copy's field.
                state = 0;
                machine.getNoPromptsetPartialTrustVisibilityLevel = 0;
                machine.BestFitMasksetProviderType = awaiter;
                machine.StrongNameKeyDeleteUnrecognized.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                jump = 29;
                jumpAlt = 23;
            }

            private static void TakesSingleByteArgumentMagic(ref int next, ref int jump, ref int jumpAlt, ref URLNestedType machine, IAsyncStateMachine stateMachine)
            {
                // Lets the builder record the boxed copy of this struct, as
                // IAsyncStateMachine.SetStateMachine requires.
                machine.StrongNameKeyDeleteUnrecognized.SetStateMachine(stateMachine);
                jump = 0;
            }

            private static void TplEtwProvidergetAccessToken(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> entries, ref (string, string) entry, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> files, ref IReadOnlyList<STORECATEGORYgetFileName> result, ref Exception caught, ref URLNestedType machine)
            {
                // Sets only jump to 25.
                jump = 25;
            }

            private static void HashAlgorithmNameGetChars(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> entries, ref (string, string) entry, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> files, ref IReadOnlyList<STORECATEGORYgetFileName> result, ref Exception caught, ref URLNestedType machine)
            {
                // Raises the exception type aliased as KeyInfosetEncoderFallback. It carries the
                // current id, version, the chosen value and the list of missing items, so the
                // caller learns exactly which package lacked files.
                throw new KeyInfosetEncoderFallback(machine.UrlValueCommonProgramFilesX, machine.getOSDescriptiongetApplyToMembers, machine.CharSizegetCurrentManagedThreadId, missing);
            }

            private static void getTicksgetKeyChar(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> entries, ref (string, string) entry, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> files, ref IReadOnlyList<STORECATEGORYgetFileName> result, ref Exception caught, ref URLNestedType machine)
            {
                // Continues unconditionally at 4.
                next = 4;
            }

            private static void NewIDExSel(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> entries, ref (string, string) entry, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> files, ref IReadOnlyList<STORECATEGORYgetFileName> result, ref Exception caught, ref URLNestedType machine)
            {
                // A state of 0, meaning resumption after the await, gives 1*4+5 = 9. Any other
                // state gives 5.
                next = (state != 0 ? 0 : 1) * 4 + 5;
            }

            private static void LocationHASHALGID(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> entries, ref (string, string) entry, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> files, ref IReadOnlyList<STORECATEGORYgetFileName> result, ref Exception caught, ref URLNestedType machine)
            {
                // Sets jump to 29 and jumpAlt to 20.
                jump = 29;
                jumpAlt = 20;
            }

            private static void WarningLevelFrameCount(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> entries, ref (string, string) entry, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> files, ref IReadOnlyList<STORECATEGORYgetFileName> result, ref Exception caught, ref URLNestedType machine)
            {
                // Sets only jump to 24.
                jump = 24;
            }

            private static void SendIsCanceled(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> entries, ref (string, string) entry, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> files, ref IReadOnlyList<STORECATEGORYgetFileName> result, ref Exception caught, ref URLNestedType machine)
            {
                // Starts fetching the current package into the packages root from the configured
                // source, honouring the token. It then takes that task's awaiter.
                awaiter = CurrentValuesetLocked.AppDomainInitializerlpValue(machine.UrlValueCommonProgramFilesX, machine.getOSDescriptiongetApplyToMembers, machine.JoinTop, machine.INVOCATIONFLAGSFIELDSPECIALCASTPrivateUse, machine.LFieldHandle).GetAwaiter();
                // An already finished fetch gives 1*2+8 = 10 and continues without suspending. A
                // pending one gives 8, the route that parks the machine.
                next = (awaiter.IsCompleted ? 1 : 0) * 2 + 8;
            }

            private static void TYPEFLAGFRESTRICTEDITypeLibExporterNameProvider(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> entries, ref (string, string) entry, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> files, ref IReadOnlyList<STORECATEGORYgetFileName> result, ref Exception caught, ref URLNestedType machine)
            {
                // Records the package with its files and then clears the id and version fields.
                // The next entry therefore starts clean. Advancing the iterator gives 1*-9+15 = 6
                // when more entries remain and 15 when the walk is done.
                machine.getFlagsgetCultureInfo.Add(new STORECATEGORYgetFileName(machine.UrlValueCommonProgramFilesX, machine.getOSDescriptiongetApplyToMembers, files));
                machine.UrlValueCommonProgramFilesX = null;
                machine.getOSDescriptiongetApplyToMembers = null;
                next = (machine.UseExistingArgIterator.MoveNext() ? 1 : 0) * -9 + 15;
            }

            private static void LineNumberInfoTimer(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> entries, ref (string, string) entry, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> files, ref IReadOnlyList<STORECATEGORYgetFileName> result, ref Exception caught, ref URLNestedType machine)
            {
                next = 14;
            }

            private static void ApplicationBaseApplicationPathLock(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> entries, ref (string, string) entry, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> files, ref IReadOnlyList<STORECATEGORYgetFileName> result, ref Exception caught, ref URLNestedType machine)
            {
                // Fault path: it marks the machine finished with -2 and drops the root, the chosen
                // value and the partial list. It then faults the returned task with the caught
                // exception instead of letting it propagate.
                caught = error;
                machine.getNoPromptsetPartialTrustVisibilityLevel = -2;
                machine.JoinTop = null;
                machine.CharSizegetCurrentManagedThreadId = null;
                machine.getFlagsgetCultureInfo = null;
                machine.StrongNameKeyDeleteUnrecognized.SetException(caught);
                jump = 29;
                jumpAlt = 23;
            }

            private static void ToOffsetThrowOnEventWriteErrors(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> entries, ref (string, string) entry, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> files, ref IReadOnlyList<STORECATEGORYgetFileName> result, ref Exception caught, ref URLNestedType machine)
            {
                // Same lookup as after an await, used when no fetch was needed. An empty file list
                // gives 12, and a non-empty one gives 13.
                files = CurrentValuesetLocked.MuiResourceTypeIdIntStringIdsSizegetTargetSite(machine.UrlValueCommonProgramFilesX, machine.getOSDescriptiongetApplyToMembers, machine.JoinTop, machine.CharSizegetCurrentManagedThreadId, out missing);
                next = (files.Count == 0 ? 0 : 1) * 1 + 12;
            }

            private static void SafeArrayAsSystemArrayFUNCFLAGFIMMEDIATEBIND(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> entries, ref (string, string) entry, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> files, ref IReadOnlyList<STORECATEGORYgetFileName> result, ref Exception caught, ref URLNestedType machine)
            {
                // Advances to the next entry without adding anything. More entries give 6, and
                // none give 15.
                next = (machine.UseExistingArgIterator.MoveNext() ? 1 : 0) * -9 + 15;
            }

            private static void getDateConcurrentSet(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> entries, ref (string, string) entry, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> files, ref IReadOnlyList<STORECATEGORYgetFileName> result, ref Exception caught, ref URLNestedType machine)
            {
                // Releases the entry iterator and sets jump to 25.
                machine.UseExistingArgIterator.Dispose();
                jump = 25;
            }

            private static void TraceLoggingMetadataCollectorremoveProgressChanged(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> entries, ref (string, string) entry, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> files, ref IReadOnlyList<STORECATEGORYgetFileName> result, ref Exception caught, ref URLNestedType machine)
            {
                // A state of 0 gives 1*1+2 = 3, and any other state gives 2.
                next = (state != 0 ? 0 : 1) * 1 + 2;
            }

            private static void HebrewTokenUnknownWrapper(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> entries, ref (string, string) entry, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> files, ref IReadOnlyList<STORECATEGORYgetFileName> result, ref Exception caught, ref URLNestedType machine)
            {
                // A live iterator gives 18 and a null one gives 19, so Dispose is only reached
                // when there is an iterator to release.
                next = (machine.UseExistingArgIterator is not null ? 0 : 1) * 1 + 18;
            }

            private static void AddSurrogateJitImmediate(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> entries, ref (string, string) entry, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> files, ref IReadOnlyList<STORECATEGORYgetFileName> result, ref Exception caught, ref URLNestedType machine)
            {
                // First real work of the run. It fixes the packages root and parses the XML.
                // XDocument.Parse throws XmlException for malformed text, and that exception ends
                // in the fault path.
                machine.JoinTop = CurrentValuesetLocked.ArgRankMultiDimNotSupportedgetDoNotAddrOfCspParentWindowHandle();
                document = XDocument.Parse(machine.INVOCATIONFLAGSNOCTORINVOKEFilterTypeNameIgnoreCase);
                // The caller's value wins. The document is consulted only when no value was
                // passed.
                machine.CharSizegetCurrentManagedThreadId = machine.setSignCreateSecurityElement ?? CurrentValuesetLocked.ANSICodePageRSAParameters(document);
                entries = CurrentValuesetLocked.ReparsePointRuntimePropertyInfo(document);
                // The result list and the entry iterator are created here, before step 4 starts
                // the walk. A document with no entries therefore finishes with an empty list.
                machine.getFlagsgetCultureInfo = [];
                machine.UseExistingArgIterator = entries.GetEnumerator();
                next = 4;
            }

            private static void FUNCFLAGFNONBROWSABLECreateActContextParameters(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> entries, ref (string, string) entry, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> files, ref IReadOnlyList<STORECATEGORYgetFileName> result, ref Exception caught, ref URLNestedType machine)
            {
                // Clears the iterator and hands the gathered list to result. jump 29 and jumpAlt
                // 22 then lead to completion.
                machine.UseExistingArgIterator = null;
                result = machine.getFlagsgetCultureInfo;
                jump = 29;
                jumpAlt = 22;
            }

            private static void AddExpressionsCommonDesktopDirectory(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> entries, ref (string, string) entry, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> files, ref IReadOnlyList<STORECATEGORYgetFileName> result, ref Exception caught, ref URLNestedType machine)
            {
                // Copies the stored progress into the local state that all routing in this machine
                // reads.
                state = machine.getNoPromptsetPartialTrustVisibilityLevel;
                next = 1;
            }

            private static void OnDeserializationBranch(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> entries, ref (string, string) entry, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> files, ref IReadOnlyList<STORECATEGORYgetFileName> result, ref Exception caught, ref URLNestedType machine)
            {
                // A negative state (fresh run) gives (1-1)*-1*2+17 = 17. A state of 0 or more
                // gives (0-1)*-1*2+17 = 19.
                next = ((state < 0 ? 1 : 0) - 1) * -1 * 2 + 17;
            }

            private static void ConstructorCallMessageTYPEFLAGFDISPATCHABLE(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> entries, ref (string, string) entry, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> files, ref IReadOnlyList<STORECATEGORYgetFileName> result, ref Exception caught, ref URLNestedType machine)
            {
                // Reached when the fetch was already complete, so the awaiter is read directly
                // without a suspension. GetResult still rethrows a fetch failure.
                awaiter.GetResult();
                files = CurrentValuesetLocked.MuiResourceTypeIdIntStringIdsSizegetTargetSite(machine.UrlValueCommonProgramFilesX, machine.getOSDescriptiongetApplyToMembers, machine.JoinTop, machine.CharSizegetCurrentManagedThreadId, out missing);
                next = (files.Count == 0 ? 0 : 1) * 1 + 12;
            }

            private static void ITypeLibValidKeySize(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> entries, ref (string, string) entry, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> files, ref IReadOnlyList<STORECATEGORYgetFileName> result, ref Exception caught, ref URLNestedType machine)
            {
                // Success path: it marks the machine finished and releases the run's fields. It
                // then completes the task with the list of resolved packages.
                machine.getNoPromptsetPartialTrustVisibilityLevel = -2;
                machine.JoinTop = null;
                machine.CharSizegetCurrentManagedThreadId = null;
                machine.getFlagsgetCultureInfo = null;
                machine.StrongNameKeyDeleteUnrecognized.SetResult(result);
                jump = 24;
            }

            static URLNestedType() => SmuggledMethodCallMessageElementCount();
        }

        private partial struct GetComponentManifestStoreTransactionOperation : IAsyncStateMachine
        {
            /// <summary>
            /// Progress marker: -1 while running, 0, 1 or 2 while suspended at the resource,
            /// download or extraction await respectively, and -2 once finished.
            /// </summary>
            public int PrivateImplementationDetailsgetGroup;
            /// <summary>
            /// Builder for the returned Task. Its SetResult or SetException ends the run.
            /// </summary>
            public AsyncTaskMethodBuilder getXmlNsForClrTypeWithAssemblySoapDay;
            /// <summary>
            /// Package source address or path. When it is null, PurgeWindowTop routes away from the
            /// repository steps.
            /// </summary>
            public string GetTypeLibNameGetObjectForIUnknown;
            /// <summary>
            /// Version text exactly as given. It is parsed with NuGetVersion.TryParse and also
            /// passed unchanged to the folder resolver.
            /// </summary>
            public string DeleteKeysetSave;
            public string RealProxyIsNormalized;
            public CancellationToken DeniedPermissionsRecycle;
            /// <summary>
            /// Folder the package is downloaded into and extracted under.
            /// </summary>
            public string WorldSidInitialCount;
            /// <summary>
            /// Logger for the NuGet calls. It is set to NullLogger, so their messages are
            /// discarded.
            /// </summary>
            private ILogger StoreLocationStringToInt;
            /// <summary>
            /// Cache context for this run, created fresh each time and cleared when the run ends.
            /// </summary>
            private SourceCacheContext CultureListValidSetRaiseMethod;
            private PackageIdentity GenericComparerPOLICYVIEWAUDITINFORMATION;
            /// <summary>
            /// Download result kept across the extraction step. A later step disposes it.
            /// </summary>
            private DownloadResourceResult LocalizedResourcesgetPosition;
            /// <summary>
            /// One awaiter field per await point (resource, download, extraction), each saved
            /// before suspension and cleared on resumption.
            /// </summary>
            private TaskAwaiter<DownloadResource> KeyAlgorithmIsPinned;
            private TaskAwaiter<DownloadResourceResult> FormKDE;
            private TaskAwaiter<IEnumerable<string>> getEndInvokeCalledgetRenewOnCallTime;

            private static nint[] getMaxDegreeOfParallelismICustomFactory;

            private static void ViewAccessControlIsClass(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref NuGetVersion packageVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref GetComponentManifestStoreTransactionOperation machine)
            {
                // A negative state (fresh run) gives 25, and a state of 0 or more gives 27.
                next = ((state < 0 ? 1 : 0) - 1) * -1 * 2 + 25;
            }

            private static void SoapAssertAssemblyCopyrightAttribute(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref NuGetVersion packageVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref GetComponentManifestStoreTransactionOperation machine)
            {
                // Sets only jump to 41.
                jump = 41;
            }

            private static void TokenCapabilitiesMethodToken(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref NuGetVersion packageVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref GetComponentManifestStoreTransactionOperation machine)
            {
                // GetResult rethrows any extraction failure. On success, jump 42 and jumpAlt 28
                // continue toward completion.
                extractAwaiter.GetResult();
                jump = 42;
                jumpAlt = 28;
            }

            private static void NumParamBytesKeyContainerPermissionAccessEntryEnumerator(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref NuGetVersion packageVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref GetComponentManifestStoreTransactionOperation machine)
            {
                // The unsigned comparison maps negatives to large values. States 0, 1 and 2
                // therefore give (0-1)*-1*3+2 = 5, while -1 or anything above 2 gives 2.
                next = (((uint)state > 2u ? 1 : 0) - 1) * -1 * 3 + 2;
            }

            private static void InitializegetCurrentCount(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref NuGetVersion packageVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref GetComponentManifestStoreTransactionOperation machine)
            {
                // A state of 2 (extraction pending) gives 1*4+18 = 22, and any other state gives
                // 18.
                next = (state == 2 ? 1 : 0) * 4 + 18;
            }

            private static void CreateCustomTimeZonegetJustification(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref NuGetVersion packageVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref GetComponentManifestStoreTransactionOperation machine)
            {
                ((IDisposable)machine.LocalizedResourcesgetPosition).Dispose();
                jump = 41;
            }

            private static void LocalActivatorSetOpaque(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref NuGetVersion packageVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref GetComponentManifestStoreTransactionOperation machine)
            {
                // Reached when the resource lookup finished without suspending. It reads the
                // download resource and wraps the run's cache context. It then asks for the
                // package into the target folder, using the logger and token.
                DownloadResource resource = resourceAwaiter.GetResult();
                downloadContext = new PackageDownloadContext(machine.CultureListValidSetRaiseMethod);
                downloadAwaiter = resource.GetDownloadResourceResultAsync(machine.GenericComparerPOLICYVIEWAUDITINFORMATION, downloadContext, machine.WorldSidInitialCount, machine.StoreLocationStringToInt, machine.DeniedPermissionsRecycle).GetAwaiter();
                // A completed download gives 1*2+13 = 15, and a pending one gives 13.
                next = (downloadAwaiter.IsCompleted ? 1 : 0) * 2 + 13;
            }

            private static void ArgumentOutOfRangeSmallCapacityUCOMIExpando(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref NuGetVersion packageVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref GetComponentManifestStoreTransactionOperation machine)
            {
                // Resumption after the resource await: it restores and clears the saved awaiter
                // and sets progress back to -1. From then on it repeats the synchronous path
                // above.
                resourceAwaiter = machine.KeyAlgorithmIsPinned;
                machine.KeyAlgorithmIsPinned = default;
                state = -1;
                machine.PrivateImplementationDetailsgetGroup = -1;
                DownloadResource resource = resourceAwaiter.GetResult();
                downloadContext = new PackageDownloadContext(machine.CultureListValidSetRaiseMethod);
                downloadAwaiter = resource.GetDownloadResourceResultAsync(machine.GenericComparerPOLICYVIEWAUDITINFORMATION, downloadContext, machine.WorldSidInitialCount, machine.StoreLocationStringToInt, machine.DeniedPermissionsRecycle).GetAwaiter();
                next = (downloadAwaiter.IsCompleted ? 1 : 0) * 2 + 13;
            }

            private static void TypeFilterUnregisterAssembly(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref NuGetVersion packageVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref GetComponentManifestStoreTransactionOperation machine)
            {
                // Resumption after the download await. The result is stored on the machine because
                // the status check, the extraction and the later disposal all read it from there.
                downloadAwaiter = machine.FormKDE;
                machine.FormKDE = default;
                state = -1;
                machine.PrivateImplementationDetailsgetGroup = -1;
                downloadResult = downloadAwaiter.GetResult();
                machine.LocalizedResourcesgetPosition = downloadResult;
                next = 17;
            }

            private static void DeploymentMetadataDeploymentFlagsNonSerializedAttribute(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref NuGetVersion packageVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref GetComponentManifestStoreTransactionOperation machine)
            {
                // Parks the machine at the extraction await with progress 2. The awaiter is saved
                // before scheduling so that the resumed, possibly boxed, copy can read it.
                state = 2;
                machine.PrivateImplementationDetailsgetGroup = 2;
                machine.getEndInvokeCalledgetRenewOnCallTime = extractAwaiter;
                machine.getXmlNsForClrTypeWithAssemblySoapDay.AwaitUnsafeOnCompleted(ref extractAwaiter, ref machine);
                jump = 42;
                jumpAlt = 33;
            }

            private static void WhitesetPercentSymbol(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref NuGetVersion packageVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref GetComponentManifestStoreTransactionOperation machine)
            {
                // Only DownloadResourceResultStatus.Available gives 1*1+19 = 20. Any other status
                // gives 19, so extraction runs only on a usable download.
                next = (machine.LocalizedResourcesgetPosition.Status == DownloadResourceResultStatus.Available ? 1 : 0) * 1 + 19;
            }

            private static void SeekOriginDecoratedNameAttribute(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref NuGetVersion packageVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref GetComponentManifestStoreTransactionOperation machine)
            {
                // Parks the machine at the download await with progress 1, after first saving the
                // awaiter in its field.
                state = 1;
                machine.PrivateImplementationDetailsgetGroup = 1;
                machine.FormKDE = downloadAwaiter;
                machine.getXmlNsForClrTypeWithAssemblySoapDay.AwaitUnsafeOnCompleted(ref downloadAwaiter, ref machine);
                jump = 42;
                jumpAlt = 33;
            }

            private static void SetExceptionsIsAnonymous(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref NuGetVersion packageVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref GetComponentManifestStoreTransactionOperation machine)
            {
                // Drops the package identity and download result from the machine, then sets jump
                // 42 and jumpAlt 30.
                machine.GenericComparerPOLICYVIEWAUDITINFORMATION = null;
                machine.LocalizedResourcesgetPosition = null;
                jump = 42;
                jumpAlt = 30;
            }

            private static void getIssuerCrossMachine(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref NuGetVersion packageVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref GetComponentManifestStoreTransactionOperation machine)
            {
                // Copies stored progress into the local state for routing.
                state = machine.PrivateImplementationDetailsgetGroup;
                next = 1;
            }

            private static void InspectableArrayProbeForSufficientStack(ref int next, ref int jump, ref int jumpAlt, ref GetComponentManifestStoreTransactionOperation machine, IAsyncStateMachine stateMachine)
            {
                // Lets the builder record the boxed copy of this struct.
                machine.getXmlNsForClrTypeWithAssemblySoapDay.SetStateMachine(stateMachine);
                jump = 0;
            }

            private static void GetThreadFromFiberCookieFullTrustZoneInternet(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref NuGetVersion packageVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref GetComponentManifestStoreTransactionOperation machine)
            {
                // A present download result gives 26, and a null one gives 27. This guards the
                // step that disposes it.
                next = (machine.LocalizedResourcesgetPosition is not null ? 0 : 1) * 1 + 26;
            }

            private static void IAssemblyRequestEntrySubstringEquals(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref NuGetVersion packageVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref GetComponentManifestStoreTransactionOperation machine)
            {
                // Fault path: it marks the machine finished, drops the logger and cache context,
                // and faults the returned task with the caught exception.
                caught = error;
                machine.PrivateImplementationDetailsgetGroup = -2;
                machine.StoreLocationStringToInt = null;
                machine.CultureListValidSetRaiseMethod = null;
                machine.getXmlNsForClrTypeWithAssemblySoapDay.SetException(caught);
                jump = 42;
                jumpAlt = 33;
            }

            private static void IntrospectionExtensionsSoapNmtokens(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref NuGetVersion packageVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref GetComponentManifestStoreTransactionOperation machine)
            {
                // Prepares the NuGet call context: messages are discarded and a new cache context
                // is used for this run only. It then continues at 6.
                machine.StoreLocationStringToInt = NullLogger.Instance;
                machine.CultureListValidSetRaiseMethod = new SourceCacheContext();
                next = 6;
            }

            private static void AllLocalFilesTaskWaitContinuationStarted(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref NuGetVersion packageVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref GetComponentManifestStoreTransactionOperation machine)
            {
                // Turns progress into a step index. States 0, 1 and 2 give 34, 35 and 36. Any
                // other value collapses to 3, giving 37. For example, -1 gives -1-(-4)+34 = 37.
                int index = state;
                index = index - (index - 3) * ((uint)index > 2u ? 1 : 0) + 34;
                next = index;
            }

            private static void StoreLocationgetOptions(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref NuGetVersion packageVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref GetComponentManifestStoreTransactionOperation machine)
            {
                // Sets only jump to 39.
                jump = 39;
            }

            private static void IMapViewPoppop(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref NuGetVersion packageVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref GetComponentManifestStoreTransactionOperation machine)
            {
                // Builds a repository over the given source with the NuGet v3 resource providers.
                // It pairs the id with the parsed version and starts fetching the download
                // resource under the run's token.
                providers = Repository.Provider.GetCoreV3();
                SourceRepository repository = new(new PackageSource(machine.GetTypeLibNameGetObjectForIUnknown), providers);
                machine.GenericComparerPOLICYVIEWAUDITINFORMATION = new PackageIdentity(machine.RealProxyIsNormalized, packageVersion);
                resourceAwaiter = repository.GetResourceAsync<DownloadResource>(machine.DeniedPermissionsRecycle).GetAwaiter();
                // A completed resource lookup gives 1*2+10 = 12, and a pending one gives 10.
                next = (resourceAwaiter.IsCompleted ? 1 : 0) * 2 + 10;
            }

            private static void OpenNamespacetail(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref NuGetVersion packageVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref GetComponentManifestStoreTransactionOperation machine)
            {
                // Sets jump to 42 and jumpAlt to 32.
                jump = 42;
                jumpAlt = 32;
            }

            private static void GetArrayMethodWINFILEATTRIBUTEDATA(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref NuGetVersion packageVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref GetComponentManifestStoreTransactionOperation machine)
            {
                // A version string that NuGetVersion accepts gives 9 and fills packageVersion.
                // Text it rejects, such as "abc", gives 8.
                next = (NuGetVersion.TryParse(machine.DeleteKeysetSave, out packageVersion) ? 1 : 0) * 1 + 8;
            }

            private static void ComposedOfAllPrivateMethodsgetOSDescription(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref NuGetVersion packageVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref GetComponentManifestStoreTransactionOperation machine)
            {
                // Continues unconditionally at 17.
                next = 17;
            }

            private static void ApplicationNameMediaStop(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref NuGetVersion packageVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref GetComponentManifestStoreTransactionOperation machine)
            {
                // Reached when the download finished without suspending. The result is stored on
                // the machine for the later steps.
                downloadResult = downloadAwaiter.GetResult();
                machine.LocalizedResourcesgetPosition = downloadResult;
                next = 17;
            }

            private static void AnsiEXCEPINFO(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref NuGetVersion packageVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref GetComponentManifestStoreTransactionOperation machine)
            {
                // Parks the machine at the resource await with progress 0, after first saving the
                // awaiter.
                state = 0;
                machine.PrivateImplementationDetailsgetGroup = 0;
                machine.KeyAlgorithmIsPinned = resourceAwaiter;
                machine.getXmlNsForClrTypeWithAssemblySoapDay.AwaitUnsafeOnCompleted(ref resourceAwaiter, ref machine);
                jump = 42;
                jumpAlt = 33;
            }

            private static void setTypeNameConverterAddSentinel(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref NuGetVersion packageVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref GetComponentManifestStoreTransactionOperation machine)
            {
                // Resumption after extraction: it restores and clears the awaiter, sets progress
                // to -1, and rethrows any extraction failure through GetResult.
                extractAwaiter = machine.getEndInvokeCalledgetRenewOnCallTime;
                machine.getEndInvokeCalledgetRenewOnCallTime = default;
                state = -1;
                machine.PrivateImplementationDetailsgetGroup = -1;
                extractAwaiter.GetResult();
                jump = 42;
                jumpAlt = 28;
            }

            /// <summary>
            /// Path resolver that places a package under root/lower-cased id/lower-cased version
            /// string. It uses the version exactly as the caller wrote it, not the version held in
            /// the package identity.
            /// </summary>
            private sealed class LowerCaseVersionFolderResolver : global::NuGet.Packaging.PackagePathResolver
            {
                private readonly string _root;
                private readonly string _version;
                /// <summary>
                /// Passes true as the base constructor's second argument. Only _root and _version
                /// are used to compute the install path.
                /// </summary>
                public LowerCaseVersionFolderResolver(string root, string version) : base(root, true) { _root = root; _version = version; }
                /// <summary>
                /// For root "/p", id "Foo" and a stored version "1.0.0-Beta", the result is
                /// "/p/foo/1.0.0-beta". The identity's own version is ignored, so extraction lands
                /// where InlineBrTargetVolatile and
                /// setAppDomainManagerTypeFromCurrentSynchronizationContext look.
                /// </summary>
                public override string GetInstallPath(global::NuGet.Packaging.Core.PackageIdentity packageIdentity) => global::System.IO.Path.Combine(_root, packageIdentity.Id.ToLowerInvariant(), _version.ToLowerInvariant());
            }
            private static void EncodeHexStringCommonStartup(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref NuGetVersion packageVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref GetComponentManifestStoreTransactionOperation machine)
            {
                // Loads the user-level and machine-wide NuGet settings. These feed the client
                // policy that governs package signature checks during extraction.
                settings = NuGet.Configuration.Settings.LoadDefaultSettings(root: null);
                // The resolver writes the lower-cased id/version folder (the version as written)
                // that the lookups probe.
                pathResolver = new LowerCaseVersionFolderResolver(machine.WorldSidInitialCount, machine.DeleteKeysetSave);
                // Defaultv3 saves the nuspec, the package files and the nupkg, and
                // XmlDocFileSaveMode.Skip leaves out XML documentation files.
                extractionContext = new PackageExtractionContext(PackageSaveMode.Defaultv3, XmlDocFileSaveMode.Skip, ClientPolicyContext.GetClientPolicy(settings, machine.StoreLocationStringToInt), machine.StoreLocationStringToInt);
                string packageSource = machine.LocalizedResourcesgetPosition.PackageSource;
                Stream packageStream = machine.LocalizedResourcesgetPosition.PackageStream;
                PackagePathResolver resolver = pathResolver;
                PackageExtractionContext context = extractionContext;
                CancellationToken cancellationToken = machine.DeniedPermissionsRecycle;
                // An empty Guid is passed as the parent id, so extraction is not linked to any
                // outer operation.
                parentId = default;
                // Extracts the downloaded stream into the folder the custom resolver chooses,
                // honouring the token.
                extractAwaiter = PackageExtractor.ExtractPackageAsync(packageSource, packageStream, resolver, context, cancellationToken, parentId).GetAwaiter();
                // A completed extraction gives 1*2+21 = 23, and a pending one gives 21.
                next = (extractAwaiter.IsCompleted ? 1 : 0) * 2 + 21;
            }

            private static void SingleProducerSingleConsumerQueueGetIUnknownForObjectInContext(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref NuGetVersion packageVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref GetComponentManifestStoreTransactionOperation machine)
            {
                // Success path: it marks the machine finished, releases the logger and cache
                // context, and completes the returned task.
                machine.PrivateImplementationDetailsgetGroup = -2;
                machine.StoreLocationStringToInt = null;
                machine.CultureListValidSetRaiseMethod = null;
                machine.getXmlNsForClrTypeWithAssemblySoapDay.SetResult();
                jump = 39;
            }

            private static void TypeNameKindIBindableIterator(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref NuGetVersion packageVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref GetComponentManifestStoreTransactionOperation machine)
            {
                // Continues unconditionally at 6.
                next = 6;
            }

            private static void PurgeWindowTop(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref NuGetVersion packageVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref GetComponentManifestStoreTransactionOperation machine)
            {
                // A null source gives 0*1+3 = 3, and a given source gives 4.
                next = (machine.GetTypeLibNameGetObjectForIUnknown is null ? 0 : 1) * 1 + 3;
            }

            /// <summary>
            /// The static constructor runs EventTagslastCultureName once, before the struct's
            /// static members are first used.
            /// </summary>
            static GetComponentManifestStoreTransactionOperation() => EventTagslastCultureName();
        }

        private partial struct ParserLeftToRightEmbedding : IAsyncStateMachine
        {
            /// <summary>
            /// Progress marker: -1 while running, 0 to 2 while suspended at one of three awaits,
            /// and -2 once finished.
            /// </summary>
            public int AssemblyFlagsAttributeStackFrame;
            public AsyncTaskMethodBuilder getCanReuseTransformReturn;
            /// <summary>
            /// Awaiter for the task of resolved packages, saved across each suspension.
            /// </summary>
            private TaskAwaiter<IReadOnlyList<STORECATEGORYgetFileName>> TextToReferenceSetIn;

            private static nint[] AllMembershipConditionMLangDecoder;

            private static void TryRemoveIgnoreNonSpace(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref string xml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<STORECATEGORYgetFileName>> awaiter, ref IReadOnlyList<STORECATEGORYgetFileName> results, ref Exception firstError, ref string firstText, ref getSubjectEventWaitHandleSecurity component, ref Exception secondError, ref string secondText, ref KeyInfosetEncoderFallback missingPackages, ref Exception thirdError, ref string thirdText, ref GenericComparerUnmanagedBit bits, ref Exception fourthError, ref Exception caught, ref ParserLeftToRightEmbedding machine)
            {
                // Continues unconditionally at 4.
                next = 4;
            }

            private static void getCursorTopsetOutputEncoding(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref string xml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<STORECATEGORYgetFileName>> awaiter, ref IReadOnlyList<STORECATEGORYgetFileName> results, ref Exception firstError, ref string firstText, ref getSubjectEventWaitHandleSecurity component, ref Exception secondError, ref string secondText, ref KeyInfosetEncoderFallback missingPackages, ref Exception thirdError, ref string thirdText, ref GenericComparerUnmanagedBit bits, ref Exception fourthError, ref Exception caught, ref ParserLeftToRightEmbedding machine)
            {
                // A state of 1 gives 1*2+13 = 15, and any other state gives 13.
                next = (state == 1 ? 1 : 0) * 2 + 13;
            }

            private static void SorterGenericArraydesc(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref string xml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<STORECATEGORYgetFileName>> awaiter, ref IReadOnlyList<STORECATEGORYgetFileName> results, ref Exception firstError, ref string firstText, ref getSubjectEventWaitHandleSecurity component, ref Exception secondError, ref string secondText, ref KeyInfosetEncoderFallback missingPackages, ref Exception thirdError, ref string thirdText, ref GenericComparerUnmanagedBit bits, ref Exception fourthError, ref Exception caught, ref ParserLeftToRightEmbedding machine)
            {
                // Marks the machine finished and completes its task.
                machine.AssemblyFlagsAttributeStackFrame = -2;
                machine.getCanReuseTransformReturn.SetResult();
                jump = 41;
            }

            private static void FaultStringAllCultures(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref string xml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<STORECATEGORYgetFileName>> awaiter, ref IReadOnlyList<STORECATEGORYgetFileName> results, ref Exception firstError, ref string firstText, ref getSubjectEventWaitHandleSecurity component, ref Exception secondError, ref string secondText, ref KeyInfosetEncoderFallback missingPackages, ref Exception thirdError, ref string thirdText, ref GenericComparerUnmanagedBit bits, ref Exception fourthError, ref Exception caught, ref ParserLeftToRightEmbedding machine)
            {
                // Parks the machine at its first await with progress 0, saving the awaiter before
                // scheduling so the resumed copy can read it.
                state = 0;
                machine.AssemblyFlagsAttributeStackFrame = 0;
                machine.TextToReferenceSetIn = awaiter;
                machine.getCanReuseTransformReturn.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                jump = 44;
                jumpAlt = 35;
            }

            private static void VARFLAGFNONBROWSABLErule(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref string xml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<STORECATEGORYgetFileName>> awaiter, ref IReadOnlyList<STORECATEGORYgetFileName> results, ref Exception firstError, ref string firstText, ref getSubjectEventWaitHandleSecurity component, ref Exception secondError, ref string secondText, ref KeyInfosetEncoderFallback missingPackages, ref Exception thirdError, ref string thirdText, ref GenericComparerUnmanagedBit bits, ref Exception fourthError, ref Exception caught, ref ParserLeftToRightEmbedding machine)
            {
                // A state of 2 gives 24, and any other state gives 22.
                next = (state == 2 ? 1 : 0) * 2 + 22;
            }

            private static void LeftWindowsLPUTFStr(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref string xml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<STORECATEGORYgetFileName>> awaiter, ref IReadOnlyList<STORECATEGORYgetFileName> results, ref Exception firstError, ref string firstText, ref getSubjectEventWaitHandleSecurity component, ref Exception secondError, ref string secondText, ref KeyInfosetEncoderFallback missingPackages, ref Exception thirdError, ref string thirdText, ref GenericComparerUnmanagedBit bits, ref Exception fourthError, ref Exception caught, ref ParserLeftToRightEmbedding machine)
            {
                // Sets jump to 44 and jumpAlt to 34.
                jump = 44;
                jumpAlt = 34;
            }

            private static void GetAddMethodgetKeysNormalized(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref string xml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<STORECATEGORYgetFileName>> awaiter, ref IReadOnlyList<STORECATEGORYgetFileName> results, ref Exception firstError, ref string firstText, ref getSubjectEventWaitHandleSecurity component, ref Exception secondError, ref string secondText, ref KeyInfosetEncoderFallback missingPackages, ref Exception thirdError, ref string thirdText, ref GenericComparerUnmanagedBit bits, ref Exception fourthError, ref Exception caught, ref ParserLeftToRightEmbedding machine)
            {
                // Parks the machine at its second await with progress 1.
                state = 1;
                machine.AssemblyFlagsAttributeStackFrame = 1;
                machine.TextToReferenceSetIn = awaiter;
                machine.getCanReuseTransformReturn.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                jump = 44;
                jumpAlt = 35;
            }

            private static void ProcessorArchitectureARMGetAnonymous(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref string xml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<STORECATEGORYgetFileName>> awaiter, ref IReadOnlyList<STORECATEGORYgetFileName> results, ref Exception firstError, ref string firstText, ref getSubjectEventWaitHandleSecurity component, ref Exception secondError, ref string secondText, ref KeyInfosetEncoderFallback missingPackages, ref Exception thirdError, ref string thirdText, ref GenericComparerUnmanagedBit bits, ref Exception fourthError, ref Exception caught, ref ParserLeftToRightEmbedding machine)
            {
                // Continues unconditionally at 12.
                next = 12;
            }

            private static void RTDynamicMethodMarkUsed(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref string xml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<STORECATEGORYgetFileName>> awaiter, ref IReadOnlyList<STORECATEGORYgetFileName> results, ref Exception firstError, ref string firstText, ref getSubjectEventWaitHandleSecurity component, ref Exception secondError, ref string secondText, ref KeyInfosetEncoderFallback missingPackages, ref Exception thirdError, ref string thirdText, ref GenericComparerUnmanagedBit bits, ref Exception fourthError, ref Exception caught, ref ParserLeftToRightEmbedding machine)
            {
                // Turns progress into a step index. States 0, 1 and 2 give 36, 37 and 38. Any
                // other value collapses to 3 and gives 39, so -1 gives 39.
                int index = state;
                index = index - (index - 3) * ((uint)index > 2u ? 1 : 0) + 36;
                next = index;
            }

            private static void AssemblyAttributesGoHereSMGetSignatureToken(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref string xml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<STORECATEGORYgetFileName>> awaiter, ref IReadOnlyList<STORECATEGORYgetFileName> results, ref Exception firstError, ref string firstText, ref getSubjectEventWaitHandleSecurity component, ref Exception secondError, ref string secondText, ref KeyInfosetEncoderFallback missingPackages, ref Exception thirdError, ref string thirdText, ref GenericComparerUnmanagedBit bits, ref Exception fourthError, ref Exception caught, ref ParserLeftToRightEmbedding machine)
            {
                // A state of 0 gives 7, and any other state gives 5.
                next = (state != 0 ? 0 : 1) * 2 + 5;
            }

            private static void getModuleBltS(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref string xml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<STORECATEGORYgetFileName>> awaiter, ref IReadOnlyList<STORECATEGORYgetFileName> results, ref Exception firstError, ref string firstText, ref getSubjectEventWaitHandleSecurity component, ref Exception secondError, ref string secondText, ref KeyInfosetEncoderFallback missingPackages, ref Exception thirdError, ref string thirdText, ref GenericComparerUnmanagedBit bits, ref Exception fourthError, ref Exception caught, ref ParserLeftToRightEmbedding machine)
            {
                // Sets only jump to 41.
                jump = 41;
            }

            private static void typekindGetDeploymentComponentManifest(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref string xml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<STORECATEGORYgetFileName>> awaiter, ref IReadOnlyList<STORECATEGORYgetFileName> results, ref Exception firstError, ref string firstText, ref getSubjectEventWaitHandleSecurity component, ref Exception secondError, ref string secondText, ref KeyInfosetEncoderFallback missingPackages, ref Exception thirdError, ref string thirdText, ref GenericComparerUnmanagedBit bits, ref Exception fourthError, ref Exception caught, ref ParserLeftToRightEmbedding machine)
            {
                // Copies stored progress into the local state used for routing.
                state = machine.AssemblyFlagsAttributeStackFrame;
                next = 1;
            }

            private static void setExitCodegetCommandLineFile(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref string xml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<STORECATEGORYgetFileName>> awaiter, ref IReadOnlyList<STORECATEGORYgetFileName> results, ref Exception firstError, ref string firstText, ref getSubjectEventWaitHandleSecurity component, ref Exception secondError, ref string secondText, ref KeyInfosetEncoderFallback missingPackages, ref Exception thirdError, ref string thirdText, ref GenericComparerUnmanagedBit bits, ref Exception fourthError, ref Exception caught, ref ParserLeftToRightEmbedding machine)
            {
                // Parks the machine at its third await with progress 2.
                state = 2;
                machine.AssemblyFlagsAttributeStackFrame = 2;
                machine.TextToReferenceSetIn = awaiter;
                machine.getCanReuseTransformReturn.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                jump = 44;
                jumpAlt = 35;
            }

            private static void GetDynamicDirectoryYield(ref int next, ref int jump, ref int jumpAlt, ref ParserLeftToRightEmbedding machine, IAsyncStateMachine stateMachine)
            {
                // Lets the builder record the boxed copy of this struct.
                machine.getCanReuseTransformReturn.SetStateMachine(stateMachine);
                jump = 0;
            }

            private static void ConcurrentSetSuiteName(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref string xml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<STORECATEGORYgetFileName>> awaiter, ref IReadOnlyList<STORECATEGORYgetFileName> results, ref Exception firstError, ref string firstText, ref getSubjectEventWaitHandleSecurity component, ref Exception secondError, ref string secondText, ref KeyInfosetEncoderFallback missingPackages, ref Exception thirdError, ref string thirdText, ref GenericComparerUnmanagedBit bits, ref Exception fourthError, ref Exception caught, ref ParserLeftToRightEmbedding machine)
            {
                // Marks the machine finished and faults its task with the caught exception,
                // instead of throwing to the caller.
                caught = error;
                machine.AssemblyFlagsAttributeStackFrame = -2;
                machine.getCanReuseTransformReturn.SetException(caught);
                jump = 44;
                jumpAlt = 35;
            }

            private static void HASHVALUEdwHelpContext(ref int next, ref int jump, ref int jumpAlt, Exception error, ref int state, ref object boxed, ref string xml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<STORECATEGORYgetFileName>> awaiter, ref IReadOnlyList<STORECATEGORYgetFileName> results, ref Exception firstError, ref string firstText, ref getSubjectEventWaitHandleSecurity component, ref Exception secondError, ref string secondText, ref KeyInfosetEncoderFallback missingPackages, ref Exception thirdError, ref string thirdText, ref GenericComparerUnmanagedBit bits, ref Exception fourthError, ref Exception caught, ref ParserLeftToRightEmbedding machine)
            {
                // Continues unconditionally at 21.
                next = 21;
            }

            /// <summary>
            /// The static constructor runs FreeCoTaskMemCMSENTRYPOINTFLAGCUSTOMHOSTSPECIFIED once,
            /// before the struct's static members are first used.
            /// </summary>
            static ParserLeftToRightEmbedding() => FreeCoTaskMemCMSENTRYPOINTFLAGCUSTOMHOSTSPECIFIED();
        }
    }
}
