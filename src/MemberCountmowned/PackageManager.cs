/*
 * Locates NuGet packages for a project and downloads and extracts them when needed. Project XML
 * supplies the target framework and a list of (id, version) pairs, and each package is looked for
 * under root/lower-cased id/lower-cased version. A config reader maps items with a path child to
 * full paths in a case-insensitive dictionary. All logic is split into small static step methods
 * that share their locals through ref parameters: each step writes the number of the next step
 * into state, and a finishing step sets leave and returns the result. Three async state-machine
 * structs (Run, ResolveReferences, InstallPackage) drive the awaited parts through
 * AsyncTaskMethodBuilder; State -1 means running, 0 to 2 mark a pending await, and -2 means
 * finished.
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

namespace GhostWriter.src.MemberCountmowned
{
    internal static partial class PackageManager
    {
        private static nint[] dispatchTable;

        /// <summary>
        /// Config-reader step for an item whose path text has already been trimmed into rawPath. It
        /// copies rawPath into fullPath unchanged, so a rooted path needs no more work. It then
        /// branches on whether the path is rooted. Like every step that does not finish the
        /// routine, it returns a default (null) dictionary, which is not a result.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ResolveRelativePath(ref int state, ref int leave, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator items, ref XElement item, ref object scratch, ref string key, ref XElement pathElement, ref string rawPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string configPath, XDocument document, bool requireFile)
        {
            string path = rawPath;
            fullPath = path;
            // Worked: "/opt/lib/a.dll" is rooted, giving 1*4+9 = 13. "lib/a.dll" is relative,
            // giving 0*4+9 = 9.
            int next = (Path.IsPathRooted(rawPath) ? 1 : 0) * 4 + 9;
            state = next;
            IReadOnlyDictionary<string, string> none = default(IReadOnlyDictionary<string, string>);
            return none;
        }

        /// <summary>
        /// Loop-body step of the package-directory walk. It reads the directory the cursor now
        /// points at into current, then checks it on disk, because entries listed earlier may be
        /// gone by the time the walk reaches them.
        /// </summary>
        private static IReadOnlyList<string> ReadCurrentDirectory(ref int state, ref int leave, ref int target, Exception error, ref string packageDirectory, ref List<string> found, ref List<string> directories, ref object scratch, ref string entry, ref string directory, ref List<string> extras, ref IEnumerator<string> cursor, ref string current, string root, string packageId, string version, ref IReadOnlyList<string> extraResults, string framework)
        {
            string value = cursor.Current;
            current = value;
            // Worked: an existing directory gives ((1-1)*-1)*1+50 = 50. A missing one gives
            // ((0-1)*-1)*1+50 = 51, the same step GoToNextDirectory jumps to.
            int next = ((Directory.Exists(current) ? 1 : 0) - 1) * -1 * 1 + 50;
            state = next;
            IReadOnlyList<string> none = default(IReadOnlyList<string>);
            return none;
        }

        /// <summary>
        /// Cleanup step for the key/value enumeration. It calls Dispose with no null test, so pairs
        /// must be non-null when this runs; CheckPairsCursor makes that test beforehand. It then
        /// sets leave to 3, the same value LeavePairsQuietly uses.
        /// </summary>
        private static void DisposePairs(ref int state, ref int leave, ref int target, Exception error, ref object scratch, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            pairs.Dispose();
            leave = 3;
        }

        /// <summary>
        /// Cleanup step for the directory walk. It disposes the cursor with no null test, so
        /// CheckDirectoryCursor must have found it non-null. It sets leave to 4, matching
        /// LeaveDirectoryWalk, and returns no result.
        /// </summary>
        private static IReadOnlyList<string> DisposeCursor(ref int state, ref int leave, ref int target, Exception error, ref string packageDirectory, ref List<string> found, ref List<string> directories, ref object scratch, ref string entry, ref string directory, ref List<string> extras, ref IEnumerator<string> cursor, ref string current, string root, string packageId, string version, ref IReadOnlyList<string> extraResults, string framework)
        {
            cursor.Dispose();
            leave = 4;
            IReadOnlyList<string> none = default(IReadOnlyList<string>);
            return none;
        }

        /// <summary>
        /// First step of the package scan. It builds the package folder from root, lower-cased id
        /// and lower-cased version, and creates fresh found and directories lists so nothing
        /// carries over from an earlier call. ToLowerInvariant keeps the folder name independent of
        /// the current culture, and it throws if packageId or version is null. Example: root
        /// "/pkgs", id "My.Lib", version "2.0.0-Beta" gives "/pkgs/my.lib/2.0.0-beta".
        /// </summary>
        private static IReadOnlyList<string> BeginScanPackage(ref int state, ref int leave, ref int target, Exception error, ref string packageDirectory, ref List<string> found, ref List<string> directories, ref object scratch, ref string entry, ref string directory, ref List<string> extras, ref IEnumerator<string> cursor, ref string current, string root, string packageId, string version, ref IReadOnlyList<string> extraResults, string framework)
        {
            string combined = Path.Combine(root, packageId.ToLowerInvariant(), version.ToLowerInvariant());
            packageDirectory = combined;
            List<string> foundList = new List<string>();
            found = foundList;
            List<string> directoryList = new List<string>();
            directories = directoryList;
            // Worked: an existing folder gives 1*1+40 = 41, and a missing one gives 40.
            int next = (Directory.Exists(packageDirectory) ? 1 : 0) * 1 + 40;
            state = next;
            IReadOnlyList<string> none = default(IReadOnlyList<string>);
            return none;
        }

        /// <summary>
        /// Tests whether fullPath names an existing file. A path that names a directory makes
        /// File.Exists false, so it counts as missing here. Worked: exists gives 16, missing gives
        /// 15.
        /// </summary>
        private static IReadOnlyDictionary<string, string> CheckResolvedFile(ref int state, ref int leave, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator items, ref XElement item, ref object scratch, ref string key, ref XElement pathElement, ref string rawPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string configPath, XDocument document, bool requireFile)
        {
            int next = (File.Exists(fullPath) ? 1 : 0) * 1 + 15;
            state = next;
            IReadOnlyDictionary<string, string> none = default(IReadOnlyDictionary<string, string>);
            return none;
        }

        /// <summary>
        /// Used when no single framework was found. It splits targetFrameworks on ';', dropping
        /// empty pieces, maps each piece through the cached TrimSelector, and keeps the first.
        /// Example: "net8.0;net6.0" yields "net8.0". ";;" splits into nothing, so FirstOrDefault
        /// gives null and the step branches to 27.
        /// </summary>
        private static string PickFirstFramework(ref int state, ref int leave, ref int target, ref string targetFramework, ref string targetFrameworks, ref string firstFramework, XDocument document)
        {
            string first = targetFrameworks.Split(new char[]
            {
                    ';'
            }, StringSplitOptions.RemoveEmptyEntries).Select(LambdaCache.TrimSelector ?? (LambdaCache.TrimSelector = LambdaCache.Instance.getUserStartDocument)).FirstOrDefault();
            firstFramework = first;
            // Worked: a null or empty first entry gives 1*1+26 = 27, and a real value gives 26.
            int next = (string.IsNullOrEmpty(firstFramework) ? 1 : 0) * 1 + 26;
            state = next;
            string none = default(string);
            return none;
        }

        /// <summary>
        /// Finishing step of the key/value routine. It only sets leave to 0, because that routine
        /// returns void and has no value to hand back.
        /// </summary>
        private static void FinishPairs(ref int state, ref int leave, ref int target, Exception error, ref object scratch, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            leave = 0;
        }

        /// <summary>
        /// Fallback read of the multi-target list. It takes the value of the first descendant
        /// accepted by TargetFrameworksFilter, and ?. turns a missing element into null instead of
        /// throwing. The text is not trimmed here, so PickFirstFramework receives it as written.
        /// </summary>
        private static string ReadTargetFrameworks(ref int state, ref int leave, ref int target, ref string targetFramework, ref string targetFrameworks, ref string firstFramework, XDocument document)
        {
            string value = document.Descendants().FirstOrDefault(LambdaCache.TargetFrameworksFilter ?? (LambdaCache.TargetFrameworksFilter = LambdaCache.Instance.EnumerableToBindableIterableAdapterThreadAbort))?.Value;
            targetFrameworks = value;
            // Worked: null, empty or whitespace-only text gives 1*2+25 = 27, the same step
            // PickFirstFramework uses when the list yields nothing. Any other text gives 25.
            int next = (string.IsNullOrWhiteSpace(targetFrameworks) ? 1 : 0) * 2 + 25;
            state = next;
            string none = default(string);
            return none;
        }

        /// <summary>
        /// Launches RunStateMachine. It creates the builder, sets State to -1 (running, no await
        /// pending) and calls Start, which runs the first MoveNext on the calling thread until the
        /// machine finishes or suspends at an incomplete await. The builder must be assigned before
        /// Start, because Start works on the struct passed by ref. The returned Task completes when
        /// the machine calls SetResult or SetException.
        /// </summary>
        private static Task StartRun(ref int state, ref int leave, ref int target, ref RunStateMachine machine)
        {
            machine.Builder = AsyncTaskMethodBuilder.Create();
            machine.State = -1;
            machine.Builder.Start(ref machine);
            Task task = machine.Builder.Task;
            leave = 0;
            return task;
        }

        /// <summary>
        /// Same launch pattern as StartRun. It first copies projectXml, framework, source and the
        /// token into the public fields, because InitializeResolve reads them from the struct once
        /// Start runs the body. The Task's result is the list the machine passes to SetResult.
        /// </summary>
        private static Task<IReadOnlyList<LazyDefaultString.EndsWithSourceValid>> StartResolveReferences(ref int state, ref int leave, ref int target, ref ResolveReferencesStateMachine machine, string projectXml, string framework, string source, CancellationToken token)
        {
            machine.Builder = AsyncTaskMethodBuilder<IReadOnlyList<LazyDefaultString.EndsWithSourceValid>>.Create();
            machine.ProjectXml = projectXml;
            machine.Framework = framework;
            machine.Source = source;
            machine.CancellationToken = token;
            machine.State = -1;
            machine.Builder.Start(ref machine);
            Task<IReadOnlyList<LazyDefaultString.EndsWithSourceValid>> task = machine.Builder.Task;
            leave = 0;
            return task;
        }

        /// <summary>
        /// Guard before disposing the key/value enumerator, so Dispose is skipped when enumeration
        /// never began. Worked: non-null pairs gives 0*1+66 = 66, and null gives 67.
        /// </summary>
        private static void CheckPairsCursor(ref int state, ref int leave, ref int target, Exception error, ref object scratch, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            int flag;
            if (pairs != null)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            int next = flag * 1 + 66;
            state = next;
        }

        /// <summary>
        /// Decides whether a missing base directory matters. Only the combination of a null
        /// baseDirectory and requireFile true goes to 10. Every other combination, including a null
        /// directory when no file is required, goes to 11.
        /// </summary>
        private static IReadOnlyDictionary<string, string> CheckDirectoryRequired(ref int state, ref int leave, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator items, ref XElement item, ref object scratch, ref string key, ref XElement pathElement, ref string rawPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string configPath, XDocument document, bool requireFile)
        {
            int flag;
            if (baseDirectory == null & requireFile)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            int next = flag * 1 + 10;
            state = next;
            IReadOnlyDictionary<string, string> none = default(IReadOnlyDictionary<string, string>);
            return none;
        }

        /// <summary>
        /// Unconditional jump to 17. FindPathElement and ReadPathValue send items without a usable
        /// path to the same step, so all skip routes join there.
        /// </summary>
        private static IReadOnlyDictionary<string, string> GoToNextItem(ref int state, ref int leave, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator items, ref XElement item, ref object scratch, ref string key, ref XElement pathElement, ref string rawPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string configPath, XDocument document, bool requireFile)
        {
            state = 17;
            IReadOnlyDictionary<string, string> none = default(IReadOnlyDictionary<string, string>);
            return none;
        }

        /// <summary>
        /// Same launch pattern for InstallPackageStateMachine. It copies the package id, the
        /// version text, the install folder, the source and the token into public fields before
        /// Start. The version stays text here; ParseVersion inside the machine turns it into a
        /// NuGetVersion.
        /// </summary>
        private static Task StartInstallPackage(ref int state, ref int leave, ref int target, ref InstallPackageStateMachine machine, string packageId, string version, string installFolder, string source, CancellationToken token)
        {
            machine.Builder = AsyncTaskMethodBuilder.Create();
            machine.PackageId = packageId;
            machine.VersionText = version;
            machine.InstallFolder = installFolder;
            machine.Source = source;
            machine.CancellationToken = token;
            machine.State = -1;
            machine.Builder.Start(ref machine);
            Task task = machine.Builder.Task;
            leave = 0;
            return task;
        }

        /// <summary>
        /// Exit step inside the directory walk. It sets leave to 6 and target to 56 and leaves
        /// state untouched, so the next step is chosen by that pair and not by state.
        /// </summary>
        private static IReadOnlyList<string> LeaveScan(ref int state, ref int leave, ref int target, Exception error, ref string packageDirectory, ref List<string> found, ref List<string> directories, ref object scratch, ref string entry, ref string directory, ref List<string> extras, ref IEnumerator<string> cursor, ref string current, string root, string packageId, string version, ref IReadOnlyList<string> extraResults, string framework)
        {
            leave = 6;
            target = 56;
            IReadOnlyList<string> none = default(IReadOnlyList<string>);
            return none;
        }

        /// <summary>
        /// Branches on the framework argument of the scan. Worked: a null or empty framework gives
        /// 1*1+42 = 43, and any other value gives 42.
        /// </summary>
        private static IReadOnlyList<string> CheckFramework(ref int state, ref int leave, ref int target, Exception error, ref string packageDirectory, ref List<string> found, ref List<string> directories, ref object scratch, ref string entry, ref string directory, ref List<string> extras, ref IEnumerator<string> cursor, ref string current, string root, string packageId, string version, ref IReadOnlyList<string> extraResults, string framework)
        {
            int next = (string.IsNullOrEmpty(framework) ? 1 : 0) * 1 + 42;
            state = next;
            IReadOnlyList<string> none = default(IReadOnlyList<string>);
            return none;
        }

        /// <summary>
        /// Existence check on the config file. File.Exists returns false, not an exception, for
        /// null, empty or invalid paths, so those cases take the missing branch. Worked: an
        /// existing file gives 0*1+2 = 2, and a missing one gives 3.
        /// </summary>
        private static IReadOnlyDictionary<string, string> CheckConfigFileExists(ref int state, ref int leave, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator items, ref XElement item, ref object scratch, ref string key, ref XElement pathElement, ref string rawPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string configPath, XDocument document, bool requireFile)
        {
            int flag;
            if (File.Exists(configPath))
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            int next = flag * 1 + 2;
            state = next;
            IReadOnlyDictionary<string, string> none = default(IReadOnlyDictionary<string, string>);
            return none;
        }

        /// <summary>
        /// Result for a package that yields nothing. Both the returned list and extraResults are
        /// empty arrays rather than null, so callers can read Count directly.
        /// </summary>
        private static IReadOnlyList<string> ReturnEmpty(ref int state, ref int leave, ref int target, Exception error, ref string packageDirectory, ref List<string> found, ref List<string> directories, ref object scratch, ref string entry, ref string directory, ref List<string> extras, ref IEnumerator<string> cursor, ref string current, string root, string packageId, string version, ref IReadOnlyList<string> extraResults, string framework)
        {
            extraResults = Array.Empty<string>();
            string[] result = Array.Empty<string>();
            leave = 0;
            return result;
        }

        /// <summary>
        /// Searches only the direct children of the current item for the first one accepted by
        /// PathElementFilter; deeper descendants are not looked at.
        /// </summary>
        private static IReadOnlyDictionary<string, string> FindPathElement(ref int state, ref int leave, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator items, ref XElement item, ref object scratch, ref string key, ref XElement pathElement, ref string rawPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string configPath, XDocument document, bool requireFile)
        {
            XElement element = item.Elements().FirstOrDefault(LambdaCache.PathElementFilter ?? (LambdaCache.PathElementFilter = LambdaCache.Instance.PopipopipopiFromBaseCharArray));
            pathElement = element;
            int flag;
            if (pathElement != null)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            // Worked: a found element gives 0*10+7 = 7. A missing one gives 1*10+7 = 17, where the
            // item is skipped along with the other skip routes.
            int next = flag * 10 + 7;
            state = next;
            IReadOnlyDictionary<string, string> none = default(IReadOnlyDictionary<string, string>);
            return none;
        }

        /// <summary>
        /// Finishing step when the computed package folder does not exist. It returns null rather
        /// than a path, so callers must test for null before combining it with file names.
        /// </summary>
        private static string ReturnNoPackageDirectory(ref int state, ref int leave, ref int target, ref string packageDirectory, string packageId, string version)
        {
            leave = 0;
            return null;
        }

        /// <summary>
        /// Disposes the enumerator over matched items and sets leave to 24. Because the enumerator
        /// is a struct field held by ref, Dispose acts on the same instance the loop advanced.
        /// </summary>
        private static IReadOnlyDictionary<string, string> DisposeItems(ref int state, ref int leave, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator items, ref XElement item, ref object scratch, ref string key, ref XElement pathElement, ref string rawPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string configPath, XDocument document, bool requireFile)
        {
            items.Dispose();
            leave = 24;
            IReadOnlyDictionary<string, string> none = default(IReadOnlyDictionary<string, string>);
            return none;
        }

        /// <summary>
        /// Advances the key/value enumerator. Worked: another pair gives 1*-2+64 = 62, and the end
        /// of the sequence gives 64.
        /// </summary>
        private static void MoveNextPair(ref int state, ref int leave, ref int target, Exception error, ref object scratch, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            int next = (pairs.MoveNext() ? 1 : 0) * -2 + 64;
            state = next;
        }

        /// <summary>
        /// Finishing step returning configuredFolder exactly as stored, without checking that it
        /// exists on disk.
        /// </summary>
        private static string ReturnConfiguredFolder(ref int state, ref int leave, ref int target, ref object scratch, ref string configuredFolder, ref string globalFolder)
        {
            string folder = configuredFolder;
            leave = 0;
            return folder;
        }

        /// <summary>
        /// Unconditional jump to 51, the step an entry that is not an existing directory also
        /// reaches from ReadCurrentDirectory.
        /// </summary>
        private static IReadOnlyList<string> GoToNextDirectory(ref int state, ref int leave, ref int target, Exception error, ref string packageDirectory, ref List<string> found, ref List<string> directories, ref object scratch, ref string entry, ref string directory, ref List<string> extras, ref IEnumerator<string> cursor, ref string current, string root, string packageId, string version, ref IReadOnlyList<string> extraResults, string framework)
        {
            state = 51;
            IReadOnlyList<string> none = default(IReadOnlyList<string>);
            return none;
        }

        /// <summary>
        /// Finishing step returning the single, already-trimmed framework value that
        /// ReadTargetFramework stored.
        /// </summary>
        private static string ReturnTargetFramework(ref int state, ref int leave, ref int target, ref string targetFramework, ref string targetFrameworks, ref string firstFramework, XDocument document)
        {
            string framework = targetFramework;
            leave = 0;
            return framework;
        }

        /// <summary>
        /// Finishing step returning the first entry picked from the multi-target list by
        /// PickFirstFramework.
        /// </summary>
        private static string ReturnFirstFramework(ref int state, ref int leave, ref int target, ref string targetFramework, ref string targetFrameworks, ref string firstFramework, XDocument document)
        {
            string framework = firstFramework;
            leave = 0;
            return framework;
        }

        /// <summary>
        /// Finishing step of the scan. It removes duplicates from both lists with default string
        /// equality, which is ordinal and case-sensitive, and copies them to arrays. found becomes
        /// the return value and extras goes out through extraResults. Distinct keeps the first
        /// occurrence in order, so "a", "b", "a" becomes "a", "b", while "A" and "a" both remain.
        /// </summary>
        private static IReadOnlyList<string> ReturnScanResults(ref int state, ref int leave, ref int target, Exception error, ref string packageDirectory, ref List<string> found, ref List<string> directories, ref object scratch, ref string entry, ref string directory, ref List<string> extras, ref IEnumerator<string> cursor, ref string current, string root, string packageId, string version, ref IReadOnlyList<string> extraResults, string framework)
        {
            extraResults = extras.Distinct().ToArray();
            string[] result = found.Distinct().ToArray();
            leave = 0;
            return result;
        }

        /// <summary>
        /// Finishing step returning the folder NuGet reported as its global packages folder.
        /// </summary>
        private static string ReturnGlobalFolder(ref int state, ref int leave, ref int target, ref object scratch, ref string configuredFolder, ref string globalFolder)
        {
            string folder = globalFolder;
            leave = 0;
            return folder;
        }

        /// <summary>
        /// Finishing step returning the existing package folder that ResolvePackageDirectory
        /// computed and checked.
        /// </summary>
        private static string ReturnPackageDirectory(ref int state, ref int leave, ref int target, ref string packageDirectory, string packageId, string version)
        {
            string directory = packageDirectory;
            leave = 0;
            return directory;
        }

        /// <summary>
        /// Starts the walk without adding subdirectories. It creates the extras list and a cursor
        /// over the distinct entries in directories, then goes to 48. Distinct is lazy and reads
        /// the list as the cursor advances, so changing directories during the walk makes the
        /// underlying List enumerator throw InvalidOperationException.
        /// </summary>
        private static IReadOnlyList<string> BeginDirectoryWalk(ref int state, ref int leave, ref int target, Exception error, ref string packageDirectory, ref List<string> found, ref List<string> directories, ref object scratch, ref string entry, ref string directory, ref List<string> extras, ref IEnumerator<string> cursor, ref string current, string root, string packageId, string version, ref IReadOnlyList<string> extraResults, string framework)
        {
            List<string> extraList = new List<string>();
            extras = extraList;
            IEnumerator<string> walk = directories.Distinct().GetEnumerator();
            cursor = walk;
            state = 48;
            IReadOnlyList<string> none = default(IReadOnlyList<string>);
            return none;
        }

        /// <summary>
        /// Builds the project's (id, version) pairs. It keeps descendants accepted by
        /// PackageReferenceFilter, maps each with ReferenceSelector, and drops tuples
        /// ReferenceFilter rejects. Distinct uses ValueTuple equality, which compares both strings
        /// ordinally, so ("Lib","1.0") and ("lib","1.0") both survive. ToList materializes the
        /// result once, so later enumeration does not re-query the document.
        /// </summary>
        private static IReadOnlyList<ValueTuple<string, string>> ReadPackageReferences(ref int state, ref int leave, ref int target, XDocument document)
        {
            List<ValueTuple<string, string>> references = document.Descendants()
                .Where(LambdaCache.PackageReferenceFilter ?? (LambdaCache.PackageReferenceFilter = LambdaCache.Instance.MembershipConditionDefineEnum))
                .Select(LambdaCache.ReferenceSelector ?? (LambdaCache.ReferenceSelector = LambdaCache.Instance.RevertAllBias))
                .Where(LambdaCache.ReferenceFilter ?? (LambdaCache.ReferenceFilter = LambdaCache.Instance.CMSASSEMBLYREFERENCEFLAGFOLLOWIDLFLAG))
                .Distinct()
                .ToList();
            leave = 0;
            return references;
        }

        /// <summary>
        /// Exit step of the key/value loop: leave 4 and target 68, with state left unchanged.
        /// </summary>
        private static void LeavePairs(ref int state, ref int leave, ref int target, Exception error, ref object scratch, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            leave = 4;
            target = 68;
        }

        /// <summary>
        /// Asks NuGet for the global packages folder from default settings. Passing null as the
        /// root loads the user-level and machine-wide configuration without a solution folder.
        /// </summary>
        private static string ReadGlobalPackagesFolder(ref int state, ref int leave, ref int target, ref object scratch, ref string configuredFolder, ref string globalFolder)
        {
            string folder = SettingsUtility.GetGlobalPackagesFolder(NuGet.Configuration.Settings.LoadDefaultSettings(null));
            globalFolder = folder;
            // Worked: a null or blank folder gives 1*1+32 = 33, and a real path gives 32.
            int next = (string.IsNullOrWhiteSpace(globalFolder) ? 1 : 0) * 1 + 32;
            state = next;
            string none = default(string);
            return none;
        }

        /// <summary>
        /// Advances the directory cursor. Worked: another entry gives 1*-3+52 = 49, and the end of
        /// the walk gives 52.
        /// </summary>
        private static IReadOnlyList<string> MoveNextDirectory(ref int state, ref int leave, ref int target, Exception error, ref string packageDirectory, ref List<string> found, ref List<string> directories, ref object scratch, ref string entry, ref string directory, ref List<string> extras, ref IEnumerator<string> cursor, ref string current, string root, string packageId, string version, ref IReadOnlyList<string> extraResults, string framework)
        {
            int next = (cursor.MoveNext() ? 1 : 0) * -3 + 52;
            state = next;
            IReadOnlyList<string> none = default(IReadOnlyList<string>);
            return none;
        }

        /// <summary>
        /// Branches on requireFile. Worked: true gives 0*2+14 = 14, and false gives 1*2+14 = 16.
        /// </summary>
        private static IReadOnlyDictionary<string, string> CheckRequired(ref int state, ref int leave, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator items, ref XElement item, ref object scratch, ref string key, ref XElement pathElement, ref string rawPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string configPath, XDocument document, bool requireFile)
        {
            int flag;
            if (requireFile)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            int next = flag * 2 + 14;
            state = next;
            IReadOnlyDictionary<string, string> none = default(IReadOnlyDictionary<string, string>);
            return none;
        }

        /// <summary>
        /// First choice for the framework: the trimmed value of the first descendant accepted by
        /// TargetFrameworkFilter. Both ?. operators turn a missing element into null. A
        /// whitespace-only value trims to "", so it counts as absent too.
        /// </summary>
        private static string ReadTargetFramework(ref int state, ref int leave, ref int target, ref string targetFramework, ref string targetFrameworks, ref string firstFramework, XDocument document)
        {
            string value = document.Descendants().FirstOrDefault(LambdaCache.TargetFrameworkFilter ?? (LambdaCache.TargetFrameworkFilter = LambdaCache.Instance.ILOffsetCausalitySynchronousWork))?.Value?.Trim();
            targetFramework = value;
            // Worked: null or empty gives 1*1+23 = 24, and a value gives 23.
            int next = (string.IsNullOrEmpty(targetFramework) ? 1 : 0) * 1 + 23;
            state = next;
            string none = default(string);
            return none;
        }

        /// <summary>
        /// Entry step of the config reader. For a non-empty configPath, baseDirectory temporarily
        /// holds the whole path; BeginItems later replaces it with the folder. For a null or empty
        /// path it stays null.
        /// </summary>
        private static IReadOnlyDictionary<string, string> AssignConfigPath(ref int state, ref int leave, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator items, ref XElement item, ref object scratch, ref string key, ref XElement pathElement, ref string rawPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string configPath, XDocument document, bool requireFile)
        {
            string path = configPath;
            baseDirectory = string.IsNullOrEmpty(configPath) ? null : path;
            // Worked: "" gives 1*2+1 = 3, and "cfg/paths.xml" gives 0*2+1 = 1.
            int next = (string.IsNullOrEmpty(configPath) ? 1 : 0) * 2 + 1;
            state = next;
            IReadOnlyDictionary<string, string> none = default(IReadOnlyDictionary<string, string>);
            return none;
        }

        /// <summary>
        /// Hands back the filled map. It sets leave to 21 instead of 0, unlike the plain finishing
        /// steps, so the return still goes through the step that value selects.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReturnMap(ref int state, ref int leave, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator items, ref XElement item, ref object scratch, ref string key, ref XElement pathElement, ref string rawPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string configPath, XDocument document, bool requireFile)
        {
            Dictionary<string, string> result = map;
            leave = 21;
            return result;
        }

        /// <summary>
        /// Records the current item's full path under its key, then advances in the same step. The
        /// map compares keys with OrdinalIgnoreCase, so "Core" and "core" share one entry and the
        /// later item overwrites the earlier path.
        /// </summary>
        private static IReadOnlyDictionary<string, string> StoreEntry(ref int state, ref int leave, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator items, ref XElement item, ref object scratch, ref string key, ref XElement pathElement, ref string rawPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string configPath, XDocument document, bool requireFile)
        {
            map[key] = fullPath;
            // Worked: another item gives 1*-13+18 = 5, and the end of the list gives 18.
            int next = (items.MoveNext() ? 1 : 0) * -13 + 18;
            state = next;
            IReadOnlyDictionary<string, string> none = default(IReadOnlyDictionary<string, string>);
            return none;
        }

        /// <summary>
        /// One-step check using the same root/id/version folder rule as BeginScanPackage, returning
        /// only whether that folder exists. Example: root "/pkgs", "My.Lib", "1.2.0" checks
        /// "/pkgs/my.lib/1.2.0".
        /// </summary>
        private static bool PackageDirectoryExists(ref int state, ref int leave, ref int target, string root, string packageId, string version)
        {
            bool exists = Directory.Exists(Path.Combine(root, packageId.ToLowerInvariant(), version.ToLowerInvariant()));
            leave = 0;
            return exists;
        }

        /// <summary>
        /// Sets leave to 3 with no target, the same value DisposePairs uses. This route reaches
        /// that exit without calling Dispose, for when there is nothing to dispose.
        /// </summary>
        private static void LeavePairsQuietly(ref int state, ref int leave, ref int target, Exception error, ref object scratch, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            leave = 3;
        }

        /// <summary>
        /// Starts item enumeration when there is no base directory. It creates a fresh
        /// case-insensitive map and snapshots every descendant accepted by ItemFilter into a list,
        /// then goes to 4. The List&lt;XElement&gt;.Enumerator is a struct kept in a ref variable;
        /// a copy of it would advance on its own and leave this one behind.
        /// </summary>
        private static IReadOnlyDictionary<string, string> BeginItemsWithoutDirectory(ref int state, ref int leave, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator items, ref XElement item, ref object scratch, ref string key, ref XElement pathElement, ref string rawPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string configPath, XDocument document, bool requireFile)
        {
            Dictionary<string, string> newMap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            map = newMap;
            List<XElement>.Enumerator elements = document.Descendants().Where(LambdaCache.ItemFilter ?? (LambdaCache.ItemFilter = LambdaCache.Instance.SafeProcessHandleSeekOrigin)).ToList().GetEnumerator();
            items = elements;
            state = 4;
            IReadOnlyDictionary<string, string> none = default(IReadOnlyDictionary<string, string>);
            return none;
        }

        /// <summary>
        /// Same advance and branch as the end of StoreEntry, for an item that is skipped without
        /// storing anything: 5 while items remain, 18 at the end.
        /// </summary>
        private static IReadOnlyDictionary<string, string> MoveNextItem(ref int state, ref int leave, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator items, ref XElement item, ref object scratch, ref string key, ref XElement pathElement, ref string rawPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string configPath, XDocument document, bool requireFile)
        {
            int next = (items.MoveNext() ? 1 : 0) * -13 + 18;
            state = next;
            IReadOnlyDictionary<string, string> none = default(IReadOnlyDictionary<string, string>);
            return none;
        }

        /// <summary>
        /// Computes the package folder under the root returned by ArglistWriteTimeout, lower-casing
        /// id and version as the scan does. It stores the path in packageDirectory for the
        /// finishing step.
        /// </summary>
        private static string ResolvePackageDirectory(ref int state, ref int leave, ref int target, ref string packageDirectory, string packageId, string version)
        {
            string combined = Path.Combine(ArglistWriteTimeout(), packageId.ToLowerInvariant(), version.ToLowerInvariant());
            packageDirectory = combined;
            // Worked: an existing folder gives 1*1+35 = 36, and a missing one gives 35.
            int next = (Directory.Exists(packageDirectory) ? 1 : 0) * 1 + 35;
            state = next;
            string none = default(string);
            return none;
        }

        /// <summary>
        /// Finishing step when neither framework element gives a usable value. It returns null, so
        /// callers must supply a framework of their own.
        /// </summary>
        private static string ReturnNoFramework(ref int state, ref int leave, ref int target, ref string targetFramework, ref string targetFrameworks, ref string firstFramework, XDocument document)
        {
            leave = 0;
            return null;
        }

        /// <summary>
        /// Reads and trims the text of the path child. XElement.Value includes text from nested
        /// elements too, so markup inside the path element would be joined into the path.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReadPathValue(ref int state, ref int leave, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator items, ref XElement item, ref object scratch, ref string key, ref XElement pathElement, ref string rawPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string configPath, XDocument document, bool requireFile)
        {
            string value = pathElement.Value?.Trim();
            rawPath = value;
            // Worked: blank text gives 1*9+8 = 17, which skips the item, and real text gives 0*9+8
            // = 8.
            int next = (string.IsNullOrWhiteSpace(rawPath) ? 1 : 0) * 9 + 8;
            state = next;
            IReadOnlyDictionary<string, string> none = default(IReadOnlyDictionary<string, string>);
            return none;
        }

        /// <summary>
        /// Starts item enumeration when a config file exists. baseDirectory becomes the folder
        /// holding configPath, and the map and item snapshot are built as in
        /// BeginItemsWithoutDirectory. Example: "/repo/cfg/paths.xml" gives "/repo/cfg". A bare
        /// file name gives "", not null, which CheckBaseDirectory then treats as present.
        /// </summary>
        private static IReadOnlyDictionary<string, string> BeginItems(ref int state, ref int leave, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator items, ref XElement item, ref object scratch, ref string key, ref XElement pathElement, ref string rawPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string configPath, XDocument document, bool requireFile)
        {
            string directory = Path.GetDirectoryName(configPath);
            baseDirectory = directory;
            Dictionary<string, string> newMap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            map = newMap;
            List<XElement>.Enumerator elements = document.Descendants().Where(LambdaCache.ItemFilter ?? (LambdaCache.ItemFilter = LambdaCache.Instance.SafeProcessHandleSeekOrigin)).ToList().GetEnumerator();
            items = elements;
            state = 4;
            IReadOnlyDictionary<string, string> none = default(IReadOnlyDictionary<string, string>);
            return none;
        }

        /// <summary>
        /// Unconditional jump to 63, the step that follows the key/value loop.
        /// </summary>
        private static void GoToPairCheck(ref int state, ref int leave, ref int target, Exception error, ref object scratch, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            state = 63;
        }

        /// <summary>
        /// Adds the immediate subdirectories of directory to the walk list; it does not recurse.
        /// Then it starts the same walk as BeginDirectoryWalk. Directory.GetDirectories throws
        /// DirectoryNotFoundException when directory is missing and UnauthorizedAccessException
        /// when it cannot be read.
        /// </summary>
        private static IReadOnlyList<string> CollectSubdirectories(ref int state, ref int leave, ref int target, Exception error, ref string packageDirectory, ref List<string> found, ref List<string> directories, ref object scratch, ref string entry, ref string directory, ref List<string> extras, ref IEnumerator<string> cursor, ref string current, string root, string packageId, string version, ref IReadOnlyList<string> extraResults, string framework)
        {
            directories.AddRange(Directory.GetDirectories(directory));
            List<string> extraList = new List<string>();
            extras = extraList;
            IEnumerator<string> walk = directories.Distinct().GetEnumerator();
            cursor = walk;
            state = 48;
            IReadOnlyList<string> none = default(IReadOnlyList<string>);
            return none;
        }

        /// <summary>
        /// Guard before disposing the directory cursor. Worked: non-null gives 0*1+54 = 54, and
        /// null gives 55.
        /// </summary>
        private static IReadOnlyList<string> CheckDirectoryCursor(ref int state, ref int leave, ref int target, Exception error, ref string packageDirectory, ref List<string> found, ref List<string> directories, ref object scratch, ref string entry, ref string directory, ref List<string> extras, ref IEnumerator<string> cursor, ref string current, string root, string packageId, string version, ref IReadOnlyList<string> extraResults, string framework)
        {
            int flag;
            if (cursor != null)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            int next = flag * 1 + 54;
            state = next;
            IReadOnlyList<string> none = default(IReadOnlyList<string>);
            return none;
        }

        /// <summary>
        /// Exit step of the directory walk. It sets leave to 4, the same value DisposeCursor uses
        /// after disposing.
        /// </summary>
        private static IReadOnlyList<string> LeaveDirectoryWalk(ref int state, ref int leave, ref int target, Exception error, ref string packageDirectory, ref List<string> found, ref List<string> directories, ref object scratch, ref string entry, ref string directory, ref List<string> extras, ref IEnumerator<string> cursor, ref string current, string root, string packageId, string version, ref IReadOnlyList<string> extraResults, string framework)
        {
            leave = 4;
            IReadOnlyList<string> none = default(IReadOnlyList<string>);
            return none;
        }

        /// <summary>
        /// Any non-null baseDirectory, including "" from GetDirectoryName, goes to 12. Only null
        /// goes to 13.
        /// </summary>
        private static IReadOnlyDictionary<string, string> CheckBaseDirectory(ref int state, ref int leave, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator items, ref XElement item, ref object scratch, ref string key, ref XElement pathElement, ref string rawPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string configPath, XDocument document, bool requireFile)
        {
            int flag;
            if (baseDirectory != null)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            int next = flag * 1 + 12;
            state = next;
            IReadOnlyDictionary<string, string> none = default(IReadOnlyDictionary<string, string>);
            return none;
        }

        /// <summary>
        /// Exit from the item loop: leave 26 and target 20, with state unchanged.
        /// </summary>
        private static IReadOnlyDictionary<string, string> LeaveItems(ref int state, ref int leave, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator items, ref XElement item, ref object scratch, ref string key, ref XElement pathElement, ref string rawPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string configPath, XDocument document, bool requireFile)
        {
            leave = 26;
            target = 20;
            IReadOnlyDictionary<string, string> none = default(IReadOnlyDictionary<string, string>);
            return none;
        }

        /// <summary>
        /// Runs SetDiscretionaryAclProtectiongetindex once, before the first use of any static
        /// member of PackageManager. An exception here would surface as TypeInitializationException
        /// on every later access.
        /// </summary>
        static PackageManager()
        {
            SetDiscretionaryAclProtectiongetindex();
        }

        [Serializable]
        private sealed partial class LambdaCache
        {
            /// <summary>
            /// Shared instance whose methods provide the delegates cached in the fields below.
            /// CreateInstance assigns it, and every cached delegate is bound to it.
            /// </summary>
            public static LambdaCache Instance;

            /// <summary>
            /// Each delegate field starts null and is filled on first use by the `X ?? (X = ...)`
            /// pattern at its call site, so later calls reuse one delegate instead of allocating a
            /// new one. Two threads racing on first use may each create one; both bind the same
            /// method, so either result behaves the same.
            /// </summary>
            public static Func<XElement, bool> ItemFilter;

            public static Func<XElement, bool> PathElementFilter;

            public static Func<XElement, bool> TargetFrameworkFilter;

            public static Func<XElement, bool> TargetFrameworksFilter;

            public static Func<string, string> TrimSelector;

            public static Func<XElement, bool> PackageReferenceFilter;

            public static Func<XElement, bool> ElementFilter;

            /// <summary>
            /// Maps a matched element to an (id, version) tuple. ReferenceFilter then decides which
            /// tuples stay in the list.
            /// </summary>
            public static Func<XElement, ValueTuple<string, string>> ReferenceSelector;

            public static Func<ValueTuple<string, string>, bool> ReferenceFilter;

            private static nint[] dispatchTable;

            /// <summary>
            /// Writes the default tuple (null, null) into reference and returns it. A null Item1 is
            /// the case CheckReferenceId branches on.
            /// </summary>
            private static ValueTuple<string, string> ReturnEmptyReference(ref int state, ref int leave, ref int target, ref object scratch, ref string id, ref ValueTuple<string, string> reference, ref string versionAttribute, ref string version, XElement element)
            {
                reference = default(ValueTuple<string, string>);
                ValueTuple<string, string> result = reference;
                leave = 0;
                return result;
            }

            /// <summary>
            /// First step of the tuple check. It copies the tuple into current so the later steps
            /// read the same value. Worked: a non-null id gives 1*1+15 = 16, and a null id gives
            /// 15.
            /// </summary>
            private static bool CheckReferenceId(ref int state, ref int leave, ref int target, ref ValueTuple<string, string> current, ValueTuple<string, string> reference)
            {
                ValueTuple<string, string> value = reference;
                current = value;
                int next = (current.Item1 != null ? 1 : 0) * 1 + 15;
                state = next;
                bool none = default(bool);
                return none;
            }

            /// <summary>
            /// Finishing step that accepts the tuple unconditionally.
            /// </summary>
            private static bool AcceptReference(ref int state, ref int leave, ref int target, ref ValueTuple<string, string> current, ValueTuple<string, string> reference)
            {
                bool accepted = true;
                leave = 0;
                return accepted;
            }

            /// <summary>
            /// Finishing step that accepts a tuple only when Item2 is non-null, so an id with no
            /// version text gives false.
            /// </summary>
            private static bool HasReferenceVersion(ref int state, ref int leave, ref int target, ref ValueTuple<string, string> current, ValueTuple<string, string> reference)
            {
                bool hasVersion = current.Item2 != null;
                leave = 0;
                return hasVersion;
            }

            /// <summary>
            /// Trims leading and trailing whitespace. text must be non-null, because Trim on null
            /// throws.
            /// </summary>
            private static string TrimValue(ref int state, ref int leave, ref int target, string text)
            {
                string trimmed = text.Trim();
                leave = 0;
                return trimmed;
            }

            /// <summary>
            /// Builds the (id, version) pair from the values already read. version may still be
            /// null here, and HasReferenceVersion tests exactly that.
            /// </summary>
            private static ValueTuple<string, string> CreateReference(ref int state, ref int leave, ref int target, ref object scratch, ref string id, ref ValueTuple<string, string> reference, ref string versionAttribute, ref string version, XElement element)
            {
                ValueTuple<string, string> result = new ValueTuple<string, string>(id, version);
                leave = 0;
                return result;
            }

            /// <summary>
            /// Gives the same (null, null) result as ReturnEmptyReference, reached from a different
            /// branch.
            /// </summary>
            private static ValueTuple<string, string> ReturnDefaultReference(ref int state, ref int leave, ref int target, ref object scratch, ref string id, ref ValueTuple<string, string> reference, ref string versionAttribute, ref string version, XElement element)
            {
                reference = default(ValueTuple<string, string>);
                ValueTuple<string, string> result = reference;
                leave = 0;
                return result;
            }

            /// <summary>
            /// Creates the shared Instance the cached delegates bind to. It sets leave to 2 rather
            /// than 0.
            /// </summary>
            private static void CreateInstance(ref int state, ref int leave, ref int target)
            {
                Instance = new LambdaCache();
                leave = 2;
            }
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct ResolveReferencesStateMachine : IAsyncStateMachine
        {
            /// <summary>
            /// Resume point: -1 before the first run and while running, 0 while suspended on the
            /// install await, -2 once finished.
            /// </summary>
            public int State;

            /// <summary>
            /// Produces the Task returned by StartResolveReferences. SetResult or SetException on
            /// it completes that task, and only one of the two may be called.
            /// </summary>
            public AsyncTaskMethodBuilder<IReadOnlyList<LazyDefaultString.EndsWithSourceValid>> Builder;

            /// <summary>
            /// Inputs copied in by StartResolveReferences before Start. They are public so the
            /// launching method can write them.
            /// </summary>
            public string ProjectXml;

            /// <summary>
            /// Optional. When null, InitializeResolve falls back to modeLocalDateTime on the parsed
            /// project.
            /// </summary>
            public string Framework;

            public string Source;

            public CancellationToken CancellationToken;

            /// <summary>
            /// Values that must survive an await. The ref locals of a step live only for one
            /// MoveNext, so anything needed after a resume is kept in fields.
            /// </summary>
            private string packagesFolder;

            private string targetFramework;

            /// <summary>
            /// Accumulates one entry per reference that has a non-empty list. It is moved to
            /// resolved when the loop ends and cleared when the machine finishes.
            /// </summary>
            private List<LazyDefaultString.EndsWithSourceValid> results;

            /// <summary>
            /// Cursor over the project's references. It is advanced by MoveNextReference and
            /// AddResult and set to null after the loop.
            /// </summary>
            private IEnumerator<ValueTuple<string, string>> referenceCursor;

            /// <summary>
            /// Id and version of the reference being processed. AddResult sets them back to null
            /// once the reference is recorded.
            /// </summary>
            private string packageId;

            private string packageVersion;

            /// <summary>
            /// Holds the install awaiter only while the machine is suspended. ResumeInstall clears
            /// it.
            /// </summary>
            private TaskAwaiter installAwaiter;

            private static nint[] dispatchTable;

            /// <summary>
            /// Exit from the protected part of the body: leave 28 and target 20.
            /// </summary>
            private static void LeaveTry(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> resolved, ref Exception failure, ref ResolveReferencesStateMachine machine)
            {
                leave = 28;
                target = 20;
            }

            /// <summary>
            /// Suspends on an incomplete install. It records resume point 0 in both machineState
            /// and State, saves the awaiter in a field, then registers the machine as the
            /// continuation. The field must be written before AwaitUnsafeOnCompleted, because the
            /// continuation can run on another thread before that call returns. It leaves with 28
            /// and 23, the same pair FailWithException uses.
            /// </summary>
            private static void AwaitInstall(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> resolved, ref Exception failure, ref ResolveReferencesStateMachine machine)
            {
                ref ResolveReferencesStateMachine self = ref machine;
                int resumeState = 0;
                int copy = resumeState;
                machineState = copy;
                self.State = resumeState;
                machine.installAwaiter = awaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                leave = 28;
                target = 23;
            }

            /// <summary>
            /// Runs when the install finishes after a suspension. It restores the awaiter, clears
            /// the field so the finished task is not kept alive, and sets State back to -1.
            /// GetResult then rethrows any install failure. After that it asks
            /// DefaultRequestSetPublisherIdentityPermissionAttribute for the package's list,
            /// getting a second list out through missing.
            /// </summary>
            private static void ResumeInstall(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> resolved, ref Exception failure, ref ResolveReferencesStateMachine machine)
            {
                TaskAwaiter saved = machine.installAwaiter;
                awaiter = saved;
                machine.installAwaiter = default(TaskAwaiter);
                ref ResolveReferencesStateMachine self = ref machine;
                int resumeState = -1;
                int copy = resumeState;
                machineState = copy;
                self.State = resumeState;
                awaiter.GetResult();
                IReadOnlyList<string> found = PackageManager.DefaultRequestSetPublisherIdentityPermissionAttribute(machine.packageId, machine.packageVersion, machine.packagesFolder, machine.targetFramework, out missing);
                assemblies = found;
                int flag;
                if (assemblies.Count == 0)
                {
                    flag = 0;
                }
                else
                {
                    flag = 1;
                }
                // Worked: an empty list gives 0*1+12 = 12, and any entries give 13. FinishInstall
                // and CollectAssemblies use the same branch.
                int next = flag * 1 + 12;
                state = next;
            }

            /// <summary>
            /// Unconditional jump back to step 4, the top of the reference loop.
            /// </summary>
            private static void GoToLoop(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> resolved, ref Exception failure, ref ResolveReferencesStateMachine machine)
            {
                state = 4;
            }

            /// <summary>
            /// Worked: another reference gives 1*-9+15 = 6, and the end of the references gives 15.
            /// </summary>
            private static void MoveNextReference(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> resolved, ref Exception failure, ref ResolveReferencesStateMachine machine)
            {
                int next = (machine.referenceCursor.MoveNext() ? 1 : 0) * -9 + 15;
                state = next;
            }

            /// <summary>
            /// Worked: machineState 0, the install resume point, gives 1*4+5 = 9. Any other value
            /// gives 5.
            /// </summary>
            private static void CheckResumeState(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> resolved, ref Exception failure, ref ResolveReferencesStateMachine machine)
            {
                int flag;
                if (machineState != 0)
                {
                    flag = 0;
                }
                else
                {
                    flag = 1;
                }
                int next = flag * 4 + 5;
                state = next;
            }

            /// <summary>
            /// Starts installing the current package from machine.Source into packagesFolder,
            /// passing the caller's token. A task that is already complete skips the suspension.
            /// </summary>
            private static void StartInstall(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> resolved, ref Exception failure, ref ResolveReferencesStateMachine machine)
            {
                TaskAwaiter pending = PackageManager.EventDataAttributeDeclaredNestedTypes(machine.packageId, machine.packageVersion, machine.packagesFolder, machine.Source, machine.CancellationToken).GetAwaiter();
                awaiter = pending;
                // Worked: a completed task gives 1*2+8 = 10, and a pending one gives 8.
                int next = (awaiter.IsCompleted ? 1 : 0) * 2 + 8;
                state = next;
            }

            /// <summary>
            /// Leaves the loop with leave 27, the same value DisposeReferences sets after disposing
            /// the cursor.
            /// </summary>
            private static void LeaveLoop(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> resolved, ref Exception failure, ref ResolveReferencesStateMachine machine)
            {
                leave = 27;
            }

            /// <summary>
            /// Sets leave to 24, the same value CompleteWithResults sets after completing the task.
            /// </summary>
            private static void ReturnResults(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> resolved, ref Exception failure, ref ResolveReferencesStateMachine machine)
            {
                leave = 24;
            }

            /// <summary>
            /// Final success step. It marks the machine finished with -2 and drops the folder,
            /// framework and results references, then completes the task with resolved. resolved
            /// still points to the same list, so clearing the results field does not empty the
            /// returned data.
            /// </summary>
            private static void CompleteWithResults(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> resolved, ref Exception failure, ref ResolveReferencesStateMachine machine)
            {
                machine.State = -2;
                machine.packagesFolder = null;
                machine.targetFramework = null;
                machine.results = null;
                machine.Builder.SetResult(resolved);
                leave = 24;
            }

            /// <summary>
            /// Fails the resolution when a package's lookup returned an empty list. The exception
            /// carries the id, version, framework and the missing list from that lookup. The step
            /// throws instead of adding a result, so the loop does not continue to later
            /// references.
            /// </summary>
            private static void ThrowMissingAssemblies(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> resolved, ref Exception failure, ref ResolveReferencesStateMachine machine)
            {
                throw new GhostWriter.Packages.PackageResolutionException(machine.packageId, machine.packageVersion, machine.targetFramework, missing);
            }

            /// <summary>
            /// Exception path. It keeps the caught error, marks the machine finished and clears the
            /// same fields as the success path. SetException then faults the task with the original
            /// exception, so awaiting callers see it unchanged.
            /// </summary>
            private static void FailWithException(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> resolved, ref Exception failure, ref ResolveReferencesStateMachine machine)
            {
                Exception caught = error;
                failure = caught;
                machine.State = -2;
                machine.packagesFolder = null;
                machine.targetFramework = null;
                machine.results = null;
                machine.Builder.SetException(failure);
                leave = 28;
                target = 23;
            }

            /// <summary>
            /// Fast path for an install task that was already complete. It does the same GetResult
            /// and lookup as ResumeInstall but leaves State and the awaiter field alone, because no
            /// suspension happened.
            /// </summary>
            private static void FinishInstall(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> resolved, ref Exception failure, ref ResolveReferencesStateMachine machine)
            {
                awaiter.GetResult();
                IReadOnlyList<string> found = PackageManager.DefaultRequestSetPublisherIdentityPermissionAttribute(machine.packageId, machine.packageVersion, machine.packagesFolder, machine.targetFramework, out missing);
                assemblies = found;
                int flag;
                if (assemblies.Count == 0)
                {
                    flag = 0;
                }
                else
                {
                    flag = 1;
                }
                int next = flag * 1 + 12;
                state = next;
            }

            /// <summary>
            /// Records the package with its id, version and list, clears the per-reference fields,
            /// and advances in the same step. Worked: another reference gives 6, and the end gives
            /// 15, as in MoveNextReference.
            /// </summary>
            private static void AddResult(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> resolved, ref Exception failure, ref ResolveReferencesStateMachine machine)
            {
                machine.results.Add(new LazyDefaultString.EndsWithSourceValid(machine.packageId, machine.packageVersion, assemblies));
                machine.packageId = null;
                machine.packageVersion = null;
                int next = (machine.referenceCursor.MoveNext() ? 1 : 0) * -9 + 15;
                state = next;
            }

            /// <summary>
            /// First real work of the machine. It picks the packages root, parses ProjectXml,
            /// chooses the framework, reads the references and opens the cursor, then goes to 4.
            /// Malformed XML makes XDocument.Parse throw XmlException. Framework is kept whenever
            /// it is non-null, including "", because ?? replaces only null.
            /// </summary>
            private static void InitializeResolve(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> resolved, ref Exception failure, ref ResolveReferencesStateMachine machine)
            {
                machine.packagesFolder = PackageManager.ArglistWriteTimeout();
                XDocument parsed = XDocument.Parse(machine.ProjectXml);
                document = parsed;
                machine.targetFramework = machine.Framework ?? PackageManager.modeLocalDateTime(document);
                IReadOnlyList<ValueTuple<string, string>> found = PackageManager.AssemblyCompanyAttributeVisibleToAllHosts(document);
                references = found;
                machine.results = new List<LazyDefaultString.EndsWithSourceValid>();
                machine.referenceCursor = references.GetEnumerator();
                state = 4;
            }

            /// <summary>
            /// Lookup reached without awaiting an install. It runs the same call and the same
            /// empty-list branch as FinishInstall.
            /// </summary>
            private static void CollectAssemblies(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> resolved, ref Exception failure, ref ResolveReferencesStateMachine machine)
            {
                IReadOnlyList<string> found = PackageManager.DefaultRequestSetPublisherIdentityPermissionAttribute(machine.packageId, machine.packageVersion, machine.packagesFolder, machine.targetFramework, out missing);
                assemblies = found;
                int flag;
                if (assemblies.Count == 0)
                {
                    flag = 0;
                }
                else
                {
                    flag = 1;
                }
                int next = flag * 1 + 12;
                state = next;
            }

            /// <summary>
            /// Guard before disposing the reference cursor. Worked: non-null gives 0*1+18 = 18, and
            /// null gives 19.
            /// </summary>
            private static void CheckReferenceCursor(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> resolved, ref Exception failure, ref ResolveReferencesStateMachine machine)
            {
                int flag;
                if (machine.referenceCursor != null)
                {
                    flag = 0;
                }
                else
                {
                    flag = 1;
                }
                int next = flag * 1 + 18;
                state = next;
            }

            /// <summary>
            /// Unconditional jump to 14, the cursor guard.
            /// </summary>
            private static void GoToCursorCheck(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> resolved, ref Exception failure, ref ResolveReferencesStateMachine machine)
            {
                state = 14;
            }

            /// <summary>
            /// IAsyncStateMachine.SetStateMachine support: passes the boxed machine to the builder
            /// so the builder can resume it after a suspension.
            /// </summary>
            private static void SetMachine(ref int state, ref int leave, ref int target, ref ResolveReferencesStateMachine machine, IAsyncStateMachine stateMachine)
            {
                machine.Builder.SetStateMachine(stateMachine);
                leave = 0;
            }

            /// <summary>
            /// Entry of each MoveNext. It copies State into machineState so every branch tests the
            /// value as it was on entry, then goes to 1.
            /// </summary>
            private static void LoadState(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> resolved, ref Exception failure, ref ResolveReferencesStateMachine machine)
            {
                int current = machine.State;
                machineState = current;
                state = 1;
            }

            /// <summary>
            /// Disposes the reference enumerator. leave 27 matches LeaveLoop.
            /// </summary>
            private static void DisposeReferences(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> resolved, ref Exception failure, ref ResolveReferencesStateMachine machine)
            {
                machine.referenceCursor.Dispose();
                leave = 27;
            }

            /// <summary>
            /// After the loop, it drops the cursor and moves the results list into resolved, then
            /// exits with leave 28 and target 22.
            /// </summary>
            private static void CollectResults(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> resolved, ref Exception failure, ref ResolveReferencesStateMachine machine)
            {
                machine.referenceCursor = null;
                IReadOnlyList<LazyDefaultString.EndsWithSourceValid> collected = machine.results;
                resolved = collected;
                leave = 28;
                target = 22;
            }

            /// <summary>
            /// Loads the current (id, version) into fields so they survive a possible await. It
            /// then branches on NoPromptMachineAccount(id, version, packagesFolder).
            /// </summary>
            private static void ReadReference(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> resolved, ref Exception failure, ref ResolveReferencesStateMachine machine)
            {
                ValueTuple<string, string> current = machine.referenceCursor.Current;
                reference = current;
                machine.packageId = reference.Item1;
                machine.packageVersion = reference.Item2;
                // Worked: true gives 1*4+7 = 11, the step that looks up the list directly. False
                // gives 7.
                int next = (PackageManager.NoPromptMachineAccount(machine.packageId, machine.packageVersion, machine.packagesFolder) ? 1 : 0) * 4 + 7;
                state = next;
            }

            /// <summary>
            /// Worked: machineState 0 gives 1*1+2 = 3, and any other value gives 2.
            /// </summary>
            private static void CheckInitialState(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> resolved, ref Exception failure, ref ResolveReferencesStateMachine machine)
            {
                int flag;
                if (machineState != 0)
                {
                    flag = 0;
                }
                else
                {
                    flag = 1;
                }
                int next = flag * 1 + 2;
                state = next;
            }

            private static void CheckFreshState(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref XDocument document, ref IReadOnlyList<ValueTuple<string, string>> references, ref ValueTuple<string, string> reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> resolved, ref Exception failure, ref ResolveReferencesStateMachine machine)
            {
                // Worked: machineState -1 gives ((1-1)*-1)*2+17 = 17. A value of 0 or more gives
                // ((0-1)*-1)*2+17 = 19.
                int next = ((machineState < 0 ? 1 : 0) + -1) * -1 * 2 + 17;
                state = next;
            }

            /// <summary>
            /// Runs BltSgetInvalidCultureId once, before the first use of the struct's static
            /// members.
            /// </summary>
            static ResolveReferencesStateMachine()
            {
                BltSgetInvalidCultureId();
            }
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct InstallPackageStateMachine : IAsyncStateMachine
        {
            /// <summary>
            /// Resume point: -1 while running, then 0, 1 or 2 while suspended on the resource,
            /// download or extract await, and -2 once finished.
            /// </summary>
            public int State;

            /// <summary>
            /// Produces the Task returned by StartInstallPackage. The task completes through
            /// SetResult or faults through SetException.
            /// </summary>
            public AsyncTaskMethodBuilder Builder;

            /// <summary>
            /// Feed location used to build the PackageSource. CheckSource branches on whether it is
            /// null.
            /// </summary>
            public string Source;

            /// <summary>
            /// Parsed by ParseVersion for the package identity, and also used verbatim by the
            /// folder resolver for the install path.
            /// </summary>
            public string VersionText;

            public string PackageId;

            public CancellationToken CancellationToken;

            /// <summary>
            /// Passed to the download call as its global packages folder and used as the extraction
            /// root.
            /// </summary>
            public string InstallFolder;

            /// <summary>
            /// Created in CreateContext, shared by the resource, download and extraction steps, and
            /// set to null on completion or failure.
            /// </summary>
            private ILogger logger;

            private SourceCacheContext cacheContext;

            /// <summary>
            /// Identity of the package being installed, built in RequestResource from PackageId and
            /// the parsed version.
            /// </summary>
            private PackageIdentity identity;

            /// <summary>
            /// Download outcome, kept in a field so the cleanup steps can test it and dispose it
            /// even after an exception.
            /// </summary>
            private DownloadResourceResult downloadResult;

            /// <summary>
            /// One field per awaited type. Each holds its awaiter only while the machine is
            /// suspended on it.
            /// </summary>
            private TaskAwaiter<DownloadResource> resourceAwaiter;

            private TaskAwaiter<DownloadResourceResult> downloadAwaiter;

            private TaskAwaiter<IEnumerable<string>> extractAwaiter;

            private static nint[] dispatchTable;

            /// <summary>
            /// Suspends on the resource lookup with resume point 0. It stores the awaiter before
            /// registering the continuation, like the other awaits, and leaves with 41 and 33.
            /// </summary>
            private static void AwaitResource(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceWaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadWaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractWaiter, ref Exception inner, ref DefaultInterpolatedStringHandler report, ref Exception failure, ref InstallPackageStateMachine machine)
            {
                ref InstallPackageStateMachine self = ref machine;
                int resumeState = 0;
                int copy = resumeState;
                machineState = copy;
                self.State = resumeState;
                machine.resourceAwaiter = resourceWaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref resourceWaiter, ref machine);
                leave = 41;
                target = 33;
            }

            private static void CheckFreshState(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceWaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadWaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractWaiter, ref Exception inner, ref DefaultInterpolatedStringHandler report, ref Exception failure, ref InstallPackageStateMachine machine)
            {
                // Worked: machineState -1 gives 0*2+25 = 25. A value of 0 or more gives
                // ((0-1)*-1)*2+25 = 27.
                int next = ((machineState < 0 ? 1 : 0) + -1) * -1 * 2 + 25;
                state = next;
            }

            /// <summary>
            /// Disposes the download result, which releases its package stream, then sets leave to
            /// 42.
            /// </summary>
            private static void DisposeDownload(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceWaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadWaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractWaiter, ref Exception inner, ref DefaultInterpolatedStringHandler report, ref Exception failure, ref InstallPackageStateMachine machine)
            {
                machine.downloadResult.Dispose();
                leave = 42;
            }

            /// <summary>
            /// Sets leave to 38, the same value CompleteInstall uses.
            /// </summary>
            private static void ReturnDone(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceWaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadWaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractWaiter, ref Exception inner, ref DefaultInterpolatedStringHandler report, ref Exception failure, ref InstallPackageStateMachine machine)
            {
                leave = 38;
            }

            /// <summary>
            /// Cleanup guard. Worked: a non-null download result gives 0*1+26 = 26, and null gives
            /// 27.
            /// </summary>
            private static void CheckDownload(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceWaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadWaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractWaiter, ref Exception inner, ref DefaultInterpolatedStringHandler report, ref Exception failure, ref InstallPackageStateMachine machine)
            {
                int flag;
                if (machine.downloadResult != null)
                {
                    flag = 0;
                }
                else
                {
                    flag = 1;
                }
                int next = flag * 1 + 26;
                state = next;
            }

            /// <summary>
            /// Resumes at point 0. It restores and clears the awaiter, sets State to -1, and gets
            /// the DownloadResource; GetResult rethrows any lookup failure. It then requests the
            /// download of identity with a context over the shared cache.
            /// </summary>
            private static void ResumeResource(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceWaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadWaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractWaiter, ref Exception inner, ref DefaultInterpolatedStringHandler report, ref Exception failure, ref InstallPackageStateMachine machine)
            {
                TaskAwaiter<DownloadResource> saved = machine.resourceAwaiter;
                resourceWaiter = saved;
                machine.resourceAwaiter = default(TaskAwaiter<DownloadResource>);
                ref InstallPackageStateMachine self = ref machine;
                int resumeState = -1;
                int copy = resumeState;
                machineState = copy;
                self.State = resumeState;
                DownloadResource resource = resourceWaiter.GetResult();
                PackageDownloadContext context = new PackageDownloadContext(machine.cacheContext);
                downloadContext = context;
                TaskAwaiter<DownloadResourceResult> pending = resource.GetDownloadResourceResultAsync(machine.identity, downloadContext, machine.InstallFolder, machine.logger, machine.CancellationToken).GetAwaiter();
                downloadWaiter = pending;
                // Worked: a completed download gives 1*2+13 = 15, and a pending one gives 13, the
                // same branch as RequestDownload.
                int next = (downloadWaiter.IsCompleted ? 1 : 0) * 2 + 13;
                state = next;
            }

            /// <summary>
            /// Fast path after extraction completed without suspending. GetResult returns the list
            /// of extracted files, which is discarded; the call is kept for its rethrow of
            /// failures.
            /// </summary>
            private static void FinishExtract(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceWaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadWaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractWaiter, ref Exception inner, ref DefaultInterpolatedStringHandler report, ref Exception failure, ref InstallPackageStateMachine machine)
            {
                extractWaiter.GetResult();
                leave = 41;
                target = 28;
            }

            /// <summary>
            /// Resumes at point 2. It restores and clears the extract awaiter, sets State to -1 and
            /// calls GetResult to surface extraction errors, then exits with 41 and 28.
            /// </summary>
            private static void ResumeExtract(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceWaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadWaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractWaiter, ref Exception inner, ref DefaultInterpolatedStringHandler report, ref Exception failure, ref InstallPackageStateMachine machine)
            {
                TaskAwaiter<IEnumerable<string>> saved = machine.extractAwaiter;
                extractWaiter = saved;
                machine.extractAwaiter = default(TaskAwaiter<IEnumerable<string>>);
                ref InstallPackageStateMachine self = ref machine;
                int resumeState = -1;
                int copy = resumeState;
                machineState = copy;
                self.State = resumeState;
                extractWaiter.GetResult();
                leave = 41;
                target = 28;
            }

            /// <summary>
            /// Creates a no-op logger and a new cache context shared by all later NuGet calls in
            /// this install, then goes to 6.
            /// </summary>
            private static void CreateContext(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceWaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadWaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractWaiter, ref Exception inner, ref DefaultInterpolatedStringHandler report, ref Exception failure, ref InstallPackageStateMachine machine)
            {
                machine.logger = NullLogger.Instance;
                machine.cacheContext = new SourceCacheContext();
                state = 6;
            }

            /// <summary>
            /// Worked: a null Source gives 0*1+3 = 3, and any other value gives 4.
            /// </summary>
            private static void CheckSource(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceWaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadWaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractWaiter, ref Exception inner, ref DefaultInterpolatedStringHandler report, ref Exception failure, ref InstallPackageStateMachine machine)
            {
                int flag;
                if (machine.Source == null)
                {
                    flag = 0;
                }
                else
                {
                    flag = 1;
                }
                int next = flag * 1 + 3;
                state = next;
            }

            /// <summary>
            /// Extraction path resolver that builds root/lower-cased package id/lower-cased version
            /// text, the same folder the scan and existence checks compute. The id comes from the
            /// identity, but the version comes from the constructor argument and not from
            /// packageIdentity.Version. The base class is built with side-by-side paths enabled,
            /// but GetInstallPath is the only member overridden here.
            /// </summary>
            private sealed class LowerCaseVersionFolderResolver : global::NuGet.Packaging.PackagePathResolver
            {
                private readonly string _root;
                private readonly string _version;
                public LowerCaseVersionFolderResolver(string root, string version) : base(root, true) { _root = root; _version = version; }
                public override string GetInstallPath(global::NuGet.Packaging.Core.PackageIdentity packageIdentity) => global::System.IO.Path.Combine(_root, packageIdentity.Id.ToLowerInvariant(), _version.ToLowerInvariant());
            }
            /// <summary>
            /// Extracts the downloaded package using default NuGet settings. It keeps the .nuspec,
            /// the .nupkg and the content files, skips XML documentation files, and applies the
            /// client signing policy read from those settings. The stream and source come from
            /// downloadResult, which must be non-null here.
            /// </summary>
            private static void ExtractPackage(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceWaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadWaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractWaiter, ref Exception inner, ref DefaultInterpolatedStringHandler report, ref Exception failure, ref InstallPackageStateMachine machine)
            {
                ISettings loaded = NuGet.Configuration.Settings.LoadDefaultSettings(null);
                settings = loaded;
                // The resolver writes the lower-cased id/version folder (the version as written)
                // that the lookups probe.
                PackagePathResolver resolver = new LowerCaseVersionFolderResolver(machine.InstallFolder, machine.VersionText);
                pathResolver = resolver;
                PackageExtractionContext context = new PackageExtractionContext(PackageSaveMode.Nuspec | PackageSaveMode.Nupkg | PackageSaveMode.Files, XmlDocFileSaveMode.Skip, ClientPolicyContext.GetClientPolicy(settings, machine.logger), machine.logger);
                extractionContext = context;
                string packageSource = machine.downloadResult.PackageSource;
                Stream packageStream = machine.downloadResult.PackageStream;
                PackagePathResolver extractResolver = pathResolver;
                PackageExtractionContext extractContext = extractionContext;
                CancellationToken token = machine.CancellationToken;
                // A default (all-zero) Guid is passed as the parentId argument of
                // ExtractPackageAsync.
                parentId = default(Guid);
                TaskAwaiter<IEnumerable<string>> pending = PackageExtractor.ExtractPackageAsync(packageSource, packageStream, extractResolver, extractContext, token, parentId).GetAwaiter();
                extractWaiter = pending;
                // Worked: a completed extraction gives 1*2+21 = 23, and a pending one gives 21.
                int next = (extractWaiter.IsCompleted ? 1 : 0) * 2 + 21;
                state = next;
            }

            /// <summary>
            /// Success step. It marks the machine finished, drops the logger and cache context, and
            /// completes the task with no value.
            /// </summary>
            private static void CompleteInstall(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceWaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadWaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractWaiter, ref Exception inner, ref DefaultInterpolatedStringHandler report, ref Exception failure, ref InstallPackageStateMachine machine)
            {
                machine.State = -2;
                machine.logger = null;
                machine.cacheContext = null;
                machine.Builder.SetResult();
                leave = 38;
            }

            /// <summary>
            /// Parses VersionText with NuGet's version rules. Worked: "1.2.0" parses and gives
            /// 1*1+8 = 9. "abc" fails, leaves version null and gives 8.
            /// </summary>
            private static void ParseVersion(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceWaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadWaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractWaiter, ref Exception inner, ref DefaultInterpolatedStringHandler report, ref Exception failure, ref InstallPackageStateMachine machine)
            {
                int next = (NuGetVersion.TryParse(machine.VersionText, out version) ? 1 : 0) * 1 + 8;
                state = next;
            }

            /// <summary>
            /// Builds a repository for Source with the standard v3 providers and fixes the package
            /// identity, then asks for its DownloadResource.
            /// </summary>
            private static void RequestResource(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceWaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadWaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractWaiter, ref Exception inner, ref DefaultInterpolatedStringHandler report, ref Exception failure, ref InstallPackageStateMachine machine)
            {
                IEnumerable<Lazy<INuGetResourceProvider>> coreProviders = Repository.Provider.GetCoreV3();
                providers = coreProviders;
                SourceRepository repository = new SourceRepository(new PackageSource(machine.Source), providers);
                machine.identity = new PackageIdentity(machine.PackageId, version);
                TaskAwaiter<DownloadResource> pending = repository.GetResourceAsync<DownloadResource>(machine.CancellationToken).GetAwaiter();
                resourceWaiter = pending;
                // Worked: a completed lookup gives 1*2+10 = 12, and a pending one gives 10.
                int next = (resourceWaiter.IsCompleted ? 1 : 0) * 2 + 10;
                state = next;
            }

            /// <summary>
            /// Resumes at point 1. It restores and clears the download awaiter, sets State to -1
            /// and takes the result, storing it in the field so cleanup can dispose it even if a
            /// later step fails. Then it goes to 17.
            /// </summary>
            private static void ResumeDownload(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceWaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadWaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractWaiter, ref Exception inner, ref DefaultInterpolatedStringHandler report, ref Exception failure, ref InstallPackageStateMachine machine)
            {
                TaskAwaiter<DownloadResourceResult> saved = machine.downloadAwaiter;
                downloadWaiter = saved;
                machine.downloadAwaiter = default(TaskAwaiter<DownloadResourceResult>);
                ref InstallPackageStateMachine self = ref machine;
                int resumeState = -1;
                int copy = resumeState;
                machineState = copy;
                self.State = resumeState;
                DownloadResourceResult result = downloadWaiter.GetResult();
                download = result;
                machine.downloadResult = download;
                state = 17;
            }

            /// <summary>
            /// Fast path when the resource lookup completed without suspending. It runs the same
            /// download request as ResumeResource but leaves State untouched.
            /// </summary>
            private static void RequestDownload(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceWaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadWaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractWaiter, ref Exception inner, ref DefaultInterpolatedStringHandler report, ref Exception failure, ref InstallPackageStateMachine machine)
            {
                DownloadResource resource = resourceWaiter.GetResult();
                PackageDownloadContext context = new PackageDownloadContext(machine.cacheContext);
                downloadContext = context;
                TaskAwaiter<DownloadResourceResult> pending = resource.GetDownloadResourceResultAsync(machine.identity, downloadContext, machine.InstallFolder, machine.logger, machine.CancellationToken).GetAwaiter();
                downloadWaiter = pending;
                int next = (downloadWaiter.IsCompleted ? 1 : 0) * 2 + 13;
                state = next;
            }

            /// <summary>
            /// Sets leave to 42, the same value DisposeDownload uses, for the case where there is
            /// nothing to dispose.
            /// </summary>
            private static void ReturnAfterDispose(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceWaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadWaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractWaiter, ref Exception inner, ref DefaultInterpolatedStringHandler report, ref Exception failure, ref InstallPackageStateMachine machine)
            {
                leave = 42;
            }

            /// <summary>
            /// Unconditional jump to 17, the step reached after a download result is stored.
            /// </summary>
            private static void GoToDownloadCheck(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceWaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadWaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractWaiter, ref Exception inner, ref DefaultInterpolatedStringHandler report, ref Exception failure, ref InstallPackageStateMachine machine)
            {
                state = 17;
            }

            /// <summary>
            /// Exit from the download part: leave 41 and target 32.
            /// </summary>
            private static void LeaveDownload(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceWaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadWaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractWaiter, ref Exception inner, ref DefaultInterpolatedStringHandler report, ref Exception failure, ref InstallPackageStateMachine machine)
            {
                leave = 41;
                target = 32;
            }

            /// <summary>
            /// Unconditional jump to 6, the step CreateContext also continues to.
            /// </summary>
            private static void GoToResource(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceWaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadWaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractWaiter, ref Exception inner, ref DefaultInterpolatedStringHandler report, ref Exception failure, ref InstallPackageStateMachine machine)
            {
                state = 6;
            }

            /// <summary>
            /// Worked: status Available gives 1*1+19 = 20. Any other status, such as NotFound or
            /// Cancelled, gives 19.
            /// </summary>
            private static void CheckAvailable(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceWaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadWaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractWaiter, ref Exception inner, ref DefaultInterpolatedStringHandler report, ref Exception failure, ref InstallPackageStateMachine machine)
            {
                int next = (machine.downloadResult.Status == DownloadResourceResultStatus.Available ? 1 : 0) * 1 + 19;
                state = next;
            }

            /// <summary>
            /// Entry of each MoveNext. It copies State into machineState, then goes to 1.
            /// </summary>
            private static void LoadState(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceWaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadWaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractWaiter, ref Exception inner, ref DefaultInterpolatedStringHandler report, ref Exception failure, ref InstallPackageStateMachine machine)
            {
                int current = machine.State;
                machineState = current;
                state = 1;
            }

            /// <summary>
            /// Fast path for a download that completed without suspending. It stores the result in
            /// the field as ResumeDownload does, then goes to 17.
            /// </summary>
            private static void ReadDownload(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceWaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadWaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractWaiter, ref Exception inner, ref DefaultInterpolatedStringHandler report, ref Exception failure, ref InstallPackageStateMachine machine)
            {
                DownloadResourceResult result = downloadWaiter.GetResult();
                download = result;
                machine.downloadResult = download;
                state = 17;
            }

            /// <summary>
            /// Exception path. It marks the machine finished, drops the logger and cache context,
            /// and faults the task with the caught exception. It leaves with 41 and 33.
            /// </summary>
            private static void FailWithException(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceWaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadWaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractWaiter, ref Exception inner, ref DefaultInterpolatedStringHandler report, ref Exception failure, ref InstallPackageStateMachine machine)
            {
                Exception caught = error;
                failure = caught;
                machine.State = -2;
                machine.logger = null;
                machine.cacheContext = null;
                machine.Builder.SetException(failure);
                leave = 41;
                target = 33;
            }

            /// <summary>
            /// Suspends on extraction with resume point 2, storing the awaiter before registering
            /// the continuation.
            /// </summary>
            private static void AwaitExtract(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceWaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadWaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractWaiter, ref Exception inner, ref DefaultInterpolatedStringHandler report, ref Exception failure, ref InstallPackageStateMachine machine)
            {
                ref InstallPackageStateMachine self = ref machine;
                int resumeState = 2;
                int copy = resumeState;
                machineState = copy;
                self.State = resumeState;
                machine.extractAwaiter = extractWaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref extractWaiter, ref machine);
                leave = 41;
                target = 33;
            }

            private static void CheckExtractState(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceWaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadWaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractWaiter, ref Exception inner, ref DefaultInterpolatedStringHandler report, ref Exception failure, ref InstallPackageStateMachine machine)
            {
                // Worked: machineState 2 gives 1*4+18 = 22, and any other value gives 18.
                int next = (machineState == 2 ? 1 : 0) * 4 + 18;
                state = next;
            }

            /// <summary>
            /// Suspends on the download with resume point 1, storing the awaiter before registering
            /// the continuation.
            /// </summary>
            private static void AwaitDownload(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceWaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadWaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractWaiter, ref Exception inner, ref DefaultInterpolatedStringHandler report, ref Exception failure, ref InstallPackageStateMachine machine)
            {
                ref InstallPackageStateMachine self = ref machine;
                int resumeState = 1;
                int copy = resumeState;
                machineState = copy;
                self.State = resumeState;
                machine.downloadAwaiter = downloadWaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref downloadWaiter, ref machine);
                leave = 41;
                target = 33;
            }

            private static void CheckResumeState(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceWaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadWaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractWaiter, ref Exception inner, ref DefaultInterpolatedStringHandler report, ref Exception failure, ref InstallPackageStateMachine machine)
            {
                // The unsigned cast turns negative states into huge values, so only 0, 1 and 2
                // count as resume points. Worked: 0 to 2 give ((0-1)*-1)*3+2 = 5. -1 gives 0*3+2 =
                // 2.
                int next = (((uint)machineState > 2u ? 1 : 0) + -1) * -1 * 3 + 2;
                state = next;
            }

            private static void DispatchState(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceWaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadWaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractWaiter, ref Exception inner, ref DefaultInterpolatedStringHandler report, ref Exception failure, ref InstallPackageStateMachine machine)
            {
                int next = machineState;
                // Turns a resume point into a step number: 0, 1 and 2 map to 34, 35 and 36, and
                // anything else collapses to 3+34 = 37. Worked: -1 gives -1-(-4)*1+34 = 37, and 1
                // gives 1-0+34 = 35.
                next = next - (next - 3) * ((uint)next > 2u ? 1 : 0) + 34;
                state = next;
            }

            /// <summary>
            /// After cleanup, it drops the identity and download result so the finished machine
            /// holds neither. It exits with 41 and 30.
            /// </summary>
            private static void ClearDownload(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceWaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadWaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler detail, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractWaiter, ref Exception inner, ref DefaultInterpolatedStringHandler report, ref Exception failure, ref InstallPackageStateMachine machine)
            {
                machine.identity = null;
                machine.downloadResult = null;
                leave = 41;
                target = 30;
            }

            /// <summary>
            /// IAsyncStateMachine.SetStateMachine support: passes the boxed machine to the builder.
            /// </summary>
            private static void SetMachine(ref int state, ref int leave, ref int target, ref InstallPackageStateMachine machine, IAsyncStateMachine stateMachine)
            {
                machine.Builder.SetStateMachine(stateMachine);
                leave = 0;
            }

            /// <summary>
            /// Runs ManifestHashinnerTask once, before the first use of the struct's static
            /// members.
            /// </summary>
            static InstallPackageStateMachine()
            {
                ManifestHashinnerTask();
            }
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct RunStateMachine : IAsyncStateMachine
        {
            /// <summary>
            /// Resume point: -1 while running, 0 to 2 while suspended at one of three awaits, -2
            /// once finished.
            /// </summary>
            public int State;

            /// <summary>
            /// Produces the Task returned by StartRun. The machine completes it with SetResult or
            /// SetException.
            /// </summary>
            public AsyncTaskMethodBuilder Builder;

            /// <summary>
            /// One field serves all three awaits, since only one can be pending at a time; State
            /// records which one resumes.
            /// </summary>
            private TaskAwaiter<IReadOnlyList<LazyDefaultString.EndsWithSourceValid>> resolveAwaiter;

            private static nint[] dispatchTable;

            private static void DispatchState(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<LazyDefaultString.EndsWithSourceValid>> resolveWaiter, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> results, ref Exception firstError, ref string firstMessage, ref Microsoft.CodeAnalysis.getAllInternalsVisibleIDictionaryEnumerator.IllogicalCallContextMultiString firstFailure, ref Exception secondError, ref string secondMessage, ref getInvocationListBinaryMethodCall.FileSystemEnumerableIteratorThrowOnUnmappableCharDisabled missingFailure, ref Exception thirdError, ref string thirdMessage, ref GetDisplayNameAddOpcode.GetCompressedStackgetHasFlushedFinalBlock otherFailure, ref Exception fourthError, ref Exception failure, ref RunStateMachine machine)
            {
                int next = machineState;
                // Worked: resume points 0, 1 and 2 map to 36, 37 and 38. Any other state, such as
                // -1, collapses to 3+36 = 39.
                next = next - (next - 3) * ((uint)next > 2u ? 1 : 0) + 36;
                state = next;
            }

            /// <summary>
            /// Suspends at the third await with resume point 2. It stores the awaiter first, then
            /// registers the machine, and leaves with 42 and 35.
            /// </summary>
            private static void AwaitThird(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<LazyDefaultString.EndsWithSourceValid>> resolveWaiter, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> results, ref Exception firstError, ref string firstMessage, ref Microsoft.CodeAnalysis.getAllInternalsVisibleIDictionaryEnumerator.IllogicalCallContextMultiString firstFailure, ref Exception secondError, ref string secondMessage, ref getInvocationListBinaryMethodCall.FileSystemEnumerableIteratorThrowOnUnmappableCharDisabled missingFailure, ref Exception thirdError, ref string thirdMessage, ref GetDisplayNameAddOpcode.GetCompressedStackgetHasFlushedFinalBlock otherFailure, ref Exception fourthError, ref Exception failure, ref RunStateMachine machine)
            {
                ref RunStateMachine self = ref machine;
                int resumeState = 2;
                int copy = resumeState;
                machineState = copy;
                self.State = resumeState;
                machine.resolveAwaiter = resolveWaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref resolveWaiter, ref machine);
                leave = 42;
                target = 35;
            }

            /// <summary>
            /// Exception path. It marks the machine finished and faults the task with the caught
            /// exception. This machine has no fields of its own to clear.
            /// </summary>
            private static void FailWithException(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<LazyDefaultString.EndsWithSourceValid>> resolveWaiter, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> results, ref Exception firstError, ref string firstMessage, ref Microsoft.CodeAnalysis.getAllInternalsVisibleIDictionaryEnumerator.IllogicalCallContextMultiString firstFailure, ref Exception secondError, ref string secondMessage, ref getInvocationListBinaryMethodCall.FileSystemEnumerableIteratorThrowOnUnmappableCharDisabled missingFailure, ref Exception thirdError, ref string thirdMessage, ref GetDisplayNameAddOpcode.GetCompressedStackgetHasFlushedFinalBlock otherFailure, ref Exception fourthError, ref Exception failure, ref RunStateMachine machine)
            {
                Exception caught = error;
                failure = caught;
                machine.State = -2;
                machine.Builder.SetException(failure);
                leave = 42;
                target = 35;
            }

            /// <summary>
            /// Success step. It marks the machine finished, completes the task with no value and
            /// sets leave to 40.
            /// </summary>
            private static void Complete(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<LazyDefaultString.EndsWithSourceValid>> resolveWaiter, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> results, ref Exception firstError, ref string firstMessage, ref Microsoft.CodeAnalysis.getAllInternalsVisibleIDictionaryEnumerator.IllogicalCallContextMultiString firstFailure, ref Exception secondError, ref string secondMessage, ref getInvocationListBinaryMethodCall.FileSystemEnumerableIteratorThrowOnUnmappableCharDisabled missingFailure, ref Exception thirdError, ref string thirdMessage, ref GetDisplayNameAddOpcode.GetCompressedStackgetHasFlushedFinalBlock otherFailure, ref Exception fourthError, ref Exception failure, ref RunStateMachine machine)
            {
                machine.State = -2;
                machine.Builder.SetResult();
                leave = 40;
            }

            /// <summary>
            /// Worked: machineState 0 gives 1*2+5 = 7, and any other value gives 0*2+5 = 5.
            /// </summary>
            private static void CheckFirstState(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<LazyDefaultString.EndsWithSourceValid>> resolveWaiter, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> results, ref Exception firstError, ref string firstMessage, ref Microsoft.CodeAnalysis.getAllInternalsVisibleIDictionaryEnumerator.IllogicalCallContextMultiString firstFailure, ref Exception secondError, ref string secondMessage, ref getInvocationListBinaryMethodCall.FileSystemEnumerableIteratorThrowOnUnmappableCharDisabled missingFailure, ref Exception thirdError, ref string thirdMessage, ref GetDisplayNameAddOpcode.GetCompressedStackgetHasFlushedFinalBlock otherFailure, ref Exception fourthError, ref Exception failure, ref RunStateMachine machine)
            {
                int flag;
                if (machineState != 0)
                {
                    flag = 0;
                }
                else
                {
                    flag = 1;
                }
                int next = flag * 2 + 5;
                state = next;
            }

            /// <summary>
            /// Exit from a handler: leave 42 and target 34.
            /// </summary>
            private static void LeaveHandler(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<LazyDefaultString.EndsWithSourceValid>> resolveWaiter, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> results, ref Exception firstError, ref string firstMessage, ref Microsoft.CodeAnalysis.getAllInternalsVisibleIDictionaryEnumerator.IllogicalCallContextMultiString firstFailure, ref Exception secondError, ref string secondMessage, ref getInvocationListBinaryMethodCall.FileSystemEnumerableIteratorThrowOnUnmappableCharDisabled missingFailure, ref Exception thirdError, ref string thirdMessage, ref GetDisplayNameAddOpcode.GetCompressedStackgetHasFlushedFinalBlock otherFailure, ref Exception fourthError, ref Exception failure, ref RunStateMachine machine)
            {
                leave = 42;
                target = 34;
            }

            /// <summary>
            /// Sets leave to 40, the same value Complete uses.
            /// </summary>
            private static void ReturnDone(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<LazyDefaultString.EndsWithSourceValid>> resolveWaiter, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> results, ref Exception firstError, ref string firstMessage, ref Microsoft.CodeAnalysis.getAllInternalsVisibleIDictionaryEnumerator.IllogicalCallContextMultiString firstFailure, ref Exception secondError, ref string secondMessage, ref getInvocationListBinaryMethodCall.FileSystemEnumerableIteratorThrowOnUnmappableCharDisabled missingFailure, ref Exception thirdError, ref string thirdMessage, ref GetDisplayNameAddOpcode.GetCompressedStackgetHasFlushedFinalBlock otherFailure, ref Exception fourthError, ref Exception failure, ref RunStateMachine machine)
            {
                leave = 40;
            }

            /// <summary>
            /// Suspends at the second await with resume point 1, using the same store-then-register
            /// order.
            /// </summary>
            private static void AwaitSecond(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<LazyDefaultString.EndsWithSourceValid>> resolveWaiter, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> results, ref Exception firstError, ref string firstMessage, ref Microsoft.CodeAnalysis.getAllInternalsVisibleIDictionaryEnumerator.IllogicalCallContextMultiString firstFailure, ref Exception secondError, ref string secondMessage, ref getInvocationListBinaryMethodCall.FileSystemEnumerableIteratorThrowOnUnmappableCharDisabled missingFailure, ref Exception thirdError, ref string thirdMessage, ref GetDisplayNameAddOpcode.GetCompressedStackgetHasFlushedFinalBlock otherFailure, ref Exception fourthError, ref Exception failure, ref RunStateMachine machine)
            {
                ref RunStateMachine self = ref machine;
                int resumeState = 1;
                int copy = resumeState;
                machineState = copy;
                self.State = resumeState;
                machine.resolveAwaiter = resolveWaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref resolveWaiter, ref machine);
                leave = 42;
                target = 35;
            }

            /// <summary>
            /// Unconditional jump to 12.
            /// </summary>
            private static void GoToNext(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<LazyDefaultString.EndsWithSourceValid>> resolveWaiter, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> results, ref Exception firstError, ref string firstMessage, ref Microsoft.CodeAnalysis.getAllInternalsVisibleIDictionaryEnumerator.IllogicalCallContextMultiString firstFailure, ref Exception secondError, ref string secondMessage, ref getInvocationListBinaryMethodCall.FileSystemEnumerableIteratorThrowOnUnmappableCharDisabled missingFailure, ref Exception thirdError, ref string thirdMessage, ref GetDisplayNameAddOpcode.GetCompressedStackgetHasFlushedFinalBlock otherFailure, ref Exception fourthError, ref Exception failure, ref RunStateMachine machine)
            {
                state = 12;
            }

            private static void CheckThirdState(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<LazyDefaultString.EndsWithSourceValid>> resolveWaiter, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> results, ref Exception firstError, ref string firstMessage, ref Microsoft.CodeAnalysis.getAllInternalsVisibleIDictionaryEnumerator.IllogicalCallContextMultiString firstFailure, ref Exception secondError, ref string secondMessage, ref getInvocationListBinaryMethodCall.FileSystemEnumerableIteratorThrowOnUnmappableCharDisabled missingFailure, ref Exception thirdError, ref string thirdMessage, ref GetDisplayNameAddOpcode.GetCompressedStackgetHasFlushedFinalBlock otherFailure, ref Exception fourthError, ref Exception failure, ref RunStateMachine machine)
            {
                // Worked: machineState 2 gives 1*2+22 = 24, and any other value gives 22.
                int next = (machineState == 2 ? 1 : 0) * 2 + 22;
                state = next;
            }

            /// <summary>
            /// Suspends at the first await with resume point 0, using the same store-then-register
            /// order.
            /// </summary>
            private static void AwaitFirst(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<LazyDefaultString.EndsWithSourceValid>> resolveWaiter, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> results, ref Exception firstError, ref string firstMessage, ref Microsoft.CodeAnalysis.getAllInternalsVisibleIDictionaryEnumerator.IllogicalCallContextMultiString firstFailure, ref Exception secondError, ref string secondMessage, ref getInvocationListBinaryMethodCall.FileSystemEnumerableIteratorThrowOnUnmappableCharDisabled missingFailure, ref Exception thirdError, ref string thirdMessage, ref GetDisplayNameAddOpcode.GetCompressedStackgetHasFlushedFinalBlock otherFailure, ref Exception fourthError, ref Exception failure, ref RunStateMachine machine)
            {
                ref RunStateMachine self = ref machine;
                int resumeState = 0;
                int copy = resumeState;
                machineState = copy;
                self.State = resumeState;
                machine.resolveAwaiter = resolveWaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref resolveWaiter, ref machine);
                leave = 42;
                target = 35;
            }

            /// <summary>
            /// Entry of each MoveNext. It copies State into machineState, then goes to 1.
            /// </summary>
            private static void LoadState(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<LazyDefaultString.EndsWithSourceValid>> resolveWaiter, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> results, ref Exception firstError, ref string firstMessage, ref Microsoft.CodeAnalysis.getAllInternalsVisibleIDictionaryEnumerator.IllogicalCallContextMultiString firstFailure, ref Exception secondError, ref string secondMessage, ref getInvocationListBinaryMethodCall.FileSystemEnumerableIteratorThrowOnUnmappableCharDisabled missingFailure, ref Exception thirdError, ref string thirdMessage, ref GetDisplayNameAddOpcode.GetCompressedStackgetHasFlushedFinalBlock otherFailure, ref Exception fourthError, ref Exception failure, ref RunStateMachine machine)
            {
                int current = machine.State;
                machineState = current;
                state = 1;
            }

            /// <summary>
            /// IAsyncStateMachine.SetStateMachine support: passes the boxed machine to the builder.
            /// </summary>
            private static void SetMachine(ref int state, ref int leave, ref int target, ref RunStateMachine machine, IAsyncStateMachine stateMachine)
            {
                machine.Builder.SetStateMachine(stateMachine);
                leave = 0;
            }

            /// <summary>
            /// Unconditional jump to 4.
            /// </summary>
            private static void GoToStart(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<LazyDefaultString.EndsWithSourceValid>> resolveWaiter, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> results, ref Exception firstError, ref string firstMessage, ref Microsoft.CodeAnalysis.getAllInternalsVisibleIDictionaryEnumerator.IllogicalCallContextMultiString firstFailure, ref Exception secondError, ref string secondMessage, ref getInvocationListBinaryMethodCall.FileSystemEnumerableIteratorThrowOnUnmappableCharDisabled missingFailure, ref Exception thirdError, ref string thirdMessage, ref GetDisplayNameAddOpcode.GetCompressedStackgetHasFlushedFinalBlock otherFailure, ref Exception fourthError, ref Exception failure, ref RunStateMachine machine)
            {
                state = 4;
            }

            private static void CheckSecondState(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<LazyDefaultString.EndsWithSourceValid>> resolveWaiter, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> results, ref Exception firstError, ref string firstMessage, ref Microsoft.CodeAnalysis.getAllInternalsVisibleIDictionaryEnumerator.IllogicalCallContextMultiString firstFailure, ref Exception secondError, ref string secondMessage, ref getInvocationListBinaryMethodCall.FileSystemEnumerableIteratorThrowOnUnmappableCharDisabled missingFailure, ref Exception thirdError, ref string thirdMessage, ref GetDisplayNameAddOpcode.GetCompressedStackgetHasFlushedFinalBlock otherFailure, ref Exception fourthError, ref Exception failure, ref RunStateMachine machine)
            {
                // Worked: machineState 1 gives 1*2+13 = 15, and any other value gives 13.
                int next = (machineState == 1 ? 1 : 0) * 2 + 13;
                state = next;
            }

            /// <summary>
            /// Unconditional jump to 21.
            /// </summary>
            private static void GoToEnd(ref int state, ref int leave, ref int target, Exception error, ref int machineState, ref object scratch, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<LazyDefaultString.EndsWithSourceValid>> resolveWaiter, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid> results, ref Exception firstError, ref string firstMessage, ref Microsoft.CodeAnalysis.getAllInternalsVisibleIDictionaryEnumerator.IllogicalCallContextMultiString firstFailure, ref Exception secondError, ref string secondMessage, ref getInvocationListBinaryMethodCall.FileSystemEnumerableIteratorThrowOnUnmappableCharDisabled missingFailure, ref Exception thirdError, ref string thirdMessage, ref GetDisplayNameAddOpcode.GetCompressedStackgetHasFlushedFinalBlock otherFailure, ref Exception fourthError, ref Exception failure, ref RunStateMachine machine)
            {
                state = 21;
            }

            /// <summary>
            /// Runs getDynamicDirectorygetDetail once, before the first use of the struct's static
            /// members.
            /// </summary>
            static RunStateMachine()
            {
                getDynamicDirectorygetDetail();
            }
        }
    }
}
