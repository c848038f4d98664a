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

namespace Microsoft.CodeAnalysis.POLICYNOTIFICATIONPositiveInfinity
{
    internal static partial class PackageReferenceResolver
    {
        /// <summary>
        /// Each method below sets "next" to pick the step that runs after it, or sets "exit" (and
        /// sometimes "handler") to leave a block. The integers form one numbering per method group,
        /// so they must stay in step with the table that dispatches them.
        /// </summary>
        private static nint[] Handlers;

        /// <summary>
        /// Final step of the packages-folder lookup. It returns the folder read from the default
        /// settings once that value was found to be non-blank.
        /// </summary>
        private static string ReturnPackagesFolder(ref int next, ref int exit, ref int handler, ref object boxed, ref string fallback, ref string packagesFolder)
        {
            // The value here has already passed the blank check in LoadGlobalPackagesFolder.
            // Whitespace-only folders go to ReturnFallback instead.
            string result = packagesFolder;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Cleanup for the key/value pair loop. The enumerator is disposed on every way out of the
        /// loop, including when an exception is thrown.
        /// </summary>
        private static void DisposePairs(ref int next, ref int exit, ref int handler, Exception exception, ref object boxed, ref string name, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            // "pairs" is known to be non-null here, because CheckPairsAssigned sends a null
            // enumerator to a different step.
            pairs.Dispose();
            exit = 1;
        }

        /// <summary>
        /// Builds the reference map when no base directory is taken from the project path. The map
        /// and the element list are set up the same way as in StartCollectExternalFiles, but
        /// baseDirectory is not assigned here.
        /// </summary>
        private static IReadOnlyDictionary<string, string> CollectExternalFiles(ref int next, ref int exit, ref int handler, Exception exception, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement pathElement, ref string path, ref string resolvedPath, string projectPath, XDocument document, bool requireExisting)
        {
            // Keys are compared with OrdinalIgnoreCase. Two elements whose keys differ only in
            // case therefore end up as one entry, and the later element wins because
            // StoreReference uses the indexer.
            Dictionary<string, string> dictionary = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            references = dictionary;
            // ToList takes a snapshot of the matching elements before the loop starts, so the loop
            // is not affected if the document changes while it runs.
            List<XElement>.Enumerator enumerator = document.Descendants()
                .Where(Closures.ExternalFilePredicate ?? (Closures.ExternalFilePredicate = Closures.Instance.getInheritedObjectAceTypeGREGORIANMEFRENCH))
                .ToList()
                .GetEnumerator();
            elements = enumerator;
            // Step 4 is where the element loop is entered.
            next = 4;
            return null;
        }

        /// <summary>
        /// Decides whether the project file is on disk. If it exists the next step is 2 (2 + 0); if
        /// it is missing the next step is 3 (1 + 2).
        /// </summary>
        private static IReadOnlyDictionary<string, string> CheckProjectFileExists(ref int next, ref int exit, ref int handler, Exception exception, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement pathElement, ref string path, ref string resolvedPath, string projectPath, XDocument document, bool requireExisting)
        {
            // Worked example: when the file exists, 0 * 1 + 2 = 2. When it is missing, 1 * 1 + 2 =
            // 3.
            next = (File.Exists(projectPath) ? 0 : 1) * 1 + 2;
            return null;
        }

        /// <summary>
        /// Builds the path &lt;cache root&gt;/&lt;id&gt;/&lt;version&gt; with both the id and the
        /// version in lower case. This matches the lower-case folder names of the NuGet v3 global
        /// packages layout, so "Foo" "1.0.0-Beta" is looked up as "foo/1.0.0-beta".
        /// </summary>
        private static string LocatePackageDirectory(ref int next, ref int exit, ref int handler, ref string packageDirectory, string packageId, string version)
        {
            string text = Path.Combine(PackageReferenceResolver.HeadersCharUnknownLow(), packageId.ToLowerInvariant(), version.ToLowerInvariant());
            packageDirectory = text;
            // If the folder exists the next step is 36, which returns the path. If it does not
            // exist the next step is 35, which returns null.
            next = (Directory.Exists(packageDirectory) ? 1 : 0) * 1 + 35;
            return null;
        }

        /// <summary>
        /// One turn of the directory loop: it reads the current candidate directory and checks
        /// whether it is on disk.
        /// </summary>
        private static IReadOnlyList<string> TakeNextDirectory(ref int next, ref int exit, ref int handler, Exception exception, ref string packageDirectory, ref List<string> libraries, ref List<string> directories, ref object boxed, ref string libraryDirectory, ref string searchDirectory, ref List<string> extras, ref IEnumerator<string> directoryEnumerator, ref string directory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> extraLibraries, string targetFramework)
        {
            directory = directoryEnumerator.Current;
            // An existing directory goes to step 50 and a missing one to step 51. A missing folder
            // therefore never stops the loop; it is simply handled by the other branch.
            next = (Directory.Exists(directory) ? 0 : 1) * 1 + 50;
            return null;
        }

        /// <summary>
        /// Disposes the List enumerator when the element loop ends, and then leaves by exit 23.
        /// </summary>
        private static IReadOnlyDictionary<string, string> DisposeElements(ref int next, ref int exit, ref int handler, Exception exception, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement pathElement, ref string path, ref string resolvedPath, string projectPath, XDocument document, bool requireExisting)
        {
            elements.Dispose();
            exit = 23;
            return null;
        }

        /// <summary>
        /// Leaves the pair block without disposing anything. This path is taken when there is no
        /// enumerator to release.
        /// </summary>
        private static void LeavePairs(ref int next, ref int exit, ref int handler, Exception exception, ref object boxed, ref string name, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            exit = 1;
        }

        /// <summary>
        /// If the resolved file exists the next step is 16; otherwise it is 15. This check only
        /// runs when requireExisting is true, because CheckRequireExisting skips it when the flag
        /// is false.
        /// </summary>
        private static IReadOnlyDictionary<string, string> CheckResolvedFileExists(ref int next, ref int exit, ref int handler, Exception exception, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement pathElement, ref string path, ref string resolvedPath, string projectPath, XDocument document, bool requireExisting)
        {
            next = (File.Exists(resolvedPath) ? 1 : 0) * 1 + 15;
            return null;
        }

        /// <summary>
        /// Returns the first entry picked from the framework list after it passed the empty check
        /// in PickFramework.
        /// </summary>
        private static string ReturnFramework(ref int next, ref int exit, ref int handler, ref string explicitFramework, ref string frameworkList, ref string framework, XDocument document)
        {
            string result = framework;
            exit = 0;
            return result;
        }

        /// <summary>
        /// A non-null base directory goes to step 12 and a null one to step 13. This decides
        /// whether relative paths can be combined with a directory at all.
        /// </summary>
        private static IReadOnlyDictionary<string, string> CheckBaseDirectory(ref int next, ref int exit, ref int handler, Exception exception, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement pathElement, ref string path, ref string resolvedPath, string projectPath, XDocument document, bool requireExisting)
        {
            next = ((baseDirectory != null) ? 0 : 1) * 1 + 12;
            return null;
        }

        /// <summary>
        /// Collects the (id, version) pairs from the matching elements. Pairs rejected by the
        /// filter are dropped, and repeats are removed.
        /// </summary>
        private static IReadOnlyList<ValueTuple<string, string>> ReadPackageReferences(ref int next, ref int exit, ref int handler, XDocument document)
        {
            // Distinct compares the tuples with the default string equality, which is
            // case-sensitive. As a result, "Foo" and "foo" at the same version are both kept and
            // both resolved.
            List<ValueTuple<string, string>> result = document.Descendants()
                .Where(Closures.PackageReferencePredicate ?? (Closures.PackageReferencePredicate = Closures.Instance.KeyedCollectionActivationServices))
                .Select(Closures.PackageReferenceSelector ?? (Closures.PackageReferenceSelector = Closures.Instance.DiscretionaryAclCompareInfo))
                .Where(Closures.PackageReferenceFilter ?? (Closures.PackageReferenceFilter = Closures.Instance.IWindowClassEntryHeaders))
                .Distinct()
                .ToList();
            exit = 0;
            return result;
        }

        /// <summary>
        /// requireExisting true leads to step 14 and false to step 16 (1 * 2 + 14), so the
        /// file-existence check is skipped when the flag is false.
        /// </summary>
        private static IReadOnlyDictionary<string, string> CheckRequireExisting(ref int next, ref int exit, ref int handler, Exception exception, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement pathElement, ref string path, ref string resolvedPath, string projectPath, XDocument document, bool requireExisting)
        {
            next = (requireExisting ? 0 : 1) * 2 + 14;
            return null;
        }

        /// <summary>
        /// Advances the element loop. A further element goes to step 5 (18 - 13), and the end of
        /// the list goes to step 18.
        /// </summary>
        private static IReadOnlyDictionary<string, string> MoveToNextElement(ref int next, ref int exit, ref int handler, Exception exception, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement pathElement, ref string path, ref string resolvedPath, string projectPath, XDocument document, bool requireExisting)
        {
            // Worked example: when MoveNext is true, 1 * -13 + 18 = 5. When it is false, 0 * -13 +
            // 18 = 18.
            next = (elements.MoveNext() ? 1 : 0) * -13 + 18;
            return null;
        }

        /// <summary>
        /// Normal exit from the pair block, reached after the enumerator has been handled.
        /// </summary>
        private static void FinishPairs(ref int next, ref int exit, ref int handler, Exception exception, ref object boxed, ref string name, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            exit = 0;
        }

        /// <summary>
        /// Sets up the per-package lookup by creating empty library and directory lists. The lists
        /// are created before the existence check, so every later branch finds them non-null.
        /// </summary>
        private static IReadOnlyList<string> PreparePackageDirectory(ref int next, ref int exit, ref int handler, Exception exception, ref string packageDirectory, ref List<string> libraries, ref List<string> directories, ref object boxed, ref string libraryDirectory, ref string searchDirectory, ref List<string> extras, ref IEnumerator<string> directoryEnumerator, ref string directory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> extraLibraries, string targetFramework)
        {
            // Uses the same lower-case id and version layout as LocatePackageDirectory, so both
            // methods agree on which folder a package lives in.
            string text = Path.Combine(packagesRoot, packageId.ToLowerInvariant(), version.ToLowerInvariant());
            packageDirectory = text;
            List<string> list = new List<string>();
            libraries = list;
            List<string> list2 = new List<string>();
            directories = list2;
            // An existing package folder goes to step 41 and a missing one to step 40. On the
            // missing path, ReturnEmpty gives back empty arrays rather than null.
            next = (Directory.Exists(packageDirectory) ? 1 : 0) * 1 + 40;
            return null;
        }

        /// <summary>
        /// Returns null when neither an explicit framework nor a usable framework list was found.
        /// Callers must expect a null framework.
        /// </summary>
        private static string ReturnNoFramework(ref int next, ref int exit, ref int handler, ref string explicitFramework, ref string frameworkList, ref string framework, XDocument document)
        {
            exit = 0;
            return null;
        }

        /// <summary>
        /// Starts the download routine. Its fields are filled first and its state is set to -1
        /// (running) before Start runs it synchronously up to the first await that does not
        /// complete straight away.
        /// </summary>
        private static Task StartDownloadPackage(ref int next, ref int exit, ref int handler, ref PackageReferenceResolver.DownloadPackageStateMachine stateMachine, string packageId, string version, string packagesDirectory, string source, CancellationToken cancellationToken)
        {
            stateMachine.Builder = AsyncTaskMethodBuilder.Create();
            stateMachine.PackageId = packageId;
            stateMachine.Version = version;
            stateMachine.PackagesDirectory = packagesDirectory;
            stateMachine.Source = source;
            stateMachine.CancellationToken = cancellationToken;
            // State -1 means "running, not suspended". The resume dispatch relies on this value to
            // take the fresh-start branch.
            stateMachine.State = -1;
            // The state machine is passed by ref. The builder boxes it only at the first await
            // that has to wait, so any fields set after this line would not reach that boxed copy.
            stateMachine.Builder.Start<PackageReferenceResolver.DownloadPackageStateMachine>(ref stateMachine);
            Task task = stateMachine.Builder.Task;
            exit = 0;
            return task;
        }

        /// <summary>
        /// An empty or null target framework goes to step 43 and a set one to step 42.
        /// </summary>
        private static IReadOnlyList<string> CheckTargetFramework(ref int next, ref int exit, ref int handler, Exception exception, ref string packageDirectory, ref List<string> libraries, ref List<string> directories, ref object boxed, ref string libraryDirectory, ref string searchDirectory, ref List<string> extras, ref IEnumerator<string> directoryEnumerator, ref string directory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> extraLibraries, string targetFramework)
        {
            next = (string.IsNullOrEmpty(targetFramework) ? 1 : 0) * 1 + 42;
            return null;
        }

        /// <summary>
        /// A non-null pair enumerator goes to step 66, which disposes it. A null one goes to step
        /// 67, so Dispose is never called on null.
        /// </summary>
        private static void CheckPairsAssigned(ref int next, ref int exit, ref int handler, Exception exception, ref object boxed, ref string name, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            next = ((pairs != null) ? 0 : 1) * 1 + 66;
        }

        /// <summary>
        /// Writes the resolved path under its key, then moves to the next element in the same step.
        /// </summary>
        private static IReadOnlyDictionary<string, string> StoreReference(ref int next, ref int exit, ref int handler, Exception exception, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement pathElement, ref string path, ref string resolvedPath, string projectPath, XDocument document, bool requireExisting)
        {
            // The indexer overwrites an existing entry, so the last element with a given key
            // (ignoring case) decides the stored path.
            references[key] = resolvedPath;
            // Worked example: when another element exists, 1 * -13 + 18 = 5. At the end of the
            // list, 0 * -13 + 18 = 18.
            next = (elements.MoveNext() ? 1 : 0) * -13 + 18;
            return null;
        }

        /// <summary>
        /// Sends control straight to step 17. This skips the current element without storing
        /// anything for it.
        /// </summary>
        private static IReadOnlyDictionary<string, string> GoToEnd(ref int next, ref int exit, ref int handler, Exception exception, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement pathElement, ref string path, ref string resolvedPath, string projectPath, XDocument document, bool requireExisting)
        {
            next = 17;
            return null;
        }

        /// <summary>
        /// Disposes the Distinct enumerator when the directory loop ends, then leaves by exit 1.
        /// </summary>
        private static IReadOnlyList<string> DisposeDirectories(ref int next, ref int exit, ref int handler, Exception exception, ref string packageDirectory, ref List<string> libraries, ref List<string> directories, ref object boxed, ref string libraryDirectory, ref string searchDirectory, ref List<string> extras, ref IEnumerator<string> directoryEnumerator, ref string directory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> extraLibraries, string targetFramework)
        {
            directoryEnumerator.Dispose();
            exit = 1;
            return null;
        }

        /// <summary>
        /// Reads the framework list text from the first matching element. A missing element gives
        /// null, because of the null-conditional Value access.
        /// </summary>
        private static string ReadFrameworkList(ref int next, ref int exit, ref int handler, ref string explicitFramework, ref string frameworkList, ref string framework, XDocument document)
        {
            string text = document.Descendants()
                .FirstOrDefault(Closures.FrameworkListPredicate ?? (Closures.FrameworkListPredicate = Closures.Instance.MuiResourceIdLookupMapCountModifiers))?.Value;
            frameworkList = text;
            // A blank or null list goes to step 27 (1 * 2 + 25) and a non-blank one to step 25.
            next = (string.IsNullOrWhiteSpace(frameworkList) ? 1 : 0) * 2 + 25;
            return null;
        }

        /// <summary>
        /// Leaves the pair block through handler 68, so the cleanup step runs before control
        /// continues.
        /// </summary>
        private static void LeaveWithHandler(ref int next, ref int exit, ref int handler, Exception exception, ref object boxed, ref string name, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            exit = 6;
            handler = 68;
        }

        /// <summary>
        /// Result for a package whose lower-case folder is not present. Callers receive null, not
        /// an empty string.
        /// </summary>
        private static string ReturnNoDirectory(ref int next, ref int exit, ref int handler, ref string packageDirectory, string packageId, string version)
        {
            exit = 0;
            return null;
        }

        /// <summary>
        /// Reads the global packages folder from the default settings. Passing null as the root
        /// makes the settings loader start from its default locations.
        /// </summary>
        private static string LoadGlobalPackagesFolder(ref int next, ref int exit, ref int handler, ref object boxed, ref string fallback, ref string packagesFolder)
        {
            string text = SettingsUtility.GetGlobalPackagesFolder(Settings.LoadDefaultSettings((string)null));
            packagesFolder = text;
            // A blank or null folder goes to step 33, which returns the fallback value. A usable
            // folder goes to step 32.
            next = (string.IsNullOrWhiteSpace(packagesFolder) ? 1 : 0) * 1 + 32;
            return null;
        }

        /// <summary>
        /// Finds the first child element matching the path predicate. Only direct children are
        /// searched, not deeper descendants.
        /// </summary>
        private static IReadOnlyDictionary<string, string> FindPathElement(ref int next, ref int exit, ref int handler, Exception exception, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement pathElement, ref string path, ref string resolvedPath, string projectPath, XDocument document, bool requireExisting)
        {
            XElement xelement = element.Elements()
                .FirstOrDefault(Closures.PathElementPredicate ?? (Closures.PathElementPredicate = Closures.Instance.VerboseGetArgName));
            pathElement = xelement;
            // A found element goes to step 7 and a missing one to step 17 (1 * 10 + 7), so an
            // element with no path child is skipped.
            next = ((pathElement != null) ? 0 : 1) * 10 + 7;
            return null;
        }

        /// <summary>
        /// Returns the fallback used when the settings give no packages folder.
        /// </summary>
        private static string ReturnFallback(ref int next, ref int exit, ref int handler, ref object boxed, ref string fallback, ref string packagesFolder)
        {
            string result = fallback;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Reads an explicit framework and trims it. Missing elements and missing values both give
        /// null, so the next check treats them like an empty value.
        /// </summary>
        private static string ReadExplicitFramework(ref int next, ref int exit, ref int handler, ref string explicitFramework, ref string frameworkList, ref string framework, XDocument document)
        {
            string text = document.Descendants()
                .FirstOrDefault(Closures.ExplicitFrameworkPredicate ?? (Closures.ExplicitFrameworkPredicate = Closures.Instance.AdministratorAssemblySupplied))?.Value?.Trim();
            explicitFramework = text;
            // An empty value goes to step 24 (1 * 1 + 23), which reads the framework list instead.
            // A non-empty value goes to step 23 and is returned as is.
            next = (string.IsNullOrEmpty(explicitFramework) ? 1 : 0) * 1 + 23;
            return null;
        }

        /// <summary>
        /// Answers only whether the lower-case folder &lt;root&gt;/&lt;id&gt;/&lt;version&gt;
        /// exists. It neither downloads nor creates anything.
        /// </summary>
        private static bool PackageDirectoryExists(ref int next, ref int exit, ref int handler, string packagesRoot, string packageId, string version)
        {
            bool exists = Directory.Exists(Path.Combine(packagesRoot, packageId.ToLowerInvariant(), version.ToLowerInvariant()));
            exit = 0;
            return exists;
        }

        /// <summary>
        /// A non-null directory enumerator goes to step 54 and is disposed; a null one goes to step
        /// 55.
        /// </summary>
        private static IReadOnlyList<string> CheckDirectoriesAssigned(ref int next, ref int exit, ref int handler, Exception exception, ref string packageDirectory, ref List<string> libraries, ref List<string> directories, ref object boxed, ref string libraryDirectory, ref string searchDirectory, ref List<string> extras, ref IEnumerator<string> directoryEnumerator, ref string directory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> extraLibraries, string targetFramework)
        {
            next = ((directoryEnumerator != null) ? 0 : 1) * 1 + 54;
            return null;
        }

        /// <summary>
        /// An explicit framework takes priority over the framework list, because the list is read
        /// only when this value is empty.
        /// </summary>
        private static string ReturnExplicitFramework(ref int next, ref int exit, ref int handler, ref string explicitFramework, ref string frameworkList, ref string framework, XDocument document)
        {
            string text = explicitFramework;
            exit = 0;
            return text;
        }

        /// <summary>
        /// Uses projectPath itself as the base. An empty or null path goes to step 3 (1 * 2 + 1)
        /// and a non-empty one to step 1.
        /// </summary>
        private static IReadOnlyDictionary<string, string> StoreProjectPath(ref int next, ref int exit, ref int handler, Exception exception, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement pathElement, ref string path, ref string resolvedPath, string projectPath, XDocument document, bool requireExisting)
        {
            baseDirectory = string.IsNullOrEmpty(projectPath) ? null : projectPath;
            next = (string.IsNullOrEmpty(projectPath) ? 1 : 0) * 2 + 1;
            return null;
        }

        /// <summary>
        /// Leaves the element loop through handler 20, so the enumerator is disposed even on the
        /// normal exit.
        /// </summary>
        private static IReadOnlyDictionary<string, string> LeaveToCleanup(ref int next, ref int exit, ref int handler, Exception exception, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement pathElement, ref string path, ref string resolvedPath, string projectPath, XDocument document, bool requireExisting)
        {
            exit = 25;
            handler = 20;
            return null;
        }

        /// <summary>
        /// Returns the library paths with repeats removed. The extra libraries are reported through
        /// the out value, also without repeats.
        /// </summary>
        private static IReadOnlyList<string> ReturnLibraries(ref int next, ref int exit, ref int handler, Exception exception, ref string packageDirectory, ref List<string> libraries, ref List<string> directories, ref object boxed, ref string libraryDirectory, ref string searchDirectory, ref List<string> extras, ref IEnumerator<string> directoryEnumerator, ref string directory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> extraLibraries, string targetFramework)
        {
            // The extras are handed back as an array copy, so later changes to the list do not
            // reach the caller.
            extraLibraries = extras.Distinct<string>().ToArray<string>();
            string[] result = libraries.Distinct<string>().ToArray<string>();
            exit = 0;
            return result;
        }

        /// <summary>
        /// Adds every subdirectory of the search directory to the candidate list, then starts the
        /// loop over the candidates without repeats.
        /// </summary>
        private static IReadOnlyList<string> ListVersionDirectories(ref int next, ref int exit, ref int handler, Exception exception, ref string packageDirectory, ref List<string> libraries, ref List<string> directories, ref object boxed, ref string libraryDirectory, ref string searchDirectory, ref List<string> extras, ref IEnumerator<string> directoryEnumerator, ref string directory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> extraLibraries, string targetFramework)
        {
            // Directory.GetDirectories throws when the search directory does not exist, so this
            // step may only run on paths already known to exist.
            directories.AddRange(Directory.GetDirectories(searchDirectory));
            List<string> list = new List<string>();
            extras = list;
            // Distinct removes exact repeats. Paths that differ only in case are still treated as
            // different candidates.
            IEnumerator<string> enumerator = directories.Distinct<string>().GetEnumerator();
            directoryEnumerator = enumerator;
            // Step 48 is where the directory loop is entered.
            next = 48;
            return null;
        }

        /// <summary>
        /// Leaves the directory loop through handler 56, so the enumerator is disposed before the
        /// result is returned.
        /// </summary>
        private static IReadOnlyList<string> LeaveDirectoryLoop(ref int next, ref int exit, ref int handler, Exception exception, ref string packageDirectory, ref List<string> libraries, ref List<string> directories, ref object boxed, ref string libraryDirectory, ref string searchDirectory, ref List<string> extras, ref IEnumerator<string> directoryEnumerator, ref string directory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> extraLibraries, string targetFramework)
        {
            exit = 5;
            handler = 56;
            return null;
        }

        /// <summary>
        /// Result for a package folder that is missing: both lists are empty, never null. The
        /// resolve loop treats a count of 0 as a missing package.
        /// </summary>
        private static IReadOnlyList<string> ReturnEmpty(ref int next, ref int exit, ref int handler, Exception exception, ref string packageDirectory, ref List<string> libraries, ref List<string> directories, ref object boxed, ref string libraryDirectory, ref string searchDirectory, ref List<string> extras, ref IEnumerator<string> directoryEnumerator, ref string directory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> extraLibraries, string targetFramework)
        {
            extraLibraries = Array.Empty<string>();
            string[] result = Array.Empty<string>();
            exit = 0;
            return result;
        }

        /// <summary>
        /// A further directory goes to step 49 (52 - 3), and the end of the loop goes to step 52.
        /// </summary>
        private static IReadOnlyList<string> MoveToNextDirectory(ref int next, ref int exit, ref int handler, Exception exception, ref string packageDirectory, ref List<string> libraries, ref List<string> directories, ref object boxed, ref string libraryDirectory, ref string searchDirectory, ref List<string> extras, ref IEnumerator<string> directoryEnumerator, ref string directory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> extraLibraries, string targetFramework)
        {
            // Worked example: when MoveNext is true, 1 * -3 + 52 = 49. When it is false, 0 * -3 +
            // 52 = 52.
            next = (directoryEnumerator.MoveNext() ? 1 : 0) * -3 + 52;
            return null;
        }

        /// <summary>
        /// Starts the directory loop without scanning any subdirectories. Only the directories
        /// already in the list are visited.
        /// </summary>
        private static IReadOnlyList<string> StartDirectoryLoop(ref int next, ref int exit, ref int handler, Exception exception, ref string packageDirectory, ref List<string> libraries, ref List<string> directories, ref object boxed, ref string libraryDirectory, ref string searchDirectory, ref List<string> extras, ref IEnumerator<string> directoryEnumerator, ref string directory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> extraLibraries, string targetFramework)
        {
            List<string> list = new List<string>();
            extras = list;
            IEnumerator<string> enumerator = directories.Distinct<string>().GetEnumerator();
            directoryEnumerator = enumerator;
            next = 48;
            return null;
        }

        /// <summary>
        /// Hands back the collected map and leaves through exit 21.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReturnReferences(ref int next, ref int exit, ref int handler, Exception exception, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement pathElement, ref string path, ref string resolvedPath, string projectPath, XDocument document, bool requireExisting)
        {
            Dictionary<string, string> dictionary = references;
            exit = 21;
            return dictionary;
        }

        /// <summary>
        /// Starts the top-level routine with state -1 and returns its task. Any failure is reported
        /// through that task, not thrown here.
        /// </summary>
        private static Task StartRun(ref int next, ref int exit, ref int handler, ref PackageReferenceResolver.ProcessStateMachine stateMachine)
        {
            stateMachine.Builder = AsyncTaskMethodBuilder.Create();
            stateMachine.State = -1;
            stateMachine.Builder.Start<PackageReferenceResolver.ProcessStateMachine>(ref stateMachine);
            Task task = stateMachine.Builder.Task;
            exit = 0;
            return task;
        }

        /// <summary>
        /// Splits the list on ';' with empty entries dropped, maps each entry and takes the first.
        /// For example "a;;b" gives the mapped "a".
        /// </summary>
        private static string PickFramework(ref int next, ref int exit, ref int handler, ref string explicitFramework, ref string frameworkList, ref string framework, XDocument document)
        {
            string text = frameworkList.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(Closures.FrameworkSelector ?? (Closures.FrameworkSelector = Closures.Instance.LastImmediateValueManifestRunner))
                .FirstOrDefault<string>();
            framework = text;
            // An empty or null result goes to step 27 (the null return) and anything else to step
            // 26.
            next = (string.IsNullOrEmpty(framework) ? 1 : 0) * 1 + 26;
            return null;
        }

        /// <summary>
        /// Trims the path text. A blank path goes to step 17 (1 * 9 + 8), which skips the element,
        /// and a non-blank one goes to step 8.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReadPath(ref int next, ref int exit, ref int handler, Exception exception, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement pathElement, ref string path, ref string resolvedPath, string projectPath, XDocument document, bool requireExisting)
        {
            string text = pathElement.Value?.Trim();
            path = text;
            next = (string.IsNullOrWhiteSpace(path) ? 1 : 0) * 9 + 8;
            return null;
        }

        /// <summary>
        /// Returns the package folder once it has been found to exist.
        /// </summary>
        private static string ReturnPackageDirectory(ref int next, ref int exit, ref int handler, ref string packageDirectory, string packageId, string version)
        {
            string result = packageDirectory;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Leaves the directory block through exit 1 without returning a value from this step.
        /// </summary>
        private static IReadOnlyList<string> LeaveWithResult(ref int next, ref int exit, ref int handler, Exception exception, ref string packageDirectory, ref List<string> libraries, ref List<string> directories, ref object boxed, ref string libraryDirectory, ref string searchDirectory, ref List<string> extras, ref IEnumerator<string> directoryEnumerator, ref string directory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> extraLibraries, string targetFramework)
        {
            exit = 1;
            return null;
        }

        /// <summary>
        /// A further pair goes to step 62 (64 - 2) and the end of the loop to step 64.
        /// </summary>
        private static void MoveToNextPair(ref int next, ref int exit, ref int handler, Exception exception, ref object boxed, ref string name, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            next = (pairs.MoveNext() ? 1 : 0) * -2 + 64;
        }

        /// <summary>
        /// Step 63 is where the pair loop is entered.
        /// </summary>
        private static void GoToPairLoop(ref int next, ref int exit, ref int handler, Exception exception, ref object boxed, ref string name, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            next = 63;
        }

        /// <summary>
        /// Starts package resolution. Its inputs are copied into the state machine before Start,
        /// and the result list is delivered only through the returned task.
        /// </summary>
        private static Task<IReadOnlyList<enableWorkerTrackinggetDynamicMethod>> StartResolvePackages(ref int next, ref int exit, ref int handler, ref PackageReferenceResolver.ResolvePackagesStateMachine stateMachine, string projectXml, string targetFramework, string source, CancellationToken cancellationToken)
        {
            stateMachine.Builder = AsyncTaskMethodBuilder<IReadOnlyList<enableWorkerTrackinggetDynamicMethod>>.Create();
            stateMachine.ProjectXml = projectXml;
            stateMachine.TargetFramework = targetFramework;
            stateMachine.Source = source;
            stateMachine.CancellationToken = cancellationToken;
            stateMachine.State = -1;
            stateMachine.Builder.Start<PackageReferenceResolver.ResolvePackagesStateMachine>(ref stateMachine);
            Task<IReadOnlyList<enableWorkerTrackinggetDynamicMethod>> task = stateMachine.Builder.Task;
            exit = 0;
            return task;
        }

        /// <summary>
        /// Goes to step 10 only when there is no base directory and existing files are required;
        /// every other case goes to step 11.
        /// </summary>
        private static IReadOnlyDictionary<string, string> CheckMissingBaseDirectory(ref int next, ref int exit, ref int handler, Exception exception, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement pathElement, ref string path, ref string resolvedPath, string projectPath, XDocument document, bool requireExisting)
        {
            // The non-short-circuit & evaluates both sides. With booleans this gives the same
            // result as &&.
            next = ((baseDirectory == null & requireExisting) ? 0 : 1) * 1 + 10;
            return null;
        }

        /// <summary>
        /// Takes the path as it stands first. A rooted path goes to step 13 and keeps this value; a
        /// relative path goes to step 9.
        /// </summary>
        private static IReadOnlyDictionary<string, string> CheckRootedPath(ref int next, ref int exit, ref int handler, Exception exception, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement pathElement, ref string path, ref string resolvedPath, string projectPath, XDocument document, bool requireExisting)
        {
            string result = path;
            resolvedPath = result;
            // Worked example: for a rooted path, 1 * 4 + 9 = 13. For a relative path, 0 * 4 + 9 =
            // 9.
            next = (Path.IsPathRooted(path) ? 1 : 0) * 4 + 9;
            return null;
        }

        /// <summary>
        /// Uses the directory of projectPath as the base for relative paths. Path.GetDirectoryName
        /// returns null for a root path or a null path, which later sends control to the null-base
        /// branch.
        /// </summary>
        private static IReadOnlyDictionary<string, string> StartCollectExternalFiles(ref int next, ref int exit, ref int handler, Exception exception, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement pathElement, ref string path, ref string resolvedPath, string projectPath, XDocument document, bool requireExisting)
        {
            string directoryName = Path.GetDirectoryName(projectPath);
            baseDirectory = directoryName;
            Dictionary<string, string> dictionary = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            references = dictionary;
            List<XElement>.Enumerator enumerator = document.Descendants()
                .Where(Closures.ExternalFilePredicate ?? (Closures.ExternalFilePredicate = Closures.Instance.getInheritedObjectAceTypeGREGORIANMEFRENCH))
                .ToList()
                .GetEnumerator();
            elements = enumerator;
            next = 4;
            return null;
        }

        /// <summary>
        /// Sends control to step 51, the branch used when a candidate directory does not exist.
        /// </summary>
        private static IReadOnlyList<string> GoToDirectoryLoop(ref int next, ref int exit, ref int handler, Exception exception, ref string packageDirectory, ref List<string> libraries, ref List<string> directories, ref object boxed, ref string libraryDirectory, ref string searchDirectory, ref List<string> extras, ref IEnumerator<string> directoryEnumerator, ref string directory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> extraLibraries, string targetFramework)
        {
            next = 51;
            return null;
        }

        /// <summary>
        /// The static constructor runs its setup before any member of the class is used.
        /// </summary>
        static PackageReferenceResolver()
        {
            PackageReferenceResolver.DefaultDependencyAttributeWdiContext();
        }

        [Serializable]
        private sealed partial class Closures
        {
            /// <summary>
            /// Shared instance whose methods back the cached delegates below. The delegates are
            /// created lazily with ??, so two threads may each build one; both copies behave the
            /// same.
            /// </summary>
            public static PackageReferenceResolver.Closures Instance = new PackageReferenceResolver.Closures();

            public static Func<XElement, bool> ExternalFilePredicate;

            public static Func<XElement, bool> PathElementPredicate;

            public static Func<XElement, bool> ExplicitFrameworkPredicate;

            public static Func<XElement, bool> FrameworkListPredicate;

            public static Func<string, string> FrameworkSelector;

            public static Func<XElement, bool> PackageReferencePredicate;

            public static Func<XElement, bool> AlternatePredicate;

            public static Func<XElement, ValueTuple<string, string>> PackageReferenceSelector;

            public static Func<ValueTuple<string, string>, bool> PackageReferenceFilter;

            private static nint[] Handlers;

            /// <summary>
            /// Trims one framework list entry. A null entry would throw, but Split never yields
            /// null entries.
            /// </summary>
            private static string TrimValue(ref int next, ref int exit, ref int handler, string value)
            {
                string result = value.Trim();
                exit = 0;
                return result;
            }

            /// <summary>
            /// Returns the default tuple (null, null). HasVersion later filters out such a tuple
            /// because its version is null.
            /// </summary>
            private static ValueTuple<string, string> ResetReference(ref int next, ref int exit, ref int handler, ref object boxed, ref string packageId, ref ValueTuple<string, string> reference, ref string name, ref string version, XElement element)
            {
                reference = default(ValueTuple<string, string>);
                ValueTuple<string, string> result = reference;
                exit = 0;
                return result;
            }

            /// <summary>
            /// Keeps only references whose version is not null. Package ids with no version are
            /// dropped before any lookup.
            /// </summary>
            private static bool HasVersion(ref int next, ref int exit, ref int handler, ref ValueTuple<string, string> item, ValueTuple<string, string> candidate)
            {
                bool result = candidate.Item2 != null;
                exit = 0;
                return result;
            }

            /// <summary>
            /// Stores the candidate. A non-null id goes to step 16 and a null id to step 15.
            /// </summary>
            private static bool CheckPackageId(ref int next, ref int exit, ref int handler, ref ValueTuple<string, string> item, ValueTuple<string, string> candidate)
            {
                ValueTuple<string, string> valueTuple = candidate;
                item = valueTuple;
                next = ((item.Item1 != null) ? 1 : 0) * 1 + 15;
                return default(bool);
            }

            private static ValueTuple<string, string> ResetReferenceDefault(ref int next, ref int exit, ref int handler, ref object boxed, ref string packageId, ref ValueTuple<string, string> reference, ref string name, ref string version, XElement element)
            {
                reference = default(ValueTuple<string, string>);
                ValueTuple<string, string> result = reference;
                exit = 0;
                return result;
            }

            /// <summary>
            /// Accepts the candidate without any further check.
            /// </summary>
            private static bool AcceptReference(ref int next, ref int exit, ref int handler, ref ValueTuple<string, string> item, ValueTuple<string, string> candidate)
            {
                exit = 0;
                return true;
            }

            /// <summary>
            /// Recreates the shared instance and leaves through exit 2.
            /// </summary>
            private static void CreateInstance(ref int next, ref int exit, ref int handler)
            {
                Instance = new PackageReferenceResolver.Closures();
                exit = 2;
            }

            /// <summary>
            /// Builds the (id, version) pair in that order. Item1 is the id and Item2 the version
            /// everywhere else in this class.
            /// </summary>
            private static ValueTuple<string, string> CreateReference(ref int next, ref int exit, ref int handler, ref object boxed, ref string packageId, ref ValueTuple<string, string> reference, ref string name, ref string version, XElement element)
            {
                ValueTuple<string, string> result = new ValueTuple<string, string>(packageId, version);
                exit = 0;
                return result;
            }
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct ResolvePackagesStateMachine : IAsyncStateMachine
        {
            public int State;

            public AsyncTaskMethodBuilder<IReadOnlyList<enableWorkerTrackinggetDynamicMethod>> Builder;

            public string ProjectXml;

            public string TargetFramework;

            public string Source;

            public CancellationToken CancellationToken;

            private string packagesFolder;

            private string framework;

            private List<enableWorkerTrackinggetDynamicMethod> packages;

            private IEnumerator<ValueTuple<string, string>> referenceEnumerator;

            private string packageId;

            private string version;

            private TaskAwaiter pendingDownload;

            private static nint[] Handlers;

            /// <summary>
            /// Reads the next reference. If its folder already exists in the cache the next step is
            /// 11, which skips the download; otherwise it is 7.
            /// </summary>
            private static void TakeReference(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extraLibraries, ref IReadOnlyList<string> libraries, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> result, ref Exception error, ref ResolvePackagesStateMachine machine)
            {
                reference = machine.referenceEnumerator.Current;
                machine.packageId = reference.Item1;
                machine.version = reference.Item2;
                // Worked example: when the folder exists, 1 * 4 + 7 = 11. When it is missing, 0 *
                // 4 + 7 = 7.
                next = (PackageReferenceResolver.CurrencyGroupSizesSecurityRuntime(machine.packageId, machine.version, machine.packagesFolder) ? 1 : 0) * 4 + 7;
            }

            /// <summary>
            /// A non-null enumerator goes to step 18 and is disposed; a null one goes to step 19.
            /// </summary>
            private static void CheckEnumeratorAssigned(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extraLibraries, ref IReadOnlyList<string> libraries, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> result, ref Exception error, ref ResolvePackagesStateMachine machine)
            {
                next = ((machine.referenceEnumerator != null) ? 0 : 1) * 1 + 18;
            }

            /// <summary>
            /// Resumes after a download that had to wait. The stored awaiter is copied out and the
            /// field is cleared before GetResult.
            /// </summary>
            private static void ResumeAfterDownload(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extraLibraries, ref IReadOnlyList<string> libraries, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> result, ref Exception error, ref ResolvePackagesStateMachine machine)
            {
                awaiter = machine.pendingDownload;
                // Clearing the field drops the reference to the finished task, and the state goes
                // back to -1 so a later resume does not take this branch again.
                machine.pendingDownload = default(TaskAwaiter);
                state = -1;
                machine.State = -1;
                // GetResult rethrows any failure from the download, which sends control to Fail
                // rather than to the library lookup.
                awaiter.GetResult();
                libraries = PackageReferenceResolver.ISOCurrencySymbolgetSubcategory(machine.packageId, machine.version, machine.packagesFolder, machine.framework, out extraLibraries);
                // No libraries goes to step 12, which reports the package as missing; otherwise
                // the next step is 13, which adds it. A package that downloads but has nothing for
                // the framework therefore still fails the whole resolution.
                next = ((libraries.Count == 0) ? 0 : 1) * 1 + 12;
            }

            private static void CollectLibraries(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extraLibraries, ref IReadOnlyList<string> libraries, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> result, ref Exception error, ref ResolvePackagesStateMachine machine)
            {
                libraries = PackageReferenceResolver.ISOCurrencySymbolgetSubcategory(machine.packageId, machine.version, machine.packagesFolder, machine.framework, out extraLibraries);
                next = ((libraries.Count == 0) ? 0 : 1) * 1 + 12;
            }

            /// <summary>
            /// Gives the builder the boxed copy of this machine so later resumes run on that copy.
            /// </summary>
            private static void AttachStateMachine(ref int next, ref int exit, ref int handler, ref ResolvePackagesStateMachine machine, IAsyncStateMachine stateMachine)
            {
                machine.Builder.SetStateMachine(stateMachine);
                exit = 0;
            }

            /// <summary>
            /// A further reference goes to step 6 (15 - 9) and the end of the list to step 15.
            /// </summary>
            private static void MoveToNextReference(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extraLibraries, ref IReadOnlyList<string> libraries, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> result, ref Exception error, ref ResolvePackagesStateMachine machine)
            {
                next = (machine.referenceEnumerator.MoveNext() ? 1 : 0) * -9 + 15;
            }

            private static void LeaveLoop(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extraLibraries, ref IReadOnlyList<string> libraries, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> result, ref Exception error, ref ResolvePackagesStateMachine machine)
            {
                exit = 24;
            }

            /// <summary>
            /// Worked example: state -1 gives (1 - 1) * -1 * 2 + 17 = 17, and state 0 gives (0 - 1)
            /// * -1 * 2 + 17 = 19.
            /// </summary>
            private static void CheckStateNegative(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extraLibraries, ref IReadOnlyList<string> libraries, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> result, ref Exception error, ref ResolvePackagesStateMachine machine)
            {
                next = ((state < 0 ? 1 : 0) - 1) * -1 * 2 + 17;
            }

            /// <summary>
            /// The state is read into a local once, at entry. Every dispatch below tests this copy.
            /// </summary>
            private static void ReadState(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extraLibraries, ref IReadOnlyList<string> libraries, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> result, ref Exception error, ref ResolvePackagesStateMachine machine)
            {
                state = machine.State;
                next = 1;
            }

            /// <summary>
            /// Records the package with its libraries, then clears the id and version so they are
            /// not kept in the machine after use.
            /// </summary>
            private static void AddPackage(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extraLibraries, ref IReadOnlyList<string> libraries, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> result, ref Exception error, ref ResolvePackagesStateMachine machine)
            {
                machine.packages.Add(new enableWorkerTrackinggetDynamicMethod(machine.packageId, machine.version, libraries));
                machine.packageId = null;
                machine.version = null;
                // Same advance as MoveToNextReference: a further reference goes to step 6 and the
                // end of the list to step 15.
                next = (machine.referenceEnumerator.MoveNext() ? 1 : 0) * -9 + 15;
            }

            private static void GoToMissing(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extraLibraries, ref IReadOnlyList<string> libraries, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> result, ref Exception error, ref ResolvePackagesStateMachine machine)
            {
                next = 14;
            }

            /// <summary>
            /// Runs once on the fresh start. The cache root, the parsed project, the framework and
            /// the reference list are fixed here for the whole run.
            /// </summary>
            private static void Initialize(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extraLibraries, ref IReadOnlyList<string> libraries, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> result, ref Exception error, ref ResolvePackagesStateMachine machine)
            {
                machine.packagesFolder = PackageReferenceResolver.HeadersCharUnknownLow();
                // XDocument.Parse throws on malformed XML. The exception reaches Fail, so it is
                // reported through the returned task.
                document = XDocument.Parse(machine.ProjectXml);
                // A caller-supplied framework wins, and the project is only asked for one when
                // TargetFramework is null. An empty string is taken as given.
                machine.framework = machine.TargetFramework ?? PackageReferenceResolver.AddressKindGetApplicationProperties(document);
                references = PackageReferenceResolver.GetCharCountTwoPaths(document);
                machine.packages = new List<enableWorkerTrackinggetDynamicMethod>();
                machine.referenceEnumerator = references.GetEnumerator();
                next = 4;
            }

            /// <summary>
            /// Stops the whole resolution at the first package with no usable libraries. Packages
            /// already collected are not returned.
            /// </summary>
            private static void ThrowMissingPackage(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extraLibraries, ref IReadOnlyList<string> libraries, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> result, ref Exception error, ref ResolvePackagesStateMachine machine)
                => throw new GhostWriter.Properties.IsNetFxLegacyManagedDeflateStreamHIJRI.SetMethodSourceRangeCategoryMembershipSection(machine.packageId, machine.version, machine.framework, extraLibraries);

            private static void GoToLoop(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extraLibraries, ref IReadOnlyList<string> libraries, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> result, ref Exception error, ref ResolvePackagesStateMachine machine)
            {
                next = 4;
            }

            /// <summary>
            /// Failure path. The state is set to -2, the fields are cleared so the machine holds no
            /// references, and the exception is passed to the task.
            /// </summary>
            private static void Fail(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extraLibraries, ref IReadOnlyList<string> libraries, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> result, ref Exception error, ref ResolvePackagesStateMachine machine)
            {
                error = exception;
                machine.State = -2;
                machine.packagesFolder = null;
                machine.framework = null;
                machine.packages = null;
                machine.Builder.SetException(error);
                exit = 25;
                handler = 23;
            }

            /// <summary>
            /// Leaves through handler 20 so the reference enumerator is disposed on the way out.
            /// </summary>
            private static void LeaveToFinally(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extraLibraries, ref IReadOnlyList<string> libraries, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> result, ref Exception error, ref ResolvePackagesStateMachine machine)
            {
                exit = 25;
                handler = 20;
            }

            /// <summary>
            /// Any state other than 0 goes to step 2 (the fresh start); state 0 goes to step 3 (the
            /// resume after a download).
            /// </summary>
            private static void CheckResumed(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extraLibraries, ref IReadOnlyList<string> libraries, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> result, ref Exception error, ref ResolvePackagesStateMachine machine)
            {
                next = ((state != 0) ? 0 : 1) * 1 + 2;
            }

            /// <summary>
            /// Disposes the reference enumerator. It runs on both the success exit and the failure
            /// exit.
            /// </summary>
            private static void DisposeEnumerator(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extraLibraries, ref IReadOnlyList<string> libraries, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> result, ref Exception error, ref ResolvePackagesStateMachine machine)
            {
                machine.referenceEnumerator.Dispose();
                exit = 29;
            }

            /// <summary>
            /// Success path. The state is set to -2 and the fields are cleared before SetResult,
            /// because the caller may continue inline within SetResult.
            /// </summary>
            private static void Complete(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extraLibraries, ref IReadOnlyList<string> libraries, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> result, ref Exception error, ref ResolvePackagesStateMachine machine)
            {
                machine.State = -2;
                machine.packagesFolder = null;
                machine.framework = null;
                machine.packages = null;
                machine.Builder.SetResult(result);
                exit = 24;
            }

            /// <summary>
            /// Starts the download for the current package. An awaiter that has already completed
            /// goes to step 10 and continues without suspending; otherwise the next step is 8.
            /// </summary>
            private static void StartDownload(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extraLibraries, ref IReadOnlyList<string> libraries, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> result, ref Exception error, ref ResolvePackagesStateMachine machine)
            {
                awaiter = PackageReferenceResolver.TokenDeviceClaimAttributesCountedMbcsXml(machine.packageId, machine.version, machine.packagesFolder, machine.Source, machine.CancellationToken).GetAwaiter();
                next = (awaiter.IsCompleted ? 1 : 0) * 2 + 8;
            }

            /// <summary>
            /// A state other than 0 goes to step 5 and state 0 goes to step 9 (1 * 4 + 5).
            /// </summary>
            private static void CheckFirstState(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extraLibraries, ref IReadOnlyList<string> libraries, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> result, ref Exception error, ref ResolvePackagesStateMachine machine)
            {
                next = ((state != 0) ? 0 : 1) * 4 + 5;
            }

            private static void LeaveToDispose(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extraLibraries, ref IReadOnlyList<string> libraries, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> result, ref Exception error, ref ResolvePackagesStateMachine machine)
            {
                exit = 29;
            }

            /// <summary>
            /// Suspends until the download finishes. The state is set to 0 and the awaiter is
            /// stored before AwaitUnsafeOnCompleted, because the continuation may run before that
            /// call returns.
            /// </summary>
            private static void AwaitDownload(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extraLibraries, ref IReadOnlyList<string> libraries, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> result, ref Exception error, ref ResolvePackagesStateMachine machine)
            {
                state = 0;
                machine.State = 0;
                machine.pendingDownload = awaiter;
                // On the first suspension the builder boxes this struct. From then on, only the
                // boxed copy's fields are read.
                machine.Builder.AwaitUnsafeOnCompleted<TaskAwaiter, ResolvePackagesStateMachine>(ref awaiter, ref machine);
                exit = 25;
                handler = 23;
            }

            /// <summary>
            /// The enumerator field is nulled before leaving so the disposal step will not run a
            /// second time. The result is the list built during the loop.
            /// </summary>
            private static void ReturnPackages(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extraLibraries, ref IReadOnlyList<string> libraries, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> result, ref Exception error, ref ResolvePackagesStateMachine machine)
            {
                machine.referenceEnumerator = null;
                result = machine.packages;
                exit = 25;
                handler = 22;
            }

            /// <summary>
            /// Same as ResumeAfterDownload, but for a download that completed without suspending,
            /// so there is no stored awaiter to clear.
            /// </summary>
            private static void FinishDownload(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extraLibraries, ref IReadOnlyList<string> libraries, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> result, ref Exception error, ref ResolvePackagesStateMachine machine)
            {
                awaiter.GetResult();
                libraries = PackageReferenceResolver.ISOCurrencySymbolgetSubcategory(machine.packageId, machine.version, machine.packagesFolder, machine.framework, out extraLibraries);
                next = ((libraries.Count == 0) ? 0 : 1) * 1 + 12;
            }

            static ResolvePackagesStateMachine() => getCommandLineParametersIMessageSink();
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct DownloadPackageStateMachine : IAsyncStateMachine
        {
            public int State;

            public AsyncTaskMethodBuilder Builder;

            public string Source;

            public string Version;

            public string PackageId;

            public CancellationToken CancellationToken;

            public string PackagesDirectory;

            private ILogger logger;

            private SourceCacheContext cacheContext;

            private PackageIdentity identity;

            private DownloadResourceResult downloadResult;

            private TaskAwaiter<DownloadResource> pendingResource;

            private TaskAwaiter<DownloadResourceResult> pendingResult;

            private TaskAwaiter<IEnumerable<string>> pendingExtract;

            private static nint[] Handlers;

            /// <summary>
            /// Leaves through exit 38 without touching the task.
            /// </summary>
            private static void Leave(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception error, ref DownloadPackageStateMachine machine)
            {
                exit = 38;
            }

            /// <summary>
            /// Suspends on the download result using state 1. The awaiter is stored first so that
            /// ResumeDownloadResult can fetch it.
            /// </summary>
            private static void AwaitDownloadResult(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception error, ref DownloadPackageStateMachine machine)
            {
                state = 1;
                machine.State = 1;
                machine.pendingResult = resultAwaiter;
                machine.Builder.AwaitUnsafeOnCompleted<TaskAwaiter<DownloadResourceResult>, DownloadPackageStateMachine>(ref resultAwaiter, ref machine);
                exit = 42;
                handler = 33;
            }

            /// <summary>
            /// A state outside 0–2 means a fresh start and goes to step 2. States 0–2 go to step 5.
            /// </summary>
            private static void CheckResumeState(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception error, ref DownloadPackageStateMachine machine)
            {
                // Worked example: state -1 becomes uint 4294967295, which is greater than 2, so
                // the step is 0 * -1 * 3 + 2 = 2. State 1 gives (0 - 1) * -1 * 3 + 2 = 5.
                next = (((uint)state > 2u ? 1 : 0) - 1) * -1 * 3 + 2;
            }

            /// <summary>
            /// Leaves through exit 41, skipping disposal of the download result.
            /// </summary>
            private static void LeaveToDispose(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception error, ref DownloadPackageStateMachine machine)
            {
                exit = 41;
            }

            /// <summary>
            /// Failure path. The logger and the cache context are cleared and the exception goes to
            /// the task; disposal of the download result runs through handler 33.
            /// </summary>
            private static void Fail(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception error, ref DownloadPackageStateMachine machine)
            {
                error = exception;
                machine.State = -2;
                machine.logger = null;
                machine.cacheContext = null;
                machine.Builder.SetException(error);
                exit = 42;
                handler = 33;
            }

            /// <summary>
            /// Builds a repository for the given source using the standard v3 providers and asks it
            /// for the download resource. An awaiter that has already completed goes to step 12;
            /// otherwise the next step is 10.
            /// </summary>
            private static void RequestDownloadResource(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception error, ref DownloadPackageStateMachine machine)
            {
                providers = Repository.Provider.GetCoreV3();
                SourceRepository repository = new SourceRepository(new PackageSource(machine.Source), providers);
                // The identity uses the parsed version, so the id and version are fixed before the
                // resource is requested.
                machine.identity = new PackageIdentity(machine.PackageId, version);
                resourceAwaiter = repository.GetResourceAsync<DownloadResource>(machine.CancellationToken).GetAwaiter();
                next = (resourceAwaiter.IsCompleted ? 1 : 0) * 2 + 10;
            }

            /// <summary>
            /// Turns the state into a step: 0 → 34, 1 → 35, 2 → 36, and anything else → 37.
            /// </summary>
            private static void DispatchResumeState(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception error, ref DownloadPackageStateMachine machine)
            {
                int target = state;
                // Worked example: state 2 gives 2 - 0 + 34 = 36. State -1 gives -1 - (-4) + 34 =
                // 37.
                target = target - (target - 3) * ((uint)target > 2u ? 1 : 0) + 34;
                next = target;
            }

            /// <summary>
            /// Resumes after waiting for the download result. The stored awaiter is cleared and the
            /// state goes back to -1 before GetResult, which rethrows any download failure.
            /// </summary>
            private static void ResumeDownloadResult(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception error, ref DownloadPackageStateMachine machine)
            {
                resultAwaiter = machine.pendingResult;
                machine.pendingResult = default(TaskAwaiter<DownloadResourceResult>);
                state = -1;
                machine.State = -1;
                result = resultAwaiter.GetResult();
                // The result is kept in a field because the cleanup steps dispose it, and they may
                // run after a later suspension.
                machine.downloadResult = result;
                next = 17;
            }

            /// <summary>
            /// A null source goes to step 3 and a set source to step 4.
            /// </summary>
            private static void CheckSource(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception error, ref DownloadPackageStateMachine machine)
            {
                next = ((machine.Source == null) ? 0 : 1) * 1 + 3;
            }

            /// <summary>
            /// Extraction completed without suspending. GetResult surfaces any extraction error
            /// before leaving through handler 28.
            /// </summary>
            private static void FinishExtract(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception error, ref DownloadPackageStateMachine machine)
            {
                extractAwaiter.GetResult();
                exit = 42;
                handler = 28;
            }

            /// <summary>
            /// Drops the identity and the download result once they are no longer needed, then
            /// leaves through handler 30.
            /// </summary>
            private static void ClearPackage(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception error, ref DownloadPackageStateMachine machine)
            {
                machine.identity = null;
                machine.downloadResult = null;
                exit = 42;
                handler = 30;
            }

            /// <summary>
            /// Resumes once the download resource is ready and requests the package into
            /// PackagesDirectory with a fresh download context. A result that has already completed
            /// goes to step 15; otherwise the next step is 13.
            /// </summary>
            private static void ResumeDownloadResource(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception error, ref DownloadPackageStateMachine machine)
            {
                resourceAwaiter = machine.pendingResource;
                machine.pendingResource = default(TaskAwaiter<DownloadResource>);
                state = -1;
                machine.State = -1;
                DownloadResource resource = resourceAwaiter.GetResult();
                // The download context shares the machine's cache context, so every request in one
                // download uses the same cache settings.
                downloadContext = new PackageDownloadContext(machine.cacheContext);
                resultAwaiter = resource.GetDownloadResourceResultAsync(machine.identity, downloadContext, machine.PackagesDirectory, machine.logger, machine.CancellationToken).GetAwaiter();
                next = (resultAwaiter.IsCompleted ? 1 : 0) * 2 + 13;
            }

            /// <summary>
            /// A version that parses goes to step 9 and one that does not parse goes to step 8.
            /// Nothing is requested for an unparseable version.
            /// </summary>
            private static void ParseVersion(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception error, ref DownloadPackageStateMachine machine)
            {
                next = (NuGetVersion.TryParse(machine.Version, out version) ? 1 : 0) * 1 + 8;
            }

            /// <summary>
            /// Disposes the download result, which releases the package stream obtained from the
            /// feed.
            /// </summary>
            private static void DisposeResult(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception error, ref DownloadPackageStateMachine machine)
            {
                ((IDisposable)machine.downloadResult).Dispose();
                exit = 41;
            }

            /// <summary>
            /// A state below 0 goes to step 25; states 0–2 go to step 27.
            /// </summary>
            private static void CheckStateNegative(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception error, ref DownloadPackageStateMachine machine)
            {
                next = ((state < 0 ? 1 : 0) - 1) * -1 * 2 + 25;
            }

            /// <summary>
            /// The state is read into a local once, at entry. Every dispatch below tests this copy.
            /// </summary>
            private static void ReadState(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception error, ref DownloadPackageStateMachine machine)
            {
                state = machine.State;
                next = 1;
            }

            /// <summary>
            /// Same request as ResumeDownloadResource, but for a resource that was ready without
            /// suspending.
            /// </summary>
            private static void RequestDownloadResult(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception error, ref DownloadPackageStateMachine machine)
            {
                DownloadResource resource = resourceAwaiter.GetResult();
                downloadContext = new PackageDownloadContext(machine.cacheContext);
                resultAwaiter = resource.GetDownloadResourceResultAsync(machine.identity, downloadContext, machine.PackagesDirectory, machine.logger, machine.CancellationToken).GetAwaiter();
                next = (resultAwaiter.IsCompleted ? 1 : 0) * 2 + 13;
            }

            /// <summary>
            /// The download result arrived without suspending; it is stored for the status check at
            /// step 17.
            /// </summary>
            private static void TakeDownloadResult(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception error, ref DownloadPackageStateMachine machine)
            {
                result = resultAwaiter.GetResult();
                machine.downloadResult = result;
                next = 17;
            }

            /// <summary>
            /// State 2 goes to step 22 (the resume after extraction) and any other state goes to
            /// step 18.
            /// </summary>
            private static void CheckExtractState(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception error, ref DownloadPackageStateMachine machine)
            {
                next = (state == 2 ? 1 : 0) * 4 + 18;
            }

            /// <summary>
            /// Leaves through handler 32 so the download result is disposed on the way out.
            /// </summary>
            private static void LeaveToFinally(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception error, ref DownloadPackageStateMachine machine)
            {
                exit = 42;
                handler = 32;
            }

            /// <summary>
            /// Extraction runs only when the status is Available, which goes to step 20. Any other
            /// status goes to step 19.
            /// </summary>
            private static void CheckStatus(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception error, ref DownloadPackageStateMachine machine)
            {
                next = (machine.downloadResult.Status == DownloadResourceResultStatus.Available ? 1 : 0) * 1 + 19;
            }

            /// <summary>
            /// Sends control to step 6.
            /// </summary>
            private static void GoToStart(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception error, ref DownloadPackageStateMachine machine)
            {
                next = 6;
            }

            /// <summary>
            /// Resumes after waiting for extraction. The stored awaiter is cleared and the state
            /// goes back to -1 before GetResult, which rethrows any extraction failure.
            /// </summary>
            private static void ResumeExtract(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception error, ref DownloadPackageStateMachine machine)
            {
                extractAwaiter = machine.pendingExtract;
                machine.pendingExtract = default(TaskAwaiter<IEnumerable<string>>);
                state = -1;
                machine.State = -1;
                extractAwaiter.GetResult();
                exit = 42;
                handler = 28;
            }

            /// <summary>
            /// Sends control to step 17, the status check.
            /// </summary>
            private static void GoToStatusCheck(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception error, ref DownloadPackageStateMachine machine)
            {
                next = 17;
            }

            /// <summary>
            /// A non-null download result goes to step 26 and is disposed; a null one goes to step
            /// 27, so Dispose is never called on null.
            /// </summary>
            private static void CheckResultAssigned(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception error, ref DownloadPackageStateMachine machine)
            {
                next = ((machine.downloadResult != null) ? 0 : 1) * 1 + 26;
            }

            /// <summary>
            /// Success path. The logger and the cache context are cleared before SetResult
            /// completes the task.
            /// </summary>
            private static void Complete(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception error, ref DownloadPackageStateMachine machine)
            {
                machine.State = -2;
                machine.logger = null;
                machine.cacheContext = null;
                machine.Builder.SetResult();
                exit = 38;
            }

            private sealed class LowerCaseVersionFolderResolver : global::NuGet.Packaging.PackagePathResolver
            {
                private readonly string _root;
                private readonly string _version;
                public LowerCaseVersionFolderResolver(string root, string version) : base(root, true) { _root = root; _version = version; }
                public override string GetInstallPath(global::NuGet.Packaging.Core.PackageIdentity packageIdentity) => global::System.IO.Path.Combine(_root, packageIdentity.Id.ToLowerInvariant(), _version.ToLowerInvariant());
            }
            /// <summary>
            /// Extracts the downloaded stream into PackagesDirectory using the v3 save mode, skips
            /// XML doc files, and uses the client policy from the default settings. A completed
            /// extraction goes to step 23; otherwise the next step is 21.
            /// </summary>
            private static void StartExtract(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception error, ref DownloadPackageStateMachine machine)
            {
                settings = Settings.LoadDefaultSettings((string)null);
                // The resolver writes the lower-cased id/version folder (the version as written)
                // that the lookups probe.
                pathResolver = new LowerCaseVersionFolderResolver(machine.PackagesDirectory, machine.Version);
                extractionContext = new PackageExtractionContext(PackageSaveMode.Defaultv3, XmlDocFileSaveMode.Skip, ClientPolicyContext.GetClientPolicy(settings, machine.logger), machine.logger);
                // An empty Guid is passed as the parent id for the extraction.
                parentId = default(Guid);
                extractAwaiter = PackageExtractor.ExtractPackageAsync(machine.downloadResult.PackageSource, machine.downloadResult.PackageStream, pathResolver, extractionContext, machine.CancellationToken, parentId).GetAwaiter();
                next = (extractAwaiter.IsCompleted ? 1 : 0) * 2 + 21;
            }

            private static void AttachStateMachine(ref int next, ref int exit, ref int handler, ref DownloadPackageStateMachine machine, IAsyncStateMachine stateMachine)
            {
                machine.Builder.SetStateMachine(stateMachine);
                exit = 0;
            }

            /// <summary>
            /// Suspends on the download resource using state 0, with the awaiter stored first for
            /// ResumeDownloadResource.
            /// </summary>
            private static void AwaitDownloadResource(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception error, ref DownloadPackageStateMachine machine)
            {
                state = 0;
                machine.State = 0;
                machine.pendingResource = resourceAwaiter;
                machine.Builder.AwaitUnsafeOnCompleted<TaskAwaiter<DownloadResource>, DownloadPackageStateMachine>(ref resourceAwaiter, ref machine);
                exit = 42;
                handler = 33;
            }

            /// <summary>
            /// Suspends on extraction using state 2, with the awaiter stored first for
            /// ResumeExtract.
            /// </summary>
            private static void AwaitExtract(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception error, ref DownloadPackageStateMachine machine)
            {
                state = 2;
                machine.State = 2;
                machine.pendingExtract = extractAwaiter;
                machine.Builder.AwaitUnsafeOnCompleted<TaskAwaiter<IEnumerable<string>>, DownloadPackageStateMachine>(ref extractAwaiter, ref machine);
                exit = 42;
                handler = 33;
            }

            /// <summary>
            /// Sets up a null logger and a new cache context once per download, before any request
            /// is made.
            /// </summary>
            private static void Prepare(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref NuGetVersion version, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref Exception error, ref DownloadPackageStateMachine machine)
            {
                machine.logger = NullLogger.Instance;
                machine.cacheContext = new SourceCacheContext();
                next = 6;
            }

            static DownloadPackageStateMachine() => DXYMNIClosableToIDisposableAdapter();
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct ProcessStateMachine : IAsyncStateMachine
        {
            public int State;

            public AsyncTaskMethodBuilder Builder;

            private TaskAwaiter<IReadOnlyList<enableWorkerTrackinggetDynamicMethod>> pendingPackages;

            private static nint[] Handlers;

            /// <summary>
            /// State 2 goes to step 24 and any other state goes to step 22.
            /// </summary>
            private static void CheckStateTwo(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<enableWorkerTrackinggetDynamicMethod>> awaiter, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> packages, ref Exception firstError, ref string firstMessage, ref Microsoft.CodeAnalysis.Mergetbuilder.wMajorVerNumPermissionSetEnumerator buildError, ref Exception secondError, ref string secondMessage, ref GhostWriter.Properties.IsNetFxLegacyManagedDeflateStreamHIJRI.SetMethodSourceRangeCategoryMembershipSection missingPackage, ref Exception thirdError, ref string thirdMessage, ref GhostWriter.Properties.CMSASSEMBLYREFERENCEFLAGCULTUREWILDCARDEDTrim.StrongNameMembershipConditiongetOSVersion versionError, ref Exception fourthError, ref Exception error, ref ProcessStateMachine machine)
            {
                next = (state == 2 ? 1 : 0) * 2 + 22;
            }

            private static void GoToBuild(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<enableWorkerTrackinggetDynamicMethod>> awaiter, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> packages, ref Exception firstError, ref string firstMessage, ref Microsoft.CodeAnalysis.Mergetbuilder.wMajorVerNumPermissionSetEnumerator buildError, ref Exception secondError, ref string secondMessage, ref GhostWriter.Properties.IsNetFxLegacyManagedDeflateStreamHIJRI.SetMethodSourceRangeCategoryMembershipSection missingPackage, ref Exception thirdError, ref string thirdMessage, ref GhostWriter.Properties.CMSASSEMBLYREFERENCEFLAGCULTUREWILDCARDEDTrim.StrongNameMembershipConditiongetOSVersion versionError, ref Exception fourthError, ref Exception error, ref ProcessStateMachine machine)
            {
                next = 12;
            }

            /// <summary>
            /// The state is read into a local once, at entry. Every dispatch below tests this copy.
            /// </summary>
            private static void ReadState(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<enableWorkerTrackinggetDynamicMethod>> awaiter, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> packages, ref Exception firstError, ref string firstMessage, ref Microsoft.CodeAnalysis.Mergetbuilder.wMajorVerNumPermissionSetEnumerator buildError, ref Exception secondError, ref string secondMessage, ref GhostWriter.Properties.IsNetFxLegacyManagedDeflateStreamHIJRI.SetMethodSourceRangeCategoryMembershipSection missingPackage, ref Exception thirdError, ref string thirdMessage, ref GhostWriter.Properties.CMSASSEMBLYREFERENCEFLAGCULTUREWILDCARDEDTrim.StrongNameMembershipConditiongetOSVersion versionError, ref Exception fourthError, ref Exception error, ref ProcessStateMachine machine)
            {
                state = machine.State;
                next = 1;
            }

            /// <summary>
            /// Suspends on the first resolution using state 0, with the awaiter stored before
            /// AwaitUnsafeOnCompleted.
            /// </summary>
            private static void AwaitFirst(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<enableWorkerTrackinggetDynamicMethod>> awaiter, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> packages, ref Exception firstError, ref string firstMessage, ref Microsoft.CodeAnalysis.Mergetbuilder.wMajorVerNumPermissionSetEnumerator buildError, ref Exception secondError, ref string secondMessage, ref GhostWriter.Properties.IsNetFxLegacyManagedDeflateStreamHIJRI.SetMethodSourceRangeCategoryMembershipSection missingPackage, ref Exception thirdError, ref string thirdMessage, ref GhostWriter.Properties.CMSASSEMBLYREFERENCEFLAGCULTUREWILDCARDEDTrim.StrongNameMembershipConditiongetOSVersion versionError, ref Exception fourthError, ref Exception error, ref ProcessStateMachine machine)
            {
                state = 0;
                machine.State = 0;
                machine.pendingPackages = awaiter;
                machine.Builder.AwaitUnsafeOnCompleted<TaskAwaiter<IReadOnlyList<enableWorkerTrackinggetDynamicMethod>>, ProcessStateMachine>(ref awaiter, ref machine);
                exit = 44;
                handler = 35;
            }

            /// <summary>
            /// Gives the builder the boxed copy of this machine so later resumes run on that copy.
            /// </summary>
            private static void AttachStateMachine(ref int next, ref int exit, ref int handler, ref ProcessStateMachine machine, IAsyncStateMachine stateMachine)
            {
                machine.Builder.SetStateMachine(stateMachine);
                exit = 0;
            }

            private static void GoToStart(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<enableWorkerTrackinggetDynamicMethod>> awaiter, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> packages, ref Exception firstError, ref string firstMessage, ref Microsoft.CodeAnalysis.Mergetbuilder.wMajorVerNumPermissionSetEnumerator buildError, ref Exception secondError, ref string secondMessage, ref GhostWriter.Properties.IsNetFxLegacyManagedDeflateStreamHIJRI.SetMethodSourceRangeCategoryMembershipSection missingPackage, ref Exception thirdError, ref string thirdMessage, ref GhostWriter.Properties.CMSASSEMBLYREFERENCEFLAGCULTUREWILDCARDEDTrim.StrongNameMembershipConditiongetOSVersion versionError, ref Exception fourthError, ref Exception error, ref ProcessStateMachine machine)
            {
                next = 4;
            }

            /// <summary>
            /// State 1 goes to step 15 and any other state goes to step 13.
            /// </summary>
            private static void CheckStateOne(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<enableWorkerTrackinggetDynamicMethod>> awaiter, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> packages, ref Exception firstError, ref string firstMessage, ref Microsoft.CodeAnalysis.Mergetbuilder.wMajorVerNumPermissionSetEnumerator buildError, ref Exception secondError, ref string secondMessage, ref GhostWriter.Properties.IsNetFxLegacyManagedDeflateStreamHIJRI.SetMethodSourceRangeCategoryMembershipSection missingPackage, ref Exception thirdError, ref string thirdMessage, ref GhostWriter.Properties.CMSASSEMBLYREFERENCEFLAGCULTUREWILDCARDEDTrim.StrongNameMembershipConditiongetOSVersion versionError, ref Exception fourthError, ref Exception error, ref ProcessStateMachine machine)
            {
                next = (state == 1 ? 1 : 0) * 2 + 13;
            }

            /// <summary>
            /// Suspends on the third resolution using state 2, with the awaiter stored first.
            /// </summary>
            private static void AwaitThird(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<enableWorkerTrackinggetDynamicMethod>> awaiter, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> packages, ref Exception firstError, ref string firstMessage, ref Microsoft.CodeAnalysis.Mergetbuilder.wMajorVerNumPermissionSetEnumerator buildError, ref Exception secondError, ref string secondMessage, ref GhostWriter.Properties.IsNetFxLegacyManagedDeflateStreamHIJRI.SetMethodSourceRangeCategoryMembershipSection missingPackage, ref Exception thirdError, ref string thirdMessage, ref GhostWriter.Properties.CMSASSEMBLYREFERENCEFLAGCULTUREWILDCARDEDTrim.StrongNameMembershipConditiongetOSVersion versionError, ref Exception fourthError, ref Exception error, ref ProcessStateMachine machine)
            {
                state = 2;
                machine.State = 2;
                machine.pendingPackages = awaiter;
                machine.Builder.AwaitUnsafeOnCompleted<TaskAwaiter<IReadOnlyList<enableWorkerTrackinggetDynamicMethod>>, ProcessStateMachine>(ref awaiter, ref machine);
                exit = 44;
                handler = 35;
            }

            /// <summary>
            /// Failure path. The state is set to -2 and the exception is passed to the task.
            /// </summary>
            private static void Fail(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<enableWorkerTrackinggetDynamicMethod>> awaiter, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> packages, ref Exception firstError, ref string firstMessage, ref Microsoft.CodeAnalysis.Mergetbuilder.wMajorVerNumPermissionSetEnumerator buildError, ref Exception secondError, ref string secondMessage, ref GhostWriter.Properties.IsNetFxLegacyManagedDeflateStreamHIJRI.SetMethodSourceRangeCategoryMembershipSection missingPackage, ref Exception thirdError, ref string thirdMessage, ref GhostWriter.Properties.CMSASSEMBLYREFERENCEFLAGCULTUREWILDCARDEDTrim.StrongNameMembershipConditiongetOSVersion versionError, ref Exception fourthError, ref Exception error, ref ProcessStateMachine machine)
            {
                error = exception;
                machine.State = -2;
                machine.Builder.SetException(error);
                exit = 44;
                handler = 35;
            }

            /// <summary>
            /// A state other than 0 goes to step 5 and state 0 goes to step 7.
            /// </summary>
            private static void CheckStateZero(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<enableWorkerTrackinggetDynamicMethod>> awaiter, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> packages, ref Exception firstError, ref string firstMessage, ref Microsoft.CodeAnalysis.Mergetbuilder.wMajorVerNumPermissionSetEnumerator buildError, ref Exception secondError, ref string secondMessage, ref GhostWriter.Properties.IsNetFxLegacyManagedDeflateStreamHIJRI.SetMethodSourceRangeCategoryMembershipSection missingPackage, ref Exception thirdError, ref string thirdMessage, ref GhostWriter.Properties.CMSASSEMBLYREFERENCEFLAGCULTUREWILDCARDEDTrim.StrongNameMembershipConditiongetOSVersion versionError, ref Exception fourthError, ref Exception error, ref ProcessStateMachine machine)
            {
                next = ((state != 0) ? 0 : 1) * 2 + 5;
            }

            /// <summary>
            /// Leaves through handler 34 so the matching handler step runs.
            /// </summary>
            private static void LeaveToHandler(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<enableWorkerTrackinggetDynamicMethod>> awaiter, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> packages, ref Exception firstError, ref string firstMessage, ref Microsoft.CodeAnalysis.Mergetbuilder.wMajorVerNumPermissionSetEnumerator buildError, ref Exception secondError, ref string secondMessage, ref GhostWriter.Properties.IsNetFxLegacyManagedDeflateStreamHIJRI.SetMethodSourceRangeCategoryMembershipSection missingPackage, ref Exception thirdError, ref string thirdMessage, ref GhostWriter.Properties.CMSASSEMBLYREFERENCEFLAGCULTUREWILDCARDEDTrim.StrongNameMembershipConditiongetOSVersion versionError, ref Exception fourthError, ref Exception error, ref ProcessStateMachine machine)
            {
                exit = 44;
                handler = 34;
            }

            private static void Leave(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<enableWorkerTrackinggetDynamicMethod>> awaiter, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> packages, ref Exception firstError, ref string firstMessage, ref Microsoft.CodeAnalysis.Mergetbuilder.wMajorVerNumPermissionSetEnumerator buildError, ref Exception secondError, ref string secondMessage, ref GhostWriter.Properties.IsNetFxLegacyManagedDeflateStreamHIJRI.SetMethodSourceRangeCategoryMembershipSection missingPackage, ref Exception thirdError, ref string thirdMessage, ref GhostWriter.Properties.CMSASSEMBLYREFERENCEFLAGCULTUREWILDCARDEDTrim.StrongNameMembershipConditiongetOSVersion versionError, ref Exception fourthError, ref Exception error, ref ProcessStateMachine machine)
            {
                exit = 40;
            }

            /// <summary>
            /// Turns the state into a step: 0 → 36, 1 → 37, 2 → 38, and anything else (the fresh
            /// start) → 39.
            /// </summary>
            private static void DispatchState(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<enableWorkerTrackinggetDynamicMethod>> awaiter, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> packages, ref Exception firstError, ref string firstMessage, ref Microsoft.CodeAnalysis.Mergetbuilder.wMajorVerNumPermissionSetEnumerator buildError, ref Exception secondError, ref string secondMessage, ref GhostWriter.Properties.IsNetFxLegacyManagedDeflateStreamHIJRI.SetMethodSourceRangeCategoryMembershipSection missingPackage, ref Exception thirdError, ref string thirdMessage, ref GhostWriter.Properties.CMSASSEMBLYREFERENCEFLAGCULTUREWILDCARDEDTrim.StrongNameMembershipConditiongetOSVersion versionError, ref Exception fourthError, ref Exception error, ref ProcessStateMachine machine)
            {
                int target = state;
                // Worked example: state 1 gives 1 - 0 + 36 = 37. State -1 gives -1 - (-4) + 36 =
                // 39.
                target = target - (target - 3) * ((uint)target > 2u ? 1 : 0) + 36;
                next = target;
            }

            private static void GoToFinish(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<enableWorkerTrackinggetDynamicMethod>> awaiter, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> packages, ref Exception firstError, ref string firstMessage, ref Microsoft.CodeAnalysis.Mergetbuilder.wMajorVerNumPermissionSetEnumerator buildError, ref Exception secondError, ref string secondMessage, ref GhostWriter.Properties.IsNetFxLegacyManagedDeflateStreamHIJRI.SetMethodSourceRangeCategoryMembershipSection missingPackage, ref Exception thirdError, ref string thirdMessage, ref GhostWriter.Properties.CMSASSEMBLYREFERENCEFLAGCULTUREWILDCARDEDTrim.StrongNameMembershipConditiongetOSVersion versionError, ref Exception fourthError, ref Exception error, ref ProcessStateMachine machine)
            {
                next = 21;
            }

            /// <summary>
            /// Suspends on the second resolution using state 1, with the awaiter stored first.
            /// </summary>
            private static void AwaitSecond(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<enableWorkerTrackinggetDynamicMethod>> awaiter, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> packages, ref Exception firstError, ref string firstMessage, ref Microsoft.CodeAnalysis.Mergetbuilder.wMajorVerNumPermissionSetEnumerator buildError, ref Exception secondError, ref string secondMessage, ref GhostWriter.Properties.IsNetFxLegacyManagedDeflateStreamHIJRI.SetMethodSourceRangeCategoryMembershipSection missingPackage, ref Exception thirdError, ref string thirdMessage, ref GhostWriter.Properties.CMSASSEMBLYREFERENCEFLAGCULTUREWILDCARDEDTrim.StrongNameMembershipConditiongetOSVersion versionError, ref Exception fourthError, ref Exception error, ref ProcessStateMachine machine)
            {
                state = 1;
                machine.State = 1;
                machine.pendingPackages = awaiter;
                machine.Builder.AwaitUnsafeOnCompleted<TaskAwaiter<IReadOnlyList<enableWorkerTrackinggetDynamicMethod>>, ProcessStateMachine>(ref awaiter, ref machine);
                exit = 44;
                handler = 35;
            }

            /// <summary>
            /// Success path. The state is set to -2 before SetResult completes the task.
            /// </summary>
            private static void Complete(ref int next, ref int exit, ref int handler, Exception exception, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<enableWorkerTrackinggetDynamicMethod>> awaiter, ref IReadOnlyList<enableWorkerTrackinggetDynamicMethod> packages, ref Exception firstError, ref string firstMessage, ref Microsoft.CodeAnalysis.Mergetbuilder.wMajorVerNumPermissionSetEnumerator buildError, ref Exception secondError, ref string secondMessage, ref GhostWriter.Properties.IsNetFxLegacyManagedDeflateStreamHIJRI.SetMethodSourceRangeCategoryMembershipSection missingPackage, ref Exception thirdError, ref string thirdMessage, ref GhostWriter.Properties.CMSASSEMBLYREFERENCEFLAGCULTUREWILDCARDEDTrim.StrongNameMembershipConditiongetOSVersion versionError, ref Exception fourthError, ref Exception error, ref ProcessStateMachine machine)
            {
                machine.State = -2;
                machine.Builder.SetResult();
                exit = 40;
            }

            static ProcessStateMachine() => getCachePathgetElementCount();
        }
    }
}
