using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using GhostWriter.src.digitsCheckSubTreeReadWritePermission;
using GhostWriter.src.EuropeanNumberSeparatorSTOREASSEMBLYFILESTATUSFLAGS;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Packaging.Signing;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;

namespace GhostWriter.src.CancellationTokenRegistrationstringBuilder
{

    internal static partial class PackageReferenceResolver
    {

        private static nint[] fragmentTable;


        /// <summary>
        /// Records fullPath under key in the folder map and then advances the element enumerator.
        /// The map was created with StringComparer.OrdinalIgnoreCase, so keys that differ only in
        /// letter case share one entry and the later element overwrites the earlier one. When
        /// MoveNext returns true, the state is 1*-13+18 = 5. When the list is exhausted, it is
        /// 0*-13+18 = 18. AdvanceFolderElement makes the same move when an element is skipped
        /// instead of stored.
        /// </summary>
        private static IReadOnlyDictionary<string, string> StoreFolderAndAdvance(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string baseDirectory, ref Dictionary<string, string> folders, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement pathElement, ref string rawPath, ref string fullPath, string projectPath, XDocument document, bool verifyExists)
        {
            folders[key] = fullPath;
            int next = (elements.MoveNext() ? 1 : 0) * -13 + 18;
            state = next;
            IReadOnlyDictionary<string, string> result = default;
            return result;
        }


        /// <summary>
        /// Ends the assembly search with two arrays. matched receives the distinct entries of
        /// matches, and the return value is the distinct entries of assemblies. Distinct uses the
        /// default string comparer, which is ordinal and case-sensitive, so two paths that differ
        /// only in letter case both survive.
        /// </summary>
        private static IReadOnlyList<string> ReturnDistinctAssemblies(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> searchDirectories, ref object scratch, ref string subPath, ref string libDirectory, ref List<string> matches, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> matched, string targetFramework)
        {
            matched = matches.Distinct().ToArray();
            string[] result = assemblies.Distinct().ToArray();
            exitKind = 0;
            return result;
        }


        /// <summary>
        /// Starts from the trimmed raw path as the full path. A rooted path, such as one beginning
        /// with a drive letter or a directory separator, gives 1*4+9 = 13. A relative path gives
        /// 0*4+9 = 9, so rooted and relative paths continue through different steps.
        /// </summary>
        private static IReadOnlyDictionary<string, string> TakeRawPathAsFullPath(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string baseDirectory, ref Dictionary<string, string> folders, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement pathElement, ref string rawPath, ref string fullPath, string projectPath, XDocument document, bool verifyExists)
        {
            string value = rawPath;
            fullPath = value;
            int next = (Path.IsPathRooted(rawPath) ? 1 : 0) * 4 + 9;
            state = next;
            IReadOnlyDictionary<string, string> result = default;
            return result;
        }


        /// <summary>
        /// Adds each immediate subdirectory of libDirectory to the search list, then prepares the
        /// scan with a fresh matches list and an enumerator over the distinct search directories.
        /// Directory.GetDirectories does not recurse, and it throws DirectoryNotFoundException if
        /// libDirectory is missing. Distinct is ordinal and case-sensitive, so a directory listed
        /// twice is scanned once. State 48 is the same entry that IterateSearchDirectories uses.
        /// </summary>
        private static IReadOnlyList<string> AddSubdirectoriesAndIterate(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> searchDirectories, ref object scratch, ref string subPath, ref string libDirectory, ref List<string> matches, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> matched, string targetFramework)
        {
            searchDirectories.AddRange(Directory.GetDirectories(libDirectory));
            List<string> list = new();
            matches = list;
            IEnumerator<string> enumerator = searchDirectories.Distinct().GetEnumerator();
            directoryEnumerator = enumerator;
            state = 48;
            IReadOnlyList<string> result = default;
            return result;
        }


        /// <summary>
        /// Moves the directory enumerator forward. A directory available gives 1*-3+52 = 49, and an
        /// exhausted sequence gives 52. The enumerator is the one assigned by
        /// AddSubdirectoriesAndIterate or IterateSearchDirectories; it lives in a ref slot, so its
        /// position persists from one step to the next.
        /// </summary>
        private static IReadOnlyList<string> AdvanceDirectory(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> searchDirectories, ref object scratch, ref string subPath, ref string libDirectory, ref List<string> matches, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> matched, string targetFramework)
        {
            int next = (directoryEnumerator.MoveNext() ? 1 : 0) * -3 + 52;
            state = next;
            IReadOnlyList<string> result = default;
            return result;
        }


        /// <summary>
        /// Returns the folder map. If no element was stored, the map is the empty case-insensitive
        /// dictionary created when the scan started, not null. Unlike most returning steps here, it
        /// sets exitKind to 22 rather than 0.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReturnFolderMap(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string baseDirectory, ref Dictionary<string, string> folders, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement pathElement, ref string rawPath, ref string fullPath, string projectPath, XDocument document, bool verifyExists)
        {
            Dictionary<string, string> result = folders;
            exitKind = 22;
            return result;
        }


        /// <summary>
        /// Creates and starts the download machine. The arguments are copied into the struct, and
        /// resumeState -1 marks it as running. builder.Start then runs MoveNext on the calling
        /// thread until the first await that has not already finished. The returned Task completes
        /// when Complete calls SetResult or when Fail calls SetException. machine is a struct
        /// passed by ref and the builder boxes it only when it first suspends, so every field must
        /// be set before Start.
        /// </summary>
        private static Task StartDownloadPackage(ref int state, ref int exitKind, ref int resumeAt, ref DownloadPackageStateMachine machine, string packageId, string version, string outputDirectory, string source, CancellationToken cancellationToken)
        {
            machine.builder = AsyncTaskMethodBuilder.Create();
            machine.packageId = packageId;
            machine.versionText = version;
            machine.outputDirectory = outputDirectory;
            machine.source = source;
            machine.cancellationToken = cancellationToken;
            machine.resumeState = -1;
            machine.builder.Start(ref machine);
            Task task = machine.builder.Task;
            exitKind = 0;
            return task;
        }


        /// <summary>
        /// Branches on whether a base directory is known: a non-null baseDirectory gives 0*1+12 =
        /// 12, and null gives 1*1+12 = 13. baseDirectory is null when TakeProjectPath saw a null or
        /// empty projectPath.
        /// </summary>
        private static IReadOnlyDictionary<string, string> CheckBaseDirectory(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string baseDirectory, ref Dictionary<string, string> folders, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement pathElement, ref string rawPath, ref string fullPath, string projectPath, XDocument document, bool verifyExists)
        {
            int branch;
            if (baseDirectory != null) branch = 0; else
            {
                branch = 1;
            }

            int next = branch * 1 + 12;
            state = next;
            IReadOnlyDictionary<string, string> result = default;
            return result;
        }


        /// <summary>
        /// Leaves the folder loop without naming a state. exitKind 25 is set, and resumeAt 20
        /// records where execution continues once that exit has been handled.
        /// </summary>
        private static IReadOnlyDictionary<string, string> LeaveFolderLoop(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string baseDirectory, ref Dictionary<string, string> folders, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement pathElement, ref string rawPath, ref string fullPath, string projectPath, XDocument document, bool verifyExists)
        {
            exitKind = 25;
            resumeAt = 20;
            IReadOnlyDictionary<string, string> result = default;
            return result;
        }


        /// <summary>
        /// Leaves the directory loop with exitKind 4 and records resumeAt 56 as the point to
        /// continue from after the exit is handled.
        /// </summary>
        private static IReadOnlyList<string> LeaveDirectoryLoop(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> searchDirectories, ref object scratch, ref string subPath, ref string libDirectory, ref List<string> matches, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> matched, string targetFramework)
        {
            exitKind = 4;
            resumeAt = 56;
            IReadOnlyList<string> result = default;
            return result;
        }


        /// <summary>
        /// Leaves the key/value loop with exitKind 5, with resumeAt 68 as the continuation point
        /// after that exit.
        /// </summary>
        private static void LeavePairLoop(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref object scratch, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            exitKind = 5;
            resumeAt = 68;
        }


        /// <summary>
        /// Ends the key/value method with exitKind 0. This method returns nothing, so there is no
        /// value to hand back.
        /// </summary>
        private static void ExitPairLoop(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref object scratch, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            exitKind = 0;
        }


        /// <summary>
        /// Reports whether the folder packagesRoot/id/version exists. Both the id and the version
        /// are lower-cased with the invariant culture, so the current culture cannot change the
        /// letters. For example, root /r, id My.Pkg and version 1.0.0-Beta test
        /// /r/my.pkg/1.0.0-beta, which is the layout LowerCaseVersionFolderResolver writes. Only
        /// the folder's presence is checked, not its contents. A null id or version throws
        /// NullReferenceException at ToLowerInvariant.
        /// </summary>
        private static bool IsPackageInstalled(ref int state, ref int exitKind, ref int resumeAt, string packagesRoot, string packageId, string version)
        {
            bool installed = Directory.Exists(Path.Combine(packagesRoot, packageId.ToLowerInvariant(), version.ToLowerInvariant()));
            exitKind = 0;
            return installed;
        }


        /// <summary>
        /// Searches only the direct children of the current folder element, because Elements() does
        /// not reach grandchildren, and takes the first child accepted by Lambdas.PathFilter. The
        /// filter delegate is created on first use and cached through ??=. A found element gives
        /// 0*10+7 = 7, and none gives 1*10+7 = 17, the state SkipFolderElement also writes.
        /// </summary>
        private static IReadOnlyDictionary<string, string> FindPathElement(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string baseDirectory, ref Dictionary<string, string> folders, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement pathElement, ref string rawPath, ref string fullPath, string projectPath, XDocument document, bool verifyExists)
        {
            XElement found = element.Elements().FirstOrDefault(Lambdas.PathFilter ??= Lambdas.Instance.AclRevisionDSgetStart);
            pathElement = found;
            int branch;
            if (pathElement != null) branch = 0; else
            {
                branch = 1;
            }

            int next = branch * 10 + 7;
            state = next;
            IReadOnlyDictionary<string, string> result = default;
            return result;
        }


        /// <summary>
        /// Ends the search with nothing found. Both matched and the return value are the shared
        /// array from Array.Empty, never null, so a caller can test Count == 0 without a null
        /// check.
        /// </summary>
        private static IReadOnlyList<string> ReturnNoAssemblies(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> searchDirectories, ref object scratch, ref string subPath, ref string libDirectory, ref List<string> matches, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> matched, string targetFramework)
        {
            matched = Array.Empty<string>();
            string[] result = Array.Empty<string>();
            exitKind = 0;
            return result;
        }


        /// <summary>
        /// Checks that projectPath names an existing file: yes gives 2, and no gives 3. File.Exists
        /// returns false rather than throwing for a directory, a malformed path or a path the
        /// process cannot read. The missing-file case shares state 3 with an empty projectPath in
        /// TakeProjectPath.
        /// </summary>
        private static IReadOnlyDictionary<string, string> CheckProjectFileExists(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string baseDirectory, ref Dictionary<string, string> folders, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement pathElement, ref string rawPath, ref string fullPath, string projectPath, XDocument document, bool verifyExists)
        {
            int branch;
            if (File.Exists(projectPath)) branch = 0; else
            {
                branch = 1;
            }

            int next = branch * 1 + 2;
            state = next;
            IReadOnlyDictionary<string, string> result = default;
            return result;
        }


        /// <summary>
        /// Disposes the key/value enumerator once the loop is done. exitKind 3 matches
        /// SkipPairCleanup, which leaves the same way without disposing.
        /// </summary>
        private static void DisposePairEnumerator(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref object scratch, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            pairs.Dispose();
            exitKind = 3;
        }


        /// <summary>
        /// Seeds baseDirectory with projectPath itself, or with null when projectPath is null or
        /// empty. An empty path gives 1*2+1 = 3, and any other path gives 0*2+1 = 1.
        /// StartFolderScanFromProject later replaces this value with the directory part of the
        /// path.
        /// </summary>
        private static IReadOnlyDictionary<string, string> TakeProjectPath(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string baseDirectory, ref Dictionary<string, string> folders, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement pathElement, ref string rawPath, ref string fullPath, string projectPath, XDocument document, bool verifyExists)
        {
            string value = projectPath;
            baseDirectory = string.IsNullOrEmpty(projectPath) ? null : value;
            int next = (string.IsNullOrEmpty(projectPath) ? 1 : 0) * 2 + 1;
            state = next;
            IReadOnlyDictionary<string, string> result = default;
            return result;
        }


        /// <summary>
        /// Returns the root the caller supplied, unchanged. The global packages folder from the
        /// NuGet settings is not read on this path.
        /// </summary>
        private static string ReturnOverrideRoot(ref int state, ref int exitKind, ref int resumeAt, ref object scratch, ref string overrideRoot, ref string globalFolder)
        {
            string result = overrideRoot;
            exitKind = 0;
            return result;
        }


        /// <summary>
        /// Builds packagesRoot/id/version with the id and version lower-cased, the same layout
        /// IsPackageInstalled probes, and creates empty lists for the assemblies found and the
        /// directories to search. An existing package directory gives 1*1+40 = 41, and a missing
        /// one gives 40.
        /// </summary>
        private static IReadOnlyList<string> StartAssemblySearch(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> searchDirectories, ref object scratch, ref string subPath, ref string libDirectory, ref List<string> matches, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> matched, string targetFramework)
        {
            string directory = Path.Combine(packagesRoot, packageId.ToLowerInvariant(), version.ToLowerInvariant());
            packageDirectory = directory;
            List<string> found = new();
            assemblies = found;
            List<string> directories = new();
            searchDirectories = directories;
            int next = (Directory.Exists(packageDirectory) ? 1 : 0) * 1 + 40;
            state = next;
            IReadOnlyList<string> result = default;
            return result;
        }


        /// <summary>
        /// Collects id/version pairs from all descendants accepted by PackageReferenceFilter, at
        /// any depth and in document order, and maps each one through ToReference. It then filters
        /// the pairs through HasVersionFilter and removes duplicates. Distinct compares the tuples
        /// by value using ordinal, case-sensitive strings. So (A, 1.0) appearing twice is kept
        /// once, while (a, 1.0) and (A, 1.0) both remain. ToList materialises the result before the
        /// list is returned.
        /// </summary>
        private static IReadOnlyList<(string Item1, string Item2)> ReadPackageReferences(ref int state, ref int exitKind, ref int resumeAt, XDocument document)
        {
            List<(string, string)> packages = document.Descendants().Where(Lambdas.PackageReferenceFilter ??= Lambdas.Instance.ServerChannelSinkStackEncryptValue).Select(Lambdas.ToReference ??= Lambdas.Instance.getExceptionTypeoutIndex).Where(Lambdas.HasVersionFilter ??= Lambdas.Instance.DirectorySectionIsVolatile).Distinct().ToList();
            exitKind = 0;
            return packages;
        }


        /// <summary>
        /// Leaves the assembly search with exitKind 2 and no value. DisposeDirectoryEnumerator ends
        /// with the same code after disposing.
        /// </summary>
        private static IReadOnlyList<string> ExitAssemblySearch(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> searchDirectories, ref object scratch, ref string subPath, ref string libDirectory, ref List<string> matches, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> matched, string targetFramework)
        {
            exitKind = 2;
            IReadOnlyList<string> result = default;
            return result;
        }


        /// <summary>
        /// Takes state 10 only when no base directory is known and verifyExists is set; any other
        /// combination takes 11. For example, baseDirectory null with verifyExists false gives
        /// 1*1+10 = 11. The non-short-circuit &amp; evaluates both operands, and both are plain
        /// reads.
        /// </summary>
        private static IReadOnlyDictionary<string, string> CheckMissingBaseDirectory(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string baseDirectory, ref Dictionary<string, string> folders, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement pathElement, ref string rawPath, ref string fullPath, string projectPath, XDocument document, bool verifyExists)
        {
            int branch;
            if (baseDirectory == null & verifyExists) branch = 0; else
            {
                branch = 1;
            }

            int next = branch * 1 + 10;
            state = next;
            IReadOnlyDictionary<string, string> result = default;
            return result;
        }


        /// <summary>
        /// When verifyExists is set the state is 0*2+14 = 14; otherwise it is 1*2+14 = 16. State 16
        /// is also what CheckFullPathExists yields for an existing file, so with verification off a
        /// path continues exactly as an existing one would.
        /// </summary>
        private static IReadOnlyDictionary<string, string> CheckVerifyFlag(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string baseDirectory, ref Dictionary<string, string> folders, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement pathElement, ref string rawPath, ref string fullPath, string projectPath, XDocument document, bool verifyExists)
        {
            int branch;
            if (verifyExists) branch = 0; else
            {
                branch = 1;
            }

            int next = branch * 2 + 14;
            state = next;
            IReadOnlyDictionary<string, string> result = default;
            return result;
        }


        /// <summary>
        /// Disposes the enumerator that came from Distinct, which ends its enumeration over
        /// searchDirectories. exitKind 2 matches ExitAssemblySearch, which leaves without
        /// disposing.
        /// </summary>
        private static IReadOnlyList<string> DisposeDirectoryEnumerator(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> searchDirectories, ref object scratch, ref string subPath, ref string libDirectory, ref List<string> matches, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> matched, string targetFramework)
        {
            directoryEnumerator.Dispose();
            exitKind = 2;
            IReadOnlyList<string> result = default;
            return result;
        }


        /// <summary>
        /// Returns the single framework value that ReadTargetFramework stored; it has already been
        /// trimmed.
        /// </summary>
        private static string ReturnTargetFramework(ref int state, ref int exitKind, ref int resumeAt, ref string targetFramework, ref string targetFrameworks, ref string firstFramework, XDocument document)
        {
            string result = targetFramework;
            exitKind = 0;
            return result;
        }


        /// <summary>
        /// Reads the first descendant accepted by TargetFrameworksFilter. Its Value is the
        /// element's concatenated text, and a missing element yields null through ?. Null, empty or
        /// whitespace text gives 1*2+25 = 27, and anything else gives 25. No trimming happens here;
        /// TakeFirstTargetFramework trims each entry after splitting.
        /// </summary>
        private static string ReadTargetFrameworks(ref int state, ref int exitKind, ref int resumeAt, ref string targetFramework, ref string targetFrameworks, ref string firstFramework, XDocument document)
        {
            string value = document.Descendants().FirstOrDefault(Lambdas.TargetFrameworksFilter ??= Lambdas.Instance.TrustedCredentialManagerAccessArgumentException)?.Value;
            targetFrameworks = value;
            int next = (string.IsNullOrWhiteSpace(targetFrameworks) ? 1 : 0) * 2 + 25;
            state = next;
            string result = default;
            return result;
        }


        /// <summary>
        /// Disposes the List&lt;XElement&gt; enumerator. It is a struct held by ref, so this call
        /// reaches the same instance that MoveNext advanced. exitKind 24 ends the cleanup.
        /// </summary>
        private static IReadOnlyDictionary<string, string> DisposeFolderEnumerator(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string baseDirectory, ref Dictionary<string, string> folders, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement pathElement, ref string rawPath, ref string fullPath, string projectPath, XDocument document, bool verifyExists)
        {
            elements.Dispose();
            exitKind = 24;
            IReadOnlyDictionary<string, string> result = default;
            return result;
        }


        /// <summary>
        /// Starts the folder loop and leaves baseDirectory as TakeProjectPath set it, unlike
        /// StartFolderScanFromProject. Map keys ignore case, ordinally. ToList copies the matching
        /// descendants first, so the loop walks a snapshot that later edits to the document do not
        /// disturb. State 4 is the same entry StartFolderScanFromProject uses.
        /// </summary>
        private static IReadOnlyDictionary<string, string> StartFolderScan(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string baseDirectory, ref Dictionary<string, string> folders, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement pathElement, ref string rawPath, ref string fullPath, string projectPath, XDocument document, bool verifyExists)
        {
            Dictionary<string, string> map = new(StringComparer.OrdinalIgnoreCase);
            folders = map;
            List<XElement>.Enumerator enumerator = document.Descendants().Where(Lambdas.FolderFilter ??= Lambdas.Instance.MarkAbortedAsCy).ToList().GetEnumerator();
            elements = enumerator;
            state = 4;
            IReadOnlyDictionary<string, string> result = default;
            return result;
        }


        /// <summary>
        /// Returns the first entry of the framework list, as picked and trimmed by
        /// TakeFirstTargetFramework.
        /// </summary>
        private static string ReturnFirstTargetFramework(ref int state, ref int exitKind, ref int resumeAt, ref string targetFramework, ref string targetFrameworks, ref string firstFramework, XDocument document)
        {
            string result = firstFramework;
            exitKind = 0;
            return result;
        }


        /// <summary>
        /// Starts the restore machine with only its builder and resumeState -1 set. Start runs
        /// MoveNext synchronously until the first pending await. The returned Task reflects
        /// SetResult in Complete or SetException in Fail.
        /// </summary>
        private static Task StartRestore(ref int state, ref int exitKind, ref int resumeAt, ref RestoreStateMachine machine)
        {
            machine.builder = AsyncTaskMethodBuilder.Create();
            machine.resumeState = -1;
            machine.builder.Start(ref machine);
            Task task = machine.builder.Task;
            exitKind = 0;
            return task;
        }


        /// <summary>
        /// Copies the XML text, framework, source and token into the machine and starts it. The
        /// returned task completes with the list that Complete passes to SetResult. A null
        /// targetFramework lets Begin fall back to a value derived from the document, while an
        /// empty string is not null and is used as given.
        /// </summary>
        private static Task<IReadOnlyList<OemPeriodDomainIsolationByUser>> StartResolvePackages(ref int state, ref int exitKind, ref int resumeAt, ref ResolvePackagesStateMachine machine, string projectXml, string targetFramework, string source, CancellationToken cancellationToken)
        {
            machine.builder = AsyncTaskMethodBuilder<IReadOnlyList<OemPeriodDomainIsolationByUser>>.Create();
            machine.projectXml = projectXml;
            machine.targetFramework = targetFramework;
            machine.source = source;
            machine.cancellationToken = cancellationToken;
            machine.resumeState = -1;
            machine.builder.Start(ref machine);
            Task<IReadOnlyList<OemPeriodDomainIsolationByUser>> task = machine.builder.Task;
            exitKind = 0;
            return task;
        }


        /// <summary>
        /// Reads and trims the first descendant accepted by TargetFrameworkFilter. A non-empty
        /// result gives 0*1+23 = 23. Null, or empty after trimming, gives 24, so a whitespace-only
        /// value counts as missing. For example, ' net8.0 ' becomes 'net8.0' and takes 23.
        /// </summary>
        private static string ReadTargetFramework(ref int state, ref int exitKind, ref int resumeAt, ref string targetFramework, ref string targetFrameworks, ref string firstFramework, XDocument document)
        {
            string value = document.Descendants().FirstOrDefault(Lambdas.TargetFrameworkFilter ??= Lambdas.Instance.TimeZoneOffsetOf)?.Value?.Trim();
            targetFramework = value;
            int next = (string.IsNullOrEmpty(targetFramework) ? 1 : 0) * 1 + 23;
            state = next;
            string result = default;
            return result;
        }


        /// <summary>
        /// Checks the key/value enumerator before cleanup: non-null gives 0*1+66 = 66, and null
        /// gives 67.
        /// </summary>
        private static void CheckPairEnumerator(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref object scratch, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            int branch;
            if (pairs != null) branch = 0; else
            {
                branch = 1;
            }

            int next = branch * 1 + 66;
            state = next;
        }


        /// <summary>
        /// Returns null rather than an empty string when neither framework element produced a
        /// value.
        /// </summary>
        private static string ReturnNoTargetFramework(ref int state, ref int exitKind, ref int resumeAt, ref string targetFramework, ref string targetFrameworks, ref string firstFramework, XDocument document)
        {
            exitKind = 0;
            return null;
        }


        /// <summary>
        /// Takes the current search directory and checks that it still exists. Present gives 50;
        /// absent gives 51, the state SkipDirectory also writes. Directory.Exists returns false
        /// rather than throwing for an invalid path or one the process cannot access.
        /// </summary>
        private static IReadOnlyList<string> TakeCurrentDirectory(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> searchDirectories, ref object scratch, ref string subPath, ref string libDirectory, ref List<string> matches, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> matched, string targetFramework)
        {
            string directory = directoryEnumerator.Current;
            currentDirectory = directory;
            int branch;
            if (Directory.Exists(currentDirectory)) branch = 0; else
            {
                branch = 1;
            }

            int next = branch * 1 + 50;
            state = next;
            IReadOnlyList<string> result = default;
            return result;
        }


        /// <summary>
        /// Returns the package directory that FindPackageDirectory built from the packages root,
        /// the lower-cased id and the lower-cased version.
        /// </summary>
        private static string ReturnPackageDirectory(ref int state, ref int exitKind, ref int resumeAt, ref string packageDirectory, string packageId, string version)
        {
            string result = packageDirectory;
            exitKind = 0;
            return result;
        }


        /// <summary>
        /// Same setup as AddSubdirectoriesAndIterate, except that no subdirectories are added, so
        /// only directories already in searchDirectories are scanned. It creates a fresh matches
        /// list and an enumerator over the distinct directories, then goes to 48.
        /// </summary>
        private static IReadOnlyList<string> IterateSearchDirectories(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> searchDirectories, ref object scratch, ref string subPath, ref string libDirectory, ref List<string> matches, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> matched, string targetFramework)
        {
            List<string> list = new();
            matches = list;
            IEnumerator<string> enumerator = searchDirectories.Distinct().GetEnumerator();
            directoryEnumerator = enumerator;
            state = 48;
            IReadOnlyList<string> result = default;
            return result;
        }


        /// <summary>
        /// Splits the framework list on ';', dropping empty pieces, trims each piece through
        /// TrimSelector and keeps the first. For example, 'net8.0;netstandard2.0' yields 'net8.0'
        /// and state 0*1+26 = 26. ';;' leaves no pieces, so FirstOrDefault returns null and the
        /// state is 27, the same state ReadTargetFrameworks uses for a blank list.
        /// </summary>
        private static string TakeFirstTargetFramework(ref int state, ref int exitKind, ref int resumeAt, ref string targetFramework, ref string targetFrameworks, ref string firstFramework, XDocument document)
        {
            string first = targetFrameworks.Split([';'], StringSplitOptions.RemoveEmptyEntries).Select(Lambdas.TrimSelector ??= Lambdas.Instance.ObjectUriRemotingConfigInfo).FirstOrDefault();
            firstFramework = first;
            int next = (string.IsNullOrEmpty(firstFramework) ? 1 : 0) * 1 + 26;
            state = next;
            string result = default;
            return result;
        }


        /// <summary>
        /// Builds root/id/version from the root returned by
        /// PlatformNotSupportedExceptiongetRemotingIdentityIDGuid, with the id and version
        /// lower-cased. An existing folder gives 1*1+35 = 36, and a missing one gives 35.
        /// </summary>
        private static string FindPackageDirectory(ref int state, ref int exitKind, ref int resumeAt, ref string packageDirectory, string packageId, string version)
        {
            string directory = Path.Combine(PlatformNotSupportedExceptiongetRemotingIdentityIDGuid(), packageId.ToLowerInvariant(), version.ToLowerInvariant());
            packageDirectory = directory;
            int next = (Directory.Exists(packageDirectory) ? 1 : 0) * 1 + 35;
            state = next;
            string result = default;
            return result;
        }


        /// <summary>
        /// Passes over a search directory that no longer exists by writing 51, the same state
        /// TakeCurrentDirectory chooses for it.
        /// </summary>
        private static IReadOnlyList<string> SkipDirectory(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> searchDirectories, ref object scratch, ref string subPath, ref string libDirectory, ref List<string> matches, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> matched, string targetFramework)
        {
            state = 51;
            IReadOnlyList<string> result = default;
            return result;
        }


        /// <summary>
        /// Returns null when the package folder was not found, so callers receive no path instead
        /// of one that does not exist.
        /// </summary>
        private static string ReturnNoPackageDirectory(ref int state, ref int exitKind, ref int resumeAt, ref string packageDirectory, string packageId, string version)
        {
            exitKind = 0;
            return null;
        }


        /// <summary>
        /// Trims the text of the path element into rawPath. Blank or whitespace text gives 1*9+8 =
        /// 17, the same state FindPathElement uses when no path child exists. Any other text gives
        /// 8.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReadPathValue(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string baseDirectory, ref Dictionary<string, string> folders, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement pathElement, ref string rawPath, ref string fullPath, string projectPath, XDocument document, bool verifyExists)
        {
            string value = pathElement.Value?.Trim();
            rawPath = value;
            int next = (string.IsNullOrWhiteSpace(rawPath) ? 1 : 0) * 9 + 8;
            state = next;
            IReadOnlyDictionary<string, string> result = default;
            return result;
        }


        /// <summary>
        /// Writes 17, the state shared by every route that abandons the current folder element.
        /// </summary>
        private static IReadOnlyDictionary<string, string> SkipFolderElement(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string baseDirectory, ref Dictionary<string, string> folders, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement pathElement, ref string rawPath, ref string fullPath, string projectPath, XDocument document, bool verifyExists)
        {
            state = 17;
            IReadOnlyDictionary<string, string> result = default;
            return result;
        }


        /// <summary>
        /// Ends the key/value cleanup with exitKind 3 without calling Dispose, matching the code
        /// DisposePairEnumerator sets after disposing.
        /// </summary>
        private static void SkipPairCleanup(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref object scratch, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            exitKind = 3;
        }


        /// <summary>
        /// Tests the full path with File.Exists, so a directory at that path counts as missing. An
        /// existing file gives 1*1+15 = 16, the state CheckVerifyFlag writes when verification is
        /// off. A missing file gives 15.
        /// </summary>
        private static IReadOnlyDictionary<string, string> CheckFullPathExists(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string baseDirectory, ref Dictionary<string, string> folders, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement pathElement, ref string rawPath, ref string fullPath, string projectPath, XDocument document, bool verifyExists)
        {
            int next = (File.Exists(fullPath) ? 1 : 0) * 1 + 15;
            state = next;
            IReadOnlyDictionary<string, string> result = default;
            return result;
        }


        /// <summary>
        /// Moves the key/value enumerator forward: another pair gives 1*-2+64 = 62, and the end
        /// gives 64.
        /// </summary>
        private static void AdvancePair(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref object scratch, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            int next = (pairs.MoveNext() ? 1 : 0) * -2 + 64;
            state = next;
        }


        /// <summary>
        /// Checks the directory enumerator before disposal: non-null gives 0*1+54 = 54, and null
        /// gives 55.
        /// </summary>
        private static IReadOnlyList<string> CheckDirectoryEnumerator(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> searchDirectories, ref object scratch, ref string subPath, ref string libDirectory, ref List<string> matches, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> matched, string targetFramework)
        {
            int branch;
            if (directoryEnumerator != null) branch = 0; else
            {
                branch = 1;
            }

            int next = branch * 1 + 54;
            state = next;
            IReadOnlyList<string> result = default;
            return result;
        }


        /// <summary>
        /// Loads the default NuGet settings with no root directory and asks SettingsUtility for the
        /// global packages folder, which NuGet derives from its configuration files and
        /// environment. A null or whitespace answer gives 1*1+32 = 33, and any other answer gives
        /// 32.
        /// </summary>
        private static string ReadGlobalPackagesFolder(ref int state, ref int exitKind, ref int resumeAt, ref object scratch, ref string overrideRoot, ref string globalFolder)
        {
            string folder = SettingsUtility.GetGlobalPackagesFolder(Settings.LoadDefaultSettings(null));
            globalFolder = folder;
            int next = (string.IsNullOrWhiteSpace(globalFolder) ? 1 : 0) * 1 + 32;
            state = next;
            string result = default;
            return result;
        }


        /// <summary>
        /// Replaces the file path that TakeProjectPath stored in baseDirectory with the directory
        /// part of that path; for example, /a/b/app.proj gives /a/b. It then sets up the same
        /// case-insensitive map and element snapshot as StartFolderScan and goes to 4.
        /// </summary>
        private static IReadOnlyDictionary<string, string> StartFolderScanFromProject(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string baseDirectory, ref Dictionary<string, string> folders, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement pathElement, ref string rawPath, ref string fullPath, string projectPath, XDocument document, bool verifyExists)
        {
            string directory = Path.GetDirectoryName(projectPath);
            baseDirectory = directory;
            Dictionary<string, string> map = new(StringComparer.OrdinalIgnoreCase);
            folders = map;
            List<XElement>.Enumerator enumerator = document.Descendants().Where(Lambdas.FolderFilter ??= Lambdas.Instance.MarkAbortedAsCy).ToList().GetEnumerator();
            elements = enumerator;
            state = 4;
            IReadOnlyDictionary<string, string> result = default;
            return result;
        }


        /// <summary>
        /// Moves to the next folder element without storing anything: another element gives
        /// 1*-13+18 = 5, and the end gives 18. StoreFolderAndAdvance makes the same move after a
        /// store.
        /// </summary>
        private static IReadOnlyDictionary<string, string> AdvanceFolderElement(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string baseDirectory, ref Dictionary<string, string> folders, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement pathElement, ref string rawPath, ref string fullPath, string projectPath, XDocument document, bool verifyExists)
        {
            int next = (elements.MoveNext() ? 1 : 0) * -13 + 18;
            state = next;
            IReadOnlyDictionary<string, string> result = default;
            return result;
        }


        /// <summary>
        /// Returns to the key/value loop by writing 63.
        /// </summary>
        private static void ContinuePairLoop(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref object scratch, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            state = 63;
        }


        /// <summary>
        /// Branches on whether a framework was given to the assembly search: a non-empty value
        /// gives 0*1+42 = 42, and null or empty gives 43.
        /// </summary>
        private static IReadOnlyList<string> CheckTargetFramework(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> searchDirectories, ref object scratch, ref string subPath, ref string libDirectory, ref List<string> matches, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> matched, string targetFramework)
        {
            int next = (string.IsNullOrEmpty(targetFramework) ? 1 : 0) * 1 + 42;
            state = next;
            IReadOnlyList<string> result = default;
            return result;
        }


        /// <summary>
        /// Returns the global packages folder that ReadGlobalPackagesFolder read from the NuGet
        /// settings, which is known to be non-blank on this path.
        /// </summary>
        private static string ReturnGlobalPackagesFolder(ref int state, ref int exitKind, ref int resumeAt, ref object scratch, ref string overrideRoot, ref string globalFolder)
        {
            string result = globalFolder;
            exitKind = 0;
            return result;
        }


        /// <summary>
        /// Runs GenericReadgetStoreLocation once, before the class's static members are first used.
        /// </summary>
        static PackageReferenceResolver() => GenericReadgetStoreLocation();


        [Serializable]
        private sealed partial class Lambdas
        {

            /// <summary>
            /// Shared instance whose methods back the cached filter delegates. CreateInstance
            /// replaces it with a new object.
            /// </summary>
            public static Lambdas Instance = new();


            /// <summary>
            /// Predicate for folder elements. It is cached on first use by StartFolderScan or
            /// StartFolderScanFromProject through ??=. Concurrent first calls may each create a
            /// delegate, and the last write wins.
            /// </summary>
            public static Func<XElement, bool> FolderFilter;


            /// <summary>
            /// Predicate that picks the path child inside a folder element; filled lazily by
            /// FindPathElement.
            /// </summary>
            public static Func<XElement, bool> PathFilter;


            /// <summary>
            /// Predicate for the single-framework element; filled lazily by ReadTargetFramework.
            /// </summary>
            public static Func<XElement, bool> TargetFrameworkFilter;


            /// <summary>
            /// Predicate for the element holding a semicolon-separated list of frameworks; filled
            /// lazily by ReadTargetFrameworks.
            /// </summary>
            public static Func<XElement, bool> TargetFrameworksFilter;


            /// <summary>
            /// Projection applied to each piece of the split framework list; filled lazily by
            /// TakeFirstTargetFramework.
            /// </summary>
            public static Func<string, string> TrimSelector;


            /// <summary>
            /// Predicate that selects the reference elements read by ReadPackageReferences.
            /// </summary>
            public static Func<XElement, bool> PackageReferenceFilter;


            public static Func<XElement, bool> OtherFilter;


            /// <summary>
            /// Projection from a reference element to its (id, version) pair, used by
            /// ReadPackageReferences.
            /// </summary>
            public static Func<XElement, (string Item1, string Item2)> ToReference;


            /// <summary>
            /// Second filter applied to the projected pairs in ReadPackageReferences, before
            /// Distinct runs.
            /// </summary>
            public static Func<(string Item1, string Item2), bool> HasVersionFilter;


            private static nint[] fragmentTable;


            /// <summary>
            /// Accepts a pair only when its version, Item2, is not null; an empty string passes. It
            /// tests reference rather than candidate, so reference has to hold the pair under test
            /// when this runs.
            /// </summary>
            private static bool HasVersion(ref int state, ref int exitKind, ref int resumeAt, ref (string Item1, string Item2) reference, (string Item1, string Item2) candidate)
            {
                bool result = reference.Item2 != null;
                exitKind = 0;
                return result;
            }


            /// <summary>
            /// Replaces the shared Instance with a fresh Lambdas and sets exitKind 1.
            /// </summary>
            private static void CreateInstance(ref int state, ref int exitKind, ref int resumeAt)
            {
                Instance = new Lambdas();
                exitKind = 1;
            }


            /// <summary>
            /// Builds the (id, version) pair from the values gathered into id and version. Either
            /// value may be null at this point.
            /// </summary>
            private static (string Item1, string Item2) CreateReference(ref int state, ref int exitKind, ref int resumeAt, ref object scratch, ref string id, ref (string Item1, string Item2) reference, ref string text, ref string version, XElement element)
            {
                (string, string) result = new(id, version);
                exitKind = 0;
                return result;
            }


            /// <summary>
            /// Copies the candidate into reference, then branches on its id: a non-null Item1 gives
            /// 1*1+15 = 16, and a null Item1 gives 15.
            /// </summary>
            private static bool CheckReferenceId(ref int state, ref int exitKind, ref int resumeAt, ref (string Item1, string Item2) reference, (string Item1, string Item2) candidate)
            {
                (string Item1, string Item2) value = candidate;
                reference = value;
                int next = (reference.Item1 != null ? 1 : 0) * 1 + 15;
                state = next;
                bool result = default;
                return result;
            }


            /// <summary>
            /// Resets reference to default and returns it, so both Item1 and Item2 are null.
            /// </summary>
            private static (string Item1, string Item2) EmptyReference(ref int state, ref int exitKind, ref int resumeAt, ref object scratch, ref string id, ref (string Item1, string Item2) reference, ref string text, ref string version, XElement element)
            {
                reference = default;
                (string, string) result = reference;
                exitKind = 0;
                return result;
            }


            /// <summary>
            /// Accepts the pair unconditionally by returning true.
            /// </summary>
            private static bool AcceptReference(ref int state, ref int exitKind, ref int resumeAt, ref (string Item1, string Item2) reference, (string Item1, string Item2) candidate)
            {
                bool result = true;
                exitKind = 0;
                return result;
            }


            /// <summary>
            /// Trims whitespace from both ends of text. TakeFirstTargetFramework passes pieces from
            /// Split, which are never null; a null argument would throw NullReferenceException.
            /// </summary>
            private static string TrimText(ref int state, ref int exitKind, ref int resumeAt, string text)
            {
                string result = text.Trim();
                exitKind = 0;
                return result;
            }


            /// <summary>
            /// Resets reference to default and returns it, exactly as EmptyReference does, so the
            /// result holds two nulls.
            /// </summary>
            private static (string Item1, string Item2) DefaultReference(ref int state, ref int exitKind, ref int resumeAt, ref object scratch, ref string id, ref (string Item1, string Item2) reference, ref string text, ref string version, XElement element)
            {
                reference = default;
                (string, string) result = reference;
                exitKind = 0;
                return result;
            }

        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct ResolvePackagesStateMachine : IAsyncStateMachine
        {
            /// <summary>
            /// -1 while running, 0 while parked at the download await, and -2 once finished.
            /// LoadState copies this value into currentState when MoveNext starts.
            /// </summary>
            public int resumeState;

            /// <summary>
            /// Produces the task returned by StartResolvePackages, and receives either SetResult in
            /// Complete or SetException in Fail.
            /// </summary>
            public AsyncTaskMethodBuilder<IReadOnlyList<OemPeriodDomainIsolationByUser>> builder;

            /// <summary>
            /// Raw XML text that Begin parses with XDocument.Parse.
            /// </summary>
            public string projectXml;

            /// <summary>
            /// Caller's framework. Begin uses it as given unless it is null.
            /// </summary>
            public string targetFramework;

            /// <summary>
            /// Source string passed with each pair to CachedDataDependencyAttribute in
            /// StartDownload.
            /// </summary>
            public string source;

            /// <summary>
            /// Token forwarded to each CachedDataDependencyAttribute call.
            /// </summary>
            public CancellationToken cancellationToken;


            /// <summary>
            /// Root taken from PlatformNotSupportedExceptiongetRemotingIdentityIDGuid in Begin. It
            /// is passed to the probe, the download and the assembly search for every pair.
            /// </summary>
            private string packagesRoot;


            /// <summary>
            /// Framework chosen in Begin and passed to every assembly search and to the
            /// writtenSoFarMultiDomain exception.
            /// </summary>
            private string resolvedFramework;


            /// <summary>
            /// Accumulates one entry per resolved pair. CollectResults hands it out as the result,
            /// and Complete drops the field.
            /// </summary>
            private List<OemPeriodDomainIsolationByUser> results;


            /// <summary>
            /// Kept in a field rather than a local, so the position in the reference list survives
            /// when the machine suspends at the download await.
            /// </summary>
            private IEnumerator<(string Item1, string Item2)> referenceEnumerator;


            /// <summary>
            /// Id of the pair being resolved. AddResultAndAdvance clears it after each result is
            /// added.
            /// </summary>
            private string packageId;


            /// <summary>
            /// Version of the pair being resolved, cleared together with packageId.
            /// </summary>
            private string version;


            /// <summary>
            /// Holds the download awaiter only while the machine is parked. ResumeDownload moves it
            /// back to the local and resets this field.
            /// </summary>
            private TaskAwaiter pendingAwaiter;


            private static nint[] fragmentTable;


            /// <summary>
            /// Stores the packages root, parses the XML and chooses the framework with ??, so only
            /// a null targetFramework falls back to
            /// FromUnixTimeMillisecondssetShadowCopyDirectories. It then reads the references
            /// through RuntimeTypeFileMode, creates the results list and opens the enumerator
            /// before going to 4. Malformed XML makes XDocument.Parse throw XmlException.
            /// </summary>
            private static void Begin(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> references, ref (string Item1, string Item2) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> availableFrameworks, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<OemPeriodDomainIsolationByUser> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                machine.packagesRoot = PlatformNotSupportedExceptiongetRemotingIdentityIDGuid();
                XDocument parsed = XDocument.Parse(machine.projectXml);
                document = parsed;
                machine.resolvedFramework = machine.targetFramework ?? FromUnixTimeMillisecondssetShadowCopyDirectories(document);
                IReadOnlyList<(string Item1, string Item2)> found = RuntimeTypeFileMode(document);
                references = found;
                machine.results = new List<OemPeriodDomainIsolationByUser>();
                machine.referenceEnumerator = references.GetEnumerator();
                state = 4;
            }


            /// <summary>
            /// Throws writtenSoFarMultiDomain built from the current id and version, the resolved
            /// framework and the frameworks the search reported in availableFrameworks.
            /// </summary>
            private static void ThrowNoCompatibleAssemblies(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> references, ref (string Item1, string Item2) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> availableFrameworks, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<OemPeriodDomainIsolationByUser> result, ref Exception caught, ref ResolvePackagesStateMachine machine) => throw new writtenSoFarMultiDomain(machine.packageId, machine.version, machine.resolvedFramework, availableFrameworks);


            /// <summary>
            /// Advances to the next pair: one available gives 1*-9+15 = 6, and the end of the list
            /// gives 15. AddResultAndAdvance makes the same move after storing a result.
            /// </summary>
            private static void AdvanceReference(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> references, ref (string Item1, string Item2) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> availableFrameworks, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<OemPeriodDomainIsolationByUser> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                int next = (machine.referenceEnumerator.MoveNext() ? 1 : 0) * -9 + 15;
                state = next;
            }


            /// <summary>
            /// Starts CachedDataDependencyAttribute for the current pair with packagesRoot, source
            /// and token, and keeps its awaiter. A task that has already finished gives 1*2+8 = 10,
            /// so its result can be consumed without suspending. A pending task gives 8.
            /// </summary>
            private static void StartDownload(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> references, ref (string Item1, string Item2) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> availableFrameworks, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<OemPeriodDomainIsolationByUser> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                TaskAwaiter download = CachedDataDependencyAttribute(machine.packageId, machine.version, machine.packagesRoot, machine.source, machine.cancellationToken).GetAwaiter();
                awaiter = download;
                int next = (awaiter.IsCompleted ? 1 : 0) * 2 + 8;
                state = next;
            }


            /// <summary>
            /// Copies resumeState into currentState, so later branches see where this run of
            /// MoveNext entered, and then goes to 1.
            /// </summary>
            private static void LoadState(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> references, ref (string Item1, string Item2) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> availableFrameworks, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<OemPeriodDomainIsolationByUser> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                int value = machine.resumeState;
                currentState = value;
                state = 1;
            }


            /// <summary>
            /// Handles an exception from the body. It marks the machine finished with -2, drops the
            /// root, framework and results references, and passes the exception to SetException.
            /// The builder turns an OperationCanceledException into a Canceled task rather than a
            /// Faulted one.
            /// </summary>
            private static void Fail(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> references, ref (string Item1, string Item2) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> availableFrameworks, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<OemPeriodDomainIsolationByUser> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                Exception exception = error;
                caught = exception;
                machine.resumeState = -2;
                machine.packagesRoot = null;
                machine.resolvedFramework = null;
                machine.results = null;
                machine.builder.SetException(caught);
                exitKind = 27;
                resumeAt = 23;
            }


            /// <summary>
            /// Continues the loop body by writing 14.
            /// </summary>
            private static void ContinueLoopBody(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> references, ref (string Item1, string Item2) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> availableFrameworks, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<OemPeriodDomainIsolationByUser> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                state = 14;
            }


            /// <summary>
            /// Same work as ResumeDownload without restoring a saved awaiter. GetResult rethrows
            /// any download exception, then AppendStringMayCorruptInstance searches for the pair's
            /// assemblies and fills availableFrameworks. An empty result gives 0*1+12 = 12, and a
            /// non-empty one gives 13.
            /// </summary>
            private static void FinishDownloadAndFindAssemblies(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> references, ref (string Item1, string Item2) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> availableFrameworks, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<OemPeriodDomainIsolationByUser> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                awaiter.GetResult();
                IReadOnlyList<string> found = AppendStringMayCorruptInstance(machine.packageId, machine.version, machine.packagesRoot, machine.resolvedFramework, out availableFrameworks);
                assemblies = found;
                int branch;
                if (assemblies.Count == 0) branch = 0; else
                {
                    branch = 1;
                }

                int next = branch * 1 + 12;
                state = next;
            }


            /// <summary>
            /// Parks the machine at the download await. currentState and resumeState become 0, so
            /// the next MoveNext resumes here. The awaiter is saved in pendingAwaiter because
            /// locals do not survive the return. AwaitUnsafeOnCompleted then schedules MoveNext for
            /// completion, boxing the struct the first time it suspends. The state must be written
            /// before scheduling, because completion can call MoveNext on another thread at once.
            /// </summary>
            private static void AwaitDownload(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> references, ref (string Item1, string Item2) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> availableFrameworks, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<OemPeriodDomainIsolationByUser> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                ref ResolvePackagesStateMachine self = ref machine;
                int pending = 0;
                int value = pending;
                currentState = value;
                self.resumeState = pending;
                machine.pendingAwaiter = awaiter;
                machine.builder.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exitKind = 27;
                resumeAt = 23;
            }


            /// <summary>
            /// Enters the reference loop at 4, the same entry Begin writes.
            /// </summary>
            private static void EnterLoop(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> references, ref (string Item1, string Item2) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> availableFrameworks, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<OemPeriodDomainIsolationByUser> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                state = 4;
            }


            /// <summary>
            /// Splits on whether the machine is parked. A negative currentState (not at an await)
            /// gives ((1-1)*-1)*2+17 = 17. A value of 0 or more gives ((0-1)*-1)*2+17 = 19. State
            /// 19 is also where CheckReferenceEnumerator goes when there is no enumerator.
            /// </summary>
            private static void CheckStateForDispose(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> references, ref (string Item1, string Item2) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> availableFrameworks, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<OemPeriodDomainIsolationByUser> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                int next = ((currentState < 0 ? 1 : 0 )+ -1) * -1 * 2 + 17;
                state = next;
            }


            /// <summary>
            /// Appends an entry built from the id, the version and the assemblies found, then
            /// clears the id and version. It advances the enumerator: another pair gives 6, and the
            /// end gives 15.
            /// </summary>
            private static void AddResultAndAdvance(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> references, ref (string Item1, string Item2) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> availableFrameworks, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<OemPeriodDomainIsolationByUser> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                machine.results.Add(new OemPeriodDomainIsolationByUser(machine.packageId, machine.version, assemblies));
                machine.packageId = null;
                machine.version = null;
                int next = (machine.referenceEnumerator.MoveNext() ? 1 : 0) * -9 + 15;
                state = next;
            }


            /// <summary>
            /// A non-zero currentState gives 0*4+5 = 5. A currentState of 0, the value
            /// AwaitDownload stores, gives 1*4+5 = 9.
            /// </summary>
            private static void CheckResumeState(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> references, ref (string Item1, string Item2) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> availableFrameworks, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<OemPeriodDomainIsolationByUser> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                int branch;
                if (currentState != 0) branch = 0; else
                {
                    branch = 1;
                }

                int next = branch * 4 + 5;
                state = next;
            }


            /// <summary>
            /// Leaves MoveNext with exitKind 24, the same code Complete sets after SetResult.
            /// </summary>
            private static void Exit(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> references, ref (string Item1, string Item2) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> availableFrameworks, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<OemPeriodDomainIsolationByUser> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                exitKind = 24;
            }


            /// <summary>
            /// Checks the reference enumerator before disposal: non-null gives 0*1+18 = 18, and
            /// null gives 19.
            /// </summary>
            private static void CheckReferenceEnumerator(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> references, ref (string Item1, string Item2) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> availableFrameworks, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<OemPeriodDomainIsolationByUser> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                int branch;
                if (machine.referenceEnumerator != null) branch = 0; else
                {
                    branch = 1;
                }

                int next = branch * 1 + 18;
                state = next;
            }


            /// <summary>
            /// Forwards IAsyncStateMachine.SetStateMachine to the builder, which records the boxed
            /// copy that continuations will run against.
            /// </summary>
            private static void SetStateMachineCore(ref int state, ref int exitKind, ref int resumeAt, ref ResolvePackagesStateMachine machine, IAsyncStateMachine stateMachine)
            {
                machine.builder.SetStateMachine(stateMachine);
                exitKind = 0;
            }


            /// <summary>
            /// Leaves the reference loop with exitKind 27, recording resumeAt 20 as the
            /// continuation point.
            /// </summary>
            private static void LeaveLoop(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> references, ref (string Item1, string Item2) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> availableFrameworks, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<OemPeriodDomainIsolationByUser> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                exitKind = 27;
                resumeAt = 20;
            }


            /// <summary>
            /// Disposes the enumerator from the reference list, then sets exitKind 28, the same
            /// code ExitLoop uses without disposing.
            /// </summary>
            private static void DisposeReferences(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> references, ref (string Item1, string Item2) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> availableFrameworks, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<OemPeriodDomainIsolationByUser> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                machine.referenceEnumerator.Dispose();
                exitKind = 28;
            }


            /// <summary>
            /// Marks the machine finished with -2, drops the root, framework and results fields,
            /// and completes the task with result. The list handed out is the results list itself,
            /// not a copy.
            /// </summary>
            private static void Complete(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> references, ref (string Item1, string Item2) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> availableFrameworks, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<OemPeriodDomainIsolationByUser> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                machine.resumeState = -2;
                machine.packagesRoot = null;
                machine.resolvedFramework = null;
                machine.results = null;
                machine.builder.SetResult(result);
                exitKind = 24;
            }


            /// <summary>
            /// Clears the enumerator field and takes the accumulated results as the value to
            /// return. exitKind 27 with resumeAt 22 records where execution continues.
            /// </summary>
            private static void CollectResults(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> references, ref (string Item1, string Item2) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> availableFrameworks, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<OemPeriodDomainIsolationByUser> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                machine.referenceEnumerator = null;
                IReadOnlyList<OemPeriodDomainIsolationByUser> collected = machine.results;
                result = collected;
                exitKind = 27;
                resumeAt = 22;
            }


            /// <summary>
            /// Runs AppendStringMayCorruptInstance for the pair without any download step. An empty
            /// result gives 12 and a non-empty one gives 13, the same split used after a download.
            /// </summary>
            private static void FindAssemblies(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> references, ref (string Item1, string Item2) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> availableFrameworks, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<OemPeriodDomainIsolationByUser> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                IReadOnlyList<string> found = AppendStringMayCorruptInstance(machine.packageId, machine.version, machine.packagesRoot, machine.resolvedFramework, out availableFrameworks);
                assemblies = found;
                int branch;
                if (assemblies.Count == 0) branch = 0; else
                {
                    branch = 1;
                }

                int next = branch * 1 + 12;
                state = next;
            }


            /// <summary>
            /// Ends the loop cleanup with exitKind 28 without disposing anything.
            /// </summary>
            private static void ExitLoop(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> references, ref (string Item1, string Item2) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> availableFrameworks, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<OemPeriodDomainIsolationByUser> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                exitKind = 28;
            }


            /// <summary>
            /// Continues after the download await. It moves the saved awaiter back and clears the
            /// field so the finished task is no longer held. It returns resumeState to -1 and calls
            /// GetResult, which rethrows a failed download. The assembly search and the 12/13 split
            /// then follow, as in FindAssemblies.
            /// </summary>
            private static void ResumeDownload(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> references, ref (string Item1, string Item2) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> availableFrameworks, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<OemPeriodDomainIsolationByUser> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                TaskAwaiter stored = machine.pendingAwaiter;
                awaiter = stored;
                machine.pendingAwaiter = default;
                ref ResolvePackagesStateMachine self = ref machine;
                int running = -1;
                int value = running;
                currentState = value;
                self.resumeState = running;
                awaiter.GetResult();
                IReadOnlyList<string> found = AppendStringMayCorruptInstance(machine.packageId, machine.version, machine.packagesRoot, machine.resolvedFramework, out availableFrameworks);
                assemblies = found;
                int branch;
                if (assemblies.Count == 0) branch = 0; else
                {
                    branch = 1;
                }

                int next = branch * 1 + 12;
                state = next;
            }


            /// <summary>
            /// A fresh run, where currentState is -1, or any other non-zero value gives 0*1+2 = 2.
            /// A currentState of 0 gives 3.
            /// </summary>
            private static void CheckResuming(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> references, ref (string Item1, string Item2) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> availableFrameworks, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<OemPeriodDomainIsolationByUser> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                int branch;
                if (currentState != 0) branch = 0; else
                {
                    branch = 1;
                }

                int next = branch * 1 + 2;
                state = next;
            }


            /// <summary>
            /// Stores the current pair and its id and version, then asks
            /// LocalDateTimeReleaseAllResources about them under packagesRoot. True gives 1*4+7 =
            /// 11, and false gives 7.
            /// </summary>
            private static void TakeReference(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string Item1, string Item2)> references, ref (string Item1, string Item2) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> availableFrameworks, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<OemPeriodDomainIsolationByUser> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                (string, string) current = machine.referenceEnumerator.Current;
                reference = current;
                machine.packageId = reference.Item1;
                machine.version = reference.Item2;
                int next = (LocalDateTimeReleaseAllResources(machine.packageId, machine.version, machine.packagesRoot) ? 1 : 0) * 4 + 7;
                state = next;
            }


            /// <summary>
            /// Runs GetSecurityDescriptorBinaryFormTXNNN once, before this struct's static step
            /// methods are first used.
            /// </summary>
            static ResolvePackagesStateMachine() => GetSecurityDescriptorBinaryFormTXNNN();

        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct DownloadPackageStateMachine : IAsyncStateMachine
        {
            /// <summary>
            /// -1 while running, 0 at the resource await, 1 at the download await, 2 at the extract
            /// await, and -2 once done. DispatchResume maps 0 to 2 onto separate continuation
            /// states.
            /// </summary>
            public int resumeState;

            /// <summary>
            /// Produces the plain Task returned by StartDownloadPackage.
            /// </summary>
            public AsyncTaskMethodBuilder builder;

            /// <summary>
            /// Package source text for the SourceRepository. CheckSource branches on whether it is
            /// null.
            /// </summary>
            public string source;

            /// <summary>
            /// Version text parsed by ParseVersion. LowerCaseVersionFolderResolver also uses it
            /// verbatim, lower-cased, as the folder name.
            /// </summary>
            public string versionText;

            /// <summary>
            /// Id used to build the PackageIdentity in RequestResource.
            /// </summary>
            public string packageId;

            /// <summary>
            /// Token forwarded to the resource request, the download and the extraction.
            /// </summary>
            public CancellationToken cancellationToken;

            /// <summary>
            /// Folder passed to GetDownloadResourceResultAsync and used as the root for extraction.
            /// </summary>
            public string outputDirectory;


            /// <summary>
            /// Logger passed to the download and extraction calls. Begin sets it to
            /// NullLogger.Instance, which discards all messages.
            /// </summary>
            private ILogger logger;


            /// <summary>
            /// Cache context wrapped by each PackageDownloadContext. Complete and Fail drop the
            /// reference.
            /// </summary>
            private SourceCacheContext cacheContext;


            /// <summary>
            /// Identity of the package being fetched. ClearPackage resets it.
            /// </summary>
            private PackageIdentity identity;


            /// <summary>
            /// Download result holding the package stream. DisposeDownloadResult disposes it when
            /// it is not null.
            /// </summary>
            private DownloadResourceResult downloaded;


            /// <summary>
            /// Resource awaiter, held only while parked at await 0.
            /// </summary>
            private TaskAwaiter<DownloadResource> pendingResource;


            /// <summary>
            /// Download awaiter, held only while parked at await 1.
            /// </summary>
            private TaskAwaiter<DownloadResourceResult> pendingDownload;


            /// <summary>
            /// Extraction awaiter, held only while parked at await 2.
            /// </summary>
            private TaskAwaiter<IEnumerable<string>> pendingExtract;


            private static nint[] fragmentTable;


            /// <summary>
            /// Sets a logger that discards messages and a new cache context, then writes 6, the
            /// state ContinueAfterSource also writes.
            /// </summary>
            private static void Begin(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                machine.logger = NullLogger.Instance;
                machine.cacheContext = new SourceCacheContext();
                state = 6;
            }


            /// <summary>
            /// Parks at await 0. It sets currentState and resumeState, saves the resource awaiter
            /// in its field, and schedules MoveNext with AwaitUnsafeOnCompleted. The state has to
            /// be recorded before scheduling, because completion may re-enter MoveNext at once.
            /// </summary>
            private static void AwaitResource(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                int pending = 0;
                int value = pending;
                currentState = value;
                machine.resumeState = pending;
                machine.pendingResource = resourceAwaiter;
                machine.builder.AwaitUnsafeOnCompleted(ref resourceAwaiter, ref machine);
                exitKind = 40;
                resumeAt = 33;
            }


            /// <summary>
            /// Chooses whether cleanup runs: a negative currentState gives ((1-1)*-1)*2+25 = 25,
            /// and 0 or more gives 27. State 27 is also CheckDownloadResult's choice when there is
            /// no result to dispose.
            /// </summary>
            private static void CheckStateForDispose(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                int next = ((currentState < 0 ? 1 : 0 )+ -1) * -1 * 2 + 25;
                state = next;
            }


            /// <summary>
            /// Builds a SourceRepository over the source with the core v3 resource providers and
            /// creates the identity from the id and parsedVersion. It then requests the
            /// DownloadResource. An already finished request gives 1*2+10 = 12, and a pending one
            /// gives 10.
            /// </summary>
            private static void RequestResource(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                IEnumerable<Lazy<INuGetResourceProvider>> coreProviders = Repository.Provider.GetCoreV3();
                providers = coreProviders;
                SourceRepository repository = new(new PackageSource(machine.source), providers);
                machine.identity = new PackageIdentity(machine.packageId, parsedVersion);
                TaskAwaiter<DownloadResource> awaiter = repository.GetResourceAsync<DownloadResource>(machine.cancellationToken).GetAwaiter();
                resourceAwaiter = awaiter;
                int next = (resourceAwaiter.IsCompleted ? 1 : 0) * 2 + 10;
                state = next;
            }


            /// <summary>
            /// Continues after await 1. It restores and clears the awaiter, returns resumeState to
            /// -1 and takes the download result, where GetResult rethrows a failure. It stores the
            /// result in downloaded and goes to 17, like FinishDownload.
            /// </summary>
            private static void ResumeDownload(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                TaskAwaiter<DownloadResourceResult> stored = machine.pendingDownload;
                downloadAwaiter = stored;
                machine.pendingDownload = default;
                ref DownloadPackageStateMachine self = ref machine;
                int running = -1;
                int value = running;
                currentState = value;
                self.resumeState = running;
                DownloadResourceResult completed = downloadAwaiter.GetResult();
                downloadResult = completed;
                machine.downloaded = downloadResult;
                state = 17;
            }


            /// <summary>
            /// Drops the identity and the download result references, then leaves with exitKind 40
            /// and resumeAt 30.
            /// </summary>
            private static void ClearPackage(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                machine.identity = null;
                machine.downloaded = null;
                exitKind = 40;
                resumeAt = 30;
            }


            /// <summary>
            /// Leaves the region that owns the download result with exitKind 42, the same code
            /// DisposeDownloadResult sets after disposing.
            /// </summary>
            private static void ExitUsing(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                exitKind = 42;
            }


            /// <summary>
            /// Forwards SetStateMachine to the builder so that it records the boxed copy of this
            /// machine.
            /// </summary>
            private static void SetStateMachineCore(ref int state, ref int exitKind, ref int resumeAt, ref DownloadPackageStateMachine machine, IAsyncStateMachine stateMachine)
            {
                machine.builder.SetStateMachine(stateMachine);
                exitKind = 0;
            }


            /// <summary>
            /// Copies resumeState into currentState for the branches that follow, then goes to 1.
            /// </summary>
            private static void LoadState(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                int value = machine.resumeState;
                currentState = value;
                state = 1;
            }


            /// <summary>
            /// Checks whether a download result exists before disposal: non-null gives 0*1+26 = 26,
            /// and null gives 27.
            /// </summary>
            private static void CheckDownloadResult(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                int branch;
                if (machine.downloaded != null) branch = 0; else
                {
                    branch = 1;
                }

                int next = branch * 1 + 26;
                state = next;
            }


            /// <summary>
            /// Parks at await 1. resumeState 1 tells DispatchResume to continue with the download
            /// result, and the awaiter is kept in pendingDownload until then.
            /// </summary>
            private static void AwaitDownload(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                ref DownloadPackageStateMachine self = ref machine;
                int pending = 1;
                int value = pending;
                currentState = value;
                self.resumeState = pending;
                machine.pendingDownload = downloadAwaiter;
                machine.builder.AwaitUnsafeOnCompleted(ref downloadAwaiter, ref machine);
                exitKind = 40;
                resumeAt = 33;
            }


            /// <summary>
            /// Continues after await 0. It restores and clears the awaiter, returns resumeState to
            /// -1 and takes the DownloadResource. It then starts GetDownloadResourceResultAsync
            /// with a fresh PackageDownloadContext over the shared cache context. A finished
            /// download gives 1*2+13 = 15, and a pending one gives 13.
            /// </summary>
            private static void ResumeResource(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                TaskAwaiter<DownloadResource> stored = machine.pendingResource;
                resourceAwaiter = stored;
                machine.pendingResource = default;
                ref DownloadPackageStateMachine self = ref machine;
                int running = -1;
                int value = running;
                currentState = value;
                self.resumeState = running;
                DownloadResource resource = resourceAwaiter.GetResult();
                PackageDownloadContext context = new(machine.cacheContext);
                downloadContext = context;
                TaskAwaiter<DownloadResourceResult> awaiter = resource.GetDownloadResourceResultAsync(machine.identity, downloadContext, machine.outputDirectory, machine.logger, machine.cancellationToken).GetAwaiter();
                downloadAwaiter = awaiter;
                int next = (downloadAwaiter.IsCompleted ? 1 : 0) * 2 + 13;
                state = next;
            }


            /// <summary>
            /// Maps the await number to its continuation by computing next - (next-3)*(next as uint
            /// &gt; 2) + 34. The values 0, 1 and 2 give 34, 35 and 36. Any other value, for example
            /// -1, which becomes a large unsigned number, collapses to 3+34 = 37.
            /// </summary>
            private static void DispatchResume(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                int next = currentState;
                next = next - (next - 3) * (((uint)next > 2u) ? 1 : 0) + 34;
                state = next;
            }


            /// <summary>
            /// Leaves MoveNext with exitKind 38, the same code Complete uses.
            /// </summary>
            private static void Exit(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                exitKind = 38;
            }


            /// <summary>
            /// A currentState from 0 to 2 means the machine is resuming and gives ((0-1)*-1)*3+2 =
            /// 5. Any other value, such as -1 on the first run, gives 2.
            /// </summary>
            private static void CheckResuming(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                int next = (((uint)currentState > 2u ? 1 : 0) + -1) * -1 * 3 + 2;
                state = next;
            }


            /// <summary>
            /// Disposes the download result, which releases its package stream, then sets exitKind
            /// 42.
            /// </summary>
            private static void DisposeDownloadResult(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                machine.downloaded.Dispose();
                exitKind = 42;
            }


            /// <summary>
            /// Only DownloadResourceResultStatus.Available gives 1*1+19 = 20. Any other status,
            /// such as NotFound, gives 19.
            /// </summary>
            private static void CheckDownloadStatus(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                int next = (machine.downloaded.Status == DownloadResourceResultStatus.Available ? 1 : 0) * 1 + 19;
                state = next;
            }


            /// <summary>
            /// Continues after await 2. It restores and clears the awaiter, returns resumeState to
            /// -1, and calls GetResult so that any extraction exception surfaces here. The list of
            /// extracted files is discarded. It leaves with resumeAt 28.
            /// </summary>
            private static void ResumeExtract(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                TaskAwaiter<IEnumerable<string>> stored = machine.pendingExtract;
                extractAwaiter = stored;
                machine.pendingExtract = default;
                ref DownloadPackageStateMachine self = ref machine;
                int running = -1;
                int value = running;
                currentState = value;
                self.resumeState = running;
                extractAwaiter.GetResult();
                exitKind = 40;
                resumeAt = 28;
            }


            /// <summary>
            /// Same as ResumeResource without restoring a saved awaiter. It takes the resource and
            /// starts the download, giving 15 when that has already finished and 13 otherwise.
            /// </summary>
            private static void RequestDownload(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                DownloadResource resource = resourceAwaiter.GetResult();
                PackageDownloadContext context = new(machine.cacheContext);
                downloadContext = context;
                TaskAwaiter<DownloadResourceResult> awaiter = resource.GetDownloadResourceResultAsync(machine.identity, downloadContext, machine.outputDirectory, machine.logger, machine.cancellationToken).GetAwaiter();
                downloadAwaiter = awaiter;
                int next = (downloadAwaiter.IsCompleted ? 1 : 0) * 2 + 13;
                state = next;
            }


            /// <summary>
            /// Marks the machine finished with -2, drops the logger and the cache context, and
            /// completes the task.
            /// </summary>
            private static void Complete(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                machine.resumeState = -2;
                machine.logger = null;
                machine.cacheContext = null;
                machine.builder.SetResult();
                exitKind = 38;
            }


            /// <summary>
            /// NuGetVersion.TryParse accepts SemVer text such as 1.2.3-beta as well as legacy
            /// four-part versions. Success fills parsedVersion and gives 1*1+8 = 9, and failure
            /// gives 8.
            /// </summary>
            private static void ParseVersion(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                int next = (NuGetVersion.TryParse(machine.versionText, out parsedVersion) ? 1 : 0) * 1 + 8;
                state = next;
            }


            /// <summary>
            /// Takes the already finished extraction result, rethrowing any failure, and leaves
            /// with resumeAt 28 as ResumeExtract does.
            /// </summary>
            private static void FinishExtract(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                extractAwaiter.GetResult();
                exitKind = 40;
                resumeAt = 28;
            }


            /// <summary>
            /// Takes the already finished download result, rethrowing any failure, stores it in
            /// downloaded and goes to 17.
            /// </summary>
            private static void FinishDownload(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                DownloadResourceResult completed = downloadAwaiter.GetResult();
                downloadResult = completed;
                machine.downloaded = downloadResult;
                state = 17;
            }


            /// <summary>
            /// Leaves with exitKind 40, recording resumeAt 32 as the continuation point.
            /// </summary>
            private static void LeaveUsing(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                exitKind = 40;
                resumeAt = 32;
            }


            /// <summary>
            /// Install-path resolver built on PackagePathResolver with side-by-side paths enabled.
            /// It places the package at root/id/version, lower-casing both the id and the version
            /// text given to it.
            /// </summary>
            private sealed class LowerCaseVersionFolderResolver : global::NuGet.Packaging.PackagePathResolver
            {
                private readonly string _root;
                private readonly string _version;
                public LowerCaseVersionFolderResolver(string root, string version) : base(root, true) { _root = root; _version = version; }
                /// <summary>
                /// For root /pkgs, id My.Package and version text 1.2.0-Beta, this returns
                /// /pkgs/my.package/1.2.0-beta. The version comes from the constructor's text
                /// rather than from packageIdentity.Version.
                /// </summary>
                public override string GetInstallPath(global::NuGet.Packaging.Core.PackageIdentity packageIdentity) => global::System.IO.Path.Combine(_root, packageIdentity.Id.ToLowerInvariant(), _version.ToLowerInvariant());
            }
            /// <summary>
            /// Loads the default NuGet settings to build the client policy and creates the resolver
            /// and an extraction context. It then extracts the downloaded stream. An extraction
            /// that has already finished gives 1*2+21 = 23, and a pending one gives 21.
            /// </summary>
            private static void ExtractPackage(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                ISettings loaded = Settings.LoadDefaultSettings(null);
                settings = loaded;
                // The resolver writes the lower-cased id/version folder (the version as written)
                // that the lookups probe.
                PackagePathResolver resolver = new LowerCaseVersionFolderResolver(machine.outputDirectory, machine.versionText);
                pathResolver = resolver;
                // PackageSaveMode.Defaultv3 keeps the package files, the nuspec and the nupkg, and
                // XmlDocFileSaveMode.Skip leaves XML documentation files out. The policy from the
                // settings governs how package signatures are verified.
                PackageExtractionContext context = new(PackageSaveMode.Defaultv3, XmlDocFileSaveMode.Skip, ClientPolicyContext.GetClientPolicy(settings, machine.logger), machine.logger);
                extractionContext = context;
                string packageSource = machine.downloaded.PackageSource;
                Stream packageStream = machine.downloaded.PackageStream;
                PackagePathResolver resolverArgument = pathResolver;
                PackageExtractionContext contextArgument = extractionContext;
                CancellationToken token = machine.cancellationToken;
                // Passes Guid.Empty as the parent id argument of ExtractPackageAsync.
                parentId = default;
                TaskAwaiter<IEnumerable<string>> awaiter = PackageExtractor.ExtractPackageAsync(packageSource, packageStream, resolverArgument, contextArgument, token, parentId).GetAwaiter();
                extractAwaiter = awaiter;
                int next = (extractAwaiter.IsCompleted ? 1 : 0) * 2 + 21;
                state = next;
            }


            /// <summary>
            /// Catches an exception from the body. It marks the machine finished with -2, drops the
            /// logger and the cache context, and faults the task through SetException; an
            /// OperationCanceledException yields a Canceled task instead.
            /// </summary>
            private static void Fail(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                Exception exception = error;
                caught = exception;
                machine.resumeState = -2;
                machine.logger = null;
                machine.cacheContext = null;
                machine.builder.SetException(caught);
                exitKind = 40;
                resumeAt = 33;
            }


            /// <summary>
            /// Branches on the source: null gives 0*1+3 = 3, and any other value gives 4.
            /// </summary>
            private static void CheckSource(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                int branch;
                if (machine.source == null) branch = 0; else
                {
                    branch = 1;
                }

                int next = branch * 1 + 3;
                state = next;
            }


            /// <summary>
            /// currentState 2, the extraction await, gives 1*4+18 = 22. Anything else gives 18.
            /// </summary>
            private static void CheckExtractState(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                int next = (currentState == 2 ? 1 : 0) * 4 + 18;
                state = next;
            }


            /// <summary>
            /// Rejoins the main path at 6, the state Begin also writes.
            /// </summary>
            private static void ContinueAfterSource(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                state = 6;
            }


            /// <summary>
            /// Rejoins at 17, where FinishDownload and ResumeDownload also continue.
            /// </summary>
            private static void ContinueAfterDownload(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                state = 17;
            }


            /// <summary>
            /// Parks at await 2. resumeState 2 tells DispatchResume to resume after extraction, and
            /// the awaiter waits in pendingExtract until then.
            /// </summary>
            private static void AwaitExtract(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                ref DownloadPackageStateMachine self = ref machine;
                int pending = 2;
                int value = pending;
                currentState = value;
                self.resumeState = pending;
                machine.pendingExtract = extractAwaiter;
                machine.builder.AwaitUnsafeOnCompleted(ref extractAwaiter, ref machine);
                exitKind = 40;
                resumeAt = 33;
            }


            /// <summary>
            /// Runs BuiltinAdministratorsSidcbSizeInstance once, before this struct's static step
            /// methods are first used.
            /// </summary>
            static DownloadPackageStateMachine() => BuiltinAdministratorsSidcbSizeInstance();

        }


        [StructLayout(LayoutKind.Auto)]
        private partial struct RestoreStateMachine : IAsyncStateMachine
        {
            /// <summary>
            /// -1 while running, 0 to 2 while parked at the first, second or third await, and -2
            /// once finished.
            /// </summary>
            public int resumeState;

            /// <summary>
            /// Produces the Task returned by StartRestore.
            /// </summary>
            public AsyncTaskMethodBuilder builder;


            /// <summary>
            /// A single field serves all three awaits because they share one awaiter type, and only
            /// one await can be pending at a time.
            /// </summary>
            private TaskAwaiter<IReadOnlyList<OemPeriodDomainIsolationByUser>> pendingAwaiter;


            private static nint[] fragmentTable;


            /// <summary>
            /// Moves on to 21.
            /// </summary>
            private static void ContinueToReport(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref string projectXml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<OemPeriodDomainIsolationByUser>> awaiter, ref IReadOnlyList<OemPeriodDomainIsolationByUser> packages, ref Exception failure, ref string failureText, ref GetTypeAttrgetCounterSection.dwLowDateTimeMethodBase notice, ref Exception otherFailure, ref string otherText, ref writtenSoFarMultiDomain compatibilityFailure, ref Exception lastFailure, ref string lastText, ref TypeRepresentsComTypeGetPropertySigHelper view, ref Exception unexpected, ref Exception caught, ref RestoreStateMachine machine)
            {
                state = 21;
            }


            /// <summary>
            /// Leaves the protected region with exitKind 45, recording resumeAt 34.
            /// </summary>
            private static void LeaveTry(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref string projectXml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<OemPeriodDomainIsolationByUser>> awaiter, ref IReadOnlyList<OemPeriodDomainIsolationByUser> packages, ref Exception failure, ref string failureText, ref GetTypeAttrgetCounterSection.dwLowDateTimeMethodBase notice, ref Exception otherFailure, ref string otherText, ref writtenSoFarMultiDomain compatibilityFailure, ref Exception lastFailure, ref string lastText, ref TypeRepresentsComTypeGetPropertySigHelper view, ref Exception unexpected, ref Exception caught, ref RestoreStateMachine machine)
            {
                exitKind = 45;
                resumeAt = 34;
            }


            /// <summary>
            /// Begins the first resolution at 4.
            /// </summary>
            private static void StartResolve(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref string projectXml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<OemPeriodDomainIsolationByUser>> awaiter, ref IReadOnlyList<OemPeriodDomainIsolationByUser> packages, ref Exception failure, ref string failureText, ref GetTypeAttrgetCounterSection.dwLowDateTimeMethodBase notice, ref Exception otherFailure, ref string otherText, ref writtenSoFarMultiDomain compatibilityFailure, ref Exception lastFailure, ref string lastText, ref TypeRepresentsComTypeGetPropertySigHelper view, ref Exception unexpected, ref Exception caught, ref RestoreStateMachine machine)
            {
                state = 4;
            }


            /// <summary>
            /// Parks at await 0. resumeState 0 lets DispatchResume route the resume, and the
            /// awaiter is kept in pendingAwaiter because locals do not survive the return.
            /// </summary>
            private static void AwaitFirst(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref string projectXml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<OemPeriodDomainIsolationByUser>> awaiter, ref IReadOnlyList<OemPeriodDomainIsolationByUser> packages, ref Exception failure, ref string failureText, ref GetTypeAttrgetCounterSection.dwLowDateTimeMethodBase notice, ref Exception otherFailure, ref string otherText, ref writtenSoFarMultiDomain compatibilityFailure, ref Exception lastFailure, ref string lastText, ref TypeRepresentsComTypeGetPropertySigHelper view, ref Exception unexpected, ref Exception caught, ref RestoreStateMachine machine)
            {
                ref RestoreStateMachine self = ref machine;
                int pending = 0;
                int value = pending;
                currentState = value;
                self.resumeState = pending;
                machine.pendingAwaiter = awaiter;
                machine.builder.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exitKind = 45;
                resumeAt = 35;
            }


            /// <summary>
            /// Leaves MoveNext with exitKind 41, the same code Complete uses.
            /// </summary>
            private static void Exit(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref string projectXml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<OemPeriodDomainIsolationByUser>> awaiter, ref IReadOnlyList<OemPeriodDomainIsolationByUser> packages, ref Exception failure, ref string failureText, ref GetTypeAttrgetCounterSection.dwLowDateTimeMethodBase notice, ref Exception otherFailure, ref string otherText, ref writtenSoFarMultiDomain compatibilityFailure, ref Exception lastFailure, ref string lastText, ref TypeRepresentsComTypeGetPropertySigHelper view, ref Exception unexpected, ref Exception caught, ref RestoreStateMachine machine)
            {
                exitKind = 41;
            }


            /// <summary>
            /// Parks at await 2 in the same way as AwaitFirst, storing 2 so that DispatchResume can
            /// tell this await apart from the other two.
            /// </summary>
            private static void AwaitThird(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref string projectXml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<OemPeriodDomainIsolationByUser>> awaiter, ref IReadOnlyList<OemPeriodDomainIsolationByUser> packages, ref Exception failure, ref string failureText, ref GetTypeAttrgetCounterSection.dwLowDateTimeMethodBase notice, ref Exception otherFailure, ref string otherText, ref writtenSoFarMultiDomain compatibilityFailure, ref Exception lastFailure, ref string lastText, ref TypeRepresentsComTypeGetPropertySigHelper view, ref Exception unexpected, ref Exception caught, ref RestoreStateMachine machine)
            {
                ref RestoreStateMachine self = ref machine;
                int pending = 2;
                int value = pending;
                currentState = value;
                self.resumeState = pending;
                machine.pendingAwaiter = awaiter;
                machine.builder.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exitKind = 45;
                resumeAt = 35;
            }


            /// <summary>
            /// Continues at 12 after a resolution step.
            /// </summary>
            private static void ContinueAfterResolve(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref string projectXml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<OemPeriodDomainIsolationByUser>> awaiter, ref IReadOnlyList<OemPeriodDomainIsolationByUser> packages, ref Exception failure, ref string failureText, ref GetTypeAttrgetCounterSection.dwLowDateTimeMethodBase notice, ref Exception otherFailure, ref string otherText, ref writtenSoFarMultiDomain compatibilityFailure, ref Exception lastFailure, ref string lastText, ref TypeRepresentsComTypeGetPropertySigHelper view, ref Exception unexpected, ref Exception caught, ref RestoreStateMachine machine)
            {
                state = 12;
            }


            /// <summary>
            /// Marks the machine finished with -2 and completes the task with no value.
            /// </summary>
            private static void Complete(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref string projectXml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<OemPeriodDomainIsolationByUser>> awaiter, ref IReadOnlyList<OemPeriodDomainIsolationByUser> packages, ref Exception failure, ref string failureText, ref GetTypeAttrgetCounterSection.dwLowDateTimeMethodBase notice, ref Exception otherFailure, ref string otherText, ref writtenSoFarMultiDomain compatibilityFailure, ref Exception lastFailure, ref string lastText, ref TypeRepresentsComTypeGetPropertySigHelper view, ref Exception unexpected, ref Exception caught, ref RestoreStateMachine machine)
            {
                machine.resumeState = -2;
                machine.builder.SetResult();
                exitKind = 41;
            }


            /// <summary>
            /// Forwards SetStateMachine to the builder so that it records the boxed copy of this
            /// machine.
            /// </summary>
            private static void SetStateMachineCore(ref int state, ref int exitKind, ref int resumeAt, ref RestoreStateMachine machine, IAsyncStateMachine stateMachine)
            {
                machine.builder.SetStateMachine(stateMachine);
                exitKind = 0;
            }


            /// <summary>
            /// Parks at await 1 in the same way as AwaitFirst, storing 1.
            /// </summary>
            private static void AwaitSecond(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref string projectXml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<OemPeriodDomainIsolationByUser>> awaiter, ref IReadOnlyList<OemPeriodDomainIsolationByUser> packages, ref Exception failure, ref string failureText, ref GetTypeAttrgetCounterSection.dwLowDateTimeMethodBase notice, ref Exception otherFailure, ref string otherText, ref writtenSoFarMultiDomain compatibilityFailure, ref Exception lastFailure, ref string lastText, ref TypeRepresentsComTypeGetPropertySigHelper view, ref Exception unexpected, ref Exception caught, ref RestoreStateMachine machine)
            {
                ref RestoreStateMachine self = ref machine;
                int pending = 1;
                int value = pending;
                currentState = value;
                self.resumeState = pending;
                machine.pendingAwaiter = awaiter;
                machine.builder.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exitKind = 45;
                resumeAt = 35;
            }


            /// <summary>
            /// A non-zero currentState gives 0*2+5 = 5. A currentState of 0, set by AwaitFirst,
            /// gives 7.
            /// </summary>
            private static void CheckResumeState(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref string projectXml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<OemPeriodDomainIsolationByUser>> awaiter, ref IReadOnlyList<OemPeriodDomainIsolationByUser> packages, ref Exception failure, ref string failureText, ref GetTypeAttrgetCounterSection.dwLowDateTimeMethodBase notice, ref Exception otherFailure, ref string otherText, ref writtenSoFarMultiDomain compatibilityFailure, ref Exception lastFailure, ref string lastText, ref TypeRepresentsComTypeGetPropertySigHelper view, ref Exception unexpected, ref Exception caught, ref RestoreStateMachine machine)
            {
                int branch;
                if (currentState != 0) branch = 0; else
                {
                    branch = 1;
                }

                int next = branch * 2 + 5;
                state = next;
            }


            /// <summary>
            /// Copies resumeState into currentState for the branches that follow, then goes to 1.
            /// </summary>
            private static void LoadState(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref string projectXml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<OemPeriodDomainIsolationByUser>> awaiter, ref IReadOnlyList<OemPeriodDomainIsolationByUser> packages, ref Exception failure, ref string failureText, ref GetTypeAttrgetCounterSection.dwLowDateTimeMethodBase notice, ref Exception otherFailure, ref string otherText, ref writtenSoFarMultiDomain compatibilityFailure, ref Exception lastFailure, ref string lastText, ref TypeRepresentsComTypeGetPropertySigHelper view, ref Exception unexpected, ref Exception caught, ref RestoreStateMachine machine)
            {
                int value = machine.resumeState;
                currentState = value;
                state = 1;
            }


            /// <summary>
            /// Marks the machine finished with -2 and faults the task with the exception through
            /// SetException.
            /// </summary>
            private static void Fail(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref string projectXml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<OemPeriodDomainIsolationByUser>> awaiter, ref IReadOnlyList<OemPeriodDomainIsolationByUser> packages, ref Exception failure, ref string failureText, ref GetTypeAttrgetCounterSection.dwLowDateTimeMethodBase notice, ref Exception otherFailure, ref string otherText, ref writtenSoFarMultiDomain compatibilityFailure, ref Exception lastFailure, ref string lastText, ref TypeRepresentsComTypeGetPropertySigHelper view, ref Exception unexpected, ref Exception caught, ref RestoreStateMachine machine)
            {
                Exception exception = error;
                caught = exception;
                machine.resumeState = -2;
                machine.builder.SetException(caught);
                exitKind = 45;
                resumeAt = 35;
            }


            /// <summary>
            /// currentState 2, set by AwaitThird, gives 1*2+22 = 24. Any other value gives 22.
            /// </summary>
            private static void CheckThirdResume(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref string projectXml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<OemPeriodDomainIsolationByUser>> awaiter, ref IReadOnlyList<OemPeriodDomainIsolationByUser> packages, ref Exception failure, ref string failureText, ref GetTypeAttrgetCounterSection.dwLowDateTimeMethodBase notice, ref Exception otherFailure, ref string otherText, ref writtenSoFarMultiDomain compatibilityFailure, ref Exception lastFailure, ref string lastText, ref TypeRepresentsComTypeGetPropertySigHelper view, ref Exception unexpected, ref Exception caught, ref RestoreStateMachine machine)
            {
                int next = (currentState == 2 ? 1 : 0) * 2 + 22;
                state = next;
            }


            /// <summary>
            /// Maps the await number to its continuation: 0, 1 and 2 give 36, 37 and 38. Any other
            /// value, for example -1 on a first run, gives 3+36 = 39.
            /// </summary>
            private static void DispatchResume(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref string projectXml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<OemPeriodDomainIsolationByUser>> awaiter, ref IReadOnlyList<OemPeriodDomainIsolationByUser> packages, ref Exception failure, ref string failureText, ref GetTypeAttrgetCounterSection.dwLowDateTimeMethodBase notice, ref Exception otherFailure, ref string otherText, ref writtenSoFarMultiDomain compatibilityFailure, ref Exception lastFailure, ref string lastText, ref TypeRepresentsComTypeGetPropertySigHelper view, ref Exception unexpected, ref Exception caught, ref RestoreStateMachine machine)
            {
                int next = currentState;
                next = next - (next - 3) * (((uint)next > 2u) ? 1 : 0) + 36;
                state = next;
            }


            /// <summary>
            /// currentState 1, set by AwaitSecond, gives 1*2+13 = 15. Any other value gives 13.
            /// </summary>
            private static void CheckSecondResume(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref int currentState, ref object scratch, ref string projectXml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<OemPeriodDomainIsolationByUser>> awaiter, ref IReadOnlyList<OemPeriodDomainIsolationByUser> packages, ref Exception failure, ref string failureText, ref GetTypeAttrgetCounterSection.dwLowDateTimeMethodBase notice, ref Exception otherFailure, ref string otherText, ref writtenSoFarMultiDomain compatibilityFailure, ref Exception lastFailure, ref string lastText, ref TypeRepresentsComTypeGetPropertySigHelper view, ref Exception unexpected, ref Exception caught, ref RestoreStateMachine machine)
            {
                int next = (currentState == 1 ? 1 : 0) * 2 + 13;
                state = next;
            }


            /// <summary>
            /// Runs getRootCodeGroupLiteral once, before this struct's static step methods are
            /// first used.
            /// </summary>
            static RestoreStateMachine() => getRootCodeGroupLiteral();

        }

    }

}
