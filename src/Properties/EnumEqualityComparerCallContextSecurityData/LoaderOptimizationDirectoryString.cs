/*
 * Reads project XML to find package references, path items and target frameworks. It probes
 * lower-cased id/version folders on disk for package content, and downloads and extracts packages
 * with the NuGet client libraries. Each private static method is one step of a larger sequence:
 * the sequence's locals are passed in by ref so every step sees and updates the same values. A
 * step either stores the number of the following step in next, or stops by setting exit (sometimes
 * with target) and, in value-returning sequences, returning the result. Conditional steps turn a
 * test into a step number by arithmetic: (test ? 1 : 0) * k + b gives b when the test is false and
 * b + k when it is true. The three nested structs are async state machines (resolve a project's
 * references, download and extract one package, await package lists), and the nested class holds
 * the LINQ predicates and selectors, each built once and kept in a static field.
 */
namespace GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData {
    using System;
    using NuGet.Protocol;
    using NuGet.Protocol.Core.Types;
using CMSASSEMBLYDEPLOYMENTFLAGINSTALLsetApplicationName = GhostWriter.Packages.PackageResolutionException;
    internal static partial class LoaderOptimizationDirectoryString {
        private static nint[] GeneratedTypeNamePostfixsetExternalThreading;
        /// <summary>
        /// Picks the step that follows the check on the pairs enumerator. A live enumerator gives 0
        /// * 1 + 66 = 66 and a null one gives 1 * 1 + 66 = 67. This is a plain null test, so an
        /// enumerator that exists but is already exhausted still goes to 66.
        /// </summary>
        private static void CCMAXArrayWithSize(ref int next, ref int exit, ref int target, System.Exception error, ref object boxed, ref string text, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairs, ref System.Collections.Generic.KeyValuePair<string, string> pair) {
            next = ((pairs != null ? 0 : 1) * 1 + 66);
        }
        /// <summary>
        /// Sends the path-reading sequence straight to step 17 and changes none of the shared
        /// locals. It returns default, which is null for the dictionary type; in this file a step
        /// hands back a real value only when it also sets exit, so intermediate steps like this one
        /// always return default.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyDictionary<string, string> DisallowAppBaseProbingValuegetUnderlyingField(ref int next, ref int exit, ref int target, System.Exception error, ref string baseDirectory, ref System.Collections.Generic.Dictionary<string, string> paths, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator items, ref System.Xml.Linq.XElement item, ref object boxed, ref string name, ref System.Xml.Linq.XElement pathElement, ref string rawPath, ref string fullPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, string projectPath, System.Xml.Linq.XDocument document, bool strict) {
            next = 17;
            return default;
        }
        /// <summary>
        /// Starts the path-reading pass when a project path is in hand. It records the project's
        /// folder as the base for relative paths, creates an empty name-to-path map and opens an
        /// enumerator over the matching elements, then hands control to step 4. projectPath and
        /// document must both be set, since the folder is taken from the first and the elements
        /// from the second.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyDictionary<string, string> PortableUIFamilyCodePage(ref int next, ref int exit, ref int target, System.Exception error, ref string baseDirectory, ref System.Collections.Generic.Dictionary<string, string> paths, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator items, ref System.Xml.Linq.XElement item, ref object boxed, ref string name, ref System.Xml.Linq.XElement pathElement, ref string rawPath, ref string fullPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, string projectPath, System.Xml.Linq.XDocument document, bool strict) {
            // GetDirectoryName drops the file name, so "src/app/app.csproj" gives "src/app". A
            // bare file name such as "app.csproj" gives an empty string rather than null, and a
            // root path gives null, so the null test on baseDirectory only catches the last case.
            baseDirectory = System.IO.Path.GetDirectoryName(projectPath);
            // Keys compare ordinally without regard to case, so items named "Lib" and "lib" share
            // one slot and the later assignment in the loop replaces the earlier one. The map is
            // handed back with this comparer still attached.
            paths = new System.Collections.Generic.Dictionary<string, string>(System.StringComparer.OrdinalIgnoreCase);
            // ToList takes a snapshot of the matching descendants before the loop starts, so the
            // document can change later without breaking enumeration. List<T>.Enumerator is a
            // mutable struct, which is why it travels between steps by ref: a copy would keep its
            // own position, and MoveNext on the copy would not advance the shared one.
            items = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(document.Descendants(), getRegisteredChannelsDateTimeConstantAttribute.OEMCodePageResourceTableMappingEntryFieldId ??= getRegisteredChannelsDateTimeConstantAttribute.CONNECTDATAUCOMITypeLib.IHashElementEntryExplicitLayout)).GetEnumerator();
            next = 4;
            return default;
        }
        /// <summary>
        /// Returns null with exit code 0. This is the outcome of the framework lookup when no
        /// framework is produced; none of framework, frameworkList or firstFramework is read here.
        /// </summary>
        private static string PopDirectionIsolateICustomFormatter(ref int next, ref int exit, ref int target, ref string framework, ref string frameworkList, ref string firstFramework, System.Xml.Linq.XDocument document) {
            exit = 0;
            return default;
        }
        /// <summary>
        /// Stores the resolved path under the item's name, replacing any earlier entry whose name
        /// matches in any letter case, and then advances the shared element enumerator.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyDictionary<string, string> BeginEndAwaitableAdapterEVENTACTIVITYCTRLCREATESETID(ref int next, ref int exit, ref int target, System.Exception error, ref string baseDirectory, ref System.Collections.Generic.Dictionary<string, string> paths, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator items, ref System.Xml.Linq.XElement item, ref object boxed, ref string name, ref System.Xml.Linq.XElement pathElement, ref string rawPath, ref string fullPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, string projectPath, System.Xml.Linq.XDocument document, bool strict) {
            paths[name] = fullPath;
            // With another element MoveNext gives 1 * -13 + 18 = 5; at the end of the snapshot it
            // gives 0 * -13 + 18 = 18. Because items is the struct enumerator held by ref, this
            // call moves the same position every other step sees.
            next = ((items.MoveNext() ? 1 : 0) * -13 + 18);
            return default;
        }
        /// <summary>
        /// Adds the direct subfolders of directory to the search list, then prepares the walk over
        /// the candidates and goes to step 48. Directory.GetDirectories throws
        /// DirectoryNotFoundException when the folder is missing, so directory must name an
        /// existing folder when this step runs.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyList<string> LockgetPublicOnly(ref int next, ref int exit, ref int target, System.Exception error, ref string packageDirectory, ref System.Collections.Generic.List<string> libraries, ref System.Collections.Generic.List<string> directories, ref object boxed, ref string item, ref string directory, ref System.Collections.Generic.List<string> others, ref System.Collections.Generic.IEnumerator<string> candidates, ref string candidate, string packagesRoot, string packageId, string version, ref System.Collections.Generic.IReadOnlyList<string> otherResult, string framework) {
            // GetDirectories lists only the first level below directory; deeper folders are not
            // added, so a candidate list built here holds directory's children plus whatever was
            // already in directories.
            directories.AddRange(System.IO.Directory.GetDirectories(directory));
            others = new System.Collections.Generic.List<string>();
            // Distinct is lazy and uses the default string comparer. Duplicates are dropped as the
            // enumerator runs, and two paths that differ only in letter case both stay. The
            // enumerator is an interface reference and has to be disposed when the walk ends,
            // which the step calling candidates.Dispose does.
            candidates = System.Linq.Enumerable.Distinct(directories).GetEnumerator();
            next = 48;
            return default;
        }
        /// <summary>
        /// Returns framework as it stands, with exit code 0; frameworkList and firstFramework are
        /// not consulted on this path.
        /// </summary>
        private static string COMServerConfiguredGuidLookForMyCaller(ref int next, ref int exit, ref int target, ref string framework, ref string frameworkList, ref string firstFramework, System.Xml.Linq.XDocument document) {
            exit = 0;
            return framework;
        }
        /// <summary>
        /// Reads the text of the first element that passes the cached framework-list predicate.
        /// When no element matches, ?. turns the missing element into null instead of throwing, so
        /// an absent list and an empty one reach the same test below.
        /// </summary>
        private static string TryRemoveClaimgetfVersioned(ref int next, ref int exit, ref int target, ref string framework, ref string frameworkList, ref string firstFramework, System.Xml.Linq.XDocument document) {
            frameworkList = System.Linq.Enumerable.FirstOrDefault(document.Descendants(), getRegisteredChannelsDateTimeConstantAttribute.SymAddressKindGuidArray ??= getRegisteredChannelsDateTimeConstantAttribute.CONNECTDATAUCOMITypeLib.ChannelsetCryptoKeySecurity)?.Value;
            // A null, empty or blank list gives 1 * 2 + 25 = 27; text with any visible character
            // gives 25. Using IsNullOrWhiteSpace means a list made only of spaces or line breaks
            // counts as missing.
            next = ((string.IsNullOrWhiteSpace(frameworkList) ? 1 : 0) * 2 + 25);
            return default;
        }
        /// <summary>
        /// Jumps to step 63 without touching the shared locals; pairs and pair keep whatever values
        /// they had.
        /// </summary>
        private static void SecurityPermissionFlagICLRSurrogateEntry(ref int next, ref int exit, ref int target, System.Exception error, ref object boxed, ref string text, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairs, ref System.Collections.Generic.KeyValuePair<string, string> pair) {
            next = 63;
        }
        /// <summary>
        /// Ends the pairs sequence with exit code 4, leaving next and target as they were.
        /// </summary>
        private static void EndInvokeCalledTryLength(ref int next, ref int exit, ref int target, System.Exception error, ref object boxed, ref string text, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairs, ref System.Collections.Generic.KeyValuePair<string, string> pair) {
            exit = 4;
        }
        /// <summary>
        /// Advances the candidate enumerator: another candidate gives 1 * -3 + 52 = 49 and the end
        /// gives 0 * -3 + 52 = 52. Because candidates comes from Distinct, each exact path string
        /// reaches step 49 at most once.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyList<string> GetArgInternalAssemblyBuilder(ref int next, ref int exit, ref int target, System.Exception error, ref string packageDirectory, ref System.Collections.Generic.List<string> libraries, ref System.Collections.Generic.List<string> directories, ref object boxed, ref string item, ref string directory, ref System.Collections.Generic.List<string> others, ref System.Collections.Generic.IEnumerator<string> candidates, ref string candidate, string packagesRoot, string packageId, string version, ref System.Collections.Generic.IReadOnlyList<string> otherResult, string framework) {
            next = ((candidates.MoveNext() ? 1 : 0) * -3 + 52);
            return default;
        }
        /// <summary>
        /// Stops the pairs sequence with exit code 3 and records 68 in target; next is left
        /// unchanged.
        /// </summary>
        private static void CreateDefaultTypeInfogetPercentNegativePattern(ref int next, ref int exit, ref int target, System.Exception error, ref object boxed, ref string text, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairs, ref System.Collections.Generic.KeyValuePair<string, string> pair) {
            exit = 3;
            target = 68;
        }
        /// <summary>
        /// Prepares the candidate walk without scanning for subfolders. It creates a fresh others
        /// list and a distinct enumerator over the directories gathered so far, then goes to step
        /// 48. directories must already exist here; it starts as an empty list in the step that
        /// builds packageDirectory.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyList<string> FileAttributesRegisteredChannel(ref int next, ref int exit, ref int target, System.Exception error, ref string packageDirectory, ref System.Collections.Generic.List<string> libraries, ref System.Collections.Generic.List<string> directories, ref object boxed, ref string item, ref string directory, ref System.Collections.Generic.List<string> others, ref System.Collections.Generic.IEnumerator<string> candidates, ref string candidate, string packagesRoot, string packageId, string version, ref System.Collections.Generic.IReadOnlyList<string> otherResult, string framework) {
            others = new System.Collections.Generic.List<string>();
            // Building the enumerator does not yet evaluate Distinct; duplicates are filtered only
            // as MoveNext runs in the later steps.
            candidates = System.Linq.Enumerable.Distinct(directories).GetEnumerator();
            next = 48;
            return default;
        }
        /// <summary>
        /// Returns null with exit code 0, the no-folder outcome of the package-folder lookup;
        /// packageDirectory is not read.
        /// </summary>
        private static string AvailableWaitHandlempublicKeyBlob(ref int next, ref int exit, ref int target, ref string packageDirectory, string packageId, string version) {
            exit = 0;
            return default;
        }
        /// <summary>
        /// Stops the path-reading sequence with exit code 26 and target 20, returning null; the map
        /// built so far is not handed back from this step.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyDictionary<string, string> ShouldExitCurrentIterationCheckPermitOnly(ref int next, ref int exit, ref int target, System.Exception error, ref string baseDirectory, ref System.Collections.Generic.Dictionary<string, string> paths, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator items, ref System.Xml.Linq.XElement item, ref object boxed, ref string name, ref System.Xml.Linq.XElement pathElement, ref string rawPath, ref string fullPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, string projectPath, System.Xml.Linq.XDocument document, bool strict) {
            exit = 26;
            target = 20;
            return default;
        }
        /// <summary>
        /// Returns the global packages folder read from NuGet settings, with exit code 0;
        /// configuredFolder is ignored on this path.
        /// </summary>
        private static string setDigestAlgorithmDESCKINDTYPECOMP(ref int next, ref int exit, ref int target, ref object boxed, ref string configuredFolder, ref string globalFolder) {
            exit = 0;
            return globalFolder;
        }
        /// <summary>
        /// Derives the package's folder under packagesRoot and creates the two lists this sequence
        /// fills. Both id and version are lower-cased with the invariant culture: packagesRoot
        /// "pkgs", id "My.Lib" and version "2.0.0-RC" give "pkgs/my.lib/2.0.0-rc", with the
        /// platform's separator. The version text is used as written, so "2.0" is probed as "2.0",
        /// never "2.0.0". packageId and version must be non-null, since ToLowerInvariant is called
        /// on them.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyList<string> getIsSealedWhenAll(ref int next, ref int exit, ref int target, System.Exception error, ref string packageDirectory, ref System.Collections.Generic.List<string> libraries, ref System.Collections.Generic.List<string> directories, ref object boxed, ref string item, ref string directory, ref System.Collections.Generic.List<string> others, ref System.Collections.Generic.IEnumerator<string> candidates, ref string candidate, string packagesRoot, string packageId, string version, ref System.Collections.Generic.IReadOnlyList<string> otherResult, string framework) {
            packageDirectory = System.IO.Path.Combine(packagesRoot, packageId.ToLowerInvariant(), version.ToLowerInvariant());
            libraries = new System.Collections.Generic.List<string>();
            directories = new System.Collections.Generic.List<string>();
            // An existing folder gives 1 * 1 + 40 = 41 and a missing one gives 40. The existence
            // test is made once here; the folder could still vanish before later steps read it.
            next = ((System.IO.Directory.Exists(packageDirectory) ? 1 : 0) * 1 + 40);
            return default;
        }
        /// <summary>
        /// Collects the distinct (string, string) pairs named in the project. It filters all
        /// descendants with one cached predicate, projects each survivor to a tuple, filters the
        /// tuples with a second predicate, removes duplicates and materialises a list, which it
        /// returns with exit code 0.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> OICCMPWCDECL(ref int next, ref int exit, ref int target, System.Xml.Linq.XDocument document) {
            // Distinct on value tuples compares both items with default string equality, which is
            // case-sensitive, so ("A", "1.0") and ("a", "1.0") both survive while exact repeats
            // collapse to their first occurrence in document order. Each ??= builds its delegate
            // from the shared instance on first use and reuses it after that.
            System.Collections.Generic.List<System.ValueTuple<string, string>> references = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Distinct(System.Linq.Enumerable.Where(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(document.Descendants(), getRegisteredChannelsDateTimeConstantAttribute.DXDSNShortestDayNames ??= getRegisteredChannelsDateTimeConstantAttribute.CONNECTDATAUCOMITypeLib.InvalidHandleOnDeserializedAttribute), getRegisteredChannelsDateTimeConstantAttribute.RemoveNamedPermissionSetgetIsValueFaulted ??= getRegisteredChannelsDateTimeConstantAttribute.CONNECTDATAUCOMITypeLib.InternalStoresUseRandomizedStringHashing), getRegisteredChannelsDateTimeConstantAttribute.getArrayKeyInfo ??= getRegisteredChannelsDateTimeConstantAttribute.CONNECTDATAUCOMITypeLib.GetDirectoryNameQueueDebugView)));
            exit = 0;
            return references;
        }
        /// <summary>
        /// Returns empty results for both outputs with exit code 0: otherResult and the return
        /// value are each set to an empty array, so callers see empty lists rather than null on
        /// this path.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyList<string> getDisallowPublisherPolicyISymbolDocument(ref int next, ref int exit, ref int target, System.Exception error, ref string packageDirectory, ref System.Collections.Generic.List<string> libraries, ref System.Collections.Generic.List<string> directories, ref object boxed, ref string item, ref string directory, ref System.Collections.Generic.List<string> others, ref System.Collections.Generic.IEnumerator<string> candidates, ref string candidate, string packagesRoot, string packageId, string version, ref System.Collections.Generic.IReadOnlyList<string> otherResult, string framework) {
            otherResult = Array.Empty<string>();
            // Array.Empty gives a shared zero-length instance, so this path allocates nothing new.
            string[] empty = Array.Empty<string>();
            exit = 0;
            return empty;
        }
        /// <summary>
        /// Checks the project path before anything else. For a moment baseDirectory holds the whole
        /// path, or null when none was given; the step that calls GetDirectoryName later replaces
        /// it with the folder.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyDictionary<string, string> ReleaseReaderLockLongDatePattern(ref int next, ref int exit, ref int target, System.Exception error, ref string baseDirectory, ref System.Collections.Generic.Dictionary<string, string> paths, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator items, ref System.Xml.Linq.XElement item, ref object boxed, ref string name, ref System.Xml.Linq.XElement pathElement, ref string rawPath, ref string fullPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, string projectPath, System.Xml.Linq.XDocument document, bool strict) {
            baseDirectory = string.IsNullOrEmpty(projectPath) ? null : projectPath;
            // A null or empty path gives 1 * 2 + 1 = 3; any other path gives 0 * 2 + 1 = 1.
            next = ((string.IsNullOrEmpty(projectPath) ? 1 : 0) * 2 + 1);
            return default;
        }
        /// <summary>
        /// Returns the configured packages folder, with exit code 0; globalFolder is not read.
        /// </summary>
        private static string AllowTrailingWhiteDetermineApplicationTrust(ref int next, ref int exit, ref int target, ref object boxed, ref string configuredFolder, ref string globalFolder) {
            exit = 0;
            return configuredFolder;
        }
        /// <summary>
        /// Starts the project-resolution state machine. The arguments are copied into the struct's
        /// fields because a step's locals do not survive a suspension. The state field is set to
        /// -1, and Start runs the first slice of the machine on the calling thread before the task
        /// is returned.
        /// </summary>
        private static System.Threading.Tasks.Task<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> getOffsetToStringDataZone(ref int next, ref int exit, ref int target, ref SoapParameterAttributeGetPoint machine, string projectXml, string framework, string source, System.Threading.CancellationToken cancellationToken) {
            machine.AllClipboardgetStructuralComparer = System.Runtime.CompilerServices.AsyncTaskMethodBuilder<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>>.Create();
            machine.AceEnumeratorCodePage = projectXml;
            machine.WaitAsyncUsageAllowed = framework;
            machine.DestroyScoutRegisterInteropXmlElement = source;
            machine.PARAMFLAGFRETVALDynamicBase = cancellationToken;
            // -1 is the running state. The await step sets 0 just before suspending, and both
            // completion steps set -2.
            machine.IEnumSTOREASSEMBLYINSTALLATIONREFERENCECleanupWorkListElement = -1;
            // Start takes the struct by ref, so the machine runs in place until it meets an await
            // that is not yet finished; only then does the builder move it to the heap.
            machine.AllClipboardgetStructuralComparer.Start(ref machine);
            exit = 0;
            // The task is read after Start, so a run that finished without suspending returns an
            // already-completed task.
            return machine.AllClipboardgetStructuralComparer.Task;
        }
        /// <summary>
        /// Returns the package folder that the lookup settled on, with exit code 0.
        /// </summary>
        private static string FindComponentsByReferencesetXmlNameSpace(ref int next, ref int exit, ref int target, ref string packageDirectory, string packageId, string version) {
            exit = 0;
            return packageDirectory;
        }
        /// <summary>
        /// Reads the first element that passes the framework predicate and trims its text. A
        /// missing element yields null through ?., and an element without text yields an empty
        /// string.
        /// </summary>
        private static string ICustomMarshalerApplicationDirectoryMembershipCondition(ref int next, ref int exit, ref int target, ref string framework, ref string frameworkList, ref string firstFramework, System.Xml.Linq.XDocument document) {
            framework = System.Linq.Enumerable.FirstOrDefault(document.Descendants(), getRegisteredChannelsDateTimeConstantAttribute.CommonDesktopDirectoryRegisteredChannelList ??= getRegisteredChannelsDateTimeConstantAttribute.CONNECTDATAUCOMITypeLib.IEnumStringgetExportable)?.Value?.Trim();
            // Null or empty gives 1 * 1 + 23 = 24, anything else 23. The value was trimmed first,
            // so an element holding only white space also counts as empty.
            next = ((string.IsNullOrEmpty(framework) ? 1 : 0) * 1 + 23);
            return default;
        }
        /// <summary>
        /// Advances pairs: another pair gives 1 * -2 + 64 = 62, the end gives 0 * -2 + 64 = 64.
        /// </summary>
        private static void EventRegistrationTokenTableObjectUrt(ref int next, ref int exit, ref int target, System.Exception error, ref object boxed, ref string text, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairs, ref System.Collections.Generic.KeyValuePair<string, string> pair) {
            next = ((pairs.MoveNext() ? 1 : 0) * -2 + 64);
        }
        /// <summary>
        /// Does the same setup as the step that starts the path pass: a case-insensitive map and a
        /// snapshot enumerator, then step 4. The difference is that baseDirectory keeps whatever an
        /// earlier step stored in it instead of being recomputed from projectPath.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyDictionary<string, string> toExclusivegetIsAppEarlierThanWindowsPhoneMango(ref int next, ref int exit, ref int target, System.Exception error, ref string baseDirectory, ref System.Collections.Generic.Dictionary<string, string> paths, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator items, ref System.Xml.Linq.XElement item, ref object boxed, ref string name, ref System.Xml.Linq.XElement pathElement, ref string rawPath, ref string fullPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, string projectPath, System.Xml.Linq.XDocument document, bool strict) {
            paths = new System.Collections.Generic.Dictionary<string, string>(System.StringComparer.OrdinalIgnoreCase);
            items = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(document.Descendants(), getRegisteredChannelsDateTimeConstantAttribute.OEMCodePageResourceTableMappingEntryFieldId ??= getRegisteredChannelsDateTimeConstantAttribute.CONNECTDATAUCOMITypeLib.IHashElementEntryExplicitLayout)).GetEnumerator();
            next = 4;
            return default;
        }
        /// <summary>
        /// Starts the download state machine. Id, version, output folder, source and cancellation
        /// token are copied into its fields, state is set to -1, and Start runs it until its first
        /// unfinished await before the task is returned.
        /// </summary>
        private static System.Threading.Tasks.Task TupleExtensionsTimeoutHelper(ref int next, ref int exit, ref int target, ref opInequalityReadOnlyCollectionBase machine, string packageId, string version, string outputDirectory, string source, System.Threading.CancellationToken cancellationToken) {
            machine.ResourceManagerGetSatelliteAssemblyFailedIBindableIterable = System.Runtime.CompilerServices.AsyncTaskMethodBuilder.Create();
            machine.FlowControlClientChannelSinkStack = packageId;
            machine.DeclaredFieldssetHostContext = version;
            machine.WindowsFoundationEventHandlerSetError = outputDirectory;
            machine.IntToStringgetXmlTypeName = source;
            machine.DayOfWeekRefanytype = cancellationToken;
            machine.NativeOffsetReleaseTLibAttr = -1;
            machine.ResourceManagerGetSatelliteAssemblyFailedIBindableIterable.Start(ref machine);
            exit = 0;
            return machine.ResourceManagerGetSatelliteAssemblyFailedIBindableIterable.Task;
        }
        /// <summary>
        /// Disposes the element enumerator and ends the path pass with exit code 25, returning null
        /// rather than the map.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyDictionary<string, string> SortKeyContentType(ref int next, ref int exit, ref int target, System.Exception error, ref string baseDirectory, ref System.Collections.Generic.Dictionary<string, string> paths, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator items, ref System.Xml.Linq.XElement item, ref object boxed, ref string name, ref System.Xml.Linq.XElement pathElement, ref string rawPath, ref string fullPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, string projectPath, System.Xml.Linq.XDocument document, bool strict) {
            items.Dispose();
            exit = 25;
            return default;
        }
        /// <summary>
        /// Tests baseDirectory: a value gives 0 * 1 + 12 = 12, null gives 13. An empty string from
        /// GetDirectoryName counts as a value here.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyDictionary<string, string> RecentCountry(ref int next, ref int exit, ref int target, System.Exception error, ref string baseDirectory, ref System.Collections.Generic.Dictionary<string, string> paths, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator items, ref System.Xml.Linq.XElement item, ref object boxed, ref string name, ref System.Xml.Linq.XElement pathElement, ref string rawPath, ref string fullPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, string projectPath, System.Xml.Linq.XDocument document, bool strict) {
            next = ((baseDirectory != null ? 0 : 1) * 1 + 12);
            return default;
        }
        /// <summary>
        /// Null-checks candidates: a live enumerator gives 54 and a null one 55, so Dispose is
        /// reached only where the enumerator was actually created.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyList<string> PaIUnknownConstantAttribute(ref int next, ref int exit, ref int target, System.Exception error, ref string packageDirectory, ref System.Collections.Generic.List<string> libraries, ref System.Collections.Generic.List<string> directories, ref object boxed, ref string item, ref string directory, ref System.Collections.Generic.List<string> others, ref System.Collections.Generic.IEnumerator<string> candidates, ref string candidate, string packagesRoot, string packageId, string version, ref System.Collections.Generic.IReadOnlyList<string> otherResult, string framework) {
            next = ((candidates != null ? 0 : 1) * 1 + 54);
            return default;
        }
        /// <summary>
        /// Takes the path element's text trimmed at both ends. XElement.Value concatenates all
        /// descendant text, so text inside nested child elements becomes part of the path as well.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyDictionary<string, string> GetModulesSX(ref int next, ref int exit, ref int target, System.Exception error, ref string baseDirectory, ref System.Collections.Generic.Dictionary<string, string> paths, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator items, ref System.Xml.Linq.XElement item, ref object boxed, ref string name, ref System.Xml.Linq.XElement pathElement, ref string rawPath, ref string fullPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, string projectPath, System.Xml.Linq.XDocument document, bool strict) {
            rawPath = pathElement.Value?.Trim();
            // Blank text gives 1 * 9 + 8 = 17, the same step number that a missing path element
            // produces; any other text gives 8.
            next = ((string.IsNullOrWhiteSpace(rawPath) ? 1 : 0) * 9 + 8);
            return default;
        }
        /// <summary>
        /// Ends the library-search sequence with exit code 6 and target 56, returning null.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyList<string> BCLDebugINVOCATIONFLAGSRISKYMETHOD(ref int next, ref int exit, ref int target, System.Exception error, ref string packageDirectory, ref System.Collections.Generic.List<string> libraries, ref System.Collections.Generic.List<string> directories, ref object boxed, ref string item, ref string directory, ref System.Collections.Generic.List<string> others, ref System.Collections.Generic.IEnumerator<string> candidates, ref string candidate, string packagesRoot, string packageId, string version, ref System.Collections.Generic.IReadOnlyList<string> otherResult, string framework) {
            exit = 6;
            target = 56;
            return default;
        }
        /// <summary>
        /// Combines two conditions. A missing base directory in strict mode gives 0 * 1 + 10 = 10,
        /// and every other combination gives 11. The single &amp; evaluates both sides, which is
        /// harmless because neither side has an effect.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyDictionary<string, string> ToShortTimeStringFilterAttribute(ref int next, ref int exit, ref int target, System.Exception error, ref string baseDirectory, ref System.Collections.Generic.Dictionary<string, string> paths, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator items, ref System.Xml.Linq.XElement item, ref object boxed, ref string name, ref System.Xml.Linq.XElement pathElement, ref string rawPath, ref string fullPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, string projectPath, System.Xml.Linq.XDocument document, bool strict) {
            next = (((baseDirectory == null & strict) ? 0 : 1) * 1 + 10);
            return default;
        }
        /// <summary>
        /// Ends the pairs sequence with exit code 0.
        /// </summary>
        private static void methodNameVTSTREAM(ref int next, ref int exit, ref int target, System.Exception error, ref object boxed, ref string text, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairs, ref System.Collections.Generic.KeyValuePair<string, string> pair) {
            exit = 0;
        }
        /// <summary>
        /// Makes the first MoveNext on the element enumerator with the same arithmetic as the
        /// loop's advance. An element gives 5, and an empty snapshot gives 18, so a project with no
        /// matching elements skips the loop body.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyDictionary<string, string> DefaultLevelCheckAccessOnOverride(ref int next, ref int exit, ref int target, System.Exception error, ref string baseDirectory, ref System.Collections.Generic.Dictionary<string, string> paths, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator items, ref System.Xml.Linq.XElement item, ref object boxed, ref string name, ref System.Xml.Linq.XElement pathElement, ref string rawPath, ref string fullPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, string projectPath, System.Xml.Linq.XDocument document, bool strict) {
            next = ((items.MoveNext() ? 1 : 0) * -13 + 18);
            return default;
        }
        /// <summary>
        /// Moves the library search to step 51 without touching any shared local.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyList<string> TransparentCoClassAttribute(ref int next, ref int exit, ref int target, System.Exception error, ref string packageDirectory, ref System.Collections.Generic.List<string> libraries, ref System.Collections.Generic.List<string> directories, ref object boxed, ref string item, ref string directory, ref System.Collections.Generic.List<string> others, ref System.Collections.Generic.IEnumerator<string> candidates, ref string candidate, string packagesRoot, string packageId, string version, ref System.Collections.Generic.IReadOnlyList<string> otherResult, string framework) {
            next = 51;
            return default;
        }
        /// <summary>
        /// A null or empty framework gives 1 * 1 + 42 = 43; a named framework gives 42.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyList<string> GetMaxCharCountModeHalfwidthKatakana(ref int next, ref int exit, ref int target, System.Exception error, ref string packageDirectory, ref System.Collections.Generic.List<string> libraries, ref System.Collections.Generic.List<string> directories, ref object boxed, ref string item, ref string directory, ref System.Collections.Generic.List<string> others, ref System.Collections.Generic.IEnumerator<string> candidates, ref string candidate, string packagesRoot, string packageId, string version, ref System.Collections.Generic.IReadOnlyList<string> otherResult, string framework) {
            next = ((string.IsNullOrEmpty(framework) ? 1 : 0) * 1 + 42);
            return default;
        }
        /// <summary>
        /// Disposes the pairs enumerator and ends with exit code 4. pairs must be non-null here,
        /// which is the case the null test on pairs separates out.
        /// </summary>
        private static void XEventAttributes(ref int next, ref int exit, ref int target, System.Exception error, ref object boxed, ref string text, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairs, ref System.Collections.Generic.KeyValuePair<string, string> pair) {
            pairs.Dispose();
            exit = 4;
        }
        /// <summary>
        /// Checks that the resolved path names a file: present gives 16, absent gives 15.
        /// File.Exists answers false, without throwing, for null, malformed or directory paths, so
        /// those all take the absent branch.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyDictionary<string, string> MetadataSectionLocalPathComposedOfAllPrivateMethods(ref int next, ref int exit, ref int target, System.Exception error, ref string baseDirectory, ref System.Collections.Generic.Dictionary<string, string> paths, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator items, ref System.Xml.Linq.XElement item, ref object boxed, ref string name, ref System.Xml.Linq.XElement pathElement, ref string rawPath, ref string fullPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, string projectPath, System.Xml.Linq.XDocument document, bool strict) {
            next = ((System.IO.File.Exists(fullPath) ? 1 : 0) * 1 + 15);
            return default;
        }
        /// <summary>
        /// Probes the package folder under the folder returned by
        /// SubcategoryMembershipEntryPrepareConstrainedRegionsNoOP, using the same lower-cased
        /// id/version layout as the packagesRoot probe. Both probes therefore agree on where a
        /// given package lives. packageId and version must be non-null.
        /// </summary>
        private static string setCurrentUICultureCMSSECTIONIDPERMISSIONSETSECTION(ref int next, ref int exit, ref int target, ref string packageDirectory, string packageId, string version) {
            packageDirectory = System.IO.Path.Combine(SubcategoryMembershipEntryPrepareConstrainedRegionsNoOP(), packageId.ToLowerInvariant(), version.ToLowerInvariant());
            // An existing folder gives 1 * 1 + 35 = 36, a missing one 35.
            next = ((System.IO.Directory.Exists(packageDirectory) ? 1 : 0) * 1 + 35);
            return default;
        }
        /// <summary>
        /// Starts the third state machine, which takes no arguments. It creates the builder, sets
        /// state -1 and runs the first slice through Start before returning the task.
        /// </summary>
        private static System.Threading.Tasks.Task BindMacOSX(ref int next, ref int exit, ref int target, ref getParamValuesOtherSymbol machine) {
            machine.PtrInvalidOperationEmptyQueue = System.Runtime.CompilerServices.AsyncTaskMethodBuilder.Create();
            machine.getSectionIDtypeName = -1;
            machine.PtrInvalidOperationEmptyQueue.Start(ref machine);
            exit = 0;
            return machine.PtrInvalidOperationEmptyQueue.Task;
        }
        /// <summary>
        /// A missing project file gives 1 * 1 + 2 = 3 and an existing one gives 2. File.Exists
        /// answers false for a null or empty path, so those cases also go to 3.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyDictionary<string, string> UnrestrictedIsolatedStorageaddUnhandledException(ref int next, ref int exit, ref int target, System.Exception error, ref string baseDirectory, ref System.Collections.Generic.Dictionary<string, string> paths, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator items, ref System.Xml.Linq.XElement item, ref object boxed, ref string name, ref System.Xml.Linq.XElement pathElement, ref string rawPath, ref string fullPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, string projectPath, System.Xml.Linq.XDocument document, bool strict) {
            next = ((System.IO.File.Exists(projectPath) ? 0 : 1) * 1 + 2);
            return default;
        }
        private static string getIsMarshalByRefAppDomainEvidenceFactory(ref int next, ref int exit, ref int target, ref object boxed, ref string configuredFolder, ref string globalFolder) {
            // Asks NuGet for the global packages folder, using the default settings loaded with a
            // null root folder.
            globalFolder = NuGet.Configuration.SettingsUtility.GetGlobalPackagesFolder(NuGet.Configuration.Settings.LoadDefaultSettings(default));
            // A blank folder gives 1 * 1 + 32 = 33; a usable one gives 32.
            next = ((string.IsNullOrWhiteSpace(globalFolder) ? 1 : 0) * 1 + 32);
            return default;
        }
        private static System.Collections.Generic.IReadOnlyList<string> FileAssociationEntryGetXmlElementForInteropType(ref int next, ref int exit, ref int target, System.Exception error, ref string packageDirectory, ref System.Collections.Generic.List<string> libraries, ref System.Collections.Generic.List<string> directories, ref object boxed, ref string item, ref string directory, ref System.Collections.Generic.List<string> others, ref System.Collections.Generic.IEnumerator<string> candidates, ref string candidate, string packagesRoot, string packageId, string version, ref System.Collections.Generic.IReadOnlyList<string> otherResult, string framework) {
            // Disposes the candidate enumerator and ends the search with exit code 4, returning
            // null.
            candidates.Dispose();
            exit = 4;
            return default;
        }
        private static System.Collections.Generic.IReadOnlyDictionary<string, string> CannotUnloadAppDomainExceptionApplicationNameValue(ref int next, ref int exit, ref int target, System.Exception error, ref string baseDirectory, ref System.Collections.Generic.Dictionary<string, string> paths, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator items, ref System.Xml.Linq.XElement item, ref object boxed, ref string name, ref System.Xml.Linq.XElement pathElement, ref string rawPath, ref string fullPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, string projectPath, System.Xml.Linq.XDocument document, bool strict) {
            // Strict mode gives 0 * 2 + 14 = 14; non-strict mode gives 1 * 2 + 14 = 16.
            next = ((strict ? 0 : 1) * 2 + 14);
            return default;
        }
        private static System.Collections.Generic.IReadOnlyDictionary<string, string> CreateActContextParametersGetRootSection(ref int next, ref int exit, ref int target, System.Exception error, ref string baseDirectory, ref System.Collections.Generic.Dictionary<string, string> paths, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator items, ref System.Xml.Linq.XElement item, ref object boxed, ref string name, ref System.Xml.Linq.XElement pathElement, ref string rawPath, ref string fullPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, string projectPath, System.Xml.Linq.XDocument document, bool strict) {
            // Returns the filled name-to-path map with exit code 21. The map is handed back as a
            // read-only view and keeps its case-insensitive comparer, so lookups by name ignore
            // letter case.
            exit = 21;
            return paths;
        }
        private static System.Collections.Generic.IReadOnlyList<string> ObjectTypegetCurrencyNegativePattern(ref int next, ref int exit, ref int target, System.Exception error, ref string packageDirectory, ref System.Collections.Generic.List<string> libraries, ref System.Collections.Generic.List<string> directories, ref object boxed, ref string item, ref string directory, ref System.Collections.Generic.List<string> others, ref System.Collections.Generic.IEnumerator<string> candidates, ref string candidate, string packagesRoot, string packageId, string version, ref System.Collections.Generic.IReadOnlyList<string> otherResult, string framework) {
            // Finishes the search by deduplicating both lists with the default case-sensitive
            // comparer and copying them to arrays, so the caller gets snapshots that later list
            // changes cannot affect. For example, libraries [a.dll, b.dll, a.dll] returns [a.dll,
            // b.dll], while A.dll and a.dll would both stay.
            otherResult = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Distinct(others));
            string[] distinctLibraries = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Distinct(libraries));
            exit = 0;
            return distinctLibraries;
        }
        private static bool RsaAnyReadToEndAsync(ref int next, ref int exit, ref int target, string packagesRoot, string packageId, string version) {
            // Answers whether the lower-cased id/version folder exists under packagesRoot, without
            // listing its contents. A missing root or folder simply gives false; a null id or
            // version throws, since both are lower-cased first.
            bool exists = System.IO.Directory.Exists(System.IO.Path.Combine(packagesRoot, packageId.ToLowerInvariant(), version.ToLowerInvariant()));
            exit = 0;
            return exists;
        }
        private static System.Collections.Generic.IReadOnlyDictionary<string, string> EventCacheKeyLUNARETOROKUYOU(ref int next, ref int exit, ref int target, System.Exception error, ref string baseDirectory, ref System.Collections.Generic.Dictionary<string, string> paths, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator items, ref System.Xml.Linq.XElement item, ref object boxed, ref string name, ref System.Xml.Linq.XElement pathElement, ref string rawPath, ref string fullPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, string projectPath, System.Xml.Linq.XDocument document, bool strict) {
            // Presets fullPath to the raw text so a rooted path needs no further work. A rooted
            // path gives 1 * 4 + 9 = 13 and a relative one gives 9.
            fullPath = rawPath;
            next = ((System.IO.Path.IsPathRooted(rawPath) ? 1 : 0) * 4 + 9);
            return default;
        }
        private static System.Collections.Generic.IReadOnlyDictionary<string, string> CustomStoreListSpinLock(ref int next, ref int exit, ref int target, System.Exception error, ref string baseDirectory, ref System.Collections.Generic.Dictionary<string, string> paths, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator items, ref System.Xml.Linq.XElement item, ref object boxed, ref string name, ref System.Xml.Linq.XElement pathElement, ref string rawPath, ref string fullPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, string projectPath, System.Xml.Linq.XDocument document, bool strict) {
            // Looks only at the direct children of the current item for the first one that passes
            // the path-element predicate; deeper descendants are not searched.
            pathElement = System.Linq.Enumerable.FirstOrDefault(item.Elements(), getRegisteredChannelsDateTimeConstantAttribute.FReverseBindAreAuditRulesCanonical ??= getRegisteredChannelsDateTimeConstantAttribute.CONNECTDATAUCOMITypeLib.SetWindowSizeRequestedExecutionLevelUIAccess);
            // A missing element gives 1 * 10 + 7 = 17; a found one gives 7.
            next = ((pathElement != null ? 0 : 1) * 10 + 7);
            return default;
        }
        private static System.Collections.Generic.IReadOnlyList<string> setActivationArgumentsVTPTR(ref int next, ref int exit, ref int target, System.Exception error, ref string packageDirectory, ref System.Collections.Generic.List<string> libraries, ref System.Collections.Generic.List<string> directories, ref object boxed, ref string item, ref string directory, ref System.Collections.Generic.List<string> others, ref System.Collections.Generic.IEnumerator<string> candidates, ref string candidate, string packagesRoot, string packageId, string version, ref System.Collections.Generic.IReadOnlyList<string> otherResult, string framework) {
            // Reads the current candidate and checks it on disk: an existing folder gives 0 * 1 +
            // 50 = 50, and one that no longer exists gives 51, so vanished folders are handled
            // without an exception.
            candidate = candidates.Current;
            next = ((System.IO.Directory.Exists(candidate) ? 0 : 1) * 1 + 50);
            return default;
        }
        private static string OffMetadataSectionEntryFieldId(ref int next, ref int exit, ref int target, ref string framework, ref string frameworkList, ref string firstFramework, System.Xml.Linq.XDocument document) {
            // Returns the first framework taken from the list, with exit code 0.
            exit = 0;
            return firstFramework;
        }
        private static System.Collections.Generic.IReadOnlyList<string> EVENTACTIVITYCTRLCREATESETIDUpArrow(ref int next, ref int exit, ref int target, System.Exception error, ref string packageDirectory, ref System.Collections.Generic.List<string> libraries, ref System.Collections.Generic.List<string> directories, ref object boxed, ref string item, ref string directory, ref System.Collections.Generic.List<string> others, ref System.Collections.Generic.IEnumerator<string> candidates, ref string candidate, string packagesRoot, string packageId, string version, ref System.Collections.Generic.IReadOnlyList<string> otherResult, string framework) {
            // Ends the library search with exit code 4, returning null.
            exit = 4;
            return default;
        }
        private static string CustomPropertyImplHashProperty(ref int next, ref int exit, ref int target, ref string framework, ref string frameworkList, ref string firstFramework, System.Xml.Linq.XDocument document) {
            // Splits the list on semicolons, drops empty segments and maps only the first one
            // through the cached selector; later segments are never examined. "net8.0;net6.0"
            // yields the mapped form of "net8.0". A segment of spaces is not empty, so for "
            // ;net6.0" the selector receives " ".
            firstFramework = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Select(frameworkList.Split(new char[]{';'}, System.StringSplitOptions.RemoveEmptyEntries), getRegisteredChannelsDateTimeConstantAttribute.IDeploymentMetadataEntrySetData ??= getRegisteredChannelsDateTimeConstantAttribute.CONNECTDATAUCOMITypeLib.SafeArrayRankMismatchExceptionDQ));
            // A null or empty mapped value gives 1 * 1 + 26 = 27, anything else 26.
            next = ((string.IsNullOrEmpty(firstFramework) ? 1 : 0) * 1 + 26);
            return default;
        }
        /// <summary>
        /// Runs once, before the first access to any static member of the class.
        /// </summary>
        static LoaderOptimizationDirectoryString() => TRACEQUERYINFOCLASSEnumerableTypeInfo();
        [System.Serializable]
        private sealed partial class getRegisteredChannelsDateTimeConstantAttribute {
            /// <summary>
            /// Shared instance whose methods the ??= sites turn into the delegates below; it is
            /// assigned by the step that creates it and must be set before any of those sites runs.
            /// </summary>
            public static getRegisteredChannelsDateTimeConstantAttribute CONNECTDATAUCOMITypeLib;
            /// <summary>
            /// Predicate choosing the elements that feed the name-to-path map in both path-pass
            /// setup steps.
            /// </summary>
            public static System.Func<System.Xml.Linq.XElement, bool> OEMCodePageResourceTableMappingEntryFieldId;
            /// <summary>
            /// Predicate choosing, among an item's direct children, the element that holds its path
            /// text.
            /// </summary>
            public static System.Func<System.Xml.Linq.XElement, bool> FReverseBindAreAuditRulesCanonical;
            /// <summary>
            /// Predicate choosing the element whose trimmed text is taken as the single framework.
            /// </summary>
            public static System.Func<System.Xml.Linq.XElement, bool> CommonDesktopDirectoryRegisteredChannelList;
            /// <summary>
            /// Predicate choosing the element whose text is the semicolon-separated framework list.
            /// </summary>
            public static System.Func<System.Xml.Linq.XElement, bool> SymAddressKindGuidArray;
            /// <summary>
            /// Selector applied to the first segment of the framework list before it is tested for
            /// emptiness.
            /// </summary>
            public static System.Func<string, string> IDeploymentMetadataEntrySetData;
            /// <summary>
            /// First filter over all descendants in the reference query, applied before projection.
            /// </summary>
            public static System.Func<System.Xml.Linq.XElement, bool> DXDSNShortestDayNames;
            public static System.Func<System.Xml.Linq.XElement, bool> SetLastAccessTimeCryptoKeySecurity;
            /// <summary>
            /// Projection from a matching element to the (string, string) pair kept in the
            /// reference list.
            /// </summary>
            public static System.Func<System.Xml.Linq.XElement, (string, string)> RemoveNamedPermissionSetgetIsValueFaulted;
            /// <summary>
            /// Filter applied to each projected pair before duplicates are removed.
            /// </summary>
            public static System.Func<(string, string), bool> getArrayKeyInfo;
            private static nint[] ThreadStateInitializeSharedContext;
            /// <summary>
            /// Creates the shared instance used as the target of the cached delegates and ends with
            /// exit code 2.
            /// </summary>
            private static void DiscretionaryAclDefaultedgetStringSection(ref int next, ref int exit, ref int target) {
                CONNECTDATAUCOMITypeLib = new getRegisteredChannelsDateTimeConstantAttribute();
                exit = 2;
            }
            /// <summary>
            /// Returns the value with white space trimmed at both ends, with exit code 0; value
            /// must be non-null, since Trim is an instance call.
            /// </summary>
            private static string EnumIntTypeInfoTypedByRef(ref int next, ref int exit, ref int target, string value) {
                string trimmed = value.Trim();
                exit = 0;
                return trimmed;
            }
            /// <summary>
            /// Returns include and version as one pair, with exit code 0; either item may be null,
            /// and the filters decide what survives.
            /// </summary>
            private static (string, string) getIllogicalCallContextLdindU(ref int next, ref int exit, ref int target, ref object boxed, ref string include, ref (string, string) entry, ref string text, ref string version, System.Xml.Linq.XElement element) {
                exit = 0;
                return (include, version);
            }
            /// <summary>
            /// Returns the default pair, (null, null), with exit code 0.
            /// </summary>
            private static (string, string) FailContinueFiltersetTypeInformation(ref int next, ref int exit, ref int target, ref object boxed, ref string include, ref (string, string) entry, ref string text, ref string version, System.Xml.Linq.XElement element) {
                entry = default;
                exit = 0;
                return entry;
            }
            /// <summary>
            /// Returns whether the stored pair has a second item, with exit code 0; a pair with a
            /// null second item is rejected here.
            /// </summary>
            private static bool MondayAuthorizationRule(ref int next, ref int exit, ref int target, ref (string, string) entry, (string, string) input) {
                exit = 0;
                return entry.Item2 != null;
            }
            /// <summary>
            /// Stores the input pair so later steps can test it: a non-null first item gives 1 * 1
            /// + 15 = 16 and a null one gives 15.
            /// </summary>
            private static bool FreeNativeOverlappedEqualityComparer(ref int next, ref int exit, ref int target, ref (string, string) entry, (string, string) input) {
                entry = input;
                next = ((entry.Item1 != null ? 1 : 0) * 1 + 15);
                return default;
            }
            /// <summary>
            /// Returns the default pair, (null, null), with exit code 0, like the other fallback.
            /// </summary>
            private static (string, string) ISOModesIsCaseInsensitive(ref int next, ref int exit, ref int target, ref object boxed, ref string include, ref (string, string) entry, ref string text, ref string version, System.Xml.Linq.XElement element) {
                entry = default;
                exit = 0;
                return entry;
            }
            /// <summary>
            /// Accepts any input, returning true with exit code 0.
            /// </summary>
            private static bool MoveTimerToCorrectListInvalidComObjectException(ref int next, ref int exit, ref int target, ref (string, string) entry, (string, string) input) {
                exit = 0;
                return true;
            }
        }
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
        private partial struct SoapParameterAttributeGetPoint : System.Runtime.CompilerServices.IAsyncStateMachine {
            /// <summary>
            /// State of the project-resolution machine: -1 while running, 0 while suspended on its
            /// single await, -2 once a result or exception has been set.
            /// </summary>
            public int IEnumSTOREASSEMBLYINSTALLATIONREFERENCECleanupWorkListElement;
            /// <summary>
            /// Builder that owns the returned task; SetResult, SetException, AwaitUnsafeOnCompleted
            /// and SetStateMachine all go through it, and it must be created before Start.
            /// </summary>
            public System.Runtime.CompilerServices.AsyncTaskMethodBuilder<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> AllClipboardgetStructuralComparer;
            /// <summary>
            /// Project XML text, parsed once when the machine first runs.
            /// </summary>
            public string AceEnumeratorCodePage;
            /// <summary>
            /// Framework given by the caller; when null, the framework is read from the parsed
            /// document instead.
            /// </summary>
            public string WaitAsyncUsageAllowed;
            /// <summary>
            /// Package source handed to each fetch of a package that is not yet on disk.
            /// </summary>
            public string DestroyScoutRegisterInteropXmlElement;
            /// <summary>
            /// Cancellation token forwarded to each fetch.
            /// </summary>
            public System.Threading.CancellationToken PARAMFLAGFRETVALDynamicBase;
            /// <summary>
            /// Folder returned by SubcategoryMembershipEntryPrepareConstrainedRegionsNoOP. It is
            /// passed to the existence check, the fetch and the library lookup for every reference,
            /// and cleared when the machine completes.
            /// </summary>
            private string getAttributesIApplicationTrustManager;
            /// <summary>
            /// Framework in effect for this run: the caller's value, or the one read from the
            /// document. It is cleared at completion.
            /// </summary>
            private string StrongNameGetBlobFromImagegetDescription;
            /// <summary>
            /// Results gathered so far, one ResolvedPackage per reference, in reference order; it
            /// becomes the task's result and the field is then cleared.
            /// </summary>
            private System.Collections.Generic.List<GhostWriter.Packages.ResolvedPackage> InArgCountGuidArray;
            /// <summary>
            /// Enumerator over the distinct references. It lives in a field because the loop spans
            /// the await, and it is disposed and nulled when the loop ends.
            /// </summary>
            private System.Collections.Generic.IEnumerator<(string, string)> TypeContractsAreForGetApplicationStateFilesystemLocation;
            /// <summary>
            /// Id, the first tuple item, of the reference being processed; cleared once its result
            /// has been added.
            /// </summary>
            private string getManifestModulesetJustification;
            /// <summary>
            /// Version, the second tuple item, of the reference being processed; cleared together
            /// with the id.
            /// </summary>
            private string OneWayAttributePreserveEventListnerObjectIdentity;
            /// <summary>
            /// Awaiter parked here across a suspension so the resumed run can call GetResult on it;
            /// reset to default right after resuming.
            /// </summary>
            private System.Runtime.CompilerServices.TaskAwaiter SetContextNameObjectToBaseString;
            private static nint[] IsGenericPargetValues;
            /// <summary>
            /// Entry test of MoveNext. State 0 means the machine is resuming from its await and
            /// gives 1 * 1 + 2 = 3; any other state, including the initial -1, gives 0 * 1 + 2 = 2.
            /// </summary>
            private static void getIsSecuredManagedThreadId(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> availableFrameworks, ref System.Collections.Generic.IReadOnlyList<string> libraries, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception exception, ref SoapParameterAttributeGetPoint machine) {
                next = ((state != 0 ? 0 : 1) * 1 + 2);
            }
            /// <summary>
            /// Disposes the reference enumerator and leaves with exit code 29.
            /// </summary>
            private static void GacMembershipConditionCreateActContextParametersSource(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> availableFrameworks, ref System.Collections.Generic.IReadOnlyList<string> libraries, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception exception, ref SoapParameterAttributeGetPoint machine) {
                machine.TypeContractsAreForGetApplicationStateFilesystemLocation.Dispose();
                exit = 29;
            }
            /// <summary>
            /// Leaves with exit code 29 without disposing anything.
            /// </summary>
            private static void INVOCATIONFLAGSSPECIALFIELDgetDemandedResources(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> availableFrameworks, ref System.Collections.Generic.IReadOnlyList<string> libraries, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception exception, ref SoapParameterAttributeGetPoint machine) {
                exit = 29;
            }
            /// <summary>
            /// Moves to step 14 without changing state or fields.
            /// </summary>
            private static void ProcessorArchitectureARMSecond(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> availableFrameworks, ref System.Collections.Generic.IReadOnlyList<string> libraries, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception exception, ref SoapParameterAttributeGetPoint machine) {
                next = 14;
            }
            /// <summary>
            /// Asks IsNestedPrivatePercentGroupSizes for the library files of the current id and
            /// version, given the folder and framework; the frameworks it reports as available come
            /// back through the out argument. An empty list gives 0 * 1 + 12 = 12, a non-empty one
            /// 13.
            /// </summary>
            private static void TypeBeginGetResponse(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> availableFrameworks, ref System.Collections.Generic.IReadOnlyList<string> libraries, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception exception, ref SoapParameterAttributeGetPoint machine) {
                libraries = LoaderOptimizationDirectoryString.IsNestedPrivatePercentGroupSizes(machine.getManifestModulesetJustification, machine.OneWayAttributePreserveEventListnerObjectIdentity, machine.getAttributesIApplicationTrustManager, machine.StrongNameGetBlobFromImagegetDescription, out availableFrameworks);
                next = ((libraries.Count == 0 ? 0 : 1) * 1 + 12);
            }
            /// <summary>
            /// Resume path after a suspended fetch. The parked awaiter is moved back into the local
            /// and the field reset, state returns to -1, and GetResult rethrows any failure of the
            /// fetch before the libraries are looked up.
            /// </summary>
            private static void AddArraySet(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> availableFrameworks, ref System.Collections.Generic.IReadOnlyList<string> libraries, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception exception, ref SoapParameterAttributeGetPoint machine) {
                awaiter = machine.SetContextNameObjectToBaseString;
                machine.SetContextNameObjectToBaseString = default;
                // Setting -1 before GetResult means that, if the fetch failed, the machine no
                // longer reports itself as suspended while the exception travels.
                state = machine.IEnumSTOREASSEMBLYINSTALLATIONREFERENCECleanupWorkListElement = -1;
                awaiter.GetResult();
                libraries = LoaderOptimizationDirectoryString.IsNestedPrivatePercentGroupSizes(machine.getManifestModulesetJustification, machine.OneWayAttributePreserveEventListnerObjectIdentity, machine.getAttributesIApplicationTrustManager, machine.StrongNameGetBlobFromImagegetDescription, out availableFrameworks);
                next = ((libraries.Count == 0 ? 0 : 1) * 1 + 12);
            }
            /// <summary>
            /// Raises the package resolution exception with the id, version, framework in effect
            /// and the frameworks reported as available, so the message can show which targets the
            /// package does offer.
            /// </summary>
            private static void mvalueTokenizer(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> availableFrameworks, ref System.Collections.Generic.IReadOnlyList<string> libraries, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception exception, ref SoapParameterAttributeGetPoint machine) => throw new CMSASSEMBLYDEPLOYMENTFLAGINSTALLsetApplicationName(machine.getManifestModulesetJustification, machine.OneWayAttributePreserveEventListnerObjectIdentity, machine.StrongNameGetBlobFromImagegetDescription, availableFrameworks);
            /// <summary>
            /// Loop finished: the enumerator field is nulled and the collected list becomes the
            /// result. The machine then leaves with exit code 31 and target 22.
            /// </summary>
            private static void DefineTypeInitializerSetter(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> availableFrameworks, ref System.Collections.Generic.IReadOnlyList<string> libraries, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception exception, ref SoapParameterAttributeGetPoint machine) {
                machine.TypeContractsAreForGetApplicationStateFilesystemLocation = null;
                results = machine.InArgCountGuidArray;
                exit = 31;
                target = 22;
            }
            /// <summary>
            /// Path taken when the fetch finished without suspending. GetResult is called on the
            /// local awaiter directly, rethrowing any failure, before the same library lookup as
            /// after a resume.
            /// </summary>
            private static void SendManifestRankException(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> availableFrameworks, ref System.Collections.Generic.IReadOnlyList<string> libraries, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception exception, ref SoapParameterAttributeGetPoint machine) {
                awaiter.GetResult();
                libraries = LoaderOptimizationDirectoryString.IsNestedPrivatePercentGroupSizes(machine.getManifestModulesetJustification, machine.OneWayAttributePreserveEventListnerObjectIdentity, machine.getAttributesIApplicationTrustManager, machine.StrongNameGetBlobFromImagegetDescription, out availableFrameworks);
                next = ((libraries.Count == 0 ? 0 : 1) * 1 + 12);
            }
            /// <summary>
            /// Hands the heap copy of the machine to the builder, as
            /// IAsyncStateMachine.SetStateMachine requires; nothing else changes.
            /// </summary>
            private static void DenyOnlyWindowsDeviceGroupGetRegisteredActivatedServiceTypes(ref int next, ref int exit, ref int target, ref SoapParameterAttributeGetPoint machine, System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) {
                machine.AllClipboardgetStructuralComparer.SetStateMachine(stateMachine);
                exit = 0;
            }
            /// <summary>
            /// Success completion. State becomes -2 to mark the machine finished, and the folder,
            /// framework and list fields are cleared so the finished machine does not keep them
            /// alive. SetResult then completes the task with the collected packages.
            /// </summary>
            private static void ConstructionCallAbstract(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> availableFrameworks, ref System.Collections.Generic.IReadOnlyList<string> libraries, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception exception, ref SoapParameterAttributeGetPoint machine) {
                machine.IEnumSTOREASSEMBLYINSTALLATIONREFERENCECleanupWorkListElement = -2;
                machine.getAttributesIApplicationTrustManager = null;
                machine.StrongNameGetBlobFromImagegetDescription = null;
                machine.InArgCountGuidArray = null;
                machine.AllClipboardgetStructuralComparer.SetResult(results);
                exit = 24;
            }
            /// <summary>
            /// Records one ResolvedPackage for the current reference with its libraries, clears id
            /// and version, and advances. Another reference gives 1 * -9 + 15 = 6, the end gives
            /// 15.
            /// </summary>
            private static void CreatePermissiongetFaultString(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> availableFrameworks, ref System.Collections.Generic.IReadOnlyList<string> libraries, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception exception, ref SoapParameterAttributeGetPoint machine) {
                machine.InArgCountGuidArray.Add(new GhostWriter.Packages.ResolvedPackage(machine.getManifestModulesetJustification, machine.OneWayAttributePreserveEventListnerObjectIdentity, libraries));
                machine.getManifestModulesetJustification = null;
                machine.OneWayAttributePreserveEventListnerObjectIdentity = null;
                next = ((machine.TypeContractsAreForGetApplicationStateFilesystemLocation.MoveNext() ? 1 : 0) * -9 + 15);
            }
            /// <summary>
            /// Suspends on the fetch. State 0 and the parked awaiter are stored before
            /// AwaitUnsafeOnCompleted, because the continuation may run MoveNext at once on another
            /// thread and must find both. The current run then leaves with exit code 31 and target
            /// 23.
            /// </summary>
            private static void StoreAssemblyFileEnumerationRemoveAuditSpecific(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> availableFrameworks, ref System.Collections.Generic.IReadOnlyList<string> libraries, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception exception, ref SoapParameterAttributeGetPoint machine) {
                state = machine.IEnumSTOREASSEMBLYINSTALLATIONREFERENCECleanupWorkListElement = 0;
                machine.SetContextNameObjectToBaseString = awaiter;
                machine.AllClipboardgetStructuralComparer.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exit = 31;
                target = 23;
            }
            /// <summary>
            /// Chooses the path through cleanup from the state. Below 0, ((1 - 1) * -1 * 2 + 17)
            /// gives 17; at 0 or above, ((0 - 1) * -1 * 2 + 17) gives 19.
            /// </summary>
            private static void StaticArrayInitTypeSizeAssemblyDirectory(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> availableFrameworks, ref System.Collections.Generic.IReadOnlyList<string> libraries, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception exception, ref SoapParameterAttributeGetPoint machine) {
                next = ((state < 0 ? 1 : 0) + -1) * -1 * 2 + 17;
            }
            /// <summary>
            /// Failure completion. The caught error is recorded, state becomes -2, the same fields
            /// as on success are cleared, and SetException faults the task instead of letting the
            /// error escape MoveNext.
            /// </summary>
            private static void getTotalMinutesInheritOnly(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> availableFrameworks, ref System.Collections.Generic.IReadOnlyList<string> libraries, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception exception, ref SoapParameterAttributeGetPoint machine) {
                exception = error;
                machine.IEnumSTOREASSEMBLYINSTALLATIONREFERENCECleanupWorkListElement = -2;
                machine.getAttributesIApplicationTrustManager = null;
                machine.StrongNameGetBlobFromImagegetDescription = null;
                machine.InArgCountGuidArray = null;
                machine.AllClipboardgetStructuralComparer.SetException(exception);
                exit = 31;
                target = 23;
            }
            /// <summary>
            /// State 0 (resuming) gives 1 * 4 + 5 = 9; any other state gives 5.
            /// </summary>
            private static void WebNameDefineMethodOverride(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> availableFrameworks, ref System.Collections.Generic.IReadOnlyList<string> libraries, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception exception, ref SoapParameterAttributeGetPoint machine) {
                next = ((state != 0 ? 0 : 1) * 4 + 5);
            }
            /// <summary>
            /// Takes the next distinct reference and keeps its id and version in fields so they
            /// survive the await. It then asks GetRuntimeMethodsMCMkeysFault about them under the
            /// folder: true gives 1 * 4 + 7 = 11, false gives 7.
            /// </summary>
            private static void LeftAltPressedTypeUnloadedException(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> availableFrameworks, ref System.Collections.Generic.IReadOnlyList<string> libraries, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception exception, ref SoapParameterAttributeGetPoint machine) {
                reference = machine.TypeContractsAreForGetApplicationStateFilesystemLocation.Current;
                machine.getManifestModulesetJustification = reference.Item1;
                machine.OneWayAttributePreserveEventListnerObjectIdentity = reference.Item2;
                next = ((LoaderOptimizationDirectoryString.GetRuntimeMethodsMCMkeysFault(machine.getManifestModulesetJustification, machine.OneWayAttributePreserveEventListnerObjectIdentity, machine.getAttributesIApplicationTrustManager) ? 1 : 0) * 4 + 7);
            }
            /// <summary>
            /// Starts DMByteTypeInfo for the current id and version with the folder, source and
            /// token, and checks whether its task is already finished. Done gives 1 * 2 + 8 = 10
            /// and pending gives 8, separating the direct GetResult path from the one that must
            /// suspend.
            /// </summary>
            private static void getAccountDomainSidsetUsageAllowed(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> availableFrameworks, ref System.Collections.Generic.IReadOnlyList<string> libraries, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception exception, ref SoapParameterAttributeGetPoint machine) {
                awaiter = LoaderOptimizationDirectoryString.DMByteTypeInfo(machine.getManifestModulesetJustification, machine.OneWayAttributePreserveEventListnerObjectIdentity, machine.getAttributesIApplicationTrustManager, machine.DestroyScoutRegisterInteropXmlElement, machine.PARAMFLAGFRETVALDynamicBase).GetAwaiter();
                next = ((awaiter.IsCompleted ? 1 : 0) * 2 + 8);
            }
            /// <summary>
            /// Leaves with exit code 31 and target 20, without touching state.
            /// </summary>
            private static void LeaseManagerPollTimeIsBackground(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> availableFrameworks, ref System.Collections.Generic.IReadOnlyList<string> libraries, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception exception, ref SoapParameterAttributeGetPoint machine) {
                exit = 31;
                target = 20;
            }
            /// <summary>
            /// First run of the machine: it fixes the folder, parses the project, settles the
            /// framework, collects the distinct references, creates the result list and opens the
            /// loop over them, then goes to step 4.
            /// </summary>
            private static void getRoleClaimTypesetBindingRedirects(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> availableFrameworks, ref System.Collections.Generic.IReadOnlyList<string> libraries, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception exception, ref SoapParameterAttributeGetPoint machine) {
                machine.getAttributesIApplicationTrustManager = LoaderOptimizationDirectoryString.SubcategoryMembershipEntryPrepareConstrainedRegionsNoOP();
                // XDocument.Parse builds the whole document in memory and throws XmlException on
                // malformed text.
                document = System.Xml.Linq.XDocument.Parse(machine.AceEnumeratorCodePage);
                // ?? means the document is consulted only when the caller passed null; an empty
                // string from the caller is kept as given.
                machine.StrongNameGetBlobFromImagegetDescription = machine.WaitAsyncUsageAllowed ?? LoaderOptimizationDirectoryString.CSharpSystemPageSize(document);
                // references is a materialised list, so the enumerator below walks a fixed set
                // even if the document changes.
                references = LoaderOptimizationDirectoryString.ErrorNotSupportedInComparableType(document);
                machine.InArgCountGuidArray = new System.Collections.Generic.List<GhostWriter.Packages.ResolvedPackage>();
                machine.TypeContractsAreForGetApplicationStateFilesystemLocation = references.GetEnumerator();
                next = 4;
            }
            /// <summary>
            /// Moves to step 4 without changing state.
            /// </summary>
            private static void ConstantsChannelServicesData(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> availableFrameworks, ref System.Collections.Generic.IReadOnlyList<string> libraries, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception exception, ref SoapParameterAttributeGetPoint machine) {
                next = 4;
            }
            /// <summary>
            /// Advances the reference enumerator with the same arithmetic as after adding a result:
            /// 6 for another reference, 15 at the end.
            /// </summary>
            private static void getVisualizerTypeNameWindowsBuiltInRole(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> availableFrameworks, ref System.Collections.Generic.IReadOnlyList<string> libraries, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception exception, ref SoapParameterAttributeGetPoint machine) {
                next = ((machine.TypeContractsAreForGetApplicationStateFilesystemLocation.MoveNext() ? 1 : 0) * -9 + 15);
            }
            /// <summary>
            /// Null-checks the reference enumerator before cleanup: present gives 0 * 1 + 18 = 18,
            /// null gives 19.
            /// </summary>
            private static void RemotingAssertCultureTypes(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> availableFrameworks, ref System.Collections.Generic.IReadOnlyList<string> libraries, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception exception, ref SoapParameterAttributeGetPoint machine) {
                next = ((machine.TypeContractsAreForGetApplicationStateFilesystemLocation != null ? 0 : 1) * 1 + 18);
            }
            /// <summary>
            /// First step of each MoveNext call: copies the state field into the local state and
            /// goes to step 1.
            /// </summary>
            private static void CurrentIntoBufferFriendAccessAllowedAttribute(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> availableFrameworks, ref System.Collections.Generic.IReadOnlyList<string> libraries, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception exception, ref SoapParameterAttributeGetPoint machine) {
                state = machine.IEnumSTOREASSEMBLYINSTALLATIONREFERENCECleanupWorkListElement;
                next = 1;
            }
            /// <summary>
            /// Leaves with exit code 24.
            /// </summary>
            private static void SkipSizeStargS(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> availableFrameworks, ref System.Collections.Generic.IReadOnlyList<string> libraries, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception exception, ref SoapParameterAttributeGetPoint machine) {
                exit = 24;
            }
            /// <summary>
            /// Runs once before the struct's first use.
            /// </summary>
            static SoapParameterAttributeGetPoint() => OemCommasetPrimaryIdentitySelector();
        }
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
        private partial struct opInequalityReadOnlyCollectionBase : System.Runtime.CompilerServices.IAsyncStateMachine {
            /// <summary>
            /// State of the download machine: -1 while running; 0, 1 or 2 while suspended on the
            /// resource lookup, the download or the extraction; -2 when finished.
            /// </summary>
            public int NativeOffsetReleaseTLibAttr;
            /// <summary>
            /// Builder that owns the returned task, the only channel through which this machine
            /// reports success or failure.
            /// </summary>
            public System.Runtime.CompilerServices.AsyncTaskMethodBuilder ResourceManagerGetSatelliteAssemblyFailedIBindableIterable;
            /// <summary>
            /// Package source address; a null value is tested before any repository is built.
            /// </summary>
            public string IntToStringgetXmlTypeName;
            /// <summary>
            /// Version text as passed in; it is parsed with NuGetVersion.TryParse for the identity,
            /// and also used lower-cased as written in the extraction folder name.
            /// </summary>
            public string DeclaredFieldssetHostContext;
            /// <summary>
            /// Package id used for the identity and for the extraction folder.
            /// </summary>
            public string FlowControlClientChannelSinkStack;
            /// <summary>
            /// Cancellation token forwarded to the resource lookup, the download and the
            /// extraction.
            /// </summary>
            public System.Threading.CancellationToken DayOfWeekRefanytype;
            /// <summary>
            /// Folder that receives the download and the extracted package.
            /// </summary>
            public string WindowsFoundationEventHandlerSetError;
            /// <summary>
            /// Logger passed to every NuGet call; it is NullLogger, so NuGet's messages are
            /// discarded.
            /// </summary>
            private NuGet.Common.ILogger getIsAbstractMethodCodeType;
            /// <summary>
            /// Cache context handed to the download context; dropped at completion.
            /// </summary>
            private NuGet.Protocol.Core.Types.SourceCacheContext NoFlagsGetManagedThunkForUnmanagedMethodPtr;
            /// <summary>
            /// Identity (id plus parsed version) of the package being fetched; cleared before the
            /// machine finishes.
            /// </summary>
            private NuGet.Packaging.Core.PackageIdentity DenySetInstanceGetByte;
            /// <summary>
            /// Download result holding the package stream and its status; disposed by a cleanup
            /// step and nulled afterwards.
            /// </summary>
            private NuGet.Protocol.Core.Types.DownloadResourceResult KerbSmartCardLogonGetNamespace;
            /// <summary>
            /// Awaiter parked while suspended in state 0, the resource lookup.
            /// </summary>
            private System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> setPercentDecimalSeparatorContextCallback;
            /// <summary>
            /// Awaiter parked while suspended in state 1, the download.
            /// </summary>
            private System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> HasInfoIsDirty;
            /// <summary>
            /// Awaiter parked while suspended in state 2, the extraction.
            /// </summary>
            private System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> EventBuilderSystemAclDefaulted;
            private static nint[] ShrUnRawDefaultValue;
            /// <summary>
            /// Takes the download result from the local awaiter, on the path where the download
            /// finished without suspending, and stores it in the field for later steps; then step
            /// 17.
            /// </summary>
            private static void GetSByteIIDGuid(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception innerError, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorMessage, ref System.Exception exception, ref opInequalityReadOnlyCollectionBase machine) {
                result = resultAwaiter.GetResult();
                machine.KerbSmartCardLogonGetNamespace = result;
                next = 17;
            }
            /// <summary>
            /// State 2 (resuming the extraction) gives 1 * 4 + 18 = 22; any other state gives 18.
            /// </summary>
            private static void addFirstChanceExceptionAes(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception innerError, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorMessage, ref System.Exception exception, ref opInequalityReadOnlyCollectionBase machine) {
                next = ((state == 2 ? 1 : 0) * 4 + 18);
            }
            /// <summary>
            /// Success completion: state becomes -2, the logger and cache context are dropped, and
            /// SetResult completes the task; the machine leaves with exit code 38.
            /// </summary>
            private static void CheckValueReadPermissionDayNames(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception innerError, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorMessage, ref System.Exception exception, ref opInequalityReadOnlyCollectionBase machine) {
                machine.NativeOffsetReleaseTLibAttr = -2;
                machine.getIsAbstractMethodCodeType = null;
                machine.NoFlagsGetManagedThunkForUnmanagedMethodPtr = null;
                machine.ResourceManagerGetSatelliteAssemblyFailedIBindableIterable.SetResult();
                exit = 38;
            }
            /// <summary>
            /// Parses the version text: success gives 1 * 1 + 8 = 9 with version set, failure gives
            /// 8. TryParse reports bad input through its return value instead of throwing.
            /// </summary>
            private static void PutDispPropertyGreaterThan(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception innerError, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorMessage, ref System.Exception exception, ref opInequalityReadOnlyCollectionBase machine) {
                next = ((NuGet.Versioning.NuGetVersion.TryParse(machine.DeclaredFieldssetHostContext, out version) ? 1 : 0) * 1 + 8);
            }
            /// <summary>
            /// A download result gives 0 * 1 + 26 = 26, none gives 27.
            /// </summary>
            private static void PublicNextChannelSink(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception innerError, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorMessage, ref System.Exception exception, ref opInequalityReadOnlyCollectionBase machine) {
                next = ((machine.KerbSmartCardLogonGetNamespace != null ? 0 : 1) * 1 + 26);
            }
            /// <summary>
            /// Path resolver that puts a package under root/id/version with the id and the version
            /// text lower-cased, the same layout the folder probes in this class look for.
            /// </summary>
            private sealed class LowerCaseVersionFolderResolver : global::NuGet.Packaging.PackagePathResolver
            {
                /// <summary>
                /// Root folder below which each package folder is created.
                /// </summary>
                private readonly string _root;
                /// <summary>
                /// Version text kept as given, so "1.0" stays "1.0" instead of becoming "1.0.0".
                /// </summary>
                private readonly string _version;
                /// <summary>
                /// Passes true to the base constructor's side-by-side flag; only GetInstallPath is
                /// replaced, and other base members keep the base behaviour.
                /// </summary>
                public LowerCaseVersionFolderResolver(string root, string version) : base(root, true) { _root = root; _version = version; }
                /// <summary>
                /// Uses the stored version text instead of the identity's parsed version: id
                /// "My.Lib" and version "1.0-Beta" under root "out" give "out/my.lib/1.0-beta".
                /// </summary>
                public override string GetInstallPath(global::NuGet.Packaging.Core.PackageIdentity packageIdentity) => global::System.IO.Path.Combine(_root, packageIdentity.Id.ToLowerInvariant(), _version.ToLowerInvariant());
            }
            /// <summary>
            /// Extracts the downloaded package into the output folder. It loads the default NuGet
            /// settings, builds the resolver and extraction context, and starts ExtractPackageAsync
            /// on the result's stream; a finished task gives 1 * 2 + 21 = 23, a pending one 21.
            /// </summary>
            private static void YellowsetCurrencyDecimalSeparator(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception innerError, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorMessage, ref System.Exception exception, ref opInequalityReadOnlyCollectionBase machine) {
                settings = NuGet.Configuration.Settings.LoadDefaultSettings(default);
                // The resolver writes the lower-cased id/version folder (the version as written)
                // that the lookups probe.
                pathResolver = new LowerCaseVersionFolderResolver(machine.WindowsFoundationEventHandlerSetError, machine.DeclaredFieldssetHostContext);
                // The context keeps NuGet's default v3 save mode, leaves XML documentation files
                // out, and takes its signing policy from the loaded settings.
                extractionContext = new NuGet.Packaging.PackageExtractionContext(NuGet.Packaging.PackageSaveMode.Defaultv3, NuGet.Packaging.XmlDocFileSaveMode.Skip, NuGet.Packaging.Signing.ClientPolicyContext.GetClientPolicy(settings, machine.getIsAbstractMethodCodeType), machine.getIsAbstractMethodCodeType);
                string packageSource = machine.KerbSmartCardLogonGetNamespace.PackageSource;
                System.IO.Stream packageStream = machine.KerbSmartCardLogonGetNamespace.PackageStream;
                // An empty Guid is passed as the parent id of the extraction call.
                parentId = default;
                extractAwaiter = NuGet.Packaging.PackageExtractor.ExtractPackageAsync(packageSource, packageStream, pathResolver, extractionContext, machine.DayOfWeekRefanytype, parentId).GetAwaiter();
                next = ((extractAwaiter.IsCompleted ? 1 : 0) * 2 + 21);
            }
            /// <summary>
            /// A pending await (state 0, 1 or 2) gives ((0 - 1) * -1 * 3 + 2) = 5. Any other value
            /// gives 2: cast to uint, -1 becomes 4294967295, so one comparison catches both
            /// negative and too-large states.
            /// </summary>
            private static void EastAsianLunisolarCalendarpUint(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception innerError, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorMessage, ref System.Exception exception, ref opInequalityReadOnlyCollectionBase machine) {
                next = (((uint)state > 2u ? 1 : 0) + -1) * -1 * 3 + 2;
            }
            /// <summary>
            /// Path taken when extraction finished without suspending: GetResult rethrows any
            /// extraction failure, and the returned file list is discarded. Leaves with exit code
            /// 40 and target 28.
            /// </summary>
            private static void ApplicationTrustEnumeratorImportAsItanium(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception innerError, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorMessage, ref System.Exception exception, ref opInequalityReadOnlyCollectionBase machine) {
                extractAwaiter.GetResult();
                exit = 40;
                target = 28;
            }
            /// <summary>
            /// Suspends on the resource lookup. State 0 and the parked awaiter are stored before
            /// AwaitUnsafeOnCompleted so the resumed run finds them, then the run leaves with exit
            /// code 40 and target 33.
            /// </summary>
            private static void setAppDomainInitializerBinder(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception innerError, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorMessage, ref System.Exception exception, ref opInequalityReadOnlyCollectionBase machine) {
                state = machine.NativeOffsetReleaseTLibAttr = 0;
                machine.setPercentDecimalSeparatorContextCallback = resourceAwaiter;
                machine.ResourceManagerGetSatelliteAssemblyFailedIBindableIterable.AwaitUnsafeOnCompleted(ref resourceAwaiter, ref machine);
                exit = 40;
                target = 33;
            }
            /// <summary>
            /// A null source gives 0 * 1 + 3 = 3; a given source gives 4.
            /// </summary>
            private static void CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGgetGuarantees(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception innerError, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorMessage, ref System.Exception exception, ref opInequalityReadOnlyCollectionBase machine) {
                next = ((machine.IntToStringgetXmlTypeName == null ? 0 : 1) * 1 + 3);
            }
            /// <summary>
            /// Resume dispatch: states 0, 1 and 2 map to 34, 35 and 36 (state + 34), and any other
            /// state maps to 37. For -1 the sum is -1 - (-4) * 1 + 34 = 37.
            /// </summary>
            private static void ControlKeyStateResourceManagerLookingForResourceSet(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception innerError, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorMessage, ref System.Exception exception, ref opInequalityReadOnlyCollectionBase machine) {
                int resumePoint = state;
                next = resumePoint - (resumePoint - 3) * ((uint)resumePoint > 2u ? 1 : 0) + 34;
            }
            /// <summary>
            /// Resumes after the resource lookup: the parked awaiter is restored and reset, state
            /// returns to -1, and GetResult rethrows any lookup failure. It then starts the
            /// download of the identity with a fresh download context; finished gives 15, pending
            /// 13.
            /// </summary>
            private static void getIsEnabledPARAMFLAGFOPT(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception innerError, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorMessage, ref System.Exception exception, ref opInequalityReadOnlyCollectionBase machine) {
                resourceAwaiter = machine.setPercentDecimalSeparatorContextCallback;
                machine.setPercentDecimalSeparatorContextCallback = default;
                state = machine.NativeOffsetReleaseTLibAttr = -1;
                NuGet.Protocol.Core.Types.DownloadResource resource = resourceAwaiter.GetResult();
                downloadContext = new NuGet.Protocol.Core.Types.PackageDownloadContext(machine.NoFlagsGetManagedThunkForUnmanagedMethodPtr);
                // The output folder is the folder argument of the download call, so the downloaded
                // package is stored under the same folder it is later extracted into.
                resultAwaiter = resource.GetDownloadResourceResultAsync(machine.DenySetInstanceGetByte, downloadContext, machine.WindowsFoundationEventHandlerSetError, machine.getIsAbstractMethodCodeType, machine.DayOfWeekRefanytype).GetAwaiter();
                next = ((resultAwaiter.IsCompleted ? 1 : 0) * 2 + 13);
            }
            /// <summary>
            /// Disposes the download result, releasing its package stream, and leaves with exit
            /// code 42.
            /// </summary>
            private static void BufferWidthColorMask(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception innerError, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorMessage, ref System.Exception exception, ref opInequalityReadOnlyCollectionBase machine) {
                machine.KerbSmartCardLogonGetNamespace.Dispose();
                exit = 42;
            }
            /// <summary>
            /// Failure completion: the caught error is recorded, state becomes -2, the logger and
            /// cache context are dropped, and SetException faults the task; leaves with exit code
            /// 40 and target 33.
            /// </summary>
            private static void ChannelSinkChainNoOptimization(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception innerError, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorMessage, ref System.Exception exception, ref opInequalityReadOnlyCollectionBase machine) {
                exception = error;
                machine.NativeOffsetReleaseTLibAttr = -2;
                machine.getIsAbstractMethodCodeType = null;
                machine.NoFlagsGetManagedThunkForUnmanagedMethodPtr = null;
                machine.ResourceManagerGetSatelliteAssemblyFailedIBindableIterable.SetException(exception);
                exit = 40;
                target = 33;
            }
            /// <summary>
            /// Moves to step 17 without changing state.
            /// </summary>
            private static void UseSaltgetXmlNameSpace(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception innerError, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorMessage, ref System.Exception exception, ref opInequalityReadOnlyCollectionBase machine) {
                next = 17;
            }
            /// <summary>
            /// Builds a repository for the source with NuGet's core v3 providers, sets the identity
            /// from the id and parsed version, and asks for its download resource. A finished
            /// lookup gives 1 * 2 + 10 = 12, a pending one 10.
            /// </summary>
            private static void DemandPopDirectionalFormat(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception innerError, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorMessage, ref System.Exception exception, ref opInequalityReadOnlyCollectionBase machine) {
                providers = NuGet.Protocol.Core.Types.Repository.Provider.GetCoreV3();
                NuGet.Protocol.Core.Types.SourceRepository repository = new NuGet.Protocol.Core.Types.SourceRepository(new NuGet.Configuration.PackageSource(machine.IntToStringgetXmlTypeName), providers);
                machine.DenySetInstanceGetByte = new NuGet.Packaging.Core.PackageIdentity(machine.FlowControlClientChannelSinkStack, version);
                resourceAwaiter = repository.GetResourceAsync<NuGet.Protocol.Core.Types.DownloadResource>(machine.DayOfWeekRefanytype).GetAwaiter();
                next = ((resourceAwaiter.IsCompleted ? 1 : 0) * 2 + 10);
            }
            /// <summary>
            /// Leaves with exit code 42.
            /// </summary>
            private static void MessageMTAThreadAttribute(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception innerError, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorMessage, ref System.Exception exception, ref opInequalityReadOnlyCollectionBase machine) {
                exit = 42;
            }
            /// <summary>
            /// Suspends on the download: state 1 and the parked awaiter are stored first, then
            /// AwaitUnsafeOnCompleted; leaves with exit code 40 and target 33.
            /// </summary>
            private static void LoadHintcPropertiesToSet(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception innerError, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorMessage, ref System.Exception exception, ref opInequalityReadOnlyCollectionBase machine) {
                state = machine.NativeOffsetReleaseTLibAttr = 1;
                machine.HasInfoIsDirty = resultAwaiter;
                machine.ResourceManagerGetSatelliteAssemblyFailedIBindableIterable.AwaitUnsafeOnCompleted(ref resultAwaiter, ref machine);
                exit = 40;
                target = 33;
            }
            /// <summary>
            /// Path taken when the resource lookup finished without suspending. GetResult rethrows
            /// any lookup failure, and the download starts as on the resume path; finished gives
            /// 15, pending 13.
            /// </summary>
            private static void ApplicationgetAutoFlush(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception innerError, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorMessage, ref System.Exception exception, ref opInequalityReadOnlyCollectionBase machine) {
                NuGet.Protocol.Core.Types.DownloadResource resource = resourceAwaiter.GetResult();
                downloadContext = new NuGet.Protocol.Core.Types.PackageDownloadContext(machine.NoFlagsGetManagedThunkForUnmanagedMethodPtr);
                resultAwaiter = resource.GetDownloadResourceResultAsync(machine.DenySetInstanceGetByte, downloadContext, machine.WindowsFoundationEventHandlerSetError, machine.getIsAbstractMethodCodeType, machine.DayOfWeekRefanytype).GetAwaiter();
                next = ((resultAwaiter.IsCompleted ? 1 : 0) * 2 + 13);
            }
            /// <summary>
            /// State below 0 gives ((1 - 1) * -1 * 2 + 25) = 25; otherwise ((0 - 1) * -1 * 2 + 25)
            /// = 27.
            /// </summary>
            private static void DebugActivityIdCodePageIndex(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception innerError, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorMessage, ref System.Exception exception, ref opInequalityReadOnlyCollectionBase machine) {
                next = ((state < 0 ? 1 : 0) + -1) * -1 * 2 + 25;
            }
            /// <summary>
            /// First step of each MoveNext call: copies the state field into the local state and
            /// goes to step 1.
            /// </summary>
            private static void GetBaseDefinitionTaskScheduler(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception innerError, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorMessage, ref System.Exception exception, ref opInequalityReadOnlyCollectionBase machine) {
                state = machine.NativeOffsetReleaseTLibAttr;
                next = 1;
            }
            /// <summary>
            /// Moves to step 6 without changing state.
            /// </summary>
            private static void FoundDayPatternFlagIsNetFxLegacySecurityPolicy(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception innerError, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorMessage, ref System.Exception exception, ref opInequalityReadOnlyCollectionBase machine) {
                next = 6;
            }
            /// <summary>
            /// Hands the heap copy of the machine to the builder, as
            /// IAsyncStateMachine.SetStateMachine requires.
            /// </summary>
            private static void SystemDefinedImplDigitValues(ref int next, ref int exit, ref int target, ref opInequalityReadOnlyCollectionBase machine, System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) {
                machine.ResourceManagerGetSatelliteAssemblyFailedIBindableIterable.SetStateMachine(stateMachine);
                exit = 0;
            }
            /// <summary>
            /// Leaves with exit code 40 and target 32.
            /// </summary>
            private static void RuntimeCompatibilityAttributeGetType(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception innerError, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorMessage, ref System.Exception exception, ref opInequalityReadOnlyCollectionBase machine) {
                exit = 40;
                target = 32;
            }
            /// <summary>
            /// Drops the identity and the download result so the finished machine no longer refers
            /// to them; leaves with exit code 40 and target 30.
            /// </summary>
            private static void PInvokeMapHasLookedForOverride(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception innerError, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorMessage, ref System.Exception exception, ref opInequalityReadOnlyCollectionBase machine) {
                machine.DenySetInstanceGetByte = null;
                machine.KerbSmartCardLogonGetNamespace = null;
                exit = 40;
                target = 30;
            }
            /// <summary>
            /// Resumes after the download: the parked awaiter is restored and reset, state returns
            /// to -1, GetResult rethrows any download failure, and the result is stored before step
            /// 17.
            /// </summary>
            private static void IConstructionCallMessageFormatStubInfo(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception innerError, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorMessage, ref System.Exception exception, ref opInequalityReadOnlyCollectionBase machine) {
                resultAwaiter = machine.HasInfoIsDirty;
                machine.HasInfoIsDirty = default;
                state = machine.NativeOffsetReleaseTLibAttr = -1;
                result = resultAwaiter.GetResult();
                machine.KerbSmartCardLogonGetNamespace = result;
                next = 17;
            }
            /// <summary>
            /// Leaves with exit code 38.
            /// </summary>
            private static void IEnumSTOREDEPLOYMENTMETADATAPROPERTYIsEmpty(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception innerError, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorMessage, ref System.Exception exception, ref opInequalityReadOnlyCollectionBase machine) {
                exit = 38;
            }
            /// <summary>
            /// Resumes after the extraction: the parked awaiter is restored and reset, state
            /// returns to -1, and GetResult rethrows any extraction failure; leaves with exit code
            /// 40 and target 28.
            /// </summary>
            private static void GetResourceDatagetPositionPointer(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception innerError, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorMessage, ref System.Exception exception, ref opInequalityReadOnlyCollectionBase machine) {
                extractAwaiter = machine.EventBuilderSystemAclDefaulted;
                machine.EventBuilderSystemAclDefaulted = default;
                state = machine.NativeOffsetReleaseTLibAttr = -1;
                extractAwaiter.GetResult();
                exit = 40;
                target = 28;
            }
            /// <summary>
            /// Sets up the shared NuGet collaborators before any call: a logger that discards
            /// messages and a fresh source cache context; then step 6.
            /// </summary>
            private static void IsCreatedIDispatch(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception innerError, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorMessage, ref System.Exception exception, ref opInequalityReadOnlyCollectionBase machine) {
                machine.getIsAbstractMethodCodeType = NuGet.Common.NullLogger.Instance;
                machine.NoFlagsGetManagedThunkForUnmanagedMethodPtr = new NuGet.Protocol.Core.Types.SourceCacheContext();
                next = 6;
            }
            /// <summary>
            /// Suspends on the extraction: state 2 and the parked awaiter are stored first, then
            /// AwaitUnsafeOnCompleted; leaves with exit code 40 and target 33.
            /// </summary>
            private static void SetMaxThreadsClaimTypes(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception innerError, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorMessage, ref System.Exception exception, ref opInequalityReadOnlyCollectionBase machine) {
                state = machine.NativeOffsetReleaseTLibAttr = 2;
                machine.EventBuilderSystemAclDefaulted = extractAwaiter;
                machine.ResourceManagerGetSatelliteAssemblyFailedIBindableIterable.AwaitUnsafeOnCompleted(ref extractAwaiter, ref machine);
                exit = 40;
                target = 33;
            }
            /// <summary>
            /// Only an Available status counts as success and gives 1 * 1 + 19 = 20; any other
            /// status, such as NotFound, gives 19.
            /// </summary>
            private static void setDigitSubstitutionEnumAssemblies(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception innerError, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorMessage, ref System.Exception exception, ref opInequalityReadOnlyCollectionBase machine) {
                next = ((machine.KerbSmartCardLogonGetNamespace.Status == NuGet.Protocol.Core.Types.DownloadResourceResultStatus.Available ? 1 : 0) * 1 + 19);
            }
            static opInequalityReadOnlyCollectionBase() => setInitialLeaseTimeSetMarshal();
        }
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
        private partial struct getParamValuesOtherSymbol : System.Runtime.CompilerServices.IAsyncStateMachine {
            /// <summary>
            /// State of the third machine: -1 running; 0, 1 or 2 while suspended at one of its
            /// three awaits of a package list; -2 finished.
            /// </summary>
            public int getSectionIDtypeName;
            /// <summary>
            /// Builder that owns the returned task, which carries no value.
            /// </summary>
            public System.Runtime.CompilerServices.AsyncTaskMethodBuilder PtrInvalidOperationEmptyQueue;
            /// <summary>
            /// Single awaiter slot shared by all three await points; only one await is pending at a
            /// time, so one field is enough.
            /// </summary>
            private System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> GetDayOfMonthGetEnvoySink;
            private static nint[] WritableTypeMaximumConcurrencyLevel;
            /// <summary>
            /// Moves to step 21 without changing state.
            /// </summary>
            private static void FileStreamAsyncResultgetIsRightToLeft(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref string text, ref System.Threading.CancellationToken token, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception firstError, ref string firstText, ref GhostWriter.Packages.PackageResolutionException firstFailure, ref System.Exception secondError, ref string secondText, ref CMSASSEMBLYDEPLOYMENTFLAGINSTALLsetApplicationName secondFailure, ref System.Exception thirdError, ref string thirdText, ref GhostWriter.Build.HintPathResolutionException thirdFailure, ref System.Exception fourthError, ref System.Exception exception, ref getParamValuesOtherSymbol machine) {
                next = 21;
            }
            /// <summary>
            /// Success completion: state becomes -2 and SetResult completes the task; leaves with
            /// exit code 40.
            /// </summary>
            private static void SynchronizedRtFieldInfo(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref string text, ref System.Threading.CancellationToken token, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception firstError, ref string firstText, ref GhostWriter.Packages.PackageResolutionException firstFailure, ref System.Exception secondError, ref string secondText, ref CMSASSEMBLYDEPLOYMENTFLAGINSTALLsetApplicationName secondFailure, ref System.Exception thirdError, ref string thirdText, ref GhostWriter.Build.HintPathResolutionException thirdFailure, ref System.Exception fourthError, ref System.Exception exception, ref getParamValuesOtherSymbol machine) {
                machine.getSectionIDtypeName = -2;
                machine.PtrInvalidOperationEmptyQueue.SetResult();
                exit = 40;
            }
            /// <summary>
            /// State 2 gives 1 * 2 + 22 = 24; any other state gives 22.
            /// </summary>
            private static void GetOutArgNameRuntimeAssembly(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref string text, ref System.Threading.CancellationToken token, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception firstError, ref string firstText, ref GhostWriter.Packages.PackageResolutionException firstFailure, ref System.Exception secondError, ref string secondText, ref CMSASSEMBLYDEPLOYMENTFLAGINSTALLsetApplicationName secondFailure, ref System.Exception thirdError, ref string thirdText, ref GhostWriter.Build.HintPathResolutionException thirdFailure, ref System.Exception fourthError, ref System.Exception exception, ref getParamValuesOtherSymbol machine) {
                next = ((state == 2 ? 1 : 0) * 2 + 22);
            }
            /// <summary>
            /// State 1 gives 1 * 2 + 13 = 15; any other state gives 13.
            /// </summary>
            private static void TaskScheduledCompressedStack(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref string text, ref System.Threading.CancellationToken token, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception firstError, ref string firstText, ref GhostWriter.Packages.PackageResolutionException firstFailure, ref System.Exception secondError, ref string secondText, ref CMSASSEMBLYDEPLOYMENTFLAGINSTALLsetApplicationName secondFailure, ref System.Exception thirdError, ref string thirdText, ref GhostWriter.Build.HintPathResolutionException thirdFailure, ref System.Exception fourthError, ref System.Exception exception, ref getParamValuesOtherSymbol machine) {
                next = ((state == 1 ? 1 : 0) * 2 + 13);
            }
            /// <summary>
            /// Suspends at the first await: state 0 and the parked awaiter are stored before
            /// AwaitUnsafeOnCompleted; leaves with exit code 43 and target 35.
            /// </summary>
            private static void EndGetRequestStreamBgtUn(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref string text, ref System.Threading.CancellationToken token, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception firstError, ref string firstText, ref GhostWriter.Packages.PackageResolutionException firstFailure, ref System.Exception secondError, ref string secondText, ref CMSASSEMBLYDEPLOYMENTFLAGINSTALLsetApplicationName secondFailure, ref System.Exception thirdError, ref string thirdText, ref GhostWriter.Build.HintPathResolutionException thirdFailure, ref System.Exception fourthError, ref System.Exception exception, ref getParamValuesOtherSymbol machine) {
                state = machine.getSectionIDtypeName = 0;
                machine.GetDayOfMonthGetEnvoySink = awaiter;
                machine.PtrInvalidOperationEmptyQueue.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exit = 43;
                target = 35;
            }
            /// <summary>
            /// Leaves with exit code 40.
            /// </summary>
            private static void ResourceLocatorPoprefpopi(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref string text, ref System.Threading.CancellationToken token, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception firstError, ref string firstText, ref GhostWriter.Packages.PackageResolutionException firstFailure, ref System.Exception secondError, ref string secondText, ref CMSASSEMBLYDEPLOYMENTFLAGINSTALLsetApplicationName secondFailure, ref System.Exception thirdError, ref string thirdText, ref GhostWriter.Build.HintPathResolutionException thirdFailure, ref System.Exception fourthError, ref System.Exception exception, ref getParamValuesOtherSymbol machine) {
                exit = 40;
            }
            /// <summary>
            /// Hands the heap copy of the machine to the builder, as
            /// IAsyncStateMachine.SetStateMachine requires.
            /// </summary>
            private static void NewKeysetEnumName(ref int next, ref int exit, ref int target, ref getParamValuesOtherSymbol machine, System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) {
                machine.PtrInvalidOperationEmptyQueue.SetStateMachine(stateMachine);
                exit = 0;
            }
            /// <summary>
            /// Resume dispatch: states 0, 1 and 2 map to 36, 37 and 38, and anything else maps to
            /// 39. For -1: -1 - (-4) * 1 + 36 = 39.
            /// </summary>
            private static void getIsSecurityCriticalCgtUn(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref string text, ref System.Threading.CancellationToken token, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception firstError, ref string firstText, ref GhostWriter.Packages.PackageResolutionException firstFailure, ref System.Exception secondError, ref string secondText, ref CMSASSEMBLYDEPLOYMENTFLAGINSTALLsetApplicationName secondFailure, ref System.Exception thirdError, ref string thirdText, ref GhostWriter.Build.HintPathResolutionException thirdFailure, ref System.Exception fourthError, ref System.Exception exception, ref getParamValuesOtherSymbol machine) {
                int resumePoint = state;
                next = resumePoint - (resumePoint - 3) * ((uint)resumePoint > 2u ? 1 : 0) + 36;
            }
            /// <summary>
            /// Failure completion: the caught error is recorded, state becomes -2, and SetException
            /// faults the task; leaves with exit code 43 and target 35.
            /// </summary>
            private static void TokenImpersonationLevelgetIsTypeSpec(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref string text, ref System.Threading.CancellationToken token, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception firstError, ref string firstText, ref GhostWriter.Packages.PackageResolutionException firstFailure, ref System.Exception secondError, ref string secondText, ref CMSASSEMBLYDEPLOYMENTFLAGINSTALLsetApplicationName secondFailure, ref System.Exception thirdError, ref string thirdText, ref GhostWriter.Build.HintPathResolutionException thirdFailure, ref System.Exception fourthError, ref System.Exception exception, ref getParamValuesOtherSymbol machine) {
                exception = error;
                machine.getSectionIDtypeName = -2;
                machine.PtrInvalidOperationEmptyQueue.SetException(exception);
                exit = 43;
                target = 35;
            }
            /// <summary>
            /// Suspends at the second await with state 1, storing the awaiter first; leaves with
            /// exit code 43 and target 35.
            /// </summary>
            private static void actiongetContentType(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref string text, ref System.Threading.CancellationToken token, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception firstError, ref string firstText, ref GhostWriter.Packages.PackageResolutionException firstFailure, ref System.Exception secondError, ref string secondText, ref CMSASSEMBLYDEPLOYMENTFLAGINSTALLsetApplicationName secondFailure, ref System.Exception thirdError, ref string thirdText, ref GhostWriter.Build.HintPathResolutionException thirdFailure, ref System.Exception fourthError, ref System.Exception exception, ref getParamValuesOtherSymbol machine) {
                state = machine.getSectionIDtypeName = 1;
                machine.GetDayOfMonthGetEnvoySink = awaiter;
                machine.PtrInvalidOperationEmptyQueue.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exit = 43;
                target = 35;
            }
            /// <summary>
            /// Leaves with exit code 43 and target 34.
            /// </summary>
            private static void NotSupportedValueCollectionSetJAPAN(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref string text, ref System.Threading.CancellationToken token, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception firstError, ref string firstText, ref GhostWriter.Packages.PackageResolutionException firstFailure, ref System.Exception secondError, ref string secondText, ref CMSASSEMBLYDEPLOYMENTFLAGINSTALLsetApplicationName secondFailure, ref System.Exception thirdError, ref string thirdText, ref GhostWriter.Build.HintPathResolutionException thirdFailure, ref System.Exception fourthError, ref System.Exception exception, ref getParamValuesOtherSymbol machine) {
                exit = 43;
                target = 34;
            }
            /// <summary>
            /// First step of each MoveNext call: copies the state field into the local state and
            /// goes to step 1.
            /// </summary>
            private static void SystemThreadingThreadLocalDebugViewFileName(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref string text, ref System.Threading.CancellationToken token, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception firstError, ref string firstText, ref GhostWriter.Packages.PackageResolutionException firstFailure, ref System.Exception secondError, ref string secondText, ref CMSASSEMBLYDEPLOYMENTFLAGINSTALLsetApplicationName secondFailure, ref System.Exception thirdError, ref string thirdText, ref GhostWriter.Build.HintPathResolutionException thirdFailure, ref System.Exception fourthError, ref System.Exception exception, ref getParamValuesOtherSymbol machine) {
                state = machine.getSectionIDtypeName;
                next = 1;
            }
            /// <summary>
            /// Suspends at the third await with state 2, storing the awaiter first; leaves with
            /// exit code 43 and target 35.
            /// </summary>
            private static void IMuiResourceTypeIdStringEntryVTFILETIME(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref string text, ref System.Threading.CancellationToken token, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception firstError, ref string firstText, ref GhostWriter.Packages.PackageResolutionException firstFailure, ref System.Exception secondError, ref string secondText, ref CMSASSEMBLYDEPLOYMENTFLAGINSTALLsetApplicationName secondFailure, ref System.Exception thirdError, ref string thirdText, ref GhostWriter.Build.HintPathResolutionException thirdFailure, ref System.Exception fourthError, ref System.Exception exception, ref getParamValuesOtherSymbol machine) {
                state = machine.getSectionIDtypeName = 2;
                machine.GetDayOfMonthGetEnvoySink = awaiter;
                machine.PtrInvalidOperationEmptyQueue.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exit = 43;
                target = 35;
            }
            /// <summary>
            /// Moves to step 4 without changing state.
            /// </summary>
            private static void GetNamesNativeRegister(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref string text, ref System.Threading.CancellationToken token, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception firstError, ref string firstText, ref GhostWriter.Packages.PackageResolutionException firstFailure, ref System.Exception secondError, ref string secondText, ref CMSASSEMBLYDEPLOYMENTFLAGINSTALLsetApplicationName secondFailure, ref System.Exception thirdError, ref string thirdText, ref GhostWriter.Build.HintPathResolutionException thirdFailure, ref System.Exception fourthError, ref System.Exception exception, ref getParamValuesOtherSymbol machine) {
                next = 4;
            }
            /// <summary>
            /// State 0 gives 1 * 2 + 5 = 7; any other state gives 5.
            /// </summary>
            private static void SetCOMIUnknownAreAccessRulesProtected(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref string text, ref System.Threading.CancellationToken token, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception firstError, ref string firstText, ref GhostWriter.Packages.PackageResolutionException firstFailure, ref System.Exception secondError, ref string secondText, ref CMSASSEMBLYDEPLOYMENTFLAGINSTALLsetApplicationName secondFailure, ref System.Exception thirdError, ref string thirdText, ref GhostWriter.Build.HintPathResolutionException thirdFailure, ref System.Exception fourthError, ref System.Exception exception, ref getParamValuesOtherSymbol machine) {
                next = ((state == 0 ? 1 : 0) * 2 + 5);
            }
            /// <summary>
            /// Moves to step 12 without changing state.
            /// </summary>
            private static void ModifierLetterWarningLevel(ref int next, ref int exit, ref int target, System.Exception error, ref int state, ref object boxed, ref string text, ref System.Threading.CancellationToken token, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results, ref System.Exception firstError, ref string firstText, ref GhostWriter.Packages.PackageResolutionException firstFailure, ref System.Exception secondError, ref string secondText, ref CMSASSEMBLYDEPLOYMENTFLAGINSTALLsetApplicationName secondFailure, ref System.Exception thirdError, ref string thirdText, ref GhostWriter.Build.HintPathResolutionException thirdFailure, ref System.Exception fourthError, ref System.Exception exception, ref getParamValuesOtherSymbol machine) {
                next = 12;
            }
            /// <summary>
            /// Runs once before the struct's first use.
            /// </summary>
            static getParamValuesOtherSymbol() => LdlenLocalVariables();
        }
    }
}
