/*
 * Locates NuGet packages for (id, version) pairs read from XML text, downloads and extracts any
 * that are not on disk, and builds path maps and single values from XML elements. The work is
 * split into small static steps that share their locals through ref parameters. Each step reports
 * what comes next by writing a step number into next, or values into exit and resume.
 * CreateFallbackBufferCustomAttributeData walks the pairs and collects ResolvedPackage records,
 * StoppedCanTransformMultipleBlocks fetches one package from a v3 source and extracts it, and
 * setFaultStringRecordArrayElementFixup awaits list results at up to three points. Folder probes
 * lower-case the id and version under a root folder.
 */
global using System;
global using System.Globalization;
global using System.Runtime.CompilerServices;
global using System.IO;
global using System.Runtime.InteropServices;
global using System.Reflection;
global using System.Threading.Tasks;
global using System.Collections.Generic;
global using System.Text.RegularExpressions;
global using System.Linq;
global using System.Xml.Linq;
global using System.Threading;
global using System.Diagnostics;
global using NuGet.Versioning;
global using NuGet.Protocol;
global using NuGet.Configuration;
global using NuGet.Common;
global using NuGet.Protocol.Core.Types;
global using NuGet.Packaging;
global using NuGet.Packaging.Core;
using setAppDomainInitializerArgumentsgetStructLayoutAttribute = GhostWriter.Packages.ResolvedPackage;
namespace GhostWriter.getSHADateTimeOffsetMarshaler;
static partial class VARFLAGFHIDDENResolveEventArgs
{
    /// <summary>
    /// Runs getConfiguredGuidIsAttached once, before the first use of any static member of this
    /// class, as the runtime does for static constructors. If that call throws, every later access
    /// to the class fails with TypeInitializationException.
    /// </summary>
    static VARFLAGFHIDDENResolveEventArgs() => getConfiguredGuidIsAttached();
    private static nint[] MethodSignatureInArraySetScopeRange;
    /// <summary>
    /// Prepares the second folder pass without scanning a directory: it creates an empty
    /// secondaryFolders list and an enumerator over candidateFolders with duplicates removed, then
    /// selects step 48 to walk it. The returned list is null; the useful outputs are the ref slots.
    /// FinishgetArgumentCount does the same set-up after first adding the subdirectories of
    /// searchFolder.
    /// </summary>
    private static IReadOnlyList<string> UseMachineKeyStoregetAccessEntries(ref int next, ref int exit, ref int resume, System.Exception error, ref string packageFolder, ref List<string> primaryFolders, ref List<string> candidateFolders, ref object boxed, ref string name, ref string searchFolder, ref List<string> secondaryFolders, ref IEnumerator<string> folderEnumerator, ref string currentFolder, string rootFolder, string packageId, string version, ref IReadOnlyList<string> secondaryResult, string framework) {
        List<string> folders = [];
        secondaryFolders = folders;
        // Distinct is deferred, so candidateFolders is only read on the first MoveNext. Adding to
        // the list while this enumerator is live makes List<T> throw InvalidOperationException.
        // Strings are compared case-sensitively, so "Lib" and "lib" both survive.
        IEnumerator<string> enumerator = candidateFolders.Distinct().GetEnumerator();
        folderEnumerator = enumerator;
        next = 48;
        return default;
    }
    /// <summary>
    /// Ends the folder lookup by returning current unchanged, with exit 0; folder is not read.
    /// SynchronizedsetEventHandleIntPtr is the sibling ending that returns folder instead.
    /// </summary>
    private static string InstanceTransformMetadataSize(ref int next, ref int exit, ref int resume, ref object boxed, ref string current, ref string folder) {
        string result = current;
        exit = 0;
        return result;
    }
    /// <summary>
    /// Reads the global packages folder from NuGet's default settings and branches on it, keeping
    /// the value in folder whichever way the branch goes. LoadDefaultSettings reads the NuGet
    /// configuration files on each call; nothing is cached here.
    /// </summary>
    private static string EndEventStsfld(ref int next, ref int exit, ref int resume, ref object boxed, ref string current, ref string folder) {
        var globalFolder = NuGet.Configuration.SettingsUtility.GetGlobalPackagesFolder(NuGet.Configuration.Settings.LoadDefaultSettings(null));
        folder = globalFolder;
        // Example: a folder of "" or "   " gives 1*1+32 = 33, and a real path gives 0*1+32 = 32.
        // IsNullOrWhiteSpace also treats null as blank.
        next = (string.IsNullOrWhiteSpace(folder) ? 1 : 0) * 1 + 32;
        return default;
    }
    /// <summary>
    /// Ends the folder search with nothing found. Both the returned list and secondaryResult are
    /// empty arrays, not null, so a consumer can enumerate them without a null check. Array.Empty
    /// hands back one shared instance, so this path allocates nothing.
    /// </summary>
    private static IReadOnlyList<string> DoNotVerifygetLastWriteTimeUtc(ref int next, ref int exit, ref int resume, System.Exception error, ref string packageFolder, ref List<string> primaryFolders, ref List<string> candidateFolders, ref object boxed, ref string name, ref string searchFolder, ref List<string> secondaryFolders, ref IEnumerator<string> folderEnumerator, ref string currentFolder, string rootFolder, string packageId, string version, ref IReadOnlyList<string> secondaryResult, string framework) {
        secondaryResult = Array.Empty<string>();
        string[] result = Array.Empty<string>();
        exit = 0;
        return result;
    }
    /// <summary>
    /// One ending of the entries loop: writes 6 into exit and 68 into resume, leaves next as it
    /// was, and leaves the entries enumerator undisposed.
    /// </summary>
    private static void GetInterfacesgetLocalType(ref int next, ref int exit, ref int resume, System.Exception error, ref object boxed, ref string text, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry)
    {
        exit = 6;
        resume = 68;
    }
    /// <summary>
    /// Extracts distinct string pairs from the whole document in one pass. Every descendant element
    /// is filtered, projected to an (Item1, Item2) tuple, filtered again on the tuple and then
    /// de-duplicated. Tuple equality compares both strings ordinally, so pairs that differ only in
    /// letter case are both kept. ToList runs the query immediately, so later edits to the document
    /// do not change the returned list. An empty document, or one where nothing passes the filters,
    /// gives an empty list rather than null.
    /// </summary>
    private static IReadOnlyList<(string Item1, string Item2)> SpecialConstraintMaskOff(ref int next, ref int exit, ref int resume, XDocument document)
    {
        // Each filter and projection delegate is created on first use by the ?? assignment, stored
        // in a static field of TypeLoadExceptionICMS and reused on later calls. The delegates are
        // bound to the shared MethodImplementationFlagsDISPPARAMS instance, so that instance has
        // to exist before the first call.
        List<(string Item1, string Item2)> pairs = document.Descendants()
            .Where(TypeLoadExceptionICMS.SecureStringToBSTRMetadataSectionMvidValueSize ?? (TypeLoadExceptionICMS.SecureStringToBSTRMetadataSectionMvidValueSize = new Func<XElement, bool>(TypeLoadExceptionICMS.MethodImplementationFlagsDISPPARAMS.FUNCFLAGFBINDABLEToBaseCharArray)))
            .Select(TypeLoadExceptionICMS.MemberPrimitiveUnTypedLdargS ?? (TypeLoadExceptionICMS.MemberPrimitiveUnTypedLdargS = new Func<XElement, (string Item1, string Item2)>(TypeLoadExceptionICMS.MethodImplementationFlagsDISPPARAMS.RemotingSurrogateSelectorGetAllImplTypeCustData)))
            .Where(TypeLoadExceptionICMS.SetOnInvokeMresEnsureCurrentThreadHasQueue ?? (TypeLoadExceptionICMS.SetOnInvokeMresEnsureCurrentThreadHasQueue = new Func<(string Item1, string Item2), bool>(TypeLoadExceptionICMS.MethodImplementationFlagsDISPPARAMS.SafeCspHashHandleRuntimeMethodHandleInternal)))
            .Distinct().ToList();
        exit = 0;
        return pairs;
    }
    /// <summary>
    /// Stores the resolved path under key and then advances the element enumerator. The map
    /// compares keys case-insensitively, and the indexer setter overwrites instead of throwing on a
    /// duplicate. Example: keys "Lib" and then "lib" leave a single entry that holds the second
    /// path.
    /// </summary>
    private static IReadOnlyDictionary<string, string> AttachedToParentGetUserStoreForSite(ref int next, ref int exit, ref int resume, System.Exception error, ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool resolveRelative)
    {
        map[key] = path;
        // MoveNext returning true gives 1*-13+18 = 5, the step for another element; once the list
        // is used up it gives 0*-13+18 = 18.
        next = (elements.MoveNext() ? 1 : 0) * -13 + 18;
        return default;
    }
    /// <summary>
    /// Starts the setFaultStringRecordArrayElementFixup state machine and returns its Task. The
    /// builder has to be created before Start, and the state has to be -1.
    /// MetadataSectionResourceTypeManifestResourcesDependencyInlinePhi sends -1 to step 39, the
    /// fresh-start target. Start runs the machine synchronously on the calling thread until it
    /// reaches an await that has not completed. The Task is read from the builder only after Start.
    /// </summary>
    private static Task KeyHandleIsolatedStorageFilePermission(ref int next, ref int exit, ref int resume, ref setFaultStringRecordArrayElementFixup machine)
    {
        machine.AnyTypeNameFormatFlags = AsyncTaskMethodBuilder.Create();
        machine.RTSpecialNameICMS = -1;
        machine.AnyTypeNameFormatFlags.Start(ref machine);
        var task = machine.AnyTypeNameFormatFlags.Task;
        exit = 0;
        return task;
    }
    /// <summary>
    /// Takes the text of the first element that the cached predicate accepts; if no element
    /// matches, text is null. A null, empty or whitespace-only text selects 1*2+25 = 27, and any
    /// other text selects 25. Unlike CanTransformMultipleBlocksgetKeepAlive, the text is not
    /// trimmed here, so LSATRANSLATEDSIDArgumentNull sees the original spacing.
    /// </summary>
    private static string WriteAllTextDESCUNION(ref int next, ref int exit, ref int resume, ref string found, ref string text, ref string result, XDocument document)
    {
        // XElement.Value joins all descendant text nodes of the matching element, so text inside
        // nested child elements is included in the result.
        var elementValue = document.Descendants().FirstOrDefault(TypeLoadExceptionICMS.ResolveFieldHandlesetLargeObjectHeapCompactionMode ?? (TypeLoadExceptionICMS.ResolveFieldHandlesetLargeObjectHeapCompactionMode = new Func<XElement, bool>(TypeLoadExceptionICMS.MethodImplementationFlagsDISPPARAMS.setReadTimeoutEntityRef)))?.Value;
        text = elementValue;
        next = (string.IsNullOrWhiteSpace(text) ? 1 : 0) * 2 + 25;
        return default;
    }
    /// <summary>
    /// Selects step 17 with no side effects. PortablePdbContextProperty and
    /// PropertyAccessorCanTransformMultipleBlocks pick the same target when an element has no
    /// usable child value.
    /// </summary>
    private static IReadOnlyDictionary<string, string> ConvertAllPhone(ref int next, ref int exit, ref int resume, System.Exception error, ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool resolveRelative)
    {
        next = 17;
        return default;
    }
    /// <summary>
    /// Guards the entries loop before any enumerator call: a null enumerator gives 1*1+66 = 67, and
    /// a live one gives 66. This lets the loop end without reaching the Dispose call in
    /// VTSTREAMSetIn, which would throw on null.
    /// </summary>
    private static void ComImportAttributeReadChar(ref int next, ref int exit, ref int resume, System.Exception error, ref object boxed, ref string text, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry)
    {
        next = (entries == null ? 1 : 0) * 1 + 66;
    }
    /// <summary>
    /// Returns result, the first mapped entry that LSATRANSLATEDSIDArgumentNull picked from the
    /// semicolon list, with exit 0.
    /// </summary>
    private static string DefaultNameClaimTypegetIsNetFxLegacyManagedDeflateStream(ref int next, ref int exit, ref int resume, ref string found, ref string text, ref string result, XDocument document)
    {
        var value = result;
        exit = 0;
        return value;
    }
    /// <summary>
    /// Writes exit 1 and changes nothing else. VTSTREAMSetIn also ends with exit 1, but it disposes
    /// the entries enumerator first.
    /// </summary>
    private static void DESCUNIONInTypeFixedCountFlag(ref int next, ref int exit, ref int resume, System.Exception error, ref object boxed, ref string text, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry)
    {
        exit = 1;
    }
    /// <summary>
    /// Copies documentText, target, source and token into the
    /// CreateFallbackBufferCustomAttributeData fields before Start, because the running machine
    /// reads them only from its own fields. The returned Task either completes with the collected
    /// ResolvedPackage list through AllClipboardsetHashValue or is faulted through SetException in
    /// lpvardescUIntTypeInfo.
    /// </summary>
    private static Task<IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute>> RuleSetEventChannelType(ref int next, ref int exit, ref int resume, ref CreateFallbackBufferCustomAttributeData machine, string documentText, string target, string source, CancellationToken token)
    {
        machine.wParamFlagsIsMarshalByRef = AsyncTaskMethodBuilder<IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute>>.Create();
        machine.KOREANLUNISOLARSecurityInfos = documentText;
        machine.IEnumConnectionsICustomMarshaler = target;
        machine.IsValueFaultedWindowHeight = source;
        machine.DelegateDebugFacilityMessage = token;
        // -1 marks a machine that is not suspended. FDisplayBindSystemDefaultCharSize sends any
        // negative state to step 17, so the first MoveNext takes the fresh-start path.
        machine.getISOCurrencySymbolWindowsFoundationEventHandler = -1;
        // Start takes the struct by ref, so the builder and fields set above are the ones the
        // first MoveNext sees.
        machine.wParamFlagsIsMarshalByRef.Start(ref machine);
        var task = machine.wParamFlagsIsMarshalByRef.Task;
        exit = 0;
        return task;
    }
    /// <summary>
    /// Advances the entries enumerator: another entry gives 1*-2+64 = 62, and the end of the
    /// sequence gives 64. entries must be non-null here, which ComImportAttributeReadChar checks
    /// first.
    /// </summary>
    private static void bodyGetChannelSinkProperties(ref int next, ref int exit, ref int resume, System.Exception error, ref object boxed, ref string text, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry)
    {
        next = (entries.MoveNext() ? 1 : 0) * -2 + 64;
    }
    /// <summary>
    /// Writes exit 3 and resume 56 without disposing folderEnumerator. Compare
    /// CalendricalCalculationsHelpersetLargeObjectHeapCompactionMode, which disposes the enumerator
    /// before ending with exit 4.
    /// </summary>
    private static IReadOnlyList<string> DynDataWrite(ref int next, ref int exit, ref int resume, System.Exception error, ref string packageFolder, ref List<string> primaryFolders, ref List<string> candidateFolders, ref object boxed, ref string name, ref string searchFolder, ref List<string> secondaryFolders, ref IEnumerator<string> folderEnumerator, ref string currentFolder, string rootFolder, string packageId, string version, ref IReadOnlyList<string> secondaryResult, string framework)
    {
        exit = 3;
        resume = 56;
        return default;
    }
    /// <summary>
    /// Splits text at semicolons, drops zero-length pieces, passes each piece through the cached
    /// mapping delegate and keeps the first mapped value; if no pieces remain, result is null.
    /// Example: "a;;b" gives the pieces "a" and "b", and only the mapped "a" is kept.
    /// RemoveEmptyEntries does not remove whitespace-only pieces such as " ", so the delegate
    /// receives them. text must not be null, because Split is called on it directly.
    /// </summary>
    private static string LSATRANSLATEDSIDArgumentNull(ref int next, ref int exit, ref int resume, ref string found, ref string text, ref string result, XDocument document)
    {
        var first = text.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(TypeLoadExceptionICMS.UpnNameCreateFlags ?? (TypeLoadExceptionICMS.UpnNameCreateFlags = new Func<string, string>(TypeLoadExceptionICMS.MethodImplementationFlagsDISPPARAMS.GetXmlTypeForInteropTypeReflectionExtensions))).FirstOrDefault();
        result = first;
        // A null or empty result gives 1*1+26 = 27, the same target WriteAllTextDESCUNION picks
        // for blank text; a non-empty result gives 26.
        next = (string.IsNullOrEmpty(result) ? 1 : 0) * 1 + 26;
        return default;
    }
    /// <summary>
    /// Disposes the entries enumerator and then writes exit 1. Dispose throws on a null enumerator,
    /// so this must only run when ComImportAttributeReadChar found entries non-null.
    /// </summary>
    private static void VTSTREAMSetIn(ref int next, ref int exit, ref int resume, System.Exception error, ref object boxed, ref string text, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry)
    {
        entries.Dispose();
        exit = 1;
    }
    /// <summary>
    /// Starts the search by combining rootFolder, the lower-cased id and the lower-cased version,
    /// then resets primaryFolders and candidateFolders to fresh empty lists. Example: root "pkgs",
    /// id "My.Lib" and version "2.0.0-RC1" give "pkgs/my.lib/2.0.0-rc1", with the platform's
    /// separator. A null packageId or version throws NullReferenceException at ToLowerInvariant.
    /// The lower-casing matches the folder that LowerCaseVersionFolderResolver writes during
    /// extraction.
    /// </summary>
    private static IReadOnlyList<string> DWordgetResult(ref int next, ref int exit, ref int resume, System.Exception error, ref string packageFolder, ref List<string> primaryFolders, ref List<string> candidateFolders, ref object boxed, ref string name, ref string searchFolder, ref List<string> secondaryFolders, ref IEnumerator<string> folderEnumerator, ref string currentFolder, string rootFolder, string packageId, string version, ref IReadOnlyList<string> secondaryResult, string framework)
    {
        var folder = Path.Combine(rootFolder, packageId.ToLowerInvariant(), version.ToLowerInvariant());
        packageFolder = folder;
        primaryFolders = [];
        candidateFolders = [];
        // An existing package folder gives 1*1+40 = 41, and a missing one gives 40.
        // Directory.Exists returns false rather than throwing when the path is malformed or cannot
        // be accessed.
        next = (Directory.Exists(packageFolder) ? 1 : 0) * 1 + 40;
        return default;
    }
    /// <summary>
    /// Advances the element enumerator without recording anything: another element gives 5, and
    /// none left gives 18. This is the same move AttachedToParentGetUserStoreForSite makes after
    /// storing an entry.
    /// </summary>
    private static IReadOnlyDictionary<string, string> getAsDecimalSizeConst(ref int next, ref int exit, ref int resume, System.Exception error, ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool resolveRelative)
    {
        next = (elements.MoveNext() ? 1 : 0) * -13 + 18;
        return default;
    }
    /// <summary>
    /// Returns the map built so far, with exit 22. The map is created in ActiveDeploymentId or
    /// CustomErrorsEntryInvokeTypeInfo before the loop begins, so a document with no matching
    /// elements still yields an empty dictionary rather than null.
    /// </summary>
    private static IReadOnlyDictionary<string, string> ISODecoderAddScalar(ref int next, ref int exit, ref int resume, System.Exception error, ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool resolveRelative)
    {
        var result = map;
        exit = 22;
        return result;
    }
    /// <summary>
    /// Returns folder as ArrayValueSizeof computed it, with exit 0. This value is returned even
    /// when the directory test there failed.
    /// </summary>
    private static string OnlyOnRanToCompletionOutOfMemory(ref int next, ref int exit, ref int resume, ref string folder, string packageId, string version)
    {
        string result = folder;
        exit = 0;
        return result;
    }
    /// <summary>
    /// Moves to the next distinct candidate folder: true gives 1*-3+52 = 49, and the end of the
    /// sequence gives 52. folderEnumerator must already be set up by
    /// UseMachineKeyStoregetAccessEntries or FinishgetArgumentCount.
    /// </summary>
    private static IReadOnlyList<string> getFailedAssemblyInfoCountry(ref int next, ref int exit, ref int resume, System.Exception error, ref string packageFolder, ref List<string> primaryFolders, ref List<string> candidateFolders, ref object boxed, ref string name, ref string searchFolder, ref List<string> secondaryFolders, ref IEnumerator<string> folderEnumerator, ref string currentFolder, string rootFolder, string packageId, string version, ref IReadOnlyList<string> secondaryResult, string framework)
    {
        next = (folderEnumerator.MoveNext() ? 1 : 0) * -3 + 52;
        return default;
    }
    /// <summary>
    /// Returns folder, the global packages folder that EndEventStsfld read, with exit 0.
    /// </summary>
    private static string SynchronizedsetEventHandleIntPtr(ref int next, ref int exit, ref int resume, ref object boxed, ref string current, ref string folder)
    {
        string result = folder;
        exit = 0;
        return result;
    }
    /// <summary>
    /// Checks the candidate path on disk: an existing file gives 16, and anything else gives 15.
    /// File.Exists returns false instead of throwing for null, empty or malformed paths, and also
    /// for a path that names a directory, so a folder counts as missing here.
    /// </summary>
    private static IReadOnlyDictionary<string, string> listResolveEventArgs(ref int next, ref int exit, ref int resume, System.Exception error, ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool resolveRelative)
    {
        next = (File.Exists(path) ? 1 : 0) * 1 + 15;
        return default;
    }
    /// <summary>
    /// Combines the DefaultgetFilter() result with the lower-cased id and version, and keeps the
    /// result in folder whether or not the folder exists. Example: id "My.Lib" and version
    /// "1.2.0-Beta" end in "my.lib/1.2.0-beta". An existing directory gives 1*1+35 = 36, and a
    /// missing one gives 35.
    /// </summary>
    private static string ArrayValueSizeof(ref int next, ref int exit, ref int resume, ref string folder, string packageId, string version)
    {
        var combined = Path.Combine(DefaultgetFilter(), packageId.ToLowerInvariant(), version.ToLowerInvariant());
        folder = combined;
        next = (Directory.Exists(folder) ? 1 : 0) * 1 + 35;
        return default;
    }
    /// <summary>
    /// Chooses how the map set-up starts using only filePath. Null or empty gives 1*2+1 = 3 and
    /// stores null in directory. Any other value gives 1 and stores filePath itself in directory.
    /// ActiveDeploymentId overwrites directory with the parent folder whenever it runs.
    /// </summary>
    private static IReadOnlyDictionary<string, string> getUniversalSortableDateTimePatternICloneable(ref int next, ref int exit, ref int resume, System.Exception error, ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool resolveRelative)
    {
        var source = filePath;
        directory = string.IsNullOrEmpty(filePath) ? null : source;
        next = (string.IsNullOrEmpty(filePath) ? 1 : 0) * 2 + 1;
        return default;
    }
    /// <summary>
    /// Checks filePath on disk. The flag is inverted: its multiplier is 1 when the file is absent,
    /// so a missing file gives 3 and an existing file gives 0*1+2 = 2.
    /// </summary>
    private static IReadOnlyDictionary<string, string> getAppDomainManagerAssemblySynchronizedList(ref int next, ref int exit, ref int resume, System.Exception error, ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool resolveRelative)
    {
        next = (File.Exists(filePath) ? 0 : 1) * 1 + 2;
        return default;
    }
    /// <summary>
    /// Writes exit 26 and resume 20, leaving the map, the enumerator and the paths untouched.
    /// </summary>
    private static IReadOnlyDictionary<string, string> AddOnToOADate(ref int next, ref int exit, ref int resume, System.Exception error, ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool resolveRelative)
    {
        exit = 26;
        resume = 20;
        return default;
    }
    /// <summary>
    /// Sets up the map loop when a source file is known. directory becomes filePath's parent
    /// folder, map becomes a new case-insensitive dictionary, and elements enumerates a snapshot of
    /// the descendants that the cached predicate accepts. Path.GetDirectoryName returns null for a
    /// root path, which leaves directory null for IgnoreKanaTypeAsyncProcessMessage and
    /// LeaveQueryValues to detect.
    /// </summary>
    private static IReadOnlyDictionary<string, string> ActiveDeploymentId(ref int next, ref int exit, ref int resume, System.Exception error, ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool resolveRelative)
    {
        var parent = Path.GetDirectoryName(filePath);
        directory = parent;
        map = new(StringComparer.OrdinalIgnoreCase);
        // List<XElement>.Enumerator is a mutable struct, so it is kept in the ref slot; a copy
        // would advance separately from the caller's. ToList fixes the element set, so edits to
        // the document during the loop do not affect the enumeration.
        elements = document.Descendants().Where(TypeLoadExceptionICMS.getKindRegisterActivatedClientType ?? (TypeLoadExceptionICMS.getKindRegisterActivatedClientType = new Func<XElement, bool>(TypeLoadExceptionICMS.MethodImplementationFlagsDISPPARAMS.IRunningObjectTablegetOEMCodePage))).ToList().GetEnumerator();
        next = 4;
        return default;
    }
    /// <summary>
    /// Reads the child element's text and trims surrounding whitespace into value. A blank result
    /// gives 1*9+8 = 17, the target that moves on without storing anything; a non-blank result
    /// gives 8.
    /// </summary>
    private static IReadOnlyDictionary<string, string> PropertyAccessorCanTransformMultipleBlocks(ref int next, ref int exit, ref int resume, System.Exception error, ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool resolveRelative)
    {
        string trimmed = child.Value?.Trim();
        value = trimmed;
        next = (string.IsNullOrWhiteSpace(value) ? 1 : 0) * 9 + 8;
        return default;
    }
    /// <summary>
    /// Chooses how the folder walk ends: a live enumerator gives 54, and a null one gives 0...
    /// precisely 1*1+54 = 55. This pairs with
    /// CalendricalCalculationsHelpersetLargeObjectHeapCompactionMode, which disposes, and
    /// getObjectUriPrefixCode, which does not; both end with exit 4.
    /// </summary>
    private static IReadOnlyList<string> FoundDayPatternFlaggetCopyright(ref int next, ref int exit, ref int resume, System.Exception error, ref string packageFolder, ref List<string> primaryFolders, ref List<string> candidateFolders, ref object boxed, ref string name, ref string searchFolder, ref List<string> secondaryFolders, ref IEnumerator<string> folderEnumerator, ref string currentFolder, string rootFolder, string packageId, string version, ref IReadOnlyList<string> secondaryResult, string framework)
    {
        next = (folderEnumerator != null ? 0 : 1) * 1 + 54;
        return default;
    }
    /// <summary>
    /// Reads the current candidate folder: an existing directory gives 0*1+50 = 50, and a missing
    /// one gives 51. removeDomainUnloadThreadPoolCallBack also jumps to 51, so a missing folder and
    /// that step share the same continuation.
    /// </summary>
    private static IReadOnlyList<string> yearsetCreationTimeUtc(ref int next, ref int exit, ref int resume, System.Exception error, ref string packageFolder, ref List<string> primaryFolders, ref List<string> candidateFolders, ref object boxed, ref string name, ref string searchFolder, ref List<string> secondaryFolders, ref IEnumerator<string> folderEnumerator, ref string currentFolder, string rootFolder, string packageId, string version, ref IReadOnlyList<string> secondaryResult, string framework)
    {
        currentFolder = folderEnumerator.Current;
        next = (Directory.Exists(currentFolder) ? 0 : 1) * 1 + 50;
        return default;
    }
    /// <summary>
    /// Reports whether rootFolder/id/version exists, lower-casing the id and version the same way
    /// DWordgetResult does, without listing anything. A null packageId or version throws
    /// NullReferenceException; with those present, a null rootFolder makes Path.Combine throw
    /// ArgumentNullException.
    /// </summary>
    private static bool getCurrentUICulturegetReplacementFallback(ref int next, ref int exit, ref int resume, string rootFolder, string packageId, string version)
    {
        bool exists = Directory.Exists(Path.Combine(rootFolder, packageId.ToLowerInvariant(), version.ToLowerInvariant()));
        exit = 0;
        return exists;
    }
    /// <summary>
    /// Takes the trimmed text of the first element that the cached predicate accepts. The
    /// null-conditional chain turns a missing element into null instead of throwing. Both a missing
    /// element and text that trims to empty give 1*1+23 = 24, and any other text gives 23.
    /// </summary>
    private static string CanTransformMultipleBlocksgetKeepAlive(ref int next, ref int exit, ref int resume, ref string found, ref string text, ref string result, XDocument document)
    {
        var elementValue = document.Descendants().FirstOrDefault(TypeLoadExceptionICMS.setAlgorithmFUNCSTATIC ?? (TypeLoadExceptionICMS.setAlgorithmFUNCSTATIC = new Func<XElement, bool>(TypeLoadExceptionICMS.MethodImplementationFlagsDISPPARAMS.ResolverGetValueNames)))?.Value?.Trim();
        found = elementValue;
        next = (string.IsNullOrEmpty(found) ? 1 : 0) * 1 + 23;
        return default;
    }
    /// <summary>
    /// Ends with a null string and exit 0. Neither found, text nor result is read.
    /// </summary>
    private static string SequentialEventWrittenEventArgs(ref int next, ref int exit, ref int resume, ref string found, ref string text, ref string result, XDocument document)
    {
        exit = 0;
        return default;
    }
    /// <summary>
    /// Finishes a search that found folders. secondaryResult and the returned value are new arrays
    /// holding the distinct entries of secondaryFolders and primaryFolders, so later edits to the
    /// working lists do not show up in them. Duplicates are compared case-sensitively, so "A" and
    /// "a" both remain.
    /// </summary>
    private static IReadOnlyList<string> getIsServerGCGetFilterAsTuple(ref int next, ref int exit, ref int resume, System.Exception error, ref string packageFolder, ref List<string> primaryFolders, ref List<string> candidateFolders, ref object boxed, ref string name, ref string searchFolder, ref List<string> secondaryFolders, ref IEnumerator<string> folderEnumerator, ref string currentFolder, string rootFolder, string packageId, string version, ref IReadOnlyList<string> secondaryResult, string framework)
    {
        secondaryResult = [.. secondaryFolders.Distinct()];
        string[] result = [.. primaryFolders.Distinct()];
        exit = 0;
        return result;
    }
    /// <summary>
    /// Seeds path with the trimmed value exactly as written. A rooted value gives 1*4+9 = 13, and a
    /// relative one gives 9. On Windows, Path.IsPathRooted is also true for "\x" and "C:x", so
    /// drive-relative and root-relative values take the rooted branch.
    /// </summary>
    private static IReadOnlyDictionary<string, string> IsHomogenousoce(ref int next, ref int exit, ref int resume, System.Exception error, ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool resolveRelative)
    {
        var candidate = value;
        path = candidate;
        next = (Path.IsPathRooted(value) ? 1 : 0) * 4 + 9;
        return default;
    }
    /// <summary>
    /// Selects step 51 unconditionally, the same target yearsetCreationTimeUtc picks for a
    /// candidate folder that does not exist.
    /// </summary>
    private static IReadOnlyList<string> removeDomainUnloadThreadPoolCallBack(ref int next, ref int exit, ref int resume, System.Exception error, ref string packageFolder, ref List<string> primaryFolders, ref List<string> candidateFolders, ref object boxed, ref string name, ref string searchFolder, ref List<string> secondaryFolders, ref IEnumerator<string> folderEnumerator, ref string currentFolder, string rootFolder, string packageId, string version, ref IReadOnlyList<string> secondaryResult, string framework)
    {
        next = 51;
        return default;
    }
    /// <summary>
    /// Branches on framework: null or empty gives 43, and any other value gives 42. IsNullOrEmpty
    /// does not trim, so a whitespace-only framework counts as present.
    /// </summary>
    private static IReadOnlyList<string> IsPropertyMetadataSectiondefaultPermissionSetID(ref int next, ref int exit, ref int resume, System.Exception error, ref string packageFolder, ref List<string> primaryFolders, ref List<string> candidateFolders, ref object boxed, ref string name, ref string searchFolder, ref List<string> secondaryFolders, ref IEnumerator<string> folderEnumerator, ref string currentFolder, string rootFolder, string packageId, string version, ref IReadOnlyList<string> secondaryResult, string framework)
    {
        next = (string.IsNullOrEmpty(framework) ? 1 : 0) * 1 + 42;
        return default;
    }
    /// <summary>
    /// Ends the entries sequence with exit 0 and leaves text, entries and entry as they are.
    /// </summary>
    private static void BinaryCrossAppDomainStringBody(ref int next, ref int exit, ref int resume, System.Exception error, ref object boxed, ref string text, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry)
    {
        exit = 0;
    }
    /// <summary>
    /// Looks only at element's direct children, because it uses Elements rather than Descendants,
    /// for the first child the cached predicate accepts. No match gives 1*10+7 = 17, and a match
    /// gives 7 and leaves that child in the ref slot for
    /// PropertyAccessorCanTransformMultipleBlocks.
    /// </summary>
    private static IReadOnlyDictionary<string, string> PortablePdbContextProperty(ref int next, ref int exit, ref int resume, System.Exception error, ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool resolveRelative)
    {
        var firstChild = element.Elements().FirstOrDefault(TypeLoadExceptionICMS.EnumSubcategoriesFlagsExecuteFile ?? (TypeLoadExceptionICMS.EnumSubcategoriesFlagsExecuteFile = new Func<XElement, bool>(TypeLoadExceptionICMS.MethodImplementationFlagsDISPPARAMS.RemoteAppEntryBgeS)));
        child = firstChild;
        next = (child != null ? 0 : 1) * 10 + 7;
        return default;
    }
    /// <summary>
    /// Disposes folderEnumerator and then writes exit 4. Dispose throws on null, which is why
    /// FoundDayPatternFlaggetCopyright separates the null case and getObjectUriPrefixCode ends with
    /// the same exit code without disposing.
    /// </summary>
    private static IReadOnlyList<string> CalendricalCalculationsHelpersetLargeObjectHeapCompactionMode(ref int next, ref int exit, ref int resume, System.Exception error, ref string packageFolder, ref List<string> primaryFolders, ref List<string> candidateFolders, ref object boxed, ref string name, ref string searchFolder, ref List<string> secondaryFolders, ref IEnumerator<string> folderEnumerator, ref string currentFolder, string rootFolder, string packageId, string version, ref IReadOnlyList<string> secondaryResult, string framework)
    {
        folderEnumerator.Dispose();
        exit = 4;
        return default;
    }
    /// <summary>
    /// Starts the download-and-extract machine for one package. The id, version, target folder,
    /// source and token go into fields, the state is set to -1, and the builder is created before
    /// Start. CriticalHandleZeroOrMinusOneIsInvalidGCNotificationStatus maps -1 to 37 (-1 - (-4) +
    /// 34). The returned Task completes after extraction or is faulted by
    /// EventWaitHandleCreateValueCallback.
    /// </summary>
    private static Task MarshalManagedToNativeDeclareLocal(ref int next, ref int exit, ref int resume, ref StoppedCanTransformMultipleBlocks machine, string packageId, string version, string packagesFolder, string source, CancellationToken token)
    {
        machine.UrlgetIsAnonymous = AsyncTaskMethodBuilder.Create();
        machine.CRMkeysNoFaultgetTokenType = packageId;
        machine.PropertyAccessorVBByRefStr = version;
        machine.UIntPtrTypeInfoIsNestedFamORAssem = packagesFolder;
        machine.CollectionReadSByte = source;
        machine.StableYieldAwaitable = token;
        machine.setKeyPairgetVariantType = -1;
        machine.UrlgetIsAnonymous.Start(ref machine);
        var task = machine.UrlgetIsAnonymous.Task;
        exit = 0;
        return task;
    }
    /// <summary>
    /// Tests whether a base directory is known: non-null gives 0*1+12 = 12, and null gives 13.
    /// </summary>
    private static IReadOnlyDictionary<string, string> LeaveQueryValues(ref int next, ref int exit, ref int resume, System.Exception error, ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool resolveRelative)
    {
        next = (directory != null ? 0 : 1) * 1 + 12;
        return default;
    }
    /// <summary>
    /// Selects step 63, with no other effect on the entries loop.
    /// </summary>
    private static void getFilterLevelBlockLongPaths(ref int next, ref int exit, ref int resume, System.Exception error, ref object boxed, ref string text, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry)
    {
        next = 63;
    }
    /// <summary>
    /// Returns found, the trimmed element text from CanTransformMultipleBlocksgetKeepAlive, with
    /// exit 0.
    /// </summary>
    private static string getSchedulerPairgetIsCompliant(ref int next, ref int exit, ref int resume, ref string found, ref string text, ref string result, XDocument document)
    {
        string value = found;
        exit = 0;
        return value;
    }
    /// <summary>
    /// Adds every immediate subdirectory of searchFolder to candidateFolders, then does the same
    /// set-up as UseMachineKeyStoregetAccessEntries and selects step 48. GetDirectories does not
    /// recurse and throws DirectoryNotFoundException when searchFolder is missing, so the folder
    /// must exist when this step runs. Subdirectories already in the list are removed by the
    /// Distinct that follows.
    /// </summary>
    private static IReadOnlyList<string> FinishgetArgumentCount(ref int next, ref int exit, ref int resume, System.Exception error, ref string packageFolder, ref List<string> primaryFolders, ref List<string> candidateFolders, ref object boxed, ref string name, ref string searchFolder, ref List<string> secondaryFolders, ref IEnumerator<string> folderEnumerator, ref string currentFolder, string rootFolder, string packageId, string version, ref IReadOnlyList<string> secondaryResult, string framework)
    {
        candidateFolders.AddRange(Directory.GetDirectories(searchFolder));
        List<string> folders = [];
        secondaryFolders = folders;
        IEnumerator<string> enumerator = candidateFolders.Distinct().GetEnumerator();
        folderEnumerator = enumerator;
        next = 48;
        return default;
    }
    /// <summary>
    /// Disposes the element enumerator and ends with exit 24, the alternative to
    /// ISODecoderAddScalar's exit 22. The map itself is left in the ref slot.
    /// </summary>
    private static IReadOnlyDictionary<string, string> ProbeForSufficientStackUnhandledExceptionEventArgs(ref int next, ref int exit, ref int resume, System.Exception error, ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool resolveRelative)
    {
        elements.Dispose();
        exit = 24;
        return default;
    }
    /// <summary>
    /// Ends with a null string and exit 0; folder, packageId and version are not read.
    /// </summary>
    private static string getOutputEncodingOemClear(ref int next, ref int exit, ref int resume, ref string folder, string packageId, string version)
    {
        exit = 0;
        return default;
    }
    /// <summary>
    /// resolveRelative true gives 0*2+14 = 14, and false gives 16.
    /// </summary>
    private static IReadOnlyDictionary<string, string> DelaySignLastIndexOf(ref int next, ref int exit, ref int resume, System.Exception error, ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool resolveRelative)
    {
        next = (resolveRelative ? 0 : 1) * 2 + 14;
        return default;
    }
    /// <summary>
    /// Ends the folder walk with exit 4 and does not dispose, for the path
    /// FoundDayPatternFlaggetCopyright takes when folderEnumerator is null.
    /// </summary>
    private static IReadOnlyList<string> getObjectUriPrefixCode(ref int next, ref int exit, ref int resume, System.Exception error, ref string packageFolder, ref List<string> primaryFolders, ref List<string> candidateFolders, ref object boxed, ref string name, ref string searchFolder, ref List<string> secondaryFolders, ref IEnumerator<string> folderEnumerator, ref string currentFolder, string rootFolder, string packageId, string version, ref IReadOnlyList<string> secondaryResult, string framework)
    {
        exit = 4;
        return default;
    }
    /// <summary>
    /// Sets up the map loop without computing a base directory. It uses the same case-insensitive
    /// map and the same cached predicate as ActiveDeploymentId, so both set-ups enumerate the same
    /// elements. directory keeps the value getUniversalSortableDateTimePatternICloneable stored.
    /// </summary>
    private static IReadOnlyDictionary<string, string> CustomErrorsEntryInvokeTypeInfo(ref int next, ref int exit, ref int resume, System.Exception error, ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool resolveRelative)
    {
        Dictionary<string, string> entries = new(StringComparer.OrdinalIgnoreCase);
        map = entries;
        elements = document.Descendants().Where(TypeLoadExceptionICMS.getKindRegisterActivatedClientType ?? (TypeLoadExceptionICMS.getKindRegisterActivatedClientType = new Func<XElement, bool>(TypeLoadExceptionICMS.MethodImplementationFlagsDISPPARAMS.IRunningObjectTablegetOEMCodePage))).ToList().GetEnumerator();
        next = 4;
        return default;
    }
    /// <summary>
    /// directory being null while resolveRelative is true gives 0*1+10 = 10; every other
    /// combination gives 11. The single &amp; evaluates both operands, and with bool operands the
    /// result is the same as &amp;&amp;.
    /// </summary>
    private static IReadOnlyDictionary<string, string> IgnoreKanaTypeAsyncProcessMessage(ref int next, ref int exit, ref int resume, System.Exception error, ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool resolveRelative)
    {
        next = (directory == null & resolveRelative ? 0 : 1) * 1 + 10;
        return default;
    }
    [Serializable]
    private sealed partial class TypeLoadExceptionICMS
    {
        /// <summary>
        /// Shared instance that every cached delegate in the outer queries is bound to.
        /// ObjectUrtgetOffset creates it, and it must exist before the first query builds its
        /// delegate.
        /// </summary>
        public static TypeLoadExceptionICMS MethodImplementationFlagsDISPPARAMS;
        /// <summary>
        /// Element predicates created on first use and then reused; each stays null until its query
        /// first runs. getKindRegisterActivatedClientType is shared by ActiveDeploymentId and
        /// CustomErrorsEntryInvokeTypeInfo, EnumSubcategoriesFlagsExecuteFile picks a child in
        /// PortablePdbContextProperty, and the other two select the elements whose text is read.
        /// </summary>
        public static Func<XElement, bool>? getKindRegisterActivatedClientType, EnumSubcategoriesFlagsExecuteFile, setAlgorithmFUNCSTATIC, ResolveFieldHandlesetLargeObjectHeapCompactionMode;
        /// <summary>
        /// Mapping applied to each semicolon-separated piece in LSATRANSLATEDSIDArgumentNull.
        /// </summary>
        public static Func<string, string>? UpnNameCreateFlags;
        /// <summary>
        /// SecureStringToBSTRMetadataSectionMvidValueSize is the first element filter in
        /// SpecialConstraintMaskOff.
        /// </summary>
        public static Func<XElement, bool>? SecureStringToBSTRMetadataSectionMvidValueSize, DynamicBaseValuePropagateOutParameters;
        /// <summary>
        /// Projection from an element to its (Item1, Item2) pair in SpecialConstraintMaskOff.
        /// </summary>
        public static Func<XElement, (string Item1, string Item2)>? MemberPrimitiveUnTypedLdargS;
        /// <summary>
        /// Filter applied to the projected pairs before Distinct removes duplicates.
        /// </summary>
        public static Func<(string Item1, string Item2), bool>? SetOnInvokeMresEnsureCurrentThreadHasQueue;
        static private nint[] getContinuationOptionsRSASignaturePaddingMode;

        /// <summary>
        /// Tests the pair held in the ref slot, not candidate, and returns true when its second
        /// item is non-null, with exit 0. An empty string counts as present.
        /// </summary>
        private static bool EnumEqualityComparerClearCachedData(ref int next, ref int exit, ref int resume, ref (string Item1, string Item2) pair, (string Item1, string Item2) candidate)
        {
            bool hasValue = pair.Item2 != null;
            exit = 0;
            return hasValue;
        }
        /// <summary>
        /// Packs the name and value read from the element into a tuple and returns it with exit 0;
        /// either item can be null.
        /// </summary>
        private static (string Item1, string Item2) ConvRUnRemoveClaim(ref int next, ref int exit, ref int resume, ref object boxed, ref string name, ref (string Item1, string Item2) pair, ref string text, ref string value, System.Xml.Linq.XElement element)
        {
            (string Item1, string Item2) result = (name, value);
            exit = 0;
            return result;
        }
        /// <summary>
        /// Clears pair to (null, null) and returns that cleared tuple with exit 0.
        /// </summary>
        private static (string Item1, string Item2) NewarrGetHostEvidence(ref int next, ref int exit, ref int resume, ref object boxed, ref string name, ref (string Item1, string Item2) pair, ref string text, ref string value, System.Xml.Linq.XElement element)
        {
            pair = default;
            (string Item1, string Item2) result = pair;
            exit = 0;
            return result;
        }
        /// <summary>
        /// Removes leading and trailing whitespace; for example, "  abc " becomes "abc". A null
        /// text throws NullReferenceException.
        /// </summary>
        private static string SizeArraygetRequestedPermissions(ref int next, ref int exit, ref int resume, string text)
        {
            string trimmed = text.Trim();
            exit = 0;
            return trimmed;
        }
        /// <summary>
        /// Accepts every candidate by returning true with exit 0, without reading pair or
        /// candidate.
        /// </summary>
        private static bool GetPublicKeyStringAppDomainInitializerInfo(ref int next, ref int exit, ref int resume, ref (string Item1, string Item2) pair, (string Item1, string Item2) candidate)
        {
            bool result = true;
            exit = 0;
            return result;
        }
        /// <summary>
        /// Performs the same reset as NewarrGetHostEvidence: pair becomes (null, null), and that
        /// tuple is returned with exit 0.
        /// </summary>
        private static (string Item1, string Item2) IsEqualDomainSidReflectionOnlyLoading(ref int next, ref int exit, ref int resume, ref object boxed, ref string name, ref (string Item1, string Item2) pair, ref string text, ref string value, System.Xml.Linq.XElement element)
        {
            pair = default;
            (string Item1, string Item2) result = pair;
            exit = 0;
            return result;
        }
        /// <summary>
        /// Copies candidate into pair and then branches on its first item: non-null gives 1*1+15 =
        /// 16, and null gives 15. EnumEqualityComparerClearCachedData checks the second item of the
        /// same slot.
        /// </summary>
        private static bool getReasonAssemblyIsPrivate(ref int next, ref int exit, ref int resume, ref (string Item1, string Item2) pair, (string Item1, string Item2) candidate)
        {
            (string Item1, string Item2) copy = candidate;
            pair = copy;
            next = (pair.Item1 != null ? 1 : 0) * 1 + 15;
            return default;
        }
        /// <summary>
        /// Creates the shared instance and writes exit 1. Until this runs,
        /// MethodImplementationFlagsDISPPARAMS is null.
        /// </summary>
        private static void ObjectUrtgetOffset(ref int next, ref int exit, ref int resume)
        {
            MethodImplementationFlagsDISPPARAMS = new TypeLoadExceptionICMS();
            exit = 1;
        }
    }
    
    [StructLayout(LayoutKind.Auto)]
    private partial struct CreateFallbackBufferCustomAttributeData : IAsyncStateMachine
    {
        /// <summary>
        /// Async state: -1 before the first await and while running, 0 while suspended on a fetch,
        /// and -2 once finished. Both AllClipboardsetHashValue and lpvardescUIntTypeInfo set -2
        /// before completing the Task.
        /// </summary>
        public int getISOCurrencySymbolWindowsFoundationEventHandler;
        /// <summary>
        /// Builder that owns the Task handed out by RuleSetEventChannelType. It must be created
        /// before Start, and SetResult or SetException completes that Task when the machine
        /// finishes.
        /// </summary>
        public AsyncTaskMethodBuilder<IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute>> wParamFlagsIsMarshalByRef;
        /// <summary>
        /// XML text that ZeroFreeGlobalAllocAnsisetAsError parses into an XDocument.
        /// XDocument.Parse throws XmlException for malformed text.
        /// </summary>
        public string KOREANLUNISOLARSecurityInfos;
        /// <summary>
        /// Optional value for PutRefDispPropertyAsync; when it is null, the value comes from
        /// GetMachineStoreForAssemblyPOLICYSERVERADMIN(document).
        /// </summary>
        public string IEnumConnectionsICustomMarshaler;
        /// <summary>
        /// Source passed to XSecurityContextFrame whenever a pair has to be fetched.
        /// </summary>
        public string IsValueFaultedWindowHeight;
        /// <summary>
        /// Token passed through to XSecurityContextFrame; the machine does not check it itself.
        /// </summary>
        public CancellationToken DelegateDebugFacilityMessage;
        /// <summary>
        /// DefaultgetFilter() result, passed to the probe, fetch and resolve calls for every pair,
        /// and cleared when the machine finishes either way.
        /// </summary>
        string VerifyHashFileSystemSecurity;
        /// <summary>
        /// Value passed to AsyncStateMachineAttributesetNumberFormat and to
        /// PackageResolutionException; it comes from the target argument or from the document.
        /// </summary>
        string PutRefDispPropertyAsync;
        /// <summary>
        /// ResolvedPackage records collected so far, one added per finished pair in enumeration
        /// order; handed out as the Task's result.
        /// </summary>
        List<setAppDomainInitializerArgumentsgetStructLayoutAttribute> ResourceManagerManifestResourceAccessDeniedAreComObjectsAvailableForCleanup;
        /// <summary>
        /// Enumerator over the pairs from getTypeFormatParallelLoopEnd.
        /// getMvidValueSinkProviderEntry sets it to null after the loop.
        /// </summary>
        IEnumerator<(string Item1, string Item2)> REVISIONNUMBERIContributeDynamicSink;
        /// <summary>
        /// Item1 of the pair being processed. It is kept in a field so it survives an await, and it
        /// is cleared after each record is added.
        /// </summary>
        string BootstrapContextXmlSyntaxException;
        /// <summary>
        /// Item2 of the pair being processed, kept and cleared on the same schedule as
        /// BootstrapContextXmlSyntaxException.
        /// </summary>
        string ObjectAceTypePresentResourceExposureLevel;
        /// <summary>
        /// Awaiter stored across a suspension, then read back and reset to default by
        /// RNGCryptoServiceProviderSpinUntil.
        /// </summary>
        TaskAwaiter KeyValuePairTypeInfoRest;
        
        private static nint[] EndGetRequestStreamsetUsageAllowed;
        
        /// <summary>
        /// Records the finished pair as a ResolvedPackage built from its two items and the resolved
        /// list, then clears the per-pair fields so the next pair starts empty. Another pair gives
        /// 1*-9+15 = 6, and the end of the pairs gives 15.
        /// </summary>
        private static void setFeatureUSEROBJECTFLAGS(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> pairs, ref (string Item1, string Item2) pair, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception caught, ref CreateFallbackBufferCustomAttributeData machine)
        {
            machine.ResourceManagerManifestResourceAccessDeniedAreComObjectsAvailableForCleanup.Add(new(machine.BootstrapContextXmlSyntaxException, machine.ObjectAceTypePresentResourceExposureLevel, resolved));
            machine.BootstrapContextXmlSyntaxException = null;
            machine.ObjectAceTypePresentResourceExposureLevel = null;
            next = (machine.REVISIONNUMBERIContributeDynamicSink.MoveNext() ? 1 : 0) * -9 + 15;
        }
        /// <summary>
        /// Failure path: it keeps the exception, marks the machine finished with -2, drops the
        /// folder values and the partial list, and faults the Task through SetException. It then
        /// writes exit 28 and resume 23. The pair enumerator is not touched here.
        /// </summary>
        private static void lpvardescUIntTypeInfo(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> pairs, ref (string Item1, string Item2) pair, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception caught, ref CreateFallbackBufferCustomAttributeData machine)
        {
            caught = error;
            machine.getISOCurrencySymbolWindowsFoundationEventHandler = -2;
            machine.VerifyHashFileSystemSecurity = null;
            machine.PutRefDispPropertyAsync = null;
            machine.ResourceManagerManifestResourceAccessDeniedAreComObjectsAvailableForCleanup = null;
            machine.wParamFlagsIsMarshalByRef.SetException(caught);
            exit = 28;
            resume = 23;
        }
        /// <summary>
        /// Resumes after a fetch: it takes the stored awaiter, resets the field so no reference is
        /// kept, sets the state back to -1, and calls GetResult, which rethrows any failure of the
        /// fetch. It then resolves the pair through AsyncStateMachineAttributesetNumberFormat,
        /// which also fills missing. An empty resolved list gives 0*1+12 = 12, and any entry gives
        /// 13.
        /// </summary>
        private static void RNGCryptoServiceProviderSpinUntil(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> pairs, ref (string Item1, string Item2) pair, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception caught, ref CreateFallbackBufferCustomAttributeData machine)
        {
            TaskAwaiter pending = machine.KeyValuePairTypeInfoRest;
            awaiter = pending;
            machine.KeyValuePairTypeInfoRest = default(TaskAwaiter);
            state = -1;
            machine.getISOCurrencySymbolWindowsFoundationEventHandler = state;
            awaiter.GetResult();
            resolved = AsyncStateMachineAttributesetNumberFormat(machine.BootstrapContextXmlSyntaxException, machine.ObjectAceTypePresentResourceExposureLevel, machine.VerifyHashFileSystemSecurity, machine.PutRefDispPropertyAsync, out missing);
            next = (resolved.Count == 0 ? 0 : 1) * 1 + 12;
        }
        /// <summary>
        /// Checks the pair enumerator before disposal: a live one gives 18, and null gives 19.
        /// </summary>
        private static void getIsServerGCXML(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> pairs, ref (string Item1, string Item2) pair, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception caught, ref CreateFallbackBufferCustomAttributeData machine)
        {
            next = (machine.REVISIONNUMBERIContributeDynamicSink != null ? 0 : 1) * 1 + 18;
        }
        /// <summary>
        /// Writes exit 24 and changes no state.
        /// </summary>
        private static void SerializationInfoCCMkeys(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> pairs, ref (string Item1, string Item2) pair, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception caught, ref CreateFallbackBufferCustomAttributeData machine)
        {
            exit = 24;
        }
        /// <summary>
        /// Starts XSecurityContextFrame for the current pair, passing both items, the folder value,
        /// the source and the token. A task that has already finished gives 1*2+8 = 10, which
        /// continues without suspending; a pending one gives 8.
        /// </summary>
        private static void InTypeFixedCountFlagIsBackground(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> pairs, ref (string Item1, string Item2) pair, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception caught, ref CreateFallbackBufferCustomAttributeData machine)
        {
            var downloadAwaiter = XSecurityContextFrame(machine.BootstrapContextXmlSyntaxException, machine.ObjectAceTypePresentResourceExposureLevel, machine.VerifyHashFileSystemSecurity, machine.IsValueFaultedWindowHeight, machine.DelegateDebugFacilityMessage).GetAwaiter();
            awaiter = downloadAwaiter;
            next = (awaiter.IsCompleted ? 1 : 0) * 2 + 8;
        }
        /// <summary>
        /// Success path: it marks the machine finished, clears the folder values and the list
        /// field, and completes the Task with results. results still refers to the same list
        /// object, so clearing the field does not empty the result.
        /// </summary>
        private static void AllClipboardsetHashValue(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> pairs, ref (string Item1, string Item2) pair, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception caught, ref CreateFallbackBufferCustomAttributeData machine)
        {
            machine.getISOCurrencySymbolWindowsFoundationEventHandler = -2;
            machine.VerifyHashFileSystemSecurity = null;
            machine.PutRefDispPropertyAsync = null;
            machine.ResourceManagerManifestResourceAccessDeniedAreComObjectsAvailableForCleanup = null;
            machine.wParamFlagsIsMarshalByRef.SetResult(results);
            exit = 24;
        }
        /// <summary>
        /// Suspends on a pending fetch. State 0 records where to resume, the awaiter is copied into
        /// a field because locals do not survive the suspension, and AwaitUnsafeOnCompleted makes
        /// the builder run MoveNext when the fetch completes. It then writes exit 28 and resume 23.
        /// </summary>
        private static void PrepareDelegateSpn(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> pairs, ref (string Item1, string Item2) pair, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception caught, ref CreateFallbackBufferCustomAttributeData machine)
        {
            state = 0;
            machine.getISOCurrencySymbolWindowsFoundationEventHandler = state;
            machine.KeyValuePairTypeInfoRest = awaiter;
            machine.wParamFlagsIsMarshalByRef.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
            exit = 28;
            resume = 23;
        }
        /// <summary>
        /// Selects step 14.
        /// </summary>
        private static void CreateInstanceITypeLib(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> pairs, ref (string Item1, string Item2) pair, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception caught, ref CreateFallbackBufferCustomAttributeData machine)
        {
            next = 14;
        }
        /// <summary>
        /// First step of a fresh start. It reads the folder value, parses the XML, takes the target
        /// argument or falls back to the document for PutRefDispPropertyAsync, obtains the pairs,
        /// and starts the pair enumerator over an empty result list before selecting 4. The folder
        /// value is read before parsing, so DefaultgetFilter runs even when the XML is malformed.
        /// </summary>
        private static void ZeroFreeGlobalAllocAnsisetAsError(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> pairs, ref (string Item1, string Item2) pair, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception caught, ref CreateFallbackBufferCustomAttributeData machine)
        {
            machine.VerifyHashFileSystemSecurity = DefaultgetFilter();
            document = XDocument.Parse(machine.KOREANLUNISOLARSecurityInfos);
            machine.PutRefDispPropertyAsync = machine.IEnumConnectionsICustomMarshaler ?? GetMachineStoreForAssemblyPOLICYSERVERADMIN(document);
            pairs = getTypeFormatParallelLoopEnd(document);
            machine.ResourceManagerManifestResourceAccessDeniedAreComObjectsAvailableForCleanup = [];
            machine.REVISIONNUMBERIContributeDynamicSink = pairs.GetEnumerator();
            next = 4;
        }
        /// <summary>
        /// Writes exit 28 and resume 20.
        /// </summary>
        private static void ObjectUrlGivenName(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> pairs, ref (string Item1, string Item2) pair, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception caught, ref CreateFallbackBufferCustomAttributeData machine)
        {
            exit = 28;
            resume = 20;
        }
        /// <summary>
        /// Resolves the current pair the same way RNGCryptoServiceProviderSpinUntil does, but
        /// without an awaiter to finish. An empty resolved list gives 12, and any entry gives 13.
        /// </summary>
        private static void getBinaryLengthsetOffsetHigh(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> pairs, ref (string Item1, string Item2) pair, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception caught, ref CreateFallbackBufferCustomAttributeData machine)
        {
            resolved = AsyncStateMachineAttributesetNumberFormat(machine.BootstrapContextXmlSyntaxException, machine.ObjectAceTypePresentResourceExposureLevel, machine.VerifyHashFileSystemSecurity, machine.PutRefDispPropertyAsync, out missing);
            next = (resolved.Count == 0 ? 0 : 1) * 1 + 12;
        }
        /// <summary>
        /// State 0, the value written when suspending on a fetch, gives 1*1+2 = 3; any other state
        /// gives 2.
        /// </summary>
        private static void ISTOREENUMASSEMBLIESFLAGSSetCursorPosition(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> pairs, ref (string Item1, string Item2) pair, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception caught, ref CreateFallbackBufferCustomAttributeData machine)
        {
            next = (state != 0 ? 0 : 1) * 1 + 2;
        }
        /// <summary>
        /// Disposes the pair enumerator and ends with exit 26. getIsServerGCXML routes a null
        /// enumerator away from here, because Dispose on null would throw.
        /// </summary>
        private static void getSchemeMoveNext(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> pairs, ref (string Item1, string Item2) pair, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception caught, ref CreateFallbackBufferCustomAttributeData machine)
        {
            machine.REVISIONNUMBERIContributeDynamicSink.Dispose();
            exit = 26;
        }
        /// <summary>
        /// A negative state, meaning a fresh start, gives 17; zero or above gives 1*2+17 = 19.
        /// </summary>
        private static void FDisplayBindSystemDefaultCharSize(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> pairs, ref (string Item1, string Item2) pair, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception caught, ref CreateFallbackBufferCustomAttributeData machine)
        {
            next = (state < 0 ? 0 : 1) * 2 + 17;
        }
        /// <summary>
        /// Selects step 4.
        /// </summary>
        private static void PersianEraSortId(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> pairs, ref (string Item1, string Item2) pair, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception caught, ref CreateFallbackBufferCustomAttributeData machine)
        {
            next = 4;
        }
        /// <summary>
        /// Throws PackageResolutionException with both items of the pair in progress,
        /// PutRefDispPropertyAsync and the missing list that
        /// AsyncStateMachineAttributesetNumberFormat returned.
        /// </summary>
        private static void getResolvedAssembliesDTString(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> pairs, ref (string Item1, string Item2) pair, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception caught, ref CreateFallbackBufferCustomAttributeData machine) => throw new GhostWriter.Packages.PackageResolutionException(machine.BootstrapContextXmlSyntaxException, machine.ObjectAceTypePresentResourceExposureLevel, machine.PutRefDispPropertyAsync, missing);
        /// <summary>
        /// State 0 gives 1*4+5 = 9, and any other value gives 5.
        /// </summary>
        private static void MultiProducerMultiConsumerQueueEncode(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> pairs, ref (string Item1, string Item2) pair, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception caught, ref CreateFallbackBufferCustomAttributeData machine)
        {
            next = (state != 0 ? 0 : 1) * 4 + 5;
        }
        /// <summary>
        /// After the last pair it drops the enumerator reference and exposes the collected list as
        /// results, then writes exit 28 and resume 22.
        /// </summary>
        private static void getMvidValueSinkProviderEntry(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> pairs, ref (string Item1, string Item2) pair, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception caught, ref CreateFallbackBufferCustomAttributeData machine)
        {
            machine.REVISIONNUMBERIContributeDynamicSink = null;
            IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> collected = machine.ResourceManagerManifestResourceAccessDeniedAreComObjectsAvailableForCleanup;
            results = collected;
            exit = 28;
            resume = 22;
        }
        /// <summary>
        /// Passes IAsyncStateMachine.SetStateMachine on to the builder, as the interface requires
        /// of the machine.
        /// </summary>
        private static void workQueuePositionPointer(ref int next, ref int exit, ref int resume, ref CreateFallbackBufferCustomAttributeData machine, IAsyncStateMachine stateMachine)
        {
            machine.wParamFlagsIsMarshalByRef.SetStateMachine(stateMachine);
            exit = 0;
        }
        /// <summary>
        /// Writes exit 26 with no other effect.
        /// </summary>
        private static void getSharedStatesetNegativeSign(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> pairs, ref (string Item1, string Item2) pair, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception caught, ref CreateFallbackBufferCustomAttributeData machine)
        {
            exit = 26;
        }
        /// <summary>
        /// Entry of each MoveNext: copies the stored state into the local state slot and selects
        /// step 1.
        /// </summary>
        private static void TransitionTimePermissionTokenKeyComparer(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> pairs, ref (string Item1, string Item2) pair, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception caught, ref CreateFallbackBufferCustomAttributeData machine)
        {
            int current = machine.getISOCurrencySymbolWindowsFoundationEventHandler;
            state = current;
            next = 1;
        }
        /// <summary>
        /// Loads the current pair into the per-pair fields, then calls
        /// ContinuationTaskCleanupWorkListElement with both items and the folder value. True gives
        /// 1*4+7 = 11, and false gives 7.
        /// </summary>
        private static void setFallbackIsNullToken(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> pairs, ref (string Item1, string Item2) pair, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception caught, ref CreateFallbackBufferCustomAttributeData machine)
        {
            pair = machine.REVISIONNUMBERIContributeDynamicSink.Current;
            machine.BootstrapContextXmlSyntaxException = pair.Item1;
            machine.ObjectAceTypePresentResourceExposureLevel = pair.Item2;
            next = (ContinuationTaskCleanupWorkListElement(machine.BootstrapContextXmlSyntaxException, machine.ObjectAceTypePresentResourceExposureLevel, machine.VerifyHashFileSystemSecurity) ? 1 : 0) * 4 + 7;
        }
        /// <summary>
        /// Synchronous continuation after a fetch that had already completed. GetResult rethrows
        /// any failure, and then the pair is resolved; an empty list gives 12, and any entry gives
        /// 13.
        /// </summary>
        private static void paramdescFunctionPtr(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> pairs, ref (string Item1, string Item2) pair, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception caught, ref CreateFallbackBufferCustomAttributeData machine)
        {
            awaiter.GetResult();
            resolved = AsyncStateMachineAttributesetNumberFormat(machine.BootstrapContextXmlSyntaxException, machine.ObjectAceTypePresentResourceExposureLevel, machine.VerifyHashFileSystemSecurity, machine.PutRefDispPropertyAsync, out missing);
            next = (resolved.Count == 0 ? 0 : 1) * 1 + 12;
        }
        /// <summary>
        /// Advances to the next pair: one available gives 6, and none left gives 15.
        /// </summary>
        private static void ObjectNameIntrospectionExtensions(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> pairs, ref (string Item1, string Item2) pair, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception caught, ref CreateFallbackBufferCustomAttributeData machine)
        {
            next = (machine.REVISIONNUMBERIContributeDynamicSink.MoveNext() ? 1 : 0) * -9 + 15;
        }
        /// <summary>
        /// Runs VarianceMaskISectionWithReferenceIdentityKey once, before the struct's static
        /// members are first used.
        /// </summary>
        static CreateFallbackBufferCustomAttributeData() => VarianceMaskISectionWithReferenceIdentityKey();
    }
    
    [StructLayout(LayoutKind.Auto)]
    private partial struct StoppedCanTransformMultipleBlocks : IAsyncStateMachine
    {
        /// <summary>
        /// Async state: -1 while running, 0, 1 or 2 while suspended at the resource, download or
        /// extraction await, and -2 once finished.
        /// </summary>
        public int setKeyPairgetVariantType;
        /// <summary>
        /// Builder that owns the Task returned by MarshalManagedToNativeDeclareLocal.
        /// </summary>
        public AsyncTaskMethodBuilder UrlgetIsAnonymous;
        /// <summary>
        /// Package source used to build the PackageSource; LdsfldaArrayEnumerator branches on
        /// whether it is null.
        /// </summary>
        public string CollectionReadSByte;
        /// <summary>
        /// Version text. ReferenceMatchesDefinitionIComparable parses it, and
        /// LowerCaseVersionFolderResolver uses it lower-cased, as written, for the install folder.
        /// </summary>
        public string PropertyAccessorVBByRefStr;
        /// <summary>
        /// Package id used to build the PackageIdentity for the download.
        /// </summary>
        public string CRMkeysNoFaultgetTokenType;
        /// <summary>
        /// Token passed to the resource lookup, the download and the extraction.
        /// </summary>
        public CancellationToken StableYieldAwaitable;
        /// <summary>
        /// Target folder, passed to the download call and used as the root of
        /// LowerCaseVersionFolderResolver.
        /// </summary>
        public string UIntPtrTypeInfoIsNestedFamORAssem;
        /// <summary>
        /// Logger handed to NuGet; set to NullLogger.Instance, which discards every message.
        /// </summary>
        ILogger AclRevisionDSSoapName;
        /// <summary>
        /// SourceCacheContext wrapped by each PackageDownloadContext; cleared when the machine
        /// finishes either way.
        /// </summary>
        SourceCacheContext pwcsNameKeyedHashAlgorithm;
        /// <summary>
        /// PackageIdentity built from the id and the parsed version; cleared by
        /// ProviderDefinedThreadingModel.
        /// </summary>
        PackageIdentity CSuccessfulAccess;
        /// <summary>
        /// Download result whose PackageStream feeds extraction. It is disposed afterwards, and a
        /// null value is detected by EventFieldTagscImplTypes.
        /// </summary>
        DownloadResourceResult AllocateBufferFreeListEmptyIncludeInstalled;
        /// <summary>
        /// Awaiter stored while suspended in state 0 on GetResourceAsync.
        /// </summary>
        TaskAwaiter<DownloadResource> ValueLengthGenerateEvidence;
        /// <summary>
        /// Awaiter stored while suspended in state 1 on the download.
        /// </summary>
        TaskAwaiter<DownloadResourceResult> ResWFileXConstants;
        /// <summary>
        /// Awaiter stored while suspended in state 2 on extraction.
        /// </summary>
        TaskAwaiter<IEnumerable<string>> XUtilsSoapMessageSurrogate;
        
        private static nint[] BeginGetResponseSTORECATEGORYINSTANCE;
        
        /// <summary>
        /// Creates the discarding logger and a fresh SourceCacheContext with default settings, then
        /// selects step 6.
        /// </summary>
        private static void IEnumSTORECATEGORYINSTANCEexceptionQ(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid installationId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception failure, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref StoppedCanTransformMultipleBlocks machine)
        {
            machine.AclRevisionDSSoapName = NullLogger.Instance;
            machine.pwcsNameKeyedHashAlgorithm = new();
            next = 6;
        }
        /// <summary>
        /// Suspends on extraction: state 2 records the resume point, the awaiter is moved into its
        /// field, and the builder schedules MoveNext for when extraction completes. It then writes
        /// exit 40 and resume 33.
        /// </summary>
        private static void getIsFamilyAndAssemblyChannelInfo(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid installationId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception failure, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref StoppedCanTransformMultipleBlocks machine)
        {
            state = 2;
            machine.setKeyPairgetVariantType = state;
            machine.XUtilsSoapMessageSurrogate = extractAwaiter;
            machine.UrlgetIsAnonymous.AwaitUnsafeOnCompleted(ref extractAwaiter, ref machine);
            exit = 40;
            resume = 33;
        }
        private static void PostBackgroundMask(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid installationId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception failure, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref StoppedCanTransformMultipleBlocks machine)
        {
            // Finishes extraction that was already complete when checked; GetResult rethrows any
            // failure. It then writes exit 40 and resume 28.
            extractAwaiter.GetResult();
            exit = 40;
            resume = 28;
        }
        /// <summary>
        /// Checks the download status. 0 is Available in NuGet's DownloadResourceResultStatus and
        /// gives 1*1+19 = 20; NotFound, Cancelled or any other status gives 19.
        /// </summary>
        private static void getIsEmptyDescriptionMetadataEntryFieldId(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid installationId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception failure, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref StoppedCanTransformMultipleBlocks machine)
        {
            int available = machine.AllocateBufferFreeListEmptyIncludeInstalled.Status == 0 ? 1 : 0;
            next = available * 1 + 19;
        }
        /// <summary>
        /// Resumes after the download: it takes and clears the stored awaiter, resets the state to
        /// -1, and stores the DownloadResourceResult from GetResult, which rethrows on failure. It
        /// then selects 17.
        /// </summary>
        private static void TokenizerShortBlocksetTypeNameConverter(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid installationId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception failure, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref StoppedCanTransformMultipleBlocks machine)
        {
            TaskAwaiter<DownloadResourceResult> pending = machine.ResWFileXConstants;
            resultAwaiter = pending;
            machine.ResWFileXConstants = default(TaskAwaiter<DownloadResourceResult>);
            state = -1;
            machine.setKeyPairgetVariantType = state;
            DownloadResourceResult result = resultAwaiter.GetResult();
            downloadResult = result;
            machine.AllocateBufferFreeListEmptyIncludeInstalled = downloadResult;
            next = 17;
        }
        /// <summary>
        /// Resumes after the resource lookup: it clears the stored awaiter, sets the state to -1,
        /// wraps the shared cache in a PackageDownloadContext and starts the download into the
        /// target folder. A finished download gives 1*2+13 = 15, and a pending one gives 13.
        /// </summary>
        private static void UTFBufferMarshalergetTypeToken(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid installationId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception failure, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref StoppedCanTransformMultipleBlocks machine)
        {
            TaskAwaiter<DownloadResource> pending = machine.ValueLengthGenerateEvidence;
            resourceAwaiter = pending;
            machine.ValueLengthGenerateEvidence = default(TaskAwaiter<DownloadResource>);
            state = -1;
            machine.setKeyPairgetVariantType = state;
            DownloadResource resource = resourceAwaiter.GetResult();
            PackageDownloadContext context = new(machine.pwcsNameKeyedHashAlgorithm);
            downloadContext = context;
            TaskAwaiter<DownloadResourceResult> awaiter = resource.GetDownloadResourceResultAsync(machine.CSuccessfulAccess, downloadContext, machine.UIntPtrTypeInfoIsNestedFamORAssem, machine.AclRevisionDSSoapName, machine.StableYieldAwaitable).GetAwaiter();
            resultAwaiter = awaiter;
            next = (resultAwaiter.IsCompleted ? 1 : 0) * 2 + 13;
        }
        /// <summary>
        /// Disposes the download result, which releases its package stream, and writes exit 43. The
        /// result is cast to IDisposable and must be non-null here.
        /// </summary>
        private static void DefaultThreadCurrentUICultureRegisterTypeForComClients(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid installationId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception failure, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref StoppedCanTransformMultipleBlocks machine)
        {
            ((IDisposable)machine.AllocateBufferFreeListEmptyIncludeInstalled).Dispose();
            exit = 43;
        }
        /// <summary>
        /// The cast to uint turns negative states into very large numbers, so only states 0, 1 and
        /// 2 give 1*3+2 = 5. For example, -1 becomes 4294967295, which is greater than 2 and gives
        /// 2.
        /// </summary>
        private static void removeTypeResolveBinaryArrayTypeEnum(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid installationId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception failure, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref StoppedCanTransformMultipleBlocks machine)
        {
            next = ((uint)state > 2u ? 0 : 1) * 3 + 2;
        }
        /// <summary>
        /// Failure path: it keeps the exception, marks the machine finished with -2, drops the
        /// logger and the cache, and faults the Task. It then writes exit 40 and resume 33.
        /// </summary>
        private static void EventWaitHandleCreateValueCallback(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid installationId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception failure, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref StoppedCanTransformMultipleBlocks machine)
        {
            caught = error;
            machine.setKeyPairgetVariantType = -2;
            machine.AclRevisionDSSoapName = null;
            machine.pwcsNameKeyedHashAlgorithm = null;
            machine.UrlgetIsAnonymous.SetException(caught);
            exit = 40;
            resume = 33;
        }
        /// <summary>
        /// Selects step 17, the target also used after a download result has been stored.
        /// </summary>
        private static void DnsNameSynchronousAsyncResult(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid installationId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception failure, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref StoppedCanTransformMultipleBlocks machine)
        {
            next = 17;
        }
        /// <summary>
        /// Writes exit 40 and resume 32.
        /// </summary>
        private static void GetPreambleInlineSig(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid installationId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception failure, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref StoppedCanTransformMultipleBlocks machine)
        {
            exit = 40;
            resume = 32;
        }
        /// <summary>
        /// Entry of each MoveNext: copies the stored state into the local state slot and selects
        /// step 1.
        /// </summary>
        private static void SystemDefinedImplStrongNameSignatureVerificationEx(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid installationId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception failure, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref StoppedCanTransformMultipleBlocks machine)
        {
            int current = machine.setKeyPairgetVariantType;
            state = current;
            next = 1;
        }
        /// <summary>
        /// Drops the identity and download-result references so the finished machine holds neither,
        /// then writes exit 40 and resume 30.
        /// </summary>
        private static void ProviderDefinedThreadingModel(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid installationId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception failure, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref StoppedCanTransformMultipleBlocks machine)
        {
            machine.CSuccessfulAccess = null;
            machine.AllocateBufferFreeListEmptyIncludeInstalled = null;
            exit = 40;
            resume = 30;
        }
        /// <summary>
        /// A null download result gives 1*1+26 = 27, and a present one gives 26.
        /// </summary>
        private static void EventFieldTagscImplTypes(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid installationId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception failure, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref StoppedCanTransformMultipleBlocks machine)
        {
            int isMissing;
            if (machine.AllocateBufferFreeListEmptyIncludeInstalled == null)
            {
                isMissing = 1;
            }
            else
            {
                isMissing = 0;
            }
            next = isMissing * 1 + 26;
        }
        private static void FXAssemblyDefineInitializedData(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid installationId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception failure, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref StoppedCanTransformMultipleBlocks machine)
        {
            // Writes exit 39 with no other effect.
            exit = 39;
        }
        private static void ResourceEnumeratorFriday(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid installationId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception failure, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref StoppedCanTransformMultipleBlocks machine)
        {
            // Writes exit 43 with no other effect.
            exit = 43;
        }
        /// <summary>
        /// Builds a SourceRepository from the source and NuGet's core v3 providers, creates the
        /// PackageIdentity from the id and the version that ReferenceMatchesDefinitionIComparable
        /// parsed, and asks for a DownloadResource. A lookup that has already finished gives 1*2+10
        /// = 12, and a pending one gives 10.
        /// </summary>
        private static void SetSymCustomAttributeLease(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid installationId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception failure, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref StoppedCanTransformMultipleBlocks machine)
        {
            var coreProviders = Repository.Provider.GetCoreV3();
            providers = coreProviders;
            var repository = new SourceRepository(new PackageSource(machine.CollectionReadSByte), providers);
            machine.CSuccessfulAccess = new PackageIdentity(machine.CRMkeysNoFaultgetTokenType, version);
            TaskAwaiter<DownloadResource> awaiter = repository.GetResourceAsync<DownloadResource>(machine.StableYieldAwaitable).GetAwaiter();
            resourceAwaiter = awaiter;
            next = (resourceAwaiter.IsCompleted ? 1 : 0) * 2 + 10;
        }
        /// <summary>
        /// State 2, suspended on extraction, gives 1*4+18 = 22; any other state gives 18.
        /// </summary>
        private static void UseSaltIMethodCallMessage(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid installationId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception failure, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref StoppedCanTransformMultipleBlocks machine)
        {
            int isExtracting = state == 2 ? 1 : 0;
            next = isExtracting * 4 + 18;
        }
        /// <summary>
        /// A negative state gives 25, and zero or above gives 1*2+25 = 27.
        /// </summary>
        private static void VTNULLControllerCommand(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid installationId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception failure, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref StoppedCanTransformMultipleBlocks machine)
        {
            next = (state < 0 ? 0 : 1) * 2 + 25;
        }
        /// <summary>
        /// Selects step 6.
        /// </summary>
        private static void IIDIEnumSTORECATEGORYConcreteFormattableString(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid installationId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception failure, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref StoppedCanTransformMultipleBlocks machine)
        {
            next = 6;
        }
        /// <summary>
        /// A null source gives 0*1+3 = 3, and a set source gives 4.
        /// </summary>
        private static void LdsfldaArrayEnumerator(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid installationId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception failure, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref StoppedCanTransformMultipleBlocks machine)
        {
            int hasSource;
            if (machine.CollectionReadSByte == null)
            {
                hasSource = 0;
            }
            else
            {
                hasSource = 1;
            }
            next = hasSource * 1 + 3;
        }
        /// <summary>
        /// Maps states 0, 1 and 2 to 34, 35 and 36, and any other state to 37: when (uint)target
        /// &gt; 2 the term cancels target down to 3. Example: -1 gives -1 - (-4) + 34 = 37, and 2
        /// gives 2 + 34 = 36.
        /// </summary>
        private static void CriticalHandleZeroOrMinusOneIsInvalidGCNotificationStatus(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid installationId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception failure, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref StoppedCanTransformMultipleBlocks machine)
        {
            int target = state;
            target = target - (target - 3) * ((uint)target > 2u ? 1 : 0) + 34;
            next = target;
        }
        /// <summary>
        /// Success path: it marks the machine finished, drops the logger and cache references,
        /// completes the Task and writes exit 39.
        /// </summary>
        private static void getEncodingChangeNotify(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid installationId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception failure, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref StoppedCanTransformMultipleBlocks machine)
        {
            machine.setKeyPairgetVariantType = -2;
            machine.AclRevisionDSSoapName = null;
            machine.pwcsNameKeyedHashAlgorithm = null;
            machine.UrlgetIsAnonymous.SetResult();
            exit = 39;
        }
        /// <summary>
        /// Synchronous continuation when the resource lookup had already completed. It does the
        /// same work as UTFBufferMarshalergetTypeToken without touching the stored awaiter or the
        /// state. A finished download gives 15, and a pending one gives 13.
        /// </summary>
        private static void tsetUI(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid installationId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception failure, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref StoppedCanTransformMultipleBlocks machine)
        {
            DownloadResource resource = resourceAwaiter.GetResult();
            PackageDownloadContext context = new(machine.pwcsNameKeyedHashAlgorithm);
            downloadContext = context;
            TaskAwaiter<DownloadResourceResult> awaiter = resource.GetDownloadResourceResultAsync(machine.CSuccessfulAccess, downloadContext, machine.UIntPtrTypeInfoIsNestedFamORAssem, machine.AclRevisionDSSoapName, machine.StableYieldAwaitable).GetAwaiter();
            resultAwaiter = awaiter;
            next = (resultAwaiter.IsCompleted ? 1 : 0) * 2 + 13;
        }
        /// <summary>
        /// Parses the version text with NuGetVersion.TryParse, which also accepts prerelease and
        /// four-part versions. Success gives 1*1+8 = 9 and leaves the parsed value in version;
        /// failure gives 8 and leaves version null.
        /// </summary>
        private static void ReferenceMatchesDefinitionIComparable(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid installationId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception failure, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref StoppedCanTransformMultipleBlocks machine)
        {
            int parsed;
            if (NuGetVersion.TryParse(machine.PropertyAccessorVBByRefStr, out version))
            {
                parsed = 1;
            }
            else
            {
                parsed = 0;
            }
            next = parsed * 1 + 8;
        }
        private sealed class LowerCaseVersionFolderResolver : global::NuGet.Packaging.PackagePathResolver
        {
            private readonly string _root;
            /// <summary>
            /// The version is fixed at construction, so GetInstallPath ignores
            /// packageIdentity.Version.
            /// </summary>
            private readonly string _version;
            /// <summary>
            /// Passes useSideBySidePaths true to the base class; only GetInstallPath is overridden,
            /// so other base members keep the base behaviour.
            /// </summary>
            public LowerCaseVersionFolderResolver(string root, string version) : base(root, true) { _root = root; _version = version; }
            /// <summary>
            /// Lower-cases the identity's id and the stored version with the invariant culture, so
            /// the result does not depend on the current culture.
            /// </summary>
            public override string GetInstallPath(global::NuGet.Packaging.Core.PackageIdentity packageIdentity) => global::System.IO.Path.Combine(_root, packageIdentity.Id.ToLowerInvariant(), _version.ToLowerInvariant());
        }
        /// <summary>
        /// Extracts the downloaded package. It loads the default NuGet settings, builds the
        /// lower-case resolver, and creates an extraction context that uses the Defaultv3 save
        /// mode, skips XML documentation files and applies the client signing policy from settings.
        /// A finished extraction gives 1*2+21 = 23, and a pending one gives 21.
        /// </summary>
        private static void RuntimeAssemblysetFormat(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid installationId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception failure, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref StoppedCanTransformMultipleBlocks machine)
        {
            ISettings defaultSettings = NuGet.Configuration.Settings.LoadDefaultSettings(null);
            settings = defaultSettings;
            // The resolver writes the lower-cased id/version folder (the version as written)
            // that the lookups probe.
            PackagePathResolver resolver = new LowerCaseVersionFolderResolver(machine.UIntPtrTypeInfoIsNestedFamORAssem, machine.PropertyAccessorVBByRefStr);
            pathResolver = resolver;
            PackageExtractionContext context = new(PackageSaveMode.Defaultv3, XmlDocFileSaveMode.Skip, NuGet.Packaging.Signing.ClientPolicyContext.GetClientPolicy(settings, machine.AclRevisionDSSoapName), machine.AclRevisionDSSoapName);
            extractionContext = context;
            // Both values come from the download result, which must be non-null and must carry a
            // stream. EventFieldTagscImplTypes and getIsEmptyDescriptionMetadataEntryFieldId check
            // for a missing result or a non-available status.
            var packageSource = machine.AllocateBufferFreeListEmptyIncludeInstalled.PackageSource;
            var packageStream = machine.AllocateBufferFreeListEmptyIncludeInstalled.PackageStream;
            var packagePathResolver = pathResolver;
            var packageExtractionContext = extractionContext;
            var token = machine.StableYieldAwaitable;
            // default(Guid) is Guid.Empty, and it is passed as ExtractPackageAsync's parentId
            // argument.
            installationId = default(Guid);
            TaskAwaiter<IEnumerable<string>> awaiter = PackageExtractor.ExtractPackageAsync(packageSource, packageStream, packagePathResolver, packageExtractionContext, token, installationId).GetAwaiter();
            extractAwaiter = awaiter;
            next = (extractAwaiter.IsCompleted ? 1 : 0) * 2 + 21;
        }
        /// <summary>
        /// Synchronous continuation when the download had already completed. It stores the
        /// DownloadResourceResult without touching the stored awaiter, then selects 17.
        /// </summary>
        private static void BrowserHomeGetLogicalDrives(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid installationId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception failure, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref StoppedCanTransformMultipleBlocks machine)
        {
            DownloadResourceResult result = resultAwaiter.GetResult();
            downloadResult = result;
            machine.AllocateBufferFreeListEmptyIncludeInstalled = downloadResult;
            next = 17;
        }
        /// <summary>
        /// Resumes after extraction: it clears the stored awaiter, resets the state to -1 and calls
        /// GetResult, which rethrows any extraction failure. It then writes exit 40 and resume 28.
        /// </summary>
        private static void PublicKeyTokenVariantWrapper(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid installationId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception failure, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref StoppedCanTransformMultipleBlocks machine)
        {
            var pending = machine.XUtilsSoapMessageSurrogate;
            extractAwaiter = pending;
            machine.XUtilsSoapMessageSurrogate = default(TaskAwaiter<IEnumerable<string>>);
            state = -1;
            machine.setKeyPairgetVariantType = state;
            extractAwaiter.GetResult();
            exit = 40;
            resume = 28;
        }
        /// <summary>
        /// Suspends on the download: state 1 records the resume point, the awaiter is moved into
        /// its field, and the builder schedules MoveNext. It then writes exit 40 and resume 33.
        /// </summary>
        private static void IServerChannelSinkStackscode(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid installationId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception failure, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref StoppedCanTransformMultipleBlocks machine)
        {
            state = 1;
            machine.setKeyPairgetVariantType = state;
            machine.ResWFileXConstants = resultAwaiter;
            machine.UrlgetIsAnonymous.AwaitUnsafeOnCompleted(ref resultAwaiter, ref machine);
            exit = 40;
            resume = 33;
        }
        /// <summary>
        /// Passes IAsyncStateMachine.SetStateMachine on to the builder.
        /// </summary>
        private static void MSILMatchAllVersions(ref int next, ref int exit, ref int resume, ref StoppedCanTransformMultipleBlocks machine, IAsyncStateMachine stateMachine)
        {
            machine.UrlgetIsAnonymous.SetStateMachine(stateMachine);
            exit = 0;
        }
        /// <summary>
        /// Suspends on the resource lookup: state 0 records the resume point, the awaiter is moved
        /// into its field, and the builder schedules MoveNext. It then writes exit 40 and resume
        /// 33.
        /// </summary>
        private static void FirstChanceExceptionEventArgsInternalObjectTypeE(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid installationId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception failure, ref DefaultInterpolatedStringHandler summary, ref Exception caught, ref StoppedCanTransformMultipleBlocks machine)
        {
            state = 0;
            machine.setKeyPairgetVariantType = state;
            machine.ValueLengthGenerateEvidence = resourceAwaiter;
            machine.UrlgetIsAnonymous.AwaitUnsafeOnCompleted(ref resourceAwaiter, ref machine);
            exit = 40;
            resume = 33;
        }
        /// <summary>
        /// Runs GetConstantValueTag once, before the struct's static members are first used.
        /// </summary>
        static StoppedCanTransformMultipleBlocks() => GetConstantValueTag();
    }
    
    [StructLayout(LayoutKind.Auto)]
    private partial struct setFaultStringRecordArrayElementFixup : IAsyncStateMachine
    {
        /// <summary>
        /// Async state: -1 before starting and while running, 0, 1 or 2 while suspended at one of
        /// the three list awaits, and -2 once finished.
        /// </summary>
        public int RTSpecialNameICMS;
        /// <summary>
        /// Builder that owns the Task returned by KeyHandleIsolatedStorageFilePermission.
        /// </summary>
        public AsyncTaskMethodBuilder AnyTypeNameFormatFlags;
        /// <summary>
        /// Awaiter for a ResolvedPackage list, stored across whichever of the three suspensions is
        /// active.
        /// </summary>
        TaskAwaiter<IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute>> FaultedWdiDiagnostic;
        
        private static nint[] IBindableIteratorgetLocked;
        
        /// <summary>
        /// State 1 gives 1*2+13 = 15, and any other state gives 13.
        /// </summary>
        private static void StoreTransactionOperationTypeSerializationEntry(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute>> listAwaiter, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception failure, ref string message, ref GhostWriter.Packages.PackageResolutionException warning, ref Exception inner, ref string detail, ref GhostWriter.Packages.PackageResolutionException missingError, ref Exception outer, ref string note, ref GhostWriter.Build.HintPathResolutionException counter, ref Exception last, ref Exception caught, ref setFaultStringRecordArrayElementFixup machine)
        {
            next = (state == 1 ? 1 : 0) * 2 + 13;
        }
        private static void HResultsGenericIdentity(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute>> listAwaiter, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception failure, ref string message, ref GhostWriter.Packages.PackageResolutionException warning, ref Exception inner, ref string detail, ref GhostWriter.Packages.PackageResolutionException missingError, ref Exception outer, ref string note, ref GhostWriter.Build.HintPathResolutionException counter, ref Exception last, ref Exception caught, ref setFaultStringRecordArrayElementFixup machine)
        {
            // Selects step 12.
            next = 12;
        }
        /// <summary>
        /// Maps states 0, 1 and 2 to 36, 37 and 38, and any other state to 39. Example: -1 gives -1
        /// - (-4) + 36 = 39, and 1 gives 37.
        /// </summary>
        private static void MetadataSectionResourceTypeManifestResourcesDependencyInlinePhi(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute>> listAwaiter, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception failure, ref string message, ref GhostWriter.Packages.PackageResolutionException warning, ref Exception inner, ref string detail, ref GhostWriter.Packages.PackageResolutionException missingError, ref Exception outer, ref string note, ref GhostWriter.Build.HintPathResolutionException counter, ref Exception last, ref Exception caught, ref setFaultStringRecordArrayElementFixup machine)
        {
            int target = state;
            target = target - (target - 3) * ((uint)target > 2u ? 1 : 0) + 36;
            next = target;
        }
        /// <summary>
        /// Entry of each MoveNext: copies the stored state into the local state slot and selects
        /// step 1.
        /// </summary>
        private static void GetSymWriterLeaseTime(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute>> listAwaiter, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception failure, ref string message, ref GhostWriter.Packages.PackageResolutionException warning, ref Exception inner, ref string detail, ref GhostWriter.Packages.PackageResolutionException missingError, ref Exception outer, ref string note, ref GhostWriter.Build.HintPathResolutionException counter, ref Exception last, ref Exception caught, ref setFaultStringRecordArrayElementFixup machine)
        {
            int current = machine.RTSpecialNameICMS;
            state = current;
            next = 1;
        }
        /// <summary>
        /// Passes IAsyncStateMachine.SetStateMachine on to the builder.
        /// </summary>
        private static void IDispatchImplTypegetOperations(ref int next, ref int exit, ref int resume, ref setFaultStringRecordArrayElementFixup machine, IAsyncStateMachine stateMachine)
        {
            machine.AnyTypeNameFormatFlags.SetStateMachine(stateMachine);
            exit = 0;
        }
        /// <summary>
        /// Suspends on the first list await: state 0 records the resume point, the awaiter is moved
        /// into its field, and the builder schedules MoveNext. It then writes exit 46 and resume
        /// 35.
        /// </summary>
        private static void HaveMinuteRegisterInteropXmlType(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute>> listAwaiter, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception failure, ref string message, ref GhostWriter.Packages.PackageResolutionException warning, ref Exception inner, ref string detail, ref GhostWriter.Packages.PackageResolutionException missingError, ref Exception outer, ref string note, ref GhostWriter.Build.HintPathResolutionException counter, ref Exception last, ref Exception caught, ref setFaultStringRecordArrayElementFixup machine)
        {
            state = 0;
            machine.RTSpecialNameICMS = state;
            machine.FaultedWdiDiagnostic = listAwaiter;
            machine.AnyTypeNameFormatFlags.AwaitUnsafeOnCompleted(ref listAwaiter, ref machine);
            exit = 46;
            resume = 35;
        }
        /// <summary>
        /// Suspends on the third list await with state 2, following the same steps as
        /// HaveMinuteRegisterInteropXmlType.
        /// </summary>
        private static void getfVersionedFileTime(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute>> listAwaiter, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception failure, ref string message, ref GhostWriter.Packages.PackageResolutionException warning, ref Exception inner, ref string detail, ref GhostWriter.Packages.PackageResolutionException missingError, ref Exception outer, ref string note, ref GhostWriter.Build.HintPathResolutionException counter, ref Exception last, ref Exception caught, ref setFaultStringRecordArrayElementFixup machine)
        {
            state = 2;
            machine.RTSpecialNameICMS = state;
            machine.FaultedWdiDiagnostic = listAwaiter;
            machine.AnyTypeNameFormatFlags.AwaitUnsafeOnCompleted(ref listAwaiter, ref machine);
            exit = 46;
            resume = 35;
        }
        /// <summary>
        /// Failure path: it keeps the exception, marks the machine finished with -2 and faults the
        /// Task, then writes exit 46 and resume 35.
        /// </summary>
        private static void GetSingleArrayGetFunctionPointer(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute>> listAwaiter, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception failure, ref string message, ref GhostWriter.Packages.PackageResolutionException warning, ref Exception inner, ref string detail, ref GhostWriter.Packages.PackageResolutionException missingError, ref Exception outer, ref string note, ref GhostWriter.Build.HintPathResolutionException counter, ref Exception last, ref Exception caught, ref setFaultStringRecordArrayElementFixup machine)
        {
            caught = error;
            machine.RTSpecialNameICMS = -2;
            machine.AnyTypeNameFormatFlags.SetException(caught);
            exit = 46;
            resume = 35;
        }
        /// <summary>
        /// Suspends on the second list await with state 1, following the same steps as
        /// HaveMinuteRegisterInteropXmlType.
        /// </summary>
        private static void NullTextWriterSecurityElementType(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute>> listAwaiter, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception failure, ref string message, ref GhostWriter.Packages.PackageResolutionException warning, ref Exception inner, ref string detail, ref GhostWriter.Packages.PackageResolutionException missingError, ref Exception outer, ref string note, ref GhostWriter.Build.HintPathResolutionException counter, ref Exception last, ref Exception caught, ref setFaultStringRecordArrayElementFixup machine)
        {
            state = 1;
            machine.RTSpecialNameICMS = state;
            machine.FaultedWdiDiagnostic = listAwaiter;
            machine.AnyTypeNameFormatFlags.AwaitUnsafeOnCompleted(ref listAwaiter, ref machine);
            exit = 46;
            resume = 35;
        }
        /// <summary>
        /// Success path: it marks the machine finished, completes the non-generic Task and writes
        /// exit 40.
        /// </summary>
        private static void IIdentityPermissionFactorysetTypeNameConverter(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute>> listAwaiter, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception failure, ref string message, ref GhostWriter.Packages.PackageResolutionException warning, ref Exception inner, ref string detail, ref GhostWriter.Packages.PackageResolutionException missingError, ref Exception outer, ref string note, ref GhostWriter.Build.HintPathResolutionException counter, ref Exception last, ref Exception caught, ref setFaultStringRecordArrayElementFixup machine)
        {
            machine.RTSpecialNameICMS = -2;
            machine.AnyTypeNameFormatFlags.SetResult();
            exit = 40;
        }
        /// <summary>
        /// Writes exit 46 and resume 34.
        /// </summary>
        private static void FieldAccessMasksetCursorLeft(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute>> listAwaiter, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception failure, ref string message, ref GhostWriter.Packages.PackageResolutionException warning, ref Exception inner, ref string detail, ref GhostWriter.Packages.PackageResolutionException missingError, ref Exception outer, ref string note, ref GhostWriter.Build.HintPathResolutionException counter, ref Exception last, ref Exception caught, ref setFaultStringRecordArrayElementFixup machine)
        {
            exit = 46;
            resume = 34;
        }
        /// <summary>
        /// State 0 gives 1*2+5 = 7, and any other state gives 5.
        /// </summary>
        private static void NonCanonicalDataZAP(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute>> listAwaiter, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception failure, ref string message, ref GhostWriter.Packages.PackageResolutionException warning, ref Exception inner, ref string detail, ref GhostWriter.Packages.PackageResolutionException missingError, ref Exception outer, ref string note, ref GhostWriter.Build.HintPathResolutionException counter, ref Exception last, ref Exception caught, ref setFaultStringRecordArrayElementFixup machine)
        {
            int isInitial;
            if (state != 0)
            {
                isInitial = 0;
            }
            else
            {
                isInitial = 1;
            }
            next = isInitial * 2 + 5;
        }
        private static void GetLastWriteTimeObjectCreationDelegate(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute>> listAwaiter, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception failure, ref string message, ref GhostWriter.Packages.PackageResolutionException warning, ref Exception inner, ref string detail, ref GhostWriter.Packages.PackageResolutionException missingError, ref Exception outer, ref string note, ref GhostWriter.Build.HintPathResolutionException counter, ref Exception last, ref Exception caught, ref setFaultStringRecordArrayElementFixup machine)
        {
            // Selects step 4.
            next = 4;
        }
        private static void MessageSurrogateFilterSignalAndWait(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute>> listAwaiter, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception failure, ref string message, ref GhostWriter.Packages.PackageResolutionException warning, ref Exception inner, ref string detail, ref GhostWriter.Packages.PackageResolutionException missingError, ref Exception outer, ref string note, ref GhostWriter.Build.HintPathResolutionException counter, ref Exception last, ref Exception caught, ref setFaultStringRecordArrayElementFixup machine)
        {
            // Writes exit 40 with no other effect.
            exit = 40;
        }
        /// <summary>
        /// State 2 gives 1*2+22 = 24, and any other state gives 22.
        /// </summary>
        private static void WriteToTypeLibrary(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute>> listAwaiter, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception failure, ref string message, ref GhostWriter.Packages.PackageResolutionException warning, ref Exception inner, ref string detail, ref GhostWriter.Packages.PackageResolutionException missingError, ref Exception outer, ref string note, ref GhostWriter.Build.HintPathResolutionException counter, ref Exception last, ref Exception caught, ref setFaultStringRecordArrayElementFixup machine)
        {
            int isSecond = state == 2 ? 1 : 0;
            next = isSecond * 2 + 22;
        }
        /// <summary>
        /// Selects step 21.
        /// </summary>
        private static void SetNativeFunctionStoreTransactionOperationType(ref int next, ref int exit, ref int resume, System.Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute>> listAwaiter, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute> results, ref Exception failure, ref string message, ref GhostWriter.Packages.PackageResolutionException warning, ref Exception inner, ref string detail, ref GhostWriter.Packages.PackageResolutionException missingError, ref Exception outer, ref string note, ref GhostWriter.Build.HintPathResolutionException counter, ref Exception last, ref Exception caught, ref setFaultStringRecordArrayElementFixup machine)
        {
            next = 21;
        }
        /// <summary>
        /// Runs GetDefaultWriterStackBehaviourPush once, before the struct's static members are
        /// first used.
        /// </summary>
        static setFaultStringRecordArrayElementFixup() => GetDefaultWriterStackBehaviourPush();
    }
}
