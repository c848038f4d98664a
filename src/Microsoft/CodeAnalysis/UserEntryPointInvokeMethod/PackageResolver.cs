/*
 * Resolves the NuGet package references in a project's XML into lists of assembly files, and also
 * reads path mappings out of project elements. The work is split into small static step methods
 * that receive the shared locals by ref. A step either writes the number of the next step into
 * next, or sets leave (and sometimes leaveTarget) to end a loop, a cleanup block or the whole
 * routine; it returns a default placeholder until a final step returns the real value. Three async
 * state machines handle the network side: restore walks the (id, version) references and awaits an
 * install call where needed, install downloads and extracts one package, and run awaits up to
 * three tasks that yield resolved-package lists. The local lookups and the extraction resolver
 * share one folder layout, root/lowercased id/lowercased version, so files are looked for where
 * they were written.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Versioning;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Packaging.Signing;
using NuGet.Protocol.Core.Types;

namespace Microsoft.CodeAnalysis.UserEntryPointInvokeMethod
{
    internal static partial class PackageResolver
    {
        private static IntPtr[] blockTable;

        /// <summary>
        /// Cleanup step of the key/value pair loop. It disposes pairs and sets leave to 4, the same
        /// value PairLoopFinally uses, so both ways through the cleanup end alike. pairs must be
        /// non-null here, which is exactly the case PairLoopCheckEnumerator routes to step 66.
        /// </summary>
        private static void DisposePairEnumerator(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref object boxed, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            pairs.Dispose();
            leave = 4;
        }

        /// <summary>
        /// Leaves the directory-scan loop by setting leave to 1 and naming step 56 in leaveTarget
        /// as the place flow continues. The returned list is only a placeholder; the scan's real
        /// result comes from FindAssembliesReturnResults or FindAssembliesReturnEmpty.
        /// </summary>
        private static IReadOnlyList<string> FindAssembliesLeave(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref string packageDir, ref List<string> assemblies, ref List<string> directories, ref object boxed, ref string text, ref string libDir, ref List<string> searched, ref IEnumerator<string> directoryEnumerator, ref string directory, string packagesFolder, string packageId, string version, ref IReadOnlyList<string> searchedDirs, string framework)
        {
            leave = 1;
            leaveTarget = 56;
            IReadOnlyList<string> result = default;
            return result;
        }

        /// <summary>
        /// Looks only at the direct children of the current element (Elements, not Descendants, so
        /// grandchildren are ignored) and keeps the first one that ChildFilter accepts. A match
        /// goes to step 7 (0 * 10 + 7). No match goes to step 17 (1 * 10 + 7), the same target as
        /// ReadPathsSkipElement, so such an element adds nothing to paths.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReadPathsFindChild(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref string baseDir, ref Dictionary<string, string> paths, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string fullPath, string projectPath, XDocument document, bool flag)
        {
            // The filter delegate is built on first use and cached in Lambdas.ChildFilter. Later
            // calls reuse it instead of allocating a new delegate for each element.
            XElement found = element.Elements().FirstOrDefault(Lambdas.ChildFilter ?? (Lambdas.ChildFilter = new Func<XElement, bool>(Lambdas.Instance.GetBindOptionsFileMuiMapping)));
            child = found;
            int branch;
            if (child != null) branch = 0; else
            {
                branch = 1;
            }
            int step = branch * 10 + 7;
            next = step;
            IReadOnlyDictionary<string, string> result = default;
            return result;
        }

        /// <summary>
        /// Jumps straight to step 51. This is the same step FindAssembliesCheckCurrent picks when
        /// the current directory no longer exists, and assemblies is left untouched on this route.
        /// </summary>
        private static IReadOnlyList<string> FindAssembliesSkipDirectory(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref string packageDir, ref List<string> assemblies, ref List<string> directories, ref object boxed, ref string text, ref string libDir, ref List<string> searched, ref IEnumerator<string> directoryEnumerator, ref string directory, string packagesFolder, string packageId, string version, ref IReadOnlyList<string> searchedDirs, string framework)
        {
            next = 51;
            IReadOnlyList<string> result = default;
            return result;
        }

        /// <summary>
        /// Jumps to step 17, the target shared with the no-child branch of ReadPathsFindChild and
        /// the blank-value branch of ReadPathsReadValue. Nothing is written to paths on this route.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReadPathsSkipElement(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref string baseDir, ref Dictionary<string, string> paths, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string fullPath, string projectPath, XDocument document, bool flag)
        {
            next = 17;
            IReadOnlyDictionary<string, string> result = default;
            return result;
        }

        /// <summary>
        /// Picks step 10 only when baseDir is null and flag is true; every other combination goes
        /// to step 11. Example: an empty projectPath leaves baseDir null, and with flag false the
        /// branch is 1, giving 1 * 1 + 10 = 11. The non-short-circuit &amp; evaluates both sides,
        /// which are plain reads.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReadPathsCheckBaseDir(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref string baseDir, ref Dictionary<string, string> paths, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string fullPath, string projectPath, XDocument document, bool flag)
        {
            int branch;
            if (baseDir == null & flag) branch = 0; else
            {
                branch = 1;
            }
            int step = branch * 1 + 10;
            next = step;
            IReadOnlyDictionary<string, string> result = default;
            return result;
        }

        /// <summary>
        /// Advances the distinct-directory enumerator. When another directory is available the step
        /// is 1 * -3 + 52 = 49, where the current entry is read; when the enumerator is exhausted
        /// it is 0 * -3 + 52 = 52, which leaves the loop.
        /// </summary>
        private static IReadOnlyList<string> FindAssembliesMoveNext(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref string packageDir, ref List<string> assemblies, ref List<string> directories, ref object boxed, ref string text, ref string libDir, ref List<string> searched, ref IEnumerator<string> directoryEnumerator, ref string directory, string packagesFolder, string packageId, string version, ref IReadOnlyList<string> searchedDirs, string framework)
        {
            int step = (directoryEnumerator.MoveNext() ? 1 : 0) * -3 + 52;
            next = step;
            IReadOnlyList<string> result = default;
            return result;
        }

        /// <summary>
        /// Starts the directory scan over directories as collected so far, without first adding the
        /// subdirectories of libDir (FindAssembliesAddSubdirectories does that). Distinct is lazy
        /// and reads directories while the loop runs. directories therefore must not change until
        /// the enumerator is disposed, or the next MoveNext throws InvalidOperationException.
        /// </summary>
        private static IReadOnlyList<string> FindAssembliesBeginScan(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref string packageDir, ref List<string> assemblies, ref List<string> directories, ref object boxed, ref string text, ref string libDir, ref List<string> searched, ref IEnumerator<string> directoryEnumerator, ref string directory, string packagesFolder, string packageId, string version, ref IReadOnlyList<string> searchedDirs, string framework)
        {
            // Each scan gets a fresh searched list, so directories probed by an earlier call never
            // leak into this call's searchedDirs.
            List<string> newSearched = new List<string>();
            searched = newSearched;
            IEnumerator<string> enumerator = directories.Distinct().GetEnumerator();
            directoryEnumerator = enumerator;
            next = 48;
            IReadOnlyList<string> result = default;
            return result;
        }

        /// <summary>
        /// More elements gives 1 * -13 + 18 = 5, the step that handles one element; none left gives
        /// 18, which leaves the loop. elements is a List&lt;XElement&gt;.Enumerator, a struct, so
        /// it must stay a ref parameter. Advancing a copy would leave the shared position unchanged
        /// and the same element would come back on every pass.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReadPathsMoveNext(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref string baseDir, ref Dictionary<string, string> paths, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string fullPath, string projectPath, XDocument document, bool flag)
        {
            int step = (elements.MoveNext() ? 1 : 0) * -13 + 18;
            next = step;
            IReadOnlyDictionary<string, string> result = default;
            return result;
        }

        /// <summary>
        /// Returns targetFramework as stored by GetTargetFrameworkReadSingle, already trimmed.
        /// leave 0 ends the lookup with this value.
        /// </summary>
        private static string GetTargetFrameworkReturnSingle(ref int next, ref int leave, ref int leaveTarget, ref string targetFramework, ref string targetFrameworks, ref string firstFramework, XDocument document)
        {
            string result = targetFramework;
            leave = 0;
            return result;
        }

        /// <summary>
        /// Returns the accumulated map as the result. Its keys compare with
        /// StringComparer.OrdinalIgnoreCase, so lookups by key ignore case. This step sets leave to
        /// 21 rather than the 0 most other returning steps use.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReadPathsReturnMap(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref string baseDir, ref Dictionary<string, string> paths, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string fullPath, string projectPath, XDocument document, bool flag)
        {
            Dictionary<string, string> result = paths;
            leave = 21;
            return result;
        }

        /// <summary>
        /// Sets leave to 0, which ends the void-returning pair-loop routine without producing a
        /// value.
        /// </summary>
        private static void PairLoopExit(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref object boxed, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            leave = 0;
        }

        /// <summary>
        /// Builds root/lowercased id/lowercased version, where root is the string returned by
        /// getLastAccessTimeUtcGetBoolean; the same call supplies
        /// RestoreStateMachine.packagesFolder in Begin. An existing directory gives 1 * 1 + 35 = 36
        /// and a missing one gives 35. Example: ("Serilog", "2.10.0-Dev") probes
        /// root/serilog/2.10.0-dev. A null id or version throws NullReferenceException at
        /// ToLowerInvariant.
        /// </summary>
        private static string GetPackageDirectoryCombine(ref int next, ref int leave, ref int leaveTarget, ref string packageDir, string packageId, string version)
        {
            string combined = Path.Combine(getLastAccessTimeUtcGetBoolean(), packageId.ToLowerInvariant(), version.ToLowerInvariant());
            packageDir = combined;
            int step = (Directory.Exists(packageDir) ? 1 : 0) * 1 + 35;
            next = step;
            string result = default;
            return result;
        }

        /// <summary>
        /// An existing file gives step 16 and anything else gives step 15. File.Exists returns
        /// false rather than throwing for null, empty or malformed paths and for a path naming a
        /// directory, so only a real file takes step 16.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReadPathsCheckFile(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref string baseDir, ref Dictionary<string, string> paths, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string fullPath, string projectPath, XDocument document, bool flag)
        {
            int step = (File.Exists(fullPath) ? 1 : 0) * 1 + 15;
            next = step;
            IReadOnlyDictionary<string, string> result = default;
            return result;
        }

        /// <summary>
        /// A non-null pairs gives step 66 and a null one gives step 67. DisposePairEnumerator needs
        /// a non-null enumerator, which is what the 66 branch guarantees.
        /// </summary>
        private static void PairLoopCheckEnumerator(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref object boxed, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            int branch;
            if (pairs != null) branch = 0; else
            {
                branch = 1;
            }
            int step = branch * 1 + 66;
            next = step;
        }

        /// <summary>
        /// Splits the TargetFrameworks list on ';' with RemoveEmptyEntries, maps each entry through
        /// TrimSelector and keeps the first. Example: "net8.0;;net6.0" gives entries "net8.0" and
        /// "net6.0", so the first mapped entry comes from "net8.0". RemoveEmptyEntries drops only
        /// zero-length pieces, so in " ;net8.0" the blank " " is still first. A null or empty
        /// result goes to step 27 and anything else to step 26.
        /// </summary>
        private static string GetTargetFrameworkFirstOfList(ref int next, ref int leave, ref int leaveTarget, ref string targetFramework, ref string targetFrameworks, ref string firstFramework, XDocument document)
        {
            string first = targetFrameworks.Split(new char[]
            {
                ';'
            }, StringSplitOptions.RemoveEmptyEntries).Select(Lambdas.TrimSelector ?? (Lambdas.TrimSelector = new Func<string, string>(Lambdas.Instance.getIsFullyTrustedVisualizerTypeName))).FirstOrDefault<string>();
            firstFramework = first;
            int step = (string.IsNullOrEmpty(firstFramework) ? 1 : 0) * 1 + 26;
            next = step;
            string result = default;
            return result;
        }

        /// <summary>
        /// Another pair gives 1 * -2 + 64 = 62; an exhausted enumerator gives 64.
        /// </summary>
        private static void PairLoopMoveNext(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref object boxed, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            int step = (pairs.MoveNext() ? 1 : 0) * -2 + 64;
            next = step;
        }

        /// <summary>
        /// Adds the immediate subdirectories of libDir to directories (GetDirectories does not
        /// recurse), then starts the same scan as FindAssembliesBeginScan at step 48. libDir must
        /// exist, or GetDirectories throws DirectoryNotFoundException. Distinct compares path
        /// strings ordinally, so a path listed twice is scanned once, but spellings that differ
        /// only in case are scanned separately.
        /// </summary>
        private static IReadOnlyList<string> FindAssembliesAddSubdirectories(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref string packageDir, ref List<string> assemblies, ref List<string> directories, ref object boxed, ref string text, ref string libDir, ref List<string> searched, ref IEnumerator<string> directoryEnumerator, ref string directory, string packagesFolder, string packageId, string version, ref IReadOnlyList<string> searchedDirs, string framework)
        {
            directories.AddRange(Directory.GetDirectories(libDir));
            List<string> newSearched = new List<string>();
            searched = newSearched;
            IEnumerator<string> enumerator = directories.Distinct().GetEnumerator();
            directoryEnumerator = enumerator;
            next = 48;
            IReadOnlyList<string> result = default;
            return result;
        }

        /// <summary>
        /// Returns true when packagesFolder/lowercased id/lowercased version exists as a directory;
        /// only its existence is checked, not its contents. The layout matches FindAssembliesStart
        /// and LowerCaseVersionFolderResolver, so all three must change together. Example:
        /// ("NuGet.Frameworks", "6.9.1") probes packagesFolder/nuget.frameworks/6.9.1.
        /// </summary>
        private static bool IsInstalledCheck(ref int next, ref int leave, ref int leaveTarget, string packagesFolder, string packageId, string version)
        {
            bool exists = Directory.Exists(Path.Combine(packagesFolder, packageId.ToLowerInvariant(), version.ToLowerInvariant()));
            leave = 0;
            return exists;
        }

        /// <summary>
        /// Sets up and starts a RestoreStateMachine. The builder and arguments are stored first,
        /// and state -1 means running and not waiting at an await. builder.Start then runs MoveNext
        /// synchronously up to the first await that is still incomplete. The returned Task belongs
        /// to the builder and gets its outcome from Complete or Fail; the builder boxes the struct
        /// only if a suspension actually happens.
        /// </summary>
        private static Task<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> StartRestore(ref int next, ref int leave, ref int leaveTarget, ref PackageResolver.RestoreStateMachine machine, string projectXml, string targetFramework, string packageSource, CancellationToken cancellationToken)
        {
            machine.builder = AsyncTaskMethodBuilder<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>>.Create();
            machine.projectXml = projectXml;
            machine.targetFramework = targetFramework;
            machine.packageSource = packageSource;
            machine.cancellationToken = cancellationToken;
            machine.state = -1;
            machine.builder.Start(ref machine);
            Task<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> task = machine.builder.Task;
            leave = 0;
            return task;
        }

        /// <summary>
        /// Guard before the cleanup disposes the scan enumerator: non-null goes to step 54 and null
        /// goes to step 55. The enumerator is still null if cleanup runs before
        /// FindAssembliesBeginScan or FindAssembliesAddSubdirectories assigned it.
        /// </summary>
        private static IReadOnlyList<string> FindAssembliesCheckEnumerator(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref string packageDir, ref List<string> assemblies, ref List<string> directories, ref object boxed, ref string text, ref string libDir, ref List<string> searched, ref IEnumerator<string> directoryEnumerator, ref string directory, string packagesFolder, string packageId, string version, ref IReadOnlyList<string> searchedDirs, string framework)
        {
            int branch;
            if (directoryEnumerator != null) branch = 0; else
            {
                branch = 1;
            }
            int step = branch * 1 + 54;
            next = step;
            IReadOnlyList<string> result = default;
            return result;
        }

        /// <summary>
        /// Result when the package directory is missing: null rather than an empty string, so
        /// callers must test for null before combining paths with it.
        /// </summary>
        private static string GetPackageDirectoryReturnNull(ref int next, ref int leave, ref int leaveTarget, ref string packageDir, string packageId, string version)
        {
            leave = 0;
            return null;
        }

        /// <summary>
        /// An existing project file gives step 2 and anything else gives step 3. File.Exists
        /// returns false for null or empty paths instead of throwing.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReadPathsCheckProject(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref string baseDir, ref Dictionary<string, string> paths, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string fullPath, string projectPath, XDocument document, bool flag)
        {
            int branch;
            if (File.Exists(projectPath)) branch = 0; else
            {
                branch = 1;
            }
            int step = branch * 1 + 2;
            next = step;
            IReadOnlyDictionary<string, string> result = default;
            return result;
        }

        /// <summary>
        /// Reads the current candidate directory. A directory that exists goes to step 50; one that
        /// is gone goes to step 51, the same target as FindAssembliesSkipDirectory. A directory
        /// deleted after it was listed is therefore passed over rather than making the scan throw.
        /// </summary>
        private static IReadOnlyList<string> FindAssembliesCheckCurrent(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref string packageDir, ref List<string> assemblies, ref List<string> directories, ref object boxed, ref string text, ref string libDir, ref List<string> searched, ref IEnumerator<string> directoryEnumerator, ref string directory, string packagesFolder, string packageId, string version, ref IReadOnlyList<string> searchedDirs, string framework)
        {
            string current = directoryEnumerator.Current;
            directory = current;
            int branch;
            if (Directory.Exists(directory)) branch = 0; else
            {
                branch = 1;
            }
            int step = branch * 1 + 50;
            next = step;
            IReadOnlyList<string> result = default;
            return result;
        }

        /// <summary>
        /// Loads NuGet's default settings with no root directory and asks SettingsUtility for the
        /// global packages folder. A null or whitespace answer goes to step 33 and a usable one to
        /// step 32. configuredFolder is not read here; GetGlobalFolderReturnConfigured returns it.
        /// </summary>
        private static string GetGlobalFolderFromSettings(ref int next, ref int leave, ref int leaveTarget, ref object boxed, ref string configuredFolder, ref string settingsFolder)
        {
            string folder = SettingsUtility.GetGlobalPackagesFolder(NuGet.Configuration.Settings.LoadDefaultSettings(null));
            settingsFolder = folder;
            int step = (string.IsNullOrWhiteSpace(settingsFolder) ? 1 : 0) * 1 + 32;
            next = step;
            string result = default;
            return result;
        }

        /// <summary>
        /// A set baseDir goes to step 12 and a null one to step 13. Step 13 is also where
        /// ReadPathsCheckRooted sends rooted values, so a relative value with no base directory
        /// continues on the same step as an absolute one.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReadPathsCheckDirectory(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref string baseDir, ref Dictionary<string, string> paths, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string fullPath, string projectPath, XDocument document, bool flag)
        {
            int branch;
            if (baseDir != null) branch = 0; else
            {
                branch = 1;
            }
            int step = branch * 1 + 12;
            next = step;
            IReadOnlyDictionary<string, string> result = default;
            return result;
        }

        /// <summary>
        /// Returns the folder that GetGlobalFolderFromSettings read from NuGet settings; leave 0
        /// ends the lookup with it.
        /// </summary>
        private static string GetGlobalFolderReturnSettings(ref int next, ref int leave, ref int leaveTarget, ref object boxed, ref string configuredFolder, ref string settingsFolder)
        {
            string result = settingsFolder;
            leave = 0;
            return result;
        }

        /// <summary>
        /// Produces the scan's final result: the distinct searched directories go to searchedDirs
        /// and the distinct assembly paths are returned. Both are new arrays made by ToArray, so
        /// later changes to the working lists do not reach the caller.
        /// </summary>
        private static IReadOnlyList<string> FindAssembliesReturnResults(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref string packageDir, ref List<string> assemblies, ref List<string> directories, ref object boxed, ref string text, ref string libDir, ref List<string> searched, ref IEnumerator<string> directoryEnumerator, ref string directory, string packagesFolder, string packageId, string version, ref IReadOnlyList<string> searchedDirs, string framework)
        {
            searchedDirs = searched.Distinct().ToArray<string>();
            string[] result = assemblies.Distinct().ToArray<string>();
            leave = 0;
            return result;
        }

        /// <summary>
        /// Finds the first element at any depth that TargetFrameworksFilter accepts and takes its
        /// Value untrimmed; the ?. yields null when nothing matches. Null or whitespace gives 1 * 2
        /// + 25 = 27; otherwise the step is 25.
        /// </summary>
        private static string GetTargetFrameworkReadList(ref int next, ref int leave, ref int leaveTarget, ref string targetFramework, ref string targetFrameworks, ref string firstFramework, XDocument document)
        {
            string found = document.Descendants().FirstOrDefault(Lambdas.TargetFrameworksFilter ?? (Lambdas.TargetFrameworksFilter = new Func<XElement, bool>(Lambdas.Instance.AssemblyQualifiedNameGetTypeInfoOfGuid)))?.Value;
            targetFrameworks = found;
            int step = (string.IsNullOrWhiteSpace(targetFrameworks) ? 1 : 0) * 2 + 25;
            next = step;
            string result = default;
            return result;
        }

        /// <summary>
        /// A non-empty projectPath goes to step 1 with baseDir set to projectPath itself;
        /// ReadPathsStartFromProject later replaces it with the file's directory. A null or empty
        /// projectPath gives 1 * 2 + 1 = 3 and leaves baseDir null.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReadPathsStart(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref string baseDir, ref Dictionary<string, string> paths, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string fullPath, string projectPath, XDocument document, bool flag)
        {
            string start = projectPath;
            baseDir = string.IsNullOrEmpty(projectPath) ? null : start;
            int step = (string.IsNullOrEmpty(projectPath) ? 1 : 0) * 2 + 1;
            next = step;
            IReadOnlyDictionary<string, string> result = default;
            return result;
        }

        /// <summary>
        /// Null result meaning no framework could be read from the document.
        /// </summary>
        private static string GetTargetFrameworkReturnNull(ref int next, ref int leave, ref int leaveTarget, ref string targetFramework, ref string targetFrameworks, ref string firstFramework, XDocument document)
        {
            leave = 0;
            return null;
        }

        /// <summary>
        /// Leaves the pair loop: leave 5 with leaveTarget 68 names the step where flow continues.
        /// The cleanup steps close with leave 4.
        /// </summary>
        private static void PairLoopLeave(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref object boxed, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            leave = 5;
            leaveTarget = 68;
        }

        /// <summary>
        /// Scans every descendant element and keeps those PackageReferenceFilter accepts. It maps
        /// each one to an (id, version) tuple with ReferenceSelector, drops tuples
        /// CompleteReferenceFilter rejects and removes duplicates. Tuple equality compares both
        /// strings ordinally, so ("Foo", "1.0") and ("foo", "1.0") both survive even though they
        /// map to the same lowercased folder. ToList runs the query once, so the document is not
        /// rescanned while the list is used.
        /// </summary>
        private static IReadOnlyList<ValueTuple<string, string>> GetPackageReferencesQuery(ref int next, ref int leave, ref int leaveTarget, XDocument document)
        {
            List<ValueTuple<string, string>> references = document.Descendants()
                .Where(Lambdas.PackageReferenceFilter ?? (Lambdas.PackageReferenceFilter = new Func<XElement, bool>(Lambdas.Instance.CompareExchangeHostResolvePolicy)))
                .Select(Lambdas.ReferenceSelector ?? (Lambdas.ReferenceSelector = new Func<XElement, ValueTuple<string, string>>(Lambdas.Instance.DefaultConstructorConstraintAmd)))
                .Where(Lambdas.CompleteReferenceFilter ?? (Lambdas.CompleteReferenceFilter = new Func<ValueTuple<string, string>, bool>(Lambdas.Instance.getEventSectionCursorLeft)))
                .Distinct().ToList<ValueTuple<string, string>>();
            leave = 0;
            return references;
        }

        /// <summary>
        /// Cleanup for the element loop: disposes the list enumerator through the shared ref and
        /// sets leave to 24.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReadPathsDisposeEnumerator(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref string baseDir, ref Dictionary<string, string> paths, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string fullPath, string projectPath, XDocument document, bool flag)
        {
            elements.Dispose();
            leave = 24;
            IReadOnlyDictionary<string, string> result = default;
            return result;
        }

        /// <summary>
        /// flag true goes to step 14 and flag false to step 16, two apart. With flag false the
        /// route lands directly on step 16, which is also where ReadPathsCheckFile sends a path
        /// whose file exists.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReadPathsCheckFlag(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref string baseDir, ref Dictionary<string, string> paths, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string fullPath, string projectPath, XDocument document, bool flag)
        {
            int branch;
            if (flag) branch = 0; else
            {
                branch = 1;
            }
            int step = branch * 2 + 14;
            next = step;
            IReadOnlyDictionary<string, string> result = default;
            return result;
        }

        /// <summary>
        /// Leaves the element loop: leave 26 with leaveTarget 20 names the step where flow
        /// continues once the loop's cleanup is done.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReadPathsLeave(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref string baseDir, ref Dictionary<string, string> paths, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string fullPath, string projectPath, XDocument document, bool flag)
        {
            leave = 26;
            leaveTarget = 20;
            IReadOnlyDictionary<string, string> result = default;
            return result;
        }

        /// <summary>
        /// Returns configuredFolder unchanged; leave 0 ends the lookup with it.
        /// </summary>
        private static string GetGlobalFolderReturnConfigured(ref int next, ref int leave, ref int leaveTarget, ref object boxed, ref string configuredFolder, ref string settingsFolder)
        {
            string result = configuredFolder;
            leave = 0;
            return result;
        }

        /// <summary>
        /// A null or empty framework gives 1 * 1 + 42 = 43; a named framework gives 42. Example: ""
        /// is treated like null here.
        /// </summary>
        private static IReadOnlyList<string> FindAssembliesCheckFramework(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref string packageDir, ref List<string> assemblies, ref List<string> directories, ref object boxed, ref string text, ref string libDir, ref List<string> searched, ref IEnumerator<string> directoryEnumerator, ref string directory, string packagesFolder, string packageId, string version, ref IReadOnlyList<string> searchedDirs, string framework)
        {
            int step = (string.IsNullOrEmpty(framework) ? 1 : 0) * 1 + 42;
            next = step;
            IReadOnlyList<string> result = default;
            return result;
        }

        /// <summary>
        /// Cleanup exit with nothing to dispose, used when pairs is null. It sets the same leave
        /// value 4 as DisposePairEnumerator.
        /// </summary>
        private static void PairLoopFinally(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref object boxed, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            leave = 4;
        }

        /// <summary>
        /// Returns the first entry chosen by GetTargetFrameworkFirstOfList; it is non-empty on this
        /// route only if the caller branched on step 26.
        /// </summary>
        private static string GetTargetFrameworkReturnFirst(ref int next, ref int leave, ref int leaveTarget, ref string targetFramework, ref string targetFrameworks, ref string firstFramework, XDocument document)
        {
            string result = firstFramework;
            leave = 0;
            return result;
        }

        /// <summary>
        /// Returns the existing package directory computed by GetPackageDirectoryCombine; the path
        /// keeps whatever root getLastAccessTimeUtcGetBoolean returned.
        /// </summary>
        private static string GetPackageDirectoryReturnPath(ref int next, ref int leave, ref int leaveTarget, ref string packageDir, string packageId, string version)
        {
            string result = packageDir;
            leave = 0;
            return result;
        }

        /// <summary>
        /// Cleanup exit with nothing to dispose. It sets the same leave value 4 as
        /// FindAssembliesDisposeEnumerator, so both cleanup routes end alike.
        /// </summary>
        private static IReadOnlyList<string> FindAssembliesFinally(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref string packageDir, ref List<string> assemblies, ref List<string> directories, ref object boxed, ref string text, ref string libDir, ref List<string> searched, ref IEnumerator<string> directoryEnumerator, ref string directory, string packagesFolder, string packageId, string version, ref IReadOnlyList<string> searchedDirs, string framework)
        {
            leave = 4;
            IReadOnlyList<string> result = default;
            return result;
        }

        /// <summary>
        /// Same start-up as StartRestore with no arguments to copy: state -1, then Start runs
        /// MoveNext synchronously up to the first pending await and the builder's Task is returned.
        /// </summary>
        private static Task StartRun(ref int next, ref int leave, ref int leaveTarget, ref PackageResolver.RunStateMachine machine)
        {
            machine.builder = AsyncTaskMethodBuilder.Create();
            machine.state = -1;
            machine.builder.Start(ref machine);
            Task task = machine.builder.Task;
            leave = 0;
            return task;
        }

        /// <summary>
        /// Result when the package directory is missing. Both the return value and searchedDirs are
        /// Array.Empty, a shared zero-length array, so the out value is never null on this route. A
        /// caller testing Count == 0, as RestoreStateMachine does with the list it receives, sees
        /// no assemblies.
        /// </summary>
        private static IReadOnlyList<string> FindAssembliesReturnEmpty(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref string packageDir, ref List<string> assemblies, ref List<string> directories, ref object boxed, ref string text, ref string libDir, ref List<string> searched, ref IEnumerator<string> directoryEnumerator, ref string directory, string packagesFolder, string packageId, string version, ref IReadOnlyList<string> searchedDirs, string framework)
        {
            searchedDirs = Array.Empty<string>();
            string[] result = Array.Empty<string>();
            leave = 0;
            return result;
        }

        /// <summary>
        /// Copies the package id, version, target folder, source and token into an
        /// InstallStateMachine, sets state -1 and starts it. The returned Task completes when
        /// Complete or Fail runs.
        /// </summary>
        private static Task StartInstall(ref int next, ref int leave, ref int leaveTarget, ref PackageResolver.InstallStateMachine machine, string packageId, string version, string packagesFolder, string packageSource, CancellationToken cancellationToken)
        {
            machine.builder = AsyncTaskMethodBuilder.Create();
            machine.packageId = packageId;
            machine.version = version;
            machine.packagesFolder = packagesFolder;
            machine.packageSource = packageSource;
            machine.cancellationToken = cancellationToken;
            machine.state = -1;
            machine.builder.Start(ref machine);
            Task task = machine.builder.Task;
            leave = 0;
            return task;
        }

        /// <summary>
        /// Finds the first element at any depth that TargetFrameworkFilter accepts and trims its
        /// Value; both ?. steps give null when nothing matches. An empty result goes to step 24 and
        /// anything else to step 23. Example: "  net8.0 " becomes "net8.0" and takes step 23.
        /// </summary>
        private static string GetTargetFrameworkReadSingle(ref int next, ref int leave, ref int leaveTarget, ref string targetFramework, ref string targetFrameworks, ref string firstFramework, XDocument document)
        {
            string found = document.Descendants().FirstOrDefault(Lambdas.TargetFrameworkFilter ?? (Lambdas.TargetFrameworkFilter = new Func<XElement, bool>(Lambdas.Instance.getIsHeldByCurrentThreadFixedSizeList)))?.Value?.Trim();
            targetFramework = found;
            int step = (string.IsNullOrEmpty(targetFramework) ? 1 : 0) * 1 + 23;
            next = step;
            string result = default;
            return result;
        }

        /// <summary>
        /// Trims the child's text; XElement.Value joins all descendant text and is empty, not null,
        /// for an element with no content. A blank value gives 1 * 9 + 8 = 17, the shared skip
        /// target; content gives 8.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReadPathsReadValue(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref string baseDir, ref Dictionary<string, string> paths, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string fullPath, string projectPath, XDocument document, bool flag)
        {
            string trimmed = child.Value?.Trim();
            value = trimmed;
            int step = (string.IsNullOrWhiteSpace(value) ? 1 : 0) * 9 + 8;
            next = step;
            IReadOnlyDictionary<string, string> result = default;
            return result;
        }

        /// <summary>
        /// Starts the element loop when no project file is used, so baseDir keeps the value
        /// ReadPathsStart gave it. paths ignores case, so keys that differ only in casing share one
        /// entry and the last one stored wins. ToList takes a snapshot of the matching elements
        /// before the loop starts.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReadPathsCollectElements(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref string baseDir, ref Dictionary<string, string> paths, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string fullPath, string projectPath, XDocument document, bool flag)
        {
            Dictionary<string, string> map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            paths = map;
            List<XElement>.Enumerator enumerator = document.Descendants().Where(Lambdas.ElementFilter ?? (Lambdas.ElementFilter = new Func<XElement, bool>(Lambdas.Instance.VARFLAGFDEFAULTCOLLELEMLookup))).ToList<XElement>().GetEnumerator();
            elements = enumerator;
            next = 4;
            IReadOnlyDictionary<string, string> result = default;
            return result;
        }

        /// <summary>
        /// Sets up a scan of packagesFolder/lowercased id/lowercased version with empty working
        /// lists. An existing directory gives 1 * 1 + 40 = 41 and a missing one gives 40. Example:
        /// ("Newtonsoft.Json", "13.0.3") probes packagesFolder/newtonsoft.json/13.0.3. The lists
        /// are created before the test, so both branches see non-null assemblies and directories.
        /// </summary>
        private static IReadOnlyList<string> FindAssembliesStart(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref string packageDir, ref List<string> assemblies, ref List<string> directories, ref object boxed, ref string text, ref string libDir, ref List<string> searched, ref IEnumerator<string> directoryEnumerator, ref string directory, string packagesFolder, string packageId, string version, ref IReadOnlyList<string> searchedDirs, string framework)
        {
            string combined = Path.Combine(packagesFolder, packageId.ToLowerInvariant(), version.ToLowerInvariant());
            packageDir = combined;
            List<string> newAssemblies = new List<string>();
            assemblies = newAssemblies;
            List<string> newDirectories = new List<string>();
            directories = newDirectories;
            int step = (Directory.Exists(packageDir) ? 1 : 0) * 1 + 40;
            next = step;
            IReadOnlyList<string> result = default;
            return result;
        }

        /// <summary>
        /// Jumps back to step 63 for the next pair.
        /// </summary>
        private static void PairLoopContinue(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref object boxed, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            next = 63;
        }

        /// <summary>
        /// Disposes the Distinct enumerator over directories, which ends the lazy enumeration of
        /// the list, and sets leave to 4 to close the cleanup.
        /// </summary>
        private static IReadOnlyList<string> FindAssembliesDisposeEnumerator(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref string packageDir, ref List<string> assemblies, ref List<string> directories, ref object boxed, ref string text, ref string libDir, ref List<string> searched, ref IEnumerator<string> directoryEnumerator, ref string directory, string packagesFolder, string packageId, string version, ref IReadOnlyList<string> searchedDirs, string framework)
        {
            directoryEnumerator.Dispose();
            leave = 4;
            IReadOnlyList<string> result = default;
            return result;
        }

        /// <summary>
        /// Stores fullPath under key with the indexer, so a repeated key, in any casing, overwrites
        /// the earlier path where Add would throw. It then advances exactly as ReadPathsMoveNext
        /// does: step 5 for another element, step 18 when none remain.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReadPathsStoreValue(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref string baseDir, ref Dictionary<string, string> paths, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string fullPath, string projectPath, XDocument document, bool flag)
        {
            paths[key] = fullPath;
            int step = (elements.MoveNext() ? 1 : 0) * -13 + 18;
            next = step;
            IReadOnlyDictionary<string, string> result = default;
            return result;
        }

        /// <summary>
        /// Used when the project file exists: baseDir becomes the file's directory, for example
        /// "/src/app/app.csproj" gives "/src/app". Otherwise it matches ReadPathsCollectElements,
        /// and both continue at step 4.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReadPathsStartFromProject(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref string baseDir, ref Dictionary<string, string> paths, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string fullPath, string projectPath, XDocument document, bool flag)
        {
            string directoryName = Path.GetDirectoryName(projectPath);
            baseDir = directoryName;
            Dictionary<string, string> map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            paths = map;
            List<XElement>.Enumerator enumerator = document.Descendants().Where(Lambdas.ElementFilter ?? (Lambdas.ElementFilter = new Func<XElement, bool>(Lambdas.Instance.VARFLAGFDEFAULTCOLLELEMLookup))).ToList<XElement>().GetEnumerator();
            elements = enumerator;
            next = 4;
            IReadOnlyDictionary<string, string> result = default;
            return result;
        }

        /// <summary>
        /// fullPath starts as the raw value. A rooted value gives 1 * 4 + 9 = 13 and a relative one
        /// gives 9. IsPathRooted only inspects the string, so a rooted value such as
        /// "/opt/lib/a.dll" takes step 13 whether or not that file exists.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReadPathsCheckRooted(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref string baseDir, ref Dictionary<string, string> paths, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string fullPath, string projectPath, XDocument document, bool flag)
        {
            string path = value;
            fullPath = path;
            int step = (Path.IsPathRooted(value) ? 1 : 0) * 4 + 9;
            next = step;
            IReadOnlyDictionary<string, string> result = default;
            return result;
        }

        /// <summary>
        /// The static constructor makes a single call, which the runtime runs once, before
        /// PackageResolver is first used.
        /// </summary>
        static PackageResolver() => KerbSmartCardUnlockLogongetListSeparator();

        [Serializable]
        private sealed partial class Lambdas
        {
            /// <summary>
            /// Object whose methods the cached delegates below point at; CreateInstance assigns it.
            /// Every initializer writes new Func(Lambdas.Instance.Method), so Instance must be set
            /// before any delegate is first built, or building it fails.
            /// </summary>
            public static PackageResolver.Lambdas Instance;

            /// <summary>
            /// Each Func field is filled on first use by its ?? initializer and reused after that.
            /// Two threads arriving together may each build one, and either delegate points at the
            /// same method on Instance.
            /// </summary>
            public static Func<XElement, bool> ElementFilter;

            public static Func<XElement, bool> ChildFilter;

            public static Func<XElement, bool> TargetFrameworkFilter;

            public static Func<XElement, bool> TargetFrameworksFilter;

            public static Func<string, string> TrimSelector;

            public static Func<XElement, bool> PackageReferenceFilter;

            public static Func<XElement, bool> ExtraElementFilter;

            public static Func<XElement, ValueTuple<string, string>> ReferenceSelector;

            public static Func<ValueTuple<string, string>, bool> CompleteReferenceFilter;

            private static IntPtr[] blockTable;

            /// <summary>
            /// Builds the reference tuple with Item1 as the id and Item2 as the version.
            /// RestoreStateMachine reads them in that order, Item1 into packageId and Item2 into
            /// version.
            /// </summary>
            private static ValueTuple<string, string> SelectReferenceCreate(ref int next, ref int leave, ref int leaveTarget, ref object boxed, ref string id, ref ValueTuple<string, string> reference, ref string attribute, ref string version, XElement element)
            {
                ValueTuple<string, string> created = new ValueTuple<string, string>(id, version);
                leave = 0;
                return created;
            }

            /// <summary>
            /// Produces (null, null) for an element that yields no usable reference.
            /// IsCompleteReferenceCheckId sees a null Item1 for it and takes step 15.
            /// </summary>
            private static ValueTuple<string, string> SelectReferenceDefault(ref int next, ref int leave, ref int leaveTarget, ref object boxed, ref string id, ref ValueTuple<string, string> reference, ref string attribute, ref string version, XElement element)
            {
                reference = default(ValueTuple<string, string>);
                ValueTuple<string, string> result = reference;
                leave = 0;
                return result;
            }

            /// <summary>
            /// Copies the candidate into current, then a non-null Item1 goes to 1 * 1 + 15 = 16 and
            /// a null one to 15. Example: ("Serilog", null) passes this test at step 16, while
            /// IsCompleteReferenceCheckVersion returns false for it.
            /// </summary>
            private static bool IsCompleteReferenceCheckId(ref int next, ref int leave, ref int leaveTarget, ref ValueTuple<string, string> current, ValueTuple<string, string> candidate)
            {
                ValueTuple<string, string> copy = candidate;
                current = copy;
                int step = (current.Item1 != null ? 1 : 0) * 1 + 15;
                next = step;
                bool result = default;
                return result;
            }

            /// <summary>
            /// Trims leading and trailing white space; a null text throws NullReferenceException at
            /// Trim.
            /// </summary>
            private static string TrimValue(ref int next, ref int leave, ref int leaveTarget, string text)
            {
                string trimmed = text.Trim();
                leave = 0;
                return trimmed;
            }

            /// <summary>
            /// True whenever a version string is present; an empty string still counts as present
            /// here, and only null fails.
            /// </summary>
            private static bool IsCompleteReferenceCheckVersion(ref int next, ref int leave, ref int leaveTarget, ref ValueTuple<string, string> current, ValueTuple<string, string> candidate)
            {
                bool hasVersion = current.Item2 != null;
                leave = 0;
                return hasVersion;
            }

            /// <summary>
            /// Same result as SelectReferenceDefault, a tuple whose id and version are both null.
            /// </summary>
            private static ValueTuple<string, string> SelectReferenceEmpty(ref int next, ref int leave, ref int leaveTarget, ref object boxed, ref string id, ref ValueTuple<string, string> reference, ref string attribute, ref string version, XElement element)
            {
                reference = default(ValueTuple<string, string>);
                ValueTuple<string, string> result = reference;
                leave = 0;
                return result;
            }

            /// <summary>
            /// Assigns the shared Instance and sets leave to 1.
            /// </summary>
            private static void CreateInstance(ref int next, ref int leave, ref int leaveTarget)
            {
                Instance = new PackageResolver.Lambdas();
                leave = 1;
            }

            /// <summary>
            /// Accepts the candidate unconditionally and sets leave to 0.
            /// </summary>
            private static bool IsCompleteReferenceTrue(ref int next, ref int leave, ref int leaveTarget, ref ValueTuple<string, string> current, ValueTuple<string, string> candidate)
            {
                bool result = true;
                leave = 0;
                return result;
            }
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct RestoreStateMachine : IAsyncStateMachine
        {
            /// <summary>
            /// -1 while running, 0 while suspended on the install await, and -2 once Complete or
            /// Fail has set the task's outcome.
            /// </summary>
            public int state;

            /// <summary>
            /// Owns the returned Task; SetResult, SetException and AwaitUnsafeOnCompleted all go
            /// through it.
            /// </summary>
            public AsyncTaskMethodBuilder<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> builder;

            /// <summary>
            /// Arguments copied in by StartRestore. A null targetFramework makes Begin derive the
            /// framework from the parsed document instead.
            /// </summary>
            public string projectXml;

            public string targetFramework;

            public string packageSource;

            public CancellationToken cancellationToken;

            /// <summary>
            /// Root folder set in Begin and passed to every lookup, install and scan call; Complete
            /// and Fail clear it.
            /// </summary>
            private string packagesFolder;

            private string framework;

            /// <summary>
            /// Collects one ResolvedPackage for each reference processed, in enumeration order, and
            /// becomes the result in FinishLoop.
            /// </summary>
            private List<GhostWriter.Packages.ResolvedPackage> packages;

            /// <summary>
            /// Kept in a field because the loop must survive the install await. FinishLoop nulls
            /// it, which steers CheckEnumerator to step 19 so no disposal happens after the normal
            /// end.
            /// </summary>
            private IEnumerator<ValueTuple<string, string>> referenceEnumerator;

            /// <summary>
            /// packageId and version hold the current reference across the install await;
            /// AddPackage clears them once the package is recorded.
            /// </summary>
            private string packageId;

            private string version;

            /// <summary>
            /// Holds the pending install awaiter while state is 0; ResumeAfterInstall takes it back
            /// and resets the field to default.
            /// </summary>
            private TaskAwaiter installAwaiter;

            private static IntPtr[] blockTable;

            /// <summary>
            /// Jumps to step 14 without starting or awaiting an install.
            /// </summary>
            private static void SkipInstall(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searchedDirs, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> result, ref Exception error, ref PackageResolver.RestoreStateMachine machine)
            {
                next = 14;
            }

            /// <summary>
            /// Raised when a package yields no assemblies. The exception carries the id, version,
            /// framework and the directories searched, so a report can show where the lookup
            /// looked.
            /// </summary>
            private static void ThrowMissingAssemblies(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searchedDirs, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> result, ref Exception error, ref PackageResolver.RestoreStateMachine machine) => throw new GhostWriter.Packages.PackageResolutionException(machine.packageId, machine.version, machine.framework, searchedDirs);

            /// <summary>
            /// Consumes the install result from the awaiter still held in the local, without
            /// touching state or installAwaiter. GetResult rethrows an install failure before
            /// scanning. The scan fills searchedDirs; no assemblies gives step 12 and any
            /// assemblies give step 13.
            /// </summary>
            private static void ResumeFindAssemblies(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searchedDirs, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> result, ref Exception error, ref PackageResolver.RestoreStateMachine machine)
            {
                awaiter.GetResult();
                IReadOnlyList<string> found = PackageResolver.SetBaseTypeConstraintSetMethodBody(machine.packageId, machine.version, machine.packagesFolder, machine.framework, out searchedDirs);
                assemblies = found;
                int branch;
                if (assemblies.Count == 0) branch = 0; else
                {
                    branch = 1;
                }
                int step = branch * 1 + 12;
                next = step;
            }

            /// <summary>
            /// Copies the stored state into currentState when MoveNext is entered. Later branches
            /// test the copy, and the suspend and resume steps update both so they stay in
            /// agreement.
            /// </summary>
            private static void LoadState(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searchedDirs, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> result, ref Exception error, ref PackageResolver.RestoreStateMachine machine)
            {
                int loaded = machine.state;
                currentState = loaded;
                next = 1;
            }

            /// <summary>
            /// Leaves the reference loop: leave 27 with leaveTarget 20 names where flow continues
            /// after the loop's cleanup.
            /// </summary>
            private static void LeaveLoop(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searchedDirs, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> result, ref Exception error, ref PackageResolver.RestoreStateMachine machine)
            {
                leave = 27;
                leaveTarget = 20;
            }

            /// <summary>
            /// Success exit. State -2 marks the machine finished, and the reference fields are
            /// nulled so the boxed machine stops holding them. SetResult then publishes the package
            /// list, and leave 25 ends MoveNext.
            /// </summary>
            private static void Complete(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searchedDirs, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> result, ref Exception error, ref PackageResolver.RestoreStateMachine machine)
            {
                machine.state = -2;
                machine.packagesFolder = null;
                machine.framework = null;
                machine.packages = null;
                machine.builder.SetResult(result);
                leave = 25;
            }

            /// <summary>
            /// Copies the current (id, version) into the fields, then calls
            /// UseUserProtectedKeyIsRemotelyActivatedClientType with id, version and
            /// packagesFolder. True gives 1 * 4 + 7 = 11; false gives 7.
            /// </summary>
            private static void ReadCurrentReference(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searchedDirs, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> result, ref Exception error, ref PackageResolver.RestoreStateMachine machine)
            {
                ValueTuple<string, string> current = machine.referenceEnumerator.Current;
                reference = current;
                machine.packageId = reference.Item1;
                machine.version = reference.Item2;
                int step = (PackageResolver.UseUserProtectedKeyIsRemotelyActivatedClientType(machine.packageId, machine.version, machine.packagesFolder) ? 1 : 0) * 4 + 7;
                next = step;
            }

            /// <summary>
            /// A non-null enumerator goes to step 18 and a null one to step 19, the step that skips
            /// disposal.
            /// </summary>
            private static void CheckEnumerator(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searchedDirs, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> result, ref Exception error, ref PackageResolver.RestoreStateMachine machine)
            {
                int branch;
                if (machine.referenceEnumerator != null) branch = 0; else
                {
                    branch = 1;
                }
                int step = branch * 1 + 18;
                next = step;
            }

            /// <summary>
            /// Ends MoveNext with leave 25, the same value Complete uses after setting the result.
            /// </summary>
            private static void Exit(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searchedDirs, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> result, ref Exception error, ref PackageResolver.RestoreStateMachine machine)
            {
                leave = 25;
            }

            /// <summary>
            /// Passes the boxed machine to the builder through IAsyncStateMachine.SetStateMachine,
            /// so after boxing the builder works on the heap copy.
            /// </summary>
            private static void ForwardStateMachine(ref int next, ref int leave, ref int leaveTarget, ref PackageResolver.RestoreStateMachine machine, IAsyncStateMachine stateMachine)
            {
                machine.builder.SetStateMachine(stateMachine);
                leave = 0;
            }

            /// <summary>
            /// currentState other than 0 goes to step 2, a fresh start; 0 goes to step 3, resuming
            /// after the install await, since SuspendOnInstall is the only place that sets 0.
            /// </summary>
            private static void CheckResumeState(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searchedDirs, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> result, ref Exception error, ref PackageResolver.RestoreStateMachine machine)
            {
                int branch;
                if (currentState != 0) branch = 0; else
                {
                    branch = 1;
                }
                int step = branch * 1 + 2;
                next = step;
            }

            /// <summary>
            /// Records the package with its assemblies, clears the per-reference fields and
            /// advances the enumerator. Another reference gives 1 * -9 + 15 = 6 and none gives 15;
            /// this is the same advance MoveNextReference makes.
            /// </summary>
            private static void AddPackage(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searchedDirs, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> result, ref Exception error, ref PackageResolver.RestoreStateMachine machine)
            {
                machine.packages.Add(new GhostWriter.Packages.ResolvedPackage(machine.packageId, machine.version, assemblies));
                machine.packageId = null;
                machine.version = null;
                int step = (machine.referenceEnumerator.MoveNext() ? 1 : 0) * -9 + 15;
                next = step;
            }

            /// <summary>
            /// State 0 and the awaiter field are written before AwaitUnsafeOnCompleted, because the
            /// continuation may run on another thread as soon as it is registered and reads both.
            /// leave 27 with leaveTarget 23 returns from MoveNext. With currentState 0,
            /// CheckDisposeNeeded picks step 19, so the reference enumerator stays open while the
            /// machine is suspended.
            /// </summary>
            private static void SuspendOnInstall(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searchedDirs, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> result, ref Exception error, ref PackageResolver.RestoreStateMachine machine)
            {
                ref PackageResolver.RestoreStateMachine target = ref machine;
                int newState = 0;
                int stored = newState;
                currentState = stored;
                target.state = newState;
                machine.installAwaiter = awaiter;
                machine.builder.AwaitUnsafeOnCompleted<TaskAwaiter, PackageResolver.RestoreStateMachine>(ref awaiter, ref machine);
                leave = 27;
                leaveTarget = 23;
            }

            /// <summary>
            /// Another reference gives 1 * -9 + 15 = 6 and an exhausted enumerator gives 15.
            /// </summary>
            private static void MoveNextReference(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searchedDirs, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> result, ref Exception error, ref PackageResolver.RestoreStateMachine machine)
            {
                int step = (machine.referenceEnumerator.MoveNext() ? 1 : 0) * -9 + 15;
                next = step;
            }

            /// <summary>
            /// Cleanup exit with nothing to dispose; it shares leave 28 with DisposeEnumerator.
            /// </summary>
            private static void LeaveFinally(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searchedDirs, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> result, ref Exception error, ref PackageResolver.RestoreStateMachine machine)
            {
                leave = 28;
            }

            /// <summary>
            /// Scans without any install result to consume, for a package that needed no install.
            /// As in the other find steps, Count 0 goes to step 12 and anything else to step 13.
            /// </summary>
            private static void FindAssemblies(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searchedDirs, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> result, ref Exception error, ref PackageResolver.RestoreStateMachine machine)
            {
                IReadOnlyList<string> found = PackageResolver.SetBaseTypeConstraintSetMethodBody(machine.packageId, machine.version, machine.packagesFolder, machine.framework, out searchedDirs);
                assemblies = found;
                int branch;
                if (assemblies.Count == 0) branch = 0; else
                {
                    branch = 1;
                }
                int step = branch * 1 + 12;
                next = step;
            }

            /// <summary>
            /// Not resuming goes to step 5 (0 * 4 + 5); resuming from the install await with state
            /// 0 goes to step 9.
            /// </summary>
            private static void CheckFirstEntry(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searchedDirs, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> result, ref Exception error, ref PackageResolver.RestoreStateMachine machine)
            {
                int branch;
                if (currentState != 0) branch = 0; else
                {
                    branch = 1;
                }
                int step = branch * 4 + 5;
                next = step;
            }

            /// <summary>
            /// Exception exit: caught is the exception that escaped. The machine is marked -2, its
            /// reference fields are cleared, and SetException faults the returned task instead of
            /// letting the exception reach whoever called MoveNext.
            /// </summary>
            private static void Fail(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searchedDirs, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> result, ref Exception error, ref PackageResolver.RestoreStateMachine machine)
            {
                Exception thrown = caught;
                error = thrown;
                machine.state = -2;
                machine.packagesFolder = null;
                machine.framework = null;
                machine.packages = null;
                machine.builder.SetException(error);
                leave = 27;
                leaveTarget = 23;
            }

            /// <summary>
            /// Jumps back to step 4 to continue the reference loop.
            /// </summary>
            private static void ContinueLoop(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searchedDirs, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> result, ref Exception error, ref PackageResolver.RestoreStateMachine machine)
            {
                next = 4;
            }

            /// <summary>
            /// Normal end of the references: nulls referenceEnumerator, so the later cleanup check
            /// skips disposal, and takes packages as the result. leave 27 with leaveTarget 22
            /// continues toward completion.
            /// </summary>
            private static void FinishLoop(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searchedDirs, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> result, ref Exception error, ref PackageResolver.RestoreStateMachine machine)
            {
                machine.referenceEnumerator = null;
                IReadOnlyList<GhostWriter.Packages.ResolvedPackage> collected = machine.packages;
                result = collected;
                leave = 27;
                leaveTarget = 22;
            }

            /// <summary>
            /// Resume path for state 0. It restores the awaiter from installAwaiter, resets the
            /// field so it no longer holds the finished task, and sets state back to -1 before
            /// GetResult can rethrow an install failure. The scan and the branch to step 12 or 13
            /// then match ResumeFindAssemblies.
            /// </summary>
            private static void ResumeAfterInstall(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searchedDirs, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> result, ref Exception error, ref PackageResolver.RestoreStateMachine machine)
            {
                TaskAwaiter saved = machine.installAwaiter;
                awaiter = saved;
                machine.installAwaiter = default(TaskAwaiter);
                ref PackageResolver.RestoreStateMachine target = ref machine;
                int newState = -1;
                int stored = newState;
                currentState = stored;
                target.state = newState;
                awaiter.GetResult();
                IReadOnlyList<string> found = PackageResolver.SetBaseTypeConstraintSetMethodBody(machine.packageId, machine.version, machine.packagesFolder, machine.framework, out searchedDirs);
                assemblies = found;
                int branch;
                if (assemblies.Count == 0) branch = 0; else
                {
                    branch = 1;
                }
                int step = branch * 1 + 12;
                next = step;
            }

            /// <summary>
            /// ((currentState &lt; 0 ? 1 : 0) - 1) * -1 * 2 + 17 selects the cleanup route.
            /// Example: -1 gives (1 - 1) * -1 * 2 + 17 = 17, the route that checks and disposes the
            /// enumerator; 0 gives (0 - 1) * -1 * 2 + 17 = 19, which skips disposal while
            /// suspended.
            /// </summary>
            private static void CheckDisposeNeeded(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searchedDirs, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> result, ref Exception error, ref PackageResolver.RestoreStateMachine machine)
            {
                int step = ((currentState < 0 ? 1 : 0) + -1) * -1 * 2 + 17;
                next = step;
            }

            /// <summary>
            /// First run: gets the packages root and parses projectXml, where malformed XML makes
            /// XDocument.Parse throw XmlException. It picks the framework, lists the references
            /// through ToShortTimeStringStringSection, and creates the result list and reference
            /// enumerator before moving to step 4.
            /// </summary>
            private static void Begin(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searchedDirs, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> result, ref Exception error, ref PackageResolver.RestoreStateMachine machine)
            {
                machine.packagesFolder = PackageResolver.getLastAccessTimeUtcGetBoolean();
                XDocument parsed = XDocument.Parse(machine.projectXml);
                document = parsed;
                // Only a null targetFramework falls back to the document; an empty string passed
                // in is used as it is.
                machine.framework = (machine.targetFramework ?? PackageResolver.getUseNewMaxArraySizegetThreeLetterISOLanguageName(document));
                IReadOnlyList<ValueTuple<string, string>> found = PackageResolver.ToShortTimeStringStringSection(document);
                references = found;
                machine.packages = new List<GhostWriter.Packages.ResolvedPackage>();
                machine.referenceEnumerator = references.GetEnumerator();
                next = 4;
            }

            /// <summary>
            /// Starts the install call for the current reference with its id, version, packages
            /// folder, source and token, and takes its awaiter. A task that has already finished
            /// gives 1 * 2 + 8 = 10; a pending one gives 8.
            /// </summary>
            private static void BeginInstall(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searchedDirs, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> result, ref Exception error, ref PackageResolver.RestoreStateMachine machine)
            {
                TaskAwaiter started = PackageResolver.RuntimeModuleObjectManager(machine.packageId, machine.version, machine.packagesFolder, machine.packageSource, machine.cancellationToken).GetAwaiter();
                awaiter = started;
                int step = (awaiter.IsCompleted ? 1 : 0) * 2 + 8;
                next = step;
            }

            /// <summary>
            /// Disposes the reference enumerator during cleanup and sets leave to 28, the same exit
            /// LeaveFinally uses.
            /// </summary>
            private static void DisposeEnumerator(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searchedDirs, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> result, ref Exception error, ref PackageResolver.RestoreStateMachine machine)
            {
                machine.referenceEnumerator.Dispose();
                leave = 28;
            }

            /// <summary>
            /// Type initializer that makes a single call, which runs once before the struct is
            /// first used.
            /// </summary>
            static RestoreStateMachine() => MDStreamVersionUnauthorizedAccessRegistryNoWrite();
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct InstallStateMachine : IAsyncStateMachine
        {
            /// <summary>
            /// -1 while running, 0 awaiting the DownloadResource, 1 awaiting the download, 2
            /// awaiting extraction, and -2 once finished.
            /// </summary>
            public int state;

            public AsyncTaskMethodBuilder builder;

            /// <summary>
            /// Arguments copied in by StartInstall. version stays the original string and is also
            /// parsed into a NuGetVersion in ParseVersion.
            /// </summary>
            public string packageSource;

            public string version;

            public string packageId;

            public CancellationToken cancellationToken;

            public string packagesFolder;

            /// <summary>
            /// Set to NullLogger in CreateContext and passed to the download and extraction calls,
            /// so their log output is dropped.
            /// </summary>
            private ILogger logger;

            /// <summary>
            /// One SourceCacheContext for each install, shared with the PackageDownloadContext
            /// built for the download.
            /// </summary>
            private SourceCacheContext cacheContext;

            /// <summary>
            /// Package id together with the parsed version, sent to the download; ClearState nulls
            /// it.
            /// </summary>
            private PackageIdentity identity;

            /// <summary>
            /// Keeps the download outcome and its PackageStream from the download through
            /// extraction until DisposeDownloadResult.
            /// </summary>
            private DownloadResourceResult downloadResult;

            /// <summary>
            /// One awaiter field for each suspension state (0, 1 and 2), each emptied by the
            /// matching resume step.
            /// </summary>
            private TaskAwaiter<DownloadResource> resourceAwaiter;

            private TaskAwaiter<DownloadResourceResult> downloadAwaiter;

            private TaskAwaiter<IEnumerable<string>> extractAwaiter;

            private static IntPtr[] blockTable;

            /// <summary>
            /// Uses the resource awaiter still held in the local, with no state change. It builds a
            /// PackageDownloadContext from the shared cacheContext and starts
            /// GetDownloadResourceResultAsync with packagesFolder as the folder argument. A
            /// finished task gives 1 * 2 + 13 = 15 and a pending one gives 13.
            /// </summary>
            private static void RequestDownload(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref NuGetVersion nugetVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception error, ref PackageResolver.InstallStateMachine machine)
            {
                DownloadResource resource = resourceAwaiter.GetResult();
                PackageDownloadContext context = new PackageDownloadContext(machine.cacheContext);
                downloadContext = context;
                TaskAwaiter<DownloadResourceResult> started = resource.GetDownloadResourceResultAsync(machine.identity, downloadContext, machine.packagesFolder, machine.logger, machine.cancellationToken).GetAwaiter();
                downloadAwaiter = started;
                int step = (downloadAwaiter.IsCompleted ? 1 : 0) * 2 + 13;
                next = step;
            }

            /// <summary>
            /// Maps the resume state to a step: for 0, 1 or 2 the formula is currentState + 34,
            /// giving 34, 35 or 36. Any other value hits the (uint) test. Example: -1 gives -1 -
            /// (-4) + 34 = 37.
            /// </summary>
            private static void DispatchResumeState(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref NuGetVersion nugetVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception error, ref PackageResolver.InstallStateMachine machine)
            {
                int step = currentState;
                step = step - (step - 3) * ((uint)step > 2u ? 1 : 0) + 34;
                next = step;
            }

            /// <summary>
            /// Takes the finished download from the local awaiter, stores it in the field for the
            /// later steps, and moves to step 17.
            /// </summary>
            private static void StoreDownloadResult(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref NuGetVersion nugetVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception error, ref PackageResolver.InstallStateMachine machine)
            {
                DownloadResourceResult downloaded = downloadAwaiter.GetResult();
                result = downloaded;
                machine.downloadResult = result;
                next = 17;
            }

            /// <summary>
            /// Path resolver for extraction: GetInstallPath combines the root, the lowercased
            /// package id and the lowercased version string given at construction. Example: root R,
            /// id "Serilog" and version "2.10.0-Dev" give R/serilog/2.10.0-dev. Only GetInstallPath
            /// is overridden; every other member keeps the base behaviour.
            /// </summary>
            private sealed class LowerCaseVersionFolderResolver : global::NuGet.Packaging.PackagePathResolver
            {
                private readonly string _root;
                private readonly string _version;
                /// <summary>
                /// The true argument is PackagePathResolver's useSideBySidePaths flag.
                /// </summary>
                public LowerCaseVersionFolderResolver(string root, string version) : base(root, true) { _root = root; _version = version; }
                public override string GetInstallPath(global::NuGet.Packaging.Core.PackageIdentity packageIdentity) => global::System.IO.Path.Combine(_root, packageIdentity.Id.ToLowerInvariant(), _version.ToLowerInvariant());
            }
            /// <summary>
            /// Loads default NuGet settings to obtain the client signing policy and extracts with
            /// PackageSaveMode.Defaultv3 and XmlDocFileSaveMode.Skip, so XML documentation files
            /// are not written. It starts ExtractPackageAsync with the downloaded stream. A
            /// finished task gives 1 * 2 + 21 = 23 and a pending one gives 21.
            /// </summary>
            private static void BeginExtract(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref NuGetVersion nugetVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception error, ref PackageResolver.InstallStateMachine machine)
            {
                ISettings loaded = NuGet.Configuration.Settings.LoadDefaultSettings(null);
                settings = loaded;
                // The resolver writes the lower-cased id/version folder (the version as written)
                // that the lookups probe.
                PackagePathResolver resolver = new LowerCaseVersionFolderResolver(machine.packagesFolder, machine.version);
                pathResolver = resolver;
                PackageExtractionContext context = new PackageExtractionContext(PackageSaveMode.Defaultv3, XmlDocFileSaveMode.Skip, ClientPolicyContext.GetClientPolicy(settings, machine.logger), machine.logger);
                extractionContext = context;
                string source = machine.downloadResult.PackageSource;
                Stream packageStream = machine.downloadResult.PackageStream;
                PackagePathResolver resolverArgument = pathResolver;
                PackageExtractionContext contextArgument = extractionContext;
                CancellationToken token = machine.cancellationToken;
                parentId = default(Guid);
                TaskAwaiter<IEnumerable<string>> started = PackageExtractor.ExtractPackageAsync(source, packageStream, resolverArgument, contextArgument, token, parentId).GetAwaiter();
                extractAwaiter = started;
                int step = (extractAwaiter.IsCompleted ? 1 : 0) * 2 + 21;
                next = step;
            }

            /// <summary>
            /// Resume path for state 0. It takes back the resource awaiter, resets the field, sets
            /// state to -1 and reads the DownloadResource; GetResult rethrows a failure to obtain
            /// it. It then starts the download as RequestDownload does, branching to step 15 or 13.
            /// </summary>
            private static void ResumeResourceAndRequestDownload(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref NuGetVersion nugetVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception error, ref PackageResolver.InstallStateMachine machine)
            {
                TaskAwaiter<DownloadResource> saved = machine.resourceAwaiter;
                resourceAwaiter = saved;
                machine.resourceAwaiter = default(TaskAwaiter<DownloadResource>);
                ref PackageResolver.InstallStateMachine target = ref machine;
                int newState = -1;
                int stored = newState;
                currentState = stored;
                target.state = newState;
                DownloadResource resource = resourceAwaiter.GetResult();
                PackageDownloadContext context = new PackageDownloadContext(machine.cacheContext);
                downloadContext = context;
                TaskAwaiter<DownloadResourceResult> started = resource.GetDownloadResourceResultAsync(machine.identity, downloadContext, machine.packagesFolder, machine.logger, machine.cancellationToken).GetAwaiter();
                downloadAwaiter = started;
                int step = (downloadAwaiter.IsCompleted ? 1 : 0) * 2 + 13;
                next = step;
            }

            /// <summary>
            /// Jumps to step 6, the same step CreateContext continues at.
            /// </summary>
            private static void ContinueAfterSetup(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref NuGetVersion nugetVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception error, ref PackageResolver.InstallStateMachine machine)
            {
                next = 6;
            }

            /// <summary>
            /// Creates the logger and cache context before any NuGet call; the later steps read
            /// both from the machine's fields.
            /// </summary>
            private static void CreateContext(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref NuGetVersion nugetVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception error, ref PackageResolver.InstallStateMachine machine)
            {
                machine.logger = NullLogger.Instance;
                machine.cacheContext = new SourceCacheContext();
                next = 6;
            }

            /// <summary>
            /// Success exit: state -2, logger and cacheContext are dropped, SetResult completes the
            /// returned Task, and leave 38 ends MoveNext.
            /// </summary>
            private static void Complete(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref NuGetVersion nugetVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception error, ref PackageResolver.InstallStateMachine machine)
            {
                machine.state = -2;
                machine.logger = null;
                machine.cacheContext = null;
                machine.builder.SetResult();
                leave = 38;
            }

            /// <summary>
            /// State 2 and the awaiter field are written before AwaitUnsafeOnCompleted, because the
            /// continuation can run on another thread once it is registered. leave 41 with
            /// leaveTarget 33 returns from MoveNext.
            /// </summary>
            private static void SuspendOnExtract(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref NuGetVersion nugetVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception error, ref PackageResolver.InstallStateMachine machine)
            {
                ref PackageResolver.InstallStateMachine target = ref machine;
                int newState = 2;
                int stored = newState;
                currentState = stored;
                target.state = newState;
                machine.extractAwaiter = extractAwaiter;
                machine.builder.AwaitUnsafeOnCompleted<TaskAwaiter<IEnumerable<string>>, PackageResolver.InstallStateMachine>(ref extractAwaiter, ref machine);
                leave = 41;
                leaveTarget = 33;
            }

            /// <summary>
            /// NuGetVersion.TryParse accepts version strings such as "1.2.3-beta" or four-part
            /// versions; success goes to step 9 and failure to step 8. Example: "[1.0,2.0)" is a
            /// range rather than a version, so it fails and takes step 8.
            /// </summary>
            private static void ParseVersion(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref NuGetVersion nugetVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception error, ref PackageResolver.InstallStateMachine machine)
            {
                int step = (NuGetVersion.TryParse(machine.version, out nugetVersion) ? 1 : 0) * 1 + 8;
                next = step;
            }

            /// <summary>
            /// Jumps to step 17, the join point after the download whether or not a suspension
            /// happened.
            /// </summary>
            private static void ContinueAfterDownload(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref NuGetVersion nugetVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception error, ref PackageResolver.InstallStateMachine machine)
            {
                next = 17;
            }

            /// <summary>
            /// Cleanup guard: a non-null downloadResult goes to step 26, where it can be disposed;
            /// null goes to step 27.
            /// </summary>
            private static void CheckDownloadResult(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref NuGetVersion nugetVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception error, ref PackageResolver.InstallStateMachine machine)
            {
                int branch;
                if (machine.downloadResult != null) branch = 0; else
                {
                    branch = 1;
                }
                int step = branch * 1 + 26;
                next = step;
            }

            /// <summary>
            /// Only DownloadResourceResultStatus.Available gives 1 * 1 + 19 = 20; any other status,
            /// such as NotFound or Cancelled, gives 19.
            /// </summary>
            private static void CheckAvailable(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref NuGetVersion nugetVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception error, ref PackageResolver.InstallStateMachine machine)
            {
                int step = (machine.downloadResult.Status == DownloadResourceResultStatus.Available ? 1 : 0) * 1 + 19;
                next = step;
            }

            /// <summary>
            /// Exception exit: marks the machine -2, drops logger and cacheContext, and faults the
            /// task through SetException, so the awaiting caller sees the exception.
            /// </summary>
            private static void Fail(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref NuGetVersion nugetVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception error, ref PackageResolver.InstallStateMachine machine)
            {
                Exception thrown = caught;
                error = thrown;
                machine.state = -2;
                machine.logger = null;
                machine.cacheContext = null;
                machine.builder.SetException(error);
                leave = 41;
                leaveTarget = 33;
            }

            /// <summary>
            /// Leaves the protected region with leave 41 and leaveTarget 32.
            /// </summary>
            private static void LeaveTry(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref NuGetVersion nugetVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception error, ref PackageResolver.InstallStateMachine machine)
            {
                leave = 41;
                leaveTarget = 32;
            }

            /// <summary>
            /// Passes the boxed machine to the builder so later resumptions run on the heap copy.
            /// </summary>
            private static void ForwardStateMachine(ref int next, ref int leave, ref int leaveTarget, ref PackageResolver.InstallStateMachine machine, IAsyncStateMachine stateMachine)
            {
                machine.builder.SetStateMachine(stateMachine);
                leave = 0;
            }

            /// <summary>
            /// Negative currentState gives ((1 - 1) * -1 * 2) + 25 = 25, the route that may dispose
            /// the download result. Suspended states give (0 - 1) * -1 * 2 + 25 = 27, the same
            /// target CheckDownloadResult uses for null, so the stream stays open across an await.
            /// </summary>
            private static void CheckDisposeNeeded(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref NuGetVersion nugetVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception error, ref PackageResolver.InstallStateMachine machine)
            {
                int step = ((currentState < 0 ? 1 : 0) + -1) * -1 * 2 + 25;
                next = step;
            }

            /// <summary>
            /// Cleanup exit with nothing to dispose; it shares leave 42 with DisposeDownloadResult.
            /// </summary>
            private static void LeaveFinally(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref NuGetVersion nugetVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception error, ref PackageResolver.InstallStateMachine machine)
            {
                leave = 42;
            }

            /// <summary>
            /// Resume path for state 1. It takes back the download awaiter, resets the field, sets
            /// state to -1, stores the finished download and moves to step 17; GetResult rethrows a
            /// failed download.
            /// </summary>
            private static void ResumeDownload(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref NuGetVersion nugetVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception error, ref PackageResolver.InstallStateMachine machine)
            {
                TaskAwaiter<DownloadResourceResult> saved = machine.downloadAwaiter;
                downloadAwaiter = saved;
                machine.downloadAwaiter = default(TaskAwaiter<DownloadResourceResult>);
                ref PackageResolver.InstallStateMachine target = ref machine;
                int newState = -1;
                int stored = newState;
                currentState = stored;
                target.state = newState;
                DownloadResourceResult downloaded = downloadAwaiter.GetResult();
                result = downloaded;
                machine.downloadResult = result;
                next = 17;
            }

            /// <summary>
            /// State 0 and the awaiter field are written before AwaitUnsafeOnCompleted, because the
            /// continuation can run on another thread once it is registered. leave 41 with
            /// leaveTarget 33 returns from MoveNext.
            /// </summary>
            private static void SuspendOnResource(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref NuGetVersion nugetVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception error, ref PackageResolver.InstallStateMachine machine)
            {
                ref PackageResolver.InstallStateMachine target = ref machine;
                int newState = 0;
                int stored = newState;
                currentState = stored;
                target.state = newState;
                machine.resourceAwaiter = resourceAwaiter;
                machine.builder.AwaitUnsafeOnCompleted<TaskAwaiter<DownloadResource>, PackageResolver.InstallStateMachine>(ref resourceAwaiter, ref machine);
                leave = 41;
                leaveTarget = 33;
            }

            /// <summary>
            /// After cleanup, nulls identity and downloadResult so the finished machine holds
            /// neither, then leaves with leaveTarget 30.
            /// </summary>
            private static void ClearState(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref NuGetVersion nugetVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception error, ref PackageResolver.InstallStateMachine machine)
            {
                machine.identity = null;
                machine.downloadResult = null;
                leave = 41;
                leaveTarget = 30;
            }

            /// <summary>
            /// A null packageSource goes to step 3 and a set one to step 4.
            /// </summary>
            private static void CheckSource(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref NuGetVersion nugetVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception error, ref PackageResolver.InstallStateMachine machine)
            {
                int branch;
                if (machine.packageSource == null) branch = 0; else
                {
                    branch = 1;
                }
                int step = branch * 1 + 3;
                next = step;
            }

            /// <summary>
            /// (((uint)currentState &gt; 2u ? 1 : 0) - 1) * -1 * 3 + 2 separates a fresh start from
            /// a resume. Example: -1 casts to a large unsigned value, giving 0 * -1 * 3 + 2 = 2.
            /// States 0, 1 and 2 give -1 * -1 * 3 + 2 = 5.
            /// </summary>
            private static void CheckResumeState(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref NuGetVersion nugetVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception error, ref PackageResolver.InstallStateMachine machine)
            {
                int step = (((uint)currentState > 2u ? 1 : 0) + -1) * -1 * 3 + 2;
                next = step;
            }

            /// <summary>
            /// Ends MoveNext with leave 38, the same value Complete uses.
            /// </summary>
            private static void Exit(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref NuGetVersion nugetVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception error, ref PackageResolver.InstallStateMachine machine)
            {
                leave = 38;
            }

            /// <summary>
            /// A suspended extraction (state 2) goes to step 22 and any other state to step 18.
            /// </summary>
            private static void CheckExtractState(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref NuGetVersion nugetVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception error, ref PackageResolver.InstallStateMachine machine)
            {
                int step = (currentState == 2 ? 1 : 0) * 4 + 18;
                next = step;
            }

            /// <summary>
            /// Resume path for state 2. It takes back the extraction awaiter, resets the field and
            /// sets state to -1. GetResult rethrows an extraction failure; the list of extracted
            /// files is discarded.
            /// </summary>
            private static void ResumeExtract(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref NuGetVersion nugetVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception error, ref PackageResolver.InstallStateMachine machine)
            {
                TaskAwaiter<IEnumerable<string>> saved = machine.extractAwaiter;
                extractAwaiter = saved;
                machine.extractAwaiter = default(TaskAwaiter<IEnumerable<string>>);
                ref PackageResolver.InstallStateMachine target = ref machine;
                int newState = -1;
                int stored = newState;
                currentState = stored;
                target.state = newState;
                extractAwaiter.GetResult();
                leave = 41;
                leaveTarget = 28;
            }

            /// <summary>
            /// State 1 and the awaiter field are written before AwaitUnsafeOnCompleted, because the
            /// continuation can run on another thread once it is registered.
            /// </summary>
            private static void SuspendOnDownload(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref NuGetVersion nugetVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception error, ref PackageResolver.InstallStateMachine machine)
            {
                ref PackageResolver.InstallStateMachine target = ref machine;
                int newState = 1;
                int stored = newState;
                currentState = stored;
                target.state = newState;
                machine.downloadAwaiter = downloadAwaiter;
                machine.builder.AwaitUnsafeOnCompleted<TaskAwaiter<DownloadResourceResult>, PackageResolver.InstallStateMachine>(ref downloadAwaiter, ref machine);
                leave = 41;
                leaveTarget = 33;
            }

            /// <summary>
            /// Copies the stored state into currentState when MoveNext is entered; the dispatch
            /// steps test this copy.
            /// </summary>
            private static void LoadState(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref NuGetVersion nugetVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception error, ref PackageResolver.InstallStateMachine machine)
            {
                int loaded = machine.state;
                currentState = loaded;
                next = 1;
            }

            /// <summary>
            /// Builds a SourceRepository for packageSource with NuGet's core v3 providers, records
            /// the identity from the parsed version, and asks for the DownloadResource. A finished
            /// task gives 1 * 2 + 10 = 12 and a pending one gives 10.
            /// </summary>
            private static void RequestResource(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref NuGetVersion nugetVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception error, ref PackageResolver.InstallStateMachine machine)
            {
                IEnumerable<Lazy<INuGetResourceProvider>> coreProviders = Repository.Provider.GetCoreV3();
                providers = coreProviders;
                SourceRepository repository = new SourceRepository(new PackageSource(machine.packageSource), providers);
                machine.identity = new PackageIdentity(machine.packageId, nugetVersion);
                TaskAwaiter<DownloadResource> started = repository.GetResourceAsync<DownloadResource>(machine.cancellationToken).GetAwaiter();
                resourceAwaiter = started;
                int step = (resourceAwaiter.IsCompleted ? 1 : 0) * 2 + 10;
                next = step;
            }

            /// <summary>
            /// Takes the extraction result from the local awaiter without a suspension; GetResult
            /// rethrows a failure and the file list is discarded.
            /// </summary>
            private static void FinishExtract(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref NuGetVersion nugetVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception error, ref PackageResolver.InstallStateMachine machine)
            {
                extractAwaiter.GetResult();
                leave = 41;
                leaveTarget = 28;
            }

            /// <summary>
            /// Disposes the download result, closing its PackageStream, and sets leave to 42 as
            /// LeaveFinally does.
            /// </summary>
            private static void DisposeDownloadResult(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref NuGetVersion nugetVersion, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult result, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref Exception error, ref PackageResolver.InstallStateMachine machine)
            {
                machine.downloadResult.Dispose();
                leave = 42;
            }

            /// <summary>
            /// Type initializer that makes a single call, which runs once before the struct is
            /// first used.
            /// </summary>
            static InstallStateMachine() => NullTextWriterEventChannelType();
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct RunStateMachine : IAsyncStateMachine
        {
            /// <summary>
            /// -1 while running, 0, 1 or 2 while suspended at the first, second or third await, and
            /// -2 once finished.
            /// </summary>
            public int state;

            public AsyncTaskMethodBuilder builder;

            /// <summary>
            /// One field serves all three awaits because only one is pending at a time; the state
            /// number tells which resume step reads it.
            /// </summary>
            private TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> restoreAwaiter;

            private static IntPtr[] blockTable;

            /// <summary>
            /// Maps the resume state to a step: 0, 1 or 2 become currentState + 36, giving 36, 37
            /// or 38. Any other value, such as -1, gives -1 - (-4) + 36 = 39.
            /// </summary>
            private static void DispatchResumeState(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> packages, ref Exception firstCaught, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException restoreException, ref Exception secondCaught, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException packageException, ref Exception thirdCaught, ref string thirdMessage, ref GhostWriter.Build.HintPathResolutionException otherException, ref Exception lastCaught, ref Exception error, ref PackageResolver.RunStateMachine machine)
            {
                int step = currentState;
                step = step - (step - 3) * ((uint)step > 2u ? 1 : 0) + 36;
                next = step;
            }

            /// <summary>
            /// State 2 and the shared awaiter field are written before AwaitUnsafeOnCompleted,
            /// because the continuation can run on another thread once it is registered.
            /// </summary>
            private static void SuspendThird(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> packages, ref Exception firstCaught, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException restoreException, ref Exception secondCaught, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException packageException, ref Exception thirdCaught, ref string thirdMessage, ref GhostWriter.Build.HintPathResolutionException otherException, ref Exception lastCaught, ref Exception error, ref PackageResolver.RunStateMachine machine)
            {
                ref PackageResolver.RunStateMachine target = ref machine;
                int newState = 2;
                int stored = newState;
                currentState = stored;
                target.state = newState;
                machine.restoreAwaiter = awaiter;
                machine.builder.AwaitUnsafeOnCompleted<TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>>, PackageResolver.RunStateMachine>(ref awaiter, ref machine);
                leave = 43;
                leaveTarget = 35;
            }

            /// <summary>
            /// Same suspension pattern as SuspendThird with state 1, so the resume reaches the
            /// second await's continuation.
            /// </summary>
            private static void SuspendSecond(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> packages, ref Exception firstCaught, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException restoreException, ref Exception secondCaught, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException packageException, ref Exception thirdCaught, ref string thirdMessage, ref GhostWriter.Build.HintPathResolutionException otherException, ref Exception lastCaught, ref Exception error, ref PackageResolver.RunStateMachine machine)
            {
                ref PackageResolver.RunStateMachine target = ref machine;
                int newState = 1;
                int stored = newState;
                currentState = stored;
                target.state = newState;
                machine.restoreAwaiter = awaiter;
                machine.builder.AwaitUnsafeOnCompleted<TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>>, PackageResolver.RunStateMachine>(ref awaiter, ref machine);
                leave = 43;
                leaveTarget = 35;
            }

            /// <summary>
            /// Ends MoveNext with leave 41, the same value Complete uses.
            /// </summary>
            private static void Exit(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> packages, ref Exception firstCaught, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException restoreException, ref Exception secondCaught, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException packageException, ref Exception thirdCaught, ref string thirdMessage, ref GhostWriter.Build.HintPathResolutionException otherException, ref Exception lastCaught, ref Exception error, ref PackageResolver.RunStateMachine machine)
            {
                leave = 41;
            }

            /// <summary>
            /// Jumps to step 4.
            /// </summary>
            private static void ContinueFirst(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> packages, ref Exception firstCaught, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException restoreException, ref Exception secondCaught, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException packageException, ref Exception thirdCaught, ref string thirdMessage, ref GhostWriter.Build.HintPathResolutionException otherException, ref Exception lastCaught, ref Exception error, ref PackageResolver.RunStateMachine machine)
            {
                next = 4;
            }

            /// <summary>
            /// Jumps to step 12.
            /// </summary>
            private static void ContinueSecond(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> packages, ref Exception firstCaught, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException restoreException, ref Exception secondCaught, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException packageException, ref Exception thirdCaught, ref string thirdMessage, ref GhostWriter.Build.HintPathResolutionException otherException, ref Exception lastCaught, ref Exception error, ref PackageResolver.RunStateMachine machine)
            {
                next = 12;
            }

            /// <summary>
            /// State 2 goes to step 24 and any other state to step 22.
            /// </summary>
            private static void CheckThirdState(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> packages, ref Exception firstCaught, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException restoreException, ref Exception secondCaught, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException packageException, ref Exception thirdCaught, ref string thirdMessage, ref GhostWriter.Build.HintPathResolutionException otherException, ref Exception lastCaught, ref Exception error, ref PackageResolver.RunStateMachine machine)
            {
                int step = (currentState == 2 ? 1 : 0) * 2 + 22;
                next = step;
            }

            /// <summary>
            /// Same suspension pattern with state 0, marking the first await as pending.
            /// </summary>
            private static void SuspendFirst(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> packages, ref Exception firstCaught, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException restoreException, ref Exception secondCaught, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException packageException, ref Exception thirdCaught, ref string thirdMessage, ref GhostWriter.Build.HintPathResolutionException otherException, ref Exception lastCaught, ref Exception error, ref PackageResolver.RunStateMachine machine)
            {
                ref PackageResolver.RunStateMachine target = ref machine;
                int newState = 0;
                int stored = newState;
                currentState = stored;
                target.state = newState;
                machine.restoreAwaiter = awaiter;
                machine.builder.AwaitUnsafeOnCompleted<TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>>, PackageResolver.RunStateMachine>(ref awaiter, ref machine);
                leave = 43;
                leaveTarget = 35;
            }

            /// <summary>
            /// Jumps to step 21.
            /// </summary>
            private static void ContinueThird(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> packages, ref Exception firstCaught, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException restoreException, ref Exception secondCaught, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException packageException, ref Exception thirdCaught, ref string thirdMessage, ref GhostWriter.Build.HintPathResolutionException otherException, ref Exception lastCaught, ref Exception error, ref PackageResolver.RunStateMachine machine)
            {
                next = 21;
            }

            /// <summary>
            /// Passes the boxed machine to the builder so later resumptions run on the heap copy.
            /// </summary>
            private static void ForwardStateMachine(ref int next, ref int leave, ref int leaveTarget, ref PackageResolver.RunStateMachine machine, IAsyncStateMachine stateMachine)
            {
                machine.builder.SetStateMachine(stateMachine);
                leave = 0;
            }

            /// <summary>
            /// Leaves the protected region with leave 43 and leaveTarget 34.
            /// </summary>
            private static void LeaveTry(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> packages, ref Exception firstCaught, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException restoreException, ref Exception secondCaught, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException packageException, ref Exception thirdCaught, ref string thirdMessage, ref GhostWriter.Build.HintPathResolutionException otherException, ref Exception lastCaught, ref Exception error, ref PackageResolver.RunStateMachine machine)
            {
                leave = 43;
                leaveTarget = 34;
            }

            /// <summary>
            /// Exception exit: state -2, then SetException faults the returned Task instead of
            /// throwing to whoever called MoveNext.
            /// </summary>
            private static void Fail(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> packages, ref Exception firstCaught, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException restoreException, ref Exception secondCaught, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException packageException, ref Exception thirdCaught, ref string thirdMessage, ref GhostWriter.Build.HintPathResolutionException otherException, ref Exception lastCaught, ref Exception error, ref PackageResolver.RunStateMachine machine)
            {
                Exception thrown = caught;
                error = thrown;
                machine.state = -2;
                machine.builder.SetException(error);
                leave = 43;
                leaveTarget = 35;
            }

            /// <summary>
            /// State 1 goes to step 15 and any other state to step 13.
            /// </summary>
            private static void CheckSecondState(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> packages, ref Exception firstCaught, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException restoreException, ref Exception secondCaught, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException packageException, ref Exception thirdCaught, ref string thirdMessage, ref GhostWriter.Build.HintPathResolutionException otherException, ref Exception lastCaught, ref Exception error, ref PackageResolver.RunStateMachine machine)
            {
                int step = (currentState == 1 ? 1 : 0) * 2 + 13;
                next = step;
            }

            /// <summary>
            /// Copies the stored state into currentState when MoveNext is entered; the dispatch
            /// steps test this copy.
            /// </summary>
            private static void LoadState(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> packages, ref Exception firstCaught, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException restoreException, ref Exception secondCaught, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException packageException, ref Exception thirdCaught, ref string thirdMessage, ref GhostWriter.Build.HintPathResolutionException otherException, ref Exception lastCaught, ref Exception error, ref PackageResolver.RunStateMachine machine)
            {
                int loaded = machine.state;
                currentState = loaded;
                next = 1;
            }

            /// <summary>
            /// Success exit: state -2, SetResult completes the returned Task, and leave 41 ends
            /// MoveNext.
            /// </summary>
            private static void Complete(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> packages, ref Exception firstCaught, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException restoreException, ref Exception secondCaught, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException packageException, ref Exception thirdCaught, ref string thirdMessage, ref GhostWriter.Build.HintPathResolutionException otherException, ref Exception lastCaught, ref Exception error, ref PackageResolver.RunStateMachine machine)
            {
                machine.state = -2;
                machine.builder.SetResult();
                leave = 41;
            }

            /// <summary>
            /// A currentState other than 0 goes to step 5; state 0, a resume from the first await,
            /// goes to step 7.
            /// </summary>
            private static void CheckFirstState(ref int next, ref int leave, ref int leaveTarget, Exception caught, ref int currentState, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> awaiter, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> packages, ref Exception firstCaught, ref string firstMessage, ref GhostWriter.Packages.PackageResolutionException restoreException, ref Exception secondCaught, ref string secondMessage, ref GhostWriter.Packages.PackageResolutionException packageException, ref Exception thirdCaught, ref string thirdMessage, ref GhostWriter.Build.HintPathResolutionException otherException, ref Exception lastCaught, ref Exception error, ref PackageResolver.RunStateMachine machine)
            {
                int branch;
                if (currentState != 0) branch = 0; else
                {
                    branch = 1;
                }
                int step = branch * 2 + 5;
                next = step;
            }

            /// <summary>
            /// Type initializer that makes a single call, which runs once before the struct is
            /// first used.
            /// </summary>
            static RunStateMachine() => getContinuationOptionsConfigNodeType();
        }
    }
}
