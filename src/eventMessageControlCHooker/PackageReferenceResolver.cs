/*
 * Reads a project document, finds its package references and target framework, and maps each
 * reference to files under a packages root laid out as lower-cased id/version folders. The work is
 * split into small static step methods that share their locals through ref parameters. Each step
 * reports where control goes only by writing next, leave and target. A two-way branch is written
 * as a 0-or-1 condition times a stride plus a base. Three async machines (resolve, download,
 * restore) keep their own state across awaits, with -1 for running, 0 to 2 for the await being
 * resumed, and -2 for finished; the download machine fetches a package from a NuGet v3 source and
 * extracts it into the folder the lookups probe.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using NuGet.Protocol.Core.Types;

#endregion

namespace GhostWriter.src.eventMessageControlCHooker
{
    internal static partial class PackageReferenceResolver
    {
        /// <summary>
        /// Static table of native-sized integers shared by the class. The step methods below never
        /// read it; they pass control only through the next, leave and target values they write.
        /// </summary>
        private static nint[] jumpTable;
        /// <summary>
        /// Loop head for the key/value enumerator. A true MoveNext gives 1 * -2 + 64 = 62 and an
        /// exhausted enumerator gives 0 * -2 + 64 = 64. All Pairs steps share one signature, so any
        /// of them can be called with the same set of ref locals, including the KeyValuePair struct
        /// that holds the current item.
        /// </summary>
        private static void PairsMoveNext(ref int next, ref int leave, ref int target, System.Exception caught, ref object boxed, ref string text, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairs, ref System.Collections.Generic.KeyValuePair<string, string> pair)
        {
            next = (pairs.MoveNext() ? 1 : 0) * -2 + 64;
        }
        /// <summary>
        /// Stores the resolved value under the current key, then advances the element enumerator
        /// with the same arithmetic as PropertiesMoveNext: 5 while elements remain, 18 when they
        /// are done. The dictionary compares keys case-insensitively, so a key seen later that
        /// differs only in case overwrites the earlier value instead of adding a second entry. For
        /// example, Foo=a then FOO=b leaves one entry, still spelled Foo, holding b.
        /// </summary>
        private static IReadOnlyDictionary<string, string> PropertiesStore(ref int next, ref int leave, ref int target, System.Exception caught, ref string directory, ref System.Collections.Generic.Dictionary<string, string> properties, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref object boxed, ref string key, ref System.Xml.Linq.XElement valueElement, ref string value, ref string resolved, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, string path, System.Xml.Linq.XDocument document, bool resolvePaths)
        {
            properties[key] = resolved; next = (elements.MoveNext() ? 1 : 0) * -13 + 18; return default;
        }
        /// <summary>
        /// Builds root/id/version under the folder from SubscribeTrackResurrection, lower-casing id
        /// and version with the invariant culture so the result does not depend on the current
        /// locale. For example, My.Package with 1.2.0-Beta gives
        /// &lt;root&gt;/my.package/1.2.0-beta. An existing folder gives 1 * 1 + 35 = 36 and a
        /// missing one gives 35. ToLowerInvariant throws if id or version is null.
        /// </summary>
        private static string PackageDirectoryCombine(ref int next, ref int leave, ref int target, ref string directory, string id, string version)
        {
            directory = Path.Combine(SubscribeTrackResurrection(), id.ToLowerInvariant(), version.ToLowerInvariant()); next = (Directory.Exists(directory) ? 1 : 0) * 1 + 35; return default;
        }
        /// <summary>
        /// Loop head for the property elements. A true MoveNext gives 1 * -13 + 18 = 5, which moves
        /// on to the current element, and exhaustion gives 18. The enumerator is a
        /// List&lt;T&gt;.Enumerator struct passed by ref, so each advance changes the one shared
        /// copy; copying it by value would make the next MoveNext start from a stale position.
        /// </summary>
        private static IReadOnlyDictionary<string, string> PropertiesMoveNext(ref int next, ref int leave, ref int target, System.Exception caught, ref string directory, ref System.Collections.Generic.Dictionary<string, string> properties, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref object boxed, ref string key, ref System.Xml.Linq.XElement valueElement, ref string value, ref string resolved, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, string path, System.Xml.Linq.XDocument document, bool resolvePaths)
        {
            next = (elements.MoveNext() ? 1 : 0) * -13 + 18; return default;
        }
        /// <summary>
        /// Starts the restore machine and returns its task. Builder.Start runs the first MoveNext
        /// synchronously on the calling thread until an await does not finish at once. The returned
        /// task completes only when a later step calls SetResult or SetException. No arguments are
        /// copied into the machine, so everything it uses comes from its own steps.
        /// </summary>
        private static System.Threading.Tasks.Task StartRestore(ref int next, ref int leave, ref int target, ref PackageReferenceResolver.RestoreStateMachine machine)
        {
            machine.Builder = System.Runtime.CompilerServices.AsyncTaskMethodBuilder.Create();
            machine.State = -1;
            // State must already be -1 here: the first MoveNext reads it to decide that no await
            // is being resumed, and a stale value would send it into a resume path with no pending
            // awaiter.
            machine.Builder.Start(ref machine);
            var task = machine.Builder.Task; leave = 0;
            return task;
        }
        /// <summary>
        /// Takes the text of the matched value element and trims it. The ?. keeps a null Value from
        /// throwing, although XElement.Value is normally an empty string rather than null. Empty or
        /// whitespace-only text gives 1 * 9 + 8 = 17, the same step that PropertiesSkip and a
        /// missing value element lead to, so such entries are dropped. Any other text gives 8.
        /// </summary>
        private static IReadOnlyDictionary<string, string> PropertiesReadValue(ref int next, ref int leave, ref int target, System.Exception caught, ref string directory, ref System.Collections.Generic.Dictionary<string, string> properties, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref object boxed, ref string key, ref System.Xml.Linq.XElement valueElement, ref string value, ref string resolved, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, string path, System.Xml.Linq.XDocument document, bool resolvePaths)
        {
            value = valueElement.Value?.Trim();
            next = (string.IsNullOrWhiteSpace(value) ? 1 : 0) * 9 + 8; return default;
        }
        /// <summary>
        /// Branches on whether a target framework was supplied. A null or empty framework gives 43
        /// and any other value gives 42, so the file search takes a separate path when no framework
        /// is known.
        /// </summary>
        private static IReadOnlyList<string> FilesCheckFramework(ref int next, ref int leave, ref int target, System.Exception caught, ref string packageDirectory, ref System.Collections.Generic.List<string> results, ref System.Collections.Generic.List<string> directories, ref object boxed, ref string text, ref string directory, ref System.Collections.Generic.List<string> secondary, ref System.Collections.Generic.IEnumerator<string> entries, ref string entry, string root, string id, string version, ref IReadOnlyList<string> secondaryResults, string framework)
        {
            next = (string.IsNullOrEmpty(framework) ? 1 : 0) * 1 + 42; return default;
        }
        /// <summary>
        /// Hands back the folder that PackageDirectoryCombine stored in directory, once that step
        /// has found it on disk.
        /// </summary>
        private static string PackageDirectoryReturn(ref int next, ref int leave, ref int target, ref string directory, string id, string version)
        {
            var result = directory; leave = 0;
            return result;
        }
        /// <summary>
        /// A non-null enumerator gives 0 * 1 + 54 = 54 and a null one gives 55. This keeps a loop
        /// that never created its enumerator away from the Dispose call in FilesDispose.
        /// </summary>
        private static IReadOnlyList<string> FilesCheckEnumerator(ref int next, ref int leave, ref int target, System.Exception caught, ref string packageDirectory, ref System.Collections.Generic.List<string> results, ref System.Collections.Generic.List<string> directories, ref object boxed, ref string text, ref string directory, ref System.Collections.Generic.List<string> secondary, ref System.Collections.Generic.IEnumerator<string> entries, ref string entry, string root, string id, string version, ref IReadOnlyList<string> secondaryResults, string framework)
        {
            next = (entries != null ? 0 : 1) * 1 + 54; return default;
        }
        /// <summary>
        /// Loads the default NuGet settings with no solution root, so only user-wide and
        /// machine-wide configuration apply, and asks them for the global packages folder. A null,
        /// empty or whitespace result gives 33, which leads away from PackagesFolderReturn; any
        /// usable path gives 32.
        /// </summary>
        private static string PackagesFolderLoad(ref int next, ref int leave, ref int target, ref object boxed, ref string fallback, ref string folder)
        {
            folder = NuGet.Configuration.SettingsUtility.GetGlobalPackagesFolder(NuGet.Configuration.Settings.LoadDefaultSettings(null));
            next = (string.IsNullOrWhiteSpace(folder) ? 1 : 0) * 1 + 32; return default;
        }
        /// <summary>
        /// Loop head over the directory entries. A true MoveNext gives 1 * -3 + 52 = 49 and
        /// exhaustion gives 52.
        /// </summary>
        private static IReadOnlyList<string> FilesMoveNext(ref int next, ref int leave, ref int target, System.Exception caught, ref string packageDirectory, ref System.Collections.Generic.List<string> results, ref System.Collections.Generic.List<string> directories, ref object boxed, ref string text, ref string directory, ref System.Collections.Generic.List<string> secondary, ref System.Collections.Generic.IEnumerator<string> entries, ref string entry, string root, string id, string version, ref IReadOnlyList<string> secondaryResults, string framework)
        {
            next = (entries.MoveNext() ? 1 : 0) * -3 + 52; return default;
        }
        /// <summary>
        /// Returns the case-insensitive dictionary typed as IReadOnlyDictionary, so a lookup with
        /// any casing of a stored key finds it. Unlike the other returning steps it sets leave to
        /// 21 rather than 0, so the return is routed through that leave code.
        /// </summary>
        private static IReadOnlyDictionary<string, string> PropertiesReturn(ref int next, ref int leave, ref int target, System.Exception caught, ref string directory, ref System.Collections.Generic.Dictionary<string, string> properties, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref object boxed, ref string key, ref System.Xml.Linq.XElement valueElement, ref string value, ref string resolved, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, string path, System.Xml.Linq.XDocument document, bool resolvePaths)
        {
            var result = properties; leave = 21; return result;
        }
        /// <summary>
        /// Searches only the direct children of the current element (Elements, not Descendants) for
        /// the first one that ValueElementFilter accepts. The filter delegate is built once and
        /// cached in Lambdas. A match gives 0 * 10 + 7 = 7 and no match gives 17, so an element
        /// without a matching child adds nothing to the dictionary.
        /// </summary>
        private static IReadOnlyDictionary<string, string> PropertiesFindValue(ref int next, ref int leave, ref int target, System.Exception caught, ref string directory, ref System.Collections.Generic.Dictionary<string, string> properties, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref object boxed, ref string key, ref System.Xml.Linq.XElement valueElement, ref string value, ref string resolved, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, string path, System.Xml.Linq.XDocument document, bool resolvePaths)
        {
            valueElement = element.Elements().FirstOrDefault(Lambdas.ValueElementFilter ??= new Func<XElement, bool>(Lambdas.Instance.ValueSizeProcessingConcurrentTasks));
            next = (valueElement != null ? 0 : 1) * 10 + 7; return default;
        }
        /// <summary>
        /// Ends the file search with leave 2 and no result of its own.
        /// </summary>
        private static IReadOnlyList<string> FilesEnd(ref int next, ref int leave, ref int target, System.Exception caught, ref string packageDirectory, ref System.Collections.Generic.List<string> results, ref System.Collections.Generic.List<string> directories, ref object boxed, ref string text, ref string directory, ref System.Collections.Generic.List<string> secondary, ref System.Collections.Generic.IEnumerator<string> entries, ref string entry, string root, string id, string version, ref IReadOnlyList<string> secondaryResults, string framework)
        {
            leave = 2; return default;
        }
        /// <summary>
        /// Starts a pass over the collected directories. It gives secondary a fresh list and
        /// enumerates directories with duplicates removed, keeping first-seen order. The duplicate
        /// check uses default string equality, which is ordinal and case-sensitive, so "a/B" and
        /// "a/b" are both visited.
        /// </summary>
        private static IReadOnlyList<string> FilesEnumerateDirectories(ref int next, ref int leave, ref int target, System.Exception caught, ref string packageDirectory, ref System.Collections.Generic.List<string> results, ref System.Collections.Generic.List<string> directories, ref object boxed, ref string text, ref string directory, ref System.Collections.Generic.List<string> secondary, ref System.Collections.Generic.IEnumerator<string> entries, ref string entry, string root, string id, string version, ref IReadOnlyList<string> secondaryResults, string framework)
        {
            secondary = new System.Collections.Generic.List<string>();
            entries = directories.Distinct().GetEnumerator();
            next = 48; return default;
        }
        /// <summary>
        /// Takes the first descendant anywhere in the document that FrameworkElementFilter accepts
        /// and trims its text. A missing element or empty text gives 1 * 1 + 23 = 24; a value gives
        /// 23.
        /// </summary>
        private static string FrameworkReadSingle(ref int next, ref int leave, ref int target, ref string framework, ref string frameworks, ref string first, System.Xml.Linq.XDocument document)
        {
            framework = document.Descendants().FirstOrDefault(Lambdas.FrameworkElementFilter ??= new Func<XElement, bool>(Lambdas.Instance.cNamedArgsSmuggledObjRef))?.Value?.Trim();
            next = (string.IsNullOrEmpty(framework) ? 1 : 0) * 1 + 23; return default;
        }
        /// <summary>
        /// Produces both outputs as arrays with duplicates removed in first-seen order.
        /// secondaryResults goes back through its ref parameter and results becomes the return
        /// value. Arrays are returned, so callers cannot add to the working lists afterwards.
        /// </summary>
        private static IReadOnlyList<string> FilesReturn(ref int next, ref int leave, ref int target, System.Exception caught, ref string packageDirectory, ref System.Collections.Generic.List<string> results, ref System.Collections.Generic.List<string> directories, ref object boxed, ref string text, ref string directory, ref System.Collections.Generic.List<string> secondary, ref System.Collections.Generic.IEnumerator<string> entries, ref string entry, string root, string id, string version, ref IReadOnlyList<string> secondaryResults, string framework)
        {
            secondaryResults = secondary.Distinct().ToArray();
            var result = results.Distinct().ToArray(); leave = 0; return result;
        }
        /// <summary>
        /// Reads the first descendant that FrameworksElementFilter accepts, without trimming. A
        /// missing element or whitespace-only text gives 1 * 2 + 25 = 27, the same step an empty
        /// first entry reaches in FrameworkTakeFirst; other text gives 25.
        /// </summary>
        private static string FrameworkReadList(ref int next, ref int leave, ref int target, ref string framework, ref string frameworks, ref string first, System.Xml.Linq.XDocument document)
        {
            frameworks = document.Descendants().FirstOrDefault(Lambdas.FrameworksElementFilter ??= new Func<XElement, bool>(Lambdas.Instance.ChildReplicagetIsErrorRedirected))?.Value;
            next = (string.IsNullOrWhiteSpace(frameworks) ? 1 : 0) * 2 + 25; return default;
        }
        /// <summary>
        /// Sends a skipped element to step 17, the common point where empty or missing values also
        /// arrive.
        /// </summary>
        private static IReadOnlyDictionary<string, string> PropertiesSkip(ref int next, ref int leave, ref int target, System.Exception caught, ref string directory, ref System.Collections.Generic.Dictionary<string, string> properties, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref object boxed, ref string key, ref System.Xml.Linq.XElement valueElement, ref string value, ref string resolved, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, string path, System.Xml.Linq.XDocument document, bool resolvePaths)
        {
            next = 17; return default;
        }
        /// <summary>
        /// Entry of the property reader. An empty path leaves directory null and gives 1 * 2 + 1 =
        /// 3. A non-empty path gives 1, with directory holding the whole path for now;
        /// PropertiesLoad later replaces it with the parent folder. For example, "" gives directory
        /// null and next 3, while "dir/a.xml" gives directory "dir/a.xml" and next 1.
        /// </summary>
        private static IReadOnlyDictionary<string, string> PropertiesStart(ref int next, ref int leave, ref int target, System.Exception caught, ref string directory, ref System.Collections.Generic.Dictionary<string, string> properties, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref object boxed, ref string key, ref System.Xml.Linq.XElement valueElement, ref string value, ref string resolved, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, string path, System.Xml.Linq.XDocument document, bool resolvePaths)
        {
            directory = string.IsNullOrEmpty(path) ? null : path;
            next = (string.IsNullOrEmpty(path) ? 1 : 0) * 2 + 1; return default;
        }
        /// <summary>
        /// Returns the packages folder read from NuGet settings once PackagesFolderLoad has found a
        /// non-blank value.
        /// </summary>
        private static string PackagesFolderReturn(ref int next, ref int leave, ref int target, ref object boxed, ref string fallback, ref string folder)
        {
            var result = folder; leave = 0; return result;
        }
        /// <summary>
        /// Returns empty collections for both outputs rather than null, so callers can iterate over
        /// them without null checks. The [] expression builds an empty IReadOnlyList&lt;string&gt;.
        /// </summary>
        private static IReadOnlyList<string> FilesReturnEmpty(ref int next, ref int leave, ref int target, System.Exception caught, ref string packageDirectory, ref System.Collections.Generic.List<string> results, ref System.Collections.Generic.List<string> directories, ref object boxed, ref string text, ref string directory, ref System.Collections.Generic.List<string> secondary, ref System.Collections.Generic.IEnumerator<string> entries, ref string entry, string root, string id, string version, ref IReadOnlyList<string> secondaryResults, string framework)
        {
            secondaryResults = [];
            var result = Array.Empty<string>(); leave = 0; return result;
        }
        /// <summary>
        /// Leaves the property loop with leave 26 and target 20.
        /// </summary>
        private static IReadOnlyDictionary<string, string> PropertiesLeave(ref int next, ref int leave, ref int target, System.Exception caught, ref string directory, ref System.Collections.Generic.Dictionary<string, string> properties, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref object boxed, ref string key, ref System.Xml.Linq.XElement valueElement, ref string value, ref string resolved, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, string path, System.Xml.Linq.XDocument document, bool resolvePaths)
        {
            leave = 26; target = 20; return default;
        }
        /// <summary>
        /// Returns the value in fallback in place of the configured folder; this step is reached
        /// when the settings give a blank folder.
        /// </summary>
        private static string PackagesFolderFallback(ref int next, ref int leave, ref int target, ref object boxed, ref string fallback, ref string folder)
        {
            var result = fallback; leave = 0; return result;
        }
        /// <summary>
        /// Disposes the key/value enumerator and leaves with code 3, the same code PairsEnd uses.
        /// </summary>
        private static void PairsDispose(ref int next, ref int leave, ref int target, System.Exception caught, ref object boxed, ref string text, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairs, ref System.Collections.Generic.KeyValuePair<string, string> pair)
        {
            pairs.Dispose(); leave = 3;
        }
        /// <summary>
        /// Unconditionally sends control to step 63.
        /// </summary>
        private static void PairsContinue(ref int next, ref int leave, ref int target, System.Exception caught, ref object boxed, ref string text, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairs, ref System.Collections.Generic.KeyValuePair<string, string> pair)
        {
            next = 63;
        }
        /// <summary>
        /// Checks whether the resolved value names an existing file. File.Exists returns false
        /// rather than throwing for directories, null, malformed paths or files it cannot read. An
        /// existing file gives 1 * 1 + 15 = 16 and anything else gives 15.
        /// </summary>
        private static IReadOnlyDictionary<string, string> PropertiesCheckFile(ref int next, ref int leave, ref int target, System.Exception caught, ref string directory, ref System.Collections.Generic.Dictionary<string, string> properties, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref object boxed, ref string key, ref System.Xml.Linq.XElement valueElement, ref string value, ref string resolved, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, string path, System.Xml.Linq.XDocument document, bool resolvePaths)
        {
            next = (File.Exists(resolved) ? 1 : 0) * 1 + 15; return default;
        }
        /// <summary>
        /// A known base directory gives 0 * 1 + 12 = 12 and a null one gives 13. Step 13 is also
        /// where PropertiesCheckRooted sends rooted values, so a relative value with no base
        /// directory joins the rooted-value path.
        /// </summary>
        private static IReadOnlyDictionary<string, string> PropertiesCheckDirectory(ref int next, ref int leave, ref int target, System.Exception caught, ref string directory, ref System.Collections.Generic.Dictionary<string, string> properties, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref object boxed, ref string key, ref System.Xml.Linq.XElement valueElement, ref string value, ref string resolved, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, string path, System.Xml.Linq.XDocument document, bool resolvePaths)
        {
            next = (directory != null ? 0 : 1) * 1 + 12; return default;
        }
        /// <summary>
        /// Leaves the key/value loop with leave 5 and target 68.
        /// </summary>
        private static void PairsLeave(ref int next, ref int leave, ref int target, System.Exception caught, ref object boxed, ref string text, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairs, ref System.Collections.Generic.KeyValuePair<string, string> pair)
        {
            leave = 5; target = 68;
        }
        /// <summary>
        /// Finishes the key/value pass with leave 0.
        /// </summary>
        private static void PairsReturn(ref int next, ref int leave, ref int target, System.Exception caught, ref object boxed, ref string text, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairs, ref System.Collections.Generic.KeyValuePair<string, string> pair)
        {
            leave = 0;
        }
        /// <summary>
        /// Copies the caller's inputs into the machine before Start. Start runs the first MoveNext
        /// at once, and Begin reads ProjectXml and Framework on that first run. State -1 tells that
        /// run it is starting fresh. The task is returned whether the machine has finished or is
        /// suspended.
        /// </summary>
        private static Task<IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound>> StartResolveReferences(ref int next, ref int leave, ref int target, ref PackageReferenceResolver.ResolveReferencesStateMachine machine, string projectXml, string framework, string source, CancellationToken cancellationToken)
        {
            machine.Builder = System.Runtime.CompilerServices.AsyncTaskMethodBuilder<IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound>>.Create();
            machine.ProjectXml = projectXml;
            machine.Framework = framework;
            machine.Source = source;
            machine.CancellationToken = cancellationToken;
            machine.State = -1;
            machine.Builder.Start(ref machine);
            var task = machine.Builder.Task; leave = 0;
            return task;
        }
        /// <summary>
        /// Unconditionally sends control to step 51, the same step FilesCheckEntry picks for
        /// entries that are not directories.
        /// </summary>
        private static IReadOnlyList<string> FilesNext(ref int next, ref int leave, ref int target, System.Exception caught, ref string packageDirectory, ref System.Collections.Generic.List<string> results, ref System.Collections.Generic.List<string> directories, ref object boxed, ref string text, ref string directory, ref System.Collections.Generic.List<string> secondary, ref System.Collections.Generic.IEnumerator<string> entries, ref string entry, string root, string id, string version, ref IReadOnlyList<string> secondaryResults, string framework)
        {
            next = 51; return default;
        }
        /// <summary>
        /// Ends the key/value pass with leave 3 and nothing to dispose.
        /// </summary>
        private static void PairsEnd(ref int next, ref int leave, ref int target, System.Exception caught, ref object boxed, ref string text, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairs, ref System.Collections.Generic.KeyValuePair<string, string> pair)
        {
            leave = 3;
        }
        /// <summary>
        /// Returns the trimmed single framework value found by FrameworkReadSingle.
        /// </summary>
        private static string FrameworkReturnSingle(ref int next, ref int leave, ref int target, ref string framework, ref string frameworks, ref string first, System.Xml.Linq.XDocument document)
        {
            var result = framework; leave = 0;
            return result;
        }
        /// <summary>
        /// Entry of the file search. It computes the package folder with the same lower-casing rule
        /// as PackageDirectoryCombine and PackageDirectoryExists, and allocates empty result and
        /// directory lists so later steps can add to them without null checks. An existing folder
        /// gives 41 and a missing one gives 40.
        /// </summary>
        private static IReadOnlyList<string> FilesStart(ref int next, ref int leave, ref int target, System.Exception caught, ref string packageDirectory, ref System.Collections.Generic.List<string> results, ref System.Collections.Generic.List<string> directories, ref object boxed, ref string text, ref string directory, ref System.Collections.Generic.List<string> secondary, ref System.Collections.Generic.IEnumerator<string> entries, ref string entry, string root, string id, string version, ref IReadOnlyList<string> secondaryResults, string framework)
        {
            packageDirectory = Path.Combine(root, id.ToLowerInvariant(), version.ToLowerInvariant());
            results = new System.Collections.Generic.List<string>();
            directories = new System.Collections.Generic.List<string>();
            next = (Directory.Exists(packageDirectory) ? 1 : 0) * 1 + 40; return default;
        }
        /// <summary>
        /// Leaves the file loop with leave 4 and target 56.
        /// </summary>
        private static IReadOnlyList<string> FilesLeave(ref int next, ref int leave, ref int target, System.Exception caught, ref string packageDirectory, ref System.Collections.Generic.List<string> results, ref System.Collections.Generic.List<string> directories, ref object boxed, ref string text, ref string directory, ref System.Collections.Generic.List<string> secondary, ref System.Collections.Generic.IEnumerator<string> entries, ref string entry, string root, string id, string version, ref IReadOnlyList<string> secondaryResults, string framework)
        {
            leave = 4; target = 56; return default;
        }
        /// <summary>
        /// A true resolvePaths gives 0 * 2 + 14 = 14. A false one gives 16, the step an existing
        /// resolved file also reaches in PropertiesCheckFile.
        /// </summary>
        private static IReadOnlyDictionary<string, string> PropertiesCheckResolve(ref int next, ref int leave, ref int target, System.Exception caught, ref string directory, ref System.Collections.Generic.Dictionary<string, string> properties, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref object boxed, ref string key, ref System.Xml.Linq.XElement valueElement, ref string value, ref string resolved, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, string path, System.Xml.Linq.XDocument document, bool resolvePaths)
        {
            next = (resolvePaths ? 0 : 1) * 2 + 14; return default;
        }
        /// <summary>
        /// Selects reference elements anywhere in the document, projects each to a pair, drops
        /// pairs rejected by ValidReferenceFilter, and removes duplicates. Tuple equality compares
        /// both strings ordinally and case-sensitively, so ("Pkg","1.0") and ("pkg","1.0") both
        /// stay while a repeated ("Pkg","1.0") collapses to its first occurrence. ToList runs the
        /// query once, so the returned list does not re-read the document.
        /// </summary>
        private static IReadOnlyList<(string, string)> ReadReferences(ref int next, ref int leave, ref int target, System.Xml.Linq.XDocument document)
        {
            var references = document.Descendants()
                .Where(Lambdas.ReferenceFilter ??= new Func<XElement, bool>(Lambdas.Instance.CancelFullGCNotificationPolicyLevel))
                .Select(Lambdas.ReferenceSelector ??= new Func<XElement, (string, string)>(Lambdas.Instance.CanWriteModuleResolveEventHandler))
                .Where(Lambdas.ValidReferenceFilter ??= new Func<(string, string), bool>(Lambdas.Instance.LongLengthCCMPWPASCAL))
                .Distinct().ToList(); leave = 0;
            return references;
        }
        /// <summary>
        /// Splits the list on ';' and passes each piece through TrimSelector, keeping the first.
        /// RemoveEmptyEntries drops only zero-length pieces: "a;;b" yields a then b, but "  ;b"
        /// keeps the two-space piece and hands it to the selector. An empty or null first value
        /// gives 1 * 1 + 26 = 27; a value gives 26.
        /// </summary>
        private static string FrameworkTakeFirst(ref int next, ref int leave, ref int target, ref string framework, ref string frameworks, ref string first, System.Xml.Linq.XDocument document)
        {
            first = frameworks.Split([';'], StringSplitOptions.RemoveEmptyEntries).Select(Lambdas.TrimSelector ??= new Func<string, string>(Lambdas.Instance.AsReadOnlySchedulerPair)).FirstOrDefault();
            next = (string.IsNullOrEmpty(first) ? 1 : 0) * 1 + 26; return default;
        }
        /// <summary>
        /// Tests for root/id/version with both parts lower-cased, the same layout that FilesStart,
        /// PackageDirectoryCombine and the extraction resolver use. If that rule changes in one
        /// place, the other places must change too or lookups will miss extracted packages.
        /// </summary>
        private static bool PackageDirectoryExists(ref int next, ref int leave, ref int target, string root, string id, string version)
        {
            var exists = Directory.Exists(Path.Combine(root, id.ToLowerInvariant(), version.ToLowerInvariant())); leave = 0;
            return exists;
        }
        /// <summary>
        /// Copies id, version, target folder, source and token into the machine, sets State to -1
        /// and starts it. The first MoveNext runs synchronously until the first await that does not
        /// finish at once. The returned task faults or completes only through the machine's Fail or
        /// Complete steps.
        /// </summary>
        private static System.Threading.Tasks.Task StartDownloadPackage(ref int next, ref int leave, ref int target, ref PackageReferenceResolver.DownloadPackageStateMachine machine, string id, string version, string packagesFolder, string source, CancellationToken cancellationToken)
        {
            machine.Builder = System.Runtime.CompilerServices.AsyncTaskMethodBuilder.Create();
            machine.PackageId = id;
            machine.Version = version;
            machine.PackagesFolder = packagesFolder;
            machine.Source = source;
            machine.CancellationToken = cancellationToken;
            machine.State = -1;
            machine.Builder.Start(ref machine);
            var task = machine.Builder.Task; leave = 0;
            return task;
        }
        /// <summary>
        /// Disposes the directory enumerator and leaves with code 2, the same code FilesEnd uses.
        /// </summary>
        private static IReadOnlyList<string> FilesDispose(ref int next, ref int leave, ref int target, System.Exception caught, ref string packageDirectory, ref System.Collections.Generic.List<string> results, ref System.Collections.Generic.List<string> directories, ref object boxed, ref string text, ref string directory, ref System.Collections.Generic.List<string> secondary, ref System.Collections.Generic.IEnumerator<string> entries, ref string entry, string root, string id, string version, ref IReadOnlyList<string> secondaryResults, string framework)
        {
            entries.Dispose(); leave = 2; return default;
        }
        /// <summary>
        /// Returns null when neither the single framework element nor the framework list yields a
        /// non-empty value.
        /// </summary>
        private static string FrameworkNone(ref int next, ref int leave, ref int target, ref string framework, ref string frameworks, ref string first, System.Xml.Linq.XDocument document)
        {
            leave = 0; return null;
        }
        /// <summary>
        /// A live enumerator gives 0 * 1 + 66 = 66 and a null one gives 67, so a null enumerator is
        /// kept away from PairsDispose.
        /// </summary>
        private static void PairsCheckEnumerator(ref int next, ref int leave, ref int target, System.Exception caught, ref object boxed, ref string text, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairs, ref System.Collections.Generic.KeyValuePair<string, string> pair)
        {
            next = (pairs != null ? 0 : 1) * 1 + 66;
        }
        /// <summary>
        /// Returns the first entry taken from the framework list.
        /// </summary>
        private static string FrameworkReturnFirst(ref int next, ref int leave, ref int target, ref string framework, ref string frameworks, ref string first, System.Xml.Linq.XDocument document)
        {
            var result = first; leave = 0;
            return result;
        }
        /// <summary>
        /// Goes to 10 only when relative values should be resolved but there is no base directory
        /// (directory null and resolvePaths true); every other combination gives 11.
        /// </summary>
        private static IReadOnlyDictionary<string, string> PropertiesCheckBase(ref int next, ref int leave, ref int target, System.Exception caught, ref string directory, ref System.Collections.Generic.Dictionary<string, string> properties, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref object boxed, ref string key, ref System.Xml.Linq.XElement valueElement, ref string value, ref string resolved, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, string path, System.Xml.Linq.XDocument document, bool resolvePaths)
        {
            next = (directory == null && resolvePaths ? 0 : 1) * 1 + 10; return default;
        }
        /// <summary>
        /// Returns null when the lower-cased package folder does not exist.
        /// </summary>
        private static string PackageDirectoryNone(ref int next, ref int leave, ref int target, ref string directory, string id, string version)
        {
            leave = 0; return null;
        }
        /// <summary>
        /// Reads the current entry and checks whether it is an existing directory. A directory
        /// gives 0 * 1 + 50 = 50. Anything else, such as a deleted path, gives 51, the step
        /// FilesNext also leads to.
        /// </summary>
        private static IReadOnlyList<string> FilesCheckEntry(ref int next, ref int leave, ref int target, System.Exception caught, ref string packageDirectory, ref System.Collections.Generic.List<string> results, ref System.Collections.Generic.List<string> directories, ref object boxed, ref string text, ref string directory, ref System.Collections.Generic.List<string> secondary, ref System.Collections.Generic.IEnumerator<string> entries, ref string entry, string root, string id, string version, ref IReadOnlyList<string> secondaryResults, string framework)
        {
            entry = entries.Current;
            next = (Directory.Exists(entry) ? 0 : 1) * 1 + 50; return default;
        }
        /// <summary>
        /// Adds the immediate subdirectories of directory to the list (GetDirectories without
        /// options goes one level deep) and restarts the pass over the deduplicated list with a
        /// fresh secondary list. For example, directories [p/lib] with directory p/lib having
        /// children a and b becomes [p/lib, p/lib/a, p/lib/b]. GetDirectories throws if directory
        /// is missing or unreadable.
        /// </summary>
        private static IReadOnlyList<string> FilesAddSubdirectories(ref int next, ref int leave, ref int target, System.Exception caught, ref string packageDirectory, ref System.Collections.Generic.List<string> results, ref System.Collections.Generic.List<string> directories, ref object boxed, ref string text, ref string directory, ref System.Collections.Generic.List<string> secondary, ref System.Collections.Generic.IEnumerator<string> entries, ref string entry, string root, string id, string version, ref IReadOnlyList<string> secondaryResults, string framework)
        {
            directories.AddRange(Directory.GetDirectories(directory));
            secondary = new System.Collections.Generic.List<string>();
            entries = directories.Distinct().GetEnumerator();
            next = 48; return default;
        }
        /// <summary>
        /// An existing file at path gives 0 * 1 + 2 = 2. A missing file gives 3, the same step as
        /// an empty path, so a path that does not exist is treated like no path.
        /// </summary>
        private static IReadOnlyDictionary<string, string> PropertiesCheckPath(ref int next, ref int leave, ref int target, System.Exception caught, ref string directory, ref System.Collections.Generic.Dictionary<string, string> properties, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref object boxed, ref string key, ref System.Xml.Linq.XElement valueElement, ref string value, ref string resolved, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, string path, System.Xml.Linq.XDocument document, bool resolvePaths)
        {
            next = (File.Exists(path) ? 0 : 1) * 1 + 2; return default;
        }
        /// <summary>
        /// Starts resolved as the raw value, so a value that is never joined to a base directory is
        /// stored unchanged. A rooted value gives 1 * 4 + 9 = 13 and a relative one gives 9. Rooted
        /// covers "/x" and "C:\x", and on Windows also "\x" and "C:x", which IsPathRooted reports
        /// as rooted even though they are not fully qualified.
        /// </summary>
        private static IReadOnlyDictionary<string, string> PropertiesCheckRooted(ref int next, ref int leave, ref int target, System.Exception caught, ref string directory, ref System.Collections.Generic.Dictionary<string, string> properties, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref object boxed, ref string key, ref System.Xml.Linq.XElement valueElement, ref string value, ref string resolved, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, string path, System.Xml.Linq.XDocument document, bool resolvePaths)
        {
            resolved = value;
            next = (Path.IsPathRooted(value) ? 1 : 0) * 4 + 9; return default;
        }
        /// <summary>
        /// Same set-up as PropertiesLoad but leaves directory as it is, for the path that has no
        /// file to take a base folder from. ToList takes a snapshot of the matching elements, so
        /// the enumerator is not invalidated if the document changes while values are read. The
        /// dictionary ignores key case. next 4 is the same loop entry PropertiesLoad uses.
        /// </summary>
        private static IReadOnlyDictionary<string, string> PropertiesCollect(ref int next, ref int leave, ref int target, System.Exception caught, ref string directory, ref System.Collections.Generic.Dictionary<string, string> properties, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref object boxed, ref string key, ref System.Xml.Linq.XElement valueElement, ref string value, ref string resolved, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, string path, System.Xml.Linq.XDocument document, bool resolvePaths)
        {
            properties = new System.Collections.Generic.Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            elements = document.Descendants().Where(Lambdas.PropertyFilter ??= new Func<XElement, bool>(Lambdas.Instance.SystemAlarmTypeAttributes)).ToList().GetEnumerator();
            next = 4; return default;
        }
        /// <summary>
        /// Disposes the element enumerator and leaves with code 23.
        /// </summary>
        private static IReadOnlyDictionary<string, string> PropertiesDispose(ref int next, ref int leave, ref int target, System.Exception caught, ref string directory, ref System.Collections.Generic.Dictionary<string, string> properties, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref object boxed, ref string key, ref System.Xml.Linq.XElement valueElement, ref string value, ref string resolved, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, string path, System.Xml.Linq.XDocument document, bool resolvePaths)
        {
            elements.Dispose(); leave = 23; return default;
        }
        /// <summary>
        /// Replaces directory with the folder that contains path, which becomes the base for
        /// relative values. GetDirectoryName returns "" for a bare file name such as "a.xml" and
        /// null for a root such as "C:\", so directory can end up empty or null even on this path.
        /// For example, "dir/a.xml" gives "dir". The properties dictionary and element snapshot are
        /// then built as in PropertiesCollect.
        /// </summary>
        private static IReadOnlyDictionary<string, string> PropertiesLoad(ref int next, ref int leave, ref int target, System.Exception caught, ref string directory, ref System.Collections.Generic.Dictionary<string, string> properties, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref object boxed, ref string key, ref System.Xml.Linq.XElement valueElement, ref string value, ref string resolved, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, string path, System.Xml.Linq.XDocument document, bool resolvePaths)
        {
            directory = Path.GetDirectoryName(path);
            properties = new System.Collections.Generic.Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            elements = document.Descendants().Where(Lambdas.PropertyFilter ??= new Func<XElement, bool>(Lambdas.Instance.SystemAlarmTypeAttributes)).ToList().GetEnumerator();
            next = 4; return default;
        }
        /// <summary>
        /// Runs once, before the first use of any static member of the class. If ELEMDESCSystemTime
        /// throws here, the runtime reports TypeInitializationException on every later use of the
        /// class.
        /// </summary>
        static PackageReferenceResolver()
        {
            ELEMDESCSystemTime();
        }
        [Serializable]
        private sealed partial class Lambdas
        {
            /// <summary>
            /// Shared receiver for the filter and selector delegates cached below; each one is
            /// bound to a method on this object. CreateInstance can replace it, and delegates
            /// already cached stay bound to the object they were created with.
            /// </summary>
            public static PackageReferenceResolver.Lambdas Instance = new PackageReferenceResolver.Lambdas();
            /// <summary>
            /// Each delegate field starts null and is filled by ??= at its first call site, then
            /// reused. If two threads reach an empty field together, each may build a delegate
            /// bound to the same method and the last write stays; the cached value is equivalent
            /// either way.
            /// </summary>
            public static Func<XElement, bool> PropertyFilter;
            public static Func<XElement, bool> ValueElementFilter;
            public static Func<XElement, bool> FrameworkElementFilter;
            public static Func<XElement, bool> FrameworksElementFilter;
            public static Func<string, string> TrimSelector;
            public static Func<XElement, bool> ReferenceFilter;
            public static Func<XElement, bool> AlternateFilter;
            public static Func<XElement, (string, string)> ReferenceSelector;
            public static Func<(string, string), bool> ValidReferenceFilter;
            /// <summary>
            /// Static table of native-sized integers for this class; the helper steps here pass
            /// control only through next, leave and target.
            /// </summary>
            private static nint[] jumpTable;
            /// <summary>
            /// Produces the default (null, null) pair and returns it with leave 0.
            /// </summary>
            private static (string, string) ReferenceEmpty(ref int next, ref int leave, ref int target, ref object boxed, ref string id, ref (string, string) reference, ref string name, ref string version, XElement element) { reference = default(ValueTuple<string, string>); var result = reference; leave = 0; return result; }
            /// <summary>
            /// Accepts the pair unconditionally, returning true with leave 0.
            /// </summary>
            private static bool FilterAccept(ref int next, ref int leave, ref int target, ref (string, string) current, (string, string) reference) { var accepted = true; leave = 0; return accepted; }
            /// <summary>
            /// Replaces the shared Instance with a new object and leaves with code 2. Delegates
            /// cached before this call keep their old receiver.
            /// </summary>
            private static void CreateInstance(ref int next, ref int leave, ref int target) { Instance = new PackageReferenceResolver.Lambdas(); leave = 2; }
            /// <summary>
            /// Trims surrounding white space. A null value throws NullReferenceException, so only
            /// non-null pieces may reach it.
            /// </summary>
            private static string TrimValue(ref int next, ref int leave, ref int target, string value) { var trimmed = value.Trim(); leave = 0; return trimmed; }
            /// <summary>
            /// Copies the pair into current and branches on the id: a non-null Item1 gives 1 * 1 +
            /// 15 = 16 and a null Item1 gives 15. For example, (null, "1.0") takes 15 no matter
            /// what the version is.
            /// </summary>
            private static bool ReferenceCheckId(ref int next, ref int leave, ref int target, ref (string, string) current, (string, string) reference) { current = reference; next = (current.Item1 != null ? 1 : 0) * 1 + 15; return default; }
            /// <summary>
            /// Builds the (id, version) pair from the strings gathered for the current element.
            /// </summary>
            private static (string, string) ReferenceCreate(ref int next, ref int leave, ref int target, ref object boxed, ref string id, ref (string, string) reference, ref string name, ref string version, XElement element) { var result = (id, version); leave = 0; return result; }
            /// <summary>
            /// Reports whether the pair has a version; ("A", null) gives false and ("A", "1.0")
            /// gives true. An empty string counts as present, because only null is tested.
            /// </summary>
            private static bool ReferenceHasVersion(ref int next, ref int leave, ref int target, ref (string, string) current, (string, string) reference) { var hasVersion = current.Item2 != null; leave = 0; return hasVersion; }
            /// <summary>
            /// Returns the default (null, null) pair, the same value ReferenceEmpty produces.
            /// </summary>
            private static (string, string) ReferenceDefault(ref int next, ref int leave, ref int target, ref object boxed, ref string id, ref (string, string) reference, ref string name, ref string version, XElement element) { reference = default(ValueTuple<string, string>); var result = reference; leave = 0; return result; }
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct ResolveReferencesStateMachine : System.Runtime.CompilerServices.IAsyncStateMachine
        {
            /// <summary>
            /// -1 while running, 0 while suspended on the download await, -2 once the task has been
            /// given its result or exception.
            /// </summary>
            public int State;
            /// <summary>
            /// Builds the task handed to the caller; it boxes this struct at the first real
            /// suspension, so fields written before AwaitUnsafeOnCompleted are the ones seen on
            /// resumption.
            /// </summary>
            public System.Runtime.CompilerServices.AsyncTaskMethodBuilder<IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound>> Builder;
            /// <summary>
            /// Input copied in by StartResolveReferences; Begin parses it with XDocument.Parse, so
            /// malformed XML throws XmlException there.
            /// </summary>
            public string ProjectXml;
            /// <summary>
            /// Requested framework. When non-null it is used as given, even if empty; only null
            /// falls back to the value derived from the document.
            /// </summary>
            public string Framework;
            /// <summary>
            /// Package source handed to the download call together with the id, version, folder and
            /// token.
            /// </summary>
            public string Source;
            public CancellationToken CancellationToken;
            /// <summary>
            /// Packages root set once in Begin and shared by the existence check, the download and
            /// the file lookup for every reference.
            /// </summary>
            private string packagesFolder;
            /// <summary>
            /// Framework used for every file lookup and included in the exception thrown for
            /// missing files.
            /// </summary>
            private string targetFramework;
            /// <summary>
            /// Gathers one entry per reference in enumeration order. Finish returns the same list
            /// object, and clearing the field afterwards does not affect the returned reference.
            /// </summary>
            private System.Collections.Generic.List<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> results;
            /// <summary>
            /// Kept in a field rather than a local because the loop spans awaits; after a
            /// suspension, MoveNext resumes with this same enumerator.
            /// </summary>
            private System.Collections.Generic.IEnumerator<(string, string)> referenceEnumerator;
            /// <summary>
            /// Id of the reference being processed, read again after resuming from the download and
            /// cleared after each entry is added.
            /// </summary>
            private string packageId;
            private string packageVersion;
            /// <summary>
            /// Holds the download awaiter while the machine is suspended; ResumeDownload moves it
            /// back into the local and resets the field.
            /// </summary>
            private System.Runtime.CompilerServices.TaskAwaiter pendingAwaiter;
            /// <summary>
            /// Static table of native-sized integers for this machine; its steps pass control only
            /// through next, leave and target.
            /// </summary>
            private static nint[] jumpTable;
            /// <summary>
            /// Records the current reference with its files, then clears id and version so stale
            /// values cannot leak into the next iteration. It advances the enumerator directly: 1 *
            /// -9 + 15 = 6 while references remain and 15 when done, the same values as
            /// MoveNextReference.
            /// </summary>
            private static void AddResult(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> files, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> result, ref System.Exception error, ref PackageReferenceResolver.ResolveReferencesStateMachine machine)
            {
                machine.results.Add(new GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound(machine.packageId, machine.packageVersion, files));
                machine.packageId = null;
                machine.packageVersion = null;
                next = (machine.referenceEnumerator.MoveNext() ? 1 : 0) * -9 + 15;
            }
            /// <summary>
            /// Marks the machine as suspended on await 0 and keeps the awaiter in a field before
            /// registering the continuation. This order matters: the continuation may run on
            /// another thread as soon as AwaitUnsafeOnCompleted is called, and it reads both State
            /// and the field.
            /// </summary>
            private static void AwaitDownload(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> files, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> result, ref System.Exception error, ref PackageReferenceResolver.ResolveReferencesStateMachine machine)
            {
                state = 0; machine.State = 0;
                machine.pendingAwaiter = awaiter; machine.Builder.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                leave = 29; target = 23;
            }
            /// <summary>
            /// Leaves with code 24, the same code Complete uses.
            /// </summary>
            private static void Leave(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> files, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> result, ref System.Exception error, ref PackageReferenceResolver.ResolveReferencesStateMachine machine)
            {
                leave = 24;
            }
            /// <summary>
            /// Unconditionally sends control to step 14.
            /// </summary>
            private static void Continue(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> files, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> result, ref System.Exception error, ref PackageReferenceResolver.ResolveReferencesStateMachine machine)
            {
                next = 14;
            }
            /// <summary>
            /// Copies the shared State into the local at the start of each MoveNext. Branches test
            /// the local, and every step that suspends or resumes writes both, so they stay equal.
            /// </summary>
            private static void ReadState(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> files, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> result, ref System.Exception error, ref PackageReferenceResolver.ResolveReferencesStateMachine machine)
            {
                state = machine.State; next = 1;
            }
            /// <summary>
            /// Forwards SetStateMachine to the builder, which records the boxed machine it must
            /// resume.
            /// </summary>
            private static void SetMachine(ref int next, ref int leave, ref int target, ref PackageReferenceResolver.ResolveReferencesStateMachine machine, System.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
            {
                machine.Builder.SetStateMachine(stateMachine); leave = 0;
            }
            /// <summary>
            /// Marks the machine finished and drops its folder, framework and list references
            /// before completing the task with result, so a finished machine keeps none of them.
            /// </summary>
            private static void Complete(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> files, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> result, ref System.Exception error, ref PackageReferenceResolver.ResolveReferencesStateMachine machine)
            {
                 machine.State = -2; machine.packagesFolder = null; machine.targetFramework = null; machine.results = null; machine.Builder.SetResult(result); leave = 24;
            }
            /// <summary>
            /// Takes the awaiter back from its field and resets the field so the finished task is
            /// no longer referenced, then marks the machine running again. GetResult rethrows any
            /// failure of the download. The files are then looked up with the stored id, version,
            /// folder and framework. For example, 3 files give 1 * 1 + 12 = 13 and 0 files give 12.
            /// </summary>
            private static void ResumeDownload(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> files, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> result, ref System.Exception error, ref PackageReferenceResolver.ResolveReferencesStateMachine machine)
            {
                awaiter = machine.pendingAwaiter; machine.pendingAwaiter = default(System.Runtime.CompilerServices.TaskAwaiter);
                state = -1; machine.State = -1;
                awaiter.GetResult();
                files = PackageReferenceResolver.setXmlNameSpacesetShadowCopyFiles(machine.packageId, machine.packageVersion, machine.packagesFolder, machine.targetFramework, out missing);
                var hasFiles = files.Count == 0 ? 0 : 1;
                next = hasFiles * 1 + 12; 
            }
            /// <summary>
            /// Starts the download for the current reference and takes its awaiter. IsCompleted
            /// gives 1 * 2 + 8 = 10 when the task has already finished and 8 when it is still
            /// pending. This is the check that lets a finished task go on without registering a
            /// continuation.
            /// </summary>
            private static void StartDownload(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> files, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> result, ref System.Exception error, ref PackageReferenceResolver.ResolveReferencesStateMachine machine)
            {
                awaiter = PackageReferenceResolver.SerObjectInfoCacheRet(machine.packageId, machine.packageVersion, machine.packagesFolder, machine.Source, machine.CancellationToken).GetAwaiter();
                next = (awaiter.IsCompleted ? 1 : 0) * 2 + 8; 
            }
            /// <summary>
            /// A state other than 0 gives 5. State 0, which means the download await is being
            /// resumed, gives 1 * 4 + 5 = 9.
            /// </summary>
            private static void CheckResuming(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> files, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> result, ref System.Exception error, ref PackageReferenceResolver.ResolveReferencesStateMachine machine)
            {
                next = (state != 0 ? 0 : 1) * 4 + 5; 
            }
            /// <summary>
            /// Reads the packages root first so every reference uses the same folder. It then
            /// parses the XML, chooses the framework, extracts the references and prepares an empty
            /// result list. The enumerator is created last, after all inputs exist. next 4 enters
            /// the loop.
            /// </summary>
            private static void Begin(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> files, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> result, ref System.Exception error, ref PackageReferenceResolver.ResolveReferencesStateMachine machine)
            {
                machine.packagesFolder = PackageReferenceResolver.SubscribeTrackResurrection();
                document = XDocument.Parse(machine.ProjectXml);
                // ?? keeps any non-null Framework, including an empty string; the document is
                // consulted only when the caller passed null.
                machine.targetFramework = machine.Framework ?? PackageReferenceResolver.MovePreviousResolveEventHandler(document);
                references = PackageReferenceResolver.InitialAccessControlType(document);
                machine.results = new System.Collections.Generic.List<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound>();
                machine.referenceEnumerator = references.GetEnumerator();
                next = 4; 
            }
            /// <summary>
            /// Loop head: a further reference gives 1 * -9 + 15 = 6 and the end of the list gives
            /// 15.
            /// </summary>
            private static void MoveNextReference(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> files, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> result, ref System.Exception error, ref PackageReferenceResolver.ResolveReferencesStateMachine machine)
            {
                next = (machine.referenceEnumerator.MoveNext() ? 1 : 0) * -9 + 15; 
            }
            /// <summary>
            /// Used when the download awaiter had already finished, so no suspension happened and
            /// State needs no reset. GetResult still rethrows a download failure. The file branch
            /// is the same as in ResumeDownload: 0 files give 12 and any other count gives 13.
            /// </summary>
            private static void CollectAfterDownload(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> files, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> result, ref System.Exception error, ref PackageReferenceResolver.ResolveReferencesStateMachine machine)
            {
                awaiter.GetResult();
                files = PackageReferenceResolver.setXmlNameSpacesetShadowCopyFiles(machine.packageId, machine.packageVersion, machine.packagesFolder, machine.targetFramework, out missing);
                var hasFiles = files.Count == 0 ? 0 : 1;
                next = hasFiles * 1 + 12;  
            }
            /// <summary>
            /// Unconditionally sends control back to step 4, the loop head.
            /// </summary>
            private static void Loop(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> files, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> result, ref System.Exception error, ref PackageReferenceResolver.ResolveReferencesStateMachine machine)
            {
                next = 4; 
            }
            /// <summary>
            /// Loads the current pair into id and version fields that survive a suspension. It then
            /// asks removeUnobservedTaskExceptionIntegerIds about that id, version and root: true
            /// gives 1 * 4 + 7 = 11 and false gives 7.
            /// </summary>
            private static void ReadReference(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> files, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> result, ref System.Exception error, ref PackageReferenceResolver.ResolveReferencesStateMachine machine)
            {
                reference = machine.referenceEnumerator.Current;
                machine.packageId = reference.Item1; machine.packageVersion = reference.Item2;
                next = (PackageReferenceResolver.removeUnobservedTaskExceptionIntegerIds(machine.packageId, machine.packageVersion, machine.packagesFolder) ? 1 : 0) * 4 + 7; 
            }
            /// <summary>
            /// Releases the reference enumerator and leaves with code 27.
            /// </summary>
            private static void DisposeReferences(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> files, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> result, ref System.Exception error, ref PackageReferenceResolver.ResolveReferencesStateMachine machine)
            {
                machine.referenceEnumerator.Dispose(); leave = 27;
            }
            /// <summary>
            /// A state other than 0 gives 2 and state 0 gives 1 * 1 + 2 = 3, so a resumption takes
            /// a different entry path from a first run.
            /// </summary>
            private static void CheckInitial(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> files, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> result, ref System.Exception error, ref PackageReferenceResolver.ResolveReferencesStateMachine machine)
            {
                next = (state != 0 ? 0 : 1) * 1 + 2; 
            }
            /// <summary>
            /// A live enumerator gives 0 * 1 + 18 = 18 and a null one gives 19, so disposal is
            /// never attempted on null.
            /// </summary>
            private static void CheckReferences(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> files, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> result, ref System.Exception error, ref PackageReferenceResolver.ResolveReferencesStateMachine machine)
            {
                next = (machine.referenceEnumerator != null ? 0 : 1) * 1 + 18; 
            }
            /// <summary>
            /// Keeps the caught exception, marks the machine finished, drops its references and
            /// faults the task, so awaiting callers see the exception rather than a result.
            /// </summary>
            private static void Fail(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> files, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> result, ref System.Exception error, ref PackageReferenceResolver.ResolveReferencesStateMachine machine)
            {
                error = caught; machine.State = -2; machine.packagesFolder = null; machine.targetFramework = null; machine.results = null; machine.Builder.SetException(error);
                leave = 29; target = 23;
            }
            /// <summary>
            /// Throws with the current id, version and framework and the missing list from the
            /// latest file lookup, so the error names exactly what could not be found.
            /// </summary>
            private static void ThrowMissing(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> files, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> result, ref System.Exception error, ref PackageReferenceResolver.ResolveReferencesStateMachine machine)
            {
                // missing is the out value from the most recent setXmlNameSpacesetShadowCopyFiles
                // call for this reference.
                throw new AddConnectAccesssetActivationArguments(machine.packageId, machine.packageVersion, machine.targetFramework, missing);
            }
            /// <summary>
            /// Detaches the enumerator and moves the collected list into result, then leaves with
            /// 29 and target 22. The list object stays reachable through result after Complete
            /// clears the field.
            /// </summary>
            private static void Finish(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> files, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> result, ref System.Exception error, ref PackageReferenceResolver.ResolveReferencesStateMachine machine)
            {
                machine.referenceEnumerator = null;
                result = machine.results; leave = 29; target = 22;
            }
            /// <summary>
            /// Looks up files for a reference without any download, using the same arguments and
            /// the same branch as the post-download steps: 0 files give 12 and any other count
            /// gives 13.
            /// </summary>
            private static void CollectInstalled(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> files, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> result, ref System.Exception error, ref PackageReferenceResolver.ResolveReferencesStateMachine machine)
            {
                files = PackageReferenceResolver.setXmlNameSpacesetShadowCopyFiles(machine.packageId, machine.packageVersion, machine.packagesFolder, machine.targetFramework, out missing);
                var hasFiles = files.Count == 0 ? 0 : 1;
                next = hasFiles * 1 + 12; 
            }
            /// <summary>
            /// A negative state means the machine is not parked on an await, which gives 0 * 2 + 17
            /// = 17. A non-negative state means it is suspended and gives 19, which skips disposal.
            /// The enumerator is still needed when the machine resumes.
            /// </summary>
            private static void CheckDisposeNeeded(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> files, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> result, ref System.Exception error, ref PackageReferenceResolver.ResolveReferencesStateMachine machine)
            {
                next = (state < 0 ? 0 : 1) * 2 + 17; 
            }
            /// <summary>
            /// Leaves the protected region with code 27.
            /// </summary>
            private static void EndFinally(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> files, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> result, ref System.Exception error, ref PackageReferenceResolver.ResolveReferencesStateMachine machine)
            {
                leave = 27; 
            }
            /// <summary>
            /// Leaves the protected region with code 29 and target 20.
            /// </summary>
            private static void LeaveTry(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<(string, string)> references, ref (string, string) reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<string> missing, ref System.Collections.Generic.IReadOnlyList<string> files, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> result, ref System.Exception error, ref PackageReferenceResolver.ResolveReferencesStateMachine machine)
            {
                leave = 29; target = 20; 
            }
            /// <summary>
            /// Runs once before the machine type is first used; an exception from
            /// GetUninitializedObjectCMSASSEMBLYDEPLOYMENTFLAGTRUSTURLPARAMETERS makes every later
            /// use throw TypeInitializationException.
            /// </summary>
            static ResolveReferencesStateMachine()
            {
                GetUninitializedObjectCMSASSEMBLYDEPLOYMENTFLAGTRUSTURLPARAMETERS();
            }
        }
        [StructLayout(LayoutKind.Auto)]
        private partial struct DownloadPackageStateMachine : System.Runtime.CompilerServices.IAsyncStateMachine
        {
            /// <summary>
            /// -1 while running; 0, 1 and 2 while suspended on the resource, download and extract
            /// awaits; -2 once finished.
            /// </summary>
            public int State;
            /// <summary>
            /// Builds the non-generic task returned by StartDownloadPackage; completion carries no
            /// value.
            /// </summary>
            public System.Runtime.CompilerServices.AsyncTaskMethodBuilder Builder;
            /// <summary>
            /// Feed location, a URL or a folder path, wrapped in a PackageSource when the
            /// repository is built.
            /// </summary>
            public string Source;
            /// <summary>
            /// Version exactly as written. It is parsed into a NuGetVersion for the download, but
            /// used unparsed for the extraction folder name.
            /// </summary>
            public string Version;
            public string PackageId;
            public CancellationToken CancellationToken;
            /// <summary>
            /// Root where the package is extracted, also passed to the download call as its global
            /// packages folder argument.
            /// </summary>
            public string PackagesFolder;
            /// <summary>
            /// Set to NullLogger, so NuGet messages from these calls are discarded.
            /// </summary>
            private NuGet.Common.ILogger logger;
            /// <summary>
            /// Cache context shared by the download request; Complete and Fail set it to null.
            /// </summary>
            private NuGet.Protocol.Core.Types.SourceCacheContext cache;
            /// <summary>
            /// Package id and parsed version used for the download request; ClearResult sets it to
            /// null.
            /// </summary>
            private NuGet.Packaging.Core.PackageIdentity identity;
            /// <summary>
            /// Holds the download outcome and its package stream until extraction is done;
            /// DisposeResult disposes it.
            /// </summary>
            private NuGet.Protocol.Core.Types.DownloadResourceResult downloadResult;
            /// <summary>
            /// One field per await kind because the awaiter types differ; only the field that
            /// matches the current State holds a live awaiter.
            /// </summary>
            private System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter;
            private System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> downloadAwaiter;
            private System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter;
            /// <summary>
            /// Static table of native-sized integers for this machine; its steps pass control only
            /// through next, leave and target.
            /// </summary>
            private static nint[] jumpTable;
            /// <summary>
            /// Observes the extraction result, rethrowing any failure, and discards the list of
            /// extracted files. It then leaves with 42 and target 28.
            /// </summary>
            private static void ExtractResult(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> downloadAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler statusMessage, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception failure, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler failureMessage, ref System.Exception error, ref PackageReferenceResolver.DownloadPackageStateMachine machine)
            {
                extractAwaiter.GetResult(); leave = 42; target = 28;
            }
            /// <summary>
            /// Leaves with code 39, the same code Complete uses.
            /// </summary>
            private static void End(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> downloadAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler statusMessage, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception failure, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler failureMessage, ref System.Exception error, ref PackageReferenceResolver.DownloadPackageStateMachine machine)
            {
                leave = 39;
            }
            /// <summary>
            /// A negative state gives 25 and a non-negative one, meaning a suspended await is being
            /// resumed, gives 1 * 2 + 25 = 27.
            /// </summary>
            private static void CheckResuming(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> downloadAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler statusMessage, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception failure, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler failureMessage, ref System.Exception error, ref PackageReferenceResolver.DownloadPackageStateMachine machine)
            {
                next = (state < 0 ? 0 : 1) * 2 + 25; 
            }
            /// <summary>
            /// Resuming the extract await (state 2) gives 1 * 4 + 18 = 22; any other state gives
            /// 18.
            /// </summary>
            private static void CheckExtractResume(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> downloadAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler statusMessage, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception failure, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler failureMessage, ref System.Exception error, ref PackageReferenceResolver.DownloadPackageStateMachine machine)
            {
                next = (state == 2 ? 1 : 0) * 4 + 18; 
            }
            /// <summary>
            /// Path resolver whose install path matches the folder layout the existence checks use.
            /// Only GetInstallPath is overridden; other path queries on the base class keep the
            /// base layout.
            /// </summary>
            private sealed class LowerCaseVersionFolderResolver : global::NuGet.Packaging.PackagePathResolver
            {
                private readonly string _root;
                private readonly string _version;
                /// <summary>
                /// Passes the root and true (side-by-side paths) to the base, and keeps root and
                /// the raw version string for GetInstallPath.
                /// </summary>
                public LowerCaseVersionFolderResolver(string root, string version) : base(root, true) { _root = root; _version = version; }
                /// <summary>
                /// The id comes from the identity, but the version comes from the constructor
                /// argument, not packageIdentity.Version. For example, requesting 1.0 extracts to
                /// &lt;root&gt;/my.package/1.0 even though the parsed version prints as 1.0.0, so a
                /// later existence check on "1.0" finds it.
                /// </summary>
                public override string GetInstallPath(global::NuGet.Packaging.Core.PackageIdentity packageIdentity) => global::System.IO.Path.Combine(_root, packageIdentity.Id.ToLowerInvariant(), _version.ToLowerInvariant());
            }
            /// <summary>
            /// Extracts the downloaded stream into the lower-cased folder. XmlDocFileSaveMode.Skip
            /// leaves out XML documentation files. PackageSaveMode.Defaultv3 selects NuGet's
            /// default v3 set of saved files. The signing policy is read from the default settings.
            /// A finished extraction gives 1 * 2 + 21 = 23 and a pending one gives 21.
            /// </summary>
            private static void Extract(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> downloadAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler statusMessage, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception failure, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler failureMessage, ref System.Exception error, ref PackageReferenceResolver.DownloadPackageStateMachine machine)
            {
                // Settings are loaded again here, with no solution root, only to build the client
                // signing policy for extraction.
                settings = NuGet.Configuration.Settings.LoadDefaultSettings(null);
                // The resolver writes the lower-cased id/version folder (the version as written)
                // that the lookups probe.
                pathResolver = new LowerCaseVersionFolderResolver(machine.PackagesFolder, machine.Version);
                extractionContext = new NuGet.Packaging.PackageExtractionContext(NuGet.Packaging.PackageSaveMode.Defaultv3, NuGet.Packaging.XmlDocFileSaveMode.Skip, NuGet.Packaging.Signing.ClientPolicyContext.GetClientPolicy(settings, machine.logger), machine.logger);
                // Copies the download source, stream, resolver, context and token into locals and
                // sets parentId to Guid.Empty, so the call below receives plain values.
                string packageSource = machine.downloadResult.PackageSource; System.IO.Stream packageStream = machine.downloadResult.PackageStream; NuGet.Packaging.PackagePathResolver resolver = pathResolver; NuGet.Packaging.PackageExtractionContext context = extractionContext; CancellationToken token = machine.CancellationToken; parentId = default(System.Guid);
                extractAwaiter = NuGet.Packaging.PackageExtractor.ExtractPackageAsync(packageSource, packageStream, resolver, context, token, parentId).GetAwaiter();
                next = (extractAwaiter.IsCompleted ? 1 : 0) * 2 + 21; 
            }
            /// <summary>
            /// Creates the logger and cache before any step that uses them, so Complete and Fail
            /// always have them to clear. next 6 goes on to the source check.
            /// </summary>
            private static void Begin(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> downloadAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler statusMessage, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception failure, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler failureMessage, ref System.Exception error, ref PackageReferenceResolver.DownloadPackageStateMachine machine)
            {
                machine.logger = NuGet.Common.NullLogger.Instance;
                machine.cache = new NuGet.Protocol.Core.Types.SourceCacheContext();
                next = 6; 
            }
            /// <summary>
            /// Takes the download result from an awaiter that had already finished and stores it on
            /// the machine so later steps and the disposal step can reach it; next 17.
            /// </summary>
            private static void ReadDownloadResult(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> downloadAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler statusMessage, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception failure, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler failureMessage, ref System.Exception error, ref PackageReferenceResolver.DownloadPackageStateMachine machine)
            {
                result = downloadAwaiter.GetResult(); machine.downloadResult = result; next = 17; 
            }
            /// <summary>
            /// Leaves the protected region with code 40, the same code DisposeResult uses after
            /// disposing.
            /// </summary>
            private static void EndFinally(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> downloadAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler statusMessage, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception failure, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler failureMessage, ref System.Exception error, ref PackageReferenceResolver.DownloadPackageStateMachine machine)
            {
                leave = 40;
            }
            /// <summary>
            /// Unconditionally sends control to step 17, where the stored download result is
            /// examined.
            /// </summary>
            private static void ContinueDownload(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> downloadAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler statusMessage, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception failure, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler failureMessage, ref System.Exception error, ref PackageReferenceResolver.DownloadPackageStateMachine machine)
            {
                next = 17; 
            }
            /// <summary>
            /// Takes back the download awaiter, resets its field and marks the machine running.
            /// GetResult rethrows any download failure before the result is stored; next 17.
            /// </summary>
            private static void ResumeDownload(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> downloadAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler statusMessage, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception failure, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler failureMessage, ref System.Exception error, ref PackageReferenceResolver.DownloadPackageStateMachine machine)
            {
                downloadAwaiter = machine.downloadAwaiter; machine.downloadAwaiter = default(System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult>);
                state = -1; machine.State = -1;
                result = downloadAwaiter.GetResult(); machine.downloadResult = result; next = 17; 
            }
            /// <summary>
            /// Disposes the download result, which releases its package stream, whether or not
            /// extraction succeeded on this path. It leaves with code 40.
            /// </summary>
            private static void DisposeResult(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> downloadAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler statusMessage, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception failure, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler failureMessage, ref System.Exception error, ref PackageReferenceResolver.DownloadPackageStateMachine machine)
            {
                machine.downloadResult.Dispose(); leave = 40;
            }
            /// <summary>
            /// A null Source gives 0 * 1 + 3 = 3 and a non-null Source gives 4. Only a non-null
            /// Source can be wrapped in a PackageSource.
            /// </summary>
            private static void CheckSource(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> downloadAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler statusMessage, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception failure, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler failureMessage, ref System.Exception error, ref PackageReferenceResolver.DownloadPackageStateMachine machine)
            {
                next = (machine.Source == null ? 0 : 1) * 1 + 3; 
            }
            /// <summary>
            /// Keeps the caught exception, marks the machine finished, drops the logger and cache
            /// and faults the task.
            /// </summary>
            private static void Fail(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> downloadAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler statusMessage, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception failure, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler failureMessage, ref System.Exception error, ref PackageReferenceResolver.DownloadPackageStateMachine machine)
            {
                error = caught;
                machine.State = -2;
                machine.logger = null; machine.cache = null; machine.Builder.SetException(error);
                leave = 42; target = 33;
            }
            /// <summary>
            /// Marks suspension on the download await (1) and stores the awaiter before
            /// registering. A continuation that runs at once on another thread then finds both
            /// already set.
            /// </summary>
            private static void AwaitDownload(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> downloadAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler statusMessage, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception failure, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler failureMessage, ref System.Exception error, ref PackageReferenceResolver.DownloadPackageStateMachine machine)
            {
                state = 1; machine.State = 1;
                machine.downloadAwaiter = downloadAwaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref downloadAwaiter, ref machine);
                leave = 42; target = 33;
            }
            /// <summary>
            /// Leaves the protected region with code 42 and target 32.
            /// </summary>
            private static void LeaveTry(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> downloadAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler statusMessage, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception failure, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler failureMessage, ref System.Exception error, ref PackageReferenceResolver.DownloadPackageStateMachine machine)
            {
                leave = 42; target = 32;
            }
            /// <summary>
            /// Takes back the extract awaiter, resets its field and marks the machine running.
            /// GetResult rethrows any extraction error, then it leaves with 42 and target 28, the
            /// same exit as ExtractResult.
            /// </summary>
            private static void ResumeExtract(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> downloadAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler statusMessage, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception failure, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler failureMessage, ref System.Exception error, ref PackageReferenceResolver.DownloadPackageStateMachine machine)
            {
                extractAwaiter = machine.extractAwaiter; machine.extractAwaiter = default(System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>>);
                state = -1; machine.State = -1;
                extractAwaiter.GetResult(); leave = 42; target = 28; 
            }
            /// <summary>
            /// Gets the download resource from an awaiter that had already finished and asks it for
            /// the package. A new download context wraps the shared cache. A finished request gives
            /// 1 * 2 + 13 = 15 and a pending one gives 13.
            /// </summary>
            private static void RequestDownload(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> downloadAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler statusMessage, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception failure, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler failureMessage, ref System.Exception error, ref PackageReferenceResolver.DownloadPackageStateMachine machine)
            {
                var downloadResource = resourceAwaiter.GetResult(); downloadContext = new NuGet.Protocol.Core.Types.PackageDownloadContext(machine.cache);
                downloadAwaiter = downloadResource.GetDownloadResourceResultAsync(machine.identity, downloadContext, machine.PackagesFolder, machine.logger, machine.CancellationToken).GetAwaiter();
                next = (downloadAwaiter.IsCompleted ? 1 : 0) * 2 + 13; 
            }
            /// <summary>
            /// The resumed counterpart of RequestDownload. It takes back the resource awaiter,
            /// resets its field and marks the machine running before requesting the download with
            /// the same arguments and branch.
            /// </summary>
            private static void ResumeResource(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> downloadAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler statusMessage, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception failure, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler failureMessage, ref System.Exception error, ref PackageReferenceResolver.DownloadPackageStateMachine machine)
            {
                resourceAwaiter = machine.resourceAwaiter; machine.resourceAwaiter = default(System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource>);
                state = -1; machine.State = -1;
                var downloadResource = resourceAwaiter.GetResult();
                downloadContext = new NuGet.Protocol.Core.Types.PackageDownloadContext(machine.cache);
                downloadAwaiter = downloadResource.GetDownloadResourceResultAsync(machine.identity, downloadContext, machine.PackagesFolder, machine.logger, machine.CancellationToken).GetAwaiter();
                next = (downloadAwaiter.IsCompleted ? 1 : 0) * 2 + 13;
            }
            /// <summary>
            /// Marks suspension on the extract await (2) and stores the awaiter before registering
            /// the continuation.
            /// </summary>
            private static void AwaitExtract(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> downloadAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler statusMessage, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception failure, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler failureMessage, ref System.Exception error, ref PackageReferenceResolver.DownloadPackageStateMachine machine)
            {
                state = 2; machine.State = 2;
                machine.extractAwaiter = extractAwaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref extractAwaiter, ref machine);
                leave = 42; target = 33; 
            }
            /// <summary>
            /// Builds a repository over Source with the standard v3 resource providers. The
            /// identity is made from PackageId and the version that ParseVersion produced. It then
            /// asks the repository for its download resource. A finished request gives 1 * 2 + 10 =
            /// 12 and a pending one gives 10.
            /// </summary>
            private static void RequestResource(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> downloadAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler statusMessage, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception failure, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler failureMessage, ref System.Exception error, ref PackageReferenceResolver.DownloadPackageStateMachine machine)
            {
                providers = NuGet.Protocol.Core.Types.Repository.Provider.GetCoreV3();
                var repository = new NuGet.Protocol.Core.Types.SourceRepository(new NuGet.Configuration.PackageSource(machine.Source), providers);
                machine.identity = new NuGet.Packaging.Core.PackageIdentity(machine.PackageId, version);
                resourceAwaiter = repository.GetResourceAsync<NuGet.Protocol.Core.Types.DownloadResource>(machine.CancellationToken).GetAwaiter();
                next = (resourceAwaiter.IsCompleted ? 1 : 0) * 2 + 10; 
            }
            /// <summary>
            /// Marks suspension on the resource await (0) and stores the awaiter before registering
            /// the continuation.
            /// </summary>
            private static void AwaitResource(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> downloadAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler statusMessage, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception failure, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler failureMessage, ref System.Exception error, ref PackageReferenceResolver.DownloadPackageStateMachine machine)
            {
                state = 0; machine.State = 0;
                machine.resourceAwaiter = resourceAwaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref resourceAwaiter, ref machine);
                leave = 42; target = 33; 
            }
            /// <summary>
            /// Marks the machine finished, drops the logger and cache and completes the task
            /// successfully.
            /// </summary>
            private static void Complete(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> downloadAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler statusMessage, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception failure, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler failureMessage, ref System.Exception error, ref PackageReferenceResolver.DownloadPackageStateMachine machine)
            {
                machine.State = -2;
                machine.logger = null; machine.cache = null; machine.Builder.SetResult();
                leave = 39; 
            }
            /// <summary>
            /// Maps the state to a step: states 0, 1 and 2 keep their value and anything else
            /// becomes 3, because a value above 2 as uint has (index - 3) subtracted from it. State
            /// 0 gives 34, 1 gives 35, 2 gives 36, and -1 gives -1 - (-1 - 3) = 3, so 37.
            /// </summary>
            private static void Dispatch(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> downloadAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler statusMessage, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception failure, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler failureMessage, ref System.Exception error, ref PackageReferenceResolver.DownloadPackageStateMachine machine)
            {
                var index = state; index = index - (((uint)index > 2u ? 1 : 0) * (index - 3)); next = index + 34; 
            }
            /// <summary>
            /// Forwards SetStateMachine to the builder, which records the boxed machine it must
            /// resume.
            /// </summary>
            private static void SetMachine(ref int next, ref int leave, ref int target, ref PackageReferenceResolver.DownloadPackageStateMachine machine, System.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
            {
                machine.Builder.SetStateMachine(stateMachine); leave = 0;
            }
            /// <summary>
            /// Copies the shared State into the local at the start of each MoveNext; next 1 goes on
            /// to the first check.
            /// </summary>
            private static void ReadState(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> downloadAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler statusMessage, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception failure, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler failureMessage, ref System.Exception error, ref PackageReferenceResolver.DownloadPackageStateMachine machine)
            {
                state = machine.State; next = 1;  
            }
            /// <summary>
            /// Parses the raw version string. Success gives 1 * 1 + 8 = 9 and failure gives 8; for
            /// example, "1.2.3-beta" parses and "latest" does not. The parsed value is left in
            /// version for RequestResource.
            /// </summary>
            private static void ParseVersion(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> downloadAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler statusMessage, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception failure, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler failureMessage, ref System.Exception error, ref PackageReferenceResolver.DownloadPackageStateMachine machine)
            {
                next = (NuGet.Versioning.NuGetVersion.TryParse(machine.Version, out version) ? 1 : 0) * 1 + 8; 
            }
            /// <summary>
            /// Only DownloadResourceResultStatus.Available gives 1 * 1 + 19 = 20; any other status,
            /// such as not found or cancelled, gives 19.
            /// </summary>
            private static void CheckStatus(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> downloadAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler statusMessage, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception failure, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler failureMessage, ref System.Exception error, ref PackageReferenceResolver.DownloadPackageStateMachine machine)
            {
                next = (machine.downloadResult.Status == NuGet.Protocol.Core.Types.DownloadResourceResultStatus.Available ? 1 : 0) * 1 + 19; 
            }
            /// <summary>
            /// Drops the identity and the download result after use, then leaves with 42 and target
            /// 30.
            /// </summary>
            private static void ClearResult(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> downloadAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler statusMessage, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception failure, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler failureMessage, ref System.Exception error, ref PackageReferenceResolver.DownloadPackageStateMachine machine)
            {
                machine.identity = null; machine.downloadResult = null;
                leave = 42; target = 30;  
            }
            /// <summary>
            /// A stored result gives 0 * 1 + 26 = 26 and none gives 27, so disposal is attempted
            /// only on a real object.
            /// </summary>
            private static void CheckResult(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> downloadAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler statusMessage, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception failure, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler failureMessage, ref System.Exception error, ref PackageReferenceResolver.DownloadPackageStateMachine machine)
            {
                next = (machine.downloadResult != null ? 0 : 1) * 1 + 26; 
            }
            /// <summary>
            /// Checks whether the state names one of the three awaits: as uint, -1 exceeds 2 and
            /// gives 2, while 0, 1 or 2 give 1 * 3 + 2 = 5.
            /// </summary>
            private static void CheckState(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> downloadAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler statusMessage, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception failure, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler failureMessage, ref System.Exception error, ref PackageReferenceResolver.DownloadPackageStateMachine machine)
            {
                next = ((uint)state > 2u ? 0 : 1) * 3 + 2; 
            }
            /// <summary>
            /// Unconditionally sends control to step 6, the step Begin also leads to.
            /// </summary>
            private static void Continue(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref NuGet.Versioning.NuGetVersion version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> downloadAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult result, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler statusMessage, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> extractAwaiter, ref System.Exception failure, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler failureMessage, ref System.Exception error, ref PackageReferenceResolver.DownloadPackageStateMachine machine)
            {
                next = 6; 
            }
            /// <summary>
            /// Runs once before the machine type is first used; an exception from
            /// getDaylightTransitionEndLastIndexOfAny makes every later use throw
            /// TypeInitializationException.
            /// </summary>
            static DownloadPackageStateMachine()
            {
                getDaylightTransitionEndLastIndexOfAny();
            }
        }
        [StructLayout(LayoutKind.Auto)]
        private partial struct RestoreStateMachine : System.Runtime.CompilerServices.IAsyncStateMachine
        {
            /// <summary>
            /// -1 while running; 0, 1 and 2 while suspended on the first, second and third awaits;
            /// -2 once finished.
            /// </summary>
            public int State;
            /// <summary>
            /// Builds the non-generic task returned by StartRestore.
            /// </summary>
            public System.Runtime.CompilerServices.AsyncTaskMethodBuilder Builder;
            /// <summary>
            /// Single field for all three awaits, since they share the same awaiter type; only one
            /// await is pending at a time.
            /// </summary>
            private System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound>> pendingAwaiter;
            /// <summary>
            /// Static table of native-sized integers for this machine; its steps pass control only
            /// through next, leave and target.
            /// </summary>
            private static nint[] jumpTable;
            /// <summary>
            /// Resuming the second await (state 1) gives 1 * 2 + 13 = 15; any other state gives 13.
            /// </summary>
            private static void CheckSecondAwait(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> results, ref System.Exception failure, ref string failureMessage, ref GhostWriter.src.GetModuleHandleMdConstant.PermissionSetAttributesetVariantType status, ref System.Exception statusError, ref string statusMessage, ref AddConnectAccesssetActivationArguments missingError, ref System.Exception missingFailure, ref string missingMessage, ref GhostWriter.src.getCurrentThreadgetEncodingName.CallConvCdeclCallerResolvedReferences resolved, ref System.Exception resolveError, ref System.Exception error, ref PackageReferenceResolver.RestoreStateMachine machine)
            {
                next = (state == 1 ? 1 : 0) * 2 + 13; 
            }
            /// <summary>
            /// Unconditionally sends control to step 12.
            /// </summary>
            private static void Continue(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> results, ref System.Exception failure, ref string failureMessage, ref GhostWriter.src.GetModuleHandleMdConstant.PermissionSetAttributesetVariantType status, ref System.Exception statusError, ref string statusMessage, ref AddConnectAccesssetActivationArguments missingError, ref System.Exception missingFailure, ref string missingMessage, ref GhostWriter.src.getCurrentThreadgetEncodingName.CallConvCdeclCallerResolvedReferences resolved, ref System.Exception resolveError, ref System.Exception error, ref PackageReferenceResolver.RestoreStateMachine machine)
            {
                next = 12; 
            }
            /// <summary>
            /// Leaves with code 41, the same code Complete uses.
            /// </summary>
            private static void End(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> results, ref System.Exception failure, ref string failureMessage, ref GhostWriter.src.GetModuleHandleMdConstant.PermissionSetAttributesetVariantType status, ref System.Exception statusError, ref string statusMessage, ref AddConnectAccesssetActivationArguments missingError, ref System.Exception missingFailure, ref string missingMessage, ref GhostWriter.src.getCurrentThreadgetEncodingName.CallConvCdeclCallerResolvedReferences resolved, ref System.Exception resolveError, ref System.Exception error, ref PackageReferenceResolver.RestoreStateMachine machine)
            {
                leave = 41; 
            }
            /// <summary>
            /// Forwards SetStateMachine to the builder, which records the boxed machine it must
            /// resume.
            /// </summary>
            private static void SetMachine(ref int next, ref int leave, ref int target, ref PackageReferenceResolver.RestoreStateMachine machine, System.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
            {
                machine.Builder.SetStateMachine(stateMachine);
                leave = 0;
            }
            /// <summary>
            /// Keeps the caught exception, marks the machine finished and faults the task.
            /// </summary>
            private static void Fail(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> results, ref System.Exception failure, ref string failureMessage, ref GhostWriter.src.GetModuleHandleMdConstant.PermissionSetAttributesetVariantType status, ref System.Exception statusError, ref string statusMessage, ref AddConnectAccesssetActivationArguments missingError, ref System.Exception missingFailure, ref string missingMessage, ref GhostWriter.src.getCurrentThreadgetEncodingName.CallConvCdeclCallerResolvedReferences resolved, ref System.Exception resolveError, ref System.Exception error, ref PackageReferenceResolver.RestoreStateMachine machine)
            {
                error = caught; machine.State = -2; machine.Builder.SetException(error);
                leave = 43; target = 35;
            }
            /// <summary>
            /// Leaves the protected region with code 43 and target 34.
            /// </summary>
            private static void LeaveTry(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> results, ref System.Exception failure, ref string failureMessage, ref GhostWriter.src.GetModuleHandleMdConstant.PermissionSetAttributesetVariantType status, ref System.Exception statusError, ref string statusMessage, ref AddConnectAccesssetActivationArguments missingError, ref System.Exception missingFailure, ref string missingMessage, ref GhostWriter.src.getCurrentThreadgetEncodingName.CallConvCdeclCallerResolvedReferences resolved, ref System.Exception resolveError, ref System.Exception error, ref PackageReferenceResolver.RestoreStateMachine machine)
            {
                leave = 43; target = 34;
            }
            /// <summary>
            /// Marks suspension on the second await (1) and stores the awaiter before registering
            /// the continuation, so a continuation that runs immediately finds both set.
            /// </summary>
            private static void AwaitSecond(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> results, ref System.Exception failure, ref string failureMessage, ref GhostWriter.src.GetModuleHandleMdConstant.PermissionSetAttributesetVariantType status, ref System.Exception statusError, ref string statusMessage, ref AddConnectAccesssetActivationArguments missingError, ref System.Exception missingFailure, ref string missingMessage, ref GhostWriter.src.getCurrentThreadgetEncodingName.CallConvCdeclCallerResolvedReferences resolved, ref System.Exception resolveError, ref System.Exception error, ref PackageReferenceResolver.RestoreStateMachine machine)
            {
                state = 1; machine.State = 1;
                machine.pendingAwaiter = awaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                leave = 43; target = 35; 
            }
            /// <summary>
            /// Copies the shared State into the local at the start of each MoveNext; next 1 goes on
            /// to the first check.
            /// </summary>
            private static void ReadState(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> results, ref System.Exception failure, ref string failureMessage, ref GhostWriter.src.GetModuleHandleMdConstant.PermissionSetAttributesetVariantType status, ref System.Exception statusError, ref string statusMessage, ref AddConnectAccesssetActivationArguments missingError, ref System.Exception missingFailure, ref string missingMessage, ref GhostWriter.src.getCurrentThreadgetEncodingName.CallConvCdeclCallerResolvedReferences resolved, ref System.Exception resolveError, ref System.Exception error, ref PackageReferenceResolver.RestoreStateMachine machine)
            {
                state = machine.State; next = 1; 
            }
            /// <summary>
            /// Maps the state to a step with the same clamp as the download machine: 0 gives 36, 1
            /// gives 37, 2 gives 38, and -1 or any other value becomes 3 and gives 39.
            /// </summary>
            private static void Dispatch(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> results, ref System.Exception failure, ref string failureMessage, ref GhostWriter.src.GetModuleHandleMdConstant.PermissionSetAttributesetVariantType status, ref System.Exception statusError, ref string statusMessage, ref AddConnectAccesssetActivationArguments missingError, ref System.Exception missingFailure, ref string missingMessage, ref GhostWriter.src.getCurrentThreadgetEncodingName.CallConvCdeclCallerResolvedReferences resolved, ref System.Exception resolveError, ref System.Exception error, ref PackageReferenceResolver.RestoreStateMachine machine)
            {
                var index = state;
                index = index - (((uint)index > 2u ? 1 : 0) * (index - 3));
                next = index + 36;
            }
            /// <summary>
            /// Unconditionally sends control back to step 4.
            /// </summary>
            private static void Loop(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> results, ref System.Exception failure, ref string failureMessage, ref GhostWriter.src.GetModuleHandleMdConstant.PermissionSetAttributesetVariantType status, ref System.Exception statusError, ref string statusMessage, ref AddConnectAccesssetActivationArguments missingError, ref System.Exception missingFailure, ref string missingMessage, ref GhostWriter.src.getCurrentThreadgetEncodingName.CallConvCdeclCallerResolvedReferences resolved, ref System.Exception resolveError, ref System.Exception error, ref PackageReferenceResolver.RestoreStateMachine machine)
            {
                next = 4; 
            }
            /// <summary>
            /// Marks suspension on the first await (0) and stores the awaiter before registering
            /// the continuation.
            /// </summary>
            private static void AwaitFirst(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> results, ref System.Exception failure, ref string failureMessage, ref GhostWriter.src.GetModuleHandleMdConstant.PermissionSetAttributesetVariantType status, ref System.Exception statusError, ref string statusMessage, ref AddConnectAccesssetActivationArguments missingError, ref System.Exception missingFailure, ref string missingMessage, ref GhostWriter.src.getCurrentThreadgetEncodingName.CallConvCdeclCallerResolvedReferences resolved, ref System.Exception resolveError, ref System.Exception error, ref PackageReferenceResolver.RestoreStateMachine machine)
            {
                state = 0; machine.State = 0;
                machine.pendingAwaiter = awaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                leave = 43; target = 35;
            }
            /// <summary>
            /// Marks suspension on the third await (2) and stores the awaiter before registering
            /// the continuation.
            /// </summary>
            private static void AwaitThird(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> results, ref System.Exception failure, ref string failureMessage, ref GhostWriter.src.GetModuleHandleMdConstant.PermissionSetAttributesetVariantType status, ref System.Exception statusError, ref string statusMessage, ref AddConnectAccesssetActivationArguments missingError, ref System.Exception missingFailure, ref string missingMessage, ref GhostWriter.src.getCurrentThreadgetEncodingName.CallConvCdeclCallerResolvedReferences resolved, ref System.Exception resolveError, ref System.Exception error, ref PackageReferenceResolver.RestoreStateMachine machine)
            {
                state = 2; machine.State = 2;
                machine.pendingAwaiter = awaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                leave = 43; target = 35;
            }
            /// <summary>
            /// A state other than 0 gives 5 and resuming the first await (state 0) gives 1 * 2 + 5
            /// = 7.
            /// </summary>
            private static void CheckFirstAwait(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> results, ref System.Exception failure, ref string failureMessage, ref GhostWriter.src.GetModuleHandleMdConstant.PermissionSetAttributesetVariantType status, ref System.Exception statusError, ref string statusMessage, ref AddConnectAccesssetActivationArguments missingError, ref System.Exception missingFailure, ref string missingMessage, ref GhostWriter.src.getCurrentThreadgetEncodingName.CallConvCdeclCallerResolvedReferences resolved, ref System.Exception resolveError, ref System.Exception error, ref PackageReferenceResolver.RestoreStateMachine machine)
            {
                next = (state != 0 ? 0 : 1) * 2 + 5; 
            }
            /// <summary>
            /// Marks the machine finished and completes the task successfully; leave 41.
            /// </summary>
            private static void Complete(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> results, ref System.Exception failure, ref string failureMessage, ref GhostWriter.src.GetModuleHandleMdConstant.PermissionSetAttributesetVariantType status, ref System.Exception statusError, ref string statusMessage, ref AddConnectAccesssetActivationArguments missingError, ref System.Exception missingFailure, ref string missingMessage, ref GhostWriter.src.getCurrentThreadgetEncodingName.CallConvCdeclCallerResolvedReferences resolved, ref System.Exception resolveError, ref System.Exception error, ref PackageReferenceResolver.RestoreStateMachine machine)
            {
                machine.State = -2;
                machine.Builder.SetResult(); leave = 41; 
            }
            /// <summary>
            /// Unconditionally sends control to step 21.
            /// </summary>
            private static void Retry(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> results, ref System.Exception failure, ref string failureMessage, ref GhostWriter.src.GetModuleHandleMdConstant.PermissionSetAttributesetVariantType status, ref System.Exception statusError, ref string statusMessage, ref AddConnectAccesssetActivationArguments missingError, ref System.Exception missingFailure, ref string missingMessage, ref GhostWriter.src.getCurrentThreadgetEncodingName.CallConvCdeclCallerResolvedReferences resolved, ref System.Exception resolveError, ref System.Exception error, ref PackageReferenceResolver.RestoreStateMachine machine)
            {
                next = 21; 
            }
            /// <summary>
            /// Resuming the third await (state 2) gives 1 * 2 + 22 = 24; any other state gives 22.
            /// </summary>
            private static void CheckThirdAwait(ref int next, ref int leave, ref int target, System.Exception caught, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound>> awaiter, ref System.Collections.Generic.IReadOnlyList<GhostWriter.src.GetModuleHandleMdConstant.AsyncResultArgNonZeroLowerBound> results, ref System.Exception failure, ref string failureMessage, ref GhostWriter.src.GetModuleHandleMdConstant.PermissionSetAttributesetVariantType status, ref System.Exception statusError, ref string statusMessage, ref AddConnectAccesssetActivationArguments missingError, ref System.Exception missingFailure, ref string missingMessage, ref GhostWriter.src.getCurrentThreadgetEncodingName.CallConvCdeclCallerResolvedReferences resolved, ref System.Exception resolveError, ref System.Exception error, ref PackageReferenceResolver.RestoreStateMachine machine)
            {
                next = (state == 2 ? 1 : 0) * 2 + 22; 
            }
            /// <summary>
            /// Runs once before the machine type is first used; an exception from
            /// getSettingExceptionInfo makes every later use throw TypeInitializationException.
            /// </summary>
            static RestoreStateMachine()
            {
                getSettingExceptionInfo();
            }
        }
    }
}
