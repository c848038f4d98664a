using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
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
using getIsThreadOwnerTrackingEnabledReadLine = GhostWriter.Packages.ResolvedPackage;
using ExtensibleClassFactoryTKINDENUM = GhostWriter.Build.HintPathResolutionException;

namespace GhostWriter.Properties.EnumAttributesSEPDaySuff
{
    internal static partial class WindowsRuntimeMetadatagetActivationTypeName
    {
        private static nint[] methodHandles;

        /// <summary>
        /// Returns the folder that GlobalFolderLoadFromSettings read from NuGet settings and sets
        /// exit to 0, which ends the run with this value as its result. Nothing here tests the
        /// value again; the blank test happens in the loading step, and GlobalFolderReturnFallback
        /// is the alternative ending that returns fallback instead.
        /// </summary>
        private static string GlobalFolderReturnResolved(ref int next, ref int exit, ref int leave, ref object scratch, ref string fallback, ref string folder)
        {
            string result = folder;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Collects (Id, Version) pairs from every descendant element in one eager pass: a cached
        /// element filter picks elements, a cached selector turns each one into a pair, a second
        /// cached filter drops pairs, and Distinct removes repeats. Value tuples of strings compare
        /// both parts with default ordinal equality, so ("Foo", "1.0") and ("foo", "1.0") both stay
        /// in the list. ToList materialises the result, so later edits to the document do not
        /// change the returned list.
        /// </summary>
        private static IReadOnlyList<(string Id, string Version)> PackageReferencesCollect(ref int next, ref int exit, ref int leave, XDocument document)
        {
            // Each `Field ?? (Field = new Func…)` builds the delegate only while the static field
            // is still null and stores it, so later calls reuse one instance instead of allocating
            // a new delegate on every call.
            List<(string Id, string Version)> references = document.Descendants()
                .Where(FrameworkNamegetDayNames.PackageReferenceFilter ?? (FrameworkNamegetDayNames.PackageReferenceFilter = new Func<XElement, bool>(FrameworkNamegetDayNames.Instance.CreateFromUrlGetExceptionForHR)))
                .Select(FrameworkNamegetDayNames.PackageReferenceSelector ?? (FrameworkNamegetDayNames.PackageReferenceSelector = new Func<XElement, (string, string)>(FrameworkNamegetDayNames.Instance.UTFEncodingSealedgetLastWriteTimeUtc)))
                .Where(FrameworkNamegetDayNames.CompleteReferenceFilter ?? (FrameworkNamegetDayNames.CompleteReferenceFilter = new Func<(string, string), bool>(FrameworkNamegetDayNames.Instance.CompleteOnCountdownPromisebodyWithStateAndLocal)))
                .Distinct()
                .ToList();
            // Setting exit to 0 without a next value ends the run, and the list returned here
            // becomes its result.
            exit = 0;
            return references;
        }

        /// <summary>
        /// Takes the first entry of a semicolon-separated list. RemoveEmptyEntries drops
        /// zero-length pieces before the cached selector runs, so for ";;net8.0;net6.0" the first
        /// piece handed to the selector is "net8.0". A piece made only of spaces is not removed by
        /// the split, so it reaches the selector. The selector's output is stored in first, and the
        /// branch then depends on whether that output is empty.
        /// </summary>
        private static string FrameworkTakeFirstOfList(ref int next, ref int exit, ref int leave, ref string single, ref string list, ref string first, XDocument document)
        {
            string value = list.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(FrameworkNamegetDayNames.TrimSelector ?? (FrameworkNamegetDayNames.TrimSelector = new Func<string, string>(FrameworkNamegetDayNames.Instance.getDependentOSDataGetFieldMarshal)))
                .FirstOrDefault();
            first = value;
            // The `(condition ? 1 : 0) * k + b` form converts a bool into one of two step numbers:
            // an empty or null first gives 1*1+26 = 27, any other value gives 0*1+26 = 26. Step 27
            // is also where FrameworkReadList goes for a blank list, so a blank list and a list
            // whose first entry comes out empty end the same way.
            next = (string.IsNullOrEmpty(first) ? 1 : 0) * 1 + 26;
            return default;
        }

        /// <summary>
        /// Ends the framework lookup with null; a null framework is therefore a normal outcome, and
        /// AssetsCheckFramework treats null and an empty string alike when it later tests the
        /// framework.
        /// </summary>
        private static string FrameworkReturnNone(ref int next, ref int exit, ref int leave, ref string single, ref string list, ref string first, XDocument document)
        {
            exit = 0;
            return null;
        }

        /// <summary>
        /// Advances the enumerator over distinct candidate directories: next is 1*-3+52 = 49 while
        /// another candidate is available and 0*-3+52 = 52 once the sequence is exhausted. The
        /// enumerator must already exist, having been created by AssetsEnumerateCandidates or
        /// AssetsAddSubdirectoriesAndEnumerate; on a null enumerator this call throws.
        /// </summary>
        private static IReadOnlyList<string> AssetsMoveNextCandidate(ref int next, ref int exit, ref int leave, Exception caught, ref string packageDirectory, ref List<string> assets, ref List<string> candidates, ref object scratch, ref string libDirectory, ref string runtimesDirectory, ref List<string> missing, ref IEnumerator<string> candidateEnumerator, ref string candidate, string packagesFolder, string packageId, string version, ref IReadOnlyList<string> missingResult, string framework)
        {
            next = (candidateEnumerator.MoveNext() ? 1 : 0) * -3 + 52;
            return default;
        }

        /// <summary>
        /// Resolves a relative path value against baseDirectory and stores the absolute result in
        /// fullPath. baseDirectory must be non-null here because Path.Combine throws
        /// ArgumentNullException for a null argument; ReferencesCheckBaseDirectory is the step that
        /// tests it. value has already been trimmed by ReferencesReadValue.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReferencesResolveRelativePath(ref int next, ref int exit, ref int leave, Exception caught, ref string baseDirectory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement hintPath, ref string value, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            string directory = baseDirectory;
            string relative = value;
            // A three-character prefix is assembled into this array. scratch is only another
            // reference to the same array, so the element writes made through scratch below fill
            // prefixChars.
            char[] prefixChars = new char[3];
            object buffer = prefixChars;
            scratch = buffer;
            ((char[])scratch)[0] = unchecked((char)(211u ^ 253u));
            ((char[])scratch)[1] = unchecked((char)(65u ^ 111u));
            ((char[])scratch)[2] = unchecked((char)(144u ^ 204u));
            // prefixChars now holds the three characters written through scratch, and the string
            // is built from them.
            string prefix = new string(prefixChars);
            char[] emptyChars = new char[0];
            // scratch is repointed to a zero-length array; the replacement text below is built
            // from that array, so each prefix occurrence is deleted rather than substituted.
            buffer = emptyChars;
            scratch = buffer;
            // Replace removes every occurrence of the prefix anywhere in the value, not only a
            // leading one, and GetFullPath then normalises the combined path, folding "." and ".."
            // segments. For a value with no prefix occurrence, base "C:\src\app" and value
            // "lib\A.dll" give "C:\src\app\lib\A.dll".
            string resolved = Path.GetFullPath(Path.Combine(directory, relative.Replace(prefix, new string(emptyChars))));
            fullPath = resolved;
            // requireExisting chooses 0*2+14 = 14, otherwise 1*2+14 = 16. This is the same pair of
            // steps that ReferencesCheckRequireExisting chooses, so a path reaches the same two
            // steps whichever way it was produced.
            next = (requireExisting ? 0 : 1) * 2 + 14;
            return default;
        }

        /// <summary>
        /// Returns an empty asset list and also sets missingResult to an empty array, so the
        /// caller's missing-list output is never left unset on this path. An asset list with Count
        /// 0 is what the resolving machine tests for after each asset lookup.
        /// </summary>
        private static IReadOnlyList<string> AssetsReturnEmpty(ref int next, ref int exit, ref int leave, Exception caught, ref string packageDirectory, ref List<string> assets, ref List<string> candidates, ref object scratch, ref string libDirectory, ref string runtimesDirectory, ref List<string> missing, ref IEnumerator<string> candidateEnumerator, ref string candidate, string packagesFolder, string packageId, string version, ref IReadOnlyList<string> missingResult, string framework)
        {
            missingResult = Array.Empty<string>();
            string[] empty = Array.Empty<string>();
            exit = 0;
            return empty;
        }

        /// <summary>
        /// Creates and starts the package-resolution machine. The inputs must be copied into the
        /// struct before Builder.Start, because Start runs MoveNext synchronously at once and keeps
        /// running until the first await that has not completed yet. The returned Task comes from
        /// the builder and finishes when the machine calls SetResult in Complete or SetException in
        /// Fail.
        /// </summary>
        private static Task<IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine>> StartResolvePackages(ref int next, ref int exit, ref int leave, ref ToBaseTransformIsLittleEndian machine, string projectXml, string targetFramework, string source, CancellationToken cancellationToken)
        {
            machine.Builder = AsyncTaskMethodBuilder<IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine>>.Create();
            machine.ProjectXml = projectXml;
            machine.TargetFramework = targetFramework;
            machine.Source = source;
            machine.CancellationToken = cancellationToken;
            // State -1 means running and not suspended; the resume branches in the machine treat 0
            // as the suspended-at-download point and any negative value as a fresh or running
            // pass.
            machine.State = -1;
            machine.Builder.Start(ref machine);
            Task<IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine>> task = machine.Builder.Task;
            exit = 0;
            return task;
        }

        /// <summary>
        /// Ends the key/value pair loop with exit 4 and leave 68. These codes differ from PairsExit
        /// and PairsDisposeAndExit, which both use 3, and from PairsReturn, which uses 0, so this
        /// ending stays distinguishable from the others.
        /// </summary>
        private static void PairsLeaveLoop(ref int next, ref int exit, ref int leave, Exception caught, ref object scratch, ref string name, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            exit = 4;
            leave = 68;
        }

        /// <summary>
        /// Builds the package folder as packagesFolder, lower-cased id, lower-cased version. For
        /// example, "C:\pkgs" with "Foo.Bar" and "1.2.0-Beta" gives "C:\pkgs\foo.bar\1.2.0-beta".
        /// Empty asset and candidate lists are started for the search. ToLowerInvariant throws on a
        /// null id or version, so both must be set.
        /// </summary>
        private static IReadOnlyList<string> AssetsStart(ref int next, ref int exit, ref int leave, Exception caught, ref string packageDirectory, ref List<string> assets, ref List<string> candidates, ref object scratch, ref string libDirectory, ref string runtimesDirectory, ref List<string> missing, ref IEnumerator<string> candidateEnumerator, ref string candidate, string packagesFolder, string packageId, string version, ref IReadOnlyList<string> missingResult, string framework)
        {
            string directory = Path.Combine(packagesFolder, packageId.ToLowerInvariant(), version.ToLowerInvariant());
            packageDirectory = directory;
            assets = new List<string>();
            candidates = new List<string>();
            // next is 41 when the package folder exists and 40 when it does not.
            next = (Directory.Exists(packageDirectory) ? 1 : 0) * 1 + 40;
            return default;
        }

        /// <summary>
        /// Advances the pair enumerator: next is 1*-2+64 = 62 when a pair is available and 0*-2+64
        /// = 64 once the pairs are exhausted.
        /// </summary>
        private static void PairsMoveNext(ref int next, ref int exit, ref int leave, Exception caught, ref object scratch, ref string name, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            next = (pairs.MoveNext() ? 1 : 0) * -2 + 64;
        }

        /// <summary>
        /// Ends the installed-path lookup with null. InstalledPathCheck's directory test is what
        /// separates this outcome from InstalledPathReturn, which returns the probed path.
        /// </summary>
        private static string InstalledPathReturnNone(ref int next, ref int exit, ref int leave, ref string directory, string packageId, string version)
        {
            exit = 0;
            return null;
        }

        /// <summary>
        /// next is 66 when the pair enumerator exists and 67 when it is null. PairsDisposeAndExit
        /// calls Dispose without its own null check, so it depends on this test having been made
        /// first.
        /// </summary>
        private static void PairsCheckEnumerator(ref int next, ref int exit, ref int leave, Exception caught, ref object scratch, ref string name, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            next = (pairs != null ? 0 : 1) * 1 + 66;
        }

        private static IReadOnlyDictionary<string, string> ReferencesCheckBaseDirectory(ref int next, ref int exit, ref int leave, Exception caught, ref string baseDirectory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement hintPath, ref string value, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            // next is 12 when baseDirectory is set and 13 when it is null. The cast to object
            // forces a plain reference comparison, so the test checks for null and nothing else.
            next = ((object)baseDirectory != null ? 0 : 1) * 1 + 12;
            return default;
        }

        /// <summary>
        /// Ends the pair loop with exit 3 and no leave value; PairsDisposeAndExit reports the same
        /// code after disposing.
        /// </summary>
        private static void PairsExit(ref int next, ref int exit, ref int leave, Exception caught, ref object scratch, ref string name, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            exit = 3;
        }

        /// <summary>
        /// Starts the candidate scan without adding any subdirectories. missing is reset, and an
        /// enumerator is taken over candidates.Distinct(). Distinct is evaluated lazily as the
        /// enumerator moves, so candidates must not be changed while the scan runs, or the
        /// underlying list enumerator throws InvalidOperationException. String equality here is
        /// ordinal and case-sensitive, so "C:\A" and "c:\a" are visited as two separate candidates.
        /// </summary>
        private static IReadOnlyList<string> AssetsEnumerateCandidates(ref int next, ref int exit, ref int leave, Exception caught, ref string packageDirectory, ref List<string> assets, ref List<string> candidates, ref object scratch, ref string libDirectory, ref string runtimesDirectory, ref List<string> missing, ref IEnumerator<string> candidateEnumerator, ref string candidate, string packagesFolder, string packageId, string version, ref IReadOnlyList<string> missingResult, string framework)
        {
            missing = new List<string>();
            candidateEnumerator = candidates.Distinct().GetEnumerator();
            next = 48;
            return default;
        }

        /// <summary>
        /// Returns the first list entry stored by FrameworkTakeFirstOfList and sets exit to 0 to
        /// end the run.
        /// </summary>
        private static string FrameworkReturnFirstOfList(ref int next, ref int exit, ref int leave, ref string single, ref string list, ref string first, XDocument document)
        {
            string result = first;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Advances the list enumerator: next is 1*-13+18 = 5 for another element and 18 when none
        /// remain. List&lt;XElement&gt;.Enumerator is a struct, which is why it travels by ref; a
        /// copy would advance on its own and leave this one where it was.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReferencesMoveNext(ref int next, ref int exit, ref int leave, Exception caught, ref string baseDirectory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement hintPath, ref string value, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            next = (elements.MoveNext() ? 1 : 0) * -13 + 18;
            return default;
        }

        /// <summary>
        /// Probes the root returned by ActivityFilterMuiResourceTypeIdIntIntegerIds, the same call
        /// Begin uses for packagesFolder, for the folder root, lower-cased id, lower-cased version.
        /// The probed path is kept in directory whether or not it exists, and the branch then
        /// depends on its existence.
        /// </summary>
        private static string InstalledPathCheck(ref int next, ref int exit, ref int leave, ref string directory, string packageId, string version)
        {
            string path = Path.Combine(ActivityFilterMuiResourceTypeIdIntIntegerIds(), packageId.ToLowerInvariant(), version.ToLowerInvariant());
            directory = path;
            // next is 36 when the folder exists and 35 when it does not.
            next = (Directory.Exists(directory) ? 1 : 0) * 1 + 35;
            return default;
        }

        /// <summary>
        /// Records the key and its full path, then advances with the same 5/18 rule as
        /// ReferencesMoveNext. The map compares keys with OrdinalIgnoreCase, and the indexer
        /// overwrites instead of throwing as Add would. So if "Lib.A" is followed later by "lib.a",
        /// the later element's path replaces the first one.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReferencesStoreAndMoveNext(ref int next, ref int exit, ref int leave, Exception caught, ref string baseDirectory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement hintPath, ref string value, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            map[key] = fullPath;
            next = (elements.MoveNext() ? 1 : 0) * -13 + 18;
            return default;
        }

        /// <summary>
        /// Disposes the element list enumerator when the loop ends and sets exit to 24.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReferencesDisposeEnumerator(ref int next, ref int exit, ref int leave, Exception caught, ref string baseDirectory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement hintPath, ref string value, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            elements.Dispose();
            exit = 24;
            return default;
        }

        /// <summary>
        /// Returns the single framework value read by FrameworkReadSingle, which was already
        /// trimmed there, and sets exit to 0.
        /// </summary>
        private static string FrameworkReturnSingle(ref int next, ref int exit, ref int leave, ref string single, ref string list, ref string first, XDocument document)
        {
            string result = single;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Ends the element loop with exit 26 and leave 20, a different code from the exits of
        /// ReferencesDisposeEnumerator (24) and ReferencesReturnMap (22).
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReferencesLeaveLoop(ref int next, ref int exit, ref int leave, Exception caught, ref string baseDirectory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement hintPath, ref string value, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            exit = 26;
            leave = 20;
            return default;
        }

        /// <summary>
        /// Returns the Dictionary instance itself, typed as IReadOnlyDictionary, so lookups on the
        /// result keep the case-insensitive comparer; exit is set to 22.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReferencesReturnMap(ref int next, ref int exit, ref int leave, Exception caught, ref string baseDirectory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement hintPath, ref string value, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            Dictionary<string, string> result = map;
            exit = 22;
            return result;
        }

        /// <summary>
        /// Creates and starts the download machine in the same order as StartResolvePackages:
        /// builder first, then the inputs, then State -1, then Start. The builder is the
        /// non-generic kind, so the returned Task carries no value and only reports completion or
        /// failure.
        /// </summary>
        private static Task StartDownloadPackage(ref int next, ref int exit, ref int leave, ref FormatAngleBracketsThrowExceptionForHR machine, string packageId, string version, string packagesFolder, string source, CancellationToken cancellationToken)
        {
            machine.Builder = AsyncTaskMethodBuilder.Create();
            machine.PackageId = packageId;
            machine.Version = version;
            machine.PackagesFolder = packagesFolder;
            machine.Source = source;
            machine.CancellationToken = cancellationToken;
            machine.State = -1;
            machine.Builder.Start(ref machine);
            Task task = machine.Builder.Task;
            exit = 0;
            return task;
        }

        /// <summary>
        /// fullPath first takes the raw value, so a rooted value such as "D:\libs\A.dll" keeps its
        /// exact text and never goes through GetFullPath. On Windows, Path.IsPathRooted also
        /// accepts a drive-less path such as "\libs\A.dll", so such values skip relative resolution
        /// as well.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReferencesCheckRooted(ref int next, ref int exit, ref int leave, Exception caught, ref string baseDirectory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement hintPath, ref string value, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            string path = value;
            fullPath = path;
            // next is 1*4+9 = 13 for a rooted value and 0*4+9 = 9 for a relative one.
            next = (Path.IsPathRooted(value) ? 1 : 0) * 4 + 9;
            return default;
        }

        /// <summary>
        /// Reads and trims the child element's text. next is 17 when that text is null, empty or
        /// whitespace, and 8 otherwise. Step 17 is also where a missing child element and
        /// ReferencesSkip lead, so all three cases end at the same point.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReferencesReadValue(ref int next, ref int exit, ref int leave, Exception caught, ref string baseDirectory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement hintPath, ref string value, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            string text = hintPath.Value?.Trim();
            value = text;
            next = (string.IsNullOrWhiteSpace(value) ? 1 : 0) * 9 + 8;
            return default;
        }

        /// <summary>
        /// Loads the default NuGet settings with a null root, which means no directory-specific
        /// configuration is searched. SettingsUtility then returns the global packages folder from
        /// those settings.
        /// </summary>
        private static string GlobalFolderLoadFromSettings(ref int next, ref int exit, ref int leave, ref object scratch, ref string fallback, ref string folder)
        {
            string path = SettingsUtility.GetGlobalPackagesFolder(NuGet.Configuration.Settings.LoadDefaultSettings(null));
            folder = path;
            // next is 33 for a null or whitespace folder and 32 otherwise;
            // GlobalFolderReturnFallback and GlobalFolderReturnResolved are the two endings this
            // choice separates.
            next = (string.IsNullOrWhiteSpace(folder) ? 1 : 0) * 1 + 32;
            return default;
        }

        /// <summary>
        /// Applies the same folder rule as AssetsStart and returns the answer directly as a bool
        /// with exit 0. For example, "C:\pkgs" with "Foo.Bar" and "2.0.0" checks
        /// "C:\pkgs\foo.bar\2.0.0". Directory.Exists returns false rather than throwing for an
        /// inaccessible or malformed path.
        /// </summary>
        private static bool IsPackageDirectoryPresent(ref int next, ref int exit, ref int leave, string packagesFolder, string packageId, string version)
        {
            bool exists = Directory.Exists(Path.Combine(packagesFolder, packageId.ToLowerInvariant(), version.ToLowerInvariant()));
            exit = 0;
            return exists;
        }

        /// <summary>
        /// Adds every immediate subdirectory of runtimesDirectory to candidates and then starts the
        /// distinct scan in the same way as AssetsEnumerateCandidates. Directory.GetDirectories
        /// lists one level only and throws DirectoryNotFoundException when runtimesDirectory does
        /// not exist, so this step needs that folder to be present.
        /// </summary>
        private static IReadOnlyList<string> AssetsAddSubdirectoriesAndEnumerate(ref int next, ref int exit, ref int leave, Exception caught, ref string packageDirectory, ref List<string> assets, ref List<string> candidates, ref object scratch, ref string libDirectory, ref string runtimesDirectory, ref List<string> missing, ref IEnumerator<string> candidateEnumerator, ref string candidate, string packagesFolder, string packageId, string version, ref IReadOnlyList<string> missingResult, string framework)
        {
            candidates.AddRange(Directory.GetDirectories(runtimesDirectory));
            missing = new List<string>();
            candidateEnumerator = candidates.Distinct().GetEnumerator();
            next = 48;
            return default;
        }

        /// <summary>
        /// Uses the folder that contains projectPath as the base; for example,
        /// "C:\src\app\app.csproj" gives "C:\src\app". It then creates the case-insensitive map and
        /// snapshots the matching descendants with ToList, so the loop walks a fixed list even if
        /// the document changes during the loop.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReferencesStartFromProjectDirectory(ref int next, ref int exit, ref int leave, Exception caught, ref string baseDirectory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement hintPath, ref string value, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            string directory = Path.GetDirectoryName(projectPath);
            baseDirectory = directory;
            map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            elements = document.Descendants()
                .Where(FrameworkNamegetDayNames.HintPathFilter ?? (FrameworkNamegetDayNames.HintPathFilter = new Func<XElement, bool>(FrameworkNamegetDayNames.Instance.PIRelaxedSignature)))
                .ToList()
                .GetEnumerator();
            next = 4;
            return default;
        }

        /// <summary>
        /// Takes the first descendant, in document order, that the cached filter accepts, and trims
        /// its text; any later match is ignored. When no element matches, the `?.` chain gives null
        /// instead of throwing.
        /// </summary>
        private static string FrameworkReadSingle(ref int next, ref int exit, ref int leave, ref string single, ref string list, ref string first, XDocument document)
        {
            string value = document.Descendants()
                .FirstOrDefault(FrameworkNamegetDayNames.TargetFrameworkFilter ?? (FrameworkNamegetDayNames.TargetFrameworkFilter = new Func<XElement, bool>(FrameworkNamegetDayNames.Instance.UnhandledExceptionEventArgsFixupHolder)))
                ?.Value?.Trim();
            single = value;
            // next is 24 when the value is null or empty and 23 otherwise.
            next = (string.IsNullOrEmpty(single) ? 1 : 0) * 1 + 23;
            return default;
        }

        /// <summary>
        /// Reads the first matching element's raw text without trimming, because the pieces are
        /// split and passed through the selector later. next is 27 when the text is null or
        /// whitespace and 25 otherwise.
        /// </summary>
        private static string FrameworkReadList(ref int next, ref int exit, ref int leave, ref string single, ref string list, ref string first, XDocument document)
        {
            string value = document.Descendants()
                .FirstOrDefault(FrameworkNamegetDayNames.TargetFrameworksFilter ?? (FrameworkNamegetDayNames.TargetFrameworksFilter = new Func<XElement, bool>(FrameworkNamegetDayNames.Instance.RequiredContractgetInputEncoding)))
                ?.Value;
            list = value;
            next = (string.IsNullOrWhiteSpace(list) ? 1 : 0) * 2 + 25;
            return default;
        }

        /// <summary>
        /// Ends the asset search with exit 3, the same code that AssetsDisposeCandidates uses after
        /// disposing.
        /// </summary>
        private static IReadOnlyList<string> AssetsExit(ref int next, ref int exit, ref int leave, Exception caught, ref string packageDirectory, ref List<string> assets, ref List<string> candidates, ref object scratch, ref string libDirectory, ref string runtimesDirectory, ref List<string> missing, ref IEnumerator<string> candidateEnumerator, ref string candidate, string packagesFolder, string packageId, string version, ref IReadOnlyList<string> missingResult, string framework)
        {
            exit = 3;
            return default;
        }

        /// <summary>
        /// Searches only the element's direct children (Elements, not Descendants) for the first
        /// one the cached child filter accepts. next is 7 when such a child exists and 17 when it
        /// does not.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReferencesFindHintPath(ref int next, ref int exit, ref int leave, Exception caught, ref string baseDirectory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement hintPath, ref string value, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            XElement child = element.Elements()
                .FirstOrDefault(FrameworkNamegetDayNames.HintPathChildFilter ?? (FrameworkNamegetDayNames.HintPathChildFilter = new Func<XElement, bool>(FrameworkNamegetDayNames.Instance.DataBinaryAssembly)));
            hintPath = child;
            next = (hintPath != null ? 0 : 1) * 10 + 7;
            return default;
        }

        /// <summary>
        /// Uses the non-short-circuit &amp; on two bools. next is 0*1+10 = 10 only when
        /// baseDirectory is null and requireExisting is true; any other combination, such as a null
        /// base with requireExisting false, gives 11.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReferencesCheckMissingBase(ref int next, ref int exit, ref int leave, Exception caught, ref string baseDirectory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement hintPath, ref string value, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            next = ((object)baseDirectory == null & requireExisting ? 0 : 1) * 1 + 10;
            return default;
        }

        /// <summary>
        /// IsNullOrEmpty treats null and "" the same: next is 43 when there is no framework and 42
        /// otherwise. A framework made only of spaces counts as present.
        /// </summary>
        private static IReadOnlyList<string> AssetsCheckFramework(ref int next, ref int exit, ref int leave, Exception caught, ref string packageDirectory, ref List<string> assets, ref List<string> candidates, ref object scratch, ref string libDirectory, ref string runtimesDirectory, ref List<string> missing, ref IEnumerator<string> candidateEnumerator, ref string candidate, string packagesFolder, string packageId, string version, ref IReadOnlyList<string> missingResult, string framework)
        {
            next = (string.IsNullOrEmpty(framework) ? 1 : 0) * 1 + 42;
            return default;
        }

        /// <summary>
        /// Disposes the pair enumerator and sets exit to 3, the same code as PairsExit, so both
        /// endings report the same result.
        /// </summary>
        private static void PairsDisposeAndExit(ref int next, ref int exit, ref int leave, Exception caught, ref object scratch, ref string name, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            pairs.Dispose();
            exit = 3;
        }

        /// <summary>
        /// Jumps to 17, the shared skip point that a missing child element and blank text also
        /// reach.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReferencesSkip(ref int next, ref int exit, ref int leave, Exception caught, ref string baseDirectory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement hintPath, ref string value, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            next = 17;
            return default;
        }

        /// <summary>
        /// Disposes the distinct-candidate enumerator and sets exit to 3, matching AssetsExit.
        /// There is no null check here, which is why AssetsCheckCandidateEnumerator tests the
        /// enumerator first.
        /// </summary>
        private static IReadOnlyList<string> AssetsDisposeCandidates(ref int next, ref int exit, ref int leave, Exception caught, ref string packageDirectory, ref List<string> assets, ref List<string> candidates, ref object scratch, ref string libDirectory, ref string runtimesDirectory, ref List<string> missing, ref IEnumerator<string> candidateEnumerator, ref string candidate, string packagesFolder, string packageId, string version, ref IReadOnlyList<string> missingResult, string framework)
        {
            candidateEnumerator.Dispose();
            exit = 3;
            return default;
        }

        /// <summary>
        /// At this point baseDirectory holds the project path itself, not its directory, or null
        /// when projectPath is null or empty. ReferencesStartFromProjectDirectory is the step that
        /// replaces it with the containing folder.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReferencesTakeProjectPath(ref int next, ref int exit, ref int leave, Exception caught, ref string baseDirectory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement hintPath, ref string value, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            string path = projectPath;
            baseDirectory = string.IsNullOrEmpty(projectPath) ? null : path;
            // next is 1*2+1 = 3 for a null or empty project path and 0*2+1 = 1 otherwise.
            next = (string.IsNullOrEmpty(projectPath) ? 1 : 0) * 2 + 1;
            return default;
        }

        /// <summary>
        /// Returns the directory that InstalledPathCheck built and found, and sets exit to 0.
        /// </summary>
        private static string InstalledPathReturn(ref int next, ref int exit, ref int leave, ref string directory, string packageId, string version)
        {
            string result = directory;
            exit = 0;
            return result;
        }

        /// <summary>
        /// next is 54 when the candidate enumerator exists and 55 when it is null, which guards the
        /// unchecked Dispose in AssetsDisposeCandidates.
        /// </summary>
        private static IReadOnlyList<string> AssetsCheckCandidateEnumerator(ref int next, ref int exit, ref int leave, Exception caught, ref string packageDirectory, ref List<string> assets, ref List<string> candidates, ref object scratch, ref string libDirectory, ref string runtimesDirectory, ref List<string> missing, ref IEnumerator<string> candidateEnumerator, ref string candidate, string packagesFolder, string packageId, string version, ref IReadOnlyList<string> missingResult, string framework)
        {
            next = (candidateEnumerator != null ? 0 : 1) * 1 + 54;
            return default;
        }

        /// <summary>
        /// Performs the same set-up as ReferencesStartFromProjectDirectory, but leaves
        /// baseDirectory as it already is. Relative values are then resolved against whatever base
        /// the earlier steps left there, or are routed on by ReferencesCheckBaseDirectory when that
        /// base is null.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReferencesStart(ref int next, ref int exit, ref int leave, Exception caught, ref string baseDirectory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement hintPath, ref string value, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            elements = document.Descendants()
                .Where(FrameworkNamegetDayNames.HintPathFilter ?? (FrameworkNamegetDayNames.HintPathFilter = new Func<XElement, bool>(FrameworkNamegetDayNames.Instance.PIRelaxedSignature)))
                .ToList()
                .GetEnumerator();
            next = 4;
            return default;
        }

        private static IReadOnlyDictionary<string, string> ReferencesCheckProjectFile(ref int next, ref int exit, ref int leave, Exception caught, ref string baseDirectory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement hintPath, ref string value, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            // File.Exists returns false for a directory, a null path or an unreadable path, so
            // next is 2 only for an existing file and 3 in every other case.
            next = (File.Exists(projectPath) ? 0 : 1) * 1 + 2;
            return default;
        }

        /// <summary>
        /// Takes the current distinct candidate. next is 50 when it names an existing directory and
        /// 51 when it does not; 51 is also the step that AssetsSkipCandidate jumps to.
        /// </summary>
        private static IReadOnlyList<string> AssetsTakeCandidate(ref int next, ref int exit, ref int leave, Exception caught, ref string packageDirectory, ref List<string> assets, ref List<string> candidates, ref object scratch, ref string libDirectory, ref string runtimesDirectory, ref List<string> missing, ref IEnumerator<string> candidateEnumerator, ref string candidate, string packagesFolder, string packageId, string version, ref IReadOnlyList<string> missingResult, string framework)
        {
            string current = candidateEnumerator.Current;
            candidate = current;
            next = (Directory.Exists(candidate) ? 0 : 1) * 1 + 50;
            return default;
        }

        private static IReadOnlyDictionary<string, string> ReferencesCheckFile(ref int next, ref int exit, ref int leave, Exception caught, ref string baseDirectory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement hintPath, ref string value, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            // next is 16 when fullPath names an existing file and 15 otherwise. File.Exists
            // returns false instead of throwing for invalid or inaccessible paths.
            next = (File.Exists(fullPath) ? 1 : 0) * 1 + 15;
            return default;
        }

        private static void PairsNext(ref int next, ref int exit, ref int leave, Exception caught, ref object scratch, ref string name, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            // Jumps to step 63 to continue the pair loop.
            next = 63;
        }

        private static IReadOnlyList<string> AssetsSkipCandidate(ref int next, ref int exit, ref int leave, Exception caught, ref string packageDirectory, ref List<string> assets, ref List<string> candidates, ref object scratch, ref string libDirectory, ref string runtimesDirectory, ref List<string> missing, ref IEnumerator<string> candidateEnumerator, ref string candidate, string packagesFolder, string packageId, string version, ref IReadOnlyList<string> missingResult, string framework)
        {
            // Jumps to 51, the same step a non-existent candidate leads to, so a skipped candidate
            // and a missing one continue the same way.
            next = 51;
            return default;
        }

        /// <summary>
        /// Returns fallback in place of a blank settings value and sets exit to 0.
        /// </summary>
        private static string GlobalFolderReturnFallback(ref int next, ref int exit, ref int leave, ref object scratch, ref string fallback, ref string folder)
        {
            string result = fallback;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Ends the pair loop normally with exit 0.
        /// </summary>
        private static void PairsReturn(ref int next, ref int exit, ref int leave, Exception caught, ref object scratch, ref string name, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            exit = 0;
        }

        /// <summary>
        /// Leaves the candidate loop with exit 5 and leave 56, codes distinct from the plain exit 3
        /// used by AssetsExit and AssetsDisposeCandidates.
        /// </summary>
        private static IReadOnlyList<string> AssetsLeaveLoop(ref int next, ref int exit, ref int leave, Exception caught, ref string packageDirectory, ref List<string> assets, ref List<string> candidates, ref object scratch, ref string libDirectory, ref string runtimesDirectory, ref List<string> missing, ref IEnumerator<string> candidateEnumerator, ref string candidate, string packagesFolder, string packageId, string version, ref IReadOnlyList<string> missingResult, string framework)
        {
            exit = 5;
            leave = 56;
            return default;
        }

        /// <summary>
        /// Starts the restore machine. No inputs are copied in; only the builder and State -1 are
        /// set before Start. The returned Task completes when Complete calls SetResult or Fail
        /// calls SetException.
        /// </summary>
        private static Task StartRestore(ref int next, ref int exit, ref int leave, ref IIdentityAuthorityBaseChannelSinkWithProperties machine)
        {
            machine.Builder = AsyncTaskMethodBuilder.Create();
            machine.State = -1;
            machine.Builder.Start(ref machine);
            Task task = machine.Builder.Task;
            exit = 0;
            return task;
        }

        /// <summary>
        /// requireExisting gives 14 and its absence gives 16, the same pair of steps chosen at the
        /// end of ReferencesResolveRelativePath.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReferencesCheckRequireExisting(ref int next, ref int exit, ref int leave, Exception caught, ref string baseDirectory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement hintPath, ref string value, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            next = (requireExisting ? 0 : 1) * 2 + 14;
            return default;
        }

        /// <summary>
        /// Returns the distinct assets and passes the distinct missing entries out through
        /// missingResult. Both are copied into new arrays, so later changes to the working lists do
        /// not reach the caller. For example, assets ["a", "b", "a"] become a two-element result.
        /// </summary>
        private static IReadOnlyList<string> AssetsReturnResults(ref int next, ref int exit, ref int leave, Exception caught, ref string packageDirectory, ref List<string> assets, ref List<string> candidates, ref object scratch, ref string libDirectory, ref string runtimesDirectory, ref List<string> missing, ref IEnumerator<string> candidateEnumerator, ref string candidate, string packagesFolder, string packageId, string version, ref IReadOnlyList<string> missingResult, string framework)
        {
            missingResult = missing.Distinct().ToArray();
            string[] result = assets.Distinct().ToArray();
            exit = 0;
            return result;
        }

        /// <summary>
        /// The static constructor runs getDayOfWeekUnregisterAssembly once, before the first access
        /// to any static member of this class.
        /// </summary>
        static WindowsRuntimeMetadatagetActivationTypeName() => getDayOfWeekUnregisterAssembly();

        [Serializable]
        private sealed partial class FrameworkNamegetDayNames
        {
            /// <summary>
            /// The one shared instance that all cached delegates are bound to. CreateInstance
            /// assigns it, and it must be set before the first delegate is built from one of its
            /// instance methods.
            /// </summary>
            public static FrameworkNamegetDayNames Instance;

            /// <summary>
            /// The static delegate fields are filled lazily at their call sites without locking.
            /// Two threads may each build a delegate at the same moment; the last write wins, and
            /// both delegates point at the same method on Instance, so either one behaves the same.
            /// </summary>
            public static Func<XElement, bool> HintPathFilter;

            /// <summary>
            /// Picks the path child from an element's direct children; used by
            /// ReferencesFindHintPath.
            /// </summary>
            public static Func<XElement, bool> HintPathChildFilter;

            /// <summary>
            /// Picks the single framework element; used by FrameworkReadSingle with FirstOrDefault.
            /// </summary>
            public static Func<XElement, bool> TargetFrameworkFilter;

            /// <summary>
            /// Picks the framework list element; used by FrameworkReadList with FirstOrDefault.
            /// </summary>
            public static Func<XElement, bool> TargetFrameworksFilter;

            /// <summary>
            /// Applied to each non-empty piece of the split list in FrameworkTakeFirstOfList.
            /// </summary>
            public static Func<string, string> TrimSelector;

            /// <summary>
            /// The first Where in PackageReferencesCollect, which chooses the elements that become
            /// pairs.
            /// </summary>
            public static Func<XElement, bool> PackageReferenceFilter;

            public static Func<XElement, bool> ReferenceFilter;

            /// <summary>
            /// Turns each chosen element into an (Id, Version) pair inside
            /// PackageReferencesCollect.
            /// </summary>
            public static Func<XElement, (string Id, string Version)> PackageReferenceSelector;

            /// <summary>
            /// The second Where in PackageReferencesCollect; it runs on pairs before Distinct, so
            /// rejected pairs never take part in de-duplication.
            /// </summary>
            public static Func<(string Id, string Version), bool> CompleteReferenceFilter;

            private static nint[] methodHandles;

            /// <summary>
            /// Copies the incoming pair into current and branches on its Id: next is 16 when Id is
            /// non-null and 15 when it is null. HasVersion reads current rather than reference, so
            /// this step must run before it.
            /// </summary>
            private static bool HasIdCheck(ref int next, ref int exit, ref int leave, ref (string Id, string Version) current, (string Id, string Version) reference)
            {
                (string Id, string Version) value = reference;
                current = value;
                next = (current.Id != null ? 1 : 0) * 1 + 15;
                return default;
            }

            /// <summary>
            /// Returns default for the tuple type, which is (null, null), and also stores that
            /// value in result.
            /// </summary>
            private static (string Id, string Version) ReferenceReturnEmpty(ref int next, ref int exit, ref int leave, ref object scratch, ref string id, ref (string Id, string Version) result, ref string versionAttribute, ref string version, XElement element)
            {
                result = default((string, string));
                (string Id, string Version) value = result;
                exit = 0;
                return value;
            }

            /// <summary>
            /// Creates the shared Instance and sets exit to 2. Every cached delegate depends on
            /// Instance, so this must run before any of them is first built.
            /// </summary>
            private static void CreateInstance(ref int next, ref int exit, ref int leave)
            {
                Instance = new FrameworkNamegetDayNames();
                exit = 2;
            }

            /// <summary>
            /// Trims whitespace from both ends; value must not be null, because Trim on a null
            /// string throws NullReferenceException.
            /// </summary>
            private static string TrimValue(ref int next, ref int exit, ref int leave, string value)
            {
                string trimmed = value.Trim();
                exit = 0;
                return trimmed;
            }

            /// <summary>
            /// Pairs the id and version that earlier steps stored into a new tuple; neither value
            /// is checked here, so either one may be null.
            /// </summary>
            private static (string Id, string Version) ReferenceCreate(ref int next, ref int exit, ref int leave, ref object scratch, ref string id, ref (string Id, string Version) result, ref string versionAttribute, ref string version, XElement element)
            {
                (string Id, string Version) value = (id, version);
                exit = 0;
                return value;
            }

            /// <summary>
            /// Produces the same (null, null) result as ReferenceReturnEmpty, stored in result and
            /// returned.
            /// </summary>
            private static (string Id, string Version) ReferenceReturnDefault(ref int next, ref int exit, ref int leave, ref object scratch, ref string id, ref (string Id, string Version) result, ref string versionAttribute, ref string version, XElement element)
            {
                result = default((string, string));
                (string Id, string Version) value = result;
                exit = 0;
                return value;
            }

            /// <summary>
            /// Is true only when current.Version is non-null; an empty version still passes, so
            /// ("Foo", "") gives true.
            /// </summary>
            private static bool HasVersion(ref int next, ref int exit, ref int leave, ref (string Id, string Version) current, (string Id, string Version) reference)
            {
                bool result = current.Version != null;
                exit = 0;
                return result;
            }

            /// <summary>
            /// Accepts every pair without looking at it.
            /// </summary>
            private static bool AcceptAll(ref int next, ref int exit, ref int leave, ref (string Id, string Version) current, (string Id, string Version) reference)
            {
                bool result = true;
                exit = 0;
                return result;
            }
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct ToBaseTransformIsLittleEndian : IAsyncStateMachine
        {
            /// <summary>
            /// -1 while running, 0 while suspended at the download await, and -2 once finished;
            /// this is the only await point in this machine.
            /// </summary>
            public int State;

            /// <summary>
            /// Produces the Task that StartResolvePackages returns; SetResult in Complete or
            /// SetException in Fail finishes it.
            /// </summary>
            public AsyncTaskMethodBuilder<IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine>> Builder;

            public string ProjectXml;

            /// <summary>
            /// When non-null this value is used as the framework, so even an empty string overrides
            /// the value read from the document, because ?? only replaces null.
            /// </summary>
            public string TargetFramework;

            /// <summary>
            /// Passed to the download call along with the current id, version and folder.
            /// </summary>
            public string Source;

            public CancellationToken CancellationToken;

            /// <summary>
            /// The packages root taken from ActivityFilterMuiResourceTypeIdIntIntegerIds; Complete
            /// and Fail clear it.
            /// </summary>
            private string packagesFolder;

            /// <summary>
            /// The framework passed to every asset lookup and reported when a package cannot be
            /// resolved.
            /// </summary>
            private string framework;

            /// <summary>
            /// Collects one resolved entry per pair, in enumeration order; the same list is
            /// returned through SetResult.
            /// </summary>
            private List<getIsThreadOwnerTrackingEnabledReadLine> results;

            /// <summary>
            /// Kept on the struct rather than in a local so that the loop position survives a
            /// suspension at the download await.
            /// </summary>
            private IEnumerator<(string Id, string Version)> referenceEnumerator;

            /// <summary>
            /// The current pair's id and version are kept in fields because they are needed again
            /// after the download await resumes; both are cleared once the entry is added.
            /// </summary>
            private string packageId;

            private string packageVersion;

            /// <summary>
            /// Holds the pending awaiter while suspended at state 0; it is reset on resume so the
            /// finished task is no longer referenced.
            /// </summary>
            private TaskAwaiter downloadAwaiter;

            private static nint[] methodHandles;

            /// <summary>
            /// Jumps to step 14.
            /// </summary>
            private static void GoToLoopCheck(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref XDocument document,
                ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assets, ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception error, ref ToBaseTransformIsLittleEndian machine)
            {
                next = 14;
            }

            /// <summary>
            /// In state 0, the resume from the download await, next is 1*4+5 = 9; any other state
            /// gives 5.
            /// </summary>
            private static void BranchOnFirstEntry(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref XDocument document,
                ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assets, ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception error, ref ToBaseTransformIsLittleEndian machine) => next = (state != 0 ? 0 : 1) * 4 + 5;

            /// <summary>
            /// Marks the machine finished and clears its fields before completing. Clearing results
            /// is harmless because resolved already holds the same list, copied there by EndLoop,
            /// and that reference is what SetResult publishes.
            /// </summary>
            private static void Complete(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref XDocument document,
                ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assets, ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception error, ref ToBaseTransformIsLittleEndian machine)
            {
                machine.State = -2;
                machine.packagesFolder = null;
                machine.framework = null;
                machine.results = null;
                machine.Builder.SetResult(resolved);
                exit = 24;
            }

            /// <summary>
            /// Implements IAsyncStateMachine.SetStateMachine by handing the boxed machine to the
            /// builder, which it needs once the struct has been moved to the heap on the first real
            /// suspension.
            /// </summary>
            private static void AttachStateMachine(ref int next, ref int exit, ref int leave,
                ref ToBaseTransformIsLittleEndian machine, IAsyncStateMachine stateMachine)
            {
                machine.Builder.SetStateMachine(stateMachine);
                exit = 0;
            }

            /// <summary>
            /// Sets exit to 24, the same ending code Complete uses.
            /// </summary>
            private static void Exit(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref XDocument document,
                ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assets, ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception error, ref ToBaseTransformIsLittleEndian machine) => exit = 24;

            /// <summary>
            /// Resumes from state 0. It reloads the awaiter saved in the field, resets the field,
            /// and sets State back to -1 before calling GetResult. GetResult rethrows any failure
            /// from the download task at this point. The assets are then looked up for the current
            /// pair, which also fills missing.
            /// </summary>
            private static void ResumeAfterDownload(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref XDocument document,
                ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assets, ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception error, ref ToBaseTransformIsLittleEndian machine)
            {
                TaskAwaiter pending = machine.downloadAwaiter;
                awaiter = pending;
                machine.downloadAwaiter = default(TaskAwaiter);
                int resumed = -1;
                state = resumed;
                machine.State = resumed;
                awaiter.GetResult();
                IReadOnlyList<string> found = WindowsRuntimeMetadatagetActivationTypeName.lprgelemdescParamApplicationPathLock(machine.packageId, machine.packageVersion, machine.packagesFolder,
                    machine.framework, out missing);
                assets = found;
                // next is 0*1+12 = 12 when no assets were found and 1*1+12 = 13 when at least one
                // was. ResolveInstalled and FinishDownload use the same rule, so an empty result
                // follows one path whether or not a download happened.
                next = (assets.Count == 0 ? 0 : 1) * 1 + 12;
            }

            /// <summary>
            /// Adds an entry for the current pair and its assets, clears the id and version fields,
            /// and advances the pair enumerator: next is 1*-9+15 = 6 for another pair and 0*-9+15 =
            /// 15 when all pairs are done.
            /// </summary>
            private static void AddResultAndMoveNext(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref XDocument document,
                ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assets, ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception error, ref ToBaseTransformIsLittleEndian machine)
            {
                machine.results.Add(new getIsThreadOwnerTrackingEnabledReadLine(machine.packageId, machine.packageVersion, assets));
                machine.packageId = null;
                machine.packageVersion = null;
                next = (machine.referenceEnumerator.MoveNext() ? 1 : 0) * -9 + 15;
            }

            /// <summary>
            /// Sets up a run. It fetches the packages root, parses ProjectXml, which throws
            /// XmlException on malformed text, picks the framework, collects the pairs, and starts
            /// an empty result list and the pair enumerator before jumping to 4.
            /// </summary>
            private static void Begin(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref XDocument document,
                ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assets, ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception error, ref ToBaseTransformIsLittleEndian machine)
            {
                machine.packagesFolder = WindowsRuntimeMetadatagetActivationTypeName.ActivityFilterMuiResourceTypeIdIntIntegerIds();
                XDocument parsed = XDocument.Parse(machine.ProjectXml);
                document = parsed;
                machine.framework = machine.TargetFramework ?? WindowsRuntimeMetadatagetActivationTypeName.EnumFilesDoubleArray(document);
                IReadOnlyList<(string Id, string Version)> found = WindowsRuntimeMetadatagetActivationTypeName.getHasValuegetUniqueKeyContainerName(document);
                references = found;
                machine.results = new List<getIsThreadOwnerTrackingEnabledReadLine>();
                machine.referenceEnumerator = references.GetEnumerator();
                next = 4;
            }

            /// <summary>
            /// A negative state gives ((1)-1)*-1*2+17 = 17. State 0 gives ((0)-1)*-1*2+17 = 19, so
            /// a fresh pass and a resume from the download take different steps.
            /// </summary>
            private static void BranchOnResume(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref XDocument document,
                ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assets, ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception error, ref ToBaseTransformIsLittleEndian machine) =>
                next = ((state < 0 ? 1 : 0) + -1) * -1 * 2 + 17;

            /// <summary>
            /// Used when the download finished without suspending: nothing was saved to a field, so
            /// GetResult is called on the local awaiter, then the same asset lookup and the same
            /// 12/13 branch follow.
            /// </summary>
            private static void FinishDownload(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref XDocument document,
                ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assets, ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception error, ref ToBaseTransformIsLittleEndian machine)
            {
                awaiter.GetResult();
                IReadOnlyList<string> found = WindowsRuntimeMetadatagetActivationTypeName.lprgelemdescParamApplicationPathLock(machine.packageId, machine.packageVersion, machine.packagesFolder,
                    machine.framework, out missing);
                assets = found;
                next = (assets.Count == 0 ? 0 : 1) * 1 + 12;
            }

            /// <summary>
            /// Sets exit to 27, the same code DisposeEnumerator uses after disposing.
            /// </summary>
            private static void LeaveLoop(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref XDocument document,
                ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assets, ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception error, ref ToBaseTransformIsLittleEndian machine) => exit = 27;

            /// <summary>
            /// Copies machine.State into the local state that every branch step reads, then jumps
            /// to 1.
            /// </summary>
            private static void LoadState(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref XDocument document,
                ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assets, ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception error, ref ToBaseTransformIsLittleEndian machine)
            {
                state = machine.State;
                next = 1;
            }

            /// <summary>
            /// State 0 gives 1*1+2 = 3; any other value gives 2.
            /// </summary>
            private static void BranchOnStart(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref XDocument document,
                ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assets, ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception error, ref ToBaseTransformIsLittleEndian machine) => next = (state != 0 ? 0 : 1) * 1 + 2;

            /// <summary>
            /// Ends the pair loop by dropping the enumerator and copying the result list into
            /// resolved, which Complete later hands to SetResult, with exit 28 and leave 22.
            /// </summary>
            private static void EndLoop(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref XDocument document,
                ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assets, ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception error, ref ToBaseTransformIsLittleEndian machine)
            {
                machine.referenceEnumerator = null;
                IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> collected = machine.results;
                resolved = collected;
                exit = 28;
                leave = 22;
            }

            /// <summary>
            /// next is 18 when the pair enumerator exists and 19 when it is null, which guards the
            /// unchecked Dispose in DisposeEnumerator.
            /// </summary>
            private static void CheckEnumerator(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref XDocument document,
                ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assets, ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception error, ref ToBaseTransformIsLittleEndian machine) => next = (machine.referenceEnumerator != null ? 0 : 1) * 1 + 18;

            /// <summary>
            /// Starts the download for the current pair through AlgorithmIdBranch, passing Source
            /// and the cancellation token. next is 1*2+8 = 10 when the task has already completed
            /// and 8 when the machine has to suspend.
            /// </summary>
            private static void StartDownload(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref XDocument document,
                ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assets, ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception error, ref ToBaseTransformIsLittleEndian machine)
            {
                TaskAwaiter pending = WindowsRuntimeMetadatagetActivationTypeName.AlgorithmIdBranch(machine.packageId, machine.packageVersion, machine.packagesFolder,
                    machine.Source, machine.CancellationToken).GetAwaiter();
                awaiter = pending;
                next = (awaiter.IsCompleted ? 1 : 0) * 2 + 8;
            }

            /// <summary>
            /// Looks up assets without any download, for example when the package folder is already
            /// present. The asset count decides 12 or 13 by the same rule as the resume paths.
            /// </summary>
            private static void ResolveInstalled(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref XDocument document,
                ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assets, ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception error, ref ToBaseTransformIsLittleEndian machine)
            {
                IReadOnlyList<string> found = WindowsRuntimeMetadatagetActivationTypeName.lprgelemdescParamApplicationPathLock(machine.packageId, machine.packageVersion, machine.packagesFolder, machine.framework,
                    out missing);
                assets = found;
                next = (assets.Count == 0 ? 0 : 1) * 1 + 12;
            }

            /// <summary>
            /// Copies the current pair into reference and into the id and version fields. next is
            /// 11 when GetDateTimeHostExecutionContext returns true for the id, version and folder,
            /// and 7 when it returns false.
            /// </summary>
            private static void TakeReference(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref XDocument document,
                ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assets, ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception error, ref ToBaseTransformIsLittleEndian machine)
            {
                (string Id, string Version) current = machine.referenceEnumerator.Current;
                reference = current;
                machine.packageId = reference.Id;
                machine.packageVersion = reference.Version;
                next = (WindowsRuntimeMetadatagetActivationTypeName.GetDateTimeHostExecutionContext(machine.packageId, machine.packageVersion, machine.packagesFolder) ? 1 : 0) * 4 + 7;
            }

            /// <summary>
            /// Records state 0 both locally and on the struct, and stores the awaiter in a field
            /// before calling AwaitUnsafeOnCompleted. The builder may move the machine to the heap
            /// at this point, and the resume step reads the awaiter back from that field. exit 28
            /// with leave 23 ends this MoveNext pass without completing the task.
            /// </summary>
            private static void AwaitDownload(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref XDocument document,
                ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assets, ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception error, ref ToBaseTransformIsLittleEndian machine)
            {
                int waiting = 0;
                state = waiting;
                machine.State = waiting;
                machine.downloadAwaiter = awaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exit = 28;
                leave = 23;
            }

            /// <summary>
            /// Disposes the pair enumerator and sets exit to 27.
            /// </summary>
            private static void DisposeEnumerator(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref XDocument document,
                ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assets, ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception error, ref ToBaseTransformIsLittleEndian machine)
            {
                machine.referenceEnumerator.Dispose();
                exit = 27;
            }

            /// <summary>
            /// Jumps back to step 4.
            /// </summary>
            private static void GoToMoveNext(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref XDocument document,
                ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assets, ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception error, ref ToBaseTransformIsLittleEndian machine) => next = 4;

            /// <summary>
            /// Leaves with exit 28 and leave 20, the same exit code as EndLoop but with a different
            /// leave value.
            /// </summary>
            private static void LeaveToEnd(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref XDocument document,
                ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assets, ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception error, ref ToBaseTransformIsLittleEndian machine)
            {
                exit = 28;
                leave = 20;
            }

            /// <summary>
            /// Applies the same 6/15 rule as AddResultAndMoveNext, without adding an entry first.
            /// </summary>
            private static void MoveNextReference(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref XDocument document,
                ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assets, ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception error, ref ToBaseTransformIsLittleEndian machine) => next = (machine.referenceEnumerator.MoveNext() ? 1 : 0) * -9 + 15;

            /// <summary>
            /// Throws with the current id, version and framework, plus the missing list from the
            /// most recent asset lookup, so the error reports what that lookup could not find.
            /// </summary>
            private static void ThrowUnresolved(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref XDocument document,
                ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assets, ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception error, ref ToBaseTransformIsLittleEndian machine) => throw new GhostWriter.Packages.PackageResolutionException(machine.packageId, machine.packageVersion,
                machine.framework,
                missing);

            /// <summary>
            /// Records the caught exception, marks the machine finished, clears its fields, and
            /// faults the Task through SetException. It leaves with the same exit 28 and leave 23
            /// as AwaitDownload.
            /// </summary>
            private static void Fail(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref XDocument document,
                ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assets, ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception error, ref ToBaseTransformIsLittleEndian machine)
            {
                Exception exception = caught;
                error = exception;
                machine.State = -2;
                machine.packagesFolder = null;
                machine.framework = null;
                machine.results = null;
                machine.Builder.SetException(error);
                exit = 28;
                leave = 23;
            }

            /// <summary>
            /// The static constructor runs BindToMonikerComponent once, before the struct's static
            /// members are first used.
            /// </summary>
            static ToBaseTransformIsLittleEndian() => BindToMonikerComponent();
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct FormatAngleBracketsThrowExceptionForHR : IAsyncStateMachine
        {
            /// <summary>
            /// -1 while running; 0 while waiting for the download resource, 1 while waiting for the
            /// download result, 2 while waiting for extraction; -2 once finished.
            /// </summary>
            public int State;

            /// <summary>
            /// A non-generic builder, so the Task reports only completion or failure.
            /// </summary>
            public AsyncTaskMethodBuilder Builder;

            public string Source;

            /// <summary>
            /// Parsed into a NuGetVersion for the package identity, and also used unchanged by
            /// LowerCaseVersionFolderResolver to name the install folder.
            /// </summary>
            public string Version;

            public string PackageId;

            public CancellationToken CancellationToken;

            /// <summary>
            /// Passed as the download target folder and as the resolver's root.
            /// </summary>
            public string PackagesFolder;

            /// <summary>
            /// Set to NullLogger, so NuGet calls made by this machine write no log output; cleared
            /// on Complete and Fail.
            /// </summary>
            private ILogger logger;

            /// <summary>
            /// Shared by the download context; cleared on Complete and Fail.
            /// </summary>
            private SourceCacheContext cacheContext;

            /// <summary>
            /// Built from PackageId and the parsed version in RequestResource; cleared by
            /// ClearDownload.
            /// </summary>
            private PackageIdentity identity;

            /// <summary>
            /// The download result, which owns the package stream that extraction reads.
            /// DisposeResult disposes it, and ClearDownload drops the reference.
            /// </summary>
            private DownloadResourceResult downloadResult;

            /// <summary>
            /// One field per await kind keeps each pending awaiter across its suspension: 0 for the
            /// resource, 1 for the result, 2 for extraction.
            /// </summary>
            private TaskAwaiter<DownloadResource> resourceAwaiter;

            private TaskAwaiter<DownloadResourceResult> resultAwaiter;

            private TaskAwaiter<IEnumerable<string>> extractAwaiter;

            private static nint[] methodHandles;

            /// <summary>
            /// Implements IAsyncStateMachine.SetStateMachine by passing the boxed machine to the
            /// builder.
            /// </summary>
            private static void AttachStateMachine(ref int next, ref int exit, ref int leave,
                ref FormatAngleBracketsThrowExceptionForHR machine,
                IAsyncStateMachine stateMachine)
            {
                machine.Builder.SetStateMachine(stateMachine);
                exit = 0;
            }

            /// <summary>
            /// next is 9 when the version text parses and 8 when it does not. For example, "1.2.3"
            /// parses, while "latest" or a null string does not.
            /// </summary>
            private static void ParseVersion(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult result, ref DefaultInterpolatedStringHandler statusMessage,
                ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext,
                ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler errorMessage, ref Exception failure,
                ref FormatAngleBracketsThrowExceptionForHR machine)
            {
                int parsed = (NuGetVersion.TryParse(machine.Version, out version) ? 1 : 0) * 1 + 8;
                next = parsed;
            }

            /// <summary>
            /// Used when the download request finished without suspending: the result is stored on
            /// the struct, where later steps read it, and the run jumps to 17.
            /// </summary>
            private static void StoreDownloadResult(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult result, ref DefaultInterpolatedStringHandler statusMessage,
                ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext,
                ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler errorMessage, ref Exception failure,
                ref FormatAngleBracketsThrowExceptionForHR machine)
            {
                DownloadResourceResult downloaded = resultAwaiter.GetResult();
                result = downloaded;
                machine.downloadResult = result;
                next = 17;
            }

            /// <summary>
            /// Jumps to step 6, the same target CreateContext sets.
            /// </summary>
            private static void GoToPrepare(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult result, ref DefaultInterpolatedStringHandler statusMessage,
                ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext,
                ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler errorMessage, ref Exception failure,
                ref FormatAngleBracketsThrowExceptionForHR machine)
            {
                next = 6;
            }

            /// <summary>
            /// A negative state gives ((1)-1)*-1*2+25 = 25; states 0 to 2 give ((0)-1)*-1*2+25 =
            /// 27.
            /// </summary>
            private static void BranchOnResume(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult result, ref DefaultInterpolatedStringHandler statusMessage,
                ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext,
                ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler errorMessage, ref Exception failure,
                ref FormatAngleBracketsThrowExceptionForHR machine) =>
                next = ((state < 0 ? 1 : 0) + -1) * -1 * 2 + 25;

            /// <summary>
            /// Jumps to step 17, where the download result is inspected.
            /// </summary>
            private static void GoToCheckResult(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult result, ref DefaultInterpolatedStringHandler statusMessage,
                ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext,
                ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler errorMessage, ref Exception failure,
                ref FormatAngleBracketsThrowExceptionForHR machine) => next = 17;

            /// <summary>
            /// Records the caught exception, marks the machine finished, clears logger and
            /// cacheContext, and faults the Task. It leaves with exit 43 and leave 33, the same
            /// codes as the await steps.
            /// </summary>
            private static void Fail(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult result, ref DefaultInterpolatedStringHandler statusMessage,
                ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext,
                ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler errorMessage, ref Exception failure,
                ref FormatAngleBracketsThrowExceptionForHR machine)
            {
                Exception exception = caught;
                failure = exception;
                machine.State = -2;
                machine.logger = null;
                machine.cacheContext = null;
                machine.Builder.SetException(failure);
                exit = 43;
                leave = 33;
            }

            /// <summary>
            /// next is 3 when Source is null and 4 when a source was given; the cast to object
            /// makes this a plain reference test.
            /// </summary>
            private static void CheckSource(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult result, ref DefaultInterpolatedStringHandler statusMessage,
                ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext,
                ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler errorMessage, ref Exception failure,
                ref FormatAngleBracketsThrowExceptionForHR machine) =>
                next = ((object)machine.Source == null ? 0 : 1) * 1 + 3;

            /// <summary>
            /// Leaves with exit 43 and leave 32.
            /// </summary>
            private static void LeaveToEnd(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult result, ref DefaultInterpolatedStringHandler statusMessage,
                ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext,
                ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler errorMessage, ref Exception failure,
                ref FormatAngleBracketsThrowExceptionForHR machine)
            {
                exit = 43;
                leave = 32;
            }

            /// <summary>
            /// Marks the machine finished, clears logger and cacheContext, and completes the Task
            /// with no value; exit 38 is shared with ExitToComplete.
            /// </summary>
            private static void Complete(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult result, ref DefaultInterpolatedStringHandler statusMessage,
                ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext,
                ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler errorMessage, ref Exception failure,
                ref FormatAngleBracketsThrowExceptionForHR machine)
            {
                machine.State = -2;
                machine.logger = null;
                machine.cacheContext = null;
                machine.Builder.SetResult();
                exit = 38;
            }

            /// <summary>
            /// Sets exit to 41, the same code DisposeResult uses after disposing.
            /// </summary>
            private static void Exit(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult result, ref DefaultInterpolatedStringHandler statusMessage,
                ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext,
                ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler errorMessage, ref Exception failure,
                ref FormatAngleBracketsThrowExceptionForHR machine) => exit = 41;

            /// <summary>
            /// Only GetInstallPath is replaced. It takes the id from the identity but the version
            /// from the string given to the constructor, so for Id "Foo.Bar" and version "1.0" the
            /// folder is root\foo.bar\1.0, whatever normalised form the identity's version has.
            /// </summary>
            private sealed class LowerCaseVersionFolderResolver : global::NuGet.Packaging.PackagePathResolver
            {
                private readonly string _root;
                private readonly string _version;
                /// <summary>
                /// Passes true as the base resolver's second argument, which selects side-by-side
                /// paths for the base members that are not overridden here.
                /// </summary>
                public LowerCaseVersionFolderResolver(string root, string version) : base(root, true) { _root = root; _version = version; }
                public override string GetInstallPath(global::NuGet.Packaging.Core.PackageIdentity packageIdentity) => global::System.IO.Path.Combine(_root, packageIdentity.Id.ToLowerInvariant(), _version.ToLowerInvariant());
            }
            /// <summary>
            /// Prepares extraction and starts it. The default NuGet settings supply the client
            /// policy used for package verification, Defaultv3 chooses which package files are
            /// saved, and XmlDocFileSaveMode.Skip extracts XML documentation files as they are.
            /// Extraction reads the stream held in downloadResult, so that result must already be
            /// present with status Available. next is 1*2+21 = 23 when extraction has already
            /// finished and 21 when the machine must suspend.
            /// </summary>
            private static void StartExtraction(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult result, ref DefaultInterpolatedStringHandler statusMessage,
                ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext,
                ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler errorMessage, ref Exception failure,
                ref FormatAngleBracketsThrowExceptionForHR machine)
            {
                ISettings loadDefaultSettings = NuGet.Configuration.Settings.LoadDefaultSettings(null);
                settings = loadDefaultSettings;
                // The resolver writes the lower-cased id/version folder (the version as written)
                // that the lookups probe.
                PackagePathResolver packagePathResolver = new LowerCaseVersionFolderResolver(machine.PackagesFolder, machine.Version);
                pathResolver = packagePathResolver;
                PackageExtractionContext packageExtractionContext = new PackageExtractionContext(PackageSaveMode.Defaultv3, XmlDocFileSaveMode.Skip, ClientPolicyContext.GetClientPolicy(settings, machine.logger), machine.logger);
                extractionContext = packageExtractionContext;
                string packageSource = machine.downloadResult.PackageSource;
                Stream packageStream = machine.downloadResult.PackageStream;
                PackagePathResolver resolver = pathResolver;
                PackageExtractionContext context = extractionContext;
                CancellationToken cancellationToken = machine.CancellationToken;
                parentId = default(Guid);
                TaskAwaiter<IEnumerable<string>> awaiter = PackageExtractor.ExtractPackageAsync(packageSource, packageStream, resolver, context, cancellationToken, parentId).GetAwaiter();
                extractAwaiter = awaiter;
                next = (extractAwaiter.IsCompleted ? 1 : 0) * 2 + 21;
            }

            /// <summary>
            /// Copies machine.State into the local state used by every branch step, then jumps to
            /// 1.
            /// </summary>
            private static void LoadState(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult result, ref DefaultInterpolatedStringHandler statusMessage,
                ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext,
                ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler errorMessage, ref Exception failure,
                ref FormatAngleBracketsThrowExceptionForHR machine)
            {
                state = machine.State;
                next = 1;
            }

            /// <summary>
            /// next is 20 when the download status is Available and 19 for any other status, for
            /// which there is no stream to extract.
            /// </summary>
            private static void CheckStatus(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult result, ref DefaultInterpolatedStringHandler statusMessage,
                ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext,
                ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler errorMessage, ref Exception failure,
                ref FormatAngleBracketsThrowExceptionForHR machine) => next = (machine.downloadResult.Status == DownloadResourceResultStatus.Available ? 1 : 0) * 1 + 19;

            /// <summary>
            /// Disposes the download result, which releases its package stream, then sets exit to
            /// 41.
            /// </summary>
            private static void DisposeResult(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult result, ref DefaultInterpolatedStringHandler statusMessage,
                ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext,
                ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler errorMessage, ref Exception failure,
                ref FormatAngleBracketsThrowExceptionForHR machine)
            {
                ((IDisposable)machine.downloadResult).Dispose();
                exit = 41;
            }

            /// <summary>
            /// Records state 2 and saves the extraction awaiter to its field before
            /// AwaitUnsafeOnCompleted, so the resume step can read it back after the machine has
            /// been moved to the heap; exit 43 and leave 33 end this pass.
            /// </summary>
            private static void AwaitExtraction(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult result, ref DefaultInterpolatedStringHandler statusMessage,
                ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext,
                ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler errorMessage, ref Exception failure,
                ref FormatAngleBracketsThrowExceptionForHR machine)
            {
                int waiting = 2;
                state = waiting;
                machine.State = waiting;
                machine.extractAwaiter = extractAwaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref extractAwaiter, ref machine);
                exit = 43;
                leave = 33;
            }

            /// <summary>
            /// Sets exit to 38, the same code Complete uses.
            /// </summary>
            private static void ExitToComplete(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult result, ref DefaultInterpolatedStringHandler statusMessage,
                ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext,
                ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler errorMessage, ref Exception failure,
                ref FormatAngleBracketsThrowExceptionForHR machine) => exit = 38;

            /// <summary>
            /// Resumes from state 1. It reloads and resets the saved result awaiter, sets State to
            /// -1, and reads the download result, which rethrows any download failure, then stores
            /// the result on the struct and jumps to 17.
            /// </summary>
            private static void ResumeAfterResult(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult result, ref DefaultInterpolatedStringHandler statusMessage,
                ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext,
                ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler errorMessage, ref Exception failure,
                ref FormatAngleBracketsThrowExceptionForHR machine)
            {
                TaskAwaiter<DownloadResourceResult> awaiter = machine.resultAwaiter;
                resultAwaiter = awaiter;
                machine.resultAwaiter = default(TaskAwaiter<DownloadResourceResult>);
                int resumed = -1;
                state = resumed;
                machine.State = resumed;
                DownloadResourceResult downloaded = resultAwaiter.GetResult();
                result = downloaded;
                machine.downloadResult = result;
                next = 17;
            }

            /// <summary>
            /// Records state 1 and saves the result awaiter to its field before suspending; exit 43
            /// and leave 33.
            /// </summary>
            private static void AwaitResult(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult result, ref DefaultInterpolatedStringHandler statusMessage,
                ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext,
                ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler errorMessage, ref Exception failure,
                ref FormatAngleBracketsThrowExceptionForHR machine)
            {
                int waiting = 1;
                state = waiting;
                machine.State = waiting;
                machine.resultAwaiter = resultAwaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref resultAwaiter, ref machine);
                exit = 43;
                leave = 33;
            }

            /// <summary>
            /// Maps the saved state to its resume step. Values 0 to 2 give state+34, that is 34, 35
            /// or 36. Any other value gives state-(state-3)+34 = 37; for example -1 gives -1+4+34 =
            /// 37.
            /// </summary>
            private static void DispatchResume(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult result, ref DefaultInterpolatedStringHandler statusMessage,
                ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext,
                ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler errorMessage, ref Exception failure,
                ref FormatAngleBracketsThrowExceptionForHR machine)
            {
                int target = state;
                target = target - (target - 3) * ((uint)target > 2u ? 1 : 0) + 34;
                next = target;
            }

            /// <summary>
            /// next is 26 when a download result exists and 27 when it is null, which guards the
            /// unchecked cast and Dispose in DisposeResult.
            /// </summary>
            private static void CheckResultPresent(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult result, ref DefaultInterpolatedStringHandler statusMessage,
                ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext,
                ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler errorMessage, ref Exception failure,
                ref FormatAngleBracketsThrowExceptionForHR machine) => next = ((object)machine.downloadResult != null ? 0 : 1) * 1 + 26;

            /// <summary>
            /// State 2, resuming from extraction, gives 1*4+18 = 22; any other state gives 18.
            /// </summary>
            private static void BranchOnExtraction(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult result, ref DefaultInterpolatedStringHandler statusMessage,
                ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext,
                ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler errorMessage, ref Exception failure,
                ref FormatAngleBracketsThrowExceptionForHR machine) => next = (state == 2 ? 1 : 0) * 4 + 18;

            /// <summary>
            /// States 0 to 2 give ((0)-1)*-1*3+2 = 5. Any other value, such as -1, which becomes
            /// 4294967295 as uint, gives ((1)-1)*-1*3+2 = 2.
            /// </summary>
            private static void BranchOnAwaitState(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult result, ref DefaultInterpolatedStringHandler statusMessage,
                ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext,
                ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler errorMessage, ref Exception failure,
                ref FormatAngleBracketsThrowExceptionForHR machine) => next = (((uint)state > 2u ? 1 : 0) + -1) * -1 * 3 + 2;

            /// <summary>
            /// Records state 0 and saves the resource awaiter to its field before suspending; exit
            /// 43 and leave 33 are shared by all three await steps.
            /// </summary>
            private static void AwaitResource(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult result, ref DefaultInterpolatedStringHandler statusMessage,
                ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext,
                ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler errorMessage, ref Exception failure,
                ref FormatAngleBracketsThrowExceptionForHR machine)
            {
                int waiting = 0;
                state = waiting;
                machine.State = waiting;
                machine.resourceAwaiter = resourceAwaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref resourceAwaiter, ref machine);
                exit = 43;
                leave = 33;
            }

            /// <summary>
            /// Used when the resource request finished without suspending. It builds a download
            /// context from the shared cacheContext and requests the package, passing
            /// PackagesFolder as the folder argument. next is 1*2+13 = 15 when that request has
            /// already finished and 13 when the machine must suspend.
            /// </summary>
            private static void RequestDownload(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult result, ref DefaultInterpolatedStringHandler statusMessage,
                ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext,
                ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler errorMessage, ref Exception failure,
                ref FormatAngleBracketsThrowExceptionForHR machine)
            {
                DownloadResource downloadResource = resourceAwaiter.GetResult();
                PackageDownloadContext packageDownloadContext = new PackageDownloadContext(machine.cacheContext);
                downloadContext = packageDownloadContext;
                TaskAwaiter<DownloadResourceResult> awaiter = downloadResource.GetDownloadResourceResultAsync(machine.identity, downloadContext, machine.PackagesFolder, machine.logger, machine.CancellationToken).GetAwaiter();
                resultAwaiter = awaiter;
                next = (resultAwaiter.IsCompleted ? 1 : 0) * 2 + 13;
            }

            /// <summary>
            /// Drops the identity and download result references and leaves with exit 43 and leave
            /// 30.
            /// </summary>
            private static void ClearDownload(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult result, ref DefaultInterpolatedStringHandler statusMessage,
                ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext,
                ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler errorMessage, ref Exception failure,
                ref FormatAngleBracketsThrowExceptionForHR machine)
            {
                machine.identity = null;
                machine.downloadResult = null;
                exit = 43;
                leave = 30;
            }

            /// <summary>
            /// Resumes from state 0. It reloads and resets the saved resource awaiter, sets State
            /// to -1, takes the download resource, and issues the same download request as
            /// RequestDownload with the same 13/15 branch.
            /// </summary>
            private static void ResumeAfterResource(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult result, ref DefaultInterpolatedStringHandler statusMessage,
                ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext,
                ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler errorMessage, ref Exception failure,
                ref FormatAngleBracketsThrowExceptionForHR machine)
            {
                TaskAwaiter<DownloadResource> awaiter = machine.resourceAwaiter;
                resourceAwaiter = awaiter;
                machine.resourceAwaiter = default(TaskAwaiter<DownloadResource>);
                int resumed = -1;
                state = resumed;
                machine.State = resumed;
                DownloadResource downloadResource = resourceAwaiter.GetResult();
                PackageDownloadContext packageDownloadContext = new PackageDownloadContext(machine.cacheContext);
                downloadContext = packageDownloadContext;
                TaskAwaiter<DownloadResourceResult> pending = downloadResource.GetDownloadResourceResultAsync(machine.identity, downloadContext, machine.PackagesFolder, machine.logger, machine.CancellationToken).GetAwaiter();
                resultAwaiter = pending;
                next = (resultAwaiter.IsCompleted ? 1 : 0) * 2 + 13;
            }

            /// <summary>
            /// Resumes from state 2. It reloads and resets the saved extraction awaiter, sets State
            /// to -1, and calls GetResult so that any extraction failure surfaces here; exit 43 and
            /// leave 28.
            /// </summary>
            private static void ResumeAfterExtraction(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult result, ref DefaultInterpolatedStringHandler statusMessage,
                ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext,
                ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler errorMessage, ref Exception failure,
                ref FormatAngleBracketsThrowExceptionForHR machine)
            {
                TaskAwaiter<IEnumerable<string>> awaiter = machine.extractAwaiter;
                extractAwaiter = awaiter;
                machine.extractAwaiter = default(TaskAwaiter<IEnumerable<string>>);
                int resumed = -1;
                state = resumed;
                machine.State = resumed;
                extractAwaiter.GetResult();
                exit = 43;
                leave = 28;
            }

            /// <summary>
            /// Used when extraction finished without suspending; GetResult surfaces any extraction
            /// failure, then the same exit 43 and leave 28 follow as on the resume path.
            /// </summary>
            private static void FinishExtraction(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult result, ref DefaultInterpolatedStringHandler statusMessage,
                ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext,
                ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler errorMessage, ref Exception failure,
                ref FormatAngleBracketsThrowExceptionForHR machine)
            {
                extractAwaiter.GetResult();
                exit = 43;
                leave = 28;
            }

            /// <summary>
            /// Uses NullLogger, so no output is written, and a new SourceCacheContext with its
            /// default settings, then jumps to 6, the same step GoToPrepare reaches.
            /// </summary>
            private static void CreateContext(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult result, ref DefaultInterpolatedStringHandler statusMessage,
                ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext,
                ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler errorMessage, ref Exception failure,
                ref FormatAngleBracketsThrowExceptionForHR machine)
            {
                machine.logger = NullLogger.Instance;
                machine.cacheContext = new SourceCacheContext();
                next = 6;
            }

            /// <summary>
            /// Builds a source repository from the Source string with the core V3 resource
            /// providers, forms the identity from PackageId and the parsed version, and requests
            /// the download resource. next is 1*2+10 = 12 when the request has already finished and
            /// 10 when the machine must suspend.
            /// </summary>
            private static void RequestResource(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult result, ref DefaultInterpolatedStringHandler statusMessage,
                ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext,
                ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler errorMessage, ref Exception failure,
                ref FormatAngleBracketsThrowExceptionForHR machine)
            {
                IEnumerable<Lazy<INuGetResourceProvider>> coreProviders = Repository.Provider.GetCoreV3();
                providers = coreProviders;
                SourceRepository sourceRepository = new SourceRepository(new PackageSource(machine.Source), providers);
                machine.identity = new PackageIdentity(machine.PackageId, version);
                TaskAwaiter<DownloadResource> awaiter = sourceRepository.GetResourceAsync<DownloadResource>(machine.CancellationToken).GetAwaiter();
                resourceAwaiter = awaiter;
                next = (resourceAwaiter.IsCompleted ? 1 : 0) * 2 + 10;
            }

            /// <summary>
            /// The static constructor runs IsValueFaultedsetProcessorArchitecture once, before the
            /// struct's static members are first used.
            /// </summary>
            static FormatAngleBracketsThrowExceptionForHR() => IsValueFaultedsetProcessorArchitecture();
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct IIdentityAuthorityBaseChannelSinkWithProperties : IAsyncStateMachine
        {
            /// <summary>
            /// -1 while running, 0, 1 or 2 while suspended at the first, second or third await, and
            /// -2 once finished.
            /// </summary>
            public int State;

            /// <summary>
            /// A non-generic builder; the Task it produces carries no value.
            /// </summary>
            public AsyncTaskMethodBuilder Builder;

            /// <summary>
            /// One field serves all three awaits, because only one of them is pending at any time.
            /// </summary>
            private TaskAwaiter<IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine>> resolveAwaiter;

            private static nint[] methodHandles;

            /// <summary>
            /// Records state 2, saves the awaiter to the shared field and suspends; exit 42 and
            /// leave 35 are shared by all three await steps and by Fail.
            /// </summary>
            private static void AwaitThird(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref string projectXml, ref CancellationToken cancellationToken,
                ref TaskAwaiter<IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine>> awaiter,
                ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception firstError, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException conversionError,
                ref Exception secondError, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException resolutionError,
                ref Exception thirdError, ref string thirdMessage, ref ExtensibleClassFactoryTKINDENUM factoryError,
                ref Exception unexpectedError, ref Exception failure,
                ref IIdentityAuthorityBaseChannelSinkWithProperties machine)
            {
                int waiting = 2;
                state = waiting;
                machine.State = waiting;
                machine.resolveAwaiter = awaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exit = 42;
                leave = 35;
            }

            /// <summary>
            /// State 1 gives 1*2+13 = 15; any other state gives 13.
            /// </summary>
            private static void BranchOnSecond(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref string projectXml, ref CancellationToken cancellationToken,
                ref TaskAwaiter<IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine>> awaiter,
                ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception firstError, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException conversionError,
                ref Exception secondError, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException resolutionError,
                ref Exception thirdError, ref string thirdMessage, ref ExtensibleClassFactoryTKINDENUM factoryError,
                ref Exception unexpectedError, ref Exception failure,
                ref IIdentityAuthorityBaseChannelSinkWithProperties machine) =>
                next = (state == 1 ? 1 : 0) * 2 + 13;

            /// <summary>
            /// Copies machine.State into the local state used by the branch steps, then jumps to 1.
            /// </summary>
            private static void LoadState(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref string projectXml, ref CancellationToken cancellationToken,
                ref TaskAwaiter<IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine>> awaiter,
                ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception firstError, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException conversionError,
                ref Exception secondError, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException resolutionError,
                ref Exception thirdError, ref string thirdMessage, ref ExtensibleClassFactoryTKINDENUM factoryError,
                ref Exception unexpectedError, ref Exception failure,
                ref IIdentityAuthorityBaseChannelSinkWithProperties machine)
            {
                state = machine.State;
                next = 1;
            }

            /// <summary>
            /// Records the caught exception, marks the machine finished and faults the Task; this
            /// machine has no other fields to clear.
            /// </summary>
            private static void Fail(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref string projectXml, ref CancellationToken cancellationToken,
                ref TaskAwaiter<IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine>> awaiter,
                ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception firstError, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException conversionError,
                ref Exception secondError, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException resolutionError,
                ref Exception thirdError, ref string thirdMessage, ref ExtensibleClassFactoryTKINDENUM factoryError,
                ref Exception unexpectedError, ref Exception failure,
                ref IIdentityAuthorityBaseChannelSinkWithProperties machine)
            {
                Exception exception = caught;
                failure = exception;
                machine.State = -2;
                machine.Builder.SetException(failure);
                exit = 42;
                leave = 35;
            }

            /// <summary>
            /// Implements IAsyncStateMachine.SetStateMachine by passing the boxed machine to the
            /// builder.
            /// </summary>
            private static void AttachStateMachine(ref int next, ref int exit, ref int leave, ref IIdentityAuthorityBaseChannelSinkWithProperties machine, IAsyncStateMachine stateMachine)
            {
                machine.Builder.SetStateMachine(stateMachine);
                exit = 0;
            }

            /// <summary>
            /// Jumps to step 12.
            /// </summary>
            private static void GoToResume(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref string projectXml, ref CancellationToken cancellationToken,
                ref TaskAwaiter<IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine>> awaiter,
                ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception firstError, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException conversionError,
                ref Exception secondError, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException resolutionError,
                ref Exception thirdError, ref string thirdMessage, ref ExtensibleClassFactoryTKINDENUM factoryError,
                ref Exception unexpectedError, ref Exception failure,
                ref IIdentityAuthorityBaseChannelSinkWithProperties machine) => next = 12;

            /// <summary>
            /// Records state 0, saves the awaiter to the shared field and suspends.
            /// </summary>
            private static void AwaitFirst(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref string projectXml, ref CancellationToken cancellationToken,
                ref TaskAwaiter<IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine>> awaiter,
                ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception firstError, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException conversionError,
                ref Exception secondError, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException resolutionError,
                ref Exception thirdError, ref string thirdMessage, ref ExtensibleClassFactoryTKINDENUM factoryError,
                ref Exception unexpectedError, ref Exception failure,
                ref IIdentityAuthorityBaseChannelSinkWithProperties machine)
            {
                int waiting = 0;
                state = waiting;
                machine.State = waiting;
                machine.resolveAwaiter = awaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exit = 42;
                leave = 35;
            }

            /// <summary>
            /// Maps the saved state to its resume step: 0, 1 and 2 give 36, 37 and 38, and any
            /// other value gives state-(state-3)+36 = 39; for example -1 gives 39.
            /// </summary>
            private static void DispatchResume(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref string projectXml, ref CancellationToken cancellationToken,
                ref TaskAwaiter<IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine>> awaiter,
                ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception firstError, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException conversionError,
                ref Exception secondError, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException resolutionError,
                ref Exception thirdError, ref string thirdMessage, ref ExtensibleClassFactoryTKINDENUM factoryError,
                ref Exception unexpectedError, ref Exception failure,
                ref IIdentityAuthorityBaseChannelSinkWithProperties machine)
            {
                int target = state;
                target = target - (target - 3) * ((uint)target > 2u ? 1 : 0) + 36;
                next = target;
            }

            /// <summary>
            /// Leaves with exit 42 and leave 34.
            /// </summary>
            private static void LeaveToEnd(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref string projectXml, ref CancellationToken cancellationToken,
                ref TaskAwaiter<IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine>> awaiter,
                ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception firstError, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException conversionError,
                ref Exception secondError, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException resolutionError,
                ref Exception thirdError, ref string thirdMessage, ref ExtensibleClassFactoryTKINDENUM factoryError,
                ref Exception unexpectedError, ref Exception failure,
                ref IIdentityAuthorityBaseChannelSinkWithProperties machine)
            {
                exit = 42;
                leave = 34;
            }

            /// <summary>
            /// Jumps to step 21.
            /// </summary>
            private static void GoToNext(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref string projectXml, ref CancellationToken cancellationToken,
                ref TaskAwaiter<IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine>> awaiter,
                ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception firstError, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException conversionError,
                ref Exception secondError, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException resolutionError,
                ref Exception thirdError, ref string thirdMessage, ref ExtensibleClassFactoryTKINDENUM factoryError,
                ref Exception unexpectedError, ref Exception failure,
                ref IIdentityAuthorityBaseChannelSinkWithProperties machine) => next = 21;

            /// <summary>
            /// Jumps to step 4.
            /// </summary>
            private static void GoToStart(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref string projectXml, ref CancellationToken cancellationToken,
                ref TaskAwaiter<IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine>> awaiter,
                ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception firstError, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException conversionError,
                ref Exception secondError, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException resolutionError,
                ref Exception thirdError, ref string thirdMessage, ref ExtensibleClassFactoryTKINDENUM factoryError,
                ref Exception unexpectedError, ref Exception failure,
                ref IIdentityAuthorityBaseChannelSinkWithProperties machine) => next = 4;

            /// <summary>
            /// State 2 gives 1*2+22 = 24; any other state gives 22.
            /// </summary>
            private static void BranchOnThird(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref string projectXml, ref CancellationToken cancellationToken,
                ref TaskAwaiter<IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine>> awaiter,
                ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception firstError, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException conversionError,
                ref Exception secondError, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException resolutionError,
                ref Exception thirdError, ref string thirdMessage, ref ExtensibleClassFactoryTKINDENUM factoryError,
                ref Exception unexpectedError, ref Exception failure,
                ref IIdentityAuthorityBaseChannelSinkWithProperties machine)
            {
                int target = (state == 2 ? 1 : 0) * 2 + 22;
                next = target;
            }

            /// <summary>
            /// Sets exit to 41, the same code Complete uses.
            /// </summary>
            private static void Exit(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref string projectXml, ref CancellationToken cancellationToken,
                ref TaskAwaiter<IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine>> awaiter,
                ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception firstError, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException conversionError,
                ref Exception secondError, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException resolutionError,
                ref Exception thirdError, ref string thirdMessage, ref ExtensibleClassFactoryTKINDENUM factoryError,
                ref Exception unexpectedError, ref Exception failure,
                ref IIdentityAuthorityBaseChannelSinkWithProperties machine) => exit = 41;

            /// <summary>
            /// Records state 1, saves the awaiter to the shared field and suspends.
            /// </summary>
            private static void AwaitSecond(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref string projectXml, ref CancellationToken cancellationToken,
                ref TaskAwaiter<IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine>> awaiter,
                ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception firstError, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException conversionError,
                ref Exception secondError, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException resolutionError,
                ref Exception thirdError, ref string thirdMessage, ref ExtensibleClassFactoryTKINDENUM factoryError,
                ref Exception unexpectedError, ref Exception failure,
                ref IIdentityAuthorityBaseChannelSinkWithProperties machine)
            {
                int waiting = 1;
                state = waiting;
                machine.State = waiting;
                machine.resolveAwaiter = awaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exit = 42;
                leave = 35;
            }

            /// <summary>
            /// Marks the machine finished and completes the Task with no value; exit 41 matches
            /// Exit.
            /// </summary>
            private static void Complete(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref string projectXml, ref CancellationToken cancellationToken,
                ref TaskAwaiter<IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine>> awaiter,
                ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception firstError, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException conversionError,
                ref Exception secondError, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException resolutionError,
                ref Exception thirdError, ref string thirdMessage, ref ExtensibleClassFactoryTKINDENUM factoryError,
                ref Exception unexpectedError, ref Exception failure,
                ref IIdentityAuthorityBaseChannelSinkWithProperties machine)
            {
                machine.State = -2;
                machine.Builder.SetResult();
                exit = 41;
            }

            /// <summary>
            /// State 0 gives 1*2+5 = 7; any other state gives 5.
            /// </summary>
            private static void BranchOnFirst(ref int next, ref int exit, ref int leave, Exception caught, ref int state,
                ref object scratch, ref string projectXml, ref CancellationToken cancellationToken,
                ref TaskAwaiter<IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine>> awaiter,
                ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine> resolved,
                ref Exception firstError, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException conversionError,
                ref Exception secondError, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException resolutionError,
                ref Exception thirdError, ref string thirdMessage, ref ExtensibleClassFactoryTKINDENUM factoryError,
                ref Exception unexpectedError, ref Exception failure,
                ref IIdentityAuthorityBaseChannelSinkWithProperties machine)
            {
                int target = (state != 0 ? 0 : 1) * 2 + 5;
                next = target;
            }

            /// <summary>
            /// The static constructor runs DXYMNgetAccessToken once, before the struct's static
            /// members are first used.
            /// </summary>
            static IIdentityAuthorityBaseChannelSinkWithProperties() => DXYMNgetAccessToken();
        }
    }
}
