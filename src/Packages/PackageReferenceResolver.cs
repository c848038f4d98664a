/*
 * Locates packages on disk and reads project XML, written as small steps that share locals through
 * ref parameters and either set next to choose the following step or set exit to stop.
 * PackageFolder maps an id and version to a lower-case folder under a packages root; the existence
 * checks and the assembly scan all go through it. The scan collects subfolders of libDirectory and
 * of a three-character folder under the package directory, then returns distinct assembly and
 * reference paths. Other steps read TargetFramework or the first TargetFrameworks entry, collect
 * HintPath values keyed case-insensitively by reference, read the global packages folder from
 * NuGet settings, and list distinct (id, version) references. The Start methods load arguments
 * into the async machines and start them, and Callbacks caches each element test or projection as
 * a delegate on first use.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace GhostWriter.Packages
{
    internal static partial class PackageReferenceResolver
    {
        private static nint[] handleTable;

        /// <summary>
        /// A package's folder in the global packages folder: lower-case id, then the normalized
        /// version, so "13.0" is looked up in 13.0.0, where extraction puts it.
        /// </summary>
        private static string PackageFolder(string root, string packageId, string version) =>
            Path.Combine(root, packageId.ToLowerInvariant(), (NuGet.Versioning.NuGetVersion.TryParse(version, out NuGet.Versioning.NuGetVersion parsed) ? parsed.ToNormalizedString() : version).ToLowerInvariant());

        /// <summary>
        /// Adds every immediate subfolder of refDirectory to directories, since GetDirectories does
        /// not recurse. It then opens an enumerator over the distinct entries; Distinct compares
        /// ordinally, so paths that differ only in letter case stay separate. Continues at 48.
        /// </summary>
        private static IReadOnlyList<string> StartReferenceDirectoryScan(ref int next, ref int exit, ref int target, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> directories, ref object scratch, ref string libDirectory, ref string refDirectory, ref List<string> referenceAssemblies, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> referencePaths, string targetFramework)
        {
            directories.AddRange(Directory.GetDirectories(refDirectory));
            referenceAssemblies = new List<string>();
            directoryEnumerator = directories.Distinct().GetEnumerator();
            next = 48;
            return default;
        }

        /// <summary>
        /// Returns the first TargetFrameworks entry that ReadFirstTargetFramework stored, and sets
        /// exit to 0.
        /// </summary>
        private static string ReturnFirstFramework(ref int next, ref int exit, ref int target, ref string targetFramework, ref string targetFrameworks, ref string firstFramework, XDocument document)
        {
            string result = firstFramework;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Leaves with exit 3, the exit DisposeDirectoryEnumerator also takes.
        /// </summary>
        private static IReadOnlyList<string> LeaveScan(ref int next, ref int exit, ref int target, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> directories, ref object scratch, ref string libDirectory, ref string refDirectory, ref List<string> referenceAssemblies, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> referencePaths, string targetFramework)
        {
            exit = 3;
            return default;
        }

        /// <summary>
        /// Unconditional move to step 17.
        /// </summary>
        private static IReadOnlyDictionary<string, string> JumpToElementLoop(ref int next, ref int exit, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> hintPaths, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string include, ref XElement hintElement, ref string hintValue, ref string hintPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            next = 17;
            return default;
        }

        /// <summary>
        /// Splits the TargetFrameworks value on ';' with empty pieces dropped, passes each piece
        /// through the cached TrimValue delegate and keeps the first. For example, "net8.0;net6.0"
        /// yields "net8.0" and ";;" yields null. Null or empty gives 1 * 1 + 26 = 27 and a value
        /// gives 26.
        /// </summary>
        private static string ReadFirstTargetFramework(ref int next, ref int exit, ref int target, ref string targetFramework, ref string targetFrameworks, ref string firstFramework, XDocument document)
        {
            string value = targetFrameworks.Split(new char[1]
            {
                ';'
            }, StringSplitOptions.RemoveEmptyEntries).Select(Callbacks.TrimValue ?? (Callbacks.TrimValue = Callbacks.Instance.TrimEntry)).FirstOrDefault();
            firstFramework = value;
            int num = (string.IsNullOrEmpty(firstFramework) ? 1 : 0) * 1 + 26;
            next = num;
            return null;
        }

        /// <summary>
        /// Returns the single TargetFramework value, already trimmed by ReadTargetFramework, and
        /// sets exit to 0.
        /// </summary>
        private static string ReturnTargetFramework(ref int next, ref int exit, ref int target, ref string targetFramework, ref string targetFrameworks, ref string firstFramework, XDocument document)
        {
            string result = targetFramework;
            exit = 0;
            return result;
        }

        /// <summary>
        /// A non-null baseDirectory gives 0 * 1 + 12 = 12 and a null one gives 13.
        /// </summary>
        private static IReadOnlyDictionary<string, string> CheckBaseDirectory(ref int next, ref int exit, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> hintPaths, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string include, ref XElement hintElement, ref string hintValue, ref string hintPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            int num = ((baseDirectory != null) ? 0 : 1) * 1 + 12;
            next = num;
            return default;
        }

        /// <summary>
        /// requireExisting set to true gives 0 * 2 + 14 = 14; false gives 16.
        /// </summary>
        private static IReadOnlyDictionary<string, string> CheckRequireExisting(ref int next, ref int exit, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> hintPaths, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string include, ref XElement hintElement, ref string hintValue, ref string hintPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            int num = (requireExisting ? 0 : 1) * 2 + 14;
            next = num;
            return default;
        }

        /// <summary>
        /// Disposes the key/value entry enumerator and leaves with exit 3.
        /// </summary>
        private static void DisposeEntries(ref int next, ref int exit, ref int target, Exception error, ref object scratch, ref string key, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry)
        {
            entries.Dispose();
            exit = 3;
        }

        /// <summary>
        /// Returns null instead of a directory and sets exit to 0.
        /// </summary>
        private static string ReturnNoDirectory(ref int next, ref int exit, ref int target, ref string packageDirectory, string packageId, string version)
        {
            exit = 0;
            return null;
        }

        /// <summary>
        /// A live entry enumerator gives 66 and a null one gives 1 * 1 + 66 = 67.
        /// </summary>
        private static void CheckEntriesCreated(ref int next, ref int exit, ref int target, Exception error, ref object scratch, ref string key, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry)
        {
            int num = ((entries != null) ? 0 : 1) * 1 + 66;
            next = num;
        }

        /// <summary>
        /// Advances the Reference element loop: another element gives 1 * -13 + 18 = 5, and the end
        /// of the list gives 18. StoreHintPath uses the same formula.
        /// </summary>
        private static IReadOnlyDictionary<string, string> MoveToNextElement(ref int next, ref int exit, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> hintPaths, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string include, ref XElement hintElement, ref string hintValue, ref string hintPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            int num = (elements.MoveNext() ? 1 : 0) * -13 + 18;
            next = num;
            return default;
        }

        /// <summary>
        /// Sets exit to 0 and computes no value.
        /// </summary>
        private static void LeaveEntries(ref int next, ref int exit, ref int target, Exception error, ref object scratch, ref string key, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry)
        {
            exit = 0;
        }

        /// <summary>
        /// Leaves with exit 5 and target 56.
        /// </summary>
        private static IReadOnlyList<string> LeaveToFinally(ref int next, ref int exit, ref int target, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> directories, ref object scratch, ref string libDirectory, ref string refDirectory, ref List<string> referenceAssemblies, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> referencePaths, string targetFramework)
        {
            exit = 5;
            target = 56;
            return default;
        }

        /// <summary>
        /// Computes the package folder under the given root through PackageFolder and starts empty
        /// assembly and directory lists. An existing folder gives 1 * 1 + 40 = 41 and a missing one
        /// gives 40, so the two cases separate before any subfolder is listed.
        /// </summary>
        private static IReadOnlyList<string> BeginCollectAssemblies(ref int next, ref int exit, ref int target, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> directories, ref object scratch, ref string libDirectory, ref string refDirectory, ref List<string> referenceAssemblies, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> referencePaths, string targetFramework)
        {
            string path = PackageFolder(packagesRoot, packageId, version);
            packageDirectory = path;
            assemblies = new List<string>();
            directories = new List<string>();
            int num = (Directory.Exists(packageDirectory) ? 1 : 0) * 1 + 40;
            next = num;
            return default;
        }

        /// <summary>
        /// Checks each candidate folder again before use: an existing folder gives 0 * 1 + 50 = 50,
        /// and one that no longer exists gives 51.
        /// </summary>
        private static IReadOnlyList<string> ReadCurrentDirectory(ref int next, ref int exit, ref int target, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> directories, ref object scratch, ref string libDirectory, ref string refDirectory, ref List<string> referenceAssemblies, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> referencePaths, string targetFramework)
        {
            string current = directoryEnumerator.Current;
            currentDirectory = current;
            int num = (Directory.Exists(currentDirectory) ? 0 : 1) * 1 + 50;
            next = num;
            return default;
        }

        /// <summary>
        /// Returns the folder read by ReadGlobalPackagesFolder and sets exit to 0.
        /// </summary>
        private static string ReturnGlobalPackagesFolder(ref int next, ref int exit, ref int target, ref object scratch, ref string fallbackFolder, ref string globalPackagesFolder)
        {
            string result = globalPackagesFolder;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Leaves with exit 25 and target 20.
        /// </summary>
        private static IReadOnlyDictionary<string, string> LeaveElementLoop(ref int next, ref int exit, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> hintPaths, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string include, ref XElement hintElement, ref string hintValue, ref string hintPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            exit = 25;
            target = 20;
            return default;
        }

        /// <summary>
        /// Copies the hint unchanged first, so an absolute hint is used as written. A rooted hint
        /// such as "C:\libs\a.dll" on Windows or "/libs/a.dll" on Unix gives 1 * 4 + 9 = 13; a
        /// relative one gives 9.
        /// </summary>
        private static IReadOnlyDictionary<string, string> CheckHintPathRooted(ref int next, ref int exit, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> hintPaths, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string include, ref XElement hintElement, ref string hintValue, ref string hintPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            hintPath = hintValue;
            int num = (Path.IsPathRooted(hintValue) ? 1 : 0) * 4 + 9;
            next = num;
            return default;
        }

        /// <summary>
        /// File.Exists on the resolved hint: an existing file gives 1 * 1 + 15 = 16, a missing one
        /// 15. It returns false rather than throwing for an invalid path.
        /// </summary>
        private static IReadOnlyDictionary<string, string> CheckHintFileExists(ref int next, ref int exit, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> hintPaths, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string include, ref XElement hintElement, ref string hintValue, ref string hintPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            int num = (File.Exists(hintPath) ? 1 : 0) * 1 + 15;
            next = num;
            return default;
        }

        /// <summary>
        /// Unconditional move to step 51.
        /// </summary>
        private static IReadOnlyList<string> JumpToLibDirectory(ref int next, ref int exit, ref int target, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> directories, ref object scratch, ref string libDirectory, ref string refDirectory, ref List<string> referenceAssemblies, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> referencePaths, string targetFramework)
        {
            next = 51;
            return default;
        }

        /// <summary>
        /// Disposes the directory enumerator and leaves with exit 3.
        /// </summary>
        private static IReadOnlyList<string> DisposeDirectoryEnumerator(ref int next, ref int exit, ref int target, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> directories, ref object scratch, ref string libDirectory, ref string refDirectory, ref List<string> referenceAssemblies, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> referencePaths, string targetFramework)
        {
            directoryEnumerator.Dispose();
            exit = 3;
            return default;
        }

        /// <summary>
        /// A missing project file gives 1 * 1 + 2 = 3 and an existing one gives 2. File.Exists also
        /// returns false for a null or empty path.
        /// </summary>
        private static IReadOnlyDictionary<string, string> CheckProjectFileExists(ref int next, ref int exit, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> hintPaths, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string include, ref XElement hintElement, ref string hintValue, ref string hintPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            int num = (File.Exists(projectPath) ? 0 : 1) * 1 + 2;
            next = num;
            return default;
        }

        /// <summary>
        /// A null or empty targetFramework gives 1 * 1 + 42 = 43; a named framework gives 42.
        /// </summary>
        private static IReadOnlyList<string> CheckTargetFramework(ref int next, ref int exit, ref int target, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> directories, ref object scratch, ref string libDirectory, ref string refDirectory, ref List<string> referenceAssemblies, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> referencePaths, string targetFramework)
        {
            int num = (string.IsNullOrEmpty(targetFramework) ? 1 : 0) * 1 + 42;
            next = num;
            return default;
        }

        /// <summary>
        /// Uses indexer assignment, so a later Reference with the same include, in any letter case,
        /// silently replaces the earlier hint where Add would throw. Then advances: another element
        /// gives 5 and none gives 18.
        /// </summary>
        private static IReadOnlyDictionary<string, string> StoreHintPath(ref int next, ref int exit, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> hintPaths, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string include, ref XElement hintElement, ref string hintValue, ref string hintPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            hintPaths[include] = hintPath;
            int num = (elements.MoveNext() ? 1 : 0) * -13 + 18;
            next = num;
            return default;
        }

        /// <summary>
        /// Returns the fallback folder and sets exit to 0.
        /// </summary>
        private static string ReturnFallbackFolder(ref int next, ref int exit, ref int target, ref object scratch, ref string fallbackFolder, ref string globalPackagesFolder)
        {
            string result = fallbackFolder;
            exit = 0;
            return result;
        }

        /// <summary>
        /// GetDirectoryName gives the folder of the project file, or null for a root path. The
        /// matching Reference elements are copied into a list first, so the loop walks a fixed
        /// snapshot through a List enumerator. Keys compare case-insensitively. Continues at 4.
        /// </summary>
        private static IReadOnlyDictionary<string, string> BeginReadHintPaths(ref int next, ref int exit, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> hintPaths, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string include, ref XElement hintElement, ref string hintValue, ref string hintPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            baseDirectory = Path.GetDirectoryName(projectPath);
            hintPaths = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            elements = document.Descendants().Where(Callbacks.IsHintReference ?? (Callbacks.IsHintReference = Callbacks.Instance.IsReference)).ToList().GetEnumerator();
            next = 4;
            return default;
        }

        /// <summary>
        /// Returns the filled dictionary as an IReadOnlyDictionary and leaves with exit 21.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReturnHintPaths(ref int next, ref int exit, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> hintPaths, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string include, ref XElement hintElement, ref string hintValue, ref string hintPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            Dictionary<string, string> result = hintPaths;
            exit = 21;
            return result;
        }

        /// <summary>
        /// Returns the package directory that ResolvePackageDirectory computed and sets exit to 0.
        /// </summary>
        private static string ReturnDirectory(ref int next, ref int exit, ref int target, ref string packageDirectory, string packageId, string version)
        {
            string result = packageDirectory;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Disposes the List enumerator of Reference elements and leaves with exit 24.
        /// </summary>
        private static IReadOnlyDictionary<string, string> DisposeElements(ref int next, ref int exit, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> hintPaths, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string include, ref XElement hintElement, ref string hintValue, ref string hintPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            elements.Dispose();
            exit = 24;
            return default;
        }

        /// <summary>
        /// Removes duplicates from both lists with ordinal comparison and copies them into arrays.
        /// referencePaths is assigned on this path as well, so the caller always receives both
        /// outputs.
        /// </summary>
        private static IReadOnlyList<string> ReturnDistinctAssemblies(ref int next, ref int exit, ref int target, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> directories, ref object scratch, ref string libDirectory, ref string refDirectory, ref List<string> referenceAssemblies, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> referencePaths, string targetFramework)
        {
            referencePaths = referenceAssemblies.Distinct().ToArray();
            string[] result = assemblies.Distinct().ToArray();
            exit = 0;
            return result;
        }

        /// <summary>
        /// Computes the folder under the root returned by getindexComponent rather than under a
        /// root passed in. An existing folder gives 1 * 1 + 35 = 36 and a missing one gives 35.
        /// </summary>
        private static string ResolvePackageDirectory(ref int next, ref int exit, ref int target, ref string packageDirectory, string packageId, string version)
        {
            packageDirectory = PackageFolder(getindexComponent(), packageId, version);
            int num = (Directory.Exists(packageDirectory) ? 1 : 0) * 1 + 35;
            next = num;
            return default;
        }

        /// <summary>
        /// Takes the first matching element anywhere in the document; the ?. chain turns a missing
        /// element into null, and a whitespace-only value becomes empty after Trim. Null or empty
        /// gives 1 * 1 + 23 = 24 and a value gives 23.
        /// </summary>
        private static string ReadTargetFramework(ref int next, ref int exit, ref int target, ref string targetFramework, ref string targetFrameworks, ref string firstFramework, XDocument document)
        {
            string value = document.Descendants().FirstOrDefault(Callbacks.IsTargetFrameworkElement ?? (Callbacks.IsTargetFrameworkElement = Callbacks.Instance.IsTargetFramework))?.Value?.Trim();
            targetFramework = value;
            int num = (string.IsNullOrEmpty(targetFramework) ? 1 : 0) * 1 + 23;
            next = num;
            return default;
        }

        /// <summary>
        /// Another directory gives 1 * -3 + 52 = 49; the end of the directories gives 52.
        /// </summary>
        private static IReadOnlyList<string> MoveToNextDirectory(ref int next, ref int exit, ref int target, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> directories, ref object scratch, ref string libDirectory, ref string refDirectory, ref List<string> referenceAssemblies, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> referencePaths, string targetFramework)
        {
            int num = (directoryEnumerator.MoveNext() ? 1 : 0) * -3 + 52;
            next = num;
            return default;
        }

        /// <summary>
        /// Only tests that the package folder exists, so a folder that is present but empty still
        /// counts as found.
        /// </summary>
        private static bool PackageDirectoryExists(ref int next, ref int exit, ref int target, string packagesRoot, string packageId, string version)
        {
            bool result = Directory.Exists(PackageFolder(packagesRoot, packageId, version));
            exit = 0;
            return result;
        }

        /// <summary>
        /// Returns null when neither TargetFramework nor TargetFrameworks yields a value, and sets
        /// exit to 0.
        /// </summary>
        private static string ReturnNoFramework(ref int next, ref int exit, ref int target, ref string targetFramework, ref string targetFrameworks, ref string firstFramework, XDocument document)
        {
            exit = 0;
            return null;
        }

        /// <summary>
        /// builder.Start runs the machine synchronously until its first await or its completion.
        /// The returned Task then reflects everything that happens after that point.
        /// </summary>
        private static Task StartRestore(ref int next, ref int exit, ref int target, ref RestoreStateMachine machine)
        {
            machine.builder = AsyncTaskMethodBuilder.Create();
            machine.state = -1;
            machine.builder.Start(ref machine);
            Task task = machine.builder.Task;
            exit = 0;
            return task;
        }

        /// <summary>
        /// Builds a three-character folder name from char codes and joins it to the package folder
        /// as refDirectory. A missing folder gives 1 * 1 + 46 = 47 and an existing one gives 46.
        /// </summary>
        private static IReadOnlyList<string> CheckReferenceDirectory(ref int next, ref int exit, ref int target, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> directories, ref object scratch, ref string libDirectory, ref string refDirectory, ref List<string> referenceAssemblies, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> referencePaths, string targetFramework)
        {
            string root = packageDirectory;
            char[] name = new char[3];
            scratch = name;
            ((char[])scratch)[0] = unchecked((char)(226u ^ 144u));
            ((char[])scratch)[1] = unchecked((char)(202u ^ 175u));
            ((char[])scratch)[2] = unchecked((char)(129u ^ 231u));
            refDirectory = Path.Combine(root, new string(name));
            int num = (Directory.Exists(refDirectory) ? 0 : 1) * 1 + 46;
            next = num;
            return default;
        }

        /// <summary>
        /// Reads the global packages folder from the default NuGet settings, loaded with a null
        /// root. A null, empty or whitespace value gives 1 * 1 + 32 = 33; a usable path gives 32.
        /// </summary>
        private static string ReadGlobalPackagesFolder(ref int next, ref int exit, ref int target, ref object scratch, ref string fallbackFolder, ref string globalPackagesFolder)
        {
            string folder = NuGet.Configuration.SettingsUtility.GetGlobalPackagesFolder(NuGet.Configuration.Settings.LoadDefaultSettings(null));
            globalPackagesFolder = folder;
            int num = (string.IsNullOrWhiteSpace(globalPackagesFolder) ? 1 : 0) * 1 + 32;
            next = num;
            return default;
        }

        /// <summary>
        /// Unconditional move to step 63.
        /// </summary>
        private static void JumpToEntryLoop(ref int next, ref int exit, ref int target, Exception error, ref object scratch, ref string key, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry)
        {
            next = 63;
        }

        /// <summary>
        /// Another entry gives 1 * -2 + 64 = 62; the end of the entries gives 64.
        /// </summary>
        private static void MoveToNextEntry(ref int next, ref int exit, ref int target, Exception error, ref object scratch, ref string key, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry)
        {
            int num = (entries.MoveNext() ? 1 : 0) * -2 + 64;
            next = num;
        }

        /// <summary>
        /// Leaves with exit 4 and target 68.
        /// </summary>
        private static void LeaveEntryLoop(ref int next, ref int exit, ref int target, Exception error, ref object scratch, ref string key, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry)
        {
            exit = 4;
            target = 68;
        }

        /// <summary>
        /// Searches only the direct children of the Reference element. A found hint element gives 0
        /// * 10 + 7 = 7; no hint gives 17.
        /// </summary>
        private static IReadOnlyDictionary<string, string> FindHintElement(ref int next, ref int exit, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> hintPaths, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string include, ref XElement hintElement, ref string hintValue, ref string hintPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            XElement found = element.Elements().FirstOrDefault(Callbacks.IsHintPathElement ?? (Callbacks.IsHintPathElement = Callbacks.Instance.IsHintPath));
            hintElement = found;
            int num = ((hintElement != null) ? 0 : 1) * 10 + 7;
            next = num;
            return default;
        }

        /// <summary>
        /// Copies every argument into the machine and sets state -1 before Start, because Start
        /// runs the first steps immediately and they read those fields.
        /// </summary>
        private static Task StartDownloadPackage(ref int next, ref int exit, ref int target, ref DownloadPackageStateMachine machine, string packageId, string version, string packagesFolder, string sourceUrl, CancellationToken cancellationToken)
        {
            machine.builder = AsyncTaskMethodBuilder.Create();
            machine.packageId = packageId;
            machine.version = version;
            machine.packagesFolder = packagesFolder;
            machine.sourceUrl = sourceUrl;
            machine.cancellationToken = cancellationToken;
            machine.state = -1;
            machine.builder.Start(ref machine);
            Task task = machine.builder.Task;
            exit = 0;
            return task;
        }

        /// <summary>
        /// The non-short-circuit &amp; evaluates both operands. Only a null base together with
        /// requireExisting gives 0 * 1 + 10 = 10; every other combination gives 11.
        /// </summary>
        private static IReadOnlyDictionary<string, string> CheckBaseDirectoryRequired(ref int next, ref int exit, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> hintPaths, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string include, ref XElement hintElement, ref string hintValue, ref string hintPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            int num = ((baseDirectory == null & requireExisting) ? 0 : 1) * 1 + 10;
            next = num;
            return default;
        }

        /// <summary>
        /// Like StartReferenceDirectoryScan, but it adds no subfolders of refDirectory before
        /// opening the distinct enumerator. Continues at 48.
        /// </summary>
        private static IReadOnlyList<string> StartDirectoryEnumeration(ref int next, ref int exit, ref int target, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> directories, ref object scratch, ref string libDirectory, ref string refDirectory, ref List<string> referenceAssemblies, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> referencePaths, string targetFramework)
        {
            referenceAssemblies = new List<string>();
            directoryEnumerator = directories.Distinct().GetEnumerator();
            next = 48;
            return default;
        }

        /// <summary>
        /// baseDirectory starts as the project path itself and is replaced by its folder name
        /// later; an empty path leaves no base. An empty path gives 1 * 2 + 1 = 3 and a set path gives 1.
        /// </summary>
        private static IReadOnlyDictionary<string, string> CheckProjectPath(ref int next, ref int exit, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> hintPaths, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string include, ref XElement hintElement, ref string hintValue, ref string hintPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            baseDirectory = string.IsNullOrEmpty(projectPath) ? null : projectPath;
            int num = (string.IsNullOrEmpty(projectPath) ? 1 : 0) * 2 + 1;
            next = num;
            return default;
        }

        /// <summary>
        /// Reads the raw TargetFrameworks value without trimming; trimming happens per entry in
        /// ReadFirstTargetFramework. Null or whitespace gives 1 * 2 + 25 = 27 and a value gives 25.
        /// </summary>
        private static string ReadTargetFrameworks(ref int next, ref int exit, ref int target, ref string targetFramework, ref string targetFrameworks, ref string firstFramework, XDocument document)
        {
            string value = document.Descendants().FirstOrDefault(Callbacks.IsTargetFrameworksElement ?? (Callbacks.IsTargetFrameworksElement = Callbacks.Instance.IsTargetFrameworks))?.Value;
            targetFrameworks = value;
            int num = (string.IsNullOrWhiteSpace(targetFrameworks) ? 1 : 0) * 2 + 25;
            next = num;
            return null;
        }

        /// <summary>
        /// Projects each matching element to an (id, version) pair, keeps the pairs that
        /// HasIdAndVersion accepts, and removes exact duplicates. ValueTuple equality compares the
        /// strings ordinally, so ("Foo", "1.0") and ("foo", "1.0") both remain. Order follows the
        /// document.
        /// </summary>
        private static IReadOnlyList<(string, string)> ReadPackageReferences(ref int next, ref int exit, ref int target, XDocument document)
        {
            List<(string, string)> result = document.Descendants()
                .Where(Callbacks.IsPackageReferenceElement ?? (Callbacks.IsPackageReferenceElement = Callbacks.Instance.IsPackageReference))
                .Select(Callbacks.ToPackageReference ?? (Callbacks.ToPackageReference = Callbacks.Instance.ReadReference))
                .Where(Callbacks.HasPackageId ?? (Callbacks.HasPackageId = Callbacks.Instance.HasIdAndVersion))
                .Distinct()
                .ToList();
            exit = 0;
            return result;
        }

        /// <summary>
        /// Returns empty arrays for both the assemblies and referencePaths, so callers never
        /// receive null.
        /// </summary>
        private static IReadOnlyList<string> ReturnEmptyAssemblies(ref int next, ref int exit, ref int target, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> directories, ref object scratch, ref string libDirectory, ref string refDirectory, ref List<string> referenceAssemblies, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> referencePaths, string targetFramework)
        {
            referencePaths = Array.Empty<string>();
            string[] result = Array.Empty<string>();
            exit = 0;
            return result;
        }

        /// <summary>
        /// Copies the project text, framework, source and token into the machine and sets state -1
        /// before Start, which runs Begin and the following steps right away. Returns the builder
        /// task.
        /// </summary>
        private static Task<IReadOnlyList<ResolvedPackage>> StartResolvePackages(ref int next, ref int exit, ref int target, ref ResolvePackagesStateMachine machine, string projectXml, string targetFramework, string sourceUrl, CancellationToken cancellationToken)
        {
            machine.builder = AsyncTaskMethodBuilder<IReadOnlyList<ResolvedPackage>>.Create();
            machine.projectXml = projectXml;
            machine.targetFramework = targetFramework;
            machine.sourceUrl = sourceUrl;
            machine.cancellationToken = cancellationToken;
            machine.state = -1;
            machine.builder.Start(ref machine);
            Task<IReadOnlyList<ResolvedPackage>> result = machine.builder.Task;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Same setup as BeginReadHintPaths, except that baseDirectory is left as it was.
        /// </summary>
        private static IReadOnlyDictionary<string, string> BeginReadHintPathsWithoutBase(ref int next, ref int exit, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> hintPaths, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string include, ref XElement hintElement, ref string hintValue, ref string hintPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            hintPaths = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            elements = document.Descendants().Where(Callbacks.IsHintReference ?? (Callbacks.IsHintReference = Callbacks.Instance.IsReference)).ToList().GetEnumerator();
            next = 4;
            return default;
        }

        /// <summary>
        /// A null Value stays null through ?.Trim. A null, empty or whitespace hint gives 1 * 9 + 8
        /// = 17 and any text gives 8.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReadHintValue(ref int next, ref int exit, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> hintPaths, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string include, ref XElement hintElement, ref string hintValue, ref string hintPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            hintValue = hintElement.Value?.Trim();
            int num = (string.IsNullOrWhiteSpace(hintValue) ? 1 : 0) * 9 + 8;
            next = num;
            return default;
        }

        /// <summary>
        /// A live directory enumerator gives 54 and a null one gives 1 * 1 + 54 = 55.
        /// </summary>
        private static IReadOnlyList<string> CheckDirectoryEnumerator(ref int next, ref int exit, ref int target, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> directories, ref object scratch, ref string libDirectory, ref string refDirectory, ref List<string> referenceAssemblies, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> referencePaths, string targetFramework)
        {
            int num = ((directoryEnumerator != null) ? 0 : 1) * 1 + 54;
            next = num;
            return default;
        }

        /// <summary>
        /// Leaves with exit 3, the exit DisposeEntries also takes.
        /// </summary>
        private static void LeaveEntriesFinally(ref int next, ref int exit, ref int target, Exception error, ref object scratch, ref string key, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry)
        {
            exit = 3;
        }

        /// <summary>
        /// Adds the immediate subfolders of libDirectory, then forms the same three-character
        /// refDirectory as CheckReferenceDirectory. A missing reference folder gives 47 and an
        /// existing one gives 46.
        /// </summary>
        private static IReadOnlyList<string> AddLibDirectoriesAndCheckReference(ref int next, ref int exit, ref int target, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> directories, ref object scratch, ref string libDirectory, ref string refDirectory, ref List<string> referenceAssemblies, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> referencePaths, string targetFramework)
        {
            directories.AddRange(Directory.GetDirectories(libDirectory));
            string root = packageDirectory;
            char[] name = new char[3];
            scratch = name;
            ((char[])scratch)[0] = unchecked((char)(226u ^ 144u));
            ((char[])scratch)[1] = unchecked((char)(202u ^ 175u));
            ((char[])scratch)[2] = unchecked((char)(129u ^ 231u));
            refDirectory = Path.Combine(root, new string(name));
            int num = (Directory.Exists(refDirectory) ? 0 : 1) * 1 + 46;
            next = num;
            return default;
        }

        /// <summary>
        /// Calls InitializeStepTable once for the class, as part of static initialization.
        /// </summary>
        static PackageReferenceResolver() => InitializeStepTable();

        [Serializable]
        internal sealed partial class Callbacks
        {
            /// <summary>
            /// Shared instance whose methods back every cached delegate; CreateInstance assigns it.
            /// </summary>
            public static Callbacks Instance;
            /// <summary>
            /// Each delegate field starts null and is filled on first use by the ?? assignment at
            /// its call site, so each method group is turned into a delegate only once.
            /// </summary>
            public static Func<XElement, bool> IsHintReference;
            public static Func<XElement, bool> IsHintPathElement;
            public static Func<XElement, bool> IsTargetFrameworkElement;
            public static Func<XElement, bool> IsTargetFrameworksElement;
            public static Func<string, string> TrimValue;
            public static Func<XElement, bool> IsPackageReferenceElement;
            public static Func<XElement, bool> FilterElement;
            /// <summary>
            /// Turns a matching element into an (id, version) pair; the empty-reference steps
            /// return default(ValueTuple), which has null in both parts.
            /// </summary>
            public static Func<XElement, (string, string)> ToPackageReference;
            /// <summary>
            /// Filter applied after ToPackageReference, before Distinct, in ReadPackageReferences.
            /// </summary>
            public static Func<(string, string), bool> HasPackageId;
            private static nint[] handleTable;

            /// <summary>
            /// Creates the shared Instance and leaves with exit 2.
            /// </summary>
            private static void CreateInstance(ref int next, ref int exit, ref int target)
            {
                Instance = new Callbacks();
                exit = 2;
            }

            /// <summary>
            /// Pairs the name and version gathered by the earlier steps, in that order, as (id,
            /// version).
            /// </summary>
            private static (string, string) CreateReference(ref int next, ref int exit, ref int target, ref object scratch, ref string name, ref (string, string) reference, ref string attribute, ref string version, XElement element)
            {
                (string, string) created = (name, version);
                exit = 0;
                return created;
            }

            /// <summary>
            /// Returns a pair with null id and null version. CheckReferenceId sends such a pair to
            /// 15.
            /// </summary>
            private static (string, string) EmptyReference(ref int next, ref int exit, ref int target, ref object scratch, ref string name, ref (string, string) reference, ref string attribute, ref string version, XElement element)
            {
                reference = default;
                (string, string) result = reference;
                exit = 0;
                return result;
            }

            /// <summary>
            /// Returns true and sets exit to 0.
            /// </summary>
            private static bool AcceptReference(ref int next, ref int exit, ref int target, ref (string, string) reference, (string, string) candidate)
            {
                bool result = true;
                exit = 0;
                return result;
            }

            /// <summary>
            /// Stores the candidate, then a non-null id gives 1 * 1 + 15 = 16 and a null id gives
            /// 15.
            /// </summary>
            private static bool CheckReferenceId(ref int next, ref int exit, ref int target, ref (string, string) reference, (string, string) candidate)
            {
                reference = candidate;
                int num = ((reference.Item1 != null) ? 1 : 0) * 1 + 15;
                next = num;
                return default;
            }

            /// <summary>
            /// Accepts the stored pair only when its version is non-null; an empty string still
            /// counts as present.
            /// </summary>
            private static bool HasVersion(ref int next, ref int exit, ref int target, ref (string, string) reference, (string, string) candidate)
            {
                bool result = reference.Item2 != null;
                exit = 0;
                return result;
            }

            /// <summary>
            /// Trims leading and trailing white space; a null text throws NullReferenceException.
            /// </summary>
            private static string TrimText(ref int next, ref int exit, ref int target, string text)
            {
                string trimmed = text.Trim();
                exit = 0;
                return trimmed;
            }

            /// <summary>
            /// Returns a pair with null id and null version, the same result as EmptyReference.
            /// </summary>
            private static (string, string) EmptyReferenceWithoutVersion(ref int next, ref int exit, ref int target, ref object scratch, ref string name, ref (string, string) reference, ref string attribute, ref string version, XElement element)
            {
                reference = default;
                (string, string) result = reference;
                exit = 0;
                return result;
            }
        }
    }
}
