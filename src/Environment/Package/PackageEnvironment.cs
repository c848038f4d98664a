/*
 * Resolves NuGet packages for a project given as XML. It reads the target framework and the
 * id/version pairs picked out of the document, and maps reference names to hint-path files. Each
 * package folder sits under the global packages folder as a lower-cased id/version path; packages
 * whose folder is missing are downloaded and extracted, and assembly files are collected from the
 * package's framework folders. The work is split into static step methods that share their locals
 * by ref and report progress through three integers: next names the following step, while exit and
 * target carry a leave code and, where set, a step to go to. Three async state-machine structs
 * keep values that must outlive an await in their own fields, and the folder checks, the assembly
 * search and the extraction resolver must agree on one folder layout.
 */
#pragma warning disable CS1591
#pragma warning disable CS8019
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
namespace GhostWriter.Environment.Package
{
    internal static partial class PackageEnvironment
    {
        private static nint[] BlockTable;

        /// <summary>
        /// Ends the key/value pair walk with leave code 3 and touches none of the by-ref locals.
        /// PairsDispose reports the same code after disposing the enumerator, so code 3 alone does
        /// not tell whether pairs was disposed.
        /// </summary>
        private static void PairsFinish(ref int next, ref int exit, ref int target, Exception caught, ref object scratch, ref string key, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            exit = 3;
        }
        /// <summary>
        /// Starts the reference scan without setting baseDirectory, so it keeps whatever value the
        /// earlier project-path check left there. It returns null so the caller keeps stepping, and
        /// it continues at step 4, the same step used by ReferencesBeginWithDirectory.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReferencesBegin(ref int next, ref int exit, ref int target, Exception caught, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string name, ref XElement hintPathElement, ref string hintPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool strict)
        {
            // The map ignores case in its keys, so "Lib.Core" and "lib.core" share one entry, and
            // a later reference with either spelling replaces the earlier path.
            Dictionary<string, string> map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            references = map;
            // The matching elements are copied into a List with ToList, so the scan walks a fixed
            // snapshot and edits to the document during the scan do not disturb it. The filter
            // delegate is created once and cached in Filters.ReferenceFilter by ??=, and
            // Filters.Instance must already be set when that first call happens.
            List<XElement>.Enumerator items = document.Descendants().Where(Filters.ReferenceFilter ??= new Func<XElement, bool>(Filters.Instance.IsReferenceElement)).ToList().GetEnumerator();
            elements = items;
            // Both start variants join the loop at step 4, so the steps from there on must not
            // rely on which one ran.
            next = 4;
            IReadOnlyDictionary<string, string> none = default(IReadOnlyDictionary<string, string>);
            return none;
        }
        /// <summary>
        /// Produces the empty outcome: both the result and the searched list are empty arrays
        /// rather than null, so callers can read Count without a null check. A Count of 0 here
        /// leads ResolvePackagesStateMachine down its missing-assembly branch with an empty
        /// searched list.
        /// </summary>
        private static IReadOnlyList<string> AssembliesEmpty(ref int next, ref int exit, ref int target, Exception caught, ref string packageDirectory, ref List<string> assemblies, ref List<string> directories, ref object scratch, ref string framework, ref string frameworkDirectory, ref List<string> visited, ref IEnumerator<string> pending, ref string directory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> searched, string targetFramework)
        {
            searched = Array.Empty<string>();
            string[] empty = Array.Empty<string>();
            exit = 0;
            return empty;
        }
        /// <summary>
        /// Gives null with leave code 0. The caller must treat null as "no package folder" rather
        /// than as a path.
        /// </summary>
        private static string PackageDirectoryNone(ref int next, ref int exit, ref int target, ref string packageDirectory, string packageId, string version)
        {
            exit = 0;
            return null;
        }
        /// <summary>
        /// Builds the expected package folder from the packages root, with both id and version
        /// lower-cased. For packageId "Foo.Bar" and version "1.2.3-Beta" the path ends in
        /// "foo.bar/1.2.3-beta". This must match the layout written by VersionFolderResolver, or
        /// installed packages would not be found.
        /// </summary>
        private static string PackageDirectoryBegin(ref int next, ref int exit, ref int target, ref string packageDirectory, string packageId, string version)
        {
            string combined = Path.Combine(GetPackagesRoot(), packageId.ToLowerInvariant(), version.ToLowerInvariant());
            packageDirectory = combined;
            // Converts the existence test into a step number: an existing folder gives 1*1+35 = 36
            // and a missing one gives 35.
            int block = (Directory.Exists(packageDirectory) ? 1 : 0) * 1 + 35;
            next = block;
            return (string)default;
        }
        /// <summary>
        /// Advances the candidate-folder enumerator. When another folder is available the step is
        /// 1*-3+52 = 49; when the list is exhausted it is 52.
        /// </summary>
        private static IReadOnlyList<string> AssembliesMoveNext(ref int next, ref int exit, ref int target, Exception caught, ref string packageDirectory, ref List<string> assemblies, ref List<string> directories, ref object scratch, ref string framework, ref string frameworkDirectory, ref List<string> visited, ref IEnumerator<string> pending, ref string directory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> searched, string targetFramework)
        {
            int block = (pending.MoveNext() ? 1 : 0) * -3 + 52;
            next = block;
            return (IReadOnlyList<string>)default;
        }
        /// <summary>
        /// Leaves the pair walk with code 5 and step 68 as the place to continue; caught is passed
        /// in but not read here.
        /// </summary>
        private static void PairsFail(ref int next, ref int exit, ref int target, Exception caught, ref object scratch, ref string key, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            exit = 5;
            target = 68;
        }
        /// <summary>
        /// Hands back the filled reference map as the method's result with leave code 21. The
        /// dictionary is returned through its read-only interface, not copied, so the caller
        /// receives the very instance the scan filled.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReferencesResult(ref int next, ref int exit, ref int target, Exception caught, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string name, ref XElement hintPathElement, ref string hintPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool strict)
        {
            Dictionary<string, string> dictionary = references;
            exit = 21;
            return dictionary;
        }
        /// <summary>
        /// Reads the first element accepted by the single-framework filter and trims its text. The
        /// null-conditional operators make a missing element give null instead of throwing.
        /// </summary>
        private static string FrameworkBegin(ref int next, ref int exit, ref int target, ref string framework, ref string frameworks, ref string firstFramework, XDocument document)
        {
            string value = document.Descendants().FirstOrDefault(Filters.TargetFrameworkFilter ??= new Func<XElement, bool>(Filters.Instance.IsTargetFrameworkElement))?.Value?.Trim();
            framework = value;
            // An empty or missing single framework value gives step 24; a present one gives 23.
            int block = (string.IsNullOrEmpty(framework) ? 1 : 0) * 1 + 23;
            next = block;
            return (string)default;
        }
        /// <summary>
        /// Failure exit of the reference scan: leave code 23 with step 20 as the continuation. The
        /// exception in caught is not stored anywhere by this step.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReferencesFail(ref int next, ref int exit, ref int target, Exception caught, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string name, ref XElement hintPathElement, ref string hintPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool strict)
        {
            exit = 23;
            target = 20;
            return (IReadOnlyDictionary<string, string>)default;
        }
        /// <summary>
        /// Takes the folder the candidate enumerator is on and keeps it in directory for the later
        /// file search and the visited list.
        /// </summary>
        private static IReadOnlyList<string> AssembliesCheckDirectory(ref int next, ref int exit, ref int target, Exception caught, ref string packageDirectory, ref List<string> assemblies, ref List<string> directories, ref object scratch, ref string framework, ref string frameworkDirectory, ref List<string> visited, ref IEnumerator<string> pending, ref string directory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> searched, string targetFramework)
        {
            string current = pending.Current;
            directory = current;
            // A missing folder gives step 51 and an existing one gives 50, so folders that
            // vanished after listing are passed over instead of making the file search throw.
            int block = ((!Directory.Exists(directory)) ? 1 : 0) * 1 + 50;
            next = block;
            return (IReadOnlyList<string>)default;
        }
        /// <summary>
        /// A null baseDirectory gives step 13 and a known one gives 12.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReferencesCheckDirectory(ref int next, ref int exit, ref int target, Exception caught, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string name, ref XElement hintPathElement, ref string hintPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool strict)
        {
            int block = ((baseDirectory == null) ? 1 : 0) * 1 + 12;
            next = block;
            return (IReadOnlyDictionary<string, string>)default;
        }
        /// <summary>
        /// A null pairs enumerator gives step 67, otherwise 66, so disposal is only tried on a real
        /// enumerator.
        /// </summary>
        private static void PairsCheckEnumerator(ref int next, ref int exit, ref int target, Exception caught, ref object scratch, ref string key, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            int block = ((pairs == null) ? 1 : 0) * 1 + 66;
            next = block;
        }
        /// <summary>
        /// Disposes the candidate-folder enumerator before leaving with code 1. The disposal is
        /// needed because pending comes from a Distinct query, whose enumerator holds the
        /// enumerator of the directories list.
        /// </summary>
        private static IReadOnlyList<string> AssembliesDispose(ref int next, ref int exit, ref int target, Exception caught, ref string packageDirectory, ref List<string> assemblies, ref List<string> directories, ref object scratch, ref string framework, ref string frameworkDirectory, ref List<string> visited, ref IEnumerator<string> pending, ref string directory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> searched, string targetFramework)
        {
            pending.Dispose();
            exit = 1;
            return (IReadOnlyList<string>)default;
        }
        /// <summary>
        /// Leaves with code 1 like AssembliesDispose but without calling Dispose, the route for
        /// when pending was never created.
        /// </summary>
        private static IReadOnlyList<string> AssembliesReturn(ref int next, ref int exit, ref int target, Exception caught, ref string packageDirectory, ref List<string> assemblies, ref List<string> directories, ref object scratch, ref string framework, ref string frameworkDirectory, ref List<string> visited, ref IEnumerator<string> pending, ref string directory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> searched, string targetFramework)
        {
            exit = 1;
            return (IReadOnlyList<string>)default;
        }
        /// <summary>
        /// Uses the non-short-circuit &amp;, so strict is always read as well. Only a null base
        /// directory with strict on gives step 10; any other combination gives 11. For example, a
        /// null base directory with strict off gives 11.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReferencesCheckStrict(ref int next, ref int exit, ref int target, Exception caught, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string name, ref XElement hintPathElement, ref string hintPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool strict)
        {
            int block = ((baseDirectory == null & strict) ? 0 : 1) * 1 + 10;
            next = block;
            return (IReadOnlyDictionary<string, string>)default;
        }
        /// <summary>
        /// Returns the first entry taken from the framework list, with leave code 0.
        /// </summary>
        private static string FrameworkFirstResult(ref int next, ref int exit, ref int target, ref string framework, ref string frameworks, ref string firstFramework, XDocument document)
        {
            string result = firstFramework;
            exit = 0;
            return result;
        }
        /// <summary>
        /// fullPath starts as the hint path unchanged, which is the final value when the hint path
        /// is rooted.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReferencesCheckRooted(ref int next, ref int exit, ref int target, Exception caught, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string name, ref XElement hintPathElement, ref string hintPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool strict)
        {
            string path = hintPath;
            fullPath = path;
            // A rooted hint path gives 1*4+9 = 13, and a relative one gives 9.
            int block = (Path.IsPathRooted(hintPath) ? 1 : 0) * 4 + 9;
            next = block;
            return (IReadOnlyDictionary<string, string>)default;
        }
        /// <summary>
        /// Sets baseDirectory to the project path itself, or to null when the path is null or
        /// empty. ReferencesBeginWithDirectory later replaces it with the containing folder, so
        /// until then baseDirectory holds a file path, not a directory.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReferencesCheckProjectPath(ref int next, ref int exit, ref int target, Exception caught, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string name, ref XElement hintPathElement, ref string hintPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool strict)
        {
            string path = projectPath;
            baseDirectory = string.IsNullOrEmpty(projectPath) ? null : path;
            // An empty project path gives 1*2+1 = 3 and a non-empty one gives 1.
            // ReferencesCheckProjectFile also sends a missing file to step 3, so both cases share
            // it.
            int block = (string.IsNullOrEmpty(projectPath) ? 1 : 0) * 2 + 1;
            next = block;
            return (IReadOnlyDictionary<string, string>)default;
        }
        /// <summary>
        /// Takes the first framework from a semicolon-separated list. RemoveEmptyEntries drops
        /// empty slots, so ";;net48;net6.0" gives "net48". Each entry passes through the cached
        /// FrameworkTrimmer before FirstOrDefault, and an empty list gives null.
        /// </summary>
        private static string FrameworkFromList(ref int next, ref int exit, ref int target, ref string framework, ref string frameworks, ref string firstFramework, XDocument document)
        {
            string first = frameworks.Split(new char[1] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(Filters.FrameworkTrimmer ??= new Func<string, string>(Filters.Instance.TrimFramework)).FirstOrDefault();
            firstFramework = first;
            // An empty or null first entry gives step 27, otherwise 26. FrameworkReadList also
            // uses step 27 for a blank list, so both "no list" and "no usable entry" end there.
            int block = (string.IsNullOrEmpty(firstFramework) ? 1 : 0) * 1 + 26;
            next = block;
            return (string)default;
        }
        /// <summary>
        /// Advances the reference-element enumerator: another element gives 1*-13+18 = 5 and the
        /// end of the list gives 18.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReferencesMoveNext(ref int next, ref int exit, ref int target, Exception caught, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string name, ref XElement hintPathElement, ref string hintPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool strict)
        {
            int block = (elements.MoveNext() ? 1 : 0) * -13 + 18;
            next = block;
            return (IReadOnlyDictionary<string, string>)default;
        }
        /// <summary>
        /// Non-strict mode gives step 16 and strict mode gives 14, so strict decides what happens
        /// after a reference whose file could not be confirmed.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReferencesBranchStrict(ref int next, ref int exit, ref int target, Exception caught, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string name, ref XElement hintPathElement, ref string hintPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool strict)
        {
            int block = ((!strict) ? 1 : 0) * 2 + 14;
            next = block;
            return (IReadOnlyDictionary<string, string>)default;
        }
        /// <summary>
        /// Returns the computed package folder with leave code 0. The folder is known to exist at
        /// this point only if the existence branch led here.
        /// </summary>
        private static string PackageDirectoryResult(ref int next, ref int exit, ref int target, ref string packageDirectory, string packageId, string version)
        {
            string result = packageDirectory;
            exit = 0;
            return result;
        }
        /// <summary>
        /// Starts the folder search over the candidates gathered so far with a fresh visited list.
        /// Distinct is lazy, so directories must not be changed while pending is in use, or the
        /// enumerator would throw. Equal paths are dropped using ordinal, case-sensitive string
        /// comparison.
        /// </summary>
        private static IReadOnlyList<string> AssembliesEnumerate(ref int next, ref int exit, ref int target, Exception caught, ref string packageDirectory, ref List<string> assemblies, ref List<string> directories, ref object scratch, ref string framework, ref string frameworkDirectory, ref List<string> visited, ref IEnumerator<string> pending, ref string directory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> searched, string targetFramework)
        {
            List<string> seen = new List<string>();
            visited = seen;
            IEnumerator<string> enumerator = directories.Distinct().GetEnumerator();
            pending = enumerator;
            next = 48;
            return (IReadOnlyList<string>)default;
        }
        /// <summary>
        /// Records the resolved path under the reference name; the indexer replaces an earlier
        /// entry with the same name in any letter case instead of throwing as Add would.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReferencesStore(ref int next, ref int exit, ref int target, Exception caught, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string name, ref XElement hintPathElement, ref string hintPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool strict)
        {
            references[name] = fullPath;
            // Moves straight to the next element without a separate loop step: 5 when another
            // element exists, 18 when the list is done.
            int block = (elements.MoveNext() ? 1 : 0) * -13 + 18;
            next = block;
            return (IReadOnlyDictionary<string, string>)default;
        }
        /// <summary>
        /// Disposes the pair enumerator, then leaves with the same code 3 as PairsFinish.
        /// </summary>
        private static void PairsDispose(ref int next, ref int exit, ref int target, Exception caught, ref object scratch, ref string key, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            pairs.Dispose();
            exit = 3;
        }
        /// <summary>
        /// Normal end of the pair walk, leave code 0.
        /// </summary>
        private static void PairsReturn(ref int next, ref int exit, ref int target, Exception caught, ref object scratch, ref string key, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            exit = 0;
        }
        /// <summary>
        /// Trims the hint-path text before the blank test, so a hint path of only spaces counts as
        /// missing.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReferencesReadHintPath(ref int next, ref int exit, ref int target, Exception caught, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string name, ref XElement hintPathElement, ref string hintPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool strict)
        {
            string value = hintPathElement.Value?.Trim();
            hintPath = value;
            // A blank hint path gives 1*9+8 = 17 and a usable one gives 8. FindHintPath also sends
            // a missing HintPath element to 17.
            int block = (string.IsNullOrWhiteSpace(hintPath) ? 1 : 0) * 9 + 8;
            next = block;
            return (IReadOnlyDictionary<string, string>)default;
        }
        /// <summary>
        /// Jumps to step 51, the same step AssembliesCheckDirectory chooses for a missing folder.
        /// </summary>
        private static IReadOnlyList<string> AssembliesLoop(ref int next, ref int exit, ref int target, Exception caught, ref string packageDirectory, ref List<string> assemblies, ref List<string> directories, ref object scratch, ref string framework, ref string frameworkDirectory, ref List<string> visited, ref IEnumerator<string> pending, ref string directory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> searched, string targetFramework)
        {
            next = 51;
            return (IReadOnlyList<string>)default;
        }
        /// <summary>
        /// Returns the folder found in the NuGet settings, with leave code 0.
        /// </summary>
        private static string PackagesFolderResult(ref int next, ref int exit, ref int target, ref object scratch, ref string fallback, ref string folder)
        {
            string result = folder;
            exit = 0;
            return result;
        }
        /// <summary>
        /// An empty or null target framework gives step 43, otherwise 42, so a project without a
        /// framework takes a different route through the search.
        /// </summary>
        private static IReadOnlyList<string> AssembliesCheckFramework(ref int next, ref int exit, ref int target, Exception caught, ref string packageDirectory, ref List<string> assemblies, ref List<string> directories, ref object scratch, ref string framework, ref string frameworkDirectory, ref List<string> visited, ref IEnumerator<string> pending, ref string directory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> searched, string targetFramework)
        {
            int block = (string.IsNullOrEmpty(targetFramework) ? 1 : 0) * 1 + 42;
            next = block;
            return (IReadOnlyList<string>)default;
        }
        /// <summary>
        /// Sets up the assembly search: the expected package folder, an empty result list and an
        /// empty list of candidate folders. Both lists are created before the existence test, so
        /// later steps can add to them whichever branch runs.
        /// </summary>
        private static IReadOnlyList<string> AssembliesBegin(ref int next, ref int exit, ref int target, Exception caught, ref string packageDirectory, ref List<string> assemblies, ref List<string> directories, ref object scratch, ref string framework, ref string frameworkDirectory, ref List<string> visited, ref IEnumerator<string> pending, ref string directory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> searched, string targetFramework)
        {
            string combined = Path.Combine(packagesRoot, packageId.ToLowerInvariant(), version.ToLowerInvariant());
            packageDirectory = combined;
            List<string> found = new List<string>();
            assemblies = found;
            List<string> candidates = new List<string>();
            directories = candidates;
            // An existing package folder gives 41 and a missing one gives 40.
            int block = (Directory.Exists(packageDirectory) ? 1 : 0) * 1 + 40;
            next = block;
            return (IReadOnlyList<string>)default;
        }
        /// <summary>
        /// Looks only at direct children of the reference element, using Elements rather than
        /// Descendants, so a HintPath nested deeper is not found.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReferencesFindHintPath(ref int next, ref int exit, ref int target, Exception caught, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string name, ref XElement hintPathElement, ref string hintPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool strict)
        {
            XElement child = element.Elements().FirstOrDefault<XElement>(Filters.HintPathFilter ??= new Func<XElement, bool>(Filters.Instance.IsHintPathElement));
            hintPathElement = child;
            // The branch is inverted: a found HintPath gives 0*10+7 = 7, a missing one gives 17.
            int block = ((hintPathElement != null) ? 0 : 1) * 10 + 7;
            next = block;
            return (IReadOnlyDictionary<string, string>)default;
        }
        /// <summary>
        /// Another pair gives 1*-2+64 = 62; the end of the pairs gives 64.
        /// </summary>
        private static void PairsMoveNext(ref int next, ref int exit, ref int target, Exception caught, ref object scratch, ref string key, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            int block = (pairs.MoveNext() ? 1 : 0) * -2 + 64;
            next = block;
        }
        /// <summary>
        /// Uses the folder that contains the project file as the base for relative hint paths.
        /// "/src/app/app.csproj" gives "/src/app", while a bare "app.csproj" gives an empty string,
        /// which leaves later combined paths relative to the current directory.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReferencesBeginWithDirectory(ref int next, ref int exit, ref int target, Exception caught, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string name, ref XElement hintPathElement, ref string hintPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool strict)
        {
            string directoryName = Path.GetDirectoryName(projectPath);
            baseDirectory = directoryName;
            // This map also ignores case in its keys, so both start variants produce a map that
            // behaves the same way.
            Dictionary<string, string> dictionary = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            references = dictionary;
            // Takes the same filtered snapshot as ReferencesBegin, using the shared cached filter.
            List<XElement>.Enumerator enumerator = document.Descendants().Where(Filters.ReferenceFilter ??= new Func<XElement, bool>(Filters.Instance.IsReferenceElement)).ToList().GetEnumerator();
            elements = enumerator;
            next = 4;
            return (IReadOnlyDictionary<string, string>)default;
        }
        /// <summary>
        /// Reads the multi-framework element without trimming; trimming is left to
        /// FrameworkFromList, which handles the entries one at a time.
        /// </summary>
        private static string FrameworkReadList(ref int next, ref int exit, ref int target, ref string framework, ref string frameworks, ref string firstFramework, XDocument document)
        {
            string value = document.Descendants().FirstOrDefault(Filters.TargetFrameworksFilter ??= new Func<XElement, bool>(Filters.Instance.IsTargetFrameworksElement))?.Value;
            frameworks = value;
            // A blank or missing list gives 1*2+25 = 27, otherwise 25.
            int block = (string.IsNullOrWhiteSpace(frameworks) ? 1 : 0) * 2 + 25;
            next = block;
            return (string)default;
        }
        /// <summary>
        /// Fills the download state machine with its inputs before Start, because Start runs the
        /// machine's first steps at once, on the calling thread, until the first await that has not
        /// completed. State -1 marks it as running, and the returned Task completes when the
        /// machine calls SetResult or SetException.
        /// </summary>
        private static Task StartDownloadPackage(ref int next, ref int exit, ref int target, ref DownloadPackageStateMachine machine, string packageId, string version, string packagesFolder, string source, CancellationToken token)
        {
            machine.Builder = AsyncTaskMethodBuilder.Create();
            machine.PackageId = packageId;
            machine.Version = version;
            machine.PackagesFolder = packagesFolder;
            machine.Source = source;
            machine.Token = token;
            machine.State = -1;
            machine.Builder.Start(ref machine);
            Task task = machine.Builder.Task;
            exit = 0;
            return task;
        }
        /// <summary>
        /// Returns null when no target framework could be found; callers must accept null here.
        /// </summary>
        private static string FrameworkNone(ref int next, ref int exit, ref int target, ref string framework, ref string frameworks, ref string firstFramework, XDocument document)
        {
            exit = 0;
            return null;
        }
        /// <summary>
        /// Returns the single framework read from the document, already trimmed.
        /// </summary>
        private static string FrameworkResult(ref int next, ref int exit, ref int target, ref string framework, ref string frameworks, ref string firstFramework, XDocument document)
        {
            string result = framework;
            exit = 0;
            return result;
        }
        /// <summary>
        /// Records the folder as searched before looking for files, so the searched list given back
        /// also contains folders that yielded nothing.
        /// </summary>
        private static IReadOnlyList<string> AssembliesCollect(ref int next, ref int exit, ref int target, Exception caught, ref string packageDirectory, ref List<string> assemblies, ref List<string> directories, ref object scratch, ref string framework, ref string frameworkDirectory, ref List<string> visited, ref IEnumerator<string> pending, ref string directory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> searched, string targetFramework)
        {
            visited.Add(directory);
            List<string> found = assemblies;
            string path = directory;
            // The file-search pattern is built one character at a time into a five-element array
            // kept in scratch, then turned into a string for the call below.
            char[] pattern = new char[5];
            scratch = pattern;
            ((char[])scratch)[0] = (char)(29 ^ 0x37);
            ((char[])scratch)[1] = (char)(47 ^ 1);
            ((char[])scratch)[2] = (char)(242 ^ 0x96);
            ((char[])scratch)[3] = (char)(251 ^ 0x97);
            ((char[])scratch)[4] = (char)(60 ^ 0x50);
            // Searches only the folder itself, not its sub-folders; sub-folders are examined only
            // if they were added as candidates of their own.
            found.AddRange(Directory.GetFiles(path, new string((char[])scratch), SearchOption.TopDirectoryOnly));
            // This repeats the step from the move-next block so the next candidate is examined
            // without another jump, while no folder has given an assembly yet.
            int block = (found.Count == 0 && pending.MoveNext() ? 1 : 0) * -3 + 52;
            // Because && stops early, once any files are found MoveNext is not called and the step
            // is 52. For example, three files found in the first candidate end the search there,
            // and later candidates are neither searched nor added to visited.
            next = block;
            return (IReadOnlyList<string>)default;
        }
        /// <summary>
        /// Jumps to step 17, the same step used for a reference with no HintPath element or a blank
        /// hint path.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReferencesLoop(ref int next, ref int exit, ref int target, Exception caught, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string name, ref XElement hintPathElement, ref string hintPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool strict)
        {
            next = 17;
            return (IReadOnlyDictionary<string, string>)default;
        }
        /// <summary>
        /// Disposes the element enumerator and leaves with code 26; the enumerator walks a snapshot
        /// list, so disposing it does not affect the document.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReferencesDispose(ref int next, ref int exit, ref int target, Exception caught, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string name, ref XElement hintPathElement, ref string hintPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool strict)
        {
            elements.Dispose();
            exit = 26;
            return (IReadOnlyDictionary<string, string>)default;
        }
        /// <summary>
        /// Removes duplicates from both lists and turns them into arrays. The searched list comes
        /// from a Distinct enumeration already, so its second Distinct only matters if a folder was
        /// visited twice by some other route.
        /// </summary>
        private static IReadOnlyList<string> AssembliesResult(ref int next, ref int exit, ref int target, Exception caught, ref string packageDirectory, ref List<string> assemblies, ref List<string> directories, ref object scratch, ref string framework, ref string frameworkDirectory, ref List<string> visited, ref IEnumerator<string> pending, ref string directory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> searched, string targetFramework)
        {
            searched = visited.Distinct().ToArray();
            string[] result = assemblies.Distinct().ToArray();
            exit = 0;
            return result;
        }
        /// <summary>
        /// Adds every sub-folder of the framework folder as a candidate, in the order
        /// Directory.GetDirectories returns them. That order decides which sub-folder is searched
        /// first, and so which one supplies the result, because the search stops at the first
        /// folder that yields files.
        /// </summary>
        private static IReadOnlyList<string> AssembliesAddFrameworks(ref int next, ref int exit, ref int target, Exception caught, ref string packageDirectory, ref List<string> assemblies, ref List<string> directories, ref object scratch, ref string framework, ref string frameworkDirectory, ref List<string> visited, ref IEnumerator<string> pending, ref string directory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> searched, string targetFramework)
        {
            directories.AddRange(Directory.GetDirectories(frameworkDirectory));
            List<string> seen = new List<string>();
            visited = seen;
            // Starts the candidate walk the same way as AssembliesEnumerate and also continues at
            // step 48.
            IEnumerator<string> enumerator = directories.Distinct().GetEnumerator();
            pending = enumerator;
            next = 48;
            return (IReadOnlyList<string>)default;
        }
        private static string PackagesFolderBegin(ref int next, ref int exit, ref int target, ref object scratch, ref string fallback, ref string folder)
        {
            // Loads the default NuGet settings with no solution root and asks them for the global
            // packages folder.
            string globalFolder = SettingsUtility.GetGlobalPackagesFolder(Settings.LoadDefaultSettings((string)null));
            folder = globalFolder;
            // A blank or missing setting gives step 33, otherwise 32.
            int block = (string.IsNullOrWhiteSpace(folder) ? 1 : 0) * 1 + 32;
            next = block;
            return (string)default;
        }
        /// <summary>
        /// Returns the value held in fallback, with leave code 0.
        /// </summary>
        private static string PackagesFolderFallback(ref int next, ref int exit, ref int target, ref object scratch, ref string fallback, ref string folder)
        {
            string result = fallback;
            exit = 0;
            return result;
        }
        /// <summary>
        /// Jumps to step 63.
        /// </summary>
        private static void PairsLoop(ref int next, ref int exit, ref int target, Exception caught, ref object scratch, ref string key, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            next = 63;
        }
        /// <summary>
        /// Tests the same lower-cased id/version folder as PackageDirectoryBegin and
        /// AssembliesBegin. A folder that exists counts as present even if it is empty or its
        /// extraction stopped halfway.
        /// </summary>
        private static bool IsPackageDirectoryPresent(ref int next, ref int exit, ref int target, string packagesRoot, string packageId, string version)
        {
            bool result = Directory.Exists(Path.Combine(packagesRoot, packageId.ToLowerInvariant(), version.ToLowerInvariant()));
            exit = 0;
            return result;
        }
        /// <summary>
        /// Starts the restore machine; unlike the other two starters it copies no inputs into the
        /// struct before Start.
        /// </summary>
        private static Task StartRestore(ref int next, ref int exit, ref int target, ref RestoreStateMachine machine)
        {
            machine.Builder = AsyncTaskMethodBuilder.Create();
            machine.State = -1;
            machine.Builder.Start(ref machine);
            Task task = machine.Builder.Task;
            exit = 0;
            return task;
        }
        /// <summary>
        /// Picks out package references, turns each into an (Id, Version) pair, keeps only complete
        /// pairs, and drops repeats. Tuple equality compares strings with case, so two ("A", "1.0")
        /// entries become one, while ("A", "1.0") and ("a", "1.0") both stay. The order in the list
        /// follows document order.
        /// </summary>
        private static IReadOnlyList<(string Id, string Version)> ReadPackageReferences(ref int next, ref int exit, ref int target, XDocument document)
        {
            List<(string Id, string Version)> list = document.Descendants()
                .Where(Filters.PackageReferenceFilter ??= new Func<XElement, bool>(Filters.Instance.IsPackageReferenceElement))
                .Select(Filters.PackageReferenceSelector ??= new Func<XElement, (string Id, string Version)>(Filters.Instance.ToPackageReference))
                .Where(Filters.PackageReferenceValidator ??= new Func<(string Id, string Version), bool>(Filters.Instance.IsCompleteReference))
                .Distinct()
                .ToList();
            exit = 0;
            return list;
        }
        /// <summary>
        /// A null candidate enumerator gives step 55, otherwise 54.
        /// </summary>
        private static IReadOnlyList<string> AssembliesCheckEnumerator(ref int next, ref int exit, ref int target, Exception caught, ref string packageDirectory, ref List<string> assemblies, ref List<string> directories, ref object scratch, ref string framework, ref string frameworkDirectory, ref List<string> visited, ref IEnumerator<string> pending, ref string directory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> searched, string targetFramework)
        {
            int block = ((pending == null) ? 1 : 0) * 1 + 54;
            next = block;
            return (IReadOnlyList<string>)default;
        }
        /// <summary>
        /// A project path that does not name an existing file gives step 3, the same step
        /// CheckProjectPath uses for an empty path; an existing file gives 2.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReferencesCheckProjectFile(ref int next, ref int exit, ref int target, Exception caught, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string name, ref XElement hintPathElement, ref string hintPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool strict)
        {
            int block = ((!File.Exists(projectPath)) ? 1 : 0) * 1 + 2;
            next = block;
            return (IReadOnlyDictionary<string, string>)default;
        }
        /// <summary>
        /// An existing file gives 16 and a missing one gives 15, so only a missing file leads on to
        /// the strict-mode check.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReferencesCheckFile(ref int next, ref int exit, ref int target, Exception caught, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string name, ref XElement hintPathElement, ref string hintPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool strict)
        {
            int block = (File.Exists(fullPath) ? 1 : 0) * 1 + 15;
            next = block;
            return (IReadOnlyDictionary<string, string>)default;
        }
        /// <summary>
        /// Fills the resolve machine with the project XML, an optional framework, the package
        /// source and the cancellation token before Start. The Task it returns carries the resolved
        /// package list or the first exception the machine records.
        /// </summary>
        private static Task<IReadOnlyList<ResolvedPackage>> StartResolvePackages(ref int next, ref int exit, ref int target, ref ResolvePackagesStateMachine machine, string projectXml, string targetFramework, string source, CancellationToken token)
        {
            machine.Builder = AsyncTaskMethodBuilder<IReadOnlyList<ResolvedPackage>>.Create();
            machine.ProjectXml = projectXml;
            machine.TargetFramework = targetFramework;
            machine.Source = source;
            machine.Token = token;
            machine.State = -1;
            machine.Builder.Start(ref machine);
            Task<IReadOnlyList<ResolvedPackage>> task = machine.Builder.Task;
            exit = 0;
            return task;
        }
        /// <summary>
        /// Failure exit of the assembly search: leave code 6, continuing at step 56.
        /// </summary>
        private static IReadOnlyList<string> AssembliesFail(ref int next, ref int exit, ref int target, Exception caught, ref string packageDirectory, ref List<string> assemblies, ref List<string> directories, ref object scratch, ref string framework, ref string frameworkDirectory, ref List<string> visited, ref IEnumerator<string> pending, ref string directory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> searched, string targetFramework)
        {
            exit = 6;
            target = 56;
            return (IReadOnlyList<string>)default;
        }
        /// <summary>
        /// Runs InitializeTables once, before any static member of the class is first used.
        /// </summary>
        static PackageEnvironment()
        {
            InitializeTables();
        }
        [Serializable]
        private sealed partial class Filters
        {
            /// <summary>
            /// Target of every cached filter delegate below; it must be set before any of them is
            /// first created.
            /// </summary>
            public static Filters Instance;

            /// <summary>
            /// Each cached delegate starts as null and is filled on first use through ??=. Two
            /// threads may race and each build one, but both delegates wrap the same method, so
            /// either one may be kept.
            /// </summary>
            public static Func<XElement, bool> ReferenceFilter;

            public static Func<XElement, bool> HintPathFilter;

            public static Func<XElement, bool> TargetFrameworkFilter;

            public static Func<XElement, bool> TargetFrameworksFilter;

            /// <summary>
            /// Cached trimmer applied to each entry of a semicolon-separated framework list.
            /// </summary>
            public static Func<string, string> FrameworkTrimmer;

            public static Func<XElement, bool> PackageReferenceFilter;

            public static Func<XElement, bool> ElementFilter;

            /// <summary>
            /// Turns a matching element into its (Id, Version) pair; a pair with a null Id or
            /// Version is dropped by PackageReferenceValidator.
            /// </summary>
            public static Func<XElement, (string Id, string Version)> PackageReferenceSelector;

            public static Func<(string Id, string Version), bool> PackageReferenceValidator;

            private static nint[] BlockTable;

            /// <summary>
            /// Last check of a candidate pair: the pair is complete when Version is not null. An
            /// empty-string Version still counts as present here.
            /// </summary>
            private static bool CheckVersion(ref int next, ref int exit, ref int target, ref (string Id, string Version) current, (string Id, string Version) candidate)
            {
                bool present = current.Version != (string)null;
                exit = 0;
                return present;
            }

            /// <summary>
            /// Gives back (null, null), which CheckId turns away because Id is null.
            /// </summary>
            private static (string Id, string Version) ClearReference(ref int next, ref int exit, ref int target, ref object scratch, ref string id, ref (string Id, string Version) reference, ref string attribute, ref string version, XElement element)
            {
                reference = default((string Id, string Version));
                (string Id, string Version) result = reference;
                exit = 0;
                return result;
            }

            /// <summary>
            /// Same result as ClearReference: the pair is reset to (null, null) and returned.
            /// </summary>
            private static (string Id, string Version) ClearReferenceAgain(ref int next, ref int exit, ref int target, ref object scratch, ref string id, ref (string Id, string Version) reference, ref string attribute, ref string version, XElement element)
            {
                reference = default((string Id, string Version));
                (string Id, string Version) result = reference;
                exit = 0;
                return result;
            }

            /// <summary>
            /// Copies the candidate into current so the later version check reads it. A non-null Id
            /// gives step 16, a null one gives 15.
            /// </summary>
            private static bool CheckId(ref int next, ref int exit, ref int target, ref (string Id, string Version) current, (string Id, string Version) candidate)
            {
                (string Id, string Version) copy = candidate;
                current = copy;
                int block = ((current.Id != (string)null) ? 1 : 0) * 1 + 15;
                next = block;
                return (bool)default;
            }

            /// <summary>
            /// Builds the pair from the id and version read earlier; either part may still be null
            /// at this point.
            /// </summary>
            private static (string Id, string Version) BuildReference(ref int next, ref int exit, ref int target, ref object scratch, ref string id, ref (string Id, string Version) reference, ref string attribute, ref string version, XElement element)
            {
                (string Id, string Version) result = (id, version);
                exit = 0;
                return result;
            }

            /// <summary>
            /// Accepts the pair unconditionally with leave code 0.
            /// </summary>
            private static bool AcceptReference(ref int next, ref int exit, ref int target, ref (string Id, string Version) current, (string Id, string Version) candidate)
            {
                bool result = true;
                exit = 0;
                return result;
            }

            /// <summary>
            /// Creates the shared instance that the cached delegates bind to; it must run before
            /// the first filter is built.
            /// </summary>
            private static void InitializeInstance(ref int next, ref int exit, ref int target)
            {
                Instance = new Filters();
                exit = 1;
            }

            /// <summary>
            /// Trims surrounding whitespace; a null value makes Trim throw NullReferenceException,
            /// so callers must not pass null.
            /// </summary>
            private static string TrimValue(ref int next, ref int exit, ref int target, string value)
            {
                string trimmed = value.Trim();
                exit = 0;
                return trimmed;
            }
        }
        [StructLayout(LayoutKind.Auto)]
        private partial struct ResolvePackagesStateMachine : IAsyncStateMachine
        {
            /// <summary>
            /// -1 while running, 0 while suspended waiting for a download, -2 once finished either
            /// way.
            /// </summary>
            public int State;

            public AsyncTaskMethodBuilder<IReadOnlyList<ResolvedPackage>> Builder;

            /// <summary>
            /// Project XML parsed once in Begin; a malformed document makes XDocument.Parse throw.
            /// </summary>
            public string ProjectXml;

            /// <summary>
            /// When not null this replaces the framework read from the document, even if it is an
            /// empty string.
            /// </summary>
            public string TargetFramework;

            public string Source;

            public CancellationToken Token;

            /// <summary>
            /// Values needed after the download await are kept in fields, since step locals do not
            /// survive a suspension. Complete and Fail set them to null so a finished machine keeps
            /// no references.
            /// </summary>
            private string packagesRoot;

            private string framework;

            private List<ResolvedPackage> results;

            /// <summary>
            /// Enumerator over the package pairs; TakeResults sets it to null, so the later
            /// disposal check finds nothing to dispose.
            /// </summary>
            private IEnumerator<(string Id, string Version)> pending;

            /// <summary>
            /// Id and version of the package being handled; AddResult clears both after storing
            /// each result.
            /// </summary>
            private string currentId;

            private string currentVersion;

            /// <summary>
            /// Holds the awaiter only while the machine is suspended; ResumeDownload reads it back
            /// and resets it.
            /// </summary>
            private TaskAwaiter downloadAwaiter;

            private static nint[] BlockTable;

            /// <summary>
            /// A saved state of 0 gives step 9, otherwise 5.
            /// </summary>
            private static void CheckFirstState(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searched, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception exception, ref ResolvePackagesStateMachine machine)
            {
                int block = ((state == 0) ? 1 : 0) * 4 + 5;
                next = block;
            }

            /// <summary>
            /// Leaves with code 25 without touching the builder.
            /// </summary>
            private static void Finish(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searched, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception exception, ref ResolvePackagesStateMachine machine)
            {
                exit = 25;
            }

            /// <summary>
            /// Disposes the package enumerator and leaves with code 28.
            /// </summary>
            private static void DisposeReferences(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searched, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception exception, ref ResolvePackagesStateMachine machine)
            {
                machine.pending.Dispose();
                exit = 28;
            }

            /// <summary>
            /// Another package gives 1*-9+15 = 6; the end of the list gives 15.
            /// </summary>
            private static void MoveNextReference(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searched, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception exception, ref ResolvePackagesStateMachine machine)
            {
                int block = (machine.pending.MoveNext() ? 1 : 0) * -9 + 15;
                next = block;
            }

            /// <summary>
            /// Copies the stored state into a local so the following checks read one value. Storing
            /// into the field happens only in AwaitDownload, ResumeDownload, Complete and Fail.
            /// </summary>
            private static void LoadState(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searched, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception exception, ref ResolvePackagesStateMachine machine)
            {
                int current = machine.State;
                state = current;
                next = 1;
            }

            /// <summary>
            /// Passes the boxed copy of the struct to the builder, so later resumptions run on that
            /// copy.
            /// </summary>
            private static void SetBuilderStateMachine(ref int next, ref int exit, ref int target, ref ResolvePackagesStateMachine machine, IAsyncStateMachine stateMachine)
            {
                machine.Builder.SetStateMachine(stateMachine);
                exit = 0;
            }

            /// <summary>
            /// State 0 means a resumed download and gives step 3; any other value gives 2.
            /// </summary>
            private static void CheckResumeState(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searched, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception exception, ref ResolvePackagesStateMachine machine)
            {
                int block = ((state == 0) ? 1 : 0) * 1 + 2;
                next = block;
            }

            /// <summary>
            /// A null enumerator gives step 19, otherwise 18.
            /// </summary>
            private static void CheckReferencesEnumerator(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searched, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception exception, ref ResolvePackagesStateMachine machine)
            {
                int block = ((machine.pending == null) ? 1 : 0) * 1 + 18;
                next = block;
            }

            /// <summary>
            /// Sets up the run: the packages root is looked up once, the XML is parsed, and the
            /// framework is chosen. A given TargetFramework wins through ??, so an empty string
            /// given by the caller is used as-is and the document is not consulted. The reference
            /// list is read once and walked through pending from step 4.
            /// </summary>
            private static void Begin(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searched, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception exception, ref ResolvePackagesStateMachine machine)
            {
                machine.packagesRoot = PackageEnvironment.GetPackagesRoot();
                XDocument parsed = XDocument.Parse(machine.ProjectXml);
                document = parsed;
                machine.framework = machine.TargetFramework ?? PackageEnvironment.ReadTargetFramework(document);
                IReadOnlyList<(string Id, string Version)> found = PackageEnvironment.GetPackageReferences(document);
                references = found;
                machine.results = new List<ResolvedPackage>();
                machine.pending = references.GetEnumerator();
                next = 4;
            }
            /// <summary>
            /// Searches the installed package's folders; searched receives the folders looked at,
            /// for the error raised when nothing is found. A non-empty result gives step 13 and an
            /// empty one gives 12.
            /// </summary>
            private static void FindAssemblies(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searched, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception exception, ref ResolvePackagesStateMachine machine)
            {
                IReadOnlyList<string> found = PackageEnvironment.FindPackageAssemblies(machine.currentId, machine.currentVersion, machine.packagesRoot, machine.framework, out searched);
                assemblies = found;
                int block = ((assemblies.Count != 0) ? 1 : 0) * 1 + 12;
                next = block;
            }

            /// <summary>
            /// Leaves with code 27, continuing at step 20.
            /// </summary>
            private static void Leave(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searched, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception exception, ref ResolvePackagesStateMachine machine)
            {
                exit = 27;
                target = 20;
            }

            /// <summary>
            /// State is set to 0 and the awaiter is saved before AwaitUnsafeOnCompleted, because
            /// the continuation can run at once on another thread and must find both in place.
            /// Leaving with code 27 and step 23 returns control to the caller while the download
            /// runs.
            /// </summary>
            private static void AwaitDownload(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searched, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception exception, ref ResolvePackagesStateMachine machine)
            {
                int suspended = (machine.State = 0);
                state = suspended;
                machine.downloadAwaiter = awaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exit = 27;
                target = 23;
            }

            /// <summary>
            /// Restores the saved awaiter, clears the field and marks the machine as running again
            /// before GetResult. GetResult rethrows a failed or cancelled download, so an error
            /// surfaces here rather than during the later assembly search.
            /// </summary>
            private static void ResumeDownload(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searched, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception exception, ref ResolvePackagesStateMachine machine)
            {
                TaskAwaiter stored = machine.downloadAwaiter;
                awaiter = stored;
                machine.downloadAwaiter = default(TaskAwaiter);
                int resumed = (machine.State = -1);
                state = resumed;
                awaiter.GetResult();
                IReadOnlyList<string> found = PackageEnvironment.FindPackageAssemblies(machine.currentId, machine.currentVersion, machine.packagesRoot, machine.framework, out searched);
                assemblies = found;
                int block = ((assemblies.Count != 0) ? 1 : 0) * 1 + 12;
                next = block;
            }

            /// <summary>
            /// Stores the package with the assemblies found for it, then clears the current id and
            /// version so a failure in the next package does not report stale values.
            /// </summary>
            private static void AddResult(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searched, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception exception, ref ResolvePackagesStateMachine machine)
            {
                machine.results.Add(new ResolvedPackage(machine.currentId, machine.currentVersion, assemblies));
                machine.currentId = null;
                machine.currentVersion = null;
                // Same advance as MoveNextReference: 6 for another package, 15 at the end.
                int block = (machine.pending.MoveNext() ? 1 : 0) * -9 + 15;
                next = block;
            }

            /// <summary>
            /// Marks the machine as finished and releases its fields before SetResult, so
            /// continuations that run inside SetResult see a finished machine.
            /// </summary>
            private static void Complete(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searched, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception exception, ref ResolvePackagesStateMachine machine)
            {
                machine.State = -2;
                machine.packagesRoot = null;
                machine.framework = null;
                machine.results = null;
                machine.Builder.SetResult(result);
                exit = 25;
            }

            /// <summary>
            /// Copies the current pair into fields so they survive a possible download await. A
            /// package already present gives 1*4+7 = 11, and a missing one gives 7.
            /// </summary>
            private static void ReadCurrentReference(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searched, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception exception, ref ResolvePackagesStateMachine machine)
            {
                (string Id, string Version) current = machine.pending.Current;
                reference = current;
                machine.currentId = reference.Id;
                machine.currentVersion = reference.Version;
                int block = (PackageEnvironment.IsPackageInstalled(machine.currentId, machine.currentVersion, machine.packagesRoot) ? 1 : 0) * 4 + 7;
                next = block;
            }

            /// <summary>
            /// Path for a download that finished without suspending: GetResult is read directly,
            /// with no state change, and the search then runs as in the resumed path.
            /// </summary>
            private static void FindAssembliesAfterDownload(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searched, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception exception, ref ResolvePackagesStateMachine machine)
            {
                awaiter.GetResult();
                IReadOnlyList<string> found = PackageEnvironment.FindPackageAssemblies(machine.currentId, machine.currentVersion, machine.packagesRoot, machine.framework, out searched);
                assemblies = found;
                int block = ((assemblies.Count != 0) ? 1 : 0) * 1 + 12;
                next = block;
            }

            /// <summary>
            /// Records the caught exception, marks the machine finished, releases its fields and
            /// faults the Task through SetException. Leaving with code 27 and step 23 ends this
            /// run.
            /// </summary>
            private static void Fail(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searched, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception exception, ref ResolvePackagesStateMachine machine)
            {
                exception = caught;
                machine.State = -2;
                machine.packagesRoot = null;
                machine.framework = null;
                machine.results = null;
                machine.Builder.SetException(exception);
                exit = 27;
                target = 23;
            }

            /// <summary>
            /// Downloads into the same packages root that the search reads from. A download already
            /// finished gives step 10 and a pending one gives 8.
            /// </summary>
            private static void StartDownload(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searched, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception exception, ref ResolvePackagesStateMachine machine)
            {
                TaskAwaiter started = PackageEnvironment.DownloadPackageAsync(machine.currentId, machine.currentVersion, machine.packagesRoot, machine.Source, machine.Token).GetAwaiter();
                awaiter = started;
                int block = (awaiter.IsCompleted ? 1 : 0) * 2 + 8;
                next = block;
            }

            /// <summary>
            /// For state &lt; 0 the value is (1-1)*-1*2+17 = 17; for state &gt;= 0 it is
            /// (0-1)*-1*2+17 = 19. So only a suspended machine gets step 19.
            /// </summary>
            private static void CheckDisposeState(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searched, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception exception, ref ResolvePackagesStateMachine machine)
            {
                int block = (((state < 0) ? 1 : 0) + -1) * -1 * 2 + 17;
                next = block;
            }

            /// <summary>
            /// Jumps back to step 4 to handle the next package.
            /// </summary>
            private static void Loop(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searched, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception exception, ref ResolvePackagesStateMachine machine)
            {
                next = 4;
            }

            /// <summary>
            /// Raised when a package yields no assemblies. It carries the id, version, framework
            /// and the folders searched, so the message can show where the search looked.
            /// </summary>
            private static void ThrowMissingAssemblies(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searched, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception exception, ref ResolvePackagesStateMachine machine)
            {
                throw new ResolveErrors.MissingAssembliesException(machine.currentId, machine.currentVersion, machine.framework, searched);
            }

            /// <summary>
            /// Jumps to step 14.
            /// </summary>
            private static void ContinueLoop(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searched, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception exception, ref ResolvePackagesStateMachine machine)
            {
                next = 14;
            }

            /// <summary>
            /// Takes the collected list as the final result and sets pending to null before leaving
            /// with code 27 and step 22.
            /// </summary>
            private static void TakeResults(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searched, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception exception, ref ResolvePackagesStateMachine machine)
            {
                machine.pending = null;
                IReadOnlyList<ResolvedPackage> collected = machine.results;
                result = collected;
                exit = 27;
                target = 22;
            }

            /// <summary>
            /// Leaves with code 28.
            /// </summary>
            private static void Exit(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string Id, string Version)> references, ref (string Id, string Version) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> searched, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception exception, ref ResolvePackagesStateMachine machine)
            {
                exit = 28;
            }

            /// <summary>
            /// Runs InitializeResolveTables once, before the struct's static members are first
            /// used.
            /// </summary>
            static ResolvePackagesStateMachine()
            {
                InitializeResolveTables();
            }
        }
        [StructLayout(LayoutKind.Auto)]
        private partial struct DownloadPackageStateMachine : IAsyncStateMachine
        {
            /// <summary>
            /// -1 running; 0, 1 and 2 while waiting for the resource, the download and the
            /// extraction; -2 once finished.
            /// </summary>
            public int State;

            public AsyncTaskMethodBuilder Builder;

            public string Source;

            public string Version;

            public string PackageId;

            public CancellationToken Token;

            public string PackagesFolder;

            /// <summary>
            /// Logger passed to every NuGet call; Begin sets it to NullLogger, so NuGet output is
            /// discarded.
            /// </summary>
            private NuGet.Common.ILogger logger;

            /// <summary>
            /// Cache context shared by the resource request and the download context; Complete and
            /// Fail set it to null.
            /// </summary>
            private SourceCacheContext cache;

            /// <summary>
            /// Package identity built from the id and the parsed version, and used for the download
            /// request.
            /// </summary>
            private PackageIdentity identity;

            /// <summary>
            /// Downloaded package whose stream is read during extraction; DisposeDownload disposes
            /// it.
            /// </summary>
            private DownloadResourceResult download;

            /// <summary>
            /// One awaiter field per await point, holding its awaiter only while the machine is
            /// suspended there.
            /// </summary>
            private TaskAwaiter<DownloadResource> resourceAwaiter;

            private TaskAwaiter<DownloadResourceResult> downloadAwaiter;

            private TaskAwaiter<IEnumerable<string>> extractAwaiter;

            private static nint[] BlockTable;

            /// <summary>
            /// Marks the download as finished, releases the logger and cache, and completes the
            /// Task with leave code 38.
            /// </summary>
            private static void Complete(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error, ref DefaultInterpolatedStringHandler errorMessage, ref Exception exception, ref DownloadPackageStateMachine machine)
            {
                machine.State = -2;
                machine.logger = null;
                machine.cache = null;
                machine.Builder.SetResult();
                exit = 38;
            }

            /// <summary>
            /// Drops the identity and the download result before leaving with code 42 and step 30.
            /// </summary>
            private static void ClearIdentity(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error, ref DefaultInterpolatedStringHandler errorMessage, ref Exception exception, ref DownloadPackageStateMachine machine)
            {
                machine.identity = null;
                machine.download = null;
                exit = 42;
                target = 30;
            }

            /// <summary>
            /// The unsigned cast turns -1 into 4294967295, so a fresh run (-1) gives step 2. Only
            /// the suspended states 0, 1 and 2 give 5.
            /// </summary>
            private static void CheckResumeState(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error, ref DefaultInterpolatedStringHandler errorMessage, ref Exception exception, ref DownloadPackageStateMachine machine)
            {
                int block = (((uint)state <= 2u) ? 1 : 0) * 3 + 2;
                next = block;
            }

            /// <summary>
            /// Path for a resource request that finished without suspending: it takes the resource,
            /// makes a download context on the shared cache, and asks for the package into
            /// PackagesFolder. A finished download gives step 15 and a pending one gives 13.
            /// </summary>
            private static void RequestDownload(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error, ref DefaultInterpolatedStringHandler errorMessage, ref Exception exception, ref DownloadPackageStateMachine machine)
            {
                DownloadResource resource = resourceAwaiter.GetResult();
                PackageDownloadContext context = new PackageDownloadContext(machine.cache);
                downloadContext = context;
                TaskAwaiter<DownloadResourceResult> pendingDownload = resource.GetDownloadResourceResultAsync(machine.identity, downloadContext, machine.PackagesFolder, machine.logger, machine.Token).GetAwaiter();
                downloadAwaiter = pendingDownload;
                int block = (downloadAwaiter.IsCompleted ? 1 : 0) * 2 + 13;
                next = block;
            }

            /// <summary>
            /// State 0 tells SelectResumeBlock to continue with the resource result; the awaiter is
            /// saved first because the continuation may run at once.
            /// </summary>
            private static void AwaitResource(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error, ref DefaultInterpolatedStringHandler errorMessage, ref Exception exception, ref DownloadPackageStateMachine machine)
            {
                int suspended = (machine.State = 0);
                state = suspended;
                machine.resourceAwaiter = resourceAwaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref resourceAwaiter, ref machine);
                exit = 42;
                target = 33;
            }

            /// <summary>
            /// Extracts the downloaded stream into PackagesFolder. The extraction context skips XML
            /// doc files and takes its client policy from the default settings. A parent id of the
            /// empty Guid is passed. A finished extraction gives step 23 and a pending one gives
            /// 21.
            /// </summary>
            private static void Extract(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error, ref DefaultInterpolatedStringHandler errorMessage, ref Exception exception, ref DownloadPackageStateMachine machine)
            {
                settings = Settings.LoadDefaultSettings((string)null);
                // The resolver puts each version in its own lower-cased id/version folder. This is
                // needed so the layout used by the directory checks can find the extracted files.
                pathResolver = new VersionFolderResolver(machine.PackagesFolder, machine.PackageId, machine.Version);
                extractionContext = new PackageExtractionContext(PackageSaveMode.Defaultv3, XmlDocFileSaveMode.Skip, ClientPolicyContext.GetClientPolicy(settings, machine.logger), machine.logger);
                string packageSource = machine.download.PackageSource;
                Stream packageStream = machine.download.PackageStream;
                PackagePathResolver resolver = pathResolver;
                PackageExtractionContext context = extractionContext;
                CancellationToken token = machine.Token;
                parentId = default(Guid);
                TaskAwaiter<IEnumerable<string>> pendingExtract = PackageExtractor.ExtractPackageAsync(packageSource, packageStream, resolver, context, token, parentId).GetAwaiter();
                extractAwaiter = pendingExtract;
                int block = (extractAwaiter.IsCompleted ? 1 : 0) * 2 + 21;
                next = block;
            }

            /// <summary>
            /// Path resolver that always returns the id/version folder chosen when it was built,
            /// whatever identity is asked about. For "Foo.Bar" and "1.2.3-Beta" the folder is
            /// "foo.bar/1.2.3-beta" under the root.
            /// </summary>
            private sealed class VersionFolderResolver : PackagePathResolver
            {
                private readonly string folderName;

                /// <summary>
                /// Side-by-side paths are turned on in the base resolver, but the override below
                /// replaces the folder name it would produce.
                /// </summary>
                public VersionFolderResolver(string rootDirectory, string packageId, string version) : base(rootDirectory, useSideBySidePaths: true)
                {
                    // Computed once from the package id and version as given; the NuGetVersion
                    // made for the identity plays no part, so a version string is used exactly as
                    // the caller typed it, only lower-cased.
                    folderName = Path.Combine(packageId.ToLowerInvariant(), version.ToLowerInvariant());
                }

                /// <summary>
                /// Ignores packageIdentity and returns the fixed folder, keeping extraction in line
                /// with the folder checks that build the same path.
                /// </summary>
                public override string GetPackageDirectoryName(PackageIdentity packageIdentity)
                {
                    return folderName;
                }
            }

            /// <summary>
            /// Passes the boxed copy of the struct to the builder, so later resumptions run on that
            /// copy.
            /// </summary>
            private static void SetBuilderStateMachine(ref int next, ref int exit, ref int target, ref DownloadPackageStateMachine machine, IAsyncStateMachine stateMachine)
            {
                machine.Builder.SetStateMachine(stateMachine);
                exit = 0;
            }

            /// <summary>
            /// A saved state of 2 gives step 22; any other value gives 18.
            /// </summary>
            private static void CheckExtractState(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error, ref DefaultInterpolatedStringHandler errorMessage, ref Exception exception, ref DownloadPackageStateMachine machine)
            {
                int block = ((state == 2) ? 1 : 0) * 4 + 18;
                next = block;
            }

            /// <summary>
            /// Leaves with code 42, continuing at step 32.
            /// </summary>
            private static void Leave(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error, ref DefaultInterpolatedStringHandler errorMessage, ref Exception exception, ref DownloadPackageStateMachine machine)
            {
                exit = 42;
                target = 32;
            }

            /// <summary>
            /// Only a result with status Available goes on to step 20; any other status gives 19.
            /// </summary>
            private static void CheckStatus(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error, ref DefaultInterpolatedStringHandler errorMessage, ref Exception exception, ref DownloadPackageStateMachine machine)
            {
                int block = ((machine.download.Status == DownloadResourceResultStatus.Available) ? 1 : 0) * 1 + 19;
                next = block;
            }

            /// <summary>
            /// Restores the saved awaiter, clears the field and marks the machine as running. It
            /// then reads the result, which rethrows a download failure, keeps the result in the
            /// struct for extraction and disposal, and continues at step 17.
            /// </summary>
            private static void ResumeDownload(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error, ref DefaultInterpolatedStringHandler errorMessage, ref Exception exception, ref DownloadPackageStateMachine machine)
            {
                downloadAwaiter = machine.downloadAwaiter;
                machine.downloadAwaiter = default(TaskAwaiter<DownloadResourceResult>);
                int resumed = (machine.State = -1);
                state = resumed;
                DownloadResourceResult result = downloadAwaiter.GetResult();
                download = result;
                machine.download = download;
                next = 17;
            }

            /// <summary>
            /// State 1 marks the wait for the download result; the awaiter is saved before the
            /// continuation is registered.
            /// </summary>
            private static void AwaitDownload(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error, ref DefaultInterpolatedStringHandler errorMessage, ref Exception exception, ref DownloadPackageStateMachine machine)
            {
                int suspended = (machine.State = 1);
                state = suspended;
                machine.downloadAwaiter = downloadAwaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref downloadAwaiter, ref machine);
                exit = 42;
                target = 33;
            }

            /// <summary>
            /// State 2 marks the wait for extraction; the awaiter is saved before the continuation
            /// is registered.
            /// </summary>
            private static void AwaitExtract(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error, ref DefaultInterpolatedStringHandler errorMessage, ref Exception exception, ref DownloadPackageStateMachine machine)
            {
                int suspended = (machine.State = 2);
                state = suspended;
                machine.extractAwaiter = extractAwaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref extractAwaiter, ref machine);
                exit = 42;
                target = 33;
            }

            /// <summary>
            /// Jumps to step 17, where both download paths meet.
            /// </summary>
            private static void Loop(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error, ref DefaultInterpolatedStringHandler errorMessage, ref Exception exception, ref DownloadPackageStateMachine machine)
            {
                next = 17;
            }

            /// <summary>
            /// A missing download result gives step 27 and a present one gives 26.
            /// </summary>
            private static void CheckDownload(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error, ref DefaultInterpolatedStringHandler errorMessage, ref Exception exception, ref DownloadPackageStateMachine machine)
            {
                int block = ((machine.download == null) ? 1 : 0) * 1 + 26;
                next = block;
            }

            /// <summary>
            /// Path for an extraction that finished without suspending: GetResult rethrows
            /// extraction errors, and the list of extracted files is not kept. It leaves with code
            /// 42 and step 28.
            /// </summary>
            private static void FinishExtract(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error, ref DefaultInterpolatedStringHandler errorMessage, ref Exception exception, ref DownloadPackageStateMachine machine)
            {
                extractAwaiter.GetResult();
                exit = 42;
                target = 28;
            }

            /// <summary>
            /// Creates the logger and cache before any NuGet call, then continues at step 6.
            /// </summary>
            private static void Begin(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error, ref DefaultInterpolatedStringHandler errorMessage, ref Exception exception, ref DownloadPackageStateMachine machine)
            {
                machine.logger = NullLogger.Instance;
                machine.cache = new SourceCacheContext();
                next = 6;
            }

            /// <summary>
            /// Leaves with code 38.
            /// </summary>
            private static void Exit(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error, ref DefaultInterpolatedStringHandler errorMessage, ref Exception exception, ref DownloadPackageStateMachine machine)
            {
                exit = 38;
            }

            /// <summary>
            /// For states 0, 1 and 2 the formula gives 34, 35 and 36, one step per await point. Any
            /// other value collapses to 3+34 = 37; for example -1 gives -1-(-4)+34 = 37.
            /// </summary>
            private static void SelectResumeBlock(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error, ref DefaultInterpolatedStringHandler errorMessage, ref Exception exception, ref DownloadPackageStateMachine machine)
            {
                int block = state;
                block = block - (block - 3) * (((uint)block > 2u) ? 1 : 0) + 34;
                next = block;
            }

            /// <summary>
            /// Builds a repository for Source with the standard V3 providers and the identity from
            /// the parsed version, then asks for its download resource. A resource already
            /// available gives step 12 and a pending one gives 10.
            /// </summary>
            private static void RequestResource(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error, ref DefaultInterpolatedStringHandler errorMessage, ref Exception exception, ref DownloadPackageStateMachine machine)
            {
                IEnumerable<Lazy<INuGetResourceProvider>> coreProviders = Repository.Provider.GetCoreV3();
                providers = coreProviders;
                SourceRepository repository = new SourceRepository(new PackageSource(machine.Source), providers);
                machine.identity = new PackageIdentity(machine.PackageId, version);
                TaskAwaiter<DownloadResource> pendingResource = repository.GetResourceAsync<DownloadResource>(machine.Token).GetAwaiter();
                resourceAwaiter = pendingResource;
                int block = (resourceAwaiter.IsCompleted ? 1 : 0) * 2 + 10;
                next = block;
            }

            /// <summary>
            /// Jumps to step 6, the step Begin also continues with.
            /// </summary>
            private static void ContinueBegin(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error, ref DefaultInterpolatedStringHandler errorMessage, ref Exception exception, ref DownloadPackageStateMachine machine)
            {
                next = 6;
            }

            /// <summary>
            /// Copies the stored state into a local so the following checks read one value.
            /// </summary>
            private static void LoadState(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error, ref DefaultInterpolatedStringHandler errorMessage, ref Exception exception, ref DownloadPackageStateMachine machine)
            {
                int current = machine.State;
                state = current;
                next = 1;
            }

            /// <summary>
            /// Records the caught exception, marks the machine finished, releases the logger and
            /// cache, and faults the Task through SetException.
            /// </summary>
            private static void Fail(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error, ref DefaultInterpolatedStringHandler errorMessage, ref Exception exception, ref DownloadPackageStateMachine machine)
            {
                exception = caught;
                machine.State = -2;
                machine.logger = null;
                machine.cache = null;
                machine.Builder.SetException(exception);
                exit = 42;
                target = 33;
            }

            /// <summary>
            /// Resumes after the resource wait by restoring and clearing the saved awaiter and
            /// marking the machine as running. The rest matches RequestDownload: a finished
            /// download gives 15 and a pending one gives 13.
            /// </summary>
            private static void ResumeResource(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error, ref DefaultInterpolatedStringHandler errorMessage, ref Exception exception, ref DownloadPackageStateMachine machine)
            {
                resourceAwaiter = machine.resourceAwaiter;
                machine.resourceAwaiter = default(TaskAwaiter<DownloadResource>);
                int resumed = (machine.State = -1);
                state = resumed;
                DownloadResource resource = resourceAwaiter.GetResult();
                PackageDownloadContext context = new PackageDownloadContext(machine.cache);
                downloadContext = context;
                TaskAwaiter<DownloadResourceResult> pendingDownload = resource.GetDownloadResourceResultAsync(machine.identity, downloadContext, machine.PackagesFolder, machine.logger, machine.Token).GetAwaiter();
                downloadAwaiter = pendingDownload;
                int block = (downloadAwaiter.IsCompleted ? 1 : 0) * 2 + 13;
                next = block;
            }
            /// <summary>
            /// A given source gives step 4; a null source gives 3.
            /// </summary>
            private static void CheckSource(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error, ref DefaultInterpolatedStringHandler errorMessage, ref Exception exception, ref DownloadPackageStateMachine machine)
            {
                int block = ((machine.Source != null) ? 1 : 0) * 1 + 3;
                next = block;
            }

            /// <summary>
            /// A running or finished machine (state &lt; 0) gives step 25; a suspended one gives
            /// 27.
            /// </summary>
            private static void CheckDisposeState(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error, ref DefaultInterpolatedStringHandler errorMessage, ref Exception exception, ref DownloadPackageStateMachine machine)
            {
                int block = (((state < 0) ? 1 : 0) + -1) * -1 * 2 + 25;
                next = block;
            }
            /// <summary>
            /// Resumes after extraction: restores and clears the awaiter and marks the machine as
            /// running. GetResult rethrows extraction errors before leaving with code 42 and step
            /// 28.
            /// </summary>
            private static void ResumeExtract(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error, ref DefaultInterpolatedStringHandler errorMessage, ref Exception exception, ref DownloadPackageStateMachine machine)
            {
                extractAwaiter = machine.extractAwaiter;
                machine.extractAwaiter = default(TaskAwaiter<IEnumerable<string>>);
                int resumed = (machine.State = -1);
                state = resumed;
                extractAwaiter.GetResult();
                exit = 42;
                target = 28;
            }

            /// <summary>
            /// Parses the version string into the NuGetVersion used for the identity. "1.0.0-beta"
            /// parses and gives step 9, while "latest" fails and gives 8.
            /// </summary>
            private static void ParseVersion(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error, ref DefaultInterpolatedStringHandler errorMessage, ref Exception exception, ref DownloadPackageStateMachine machine)
            {
                int block = (NuGetVersion.TryParse(machine.Version, out version) ? 1 : 0) * 1 + 8;
                next = block;
            }

            /// <summary>
            /// Leaves with code 41 without disposing the download result.
            /// </summary>
            private static void ExitDisposed(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error, ref DefaultInterpolatedStringHandler errorMessage, ref Exception exception, ref DownloadPackageStateMachine machine)
            {
                exit = 41;
            }

            /// <summary>
            /// Disposes the downloaded package, which also closes its stream, then leaves with code
            /// 41.
            /// </summary>
            private static void DisposeDownload(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error, ref DefaultInterpolatedStringHandler errorMessage, ref Exception exception, ref DownloadPackageStateMachine machine)
            {
                machine.download.Dispose();
                exit = 41;
            }

            /// <summary>
            /// Path for a download that finished without suspending: it keeps the result in the
            /// struct for extraction and later disposal, then continues at step 17.
            /// </summary>
            private static void TakeDownload(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error, ref DefaultInterpolatedStringHandler errorMessage, ref Exception exception, ref DownloadPackageStateMachine machine)
            {
                DownloadResourceResult result = downloadAwaiter.GetResult();
                download = result;
                machine.download = download;
                next = 17;
            }

            /// <summary>
            /// Runs InitializeDownloadTables once, before the struct's static members are first
            /// used.
            /// </summary>
            static DownloadPackageStateMachine()
            {
                InitializeDownloadTables();
            }
        }
        [StructLayout(LayoutKind.Auto)]
        private partial struct RestoreStateMachine : IAsyncStateMachine
        {
            /// <summary>
            /// 0, 1 and 2 mark three separate waits on a resolve Task; -2 marks a finished machine.
            /// </summary>
            public int State;

            public AsyncTaskMethodBuilder Builder;

            /// <summary>
            /// One awaiter field serves all three await points, since only one of them can be
            /// pending at a time.
            /// </summary>
            private TaskAwaiter<IReadOnlyList<ResolvedPackage>> resolveAwaiter;

            private static nint[] BlockTable;

            /// <summary>
            /// Copies the stored state into a local so the following checks read one value.
            /// </summary>
            private static void LoadState(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref string projectXml, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<ResolvedPackage>> awaiter, ref IReadOnlyList<ResolvedPackage> packages, ref Exception firstError, ref string downloadMessage, ref DownloadErrors.PackageDownloadException downloadError, ref Exception secondError, ref string missingMessage, ref ResolveErrors.MissingAssembliesException missingError, ref Exception thirdError, ref string restoreMessage, ref RestoreErrors.RestoreException restoreError, ref Exception otherError, ref Exception exception, ref RestoreStateMachine machine)
            {
                int current = machine.State;
                state = current;
                next = 1;
            }

            /// <summary>
            /// State 1 marks the second resolve wait; the awaiter is saved in the shared field
            /// before the continuation is registered.
            /// </summary>
            private static void AwaitResolveAgain(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref string projectXml, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<ResolvedPackage>> awaiter, ref IReadOnlyList<ResolvedPackage> packages, ref Exception firstError, ref string downloadMessage, ref DownloadErrors.PackageDownloadException downloadError, ref Exception secondError, ref string missingMessage, ref ResolveErrors.MissingAssembliesException missingError, ref Exception thirdError, ref string restoreMessage, ref RestoreErrors.RestoreException restoreError, ref Exception otherError, ref Exception exception, ref RestoreStateMachine machine)
            {
                int suspended = (machine.State = 1);
                state = suspended;
                machine.resolveAwaiter = awaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exit = 44;
                target = 35;
            }

            /// <summary>
            /// Passes the boxed copy of the struct to the builder, so later resumptions run on that
            /// copy.
            /// </summary>
            private static void SetBuilderStateMachine(ref int next, ref int exit, ref int target, ref RestoreStateMachine machine, IAsyncStateMachine stateMachine)
            {
                machine.Builder.SetStateMachine(stateMachine);
                exit = 0;
            }

            /// <summary>
            /// Jumps to step 21.
            /// </summary>
            private static void Continue(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref string projectXml, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<ResolvedPackage>> awaiter, ref IReadOnlyList<ResolvedPackage> packages, ref Exception firstError, ref string downloadMessage, ref DownloadErrors.PackageDownloadException downloadError, ref Exception secondError, ref string missingMessage, ref ResolveErrors.MissingAssembliesException missingError, ref Exception thirdError, ref string restoreMessage, ref RestoreErrors.RestoreException restoreError, ref Exception otherError, ref Exception exception, ref RestoreStateMachine machine)
            {
                next = 21;
            }

            /// <summary>
            /// Leaves with code 44, continuing at step 34.
            /// </summary>
            private static void Leave(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref string projectXml, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<ResolvedPackage>> awaiter, ref IReadOnlyList<ResolvedPackage> packages, ref Exception firstError, ref string downloadMessage, ref DownloadErrors.PackageDownloadException downloadError, ref Exception secondError, ref string missingMessage, ref ResolveErrors.MissingAssembliesException missingError, ref Exception thirdError, ref string restoreMessage, ref RestoreErrors.RestoreException restoreError, ref Exception otherError, ref Exception exception, ref RestoreStateMachine machine)
            {
                exit = 44;
                target = 34;
            }

            /// <summary>
            /// Jumps to step 12.
            /// </summary>
            private static void ContinueResolve(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref string projectXml, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<ResolvedPackage>> awaiter, ref IReadOnlyList<ResolvedPackage> packages, ref Exception firstError, ref string downloadMessage, ref DownloadErrors.PackageDownloadException downloadError, ref Exception secondError, ref string missingMessage, ref ResolveErrors.MissingAssembliesException missingError, ref Exception thirdError, ref string restoreMessage, ref RestoreErrors.RestoreException restoreError, ref Exception otherError, ref Exception exception, ref RestoreStateMachine machine)
            {
                next = 12;
            }

            /// <summary>
            /// A saved state of 2 gives step 24; any other value gives 22.
            /// </summary>
            private static void CheckThirdState(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref string projectXml, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<ResolvedPackage>> awaiter, ref IReadOnlyList<ResolvedPackage> packages, ref Exception firstError, ref string downloadMessage, ref DownloadErrors.PackageDownloadException downloadError, ref Exception secondError, ref string missingMessage, ref ResolveErrors.MissingAssembliesException missingError, ref Exception thirdError, ref string restoreMessage, ref RestoreErrors.RestoreException restoreError, ref Exception otherError, ref Exception exception, ref RestoreStateMachine machine)
            {
                int block = ((state == 2) ? 1 : 0) * 2 + 22;
                next = block;
            }

            /// <summary>
            /// State 2 marks the third resolve wait and reuses the same awaiter field.
            /// </summary>
            private static void AwaitResolveThird(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref string projectXml, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<ResolvedPackage>> awaiter, ref IReadOnlyList<ResolvedPackage> packages, ref Exception firstError, ref string downloadMessage, ref DownloadErrors.PackageDownloadException downloadError, ref Exception secondError, ref string missingMessage, ref ResolveErrors.MissingAssembliesException missingError, ref Exception thirdError, ref string restoreMessage, ref RestoreErrors.RestoreException restoreError, ref Exception otherError, ref Exception exception, ref RestoreStateMachine machine)
            {
                int suspended = (machine.State = 2);
                state = suspended;
                machine.resolveAwaiter = awaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exit = 44;
                target = 35;
            }

            /// <summary>
            /// Leaves with code 40.
            /// </summary>
            private static void Exit(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref string projectXml, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<ResolvedPackage>> awaiter, ref IReadOnlyList<ResolvedPackage> packages, ref Exception firstError, ref string downloadMessage, ref DownloadErrors.PackageDownloadException downloadError, ref Exception secondError, ref string missingMessage, ref ResolveErrors.MissingAssembliesException missingError, ref Exception thirdError, ref string restoreMessage, ref RestoreErrors.RestoreException restoreError, ref Exception otherError, ref Exception exception, ref RestoreStateMachine machine)
            {
                exit = 40;
            }

            /// <summary>
            /// A saved state of 0 gives step 7; any other value gives 5.
            /// </summary>
            private static void CheckFirstState(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref string projectXml, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<ResolvedPackage>> awaiter, ref IReadOnlyList<ResolvedPackage> packages, ref Exception firstError, ref string downloadMessage, ref DownloadErrors.PackageDownloadException downloadError, ref Exception secondError, ref string missingMessage, ref ResolveErrors.MissingAssembliesException missingError, ref Exception thirdError, ref string restoreMessage, ref RestoreErrors.RestoreException restoreError, ref Exception otherError, ref Exception exception, ref RestoreStateMachine machine)
            {
                int block = ((state == 0) ? 1 : 0) * 2 + 5;
                next = block;
            }

            /// <summary>
            /// Jumps to step 4.
            /// </summary>
            private static void Loop(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref string projectXml, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<ResolvedPackage>> awaiter, ref IReadOnlyList<ResolvedPackage> packages, ref Exception firstError, ref string downloadMessage, ref DownloadErrors.PackageDownloadException downloadError, ref Exception secondError, ref string missingMessage, ref ResolveErrors.MissingAssembliesException missingError, ref Exception thirdError, ref string restoreMessage, ref RestoreErrors.RestoreException restoreError, ref Exception otherError, ref Exception exception, ref RestoreStateMachine machine)
            {
                next = 4;
            }

            /// <summary>
            /// State 0 marks the first resolve wait; the awaiter is saved before the continuation
            /// is registered.
            /// </summary>
            private static void AwaitResolve(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref string projectXml, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<ResolvedPackage>> awaiter, ref IReadOnlyList<ResolvedPackage> packages, ref Exception firstError, ref string downloadMessage, ref DownloadErrors.PackageDownloadException downloadError, ref Exception secondError, ref string missingMessage, ref ResolveErrors.MissingAssembliesException missingError, ref Exception thirdError, ref string restoreMessage, ref RestoreErrors.RestoreException restoreError, ref Exception otherError, ref Exception exception, ref RestoreStateMachine machine)
            {
                int suspended = (machine.State = 0);
                state = suspended;
                machine.resolveAwaiter = awaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exit = 44;
                target = 35;
            }

            /// <summary>
            /// Records the caught exception, marks the machine finished and faults the Task. This
            /// machine has no other fields to release.
            /// </summary>
            private static void Fail(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref string projectXml, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<ResolvedPackage>> awaiter, ref IReadOnlyList<ResolvedPackage> packages, ref Exception firstError, ref string downloadMessage, ref DownloadErrors.PackageDownloadException downloadError, ref Exception secondError, ref string missingMessage, ref ResolveErrors.MissingAssembliesException missingError, ref Exception thirdError, ref string restoreMessage, ref RestoreErrors.RestoreException restoreError, ref Exception otherError, ref Exception exception, ref RestoreStateMachine machine)
            {
                exception = caught;
                machine.State = -2;
                machine.Builder.SetException(exception);
                exit = 44;
                target = 35;
            }

            /// <summary>
            /// Marks the restore as finished and completes its Task with no result value.
            /// </summary>
            private static void Complete(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref string projectXml, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<ResolvedPackage>> awaiter, ref IReadOnlyList<ResolvedPackage> packages, ref Exception firstError, ref string downloadMessage, ref DownloadErrors.PackageDownloadException downloadError, ref Exception secondError, ref string missingMessage, ref ResolveErrors.MissingAssembliesException missingError, ref Exception thirdError, ref string restoreMessage, ref RestoreErrors.RestoreException restoreError, ref Exception otherError, ref Exception exception, ref RestoreStateMachine machine)
            {
                machine.State = -2;
                machine.Builder.SetResult();
                exit = 40;
            }

            /// <summary>
            /// A saved state of 1 gives step 15; any other value gives 13.
            /// </summary>
            private static void CheckSecondState(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref string projectXml, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<ResolvedPackage>> awaiter, ref IReadOnlyList<ResolvedPackage> packages, ref Exception firstError, ref string downloadMessage, ref DownloadErrors.PackageDownloadException downloadError, ref Exception secondError, ref string missingMessage, ref ResolveErrors.MissingAssembliesException missingError, ref Exception thirdError, ref string restoreMessage, ref RestoreErrors.RestoreException restoreError, ref Exception otherError, ref Exception exception, ref RestoreStateMachine machine)
            {
                int block = ((state == 1) ? 1 : 0) * 2 + 13;
                next = block;
            }

            /// <summary>
            /// States 0, 1 and 2 give steps 36, 37 and 38; any other value gives 3+36 = 39. For
            /// example, state -1 gives -1-(-4)+36 = 39.
            /// </summary>
            private static void SelectResumeBlock(ref int next, ref int exit, ref int target, Exception caught, ref int state, ref object scratch, ref string projectXml, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<ResolvedPackage>> awaiter, ref IReadOnlyList<ResolvedPackage> packages, ref Exception firstError, ref string downloadMessage, ref DownloadErrors.PackageDownloadException downloadError, ref Exception secondError, ref string missingMessage, ref ResolveErrors.MissingAssembliesException missingError, ref Exception thirdError, ref string restoreMessage, ref RestoreErrors.RestoreException restoreError, ref Exception otherError, ref Exception exception, ref RestoreStateMachine machine)
            {
                int block = state;
                block = block - (block - 3) * (((uint)block > 2u) ? 1 : 0) + 36;
                next = block;
            }

            /// <summary>
            /// Runs InitializeRestoreTables once, before the struct's static members are first
            /// used.
            /// </summary>
            static RestoreStateMachine()
            {
                InitializeRestoreTables();
            }
        }
    }
}
