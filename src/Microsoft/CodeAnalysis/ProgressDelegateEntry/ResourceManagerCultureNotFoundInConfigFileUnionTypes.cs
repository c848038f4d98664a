/*
 * Turns a project's XML into a list of resolved packages, each with the assemblies found for it.
 * Along the way it finds the target framework, a package's install folder and the global packages
 * folder, and builds a case-insensitive map from reference elements to hint-path files. A separate
 * routine can download a package from a source and extract it into a folder. The work is split
 * into small static steps that share every local through ref parameters: each step either writes
 * the index of its successor into next, or sets exit (and sometimes handler) and returns.
 * ResolveStateMachine, DownloadStateMachine and LoadStateMachine run the asynchronous parts
 * through AsyncTaskMethodBuilder; each starts at state -1, stores 0, 1 or 2 while parked on an
 * await, and stores -2 once its task has a result or an exception. Package folders are addressed
 * as root, then lower-cased id, then lower-cased version string, both when probing and when
 * extracting, so those places must keep the same layout.
 */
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
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;

namespace Microsoft.CodeAnalysis.ProgressDelegateEntry
{
    using AssemblyRequestEntry = GhostWriter.Packages.ResolvedPackage;
    using RequestException = GhostWriter.Packages.PackageResolutionException;
    using PackageResolutionException = GhostWriter.Packages.PackageResolutionException;
    using ExecutionException = GhostWriter.Build.HintPathResolutionException;

    internal static partial class ResourceManagerCultureNotFoundInConfigFileUnionTypes
    {
        /// <summary>
        /// The type initializer calls itemSoapIdrefs once, before the first access to any static
        /// member of this class, so it has already run when any step below executes.
        /// </summary>
        static ResourceManagerCultureNotFoundInConfigFileUnionTypes() => itemSoapIdrefs();

        private static nint[] dispatchTable;

        /// <summary>
        /// List&lt;T&gt;.Enumerator is a struct, so it travels by ref through every step; a
        /// by-value copy would advance while the caller's position stood still.
        /// </summary>
        private static IReadOnlyDictionary<string, string> MoveToNextElement(ref int next, ref int exit, ref int handler, Exception error, ref string baseDirectory, ref Dictionary<string, string> hints, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string referenceName, ref XElement hintElement, ref string hintPath, ref string fullPath, string projectPath, XDocument document, bool strict)
        {
            // A further element gives (1 * -13) + 18 = 5 and re-enters the loop body; the end of
            // the list gives (0 * -13) + 18 = 18.
            next = (elements.MoveNext() ? 1 : 0) * -13 + 18;
            return default;
        }

        /// <summary>
        /// Records the hint for the current reference, then advances the shared enumerator with the
        /// same 5 / 18 choice that MoveToNextElement makes.
        /// </summary>
        private static IReadOnlyDictionary<string, string> StoreHintAndMoveNext(ref int next, ref int exit, ref int handler, Exception error, ref string baseDirectory, ref Dictionary<string, string> hints, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string referenceName, ref XElement hintElement, ref string hintPath, ref string fullPath, string projectPath, XDocument document, bool strict)
        {
            // The indexer overwrites rather than throws, so a reference met twice keeps the path
            // from its last element. The map ignores case ordinally, so "Lib" and "lib" are also
            // treated as one key.
            hints[referenceName] = fullPath;
            next = (elements.MoveNext() ? 1 : 0) * -13 + 18;
            return default;
        }

        /// <summary>
        /// Copies the caller's inputs into a fresh ResolveStateMachine and starts it. Start runs
        /// the machine's first part synchronously on the calling thread until it finishes or parks
        /// on its download await.
        /// </summary>
        private static Task<IReadOnlyList<AssemblyRequestEntry>> StartResolve(ref int next, ref int exit, ref int handler, ref ResolveStateMachine machine, string projectXml, string framework, string source, CancellationToken cancellationToken)
        {
            machine.builder = AsyncTaskMethodBuilder<IReadOnlyList<AssemblyRequestEntry>>.Create();
            machine.projectXml = projectXml;
            machine.framework = framework;
            machine.source = source;
            machine.cancellationToken = cancellationToken;
            // -1 marks a machine that is not parked; CheckStarted sends any negative state to 17
            // rather than 19.
            machine.state = -1;
            machine.builder.Start(ref machine);
            // Read after Start returns. The task is the one the machine completes later through
            // SetResult or SetException, whether it finished synchronously or parked.
            Task<IReadOnlyList<AssemblyRequestEntry>> task = machine.builder.Task;
            exit = 0;
            return task;
        }

        /// <summary>
        /// Reports whether the package's folder exists. It does not look at the folder's contents.
        /// </summary>
        private static bool IsPackageInstalled(ref int next, ref int exit, ref int handler, string root, string id, string version)
        {
            // For root R, id "Sample.Lib" and version "2.0.0-RC1" this probes
            // R/sample.lib/2.0.0-rc1, the layout LowerCaseVersionFolderResolver writes. The
            // version string is not normalized, so "2.0" and "2.0.0" name different folders. A
            // null id or version throws at ToLowerInvariant.
            bool installed = Directory.Exists(Path.Combine(root, id.ToLowerInvariant(), version.ToLowerInvariant()));
            exit = 0;
            return installed;
        }

        /// <summary>
        /// Branches on whether pairs was ever assigned. A live enumerator gives (0 * 1) + 66 = 66
        /// and a null one gives 67, so the two cases part before anything dereferences pairs.
        /// </summary>
        private static void CheckPairEnumerator(ref int next, ref int exit, ref int handler, Exception error, ref object scratch, ref string name, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            next = (pairs != null ? 0 : 1) * 1 + 66;
        }

        /// <summary>
        /// Collects the package references as (Name, Value) pairs. The element filter, the
        /// projection and the completeness filter run in that order, so the last filter sees
        /// tuples, not elements.
        /// </summary>
        private static IReadOnlyList<(string Name, string Value)> ReadPackageReferences(ref int next, ref int exit, ref int handler, XDocument document)
        {
            // Each delegate is created on first use and kept in a CachedDelegates static field, so
            // later calls reuse it. Distinct compares both tuple fields with default string
            // equality, which is case-sensitive: ("A", "1.0") and ("a", "1.0") both survive.
            // ToList runs the query once and fixes the result.
            List<(string Name, string Value)> references = document.Descendants()
                .Where(CachedDelegates.PackageReferenceFilter ?? (CachedDelegates.PackageReferenceFilter = CachedDelegates.Instance.VTLPSTRIsCreated))
                .Select(CachedDelegates.PackageReferenceSelector ?? (CachedDelegates.PackageReferenceSelector = CachedDelegates.Instance.getCurrentEncodingTransformMetadataSize))
                .Where(CachedDelegates.CompleteReferenceFilter ?? (CachedDelegates.CompleteReferenceFilter = CachedDelegates.Instance.LazyThreadSafetyModeMethodSpec))
                .Distinct()
                .ToList();
            exit = 0;
            return references;
        }

        /// <summary>
        /// Searches only the direct children (Elements, not Descendants) of the current element.
        /// </summary>
        private static IReadOnlyDictionary<string, string> FindHintElement(ref int next, ref int exit, ref int handler, Exception error, ref string baseDirectory, ref Dictionary<string, string> hints, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string referenceName, ref XElement hintElement, ref string hintPath, ref string fullPath, string projectPath, XDocument document, bool strict)
        {
            // The first child that HintElementFilter accepts wins; later matching children are
            // ignored.
            hintElement = element.Elements().FirstOrDefault(CachedDelegates.HintElementFilter ?? (CachedDelegates.HintElementFilter = CachedDelegates.Instance.ExceptionFromErrorCodeCCCDECL));
            // A hint element gives 7. No hint gives (1 * 10) + 7 = 17, the same index SkipElement
            // and a blank hint in ReadHintPath lead to.
            next = (hintElement != null ? 0 : 1) * 10 + 7;
            return default;
        }

        /// <summary>
        /// Starts fullPath from the hint exactly as written, so a rooted hint reaches its file
        /// check unchanged.
        /// </summary>
        private static IReadOnlyDictionary<string, string> UseHintPath(ref int next, ref int exit, ref int handler, Exception error, ref string baseDirectory, ref Dictionary<string, string> hints, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string referenceName, ref XElement hintElement, ref string hintPath, ref string fullPath, string projectPath, XDocument document, bool strict)
        {
            fullPath = hintPath;
            // A rooted hint such as "/lib/a.dll" gives (1 * 4) + 9 = 13, the index
            // CheckBaseDirectory also picks for a null base. A relative hint such as "lib/a.dll"
            // gives 9. On Windows a drive-relative form like "C:lib" also counts as rooted.
            next = (Path.IsPathRooted(hintPath) ? 1 : 0) * 4 + 9;
            return default;
        }

        /// <summary>
        /// The empty outcome of the assembly search.
        /// </summary>
        private static IReadOnlyList<string> ReturnNothingFound(ref int next, ref int exit, ref int handler, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> candidates, ref object scratch, ref string frameworkDirectory, ref string libDirectory, ref List<string> searched, ref IEnumerator<string> candidateEnumerator, ref string candidate, string root, string id, string version, ref IReadOnlyList<string> searchedPaths, string framework)
        {
            // Both the returned list and searchedPaths are empty arrays rather than null, so a
            // caller can test Count without a null check.
            searchedPaths = Array.Empty<string>();
            exit = 0;
            return Array.Empty<string>();
        }

        /// <summary>
        /// One of the two endings of the global-folder lookup; it returns configuredFolder as it
        /// stands, while ReturnGlobalFolder returns globalFolder.
        /// </summary>
        private static string ReturnConfiguredFolder(ref int next, ref int exit, ref int handler, ref object scratch, ref string configuredFolder, ref string globalFolder)
        {
            exit = 0;
            return configuredFolder;
        }

        /// <summary>
        /// Takes the first entry of a ';'-separated framework list.
        /// </summary>
        private static string TakeFirstFramework(ref int next, ref int exit, ref int handler, ref string framework, ref string frameworkList, ref string firstFramework, XDocument document)
        {
            // RemoveEmptyEntries drops only zero-length pieces, so "a;;b" splits into "a" and "b".
            // A piece made only of spaces survives the split and is passed to TrimSelector.
            // FirstOrDefault yields null when the split leaves nothing.
            firstFramework = frameworkList.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(CachedDelegates.TrimSelector ?? (CachedDelegates.TrimSelector = CachedDelegates.Instance.ApplicationSecurityInfoObjectProgress))
                .FirstOrDefault();
            // A null or empty first entry gives (1 * 1) + 26 = 27, the same index a blank list
            // takes in ReadFrameworkList; a usable entry gives 26.
            next = (string.IsNullOrEmpty(firstFramework) ? 1 : 0) * 1 + 26;
            return default;
        }

        private static string ReturnGlobalFolder(ref int next, ref int exit, ref int handler, ref object scratch, ref string configuredFolder, ref string globalFolder)
        {
            exit = 0;
            return globalFolder;
        }

        /// <summary>
        /// Hands back the path LocatePackageDirectory stored; id and version are not read again
        /// here.
        /// </summary>
        private static string ReturnPackageDirectory(ref int next, ref int exit, ref int handler, ref string packageDirectory, string id, string version)
        {
            exit = 0;
            return packageDirectory;
        }

        /// <summary>
        /// Reads the hint element's text as the candidate path.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReadHintPath(ref int next, ref int exit, ref int handler, Exception error, ref string baseDirectory, ref Dictionary<string, string> hints, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string referenceName, ref XElement hintElement, ref string hintPath, ref string fullPath, string projectPath, XDocument document, bool strict)
        {
            // Trimming removes surrounding whitespace, so text such as "\n  lib/a.dll\n" becomes
            // "lib/a.dll" before the rooted test.
            hintPath = hintElement.Value?.Trim();
            // Empty or whitespace-only text gives (1 * 9) + 8 = 17 and joins the missing-hint
            // case; anything else gives 8.
            next = (string.IsNullOrWhiteSpace(hintPath) ? 1 : 0) * 9 + 8;
            return default;
        }

        /// <summary>
        /// Another pair gives (1 * -2) + 64 = 62 and the end of the sequence gives 64;
        /// ContinuePairLoop jumps back to 63, between them.
        /// </summary>
        private static void MoveToNextPair(ref int next, ref int exit, ref int handler, Exception error, ref object scratch, ref string name, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            next = (pairs.MoveNext() ? 1 : 0) * -2 + 64;
        }

        /// <summary>
        /// Leaves the candidate loop by setting exit 6 with handler 56 instead of picking a next
        /// index. DisposeCandidates and EndCandidateLoop both end with exit 4.
        /// </summary>
        private static IReadOnlyList<string> LeaveCandidateLoop(ref int next, ref int exit, ref int handler, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> candidates, ref object scratch, ref string frameworkDirectory, ref string libDirectory, ref List<string> searched, ref IEnumerator<string> candidateEnumerator, ref string candidate, string root, string id, string version, ref IReadOnlyList<string> searchedPaths, string framework)
        {
            exit = 6;
            handler = 56;
            return default;
        }

        /// <summary>
        /// Ends the pair walk with exit 0 and no handler change, unlike LeavePairLoop's 3 / 68.
        /// </summary>
        private static void ReturnFromPairs(ref int next, ref int exit, ref int handler, Exception error, ref object scratch, ref string name, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            exit = 0;
        }

        /// <summary>
        /// Disposes the enumerator over candidates.Distinct(). A null enumerator would throw here,
        /// which is why CheckCandidateEnumerator gives the null case 55 rather than 54.
        /// </summary>
        private static IReadOnlyList<string> DisposeCandidates(ref int next, ref int exit, ref int handler, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> candidates, ref object scratch, ref string frameworkDirectory, ref string libDirectory, ref List<string> searched, ref IEnumerator<string> candidateEnumerator, ref string candidate, string root, string id, string version, ref IReadOnlyList<string> searchedPaths, string framework)
        {
            candidateEnumerator.Dispose();
            exit = 4;
            return default;
        }

        /// <summary>
        /// The success ending of the assembly search.
        /// </summary>
        private static IReadOnlyList<string> ReturnFound(ref int next, ref int exit, ref int handler, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> candidates, ref object scratch, ref string frameworkDirectory, ref string libDirectory, ref List<string> searched, ref IEnumerator<string> candidateEnumerator, ref string candidate, string root, string id, string version, ref IReadOnlyList<string> searchedPaths, string framework)
        {
            // Removes duplicate directories from searched and publishes them through the out-style
            // ref. Distinct is case-sensitive and ordinal, so "/A" and "/a" both remain.
            searchedPaths = searched.Distinct().ToArray();
            // An empty assemblies list still ends here, as an empty array rather than null, so the
            // caller decides whether zero results is an error.
            string[] found = assemblies.Distinct().ToArray();
            exit = 0;
            return found;
        }

        /// <summary>
        /// Finds the install folder of a package under the root returned by
        /// GetSurrogateForCyclicalReferenceControlEvidence.
        /// </summary>
        private static string LocatePackageDirectory(ref int next, ref int exit, ref int handler, ref string packageDirectory, string id, string version)
        {
            // Uses the same lower-cased id/version layout as IsPackageInstalled and StartSearch.
            // The path is stored even when the folder is missing.
            packageDirectory = Path.Combine(GetSurrogateForCyclicalReferenceControlEvidence(), id.ToLowerInvariant(), version.ToLowerInvariant());
            // An existing folder gives (1 * 1) + 35 = 36 and a missing one gives 35.
            // ReturnPackageDirectory returns the stored path; ReturnNoPackageDirectory returns
            // null.
            next = (Directory.Exists(packageDirectory) ? 1 : 0) * 1 + 35;
            return default;
        }

        /// <summary>
        /// Starts the hint scan without touching baseDirectory, unlike StartElementScanInDirectory,
        /// which first replaces it with the project's folder.
        /// </summary>
        private static IReadOnlyDictionary<string, string> StartElementScan(ref int next, ref int exit, ref int handler, Exception error, ref string baseDirectory, ref Dictionary<string, string> hints, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string referenceName, ref XElement hintElement, ref string hintPath, ref string fullPath, string projectPath, XDocument document, bool strict)
        {
            // The map ignores case ordinally, so lookups by reference name do not depend on
            // casing.
            hints = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // ToList fixes the set of matching elements, so the loop sees one fixed list while its
            // enumerator is carried across many steps. The next = 4 that follows is the same loop
            // entry StartElementScanInDirectory uses.
            elements = document.Descendants()
                .Where(CachedDelegates.ReferenceElementFilter ?? (CachedDelegates.ReferenceElementFilter = CachedDelegates.Instance.TypeNameParserMessageSurrogate))
                .ToList()
                .GetEnumerator();
            next = 4;
            return default;
        }

        /// <summary>
        /// Leaves the pair loop with exit 3 and handler 68 instead of picking a next index.
        /// </summary>
        private static void LeavePairLoop(ref int next, ref int exit, ref int handler, Exception error, ref object scratch, ref string name, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            exit = 3;
            handler = 68;
        }

        /// <summary>
        /// Returns framework as ReadFramework stored it, already trimmed.
        /// </summary>
        private static string ReturnFramework(ref int next, ref int exit, ref int handler, ref string framework, ref string frameworkList, ref string firstFramework, XDocument document)
        {
            exit = 0;
            return framework;
        }

        /// <summary>
        /// Reads the raw text of the first descendant that FrameworksElementFilter accepts.
        /// </summary>
        private static string ReadFrameworkList(ref int next, ref int exit, ref int handler, ref string framework, ref string frameworkList, ref string firstFramework, XDocument document)
        {
            // The ?. yields null when no element matches, so a missing element and an empty one
            // reach the same test below.
            frameworkList = document.Descendants()
                .FirstOrDefault(CachedDelegates.FrameworksElementFilter ?? (CachedDelegates.FrameworksElementFilter = CachedDelegates.Instance.RemotingXmlConfigFileParserRecycle))?.Value;
            // Null, empty or whitespace gives (1 * 2) + 25 = 27, the index TakeFirstFramework also
            // uses for an empty first entry; a real list gives 25.
            next = (string.IsNullOrWhiteSpace(frameworkList) ? 1 : 0) * 2 + 25;
            return default;
        }

        /// <summary>
        /// Turns an empty projectPath into a null baseDirectory, so CheckBaseDirectory and
        /// CheckStrictWithoutDirectory only have to test for null.
        /// </summary>
        private static IReadOnlyDictionary<string, string> TakeBaseDirectory(ref int next, ref int exit, ref int handler, Exception error, ref string baseDirectory, ref Dictionary<string, string> hints, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string referenceName, ref XElement hintElement, ref string hintPath, ref string fullPath, string projectPath, XDocument document, bool strict)
        {
            baseDirectory = string.IsNullOrEmpty(projectPath) ? null : projectPath;
            // Empty gives (1 * 2) + 1 = 3 and anything else gives 1. Index 3 is also where
            // CheckProjectFile sends a path that is not an existing file, so an empty path and a
            // non-file path share one continuation.
            next = (string.IsNullOrEmpty(projectPath) ? 1 : 0) * 2 + 1;
            return default;
        }

        /// <summary>
        /// Reads a single framework value from the first descendant that FrameworkElementFilter
        /// accepts.
        /// </summary>
        private static string ReadFramework(ref int next, ref int exit, ref int handler, ref string framework, ref string frameworkList, ref string firstFramework, XDocument document)
        {
            // Both ?. guard a missing element, and Trim makes an element holding only spaces come
            // out as "".
            framework = document.Descendants()
                .FirstOrDefault(CachedDelegates.FrameworkElementFilter ?? (CachedDelegates.FrameworkElementFilter = CachedDelegates.Instance.memidConstructorAuthentication))?.Value?.Trim();
            // Null or "" gives (1 * 1) + 23 = 24 and a real value gives 23. A value of "  "
            // therefore takes the 24 path, like a missing element.
            next = (string.IsNullOrEmpty(framework) ? 1 : 0) * 1 + 23;
            return default;
        }

        /// <summary>
        /// Advances over candidates.Distinct(). Distinct is evaluated lazily during these MoveNext
        /// calls, so changing candidates while the loop runs makes the list enumerator throw
        /// InvalidOperationException.
        /// </summary>
        private static IReadOnlyList<string> MoveToNextCandidate(ref int next, ref int exit, ref int handler, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> candidates, ref object scratch, ref string frameworkDirectory, ref string libDirectory, ref List<string> searched, ref IEnumerator<string> candidateEnumerator, ref string candidate, string root, string id, string version, ref IReadOnlyList<string> searchedPaths, string framework)
        {
            // Another candidate gives (1 * -3) + 52 = 49; exhaustion gives 52.
            next = (candidateEnumerator.MoveNext() ? 1 : 0) * -3 + 52;
            return default;
        }

        /// <summary>
        /// A known base directory gives (0 * 1) + 12 = 12. A null base gives 13, the index
        /// UseHintPath also takes for a rooted hint.
        /// </summary>
        private static IReadOnlyDictionary<string, string> CheckBaseDirectory(ref int next, ref int exit, ref int handler, Exception error, ref string baseDirectory, ref Dictionary<string, string> hints, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string referenceName, ref XElement hintElement, ref string hintPath, ref string fullPath, string projectPath, XDocument document, bool strict)
        {
            next = (baseDirectory != null ? 0 : 1) * 1 + 12;
            return default;
        }

        /// <summary>
        /// Ends the candidate loop with exit 4, the value DisposeCandidates also sets after
        /// disposing.
        /// </summary>
        private static IReadOnlyList<string> EndCandidateLoop(ref int next, ref int exit, ref int handler, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> candidates, ref object scratch, ref string frameworkDirectory, ref string libDirectory, ref List<string> searched, ref IEnumerator<string> candidateEnumerator, ref string candidate, string root, string id, string version, ref IReadOnlyList<string> searchedPaths, string framework)
        {
            exit = 4;
            return default;
        }

        /// <summary>
        /// Starts a LoadStateMachine. Unlike StartResolve and StartDownload it copies no arguments,
        /// because LoadStateMachine has no input fields, only its state, builder and awaiter.
        /// </summary>
        private static Task StartRun(ref int next, ref int exit, ref int handler, ref LoadStateMachine machine)
        {
            machine.builder = AsyncTaskMethodBuilder.Create();
            machine.state = -1;
            // Start runs the machine synchronously until its first pending await, so the task may
            // already be finished when it is read below.
            machine.builder.Start(ref machine);
            Task task = machine.builder.Task;
            exit = 0;
            return task;
        }

        /// <summary>
        /// Returns the first list entry that TakeFirstFramework selected; it was already passed
        /// through TrimSelector.
        /// </summary>
        private static string ReturnFirstFramework(ref int next, ref int exit, ref int handler, ref string framework, ref string frameworkList, ref string firstFramework, XDocument document)
        {
            exit = 0;
            return firstFramework;
        }

        /// <summary>
        /// A created enumerator gives (0 * 1) + 54 = 54; a null one gives 55, so cleanup can skip
        /// Dispose when the loop never started.
        /// </summary>
        private static IReadOnlyList<string> CheckCandidateEnumerator(ref int next, ref int exit, ref int handler, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> candidates, ref object scratch, ref string frameworkDirectory, ref string libDirectory, ref List<string> searched, ref IEnumerator<string> candidateEnumerator, ref string candidate, string root, string id, string version, ref IReadOnlyList<string> searchedPaths, string framework)
        {
            next = (candidateEnumerator != null ? 0 : 1) * 1 + 54;
            return default;
        }

        /// <summary>
        /// Seeds a DownloadStateMachine with the package coordinates, output folder, source and
        /// token, then starts it.
        /// </summary>
        private static Task StartDownload(ref int next, ref int exit, ref int handler, ref DownloadStateMachine machine, string packageId, string version, string outputDirectory, string source, CancellationToken cancellationToken)
        {
            machine.builder = AsyncTaskMethodBuilder.Create();
            machine.packageId = packageId;
            // The version is stored exactly as given. The machine parses it for the package
            // identity but also passes the raw string to LowerCaseVersionFolderResolver, so the
            // folder name follows the caller's spelling.
            machine.version = version;
            machine.outputDirectory = outputDirectory;
            machine.source = source;
            machine.cancellationToken = cancellationToken;
            machine.state = -1;
            machine.builder.Start(ref machine);
            Task task = machine.builder.Task;
            exit = 0;
            return task;
        }

        /// <summary>
        /// Ends the element loop: disposes the list enumerator and sets exit 24, leaving the filled
        /// map in hints.
        /// </summary>
        private static IReadOnlyDictionary<string, string> DisposeElements(ref int next, ref int exit, ref int handler, Exception error, ref string baseDirectory, ref Dictionary<string, string> hints, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string referenceName, ref XElement hintElement, ref string hintPath, ref string fullPath, string projectPath, XDocument document, bool strict)
        {
            elements.Dispose();
            exit = 24;
            return default;
        }

        /// <summary>
        /// Returns null even though packageDirectory still holds the computed path, so a caller
        /// gets no path for a folder that is not there.
        /// </summary>
        private static string ReturnNoPackageDirectory(ref int next, ref int exit, ref int handler, ref string packageDirectory, string id, string version)
        {
            exit = 0;
            return null;
        }

        /// <summary>
        /// Returns the filled map as IReadOnlyDictionary. It is still the Dictionary the loop
        /// wrote, with its case-insensitive comparer, so lookups on the result ignore case too.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReturnHints(ref int next, ref int exit, ref int handler, Exception error, ref string baseDirectory, ref Dictionary<string, string> hints, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string referenceName, ref XElement hintElement, ref string hintPath, ref string fullPath, string projectPath, XDocument document, bool strict)
        {
            exit = 21;
            return hints;
        }

        /// <summary>
        /// Disposes the pair enumerator and sets exit 1, the same value EndPairLoop sets without
        /// disposing.
        /// </summary>
        private static void DisposePairs(ref int next, ref int exit, ref int handler, Exception error, ref object scratch, ref string name, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            pairs.Dispose();
            exit = 1;
        }

        /// <summary>
        /// Only a null base directory in strict mode gives (0 * 1) + 10 = 10; a known directory, or
        /// strict off, gives 11. The non-short-circuit &amp; on two bools has the same truth table
        /// as &amp;&amp;.
        /// </summary>
        private static IReadOnlyDictionary<string, string> CheckStrictWithoutDirectory(ref int next, ref int exit, ref int handler, Exception error, ref string baseDirectory, ref Dictionary<string, string> hints, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string referenceName, ref XElement hintElement, ref string hintPath, ref string fullPath, string projectPath, XDocument document, bool strict)
        {
            next = ((baseDirectory == null & strict) ? 0 : 1) * 1 + 10;
            return default;
        }

        /// <summary>
        /// An existing file gives 2. A missing file, a directory path, a null or an invalid path
        /// gives 3, because File.Exists returns false for all of these instead of throwing.
        /// </summary>
        private static IReadOnlyDictionary<string, string> CheckProjectFile(ref int next, ref int exit, ref int handler, Exception error, ref string baseDirectory, ref Dictionary<string, string> hints, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string referenceName, ref XElement hintElement, ref string hintPath, ref string fullPath, string projectPath, XDocument document, bool strict)
        {
            next = (File.Exists(projectPath) ? 0 : 1) * 1 + 2;
            return default;
        }

        /// <summary>
        /// Jumps back to 63, between MoveToNextPair's two outcomes of 62 and 64.
        /// </summary>
        private static void ContinuePairLoop(ref int next, ref int exit, ref int handler, Exception error, ref object scratch, ref string name, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            next = 63;
        }

        /// <summary>
        /// Widens the candidate set with every subdirectory of libDirectory, then fixes the
        /// sequence and enters the loop at 48, as StartCandidates does.
        /// </summary>
        private static IReadOnlyList<string> AddSubdirectoriesAndStart(ref int next, ref int exit, ref int handler, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> candidates, ref object scratch, ref string frameworkDirectory, ref string libDirectory, ref List<string> searched, ref IEnumerator<string> candidateEnumerator, ref string candidate, string root, string id, string version, ref IReadOnlyList<string> searchedPaths, string framework)
        {
            // Directory.GetDirectories throws DirectoryNotFoundException when libDirectory does
            // not exist, and it returns full paths, so these entries can match exact strings added
            // earlier.
            candidates.AddRange(Directory.GetDirectories(libDirectory));
            searched = new List<string>();
            // Distinct drops only exact, case-sensitive duplicates; "/p/lib/x" added twice is
            // tried once, but "/p/lib/X" is tried separately.
            candidateEnumerator = candidates.Distinct().GetEnumerator();
            next = 48;
            return default;
        }

        /// <summary>
        /// Takes the current candidate.
        /// </summary>
        private static IReadOnlyList<string> TakeCandidate(ref int next, ref int exit, ref int handler, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> candidates, ref object scratch, ref string frameworkDirectory, ref string libDirectory, ref List<string> searched, ref IEnumerator<string> candidateEnumerator, ref string candidate, string root, string id, string version, ref IReadOnlyList<string> searchedPaths, string framework)
        {
            candidate = candidateEnumerator.Current;
            // An existing directory gives (0 * 1) + 50 = 50. A path that was never there or has
            // since vanished gives 51, the index SkipCandidate also uses.
            next = (Directory.Exists(candidate) ? 0 : 1) * 1 + 50;
            return default;
        }

        /// <summary>
        /// Leaves the element scan with exit 26 and handler 20 instead of picking a next index.
        /// </summary>
        private static IReadOnlyDictionary<string, string> LeaveElementScan(ref int next, ref int exit, ref int handler, Exception error, ref string baseDirectory, ref Dictionary<string, string> hints, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string referenceName, ref XElement hintElement, ref string hintPath, ref string fullPath, string projectPath, XDocument document, bool strict)
        {
            exit = 26;
            handler = 20;
            return default;
        }

        /// <summary>
        /// A null or empty framework gives (1 * 1) + 42 = 43; a named framework gives 42.
        /// </summary>
        private static IReadOnlyList<string> CheckFramework(ref int next, ref int exit, ref int handler, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> candidates, ref object scratch, ref string frameworkDirectory, ref string libDirectory, ref List<string> searched, ref IEnumerator<string> candidateEnumerator, ref string candidate, string root, string id, string version, ref IReadOnlyList<string> searchedPaths, string framework)
        {
            next = (string.IsNullOrEmpty(framework) ? 1 : 0) * 1 + 42;
            return default;
        }

        /// <summary>
        /// Sets up the assembly search for one package under a given root.
        /// </summary>
        private static IReadOnlyList<string> StartSearch(ref int next, ref int exit, ref int handler, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> candidates, ref object scratch, ref string frameworkDirectory, ref string libDirectory, ref List<string> searched, ref IEnumerator<string> candidateEnumerator, ref string candidate, string root, string id, string version, ref IReadOnlyList<string> searchedPaths, string framework)
        {
            // Same lower-cased id/version layout as IsPackageInstalled: for id "Sample.Lib" and
            // version "1.0.0-Beta" under root R it is R/sample.lib/1.0.0-beta.
            packageDirectory = Path.Combine(root, id.ToLowerInvariant(), version.ToLowerInvariant());
            // Both lists are created before the existence test, so they are non-null whichever
            // branch follows.
            assemblies = new List<string>();
            candidates = new List<string>();
            // An existing package folder gives (1 * 1) + 40 = 41; a missing one gives 40.
            next = (Directory.Exists(packageDirectory) ? 1 : 0) * 1 + 40;
            return default;
        }

        /// <summary>
        /// A present file gives (1 * 1) + 15 = 16 and an absent one gives 15. Index 16 is also what
        /// CheckStrict picks when strict is false.
        /// </summary>
        private static IReadOnlyDictionary<string, string> CheckHintFile(ref int next, ref int exit, ref int handler, Exception error, ref string baseDirectory, ref Dictionary<string, string> hints, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string referenceName, ref XElement hintElement, ref string hintPath, ref string fullPath, string projectPath, XDocument document, bool strict)
        {
            next = (File.Exists(fullPath) ? 1 : 0) * 1 + 15;
            return default;
        }

        /// <summary>
        /// Moves on without recording the candidate, using the same 51 that TakeCandidate picks for
        /// a missing directory.
        /// </summary>
        private static IReadOnlyList<string> SkipCandidate(ref int next, ref int exit, ref int handler, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> candidates, ref object scratch, ref string frameworkDirectory, ref string libDirectory, ref List<string> searched, ref IEnumerator<string> candidateEnumerator, ref string candidate, string root, string id, string version, ref IReadOnlyList<string> searchedPaths, string framework)
        {
            next = 51;
            return default;
        }

        /// <summary>
        /// Ends the pair walk with exit 1, the value DisposePairs sets after disposing.
        /// </summary>
        private static void EndPairLoop(ref int next, ref int exit, ref int handler, Exception error, ref object scratch, ref string name, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            exit = 1;
        }

        /// <summary>
        /// Same scan start as StartElementScan, but first takes the project file's folder as the
        /// base.
        /// </summary>
        private static IReadOnlyDictionary<string, string> StartElementScanInDirectory(ref int next, ref int exit, ref int handler, Exception error, ref string baseDirectory, ref Dictionary<string, string> hints, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string referenceName, ref XElement hintElement, ref string hintPath, ref string fullPath, string projectPath, XDocument document, bool strict)
        {
            // For "/src/app/app.csproj" the base becomes "/src/app". For a root path such as "/"
            // GetDirectoryName returns null, which the later null checks on baseDirectory then
            // see.
            baseDirectory = Path.GetDirectoryName(projectPath);
            hints = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // Same filter and same snapshot into a list as StartElementScan, so both starts walk
            // identical elements.
            elements = document.Descendants()
                .Where(CachedDelegates.ReferenceElementFilter ?? (CachedDelegates.ReferenceElementFilter = CachedDelegates.Instance.TypeNameParserMessageSurrogate))
                .ToList()
                .GetEnumerator();
            next = 4;
            return default;
        }

        /// <summary>
        /// Reads the global packages folder from the NuGet settings.
        /// </summary>
        private static string ReadGlobalPackagesFolder(ref int next, ref int exit, ref int handler, ref object scratch, ref string configuredFolder, ref string globalFolder)
        {
            // LoadDefaultSettings with a null root reads only the user- and machine-wide NuGet
            // configuration, not a solution's own config.
            globalFolder = SettingsUtility.GetGlobalPackagesFolder(NuGet.Configuration.Settings.LoadDefaultSettings(null));
            // Null, empty or whitespace gives (1 * 1) + 32 = 33; a usable folder gives 32.
            next = (string.IsNullOrWhiteSpace(globalFolder) ? 1 : 0) * 1 + 32;
            return default;
        }

        /// <summary>
        /// Returns null rather than an empty string, and leaves framework, frameworkList and
        /// firstFramework as they were.
        /// </summary>
        private static string ReturnNoFramework(ref int next, ref int exit, ref int handler, ref string framework, ref string frameworkList, ref string firstFramework, XDocument document)
        {
            exit = 0;
            return null;
        }

        /// <summary>
        /// Same as AddSubdirectoriesAndStart without scanning libDirectory, so only the candidates
        /// already in the list are tried.
        /// </summary>
        private static IReadOnlyList<string> StartCandidates(ref int next, ref int exit, ref int handler, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> candidates, ref object scratch, ref string frameworkDirectory, ref string libDirectory, ref List<string> searched, ref IEnumerator<string> candidateEnumerator, ref string candidate, string root, string id, string version, ref IReadOnlyList<string> searchedPaths, string framework)
        {
            searched = new List<string>();
            candidateEnumerator = candidates.Distinct().GetEnumerator();
            next = 48;
            return default;
        }

        /// <summary>
        /// Strict gives (0 * 2) + 14 = 14. Non-strict gives (1 * 2) + 14 = 16, the index
        /// CheckHintFile picks for a file that exists.
        /// </summary>
        private static IReadOnlyDictionary<string, string> CheckStrict(ref int next, ref int exit, ref int handler, Exception error, ref string baseDirectory, ref Dictionary<string, string> hints, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string referenceName, ref XElement hintElement, ref string hintPath, ref string fullPath, string projectPath, XDocument document, bool strict)
        {
            next = (strict ? 0 : 1) * 2 + 14;
            return default;
        }

        /// <summary>
        /// Moves on without recording a hint, joining the no-hint index 17 that FindHintElement and
        /// ReadHintPath also use.
        /// </summary>
        private static IReadOnlyDictionary<string, string> SkipElement(ref int next, ref int exit, ref int handler, Exception error, ref string baseDirectory, ref Dictionary<string, string> hints, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string referenceName, ref XElement hintElement, ref string hintPath, ref string fullPath, string projectPath, XDocument document, bool strict)
        {
            next = 17;
            return default;
        }

        [Serializable]
        private sealed partial class CachedDelegates
        {
            /// <summary>
            /// The one instance that every cached delegate below is bound to, created when
            /// CachedDelegates is first initialized.
            /// </summary>
            public static readonly CachedDelegates Instance = new();

            /// <summary>
            /// Each delegate field stays null until its first use assigns a delegate over Instance;
            /// after that, that delegate is reused. This field picks the elements the hint scan
            /// walks.
            /// </summary>
            public static Func<XElement, bool> ReferenceElementFilter;
            /// <summary>
            /// Picks the child element whose text FindHintElement reads as a hint path.
            /// </summary>
            public static Func<XElement, bool> HintElementFilter;
            /// <summary>
            /// Picks the element ReadFramework reads a single framework from.
            /// </summary>
            public static Func<XElement, bool> FrameworkElementFilter;
            /// <summary>
            /// Picks the element whose ';'-separated text ReadFrameworkList and TakeFirstFramework
            /// read.
            /// </summary>
            public static Func<XElement, bool> FrameworksElementFilter;
            /// <summary>
            /// Applied to every piece of the split framework list before the first one is taken.
            /// </summary>
            public static Func<string, string> TrimSelector;
            /// <summary>
            /// First stage of ReadPackageReferences: decides which elements count as package
            /// references.
            /// </summary>
            public static Func<XElement, bool> PackageReferenceFilter;
            public static Func<XElement, bool> ExtraElementFilter;
            /// <summary>
            /// Second stage: turns each accepted element into a (Name, Value) pair.
            /// </summary>
            public static Func<XElement, (string Name, string Value)> PackageReferenceSelector;
            /// <summary>
            /// Third stage: drops pairs before Distinct removes duplicates.
            /// </summary>
            public static Func<(string Name, string Value), bool> CompleteReferenceFilter;

            private static nint[] dispatchTable;

            /// <summary>
            /// Packs name and value into a tuple as they stand; a null in either is carried through
            /// unchanged.
            /// </summary>
            private static (string Name, string Value) ReturnReference(ref int next, ref int exit, ref int handler, ref object scratch, ref string name, ref (string Name, string Value) reference, ref string attribute, ref string value, XElement element)
            {
                (string Name, string Value) result = (name, value);
                exit = 0;
                return result;
            }

            /// <summary>
            /// Trims both ends, so " a " becomes "a". A null value would throw
            /// NullReferenceException, but pieces from string.Split are never null.
            /// </summary>
            private static string ReturnTrimmed(ref int next, ref int exit, ref int handler, string value)
            {
                string trimmed = value.Trim();
                exit = 0;
                return trimmed;
            }

            /// <summary>
            /// Stores default, which is (null, null), in reference and returns the same empty pair,
            /// so the caller's ref and the return value agree.
            /// </summary>
            private static (string Name, string Value) ReturnNoReference(ref int next, ref int exit, ref int handler, ref object scratch, ref string name, ref (string Name, string Value) reference, ref string attribute, ref string value, XElement element)
            {
                reference = default;
                exit = 0;
                return reference;
            }

            /// <summary>
            /// Tests reference, not candidate, so its answer depends on what an earlier step left
            /// in the shared ref; CheckName copies the candidate there. A pair with a name but a
            /// null Value is rejected.
            /// </summary>
            private static bool HasValue(ref int next, ref int exit, ref int handler, ref (string Name, string Value) reference, (string Name, string Value) candidate)
            {
                exit = 0;
                return reference.Value != null;
            }

            /// <summary>
            /// Same effect as ReturnNoReference: resets reference to (null, null) and returns it.
            /// </summary>
            private static (string Name, string Value) ReturnMissingReference(ref int next, ref int exit, ref int handler, ref object scratch, ref string name, ref (string Name, string Value) reference, ref string attribute, ref string value, XElement element)
            {
                reference = default;
                exit = 0;
                return reference;
            }

            /// <summary>
            /// Accepts every pair, including (null, null).
            /// </summary>
            private static bool AcceptAll(ref int next, ref int exit, ref int handler, ref (string Name, string Value) reference, (string Name, string Value) candidate)
            {
                exit = 0;
                return true;
            }

            /// <summary>
            /// Copies the candidate into the shared reference before branching, even when the name
            /// is null, so a later HasValue still sees this candidate.
            /// </summary>
            private static bool CheckName(ref int next, ref int exit, ref int handler, ref (string Name, string Value) reference, (string Name, string Value) candidate)
            {
                reference = candidate;
                // A non-null name gives (1 * 1) + 15 = 16; a null name gives 15.
                next = (reference.Name != null ? 1 : 0) * 1 + 15;
                return default;
            }

            /// <summary>
            /// Sets exit 2 and picks no next index.
            /// </summary>
            private static void Initialize(ref int next, ref int exit, ref int handler)
            {
                exit = 2;
            }
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct ResolveStateMachine : IAsyncStateMachine
        {
            /// <summary>
            /// -1 when fresh or running, 0 while parked on the download await, -2 once the task has
            /// a result or an exception. CheckResumeState and CheckLoopResumeState branch on 0.
            /// </summary>
            public int state;
            /// <summary>
            /// Produces the task StartResolve returns; SetResult or SetException on it completes
            /// that task.
            /// </summary>
            public AsyncTaskMethodBuilder<IReadOnlyList<AssemblyRequestEntry>> builder;
            public string projectXml;
            /// <summary>
            /// Takes precedence over the project's framework whenever it is not null. Begin uses
            /// ??, so an empty string still takes precedence.
            /// </summary>
            public string framework;
            /// <summary>
            /// Passed unchanged to the download call in StartPackageDownload.
            /// </summary>
            public string source;
            public CancellationToken cancellationToken;
            /// <summary>
            /// Set once in Begin and reused by every probe, download and lookup in this run.
            /// </summary>
            private string packagesRoot;
            private string targetFramework;
            /// <summary>
            /// Gains one entry per reference, in the order the references are enumerated.
            /// </summary>
            private List<AssemblyRequestEntry> results;
            /// <summary>
            /// Kept in a field rather than a step local because it must survive the download await
            /// between references.
            /// </summary>
            private IEnumerator<(string Name, string Value)> referenceEnumerator;
            /// <summary>
            /// With packageVersion, holds the current reference's coordinates in the machine so
            /// they survive a download await. AddResultAndMoveNext resets both to null after each
            /// entry.
            /// </summary>
            private string packageId;
            private string packageVersion;
            /// <summary>
            /// Holds the download awaiter only while the machine is parked; ResumeAfterDownload
            /// reads it back and clears it.
            /// </summary>
            private TaskAwaiter awaiter;
            private static nint[] dispatchTable;

            /// <summary>
            /// Sets exit 28, the value DisposeReferences sets after disposing, for the case with
            /// nothing to dispose.
            /// </summary>
            private static void ExitAfterFinally(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Name, string Value)> referenceList, ref (string Name, string Value) reference, ref TaskAwaiter downloadAwaiter, ref IReadOnlyList<string> searchedPaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<AssemblyRequestEntry> result, ref Exception exception, ref ResolveStateMachine machine)
            {
                exit = 28;
            }

            /// <summary>
            /// A live enumerator gives (0 * 1) + 18 = 18 and a null one gives 19. TakeResults nulls
            /// the field, so after it has run this check gives 19.
            /// </summary>
            private static void CheckEnumeratorForDispose(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Name, string Value)> referenceList, ref (string Name, string Value) reference, ref TaskAwaiter downloadAwaiter, ref IReadOnlyList<string> searchedPaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<AssemblyRequestEntry> result, ref Exception exception, ref ResolveStateMachine machine)
            {
                next = (machine.referenceEnumerator != null ? 0 : 1) * 1 + 18;
            }

            /// <summary>
            /// Parks the machine on the download.
            /// </summary>
            private static void SuspendOnDownload(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Name, string Value)> referenceList, ref (string Name, string Value) reference, ref TaskAwaiter downloadAwaiter, ref IReadOnlyList<string> searchedPaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<AssemblyRequestEntry> result, ref Exception exception, ref ResolveStateMachine machine)
            {
                // State 0 and the awaiter are written into the machine before
                // AwaitUnsafeOnCompleted. The builder may copy the struct to the heap during that
                // call, so writes made afterwards to this copy would be lost. When the download
                // finishes the builder calls MoveNext again, and the checks on state 0 resume from
                // there.
                currentState = machine.state = 0;
                machine.awaiter = downloadAwaiter;
                machine.builder.AwaitUnsafeOnCompleted(ref downloadAwaiter, ref machine);
                exit = 29;
                handler = 23;
            }

            /// <summary>
            /// Resumes after a real suspension.
            /// </summary>
            private static void ResumeAfterDownload(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Name, string Value)> referenceList, ref (string Name, string Value) reference, ref TaskAwaiter downloadAwaiter, ref IReadOnlyList<string> searchedPaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<AssemblyRequestEntry> result, ref Exception exception, ref ResolveStateMachine machine)
            {
                // Takes the awaiter back from the field and clears it, then returns the state to
                // -1 before GetResult. GetResult rethrows any download failure before the lookup
                // runs.
                downloadAwaiter = machine.awaiter;
                machine.awaiter = default;
                currentState = machine.state = -1;
                downloadAwaiter.GetResult();
                assemblies = AttributesBitArray(
                    machine.packageId,
                    machine.packageVersion,
                    machine.packagesRoot,
                    machine.targetFramework,
                    out searchedPaths);
                // No assemblies gives (1 * 1) + 12 = 13? No: Count == 0 selects (0 * 1) + 12 = 12,
                // and any assemblies select 13. ContinueAfterDownload and CollectAssemblies make
                // the same choice.
                next = (assemblies.Count == 0 ? 0 : 1) * 1 + 12;
            }

            /// <summary>
            /// Fails the resolution with the id, version and target framework, plus the directories
            /// the lookup reported through its out parameter.
            /// </summary>
            private static void ThrowNotFound(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Name, string Value)> referenceList, ref (string Name, string Value) reference, ref TaskAwaiter downloadAwaiter, ref IReadOnlyList<string> searchedPaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<AssemblyRequestEntry> result, ref Exception exception, ref ResolveStateMachine machine)
              => throw new PackageResolutionException(
                    machine.packageId,
                    machine.packageVersion,
                    machine.targetFramework,
                    searchedPaths);

            /// <summary>
            /// machine.results is nulled here before SetResult, so result must already hold the
            /// list; TakeResults copies it there. Clearing packagesRoot, targetFramework and
            /// results drops references the finished machine no longer needs.
            /// </summary>
            private static void Complete(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Name, string Value)> referenceList, ref (string Name, string Value) reference, ref TaskAwaiter downloadAwaiter, ref IReadOnlyList<string> searchedPaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<AssemblyRequestEntry> result, ref Exception exception, ref ResolveStateMachine machine)
            {
                machine.state = -2;
                machine.packagesRoot = null;
                machine.targetFramework = null;
                machine.results = null;
                machine.builder.SetResult(result);
                exit = 24;
            }

            /// <summary>
            /// Synchronous counterpart of ResumeAfterDownload. The download had completed before
            /// any suspension, so its awaiter is still in the local and the state never left -1.
            /// </summary>
            private static void ContinueAfterDownload(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Name, string Value)> referenceList, ref (string Name, string Value) reference, ref TaskAwaiter downloadAwaiter, ref IReadOnlyList<string> searchedPaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<AssemblyRequestEntry> result, ref Exception exception, ref ResolveStateMachine machine)
            {
                downloadAwaiter.GetResult();
                assemblies = AttributesBitArray(
                    machine.packageId,
                    machine.packageVersion,
                    machine.packagesRoot,
                    machine.targetFramework,
                    out searchedPaths);
                next = (assemblies.Count == 0 ? 0 : 1) * 1 + 12;
            }

            /// <summary>
            /// Another reference gives (1 * -9) + 15 = 6; the end gives 15. AddResultAndMoveNext
            /// repeats this choice after storing an entry.
            /// </summary>
            private static void MoveToNextReference(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Name, string Value)> referenceList, ref (string Name, string Value) reference, ref TaskAwaiter downloadAwaiter, ref IReadOnlyList<string> searchedPaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<AssemblyRequestEntry> result, ref Exception exception, ref ResolveStateMachine machine)
            {
                next = (machine.referenceEnumerator.MoveNext() ? 1 : 0) * -9 + 15;
            }

            /// <summary>
            /// Faults the returned task with the caught error after the same field cleanup as
            /// Complete, also marking the state -2.
            /// </summary>
            private static void Fail(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Name, string Value)> referenceList, ref (string Name, string Value) reference, ref TaskAwaiter downloadAwaiter, ref IReadOnlyList<string> searchedPaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<AssemblyRequestEntry> result, ref Exception exception, ref ResolveStateMachine machine)
            {
                exception = error;
                machine.state = -2;
                machine.packagesRoot = null;
                machine.targetFramework = null;
                machine.results = null;
                machine.builder.SetException(exception);
                exit = 29;
                handler = 23;
            }

            /// <summary>
            /// Moves the accumulated list into the local result, which Complete later hands to
            /// SetResult after nulling machine.results. It also nulls referenceEnumerator, so
            /// CheckEnumeratorForDispose then finds nothing to dispose.
            /// </summary>
            private static void TakeResults(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Name, string Value)> referenceList, ref (string Name, string Value) reference, ref TaskAwaiter downloadAwaiter, ref IReadOnlyList<string> searchedPaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<AssemblyRequestEntry> result, ref Exception exception, ref ResolveStateMachine machine)
            {
                machine.referenceEnumerator = null;
                result = machine.results;
                exit = 29;
                handler = 22;
            }

            /// <summary>
            /// Passes the heap copy of the machine to the builder through
            /// IAsyncStateMachine.SetStateMachine.
            /// </summary>
            private static void AttachStateMachine(ref int next, ref int exit, ref int handler, ref ResolveStateMachine machine, IAsyncStateMachine stateMachine)
            {
                machine.builder.SetStateMachine(stateMachine);
                exit = 0;
            }

            /// <summary>
            /// Jumps to 14 without further checks.
            /// </summary>
            private static void LeaveToResults(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Name, string Value)> referenceList, ref (string Name, string Value) reference, ref TaskAwaiter downloadAwaiter, ref IReadOnlyList<string> searchedPaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<AssemblyRequestEntry> result, ref Exception exception, ref ResolveStateMachine machine)
            {
                next = 14;
            }

            /// <summary>
            /// Enters the reference loop at 4, the same index Begin ends on.
            /// </summary>
            private static void EnterLoop(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Name, string Value)> referenceList, ref (string Name, string Value) reference, ref TaskAwaiter downloadAwaiter, ref IReadOnlyList<string> searchedPaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<AssemblyRequestEntry> result, ref Exception exception, ref ResolveStateMachine machine)
            {
                next = 4;
            }

            /// <summary>
            /// Any state but 0 gives (1 * 1)... precisely, currentState != 0 gives (0 * 1) + 2 = 2,
            /// and a machine parked at state 0 gives 3.
            /// </summary>
            private static void CheckResumeState(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Name, string Value)> referenceList, ref (string Name, string Value) reference, ref TaskAwaiter downloadAwaiter, ref IReadOnlyList<string> searchedPaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<AssemblyRequestEntry> result, ref Exception exception, ref ResolveStateMachine machine)
            {
                next = (currentState != 0 ? 0 : 1) * 1 + 2;
            }

            /// <summary>
            /// Stores the package with the assemblies found for it; AssemblyRequestEntry stands for
            /// ResolvedPackage.
            /// </summary>
            private static void AddResultAndMoveNext(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Name, string Value)> referenceList, ref (string Name, string Value) reference, ref TaskAwaiter downloadAwaiter, ref IReadOnlyList<string> searchedPaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<AssemblyRequestEntry> result, ref Exception exception, ref ResolveStateMachine machine)
            {
                machine.results.Add(new AssemblyRequestEntry(
                    machine.packageId,
                    machine.packageVersion,
                    assemblies));
                // Clearing the coordinates leaves the fields empty between references.
                machine.packageId = null;
                machine.packageVersion = null;
                // Same 6 / 15 choice as MoveToNextReference.
                next = (machine.referenceEnumerator.MoveNext() ? 1 : 0) * -9 + 15;
            }

            /// <summary>
            /// Reads the next package reference.
            /// </summary>
            private static void TakeReference(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Name, string Value)> referenceList, ref (string Name, string Value) reference, ref TaskAwaiter downloadAwaiter, ref IReadOnlyList<string> searchedPaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<AssemblyRequestEntry> result, ref Exception exception, ref ResolveStateMachine machine)
            {
                reference = machine.referenceEnumerator.Current;
                // Copied into machine fields, not locals, because they must outlive a possible
                // download await.
                machine.packageId = reference.Name;
                machine.packageVersion = reference.Value;
                // The check on id, version and packagesRoot gives (1 * 4) + 7 = 11 when true and 7
                // when false.
                next = (setSaltCheckedForReturnType(
                    machine.packageId,
                    machine.packageVersion,
                    machine.packagesRoot) ? 1 : 0) * 4 + 7;
            }

            /// <summary>
            /// Leaves the reference loop with exit 29 and handler 20.
            /// </summary>
            private static void LeaveLoop(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Name, string Value)> referenceList, ref (string Name, string Value) reference, ref TaskAwaiter downloadAwaiter, ref IReadOnlyList<string> searchedPaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<AssemblyRequestEntry> result, ref Exception exception, ref ResolveStateMachine machine)
            {
                exit = 29;
                handler = 20;
            }

            /// <summary>
            /// Any state but 0 gives (0 * 4) + 5 = 5; a machine parked at state 0 gives (1 * 4) + 5
            /// = 9.
            /// </summary>
            private static void CheckLoopResumeState(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Name, string Value)> referenceList, ref (string Name, string Value) reference, ref TaskAwaiter downloadAwaiter, ref IReadOnlyList<string> searchedPaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<AssemblyRequestEntry> result, ref Exception exception, ref ResolveStateMachine machine)
            {
                next = (currentState != 0 ? 0 : 1) * 4 + 5;
            }

            /// <summary>
            /// Disposes the reference enumerator and sets exit 28, the same exit ExitAfterFinally
            /// takes when there is nothing to dispose.
            /// </summary>
            private static void DisposeReferences(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Name, string Value)> referenceList, ref (string Name, string Value) reference, ref TaskAwaiter downloadAwaiter, ref IReadOnlyList<string> searchedPaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<AssemblyRequestEntry> result, ref Exception exception, ref ResolveStateMachine machine)
            {
                machine.referenceEnumerator.Dispose();
                exit = 28;
            }

            /// <summary>
            /// Copies machine.state into currentState; the later checks read this copy instead of
            /// the field.
            /// </summary>
            private static void LoadState(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Name, string Value)> referenceList, ref (string Name, string Value) reference, ref TaskAwaiter downloadAwaiter, ref IReadOnlyList<string> searchedPaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<AssemblyRequestEntry> result, ref Exception exception, ref ResolveStateMachine machine)
            {
                currentState = machine.state;
                next = 1;
            }

            /// <summary>
            /// Maps a negative state to 17 and 0 or above to 19. For -1: ((1 - 1) * -1 * 2) + 17 =
            /// 17. For 0: ((0 - 1) * -1 * 2) + 17 = 19.
            /// </summary>
            private static void CheckStarted(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Name, string Value)> referenceList, ref (string Name, string Value) reference, ref TaskAwaiter downloadAwaiter, ref IReadOnlyList<string> searchedPaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<AssemblyRequestEntry> result, ref Exception exception, ref ResolveStateMachine machine)
            {
                next = ((currentState < 0 ? 1 : 0) + -1) * -1 * 2 + 17;
            }

            /// <summary>
            /// First-run setup for the whole resolution.
            /// </summary>
            private static void Begin(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Name, string Value)> referenceList, ref (string Name, string Value) reference, ref TaskAwaiter downloadAwaiter, ref IReadOnlyList<string> searchedPaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<AssemblyRequestEntry> result, ref Exception exception, ref ResolveStateMachine machine)
            {
                // The root is fixed once, so every reference in this run is probed and looked up
                // under the same folder.
                machine.packagesRoot = GetSurrogateForCyclicalReferenceControlEvidence();
                // XDocument.Parse throws XmlException on malformed text, before any package work
                // starts.
                document = XDocument.Parse(machine.projectXml);
                // EndBufferedArrayOptional is asked only when framework is null.
                machine.targetFramework = machine.framework ?? EndBufferedArrayOptional(document);
                referenceList = getMillisecondCheckSumAlgorithmId(document);
                machine.results = new List<AssemblyRequestEntry>();
                // The enumerator is stored in the machine so it survives the download await
                // between references.
                machine.referenceEnumerator = referenceList.GetEnumerator();
                next = 4;
            }

            /// <summary>
            /// Runs the assembly lookup with no download awaiter involved, making the same 12 / 13
            /// choice as the two post-download steps.
            /// </summary>
            private static void CollectAssemblies(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Name, string Value)> referenceList, ref (string Name, string Value) reference, ref TaskAwaiter downloadAwaiter, ref IReadOnlyList<string> searchedPaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<AssemblyRequestEntry> result, ref Exception exception, ref ResolveStateMachine machine)
            {
                assemblies = AttributesBitArray(
                    machine.packageId,
                    machine.packageVersion,
                    machine.packagesRoot,
                    machine.targetFramework,
                    out searchedPaths);
                next = (assemblies.Count == 0 ? 0 : 1) * 1 + 12;
            }

            /// <summary>
            /// Sets exit 24, the same value Complete uses after SetResult.
            /// </summary>
            private static void Exit(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Name, string Value)> referenceList, ref (string Name, string Value) reference, ref TaskAwaiter downloadAwaiter, ref IReadOnlyList<string> searchedPaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<AssemblyRequestEntry> result, ref Exception exception, ref ResolveStateMachine machine)
            {
                exit = 24;
            }

            /// <summary>
            /// Starts the download for the current package with the run's root, source and token.
            /// </summary>
            private static void StartPackageDownload(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Name, string Value)> referenceList, ref (string Name, string Value) reference, ref TaskAwaiter downloadAwaiter, ref IReadOnlyList<string> searchedPaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<AssemblyRequestEntry> result, ref Exception exception, ref ResolveStateMachine machine)
            {
                downloadAwaiter = getDestinationLeftCtrlPressed(
                    machine.packageId,
                    machine.packageVersion,
                    machine.packagesRoot,
                    machine.source,
                    machine.cancellationToken).GetAwaiter();
                // An already completed task gives (1 * 2) + 8 = 10 and a pending one gives 8, so
                // the two cases part before any suspension.
                next = (downloadAwaiter.IsCompleted ? 1 : 0) * 2 + 8;
            }

            /// <summary>
            /// Runs getCompletedTaskDXYMN once, before the struct is first used.
            /// </summary>
            static ResolveStateMachine() => getCompletedTaskDXYMN();
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct DownloadStateMachine : IAsyncStateMachine
        {
            /// <summary>
            /// -1 when fresh or running; 0, 1 or 2 while parked on the resource, download or
            /// extraction await; -2 once the task has a result or an exception.
            /// </summary>
            public int state;
            public AsyncTaskMethodBuilder builder;
            /// <summary>
            /// CheckSource branches on null before RequestResource builds a PackageSource from it.
            /// </summary>
            public string source;
            /// <summary>
            /// Used twice: parsed into a NuGetVersion for the identity, and passed verbatim as the
            /// folder name for extraction.
            /// </summary>
            public string version;
            public string packageId;
            public CancellationToken cancellationToken;
            /// <summary>
            /// Used both as the folder argument of the download call and as the root of the
            /// extraction layout.
            /// </summary>
            public string outputDirectory;
            /// <summary>
            /// Set to NullLogger.Instance in CreateContext, so NuGet messages from download and
            /// extraction are discarded.
            /// </summary>
            private ILogger logger;
            /// <summary>
            /// Created in CreateContext and wrapped by each PackageDownloadContext this machine
            /// builds.
            /// </summary>
            private SourceCacheContext cacheContext;
            /// <summary>
            /// The id with its parsed version, built in RequestResource and nulled in ClearPackage.
            /// </summary>
            private PackageIdentity identity;
            /// <summary>
            /// Holds the downloaded package stream that StartExtract reads; DisposeDownloadResult
            /// releases it.
            /// </summary>
            private DownloadResourceResult downloadResult;
            /// <summary>
            /// Each of the three awaiter fields holds a value only while the machine is parked on
            /// that await, so the matching resume step can read it back.
            /// </summary>
            private TaskAwaiter<DownloadResource> resourceAwaiter;
            private TaskAwaiter<DownloadResourceResult> downloadAwaiter;
            private TaskAwaiter<IEnumerable<string>> extractAwaiter;
            private static nint[] dispatchTable;

            /// <summary>
            /// Copies machine.state into currentState for the checks that follow.
            /// </summary>
            private static void LoadState(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception exception, ref DownloadStateMachine machine)
            {
                currentState = machine.state;
                next = 1;
            }

            /// <summary>
            /// A parsed version gives (1 * 1) + 8 = 9; a null or malformed string gives 8. TryParse
            /// reports failure instead of throwing.
            /// </summary>
            private static void ParseVersion(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception exception, ref DownloadStateMachine machine)
            {
                next = (NuGetVersion.TryParse(machine.version, out parsedVersion) ? 1 : 0) * 1 + 8;
            }

            /// <summary>
            /// Passes the heap copy of the machine to the builder through
            /// IAsyncStateMachine.SetStateMachine.
            /// </summary>
            private static void AttachStateMachine(ref int next, ref int exit, ref int handler, ref DownloadStateMachine machine, IAsyncStateMachine stateMachine)
            {
                machine.builder.SetStateMachine(stateMachine);
                exit = 0;
            }

            /// <summary>
            /// Sets up a logger that discards output and a fresh cache context for this download
            /// only.
            /// </summary>
            private static void CreateContext(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception exception, ref DownloadStateMachine machine)
            {
                machine.logger = NullLogger.Instance;
                machine.cacheContext = new SourceCacheContext();
                next = 6;
            }

            /// <summary>
            /// Synchronous path: the download task had already completed, so its awaiter is still
            /// local. The result is kept in the machine for the later checks and for disposal.
            /// </summary>
            private static void TakeDownloadResult(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception exception, ref DownloadStateMachine machine)
            {
                result = downloadAwaiter.GetResult();
                machine.downloadResult = result;
                next = 17;
            }

            /// <summary>
            /// Sets exit 38, the same value Complete uses after SetResult.
            /// </summary>
            private static void Exit(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception exception, ref DownloadStateMachine machine) => exit = 38;

            /// <summary>
            /// Resumes after parking at state 2: restores the extraction awaiter, clears the field
            /// and returns to -1. GetResult rethrows any extraction failure; the list of extracted
            /// files is discarded.
            /// </summary>
            private static void ResumeAfterExtract(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception exception, ref DownloadStateMachine machine)
            {
                extractAwaiter = machine.extractAwaiter;
                machine.extractAwaiter = default;
                currentState = machine.state = -1;
                extractAwaiter.GetResult();
                exit = 44;
                handler = 28;
            }

            /// <summary>
            /// Resumes after parking at state 1: restores and clears the download awaiter, returns
            /// to -1, and stores the result in the machine just as TakeDownloadResult does.
            /// </summary>
            private static void ResumeAfterDownload(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception exception, ref DownloadStateMachine machine)
            {
                downloadAwaiter = machine.downloadAwaiter;
                machine.downloadAwaiter = default;
                currentState = machine.state = -1;
                result = downloadAwaiter.GetResult();
                machine.downloadResult = result;
                next = 17;
            }

            /// <summary>
            /// Sends each parked state to its own index and everything else to one. 0, 1 and 2 give
            /// 34, 35 and 36 because the middle term is zero. Any other value, such as -1, gives
            /// currentState - (currentState - 3) + 34 = 37. The uint cast turns negatives into
            /// large values, so a single comparison covers both ends.
            /// </summary>
            private static void DispatchState(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception exception, ref DownloadStateMachine machine) => next = currentState - (currentState - 3) * ((uint)currentState > 2u ? 1 : 0) + 34;

            /// <summary>
            /// Leaves the using block with exit 44 and handler 32.
            /// </summary>
            private static void LeaveUsing(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception exception, ref DownloadStateMachine machine)
            {
                exit = 44;
                handler = 32;
            }

            /// <summary>
            /// Releases the downloaded package and its stream, then sets exit 42.
            /// CheckDownloadResult separates a null result (27) from one that is present (26).
            /// </summary>
            private static void DisposeDownloadResult(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception exception, ref DownloadStateMachine machine)
            {
                machine.downloadResult.Dispose();
                exit = 42;
            }

            /// <summary>
            /// Faults the task with the caught error, marks the state -2 and drops the logger and
            /// cache context, as Complete does on success.
            /// </summary>
            private static void Fail(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception exception, ref DownloadStateMachine machine)
            {
                exception = error;
                machine.state = -2;
                machine.logger = null;
                machine.cacheContext = null;
                machine.builder.SetException(exception);
                exit = 44;
                handler = 33;
            }

            /// <summary>
            /// Synchronous path after the resource request: its awaiter is still in the local.
            /// </summary>
            private static void RequestDownload(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception exception, ref DownloadStateMachine machine)
            {
                DownloadResource resource = resourceAwaiter.GetResult();
                // A fresh PackageDownloadContext wraps the machine's cache context for this one
                // request.
                downloadContext = new PackageDownloadContext(machine.cacheContext);
                // outputDirectory is the folder argument of the download call.
                downloadAwaiter = resource.GetDownloadResourceResultAsync(
                    machine.identity,
                    downloadContext,
                    machine.outputDirectory,
                    machine.logger,
                    machine.cancellationToken).GetAwaiter();
                // Completed gives (1 * 2) + 13 = 15; pending gives 13.
                next = (downloadAwaiter.IsCompleted ? 1 : 0) * 2 + 13;
            }

            /// <summary>
            /// Jumps to 6, the index CreateContext also ends on.
            /// </summary>
            private static void ContinueToContext(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception exception, ref DownloadStateMachine machine) => next = 6;

            /// <summary>
            /// Drops the identity and the reference to the download result, then leaves with exit
            /// 44 and handler 30.
            /// </summary>
            private static void ClearPackage(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception exception, ref DownloadStateMachine machine)
            {
                machine.identity = null;
                machine.downloadResult = null;
                exit = 44;
                handler = 30;
            }

            /// <summary>
            /// A null source gives (0 * 1) + 3 = 3; any other source gives 4.
            /// </summary>
            private static void CheckSource(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception exception, ref DownloadStateMachine machine)
            {
                next = (machine.source == null ? 0 : 1) * 1 + 3;
            }

            /// <summary>
            /// A stored result gives (0 * 1) + 26 = 26; null gives 27.
            /// </summary>
            private static void CheckDownloadResult(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception exception, ref DownloadStateMachine machine) => next = (machine.downloadResult != null ? 0 : 1) * 1 + 26;

            /// <summary>
            /// Jumps to 17, the index both download-result steps end on.
            /// </summary>
            private static void ContinueToResult(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception exception, ref DownloadStateMachine machine) => next = 17;

            /// <summary>
            /// Resumes after parking at state 0: restores and clears the resource awaiter, returns
            /// to -1, and then does the same work as RequestDownload.
            /// </summary>
            private static void ResumeAfterResource(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception exception, ref DownloadStateMachine machine)
            {
                resourceAwaiter = machine.resourceAwaiter;
                machine.resourceAwaiter = default;
                currentState = machine.state = -1;
                DownloadResource resource = resourceAwaiter.GetResult();
                downloadContext = new PackageDownloadContext(machine.cacheContext);
                downloadAwaiter = resource.GetDownloadResourceResultAsync(
                    machine.identity,
                    downloadContext,
                    machine.outputDirectory,
                    machine.logger,
                    machine.cancellationToken).GetAwaiter();
                // Same 15 / 13 choice as RequestDownload.
                next = (downloadAwaiter.IsCompleted ? 1 : 0) * 2 + 13;
            }

            /// <summary>
            /// A negative state gives ((1 - 1) * -1 * 2) + 25 = 25; 0 or above gives 27.
            /// </summary>
            private static void CheckStarted(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception exception, ref DownloadStateMachine machine) => next = ((currentState < 0 ? 1 : 0) + -1) * -1 * 2 + 25;

            /// <summary>
            /// Parks at state 2 on the extraction. The awaiter is stored in the machine before
            /// AwaitUnsafeOnCompleted, because the builder may copy the struct to the heap during
            /// that call.
            /// </summary>
            private static void SuspendOnExtract(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception exception, ref DownloadStateMachine machine)
            {
                currentState = machine.state = 2;
                machine.extractAwaiter = extractAwaiter;
                machine.builder.AwaitUnsafeOnCompleted(ref extractAwaiter, ref machine);
                exit = 44;
                handler = 33;
            }

            /// <summary>
            /// State 2 gives (1 * 4) + 18 = 22; any other state gives 18.
            /// </summary>
            private static void CheckExtractState(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception exception, ref DownloadStateMachine machine) => next = (currentState == 2 ? 1 : 0) * 4 + 18;

            /// <summary>
            /// Synchronous path after extraction: GetResult rethrows any failure, and the extracted
            /// file list is not kept.
            /// </summary>
            private static void FinishExtract(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception exception, ref DownloadStateMachine machine)
            {
                extractAwaiter.GetResult();
                exit = 44;
                handler = 28;
            }

            /// <summary>
            /// Parks at state 1 on the download; the awaiter is written to the machine first, for
            /// the same reason as SuspendOnExtract.
            /// </summary>
            private static void SuspendOnDownload(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception exception, ref DownloadStateMachine machine)
            {
                currentState = machine.state = 1;
                machine.downloadAwaiter = downloadAwaiter;
                machine.builder.AwaitUnsafeOnCompleted(ref downloadAwaiter, ref machine);
                exit = 44;
                handler = 33;
            }

            /// <summary>
            /// Available gives (1 * 1) + 19 = 20. NotFound, Cancelled and AvailableWithoutStream
            /// all give 19.
            /// </summary>
            private static void CheckAvailable(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception exception, ref DownloadStateMachine machine) => next = (machine.downloadResult.Status == DownloadResourceResultStatus.Available ? 1 : 0) * 1 + 19;

            /// <summary>
            /// Parks at state 0 on the resource request; the awaiter is written to the machine
            /// before the builder may copy it.
            /// </summary>
            private static void SuspendOnResource(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception exception, ref DownloadStateMachine machine)
            {
                currentState = machine.state = 0;
                machine.resourceAwaiter = resourceAwaiter;
                machine.builder.AwaitUnsafeOnCompleted(ref resourceAwaiter, ref machine);
                exit = 44;
                handler = 33;
            }

            /// <summary>
            /// A state outside 0 to 2, such as -1, gives ((1 - 1) * -1 * 3) + 2 = 2. A parked state
            /// of 0, 1 or 2 gives ((0 - 1) * -1 * 3) + 2 = 5.
            /// </summary>
            private static void CheckFreshStart(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception exception, ref DownloadStateMachine machine) => next = (((uint)currentState > 2u ? 1 : 0) + -1) * -1 * 3 + 2;

            /// <summary>
            /// Builds a repository for the source with the core v3 providers, fixes the identity
            /// from the parsed version, and requests the DownloadResource.
            /// </summary>
            private static void RequestResource(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception exception, ref DownloadStateMachine machine)
            {
                providers = Repository.Provider.GetCoreV3();
                SourceRepository repository = new(new PackageSource(machine.source), providers);
                machine.identity = new PackageIdentity(machine.packageId, parsedVersion);
                resourceAwaiter = repository.GetResourceAsync<DownloadResource>(machine.cancellationToken).GetAwaiter();
                // Completed gives (1 * 2) + 10 = 12; pending gives 10.
                next = (resourceAwaiter.IsCompleted ? 1 : 0) * 2 + 10;
            }

            /// <summary>
            /// Sets exit 42, the value DisposeDownloadResult sets after disposing, for the case
            /// with nothing to dispose.
            /// </summary>
            private static void ExitFinally(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception exception, ref DownloadStateMachine machine) => exit = 42;

            /// <summary>
            /// Overrides only GetInstallPath. For id "Sample.Lib" and version "2.0.0-RC1" the
            /// folder is root/sample.lib/2.0.0-rc1, the path IsPackageInstalled probes. With "2.0"
            /// the folder is root/sample.lib/2.0 whatever the parsed identity says.
            /// </summary>
            private sealed class LowerCaseVersionFolderResolver : global::NuGet.Packaging.PackagePathResolver
            {
                private readonly string _root;
                private readonly string _version;
                public LowerCaseVersionFolderResolver(string root, string version) : base(root, true) { _root = root; _version = version; }
                /// <summary>
                /// Reads only Id from the identity; the version part comes from the stored string.
                /// </summary>
                public override string GetInstallPath(global::NuGet.Packaging.Core.PackageIdentity packageIdentity) => global::System.IO.Path.Combine(_root, packageIdentity.Id.ToLowerInvariant(), _version.ToLowerInvariant());
            }
            /// <summary>
            /// Extracts the downloaded stream into the lower-cased folder layout.
            /// </summary>
            private static void StartExtract(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception exception, ref DownloadStateMachine machine)
            {
                settings = NuGet.Configuration.Settings.LoadDefaultSettings(null);
                // The resolver writes the lower-cased id/version folder (the version as written)
                // that the lookups probe.
                pathResolver = new LowerCaseVersionFolderResolver(machine.outputDirectory, machine.version);
                // Defaultv3 picks the standard set of files to save, Skip omits XML documentation
                // files, and the client policy from the default settings governs signature
                // verification during extraction.
                extractionContext = new PackageExtractionContext(
                    PackageSaveMode.Defaultv3,
                    XmlDocFileSaveMode.Skip,
                    ClientPolicyContext.GetClientPolicy(settings, machine.logger),
                    machine.logger);

                parentId = default;
                extractAwaiter = PackageExtractor.ExtractPackageAsync(
                    machine.downloadResult.PackageSource,
                    machine.downloadResult.PackageStream,
                    pathResolver,
                    extractionContext,
                    machine.cancellationToken,
                    parentId).GetAwaiter();
                // Completed gives (1 * 2) + 21 = 23; pending gives 21.
                next = (extractAwaiter.IsCompleted ? 1 : 0) * 2 + 21;
            }

            /// <summary>
            /// Marks the state -2, drops the logger and cache context, and completes the task; the
            /// downloaded package is released separately by DisposeDownloadResult.
            /// </summary>
            private static void Complete(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception exception, ref DownloadStateMachine machine)
            {
                machine.state = -2;
                machine.logger = null;
                machine.cacheContext = null;
                machine.builder.SetResult();
                exit = 38;
            }

            /// <summary>
            /// Runs HasDefaultgetRenewalTime once, before the struct is first used.
            /// </summary>
            static DownloadStateMachine() => HasDefaultgetRenewalTime();
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct LoadStateMachine : IAsyncStateMachine
        {
            /// <summary>
            /// -1 when fresh; 0, 1 or 2 while parked on the first, second or third resolve await;
            /// -2 once the task has a result or an exception.
            /// </summary>
            public int state;
            public AsyncTaskMethodBuilder builder;
            /// <summary>
            /// One field serves all three awaits, since only one is pending at a time; the state
            /// value says which one it belongs to.
            /// </summary>
            private TaskAwaiter<IReadOnlyList<AssemblyRequestEntry>> awaiter;
            private static nint[] dispatchTable;

            /// <summary>
            /// A state other than 0 gives (0 * 2) + 5 = 5; state 0 gives 7. In these signatures
            /// RequestException and PackageResolutionException name the same exception type, and
            /// ExecutionException stands for HintPathResolutionException.
            /// </summary>
            private static void CheckFirstResume(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<AssemblyRequestEntry>> resolveAwaiter, ref IReadOnlyList<AssemblyRequestEntry> entries, ref Exception firstError, ref string firstMessage, ref RequestException requestError, ref Exception secondError, ref string secondMessage, ref PackageResolutionException resolutionError, ref Exception thirdError, ref string thirdMessage, ref ExecutionException executionError, ref Exception fourthError, ref Exception exception, ref LoadStateMachine machine)
            {
                next = (currentState != 0 ? 0 : 1) * 2 + 5;
            }

            /// <summary>
            /// Enters the protected region at 4.
            /// </summary>
            private static void EnterTry(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<AssemblyRequestEntry>> resolveAwaiter, ref IReadOnlyList<AssemblyRequestEntry> entries, ref Exception firstError, ref string firstMessage, ref RequestException requestError, ref Exception secondError, ref string secondMessage, ref PackageResolutionException resolutionError, ref Exception thirdError, ref string thirdMessage, ref ExecutionException executionError, ref Exception fourthError, ref Exception exception, ref LoadStateMachine machine) => next = 4;

            /// <summary>
            /// Marks the state -2 and completes the task, then sets exit 41, the same value Exit
            /// sets.
            /// </summary>
            private static void Complete(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<AssemblyRequestEntry>> resolveAwaiter, ref IReadOnlyList<AssemblyRequestEntry> entries, ref Exception firstError, ref string firstMessage, ref RequestException requestError, ref Exception secondError, ref string secondMessage, ref PackageResolutionException resolutionError, ref Exception thirdError, ref string thirdMessage, ref ExecutionException executionError, ref Exception fourthError, ref Exception exception, ref LoadStateMachine machine)
            {
                machine.state = -2;
                machine.builder.SetResult();
                exit = 41;
            }

            /// <summary>
            /// Copies machine.state into currentState for the resume checks.
            /// </summary>
            private static void LoadState(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<AssemblyRequestEntry>> resolveAwaiter, ref IReadOnlyList<AssemblyRequestEntry> entries, ref Exception firstError, ref string firstMessage, ref RequestException requestError, ref Exception secondError, ref string secondMessage, ref PackageResolutionException resolutionError, ref Exception thirdError, ref string thirdMessage, ref ExecutionException executionError, ref Exception fourthError, ref Exception exception, ref LoadStateMachine machine)
            {
                currentState = machine.state;
                next = 1;
            }

            /// <summary>
            /// State 2 gives (1 * 2) + 22 = 24; any other state gives 22.
            /// </summary>
            private static void CheckThirdResume(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<AssemblyRequestEntry>> resolveAwaiter, ref IReadOnlyList<AssemblyRequestEntry> entries, ref Exception firstError, ref string firstMessage, ref RequestException requestError, ref Exception secondError, ref string secondMessage, ref PackageResolutionException resolutionError, ref Exception thirdError, ref string thirdMessage, ref ExecutionException executionError, ref Exception fourthError, ref Exception exception, ref LoadStateMachine machine)
            {
                next = (currentState == 2 ? 1 : 0) * 2 + 22;
            }

            /// <summary>
            /// 0, 1 and 2 give 36, 37 and 38. Any other state, such as -1, gives currentState -
            /// (currentState - 3) + 36 = 39.
            /// </summary>
            private static void DispatchState(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<AssemblyRequestEntry>> resolveAwaiter, ref IReadOnlyList<AssemblyRequestEntry> entries, ref Exception firstError, ref string firstMessage, ref RequestException requestError, ref Exception secondError, ref string secondMessage, ref PackageResolutionException resolutionError, ref Exception thirdError, ref string thirdMessage, ref ExecutionException executionError, ref Exception fourthError, ref Exception exception, ref LoadStateMachine machine) => next = currentState - (currentState - 3) * ((uint)currentState > 2u ? 1 : 0) + 36;

            /// <summary>
            /// State 1 gives (1 * 2) + 13 = 15; any other state gives 13.
            /// </summary>
            private static void CheckSecondResume(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<AssemblyRequestEntry>> resolveAwaiter, ref IReadOnlyList<AssemblyRequestEntry> entries, ref Exception firstError, ref string firstMessage, ref RequestException requestError, ref Exception secondError, ref string secondMessage, ref PackageResolutionException resolutionError, ref Exception thirdError, ref string thirdMessage, ref ExecutionException executionError, ref Exception fourthError, ref Exception exception, ref LoadStateMachine machine)
            {
                next = (currentState == 1 ? 1 : 0) * 2 + 13;
            }

            /// <summary>
            /// Passes the heap copy of the machine to the builder through
            /// IAsyncStateMachine.SetStateMachine.
            /// </summary>
            private static void AttachStateMachine(ref int next, ref int exit, ref int handler, ref LoadStateMachine machine, IAsyncStateMachine stateMachine)
            {
                machine.builder.SetStateMachine(stateMachine);
                exit = 0;
            }

            private static void Exit(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<AssemblyRequestEntry>> resolveAwaiter, ref IReadOnlyList<AssemblyRequestEntry> entries, ref Exception firstError, ref string firstMessage, ref RequestException requestError, ref Exception secondError, ref string secondMessage, ref PackageResolutionException resolutionError, ref Exception thirdError, ref string thirdMessage, ref ExecutionException executionError, ref Exception fourthError, ref Exception exception, ref LoadStateMachine machine) => exit = 41;

            /// <summary>
            /// Jumps to 12 without checks.
            /// </summary>
            private static void ContinueToSecond(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<AssemblyRequestEntry>> resolveAwaiter, ref IReadOnlyList<AssemblyRequestEntry> entries, ref Exception firstError, ref string firstMessage, ref RequestException requestError, ref Exception secondError, ref string secondMessage, ref PackageResolutionException resolutionError, ref Exception thirdError, ref string thirdMessage, ref ExecutionException executionError, ref Exception fourthError, ref Exception exception, ref LoadStateMachine machine) => next = 12;

            /// <summary>
            /// Parks at state 0. The awaiter is written into the machine before
            /// AwaitUnsafeOnCompleted, because the builder may copy the struct to the heap during
            /// that call.
            /// </summary>
            private static void SuspendFirst(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<AssemblyRequestEntry>> resolveAwaiter, ref IReadOnlyList<AssemblyRequestEntry> entries, ref Exception firstError, ref string firstMessage, ref RequestException requestError, ref Exception secondError, ref string secondMessage, ref PackageResolutionException resolutionError, ref Exception thirdError, ref string thirdMessage, ref ExecutionException executionError, ref Exception fourthError, ref Exception exception, ref LoadStateMachine machine)
            {
                currentState = machine.state = 0;
                machine.awaiter = resolveAwaiter;
                machine.builder.AwaitUnsafeOnCompleted(ref resolveAwaiter, ref machine);
                exit = 45;
                handler = 35;
            }

            /// <summary>
            /// Parks at state 2, reusing the single awaiter field that the first and second awaits
            /// also use.
            /// </summary>
            private static void SuspendThird(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<AssemblyRequestEntry>> resolveAwaiter, ref IReadOnlyList<AssemblyRequestEntry> entries, ref Exception firstError, ref string firstMessage, ref RequestException requestError, ref Exception secondError, ref string secondMessage, ref PackageResolutionException resolutionError, ref Exception thirdError, ref string thirdMessage, ref ExecutionException executionError, ref Exception fourthError, ref Exception exception, ref LoadStateMachine machine)
            {
                currentState = machine.state = 2;
                machine.awaiter = resolveAwaiter;
                machine.builder.AwaitUnsafeOnCompleted(ref resolveAwaiter, ref machine);
                exit = 45;
                handler = 35;
            }

            /// <summary>
            /// Faults the task with the caught error and marks the state -2. It leaves with the
            /// same exit 45 and handler 35 as the suspend steps.
            /// </summary>
            private static void Fail(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<AssemblyRequestEntry>> resolveAwaiter, ref IReadOnlyList<AssemblyRequestEntry> entries, ref Exception firstError, ref string firstMessage, ref RequestException requestError, ref Exception secondError, ref string secondMessage, ref PackageResolutionException resolutionError, ref Exception thirdError, ref string thirdMessage, ref ExecutionException executionError, ref Exception fourthError, ref Exception exception, ref LoadStateMachine machine)
            {
                exception = error;
                machine.state = -2;
                machine.builder.SetException(exception);
                exit = 45;
                handler = 35;
            }

            /// <summary>
            /// Parks at state 1, the value CheckSecondResume tests for.
            /// </summary>
            private static void SuspendSecond(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<AssemblyRequestEntry>> resolveAwaiter, ref IReadOnlyList<AssemblyRequestEntry> entries, ref Exception firstError, ref string firstMessage, ref RequestException requestError, ref Exception secondError, ref string secondMessage, ref PackageResolutionException resolutionError, ref Exception thirdError, ref string thirdMessage, ref ExecutionException executionError, ref Exception fourthError, ref Exception exception, ref LoadStateMachine machine)
            {
                currentState = machine.state = 1;
                machine.awaiter = resolveAwaiter;
                machine.builder.AwaitUnsafeOnCompleted(ref resolveAwaiter, ref machine);
                exit = 45;
                handler = 35;
            }

            /// <summary>
            /// Jumps to 21 without checks.
            /// </summary>
            private static void ContinueToThird(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<AssemblyRequestEntry>> resolveAwaiter, ref IReadOnlyList<AssemblyRequestEntry> entries, ref Exception firstError, ref string firstMessage, ref RequestException requestError, ref Exception secondError, ref string secondMessage, ref PackageResolutionException resolutionError, ref Exception thirdError, ref string thirdMessage, ref ExecutionException executionError, ref Exception fourthError, ref Exception exception, ref LoadStateMachine machine) => next = 21;

            /// <summary>
            /// Leaves the protected region with exit 45 and handler 34, a different handler from
            /// the 35 that the suspend and failure steps use.
            /// </summary>
            private static void LeaveTry(ref int next, ref int exit, ref int handler, Exception error, ref int currentState, ref object scratch, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<AssemblyRequestEntry>> resolveAwaiter, ref IReadOnlyList<AssemblyRequestEntry> entries, ref Exception firstError, ref string firstMessage, ref RequestException requestError, ref Exception secondError, ref string secondMessage, ref PackageResolutionException resolutionError, ref Exception thirdError, ref string thirdMessage, ref ExecutionException executionError, ref Exception fourthError, ref Exception exception, ref LoadStateMachine machine)
            {
                exit = 45;
                handler = 34;
            }

            /// <summary>
            /// Runs grfFlagsgetVisualizerTypeName once, before the struct is first used.
            /// </summary>
            static LoadStateMachine() => grfFlagsgetVisualizerTypeName();
        }
    }
}
