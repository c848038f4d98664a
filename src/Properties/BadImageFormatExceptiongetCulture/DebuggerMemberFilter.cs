/*
 * Works out which external editor can open a file, starts it, and reads, creates and opens the
 * editor configuration for a Grasshopper component. Each operation is split into small step
 * methods that share their working variables through ref parameters. A step either stores the
 * number of the next step in state, or sets action, sometimes with leaveTarget when leaving a lock
 * or try region, and returns the result. Configuration JSON is loaded into IdeEntry objects. Each
 * entry is resolved once into an IdeAvailability, and the results are cached in an IdeRegistry
 * guarded by SyncRoot. Launching looks up the requested editor in that registry, falls back to
 * GetNextAvailableIdeId, builds arguments and calls Process.Start.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Threading;
using Grasshopper.Kernel;

namespace GhostWriter.Properties.BadImageFormatExceptiongetCulture
{
// Security: the editor registry, availability, entry and configuration stand here under other names; these are the kept ones.
using IdeRegistry = GhostWriter.IdeRegistry;
using IdeAvailability = GhostWriter.IdeAvailability;
using IdeEntry = GhostWriter.Ide.IdeEntry;
using IdeConfig = GhostWriter.Settings.Models.IdeConfig;
    internal static partial class DebuggerMemberFilter
    {
        /// <summary>
        /// Set once by InitializeStatics from a six-character table; no other shown step writes it.
        /// </summary>
        public static string GetPInvokeMapDisableReplacementCustomCulture;
        /// <summary>
        /// Lock object for CachedRegistry, created in InitializeStatics, which must run before
        /// GetRegistryPrepareLock copies it, because Monitor.Enter on a null object throws
        /// ArgumentNullException.
        /// </summary>
        private static object SyncRoot;
        /// <summary>
        /// Registry shared by every caller once built. GetRegistryCheckCache reads it without the
        /// lock and GetRegistryEnterLock reads it again under the lock, so two threads that both
        /// miss the first check still build it only once.
        /// </summary>
        private static IdeRegistry CachedRegistry;
        private static IntPtr[] StateHandles;
        /// <summary>
        /// Runs when the per-directory candidate loop is left, so the List enumerator is released
        /// before the search moves on or returns; action 4 leaves the region and carries no result.
        /// </summary>
        private static bool FindOnPathDisposeCandidates(ref int state, ref int action, ref int leaveTarget, Exception exception, ref List<string> candidates, ref object scratch, ref string[] searchDirectories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string candidatePath, ref bool found, ref string fullPath, string fileName)
        {
            candidateEnumerator.Dispose();
            action = 4;
            return default(bool);
        }
        /// <summary>
        /// Last step of the config-ensuring sequence; it only sets action to 0 and produces
        /// nothing, because the method's work is the directory and file it may have created.
        /// </summary>
        private static void EnsureConfigReturn(ref int state, ref int action, ref int leaveTarget, ref string configPath, ref string configDirectory)
        {
            action = 0;
        }
        /// <summary>
        /// Joins the trimmed search directory with the current candidate name and tests that exact
        /// path; an existing file gives 0*1+94 = 94 and a missing one gives 95.
        /// </summary>
        private static bool FindOnPathCheckCandidate(ref int state, ref int action, ref int leaveTarget, Exception exception, ref List<string> candidates, ref object scratch, ref string[] searchDirectories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string candidatePath, ref bool found, ref string fullPath, string fileName)
        {
            candidatePath = Path.Combine(directory, candidate);
            state = (File.Exists(candidatePath) ? 0 : 1) * 1 + 94;
            return default(bool);
        }
        /// <summary>
        /// Disposes the entry enumerator when the build loop over config entries ends, before the
        /// lock is released.
        /// </summary>
        private static IdeRegistry GetRegistryDisposeEntries(ref int state, ref int action, ref int leaveTarget, Exception exception, ref object syncRoot, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, IGH_Component component)
        {
            entryEnumerator.Dispose();
            action = 5;
            return default(IdeRegistry);
        }
        /// <summary>
        /// Rooted paths pick state 0*3+78 = 78 and relative names 1*3+78 = 81, so only a relative
        /// name reaches the path-search branch.
        /// </summary>
        private static bool ResolveExecutableCheckRooted(ref int state, ref int action, ref int leaveTarget, ref object scratch, ref string resolvedPath, ref string reason, string executable)
        {
            state = (Path.IsPathRooted(executable) ? 0 : 1) * 3 + 78;
            return default(bool);
        }
        /// <summary>
        /// A non-null component selects 28 and a null one 29.
        /// </summary>
        private static Process LaunchCheckComponent(ref int state, ref int action, ref int leaveTarget, Exception exception, ref string directory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string selectedId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath, IGH_Component component, string requestedId)
        {
            state = ((component != null) ? 0 : 1) * 1 + 28;
            return default(Process);
        }
        /// <summary>
        /// Keeps the caught exception in error so the next step can report it; with a component
        /// present the next state is 48, otherwise 49.
        /// </summary>
        private static void OpenConfigCatch(ref int state, ref int action, ref int leaveTarget, Exception exception, ref Exception error, ref object scratch, IGH_Component component)
        {
            error = exception;
            state = ((component != null) ? 0 : 1) * 1 + 48;
        }
        /// <summary>
        /// Lock-free first check: a cached registry selects 11, a missing one 12, which leads to
        /// taking the lock.
        /// </summary>
        private static IdeRegistry GetRegistryCheckCache(ref int state, ref int action, ref int leaveTarget, Exception exception, ref object syncRoot, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, IGH_Component component)
        {
            state = ((CachedRegistry != null) ? 0 : 1) * 1 + 11;
            return default(IdeRegistry);
        }
        /// <summary>
        /// MoveNext true gives 1*-2+19 = 17, the per-entry step; false gives 19 and ends the loop.
        /// </summary>
        private static IdeRegistry GetRegistryMoveNext(ref int state, ref int action, ref int leaveTarget, Exception exception, ref object syncRoot, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, IGH_Component component)
        {
            state = (entryEnumerator.MoveNext() ? 1 : 0) * -2 + 19;
            return default(IdeRegistry);
        }
        /// <summary>
        /// True gives 1*-6+98 = 92, the step that reads Current; false gives 98, which leaves the
        /// candidate loop for this directory.
        /// </summary>
        private static bool FindOnPathMoveNext(ref int state, ref int action, ref int leaveTarget, Exception exception, ref List<string> candidates, ref object scratch, ref string[] searchDirectories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string candidatePath, ref bool found, ref string fullPath, string fileName)
        {
            state = (candidateEnumerator.MoveNext() ? 1 : 0) * -6 + 98;
            return default(bool);
        }
        /// <summary>
        /// Runs for a null entry: the fallback becomes GetElementTypeCModReqd(null), and the
        /// primary is still tried through SoapIdCompletionState, which fills resolvedPath and
        /// primaryReason; success selects 62, failure 63.
        /// </summary>
        private static IdeAvailability ResolveEntryNoFallback(ref int state, ref int action, ref int leaveTarget, ref string primaryExecutable, ref string fallbackExecutable, ref string resolvedPath, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object separator, ref string reason, IdeEntry entry)
        {
            fallbackExecutable = GetElementTypeCModReqd(null);
            state = (SoapIdCompletionState(primaryExecutable, out resolvedPath, out primaryReason) ? 0 : 1) * 1 + 62;
            return default(IdeAvailability);
        }
        /// <summary>
        /// Captures the enumerator's current name before CheckCandidate combines it with the
        /// directory at state 93.
        /// </summary>
        private static bool FindOnPathCurrentCandidate(ref int state, ref int action, ref int leaveTarget, Exception exception, ref List<string> candidates, ref object scratch, ref string[] searchDirectories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string candidatePath, ref bool found, ref string fullPath, string fileName)
        {
            candidate = candidateEnumerator.Current;
            state = 93;
            return default(bool);
        }
        /// <summary>
        /// Keeps the primary failure text so it can appear in the final reason. A blank fallback
        /// then selects 1*2+68 = 70, a non-blank one 68.
        /// </summary>
        private static IdeAvailability ResolveEntryRecordPrimaryReason(ref int state, ref int action, ref int leaveTarget, ref string primaryExecutable, ref string fallbackExecutable, ref string resolvedPath, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object separator, ref string reason, IdeEntry entry)
        {
            reasons.Add(primaryReason);
            state = (string.IsNullOrWhiteSpace(fallbackExecutable) ? 1 : 0) * 2 + 68;
            return default(IdeAvailability);
        }
        /// <summary>
        /// Success on the primary executable: the returned availability carries the resolved full
        /// path and the primary reason, and the fallback is never examined.
        /// </summary>
        private static IdeAvailability ResolveEntryPrimaryFound(ref int state, ref int action, ref int leaveTarget, ref string primaryExecutable, ref string fallbackExecutable, ref string resolvedPath, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object separator, ref string reason, IdeEntry entry)
        {
            IdeAvailability resolution = new IdeAvailability();
            resolution.Entry = entry;
            resolution.IsAvailable = true;
            resolution.ResolvedExecutable = resolvedPath;
            resolution.Reason = primaryReason;
            action = 0;
            return resolution;
        }
        /// <summary>
        /// Clears both outputs first so every exit, including the blank-name one, leaves no value
        /// from an earlier call; blank selects 74, non-blank 75.
        /// </summary>
        private static bool ResolveExecutableBegin(ref int state, ref int action, ref int leaveTarget, ref object scratch, ref string resolvedPath, ref string reason, string executable)
        {
            resolvedPath = null;
            reason = null;
            state = (string.IsNullOrWhiteSpace(executable) ? 0 : 1) * 1 + 74;
            return default(bool);
        }
        /// <summary>
        /// Used when the input is blank, so null, empty or whitespace comes back exactly as given
        /// instead of being expanded.
        /// </summary>
        private static string ExpandReturnValue(ref int state, ref int action, ref int leaveTarget, string value)
        {
            string result = value;
            action = 0;
            return result;
        }
        /// <summary>
        /// Builds the argument string from the entry's own Args template together with the file's
        /// directory and path. UseShellExecute true lets the operating system shell start the
        /// executable. State 41 is the shared launch step.
        /// </summary>
        private static Process LaunchPrepareWithEntryArgs(ref int state, ref int action, ref int leaveTarget, Exception exception, ref string directory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string selectedId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath, IGH_Component component, string requestedId)
        {
            string text = SerializationEventHandlerAddressOfMember(entry.Args, directory, filePath);
            arguments = text;
            ProcessStartInfo processStartInfo = new ProcessStartInfo
            {
                FileName = executable,
                Arguments = arguments,
                UseShellExecute = true
            };
            startInfo = processStartInfo;
            state = 41;
            return default(Process);
        }
        /// <summary>
        /// Releases the registry lock; only reached after GetRegistryCheckLockTaken confirms it was
        /// taken, since Monitor.Exit by a thread that does not own the lock throws
        /// SynchronizationLockException.
        /// </summary>
        private static IdeRegistry GetRegistryExitLock(ref int state, ref int action, ref int leaveTarget, Exception exception, ref object syncRoot, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, IGH_Component component)
        {
            Monitor.Exit(syncRoot);
            action = 5;
            return default(IdeRegistry);
        }
        /// <summary>
        /// Guards the unlock: lockTaken true selects 23, false selects 24 and skips Monitor.Exit.
        /// </summary>
        private static IdeRegistry GetRegistryCheckLockTaken(ref int state, ref int action, ref int leaveTarget, Exception exception, ref object syncRoot, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, IGH_Component component)
        {
            state = (lockTaken ? 0 : 1) * 1 + 23;
            return default(IdeRegistry);
        }
        /// <summary>
        /// CreateDirectory does nothing when the directory already exists. Afterwards an existing
        /// config file selects 4 and a missing one 5.
        /// </summary>
        private static void EnsureConfigCreateDirectory(ref int state, ref int action, ref int leaveTarget, ref string configPath, ref string configDirectory)
        {
            Directory.CreateDirectory(configDirectory);
            state = (File.Exists(configPath) ? 0 : 1) * 1 + 4;
        }
        /// <summary>
        /// Blank extension entries from the split are skipped without adding a candidate. With
        /// index now 2 and three extensions, 2 &lt; 3 gives 1*-4+113 = 109 and the loop continues;
        /// at index 3 it gives 113.
        /// </summary>
        private static List<string> BuildCandidatesSkipExtension(ref int state, ref int action, ref int leaveTarget, ref List<string> candidates, ref object scratch, ref string pathExtensions, ref string[] extensions, ref int index, ref string extension, string fileName)
        {
            int num = index + 1;
            index = num;
            state = (index < extensions.Length ? 1 : 0) * -4 + 113;
            return default(List<string>);
        }
        /// <summary>
        /// Every directory was searched with no match, so the result is false while fullPath stays
        /// null from FindOnPathBegin.
        /// </summary>
        private static bool FindOnPathNotFound(ref int state, ref int action, ref int leaveTarget, Exception exception, ref List<string> candidates, ref object scratch, ref string[] searchDirectories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string candidatePath, ref bool found, ref string fullPath, string fileName)
        {
            action = 0;
            return false;
        }
        /// <summary>
        /// Appends the trimmed extension to the bare name, so a name "code" with an entry " .CMD"
        /// yields "code.CMD". The index then advances with the same 109/113 loop test as the skip
        /// step.
        /// </summary>
        private static List<string> BuildCandidatesAddExtension(ref int state, ref int action, ref int leaveTarget, ref List<string> candidates, ref object scratch, ref string pathExtensions, ref string[] extensions, ref int index, ref string extension, string fileName)
        {
            candidates.Add(fileName + extension.Trim());
            int num = index + 1;
            index = num;
            state = (index < extensions.Length ? 1 : 0) * -4 + 113;
            return default(List<string>);
        }
        /// <summary>
        /// The bare name is added last, so when extension variants exist they are tried first in
        /// each directory. On non-Windows systems, or when the name already has an extension, it is
        /// the only candidate.
        /// </summary>
        private static List<string> BuildCandidatesAddPlain(ref int state, ref int action, ref int leaveTarget, ref List<string> candidates, ref object scratch, ref string pathExtensions, ref string[] extensions, ref int index, ref string extension, string fileName)
        {
            candidates.Add(fileName);
            List<string> result = candidates;
            action = 0;
            return result;
        }
        /// <summary>
        /// Checks the entry found for the selected id: available selects 1*3+35 = 38, unavailable
        /// selects 35.
        /// </summary>
        private static Process LaunchCheckSelectedAvailable(ref int state, ref int action, ref int leaveTarget, Exception exception, ref string directory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string selectedId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath, IGH_Component component, string requestedId)
        {
            state = (resolution.IsAvailable ? 1 : 0) * 3 + 35;
            return default(Process);
        }
        /// <summary>
        /// Keeps the directory of filePath for the argument template and gets the registry from
        /// ReleaseReaderLockIObserver. An empty Entries list selects 27, any entries select 29.
        /// </summary>
        private static Process LaunchLoadRegistry(ref int state, ref int action, ref int leaveTarget, Exception exception, ref string directory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string selectedId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath, IGH_Component component, string requestedId)
        {
            directory = Path.GetDirectoryName(filePath);
            registry = ReleaseReaderLockIObserver(component);
            state = ((registry.Entries.Count == 0) ? 0 : 1) * 2 + 27;
            return default(Process);
        }
        /// <summary>
        /// Another thread built the registry while this one waited for the lock. The cached
        /// instance is taken, and action 6 with leaveTarget 25 leaves the locked region so the lock
        /// is still released.
        /// </summary>
        private static IdeRegistry GetRegistryUseCache(ref int state, ref int action, ref int leaveTarget, Exception exception, ref object syncRoot, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, IGH_Component component)
        {
            IdeRegistry result = CachedRegistry;
            registry = result;
            action = 6;
            leaveTarget = 25;
            return default(IdeRegistry);
        }
        /// <summary>
        /// Moves on to state 97, where the directory index is advanced.
        /// </summary>
        private static bool FindOnPathNextDirectory(ref int state, ref int action, ref int leaveTarget, Exception exception, ref List<string> candidates, ref object scratch, ref string[] searchDirectories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string candidatePath, ref bool found, ref string fullPath, string fileName)
        {
            state = 97;
            return default(bool);
        }
        /// <summary>
        /// Any recorded reason selects 71, none selects 72.
        /// </summary>
        private static IdeAvailability ResolveEntryCheckReasons(ref int state, ref int action, ref int leaveTarget, ref string primaryExecutable, ref string fallbackExecutable, ref string resolvedPath, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object separator, ref string reason, IdeEntry entry)
        {
            state = ((reasons.Count != 0) ? 0 : 1) * 1 + 71;
            return default(IdeAvailability);
        }
        /// <summary>
        /// The entry and its resolved executable are read from the availability found earlier. A
        /// null entry selects 39 and a present one 40, which decides whether the entry's Args or a
        /// null template builds the arguments.
        /// </summary>
        private static Process LaunchTakeResolution(ref int state, ref int action, ref int leaveTarget, Exception exception, ref string directory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string selectedId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath, IGH_Component component, string requestedId)
        {
            entry = resolution.Entry;
            executable = resolution.ResolvedExecutable;
            state = ((entry == null) ? 0 : 1) * 1 + 39;
            return default(Process);
        }
        /// <summary>
        /// Any '%' selects 76 and leads to expansion, so text like "%NAME%" can be replaced before
        /// the rooted or path-search checks; no '%' selects 77.
        /// </summary>
        private static bool ResolveExecutableCheckVariables(ref int state, ref int action, ref int leaveTarget, ref object scratch, ref string resolvedPath, ref string reason, string executable)
        {
            state = (executable.Contains('%') ? 0 : 1) * 1 + 76;
            return default(bool);
        }
        /// <summary>
        /// Null-entry branch: the primary becomes GetElementTypeCModReqd(null) instead of reading
        /// entry.Exe.
        /// </summary>
        private static IdeAvailability ResolveEntryNoPrimary(ref int state, ref int action, ref int leaveTarget, ref string primaryExecutable, ref string fallbackExecutable, ref string resolvedPath, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object separator, ref string reason, IdeEntry entry)
        {
            primaryExecutable = GetElementTypeCModReqd(null);
            state = ((entry == null) ? 0 : 1) * 1 + 60;
            return default(IdeAvailability);
        }
        /// <summary>
        /// Preferred entry availability: available selects 1*2+31 = 33, unavailable selects 31, the
        /// same number a failed lookup of requestedId gets.
        /// </summary>
        private static Process LaunchCheckPreferredAvailable(ref int state, ref int action, ref int leaveTarget, Exception exception, ref string directory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string selectedId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath, IGH_Component component, string requestedId)
        {
            state = (resolution.IsAvailable ? 1 : 0) * 2 + 31;
            return default(Process);
        }
        /// <summary>
        /// Writes the text from HasClaimsIsLayoutSequential to configPath; File.WriteAllText
        /// replaces any content already there.
        /// </summary>
        private static void EnsureConfigWriteDefault(ref int state, ref int action, ref int leaveTarget, ref string configPath, ref string configDirectory)
        {
            File.WriteAllText(configPath, HasClaimsIsLayoutSequential());
            action = 0;
        }
        /// <summary>
        /// Used on the error path: with a component selects 36, without one 37.
        /// </summary>
        private static Process LaunchCheckComponentForReport(ref int state, ref int action, ref int leaveTarget, Exception exception, ref string directory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string selectedId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath, IGH_Component component, string requestedId)
        {
            state = ((component != null) ? 0 : 1) * 1 + 36;
            return default(Process);
        }
        /// <summary>
        /// Null entry selects 58, which expands no entry fields; non-null selects 59.
        /// </summary>
        private static IdeAvailability ResolveEntryBegin(ref int state, ref int action, ref int leaveTarget, ref string primaryExecutable, ref string fallbackExecutable, ref string resolvedPath, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object separator, ref string reason, IdeEntry entry)
        {
            state = ((entry == null) ? 0 : 1) * 1 + 58;
            return default(IdeAvailability);
        }
        /// <summary>
        /// Environment.ExpandEnvironmentVariables replaces each %NAME% that is defined and leaves
        /// undefined ones as written, so "%NOPE%\a.exe" comes back unchanged.
        /// </summary>
        private static string ExpandReturnExpanded(ref int state, ref int action, ref int leaveTarget, string value)
        {
            string result = Environment.ExpandEnvironmentVariables(value);
            action = 0;
            return result;
        }
        /// <summary>
        /// Starts the entry loop at state 18, the first MoveNext.
        /// </summary>
        private static IdeRegistry GetRegistryStartLoop(ref int state, ref int action, ref int leaveTarget, Exception exception, ref object syncRoot, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, IGH_Component component)
        {
            state = 18;
            return default(IdeRegistry);
        }
        /// <summary>
        /// Resolves each config entry as soon as it is enumerated and stores the result, so the
        /// registry holds one IdeAvailability per entry in config order. It then advances with the
        /// same 17/19 test as GetRegistryMoveNext.
        /// </summary>
        private static IdeRegistry GetRegistryResolveEntry(ref int state, ref int action, ref int leaveTarget, Exception exception, ref object syncRoot, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, IGH_Component component)
        {
            IdeEntry current = entryEnumerator.Current;
            entry = current;
            resolutions.Add(InterfaceMethodsSparselyPopulatedArrayFragment(entry));
            state = (entryEnumerator.MoveNext() ? 1 : 0) * -2 + 19;
            return default(IdeRegistry);
        }
        /// <summary>
        /// Expands the entry's primary executable. Whether the fallback step runs is then chosen by
        /// entry nullness, 60 when null and 61 otherwise.
        /// </summary>
        private static IdeAvailability ResolveEntryExpandPrimary(ref int state, ref int action, ref int leaveTarget, ref string primaryExecutable, ref string fallbackExecutable, ref string resolvedPath, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object separator, ref string reason, IdeEntry entry)
        {
            primaryExecutable = GetElementTypeCModReqd(entry.Exe);
            state = ((entry == null) ? 0 : 1) * 1 + 60;
            return default(IdeAvailability);
        }
        /// <summary>
        /// Used when the requested editor is missing or unavailable: the registry supplies the next
        /// available id. A blank result selects 33, any id selects 32.
        /// </summary>
        private static Process LaunchSelectId(ref int state, ref int action, ref int leaveTarget, Exception exception, ref string directory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string selectedId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath, IGH_Component component, string requestedId)
        {
            selectedId = registry.GetNextAvailableIdeId(requestedId);
            state = (string.IsNullOrWhiteSpace(selectedId) ? 1 : 0) * 1 + 32;
            return default(Process);
        }
        /// <summary>
        /// Searches for a relative name; success fills resolvedPath and selects 82, failure selects
        /// 83.
        /// </summary>
        private static bool ResolveExecutableSearchPath(ref int state, ref int action, ref int leaveTarget, ref object scratch, ref string resolvedPath, ref string reason, string executable)
        {
            state = (GetRawConstantValuegetSubscriptionId(executable, out resolvedPath) ? 0 : 1) * 1 + 82;
            return default(bool);
        }
        /// <summary>
        /// Blank input selects 52, the pass-through step; anything else selects 53.
        /// </summary>
        private static string ExpandBegin(ref int state, ref int action, ref int leaveTarget, string value)
        {
            state = (string.IsNullOrWhiteSpace(value) ? 0 : 1) * 1 + 52;
            return default(string);
        }
        /// <summary>
        /// No process is started on this branch; process is set to null and the region is left to
        /// 45, the same target as a real start.
        /// </summary>
        private static Process LaunchClearProcess(ref int state, ref int action, ref int leaveTarget, Exception exception, ref string directory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string selectedId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath, IGH_Component component, string requestedId)
        {
            process = null;
            action = 4;
            leaveTarget = 45;
            return default(Process);
        }
        /// <summary>
        /// Ends the open-config sequence without a result.
        /// </summary>
        private static void OpenConfigReturn(ref int state, ref int action, ref int leaveTarget, Exception exception, ref Exception error, ref object scratch, IGH_Component component)
        {
            action = 0;
        }
        /// <summary>
        /// Calls InTypeCountMaskgetSetupInformation before opening the path from
        /// CurrentUsergetNumberFormat. UseShellExecute true makes the shell open the file with the
        /// application associated with its type rather than run it. Action 4 with leaveTarget 50
        /// leaves the try region.
        /// </summary>
        private static void OpenConfigStart(ref int state, ref int action, ref int leaveTarget, Exception exception, ref Exception error, ref object scratch, IGH_Component component)
        {
            InTypeCountMaskgetSetupInformation();
            Process.Start(new ProcessStartInfo
            {
                FileName = CurrentUsergetNumberFormat(),
                UseShellExecute = true
            });
            action = 4;
            leaveTarget = 50;
        }
        /// <summary>
        /// A null, empty or whitespace name ends the search at once with false.
        /// </summary>
        private static bool FindOnPathEmptyName(ref int state, ref int action, ref int leaveTarget, Exception exception, ref List<string> candidates, ref object scratch, ref string[] searchDirectories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string candidatePath, ref bool found, ref string fullPath, string fileName)
        {
            action = 0;
            return false;
        }
        /// <summary>
        /// The first existing candidate wins: fullPath and found are set and the region is left
        /// straight to 103, skipping the remaining candidates and directories.
        /// </summary>
        private static bool FindOnPathFound(ref int state, ref int action, ref int leaveTarget, Exception exception, ref List<string> candidates, ref object scratch, ref string[] searchDirectories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string candidatePath, ref bool found, ref string fullPath, string fileName)
        {
            fullPath = candidatePath;
            found = true;
            action = 5;
            leaveTarget = 103;
            return default(bool);
        }
        /// <summary>
        /// Leaves the try region to 50 when no exception occurred or after the catch steps ran.
        /// </summary>
        private static void OpenConfigLeave(ref int state, ref int action, ref int leaveTarget, Exception exception, ref Exception error, ref object scratch, IGH_Component component)
        {
            action = 4;
            leaveTarget = 50;
        }
        /// <summary>
        /// Strips surrounding double quotes, so a directory entry written as "\"X\"" becomes X.
        /// Each directory gets a fresh enumerator over the same candidate list.
        /// </summary>
        private static bool FindOnPathEnterDirectory(ref int state, ref int action, ref int leaveTarget, Exception exception, ref List<string> candidates, ref object scratch, ref string[] searchDirectories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string candidatePath, ref bool found, ref string fullPath, string fileName)
        {
            directory = rawDirectory.Trim('"');
            candidateEnumerator = candidates.GetEnumerator();
            state = 91;
            return default(bool);
        }
        /// <summary>
        /// Returns whatever config holds: the parsed and filtered config, or the empty one set by
        /// LoadConfigCatch.
        /// </summary>
        private static IdeConfig LoadConfigReturn(ref int state, ref int action, ref int leaveTarget, Exception exception, ref JsonSerializerOptions options, ref IdeConfig config, ref List<IdeEntry> entries, ref Exception error, ref string errorMessage)
        {
            IdeConfig result = config;
            action = 0;
            return result;
        }
        /// <summary>
        /// Same blank-fallback test as in RecordPrimaryReason: blank selects 70, non-blank 68.
        /// </summary>
        private static IdeAvailability ResolveEntryCheckFallback(ref int state, ref int action, ref int leaveTarget, ref string primaryExecutable, ref string fallbackExecutable, ref string resolvedPath, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object separator, ref string reason, IdeEntry entry)
        {
            state = (string.IsNullOrWhiteSpace(fallbackExecutable) ? 1 : 0) * 2 + 68;
            return default(IdeAvailability);
        }
        /// <summary>
        /// Returns the registry captured inside the lock, either newly built or found in the cache
        /// on the second check.
        /// </summary>
        private static IdeRegistry GetRegistryReturn(ref int state, ref int action, ref int leaveTarget, Exception exception, ref object syncRoot, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, IGH_Component component)
        {
            IdeRegistry result = registry;
            action = 0;
            return result;
        }
        /// <summary>
        /// macOS selects 115, every other platform 116.
        /// </summary>
        private static string GetOpenerCheckMac(ref int state, ref int action, ref int leaveTarget, ref object scratch)
        {
            state = (RuntimeInformation.IsOSPlatform(OSPlatform.OSX) ? 0 : 1) * 1 + 115;
            return default(string);
        }
        /// <summary>
        /// Loop test over directories: index &lt; length gives 1*-13+102 = 89, the read step;
        /// otherwise 102, the end of the search.
        /// </summary>
        private static bool FindOnPathCheckIndex(ref int state, ref int action, ref int leaveTarget, Exception exception, ref List<string> candidates, ref object scratch, ref string[] searchDirectories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string candidatePath, ref bool found, ref string fullPath, string fileName)
        {
            state = (index < searchDirectories.Length ? 1 : 0) * -13 + 102;
            return default(bool);
        }
        /// <summary>
        /// A blank template selects 55, any other template 56.
        /// </summary>
        private static string BuildArgumentsBegin(ref int state, ref int action, ref int leaveTarget, ref DefaultInterpolatedStringHandler builder, ref object scratch, string argumentTemplate, string directory, string filePath)
        {
            state = (string.IsNullOrWhiteSpace(argumentTemplate) ? 0 : 1) * 1 + 55;
            return default(string);
        }
        /// <summary>
        /// Leaves the candidate region to 100.
        /// </summary>
        private static bool FindOnPathLeaveToNext(ref int state, ref int action, ref int leaveTarget, Exception exception, ref List<string> candidates, ref object scratch, ref string[] searchDirectories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string candidatePath, ref bool found, ref string fullPath, string fileName)
        {
            action = 5;
            leaveTarget = 100;
            return default(bool);
        }
        /// <summary>
        /// Same launch setup as LaunchPrepareWithEntryArgs, but the template passed to
        /// SerializationEventHandlerAddressOfMember is null because no entry is available.
        /// </summary>
        private static Process LaunchPrepareDefaultArgs(ref int state, ref int action, ref int leaveTarget, Exception exception, ref string directory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string selectedId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath, IGH_Component component, string requestedId)
        {
            string text = SerializationEventHandlerAddressOfMember(null, directory, filePath);
            arguments = text;
            ProcessStartInfo processStartInfo = new ProcessStartInfo
            {
                FileName = executable,
                Arguments = arguments,
                UseShellExecute = true
            };
            startInfo = processStartInfo;
            state = 41;
            return default(Process);
        }
        /// <summary>
        /// Clears fullPath so every false result leaves it null. A blank name selects 85 and a
        /// non-blank one 86.
        /// </summary>
        private static bool FindOnPathBegin(ref int state, ref int action, ref int leaveTarget, Exception exception, ref List<string> candidates, ref object scratch, ref string[] searchDirectories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string candidatePath, ref bool found, ref string fullPath, string fileName)
        {
            fullPath = null;
            state = (string.IsNullOrWhiteSpace(fileName) ? 0 : 1) * 1 + 85;
            return default(bool);
        }
        /// <summary>
        /// Expands the fallback executable, then tries the primary first through
        /// SoapIdCompletionState with the same 62/63 outcome as ResolveEntryNoFallback.
        /// </summary>
        private static IdeAvailability ResolveEntryExpandFallback(ref int state, ref int action, ref int leaveTarget, ref string primaryExecutable, ref string fallbackExecutable, ref string resolvedPath, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object separator, ref string reason, IdeEntry entry)
        {
            fallbackExecutable = GetElementTypeCModReqd(entry.FallbackExe);
            state = (SoapIdCompletionState(primaryExecutable, out resolvedPath, out primaryReason) ? 0 : 1) * 1 + 62;
            return default(IdeAvailability);
        }
        /// <summary>
        /// Extension variants are built only on Windows: Windows selects 0*8+105 = 105, other
        /// systems 1*8+105 = 113, which goes straight to adding the bare name.
        /// </summary>
        private static List<string> BuildCandidatesBegin(ref int state, ref int action, ref int leaveTarget, ref List<string> candidates, ref object scratch, ref string pathExtensions, ref string[] extensions, ref int index, ref string extension, string fileName)
        {
            candidates = new List<string>();
            state = (RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? 0 : 1) * 8 + 105;
            return default(List<string>);
        }
        /// <summary>
        /// Returns process, which is null on the no-start path and may also be null from
        /// Process.Start when no new process resource was started.
        /// </summary>
        private static Process LaunchReturn(ref int state, ref int action, ref int leaveTarget, Exception exception, ref string directory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string selectedId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath, IGH_Component component, string requestedId)
        {
            Process result = process;
            action = 0;
            return result;
        }
        /// <summary>
        /// Second attempt with the fallback executable; the failure text goes to fallbackReason so
        /// it does not overwrite primaryReason. Success selects 64, failure 65.
        /// </summary>
        private static IdeAvailability ResolveEntryTryFallback(ref int state, ref int action, ref int leaveTarget, ref string primaryExecutable, ref string fallbackExecutable, ref string resolvedPath, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object separator, ref string reason, IdeEntry entry)
        {
            state = (SoapIdCompletionState(fallbackExecutable, out resolvedPath, out fallbackReason) ? 0 : 1) * 1 + 64;
            return default(IdeAvailability);
        }
        /// <summary>
        /// A name containing any character from Path.GetInvalidFileNameChars ends the search with
        /// false. Directory separators are in that set on both Windows and Unix, so a name like
        /// "bin/code" is never searched for.
        /// </summary>
        private static bool FindOnPathInvalidName(ref int state, ref int action, ref int leaveTarget, Exception exception, ref List<string> candidates, ref object scratch, ref string[] searchDirectories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string candidatePath, ref bool found, ref string fullPath, string fileName)
        {
            action = 0;
            return false;
        }
        /// <summary>
        /// The bool from TryGetEntry is ignored and resolution alone decides the branch: non-null
        /// selects 34, null selects 35.
        /// </summary>
        private static Process LaunchLookupSelected(ref int state, ref int action, ref int leaveTarget, Exception exception, ref string directory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string selectedId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath, IGH_Component component, string requestedId)
        {
            registry.TryGetEntry(selectedId, out resolution);
            state = ((resolution != null) ? 0 : 1) * 1 + 34;
            return default(Process);
        }
        /// <summary>
        /// A blank directory entry, such as one left by two adjacent separators, selects 1*10+90 =
        /// 100 and is skipped; a non-blank one selects 90.
        /// </summary>
        private static bool FindOnPathReadDirectory(ref int state, ref int action, ref int leaveTarget, Exception exception, ref List<string> candidates, ref object scratch, ref string[] searchDirectories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string candidatePath, ref bool found, ref string fullPath, string fileName)
        {
            rawDirectory = searchDirectories[index];
            state = (string.IsNullOrWhiteSpace(rawDirectory) ? 1 : 0) * 10 + 90;
            return default(bool);
        }
        /// <summary>
        /// Any exception from reading or parsing, including a missing file or malformed JSON, is
        /// kept in error and errorMessage. config is replaced with a fresh IdeConfig, so callers
        /// always get a non-null config, and the region is left to 9 as on success.
        /// </summary>
        private static IdeConfig LoadConfigCatch(ref int state, ref int action, ref int leaveTarget, Exception exception, ref JsonSerializerOptions options, ref IdeConfig config, ref List<IdeEntry> entries, ref Exception error, ref string errorMessage)
        {
            error = exception;
            errorMessage = error.Message;
            IdeConfig result = new IdeConfig();
            config = result;
            action = 3;
            leaveTarget = 9;
            return default(IdeConfig);
        }
        /// <summary>
        /// Advances to the next search directory with the same 89/102 loop test as
        /// FindOnPathCheckIndex.
        /// </summary>
        private static bool FindOnPathAdvanceIndex(ref int state, ref int action, ref int leaveTarget, Exception exception, ref List<string> candidates, ref object scratch, ref string[] searchDirectories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string candidatePath, ref bool found, ref string fullPath, string fileName)
        {
            int num = index + 1;
            index = num;
            state = (index < searchDirectories.Length ? 1 : 0) * -13 + 102;
            return default(bool);
        }
        /// <summary>
        /// IndexOfAny returns -1 when no invalid character is present, which selects 1*1+87 = 88;
        /// any invalid character selects 87.
        /// </summary>
        private static bool FindOnPathCheckName(ref int state, ref int action, ref int leaveTarget, Exception exception, ref List<string> candidates, ref object scratch, ref string[] searchDirectories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string candidatePath, ref bool found, ref string fullPath, string fileName)
        {
            state = (fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 ? 1 : 0) * 1 + 87;
            return default(bool);
        }
        /// <summary>
        /// Success on the fallback: the availability carries the fallback's resolved path and
        /// fallbackReason.
        /// </summary>
        private static IdeAvailability ResolveEntryFallbackFound(ref int state, ref int action, ref int leaveTarget, ref string primaryExecutable, ref string fallbackExecutable, ref string resolvedPath, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object separator, ref string reason, IdeEntry entry)
        {
            IdeAvailability resolution = new IdeAvailability();
            resolution.Entry = entry;
            resolution.IsAvailable = true;
            resolution.ResolvedExecutable = resolvedPath;
            resolution.Reason = fallbackReason;
            action = 0;
            return resolution;
        }
        /// <summary>
        /// Copies SyncRoot into a local and sets lockTaken to false before locking, because
        /// Monitor.Enter with a ref flag throws ArgumentException when the flag is already true.
        /// </summary>
        private static IdeRegistry GetRegistryPrepareLock(ref int state, ref int action, ref int leaveTarget, Exception exception, ref object syncRoot, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, IGH_Component component)
        {
            object obj = SyncRoot;
            syncRoot = obj;
            bool flag = false;
            lockTaken = flag;
            state = 13;
            return default(IdeRegistry);
        }
        /// <summary>
        /// Clears errorMessage so only a failure in this call can set it, then moves to state 7.
        /// </summary>
        private static IdeConfig LoadConfigBegin(ref int state, ref int action, ref int leaveTarget, Exception exception, ref JsonSerializerOptions options, ref IdeConfig config, ref List<IdeEntry> entries, ref Exception error, ref string errorMessage)
        {
            errorMessage = null;
            state = 7;
            return default(IdeConfig);
        }
        /// <summary>
        /// Builds the public string from a six-character table and creates the lock object. Both
        /// static fields are set in this single step.
        /// </summary>
        private static void InitializeStatics(ref int state, ref int action, ref int leaveTarget, ref object scratch)
        {
            char[] chars = new char[6];
            scratch = chars;
            chars[0] = unchecked((char)(1166615731u ^ 1166615749u));
            chars[1] = unchecked((char)(659412553u ^ 659412538u));
            chars[2] = unchecked((char)(2069947487u ^ 2069947452u));
            chars[3] = unchecked((char)(1715428811u ^ 1715428772u));
            chars[4] = unchecked((char)(429799016u ^ 429798924u));
            chars[5] = unchecked((char)(1494487155u ^ 1494487062u));
            GetPInvokeMapDisableReplacementCustomCulture = new string(chars);
            SyncRoot = new object();
            action = 0;
        }
        /// <summary>
        /// Clears resolution before the lookup. A found requestedId selects 30 and a missing one
        /// 31.
        /// </summary>
        private static Process LaunchLookupPreferred(ref int state, ref int action, ref int leaveTarget, Exception exception, ref string directory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string selectedId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath, IGH_Component component, string requestedId)
        {
            resolution = null;
            state = (registry.TryGetEntry(requestedId, out resolution) ? 0 : 1) * 1 + 30;
            return default(Process);
        }
        /// <summary>
        /// A name with no extension selects 106 and gets extension variants; a name that already
        /// has one selects 1*7+106 = 113 and is only added as-is.
        /// </summary>
        private static List<string> BuildCandidatesCheckExtension(ref int state, ref int action, ref int leaveTarget, ref List<string> candidates, ref object scratch, ref string pathExtensions, ref string[] extensions, ref int index, ref string extension, string fileName)
        {
            state = (string.IsNullOrWhiteSpace(Path.GetExtension(fileName)) ? 0 : 1) * 7 + 106;
            return default(List<string>);
        }
        /// <summary>
        /// lockTaken becomes true only when the lock is actually acquired, so the later unlock step
        /// can rely on it. The cache is checked again under the lock: present selects 14, missing
        /// selects 15.
        /// </summary>
        private static IdeRegistry GetRegistryEnterLock(ref int state, ref int action, ref int leaveTarget, Exception exception, ref object syncRoot, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, IGH_Component component)
        {
            Monitor.Enter(syncRoot, ref lockTaken);
            state = ((CachedRegistry != null) ? 0 : 1) * 1 + 14;
            return default(IdeRegistry);
        }
        /// <summary>
        /// Loop test for the extension list: index &lt; length selects 109, otherwise 113, which
        /// adds the bare name.
        /// </summary>
        private static List<string> BuildCandidatesCheckIndex(ref int state, ref int action, ref int leaveTarget, ref List<string> candidates, ref object scratch, ref string pathExtensions, ref string[] extensions, ref int index, ref string extension, string fileName)
        {
            state = (index < extensions.Length ? 1 : 0) * -4 + 113;
            return default(List<string>);
        }
        /// <summary>
        /// Leaves the locked region to 21.
        /// </summary>
        private static IdeRegistry GetRegistryLeaveToBuild(ref int state, ref int action, ref int leaveTarget, Exception exception, ref object syncRoot, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, IGH_Component component)
        {
            action = 6;
            leaveTarget = 21;
            return default(IdeRegistry);
        }
        /// <summary>
        /// Leaves the candidate region to 97, where the directory index is advanced.
        /// </summary>
        private static bool FindOnPathLeaveToNextDirectory(ref int state, ref int action, ref int leaveTarget, Exception exception, ref List<string> candidates, ref object scratch, ref string[] searchDirectories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string candidatePath, ref bool found, ref string fullPath, string fileName)
        {
            action = 5;
            leaveTarget = 97;
            return default(bool);
        }
        /// <summary>
        /// Calls InTypeCountMaskgetSetupInformation before reading the file at
        /// CurrentUsergetNumberFormat. Parsing ignores property-name case, skips JSON comments and
        /// accepts trailing commas. A document that deserializes to null, such as the literal null,
        /// becomes an empty IdeConfig.
        /// </summary>
        private static IdeConfig LoadConfigRead(ref int state, ref int action, ref int leaveTarget, Exception exception, ref JsonSerializerOptions options, ref IdeConfig config, ref List<IdeEntry> entries, ref Exception error, ref string errorMessage)
        {
            InTypeCountMaskgetSetupInformation();
            string json = File.ReadAllText(CurrentUsergetNumberFormat());
            JsonSerializerOptions jsonSerializerOptions = new JsonSerializerOptions();
            jsonSerializerOptions.PropertyNameCaseInsensitive = true;
            jsonSerializerOptions.ReadCommentHandling = JsonCommentHandling.Skip;
            jsonSerializerOptions.AllowTrailingCommas = true;
            options = jsonSerializerOptions;
            IdeConfig result = JsonSerializer.Deserialize<IdeConfig>(json, options);
            if (result == null)
            {
                result = new IdeConfig();
            }
            config = result;
            // A config without an Ides array gets an empty list, so the filter below never
            // enumerates null.
            if (config.Ides == null)
            {
                List<IdeEntry> list = new List<IdeEntry>();
                entries = list;
                config.Ides = list;
            }
            // Keeps only the entries accepted by the CalendarAlgorithmTypeChange predicate. The
            // delegate is created from TYPEATTRProcess on first use and reused on later loads.
            result.Ides = Enumerable.ToList(Enumerable.Where((IEnumerable<IdeEntry>)result.Ides, IUnrestrictedCountedMbcsJson.CalendarAlgorithmTypeChange ?? (IUnrestrictedCountedMbcsJson.CalendarAlgorithmTypeChange = new Func<IdeEntry, bool>(IUnrestrictedCountedMbcsJson.TYPEATTRProcess.StandardDateGetBaseException))));
            config = result;
            action = 3;
            leaveTarget = 9;
            return default(IdeConfig);
        }
        /// <summary>
        /// StringSplitOptions.None keeps empty pieces, so ".EXE;;.BAT" gives three entries, one of
        /// them empty, which ReadExtension skips.
        /// </summary>
        private static List<string> BuildCandidatesSplitExtensions(ref int state, ref int action, ref int leaveTarget, ref List<string> candidates, ref object scratch, ref string pathExtensions, ref string[] extensions, ref int index, ref string extension, string fileName)
        {
            extensions = pathExtensions.Split(';', StringSplitOptions.None);
            index = 0;
            state = 112;
            return default(List<string>);
        }
        /// <summary>
        /// Builds the registry from the per-entry resolutions and stores it in the cache while
        /// still holding the lock. Action 6 with leaveTarget 25 leaves the region so the lock is
        /// released.
        /// </summary>
        private static IdeRegistry GetRegistryCreate(ref int state, ref int action, ref int leaveTarget, Exception exception, ref object syncRoot, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, IGH_Component component)
        {
            CachedRegistry = new IdeRegistry(resolutions);
            IdeRegistry result = CachedRegistry;
            registry = result;
            action = 6;
            leaveTarget = 25;
            return default(IdeRegistry);
        }
        /// <summary>
        /// A blank entry selects 1*1+110 = 111, the skip step; a usable one selects 110.
        /// </summary>
        private static List<string> BuildCandidatesReadExtension(ref int state, ref int action, ref int leaveTarget, ref List<string> candidates, ref object scratch, ref string pathExtensions, ref string[] extensions, ref int index, ref string extension, string fileName)
        {
            extension = extensions[index];
            state = (string.IsNullOrWhiteSpace(extension) ? 1 : 0) * 1 + 110;
            return default(List<string>);
        }
        /// <summary>
        /// Neither executable could be used. The recorded reasons, filtered by the cached
        /// CanTimeoutgetUseUserOverride predicate, are joined with a one-character separator into a
        /// single reason, and the availability is marked unavailable with no executable.
        /// </summary>
        private static IdeAvailability ResolveEntryNotFound(ref int state, ref int action, ref int leaveTarget, ref string primaryExecutable, ref string fallbackExecutable, ref string resolvedPath, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object separator, ref string reason, IdeEntry entry)
        {
            char[] separatorChars = new char[1];
            separator = separatorChars;
            separatorChars[0] = unchecked((char)(134u ^ 166u));
            reason = string.Join(new string(separatorChars), Enumerable.Where<string>(reasons, IUnrestrictedCountedMbcsJson.CanTimeoutgetUseUserOverride ?? (IUnrestrictedCountedMbcsJson.CanTimeoutgetUseUserOverride = new Func<string, bool>(IUnrestrictedCountedMbcsJson.TYPEATTRProcess.ClientReceiveAccessRule))));
            IdeAvailability resolution = new IdeAvailability();
            resolution.Entry = entry;
            resolution.IsAvailable = false;
            resolution.ResolvedExecutable = null;
            resolution.Reason = reason;
            action = 0;
            return resolution;
        }
        /// <summary>
        /// Returns found, which is true only when FindOnPathFound ran.
        /// </summary>
        private static bool FindOnPathReturn(ref int state, ref int action, ref int leaveTarget, Exception exception, ref List<string> candidates, ref object scratch, ref string[] searchDirectories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string candidatePath, ref bool found, ref string fullPath, string fileName)
        {
            bool result = found;
            action = 0;
            return result;
        }
        /// <summary>
        /// Compares ignoring case: a fallback equal to the primary selects 70, the number a blank
        /// fallback also gets, so the same executable is not tried twice; a different one selects
        /// 69.
        /// </summary>
        private static IdeAvailability ResolveEntryCompareFallback(ref int state, ref int action, ref int leaveTarget, ref string primaryExecutable, ref string fallbackExecutable, ref string resolvedPath, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object separator, ref string reason, IdeEntry entry)
        {
            state = (string.Equals(primaryExecutable, fallbackExecutable, StringComparison.OrdinalIgnoreCase) ? 1 : 0) * 1 + 69;
            return default(IdeAvailability);
        }
        /// <summary>
        /// The config path comes from CurrentUsergetNumberFormat. An existing directory selects
        /// 1*1+2 = 3 and a missing one 2, which leads to CreateDirectory.
        /// </summary>
        private static void EnsureConfigBegin(ref int state, ref int action, ref int leaveTarget, ref string configPath, ref string configDirectory)
        {
            configPath = CurrentUsergetNumberFormat();
            configDirectory = Path.GetDirectoryName(configPath);
            state = (Directory.Exists(configDirectory) ? 1 : 0) * 1 + 2;
        }
        /// <summary>
        /// Existing file selects 4, missing file 5.
        /// </summary>
        private static void EnsureConfigCheckFile(ref int state, ref int action, ref int leaveTarget, ref string configPath, ref string configDirectory)
        {
            state = (File.Exists(configPath) ? 0 : 1) * 1 + 4;
        }
        /// <summary>
        /// Leaves the region with action 5 and no leaveTarget change.
        /// </summary>
        private static IdeRegistry GetRegistryLeave(ref int state, ref int action, ref int leaveTarget, Exception exception, ref object syncRoot, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, IGH_Component component)
        {
            action = 5;
            return default(IdeRegistry);
        }
        /// <summary>
        /// Starts the prepared process and leaves the try region to 45. An exception from
        /// Process.Start is handled by LaunchCatch.
        /// </summary>
        private static Process LaunchStartProcess(ref int state, ref int action, ref int leaveTarget, Exception exception, ref string directory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string selectedId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath, IGH_Component component, string requestedId)
        {
            process = Process.Start(startInfo);
            action = 4;
            leaveTarget = 45;
            return default(Process);
        }
        /// <summary>
        /// Creates the reason list before any attempt, so later steps can add to it. A blank
        /// primary selects 67 and a usable one 66.
        /// </summary>
        private static IdeAvailability ResolveEntryCheckPrimary(ref int state, ref int action, ref int leaveTarget, ref string primaryExecutable, ref string fallbackExecutable, ref string resolvedPath, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object separator, ref string reason, IdeEntry entry)
        {
            reasons = new List<string>();
            state = (string.IsNullOrWhiteSpace(primaryExecutable) ? 1 : 0) * 1 + 66;
            return default(IdeAvailability);
        }
        /// <summary>
        /// Same non-null test as LaunchLookupSelected: 34 when resolution is set, 35 when not.
        /// </summary>
        private static Process LaunchCheckResolution(ref int state, ref int action, ref int leaveTarget, Exception exception, ref string directory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string selectedId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath, IGH_Component component, string requestedId)
        {
            state = ((resolution != null) ? 0 : 1) * 1 + 34;
            return default(Process);
        }
        /// <summary>
        /// An existing rooted file selects 79, a missing one 80.
        /// </summary>
        private static bool ResolveExecutableCheckFile(ref int state, ref int action, ref int leaveTarget, ref object scratch, ref string resolvedPath, ref string reason, string executable)
        {
            state = (File.Exists(executable) ? 0 : 1) * 1 + 79;
            return default(bool);
        }
        /// <summary>
        /// Fast path with no locking: returns the cached registry directly.
        /// </summary>
        private static IdeRegistry GetRegistryReturnCache(ref int state, ref int action, ref int leaveTarget, Exception exception, ref object syncRoot, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, IGH_Component component)
        {
            IdeRegistry result = CachedRegistry;
            action = 0;
            return result;
        }
        /// <summary>
        /// Adds the fallback failure text. With at least one reason now present, the test selects
        /// 71.
        /// </summary>
        private static IdeAvailability ResolveEntryRecordFallbackReason(ref int state, ref int action, ref int leaveTarget, ref string primaryExecutable, ref string fallbackExecutable, ref string resolvedPath, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object separator, ref string reason, IdeEntry entry)
        {
            reasons.Add(fallbackReason);
            state = ((reasons.Count != 0) ? 0 : 1) * 1 + 71;
            return default(IdeAvailability);
        }
        /// <summary>
        /// Leaves the candidate region to 97, the same target as FindOnPathLeaveToNextDirectory.
        /// </summary>
        private static bool FindOnPathLeaveToNextIndex(ref int state, ref int action, ref int leaveTarget, Exception exception, ref List<string> candidates, ref object scratch, ref string[] searchDirectories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string candidatePath, ref bool found, ref string fullPath, string fileName)
        {
            action = 5;
            leaveTarget = 97;
            return default(bool);
        }
        /// <summary>
        /// With no component there is nothing to launch for, so the result is null.
        /// </summary>
        private static Process LaunchNoComponent(ref int state, ref int action, ref int leaveTarget, Exception exception, ref string directory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string selectedId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath, IGH_Component component, string requestedId)
        {
            action = 0;
            return null;
        }
        /// <summary>
        /// Keeps the exception from the launch attempt in error. A component selects 43 and no
        /// component 44.
        /// </summary>
        private static Process LaunchCatch(ref int state, ref int action, ref int leaveTarget, Exception exception, ref string directory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string selectedId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath, IGH_Component component, string requestedId)
        {
            error = exception;
            state = ((component != null) ? 0 : 1) * 1 + 43;
            return default(Process);
        }
        [Serializable]
        private sealed partial class IUnrestrictedCountedMbcsJson
        {
            /// <summary>
            /// Single instance used as the target of the cached predicate delegates in
            /// DebuggerMemberFilter, created in InitializeInstance.
            /// </summary>
            public static DebuggerMemberFilter.IUnrestrictedCountedMbcsJson TYPEATTRProcess;
            /// <summary>
            /// Entry filter used by LoadConfigRead, created from TYPEATTRProcess on first use and
            /// then reused.
            /// </summary>
            public static Func<IdeEntry, bool> CalendarAlgorithmTypeChange;
            /// <summary>
            /// Reason filter used by ResolveEntryNotFound, created lazily in the same way.
            /// </summary>
            public static Func<string, bool> CanTimeoutgetUseUserOverride;
            private static IntPtr[] StateHandles;
            /// <summary>
            /// A blank Id selects 1*1+4 = 5, the same number a null entry gets in
            /// IsValidEntryBegin; an Id with text selects 4.
            /// </summary>
            private static bool IsValidEntryCheckId(ref int state, ref int action, ref int leaveTarget, IdeEntry entry)
            {
                state = (string.IsNullOrWhiteSpace(entry.Id) ? 1 : 0) * 1 + 4;
                return default(bool);
            }
            /// <summary>
            /// A non-null entry selects 3, a null one 1*2+3 = 5, so a null entry never reaches the
            /// Id or Label checks.
            /// </summary>
            private static bool IsValidEntryBegin(ref int state, ref int action, ref int leaveTarget, IdeEntry entry)
            {
                state = ((entry != null) ? 0 : 1) * 2 + 3;
                return default(bool);
            }
            /// <summary>
            /// Final test: once the entry and its Id have passed, the result depends only on
            /// whether Label has non-whitespace text.
            /// </summary>
            private static bool IsValidEntryCheckLabel(ref int state, ref int action, ref int leaveTarget, IdeEntry entry)
            {
                bool result = !string.IsNullOrWhiteSpace(entry.Label);
                action = 0;
                return result;
            }
            /// <summary>
            /// Creates the shared instance that the cached delegates are bound to.
            /// </summary>
            private static void InitializeInstance(ref int state, ref int action, ref int leaveTarget)
            {
                DebuggerMemberFilter.IUnrestrictedCountedMbcsJson.TYPEATTRProcess = new DebuggerMemberFilter.IUnrestrictedCountedMbcsJson();
                action = 2;
            }
            /// <summary>
            /// A reason counts only when it has non-whitespace text, so null, empty or
            /// whitespace-only values give false.
            /// </summary>
            private static bool IsNonEmptyReason(ref int state, ref int action, ref int leaveTarget, string value)
            {
                bool result = !string.IsNullOrWhiteSpace(value);
                action = 0;
                return result;
            }
            /// <summary>
            /// Shared outcome for a null entry and for a blank Id: always false.
            /// </summary>
            private static bool IsValidEntryRejected(ref int state, ref int action, ref int leaveTarget, IdeEntry entry)
            {
                bool result = false;
                action = 0;
                return result;
            }
        }
    }
}
