/*
 * Finds, checks and launches an external editor for a Grasshopper component's script, using a list
 * of editor entries read from a JSON configuration file. The logic is split into many small steps
 * that share their working values through ref parameters. Each step records where control goes by
 * writing state, next and sm, so the steps group into flows: creating the configuration file,
 * loading and filtering it, probing each entry's primary and fallback executable, building a
 * registry cached under a lock, resolving an executable name through aliases and directories, and
 * starting the process. CachedRegistry and RegistryLock are shared by all callers, and
 * InitializeStatics must run before any step that takes the lock.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using GhostWriter.Properties;
using Grasshopper.Kernel;

namespace GhostWriter.Properties.getKeyAvailableIsSecured
{
// Security: the editor registry, availability, entry and configuration stand here under other names; these are the kept ones.
using IdeRegistry = GhostWriter.IdeRegistry;
using IdeAvailability = GhostWriter.IdeAvailability;
using IdeEntry = GhostWriter.Ide.IdeEntry;
using IdeConfig = GhostWriter.Settings.Models.IdeConfig;
    internal static partial class WaitHandleExtensionsMCMkeysNoFault
    {
        /// <summary>
        /// Holds a six-character string that InitializeStatics builds one character at a time; it
        /// stays null until that step has run.
        /// </summary>
        public static string AddKeywordUIPermission;

        /// <summary>
        /// Monitor object that guards the creation of CachedRegistry. InitializeStatics creates it,
        /// and PrepareRegistryLock copies it into the lockObject local that the enter and exit
        /// steps share.
        /// </summary>
        static object RegistryLock;

        /// <summary>
        /// Registry shared by every caller once CacheRegistry sets it. It is tested both outside
        /// the lock (CheckRegistryCached) and inside it (AcquireRegistryLock), so only the first
        /// builder fills it.
        /// </summary>
        private static IdeRegistry CachedRegistry;

        static nint[] StateTable;

        /// <summary>
        /// Branches on the platform: the state becomes 115 on macOS and 116 on any other OS. The
        /// returned string is always null, because the choice travels only through state.
        /// </summary>
        static string CheckMacPlatform(ref int state, ref int next, ref int sm, ref object _)
        {
            state = (RuntimeInformation.IsOSPlatform(OSPlatform.OSX) ? 0 : 1) + 115;
            string result = default;
            return result;
        }

        /// <summary>
        /// Leaves the monitor taken in AcquireRegistryLock. CheckLockTaken routes here only when
        /// lockTaken is true, because Monitor.Exit throws SynchronizationLockException when the
        /// calling thread does not hold the lock.
        /// </summary>
        static IdeRegistry ReleaseRegistryLock(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref object lockObject,
            ref bool lockTaken,
            ref IdeRegistry status,
            ref string error,
            ref List<IdeAvailability> witems,
            ref object o,
            ref List<IdeEntry>.Enumerator enumerator,
            ref IdeEntry ide,
            IGH_Component gh_component)
        {
            System.Threading.Monitor.Exit(lockObject);

            // next = 3 is the same value LeaveRegistryBuild and DisposeEntryEnumerator write, so
            // all three clean-up steps hand control back in the same way.
            next = 3;
            IdeRegistry result = default;
            return result;
        }

        /// <summary>
        /// Starts the search for an executable name held in kind. found is cleared first, so every
        /// path that does not reach AcceptMatch leaves it null.
        /// </summary>
        static bool BeginFindExecutable(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref List<string> aliases,
            ref object current,
            ref string[] parts,
            ref int index,
            ref string item,
            ref string candidate,
            ref List<string>.Enumerator enumerator,
            ref string norm,
            ref string match,
            ref bool success,
            ref string found,
            string kind)
        {
            found = null;
            // A null, empty or whitespace kind gives 85, and any other text gives 86.
            state = (string.IsNullOrWhiteSpace(kind) ? 0 : 1) + 85;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Starts the availability probe for one editor entry, with a fresh notes list that
        /// collects the explanation given by each failed probe.
        /// </summary>
        static IdeAvailability BeginProbeEntry(
            ref int state,
            ref int next,
            ref int sm,
            ref string primaryPath,
            ref string fallbackPath,
            ref string resolved,
            ref string primaryNote,
            ref string fallbackNote,
            ref List<string> notes,
            ref object separator,
            ref string reason,
            IdeEntry entry)
        {
            // The list is always new, so notes from an earlier entry never carry into the Reason
            // built by CreateUnavailable.
            notes = new List<string>();
            // A blank primaryPath gives 67 and a filled one gives 66. The fallback and default
            // resolution steps run before this test, so it works on whatever path they stored.
            state = (string.IsNullOrWhiteSpace(primaryPath) ? 1 : 0) + 66;
            IdeAvailability result = default;
            return result;
        }

        /// <summary>
        /// Decides whether the entry found by key can be launched.
        /// </summary>
        static Process CheckResolvedEntry(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref string label,
            ref IdeRegistry solution,
            ref object _,
            ref IdeAvailability entry,
            ref string key,
            ref IdeEntry ide,
            ref string exe,
            ref string args,
            ref ProcessStartInfo psi,
            ref Process p,
            ref Exception _e,
            string where,
            IGH_Component gh_component,
            string message)
        {
            // An available entry gives (1 * 3) + 35 = 38, and an unavailable one gives 35. That is
            // the same 35 that FindEntryForKey writes for a missing entry, so "not found" and "not
            // available" continue alike.
            state = (entry.IsAvailable ? 1 : 0) * 3 + 35;
            Process result = default(Process);
            return result;
        }

        /// <summary>
        /// Resets the process result to null. It writes the same next = 4, sm = 45 pair as
        /// StartProcess, so a launch that fails and one that starts continue at the same point with
        /// p either null or set.
        /// </summary>
        static Process ClearProcess(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref string label,
            ref IdeRegistry solution,
            ref object _,
            ref IdeAvailability entry,
            ref string key,
            ref IdeEntry ide,
            ref string exe,
            ref string args,
            ref ProcessStartInfo psi,
            ref Process p,
            ref Exception _e,
            string where,
            IGH_Component gh_component,
            string message)
        {
            p = null;
            next = 4;
            sm = 45;
            Process result = default(Process);
            return result;
        }

        /// <summary>
        /// Passes the given text back unchanged and ends the flow with next = 0. It is the exit
        /// taken when the input needs no further change.
        /// </summary>
        static string ReturnInput(ref int state, ref int next, ref int sm, string before)
        {
            string result = before;
            next = 0;
            return result;
        }

        /// <summary>
        /// Takes the registry monitor, then checks the cache again while holding the lock.
        /// </summary>
        static IdeRegistry AcquireRegistryLock(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref object lockObject,
            ref bool lockTaken,
            ref IdeRegistry status,
            ref string error,
            ref List<IdeAvailability> witems,
            ref object o,
            ref List<IdeEntry>.Enumerator enumerator,
            ref IdeEntry ide,
            IGH_Component gh_component)
        {
            // The ref overload sets lockTaken to true once the lock is held, even if an exception
            // arrives at that moment. CheckLockTaken later reads it to decide whether Monitor.Exit
            // may run.
            System.Threading.Monitor.Enter(lockObject, ref lockTaken);
            // The second check: if another thread cached a registry while this one waited, the
            // state becomes 14; otherwise it becomes 15 and the entries are built.
            state = (CachedRegistry != null ? 0 : 1) + 14;
            var result = default(IdeRegistry);
            return result;
        }

        /// <summary>
        /// Opens the configuration file in the program the OS associates with it.
        /// </summary>
        static void OpenRegistryFile(ref int state, ref int next, ref int sm, Exception ex, ref Exception _e,
            ref object _,
            IGH_Component gh_component)
        {
            // Called before the file is touched, in the same order ReadRegistryFile uses.
            InternalSerializerTypeESerializedArg();
            // UseShellExecute = true lets the shell choose the program from the file type instead
            // of running the file. An exception from this call is handled by StoreOpenFailure.
            Process.Start(new ProcessStartInfo { FileName = EvidenceLockHoldergetTypeInitializer(), UseShellExecute = true });
            // LeaveOpenRegistry writes the same next = 4, sm = 50 pair, so a successful open and
            // the other exit from the open step meet at state 50.
            next = 4;
            sm = 50;
        }

        /// <summary>
        /// Prepares to test one directory from the split list against every alias name.
        /// </summary>
        static bool StartAliasScan(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref List<string> aliases,
            ref object current,
            ref string[] parts,
            ref int index,
            ref string item,
            ref string candidate,
            ref List<string>.Enumerator enumerator,
            ref string norm,
            ref string match,
            ref bool success,
            ref string found,
            string kind)
        {
            // Trim removes double quotes at both ends only. For example, "C:\Tools" in quotes
            // becomes C:\Tools, while a quote inside the text stays in place.
            string item_1 = item.Trim(new char[] { '"' });
            candidate = item_1;
            // The enumerator is stored in a ref local so that MoveNextAlias, ReadAliasCandidate
            // and DisposeAliasEnumerator all work on the same position in aliases.
            enumerator = aliases.GetEnumerator();
            state = 91;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Starts a launch: it finds the script's folder and gets the registry for the component
        /// before any entry is chosen.
        /// </summary>
        static Process LoadSolutionForScript(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref string label,
            ref IdeRegistry solution,
            ref object _,
            ref IdeAvailability entry,
            ref string key,
            ref IdeEntry ide,
            ref string exe,
            ref string args,
            ref ProcessStartInfo psi,
            ref Process p,
            ref Exception _e,
            string where,
            IGH_Component gh_component,
            string message)
        {
            // Path.GetDirectoryName returns null for a null path or a root path, so label may be
            // null when it reaches setAppDomainInitializerArgumentsOSPlatform.
            label = System.IO.Path.GetDirectoryName(where); solution = DSObjectAllStrongNameSignatureGenerationEx(gh_component);
            // An empty registry gives (0 * 2) + 27 = 27, and any entries give 29. That matches the
            // 29 that CheckComponentForLaunch writes for a null component.
            state = (solution.Entries.Count == 0 ? 0 : 1) * 2 + 27;
            Process result = default(Process);
            return result;
        }

        /// <summary>
        /// Ends the alias search, returning the success flag set by AcceptMatch, with found holding
        /// the matched path.
        /// </summary>
        static bool ReturnSuccess(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref List<string> aliases,
            ref object current,
            ref string[] parts,
            ref int index,
            ref string item,
            ref string candidate,
            ref List<string>.Enumerator enumerator,
            ref string norm,
            ref string match,
            ref bool success,
            ref string found,
            string kind)
        {
            bool result = success;
            next = 0;
            return result;
        }

        /// <summary>
        /// Tests the n argument alone: a blank n gives 55 and any other text gives 56. s and c are
        /// not read in this step.
        /// </summary>
        static string CheckName(ref int state, ref int next, ref int sm, ref object _, string n, string s, string c)
        {
            state = (string.IsNullOrWhiteSpace(n) ? 0 : 1) + 55;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Resolves the primary path when the entry has no executable of its own, passing null to
        /// CurrentDirectoryU.
        /// </summary>
        static IdeAvailability ResolveDefaultExecutable(
            ref int state,
            ref int next,
            ref int sm,
            ref string primaryPath,
            ref string fallbackPath,
            ref string resolved,
            ref string primaryNote,
            ref string fallbackNote,
            ref List<string> notes,
            ref object separator,
            ref string reason,
            IdeEntry entry)
        {
            primaryPath = CurrentDirectoryU(null);
            // Here entry decides the state: null gives 60 and non-null gives 61.
            state = (entry == null ? 0 : 1) + 60;
            IdeAvailability result = default(IdeAvailability);
            return result;
        }

        /// <summary>
        /// Checks whether kind can be used as a bare file name before any directory is searched.
        /// </summary>
        static bool CheckFileNameChars(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref List<string> aliases,
            ref object current,
            ref string[] parts,
            ref int index,
            ref string item,
            ref string candidate,
            ref List<string>.Enumerator enumerator,
            ref string norm,
            ref string match,
            ref bool success,
            ref string found,
            string kind)
        {
            bool result = default(bool);

            // No character from Path.GetInvalidFileNameChars gives 88; a name containing one (for
            // example a path separator on Windows) gives 87.
            state = (kind.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 ? 1 : 0) + 87;
            return result;
        }

        /// <summary>
        /// Runs the ProcessStartInfo built by PrepareEntryLaunch or PrepareDefaultLaunch.
        /// Exceptions from Process.Start are handled by StoreLaunchFailure.
        /// </summary>
        static Process StartProcess(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref string label,
            ref IdeRegistry solution,
            ref object _,
            ref IdeAvailability entry,
            ref string key,
            ref IdeEntry ide,
            ref string exe,
            ref string args,
            ref ProcessStartInfo psi,
            ref Process p,
            ref Exception _e,
            string where,
            IGH_Component gh_component,
            string message)
        {
            // With UseShellExecute set, Process.Start can return null when the shell reuses a
            // running process, so p may be null even on success.
            p = Process.Start(psi);
            next = 4;
            sm = 45;
            Process result = default(Process);
            return result;
        }

        /// <summary>
        /// Loop test for the directory scan.
        /// </summary>
        static bool CheckAliasIndex(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref List<string> aliases,
            ref object current,
            ref string[] parts,
            ref int index,
            ref string item,
            ref string candidate,
            ref List<string>.Enumerator enumerator,
            ref string norm,
            ref string match,
            ref bool success,
            ref string found,
            string kind)
        {
            bool result = default(bool);
            // index < parts.Length gives (1 * -13) + 102 = 89, otherwise 102. For two parts, index
            // 0 and 1 give 89 and index 2 ends the loop with 102.
            state = (index < parts.Length ? 1 : 0) * -13 + 102;
            return result;
        }

        /// <summary>
        /// Adds one suffixed variant of kind from the current part, then moves to the next part.
        /// </summary>
        static List<string> AddPrefixedAlias(
            ref int state,
            ref int next,
            ref int sm,
            ref List<string> aliases,
            ref object current,
            ref string raw,
            ref string[] parts,
            ref int index,
            ref string item,
            string kind)
        {
            List<string> result = default(List<String>);
            // Only the part is trimmed, not kind. For example, kind "code" and part " .exe" add
            // "code.exe".
            aliases.Add(kind + item.Trim());
            int num = index + 1;
            index = num;
            // The loop test is repeated here so the step both advances and decides: 109 while
            // parts remain, 113 once index equals parts.Length.
            state = (index < parts.Length ? 1 : 0) * -4 + 113;
            return result;
        }

        /// <summary>
        /// Checks the cache before taking the lock, so a registry that is already built is returned
        /// without waiting on the monitor.
        /// </summary>
        static IdeRegistry CheckRegistryCached(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref object lockObject,
            ref bool lockTaken,
            ref IdeRegistry status,
            ref string error,
            ref List<IdeAvailability> witems,
            ref object o,
            ref List<IdeEntry>.Enumerator enumerator,
            ref IdeEntry ide,
            IGH_Component gh_component)
        {
            // A cached registry gives 11 and a missing one gives 12.
            state = (CachedRegistry != null ? 0 : 1) + 11;
            var result = default(IdeRegistry);
            return result;
        }

        /// <summary>
        /// Steps past a blank directory part without testing it, then repeats the loop test from
        /// CheckAliasIndex.
        /// </summary>
        static bool SkipAliasPart(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref List<string> aliases,
            ref object current,
            ref string[] parts,
            ref int index,
            ref string item,
            ref string candidate,
            ref List<string>.Enumerator enumerator,
            ref string norm,
            ref string match,
            ref bool success,
            ref string found,
            string kind)
        {
            bool result = default(bool);
            int num = index + 1;
            index = num;
            state = (index < parts.Length ? 1 : 0) * -13 + 102;
            return result;
        }

        /// <summary>
        /// Copies the shared monitor into a ref local and resets lockTaken before entering.
        /// </summary>
        static IdeRegistry PrepareRegistryLock(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref object lockObject,
            ref bool lockTaken,
            ref IdeRegistry status,
            ref string error,
            ref List<IdeAvailability> witems,
            ref object o,
            ref List<IdeEntry>.Enumerator enumerator,
            ref IdeEntry ide,
            IGH_Component gh_component)
        {
            // lockTaken must be false before Monitor.Enter(object, ref bool) is called, because
            // that overload throws ArgumentException when it is already true.
            object lockObject_1 = RegistryLock; lockObject = lockObject_1; bool lockTaken_1 = false; lockTaken = lockTaken_1; state = 13;
            var result = default(IdeRegistry);
            return result;
        }

        /// <summary>
        /// Ends the search with false when there is nothing to look for. found was already cleared
        /// by BeginFindExecutable.
        /// </summary>
        static bool ReturnNotFound(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref List<string> aliases,
            ref object current,
            ref string[] parts,
            ref int index,
            ref string item,
            ref string candidate,
            ref List<string>.Enumerator enumerator,
            ref string norm,
            ref string match,
            ref bool success,
            ref string found,
            string kind)
        {
            bool result = false;
            next = 0;
            return result;
        }

        /// <summary>
        /// Skips a blank part without adding an alias, keeping the same loop test and states as
        /// AddPrefixedAlias.
        /// </summary>
        static List<string> SkipPart(
            ref int state,
            ref int next,
            ref int sm,
            ref List<string> aliases,
            ref object current,
            ref string raw,
            ref string[] parts,
            ref int index,
            ref string item,
            string kind)
        {
            List<string> result = default(List<String>);
            int num = index + 1;
            index = num;
            state = (index < parts.Length ? 1 : 0) * -4 + 113;
            return result;
        }

        /// <summary>
        /// Works out the configuration file path and its folder, then branches on whether the
        /// folder exists.
        /// </summary>
        static void GetRegistryPaths(
            ref int state,
            ref int next,
            ref int sm,
            ref string where,
            ref string span)
        {
            where = EvidenceLockHoldergetTypeInitializer();
            // span holds the folder and is used again by EnsureRegistryDirectory.
            span = Path.GetDirectoryName(where);
            // An existing folder gives 3 and a missing one gives 2.
            state = (Directory.Exists(span) ? 1 : 0) + 2;
        }

        /// <summary>
        /// Records the first existing match and stops. The next = 4, sm = 103 pair leaves the
        /// enumeration, so later aliases and directories are not tried.
        /// </summary>
        static bool AcceptMatch(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref List<string> aliases,
            ref object current,
            ref string[] parts,
            ref int index,
            ref string item,
            ref string candidate,
            ref List<string>.Enumerator enumerator,
            ref string norm,
            ref string match,
            ref bool success,
            ref string found,
            string kind)
        {
            found = match; success = true; next = 4; sm = 103;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Unconditional step into the entry loop.
        /// </summary>
        static IdeRegistry JumpToEnumerate(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref object lockObject,
            ref bool lockTaken,
            ref IdeRegistry status,
            ref string error,
            ref List<IdeAvailability> witems,
            ref object o,
            ref List<IdeEntry>.Enumerator enumerator,
            ref IdeEntry ide,
            IGH_Component gh_component)
        {
            state = 18;
            var result = default(IdeRegistry);
            return result;
        }

        /// <summary>
        /// Checks the entry before any of its fields are read: null gives 58 and non-null gives 59.
        /// </summary>
        static IdeAvailability CheckEntry(
            ref int state,
            ref int next,
            ref int sm,
            ref string primaryPath,
            ref string fallbackPath,
            ref string resolved,
            ref string primaryNote,
            ref string fallbackNote,
            ref List<string> notes,
            ref object separator,
            ref string reason,
            IdeEntry entry)
        {
            state = (entry == null ? 0 : 1) + 58;
            IdeAvailability result = default(IdeAvailability);
            return result;
        }

        /// <summary>
        /// Builds the list of names to search for kind, with a new list on every call.
        /// </summary>
        static List<string> BeginAliasList(
            ref int state,
            ref int next,
            ref int sm,
            ref List<string> aliases,
            ref object current,
            ref string raw,
            ref string[] parts,
            ref int index,
            ref string item,
            string kind)
        {
            aliases = new List<string>();
            // Windows gives (0 * 8) + 105 = 105, any other OS gives 113. 113 is also the state the
            // part loop ends on.
            state = (RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? 0 : 1) * 8 + 105;
            List<string> result = default(List<String>);
            return result;
        }

        /// <summary>
        /// Default-executable variant of ResolveFallbackExecutable: the fallback also comes from
        /// CurrentDirectoryU(null), and then the primary path is probed.
        /// </summary>
        static IdeAvailability ProbeDefaultExecutable(
            ref int state,
            ref int next,
            ref int sm,
            ref string primaryPath,
            ref string fallbackPath,
            ref string resolved,
            ref string primaryNote,
            ref string fallbackNote,
            ref List<string> notes,
            ref object separator,
            ref string reason,
            IdeEntry entry)
        {
            fallbackPath = CurrentDirectoryU(null);
            // simpleBodyHMACRIPEMD fills resolved and primaryNote through out parameters. Success
            // gives 62 and failure gives 63.
            state = (simpleBodyHMACRIPEMD(primaryPath, out resolved, out primaryNote) ? 0 : 1) + 62;
            IdeAvailability result = default(IdeAvailability);
            return result;
        }

        /// <summary>
        /// Expands environment variables in kind. CheckEnvironmentVariables sends only text
        /// containing '%' here.
        /// </summary>
        static string ExpandVariables(ref int state, ref int next, ref int sm, string kind)
        {
            // Names of variables that are not defined are left as they are. For example,
            // "%NO_SUCH%\a.exe" comes back unchanged.
            string result = Environment.ExpandEnvironmentVariables(kind);
            next = 0;
            return result;
        }

        /// <summary>
        /// Unconditional jump to state 97, the point LeaveAliasLoop and ExitAliasLoop also reach
        /// through sm.
        /// </summary>
        static bool JumpToAliasLoop(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref List<string> aliases,
            ref object current,
            ref string[] parts,
            ref int index,
            ref string item,
            ref string candidate,
            ref List<string>.Enumerator enumerator,
            ref string norm,
            ref string match,
            ref bool success,
            ref string found,
            string kind)
        {
            state = 97;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Exit step of the registry build that ends without releasing the lock. It writes the same
        /// next = 3 as ReleaseRegistryLock.
        /// </summary>
        static IdeRegistry LeaveRegistryBuild(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref object lockObject,
            ref bool lockTaken,
            ref IdeRegistry status,
            ref string error,
            ref List<IdeAvailability> witems,
            ref object o,
            ref List<IdeEntry>.Enumerator enumerator,
            ref IdeEntry ide,
            IGH_Component gh_component)
        {
            next = 3;
            var result = default(IdeRegistry);
            return result;
        }

        /// <summary>
        /// Returns the registry gathered in status, which either CacheRegistry or
        /// ReadCachedRegistry fills.
        /// </summary>
        static IdeRegistry ReturnRegistry(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref object lockObject,
            ref bool lockTaken,
            ref IdeRegistry status,
            ref string error,
            ref List<IdeAvailability> witems,
            ref object o,
            ref List<IdeEntry>.Enumerator enumerator,
            ref IdeEntry ide,
            IGH_Component gh_component)
        {
            var result = status;
            next = 0;
            return result;
        }

        /// <summary>
        /// Entry test of the part loop: index &lt; parts.Length gives 109, otherwise 113. An empty
        /// parts array goes straight to 113.
        /// </summary>
        static List<string> CheckPartIndex(
            ref int state,
            ref int next,
            ref int sm,
            ref List<string> aliases,
            ref object current,
            ref string raw,
            ref string[] parts,
            ref int index,
            ref string item,
            string kind)
        {
            state = (index < parts.Length ? 1 : 0) * -4 + 113;
            List<string> result = default(List<String>);
            return result;
        }

        /// <summary>
        /// A non-empty notes list gives 71 and an empty one gives 72.
        /// </summary>
        static IdeAvailability CheckNotes(
            ref int state,
            ref int next,
            ref int sm,
            ref string primaryPath,
            ref string fallbackPath,
            ref string resolved,
            ref string primaryNote,
            ref string fallbackNote,
            ref List<string> notes,
            ref object separator,
            ref string reason,
            IdeEntry entry)
        {
            state = (notes.Count != 0 ? 0 : 1) + 71;
            IdeAvailability result = default(IdeAvailability);
            return result;
        }

        /// <summary>
        /// Disposes the entry enumerator when the loop ends, then returns with next = 3 like the
        /// other clean-up steps.
        /// </summary>
        static IdeRegistry DisposeEntryEnumerator(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref object lockObject,
            ref bool lockTaken,
            ref IdeRegistry status,
            ref string error,
            ref List<IdeAvailability> witems,
            ref object o,
            ref List<IdeEntry>.Enumerator enumerator,
            ref IdeEntry ide,
            IGH_Component gh_component)
        {
            enumerator.Dispose();

            next = 3;
            var result = default(IdeRegistry);
            return result;
        }

        /// <summary>
        /// Checks the entry found for the message: available gives (1 * 2) + 31 = 33, and
        /// unavailable gives 31. FindEntryForMessage also uses 31 for a miss.
        /// </summary>
        static Process CheckEntryAvailable(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref string label,
            ref IdeRegistry solution,
            ref object _,
            ref IdeAvailability entry,
            ref string key,
            ref IdeEntry ide,
            ref string exe,
            ref string args,
            ref ProcessStartInfo psi,
            ref Process p,
            ref Exception _e,
            string where,
            IGH_Component gh_component,
            string message)
        {
            state = (entry.IsAvailable ? 1 : 0) * 2 + 31;
            Process result = default(Process);
            return result;
        }

        /// <summary>
        /// Reads the entry's editor and resolved executable from the availability record.
        /// </summary>
        static Process ReadResolvedEntry(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref string label,
            ref IdeRegistry solution,
            ref object _,
            ref IdeAvailability entry,
            ref string key,
            ref IdeEntry ide,
            ref string exe,
            ref string args,
            ref ProcessStartInfo psi,
            ref Process p,
            ref Exception _e,
            string where,
            IGH_Component gh_component,
            string message)
        {
            ide = entry.Entry; exe = entry.ResolvedExecutable;
            // A null editor entry gives 39 and a present one gives 40.
            state = (ide == null ? 0 : 1) + 39;
            Process result = default(Process);
            return result;
        }

        /// <summary>
        /// Returns false when no directory held a match. found is still the null set at the start.
        /// </summary>
        static bool ReturnNoMatch(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref List<string> aliases,
            ref object current,
            ref string[] parts,
            ref int index,
            ref string item,
            ref string candidate,
            ref List<string>.Enumerator enumerator,
            ref string norm,
            ref string match,
            ref bool success,
            ref string found,
            string kind)
        {
            bool result = false;
            next = 0;
            return result;
        }

        /// <summary>
        /// Rooted kind (for example C:\x\code.exe or /usr/bin/code) gives (0 * 3) + 78 = 78, and a
        /// relative name gives 81.
        /// </summary>
        static bool CheckRootedPath(ref int state, ref int next, ref int sm, ref object _, ref string where, ref string span, string kind)
        {
            state = (Path.IsPathRooted(kind) ? 0 : 1) * 3 + 78;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Decides whether the monitor must be released: lockTaken true gives 23, false gives 24.
        /// </summary>
        static IdeRegistry CheckLockTaken(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref object lockObject,
            ref bool lockTaken,
            ref IdeRegistry status,
            ref string error,
            ref List<IdeAvailability> witems,
            ref object o,
            ref List<IdeEntry>.Enumerator enumerator,
            ref IdeEntry ide,
            IGH_Component gh_component)
        {
            state = (lockTaken ? 0 : 1) + 23;
            var result = default(IdeRegistry);
            return result;
        }

        /// <summary>
        /// Checks the chosen path directly: an existing file gives 79 and a missing one gives 80.
        /// </summary>
        static bool CheckFileExists(ref int state, ref int next, ref int sm, ref object _, ref string where, ref string span, string chosen)
        {
            state = (File.Exists(chosen) ? 0 : 1) + 79;
            bool result = default;

            return result;
        }

        /// <summary>
        /// Starts splitting a source text into a selector and a label. Both outputs are cleared
        /// first, so every exit that does not set them leaves them null.
        /// </summary>
        static bool BeginSplitSelector(ref int state, ref int next, ref int sm, ref object _, ref string selector, ref string label, string source)
        {
            selector = null; label = null;
            // Blank source gives 74 and any other text gives 75.
            state = (string.IsNullOrWhiteSpace(source) ? 0 : 1) + 74;
            bool result = default;

            return result;
        }

        /// <summary>
        /// Starts loading the configuration. It clears the stored error message so that a message
        /// from an earlier load cannot show up, then goes to state 7.
        /// </summary>
        static IdeConfig BeginLoadRegistry(
            ref int state, ref int next, ref int sm,
            Exception ex,
            ref JsonSerializerOptions jopt,
            ref IdeConfig raw,
            ref List<IdeEntry> items,
            ref Exception _rootEx,
            ref string _rootMsg)
        {
            _rootMsg = null; state = 7;
            var result = default(IdeConfig);
            return result;
        }

        /// <summary>
        /// Disposes the alias enumerator whichever way the scan ends, then writes next = 2.
        /// </summary>
        static bool DisposeAliasEnumerator(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref List<string> aliases,
            ref object current,
            ref string[] parts,
            ref int index,
            ref string item,
            ref string candidate,
            ref List<string>.Enumerator enumerator,
            ref string norm,
            ref string match,
            ref bool success,
            ref string found,
            string kind)
        {
            enumerator.Dispose();

            next = 2;
            var result = default(bool);
            return result;
        }

        /// <summary>
        /// Text containing '%' gives 76, which leads to ExpandVariables; other text gives 77.
        /// </summary>
        static bool CheckEnvironmentVariables(ref int state, ref int next, ref int sm, ref object _, ref string where, ref string span, string kind)
        {
            state = (kind.Contains('%') ? 0 : 1) + 76;
            bool result = default;

            return result;
        }

        /// <summary>
        /// Asks the registry for a key when the message did not match an available entry.
        /// </summary>
        static Process LookupIdeKey(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref string label,
            ref IdeRegistry solution,
            ref object _,
            ref IdeAvailability entry,
            ref string key,
            ref IdeEntry ide,
            ref string exe,
            ref string args,
            ref ProcessStartInfo psi,
            ref Process p,
            ref Exception _e,
            string where,
            IGH_Component gh_component,
            string message)
        {
            // GetNextAvailableIdeId receives the message text. Its result is the key that
            // FindEntryForKey looks up.
            key = solution.GetNextAvailableIdeId(message);
            // A blank key gives 33 and any other key gives 32.
            state = (string.IsNullOrWhiteSpace(key) ? 1 : 0) + 32;
            Process result = default(Process);
            return result;
        }

        /// <summary>
        /// Handles an exception raised while reading or parsing the configuration.
        /// </summary>
        static IdeConfig HandleLoadFailure(
            ref int state, ref int next, ref int sm,
            Exception ex,
            ref JsonSerializerOptions jopt,
            ref IdeConfig raw,
            ref List<IdeEntry> items,
            ref Exception _rootEx,
            ref string _rootMsg)
        {
            // The exception and its message are kept in ref locals, so the step that runs
            // afterwards can still report them after the load continues.
            _rootEx = ex; _rootMsg = _rootEx.Message;
            // A new IdeConfig replaces the partial result. The next = 5, sm = 9 pair matches
            // ReadRegistryFile, so success and failure continue at the same point.
            raw = new IdeConfig();
            next = 5;
            sm = 9;
            var result = default(IdeConfig);
            return result;
        }

        /// <summary>
        /// Final step of alias building: kind itself goes at the end. For example, on Windows kind
        /// "code" with parts ".EXE;.CMD" ends as "code.EXE", "code.CMD", "code".
        /// </summary>
        static List<string> AddKindAndReturn(
            ref int state,
            ref int next,
            ref int sm,
            ref List<string> aliases,
            ref object current,
            ref string raw,
            ref string[] parts,
            ref int index,
            ref string item,
            string kind)
        {
            aliases.Add(kind);
            List<string> result = aliases;
            next = 0;
            return result;
        }

        /// <summary>
        /// Looks up the message directly as an entry id in the registry.
        /// </summary>
        static Process FindEntryForMessage(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref string label,
            ref IdeRegistry solution,
            ref object _,
            ref IdeAvailability entry,
            ref string key,
            ref IdeEntry ide,
            ref string exe,
            ref string args,
            ref ProcessStartInfo psi,
            ref Process p,
            ref Exception _e,
            string where,
            IGH_Component gh_component,
            string message)
        {
            entry = null;
            // A hit gives 30; a miss gives 31, the same state CheckEntryAvailable uses for an
            // entry that is not available.
            state = (solution.TryGetEntry(message, out entry) ? 0 : 1) + 30;
            Process result = default(Process);
            return result;
        }

        /// <summary>
        /// Only names without an extension get suffixed variants.
        /// </summary>
        static List<string> CheckExtension(
            ref int state,
            ref int next,
            ref int sm,
            ref List<string> aliases,
            ref object current,
            ref string raw,
            ref string[] parts,
            ref int index,
            ref string item,
            string kind)
        {
            // Path.GetExtension("code") is empty, which gives 106; "code.exe" gives (1 * 7) + 106
            // = 113 and skips the split.
            state = (string.IsNullOrWhiteSpace(Path.GetExtension(kind)) ? 0 : 1) * 7 + 106;
            List<string> result = default(List<String>);
            return result;
        }

        /// <summary>
        /// Ends the ensure-file flow after the folder and file checks.
        /// </summary>
        static void FinishEnsureFile(ref int state, ref int next, ref int sm, ref string where, ref string span)
        {
            next = 0;
        }

        /// <summary>
        /// Found gives 34 and null gives 35, the same branch FindEntryForKey takes.
        /// </summary>
        static Process CheckEntryFound(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref string label,
            ref IdeRegistry solution,
            ref object _,
            ref IdeAvailability entry,
            ref string key,
            ref IdeEntry ide,
            ref string exe,
            ref string args,
            ref ProcessStartInfo psi,
            ref Process p,
            ref Exception _e,
            string where,
            IGH_Component gh_component,
            string message)
        {
            state = (entry != null ? 0 : 1) + 34;
            Process result = default(Process);
            return result;
        }

        /// <summary>
        /// Leaves the alias enumeration through sm = 97, the state JumpToAliasLoop also reaches, so
        /// every way out of the inner loop meets there.
        /// </summary>
        static bool LeaveAliasLoop(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref List<string> aliases,
            ref object current,
            ref string[] parts,
            ref int index,
            ref string item,
            ref string candidate,
            ref List<string>.Enumerator enumerator,
            ref string norm,
            ref string match,
            ref bool success,
            ref string found,
            string kind)
        {
            next = 4; sm = 97;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// A non-null component gives 28 and a null one gives 29.
        /// </summary>
        static Process CheckComponentForLaunch(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref string label,
            ref IdeRegistry solution,
            ref object _,
            ref IdeAvailability entry,
            ref string key,
            ref IdeEntry ide,
            ref string exe,
            ref string args,
            ref ProcessStartInfo psi,
            ref Process p,
            ref Exception _e,
            string where,
            IGH_Component gh_component,
            string message)
        {
            state = (gh_component != null ? 0 : 1) + 28;
            Process result = default(Process);
            return result;
        }

        /// <summary>
        /// Keeps the exception thrown while opening the configuration file, then branches on
        /// whether a component is available: 48 with one, 49 without.
        /// </summary>
        static void StoreOpenFailure(ref int state, ref int next, ref int sm, Exception ex, ref Exception _e, ref object _, IGH_Component gh_component)
        {
            _e = ex;
            state = (gh_component != null ? 0 : 1) + 48;
        }

        /// <summary>
        /// Splits the suffix list and resets the loop index.
        /// </summary>
        static List<string> SplitAliases(
            ref int state,
            ref int next,
            ref int sm,
            ref List<string> aliases,
            ref object current,
            ref string raw,
            ref string[] parts,
            ref int index,
            ref string item,
            string kind)
        {
            // Split keeps empty pieces. For example, ".EXE;;.CMD" gives three parts, and the empty
            // middle part is later skipped by ReadPart and SkipPart.
            string[] parts_1 = raw.Split(new char[] { ';' }); parts = parts_1; int num = 0; index = num; state = 112;
            List<string> result = default(List<String>);
            return result;
        }

        /// <summary>
        /// Copies the current alias into norm for CombineCandidate and goes to 93.
        /// </summary>
        static bool ReadAliasCandidate(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref List<string> aliases,
            ref object current,
            ref string[] parts,
            ref int index,
            ref string item,
            ref string candidate,
            ref List<string>.Enumerator enumerator,
            ref string norm,
            ref string match,
            ref bool success,
            ref string found,
            string kind)
        {
            string norm_1 = enumerator.Current; norm = norm_1; state = 93;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Reads the configuration JSON and keeps only the entries that pass EntryFilter.
        /// </summary>
        static IdeConfig ReadRegistryFile(
            ref int state, ref int next, ref int sm,
            Exception ex,
            ref JsonSerializerOptions jopt,
            ref IdeConfig raw,
            ref List<IdeEntry> items,
            ref Exception _rootEx,
            ref string _rootMsg)
        {
            InternalSerializerTypeESerializedArg();
            // The path comes from EvidenceLockHoldergetTypeInitializer, the helper
            // GetRegistryPaths and OpenRegistryFile also call.
            string readText = File.ReadAllText(EvidenceLockHoldergetTypeInitializer());
            jopt = new JsonSerializerOptions { PropertyNameCaseInsensitive = true, ReadCommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true };
            // Deserialize returns null for a JSON literal null, which is replaced by an empty
            // IdeConfig so later steps always have an object.
            var loaded = JsonSerializer.Deserialize<IdeConfig>(readText, jopt) ?? new IdeConfig();
            raw = loaded;
            // When the file has no Ides list, one new list is stored in both Ides and items.
            raw.Ides ??= items = new List<IdeEntry>();
            // The filter delegate is created on first use and kept in EntryFilters.EntryFilter. It
            // is bound to EntryFilters.Instance, which CreateInstance must already have set.
            loaded.Ides = loaded.Ides.Where(EntryFilters.EntryFilter ??= new Func<IdeEntry, bool>(EntryFilters.Instance.AddDeclarativeSecurityPrinterShortcuts)).ToList();
            raw = loaded;
            // The next = 5, sm = 9 pair is the same one HandleLoadFailure writes.
            next = 5; sm = 9;
            var result = default(IdeConfig);
            return result;
        }

        /// <summary>
        /// Builds the record for an entry whose executables could not be resolved.
        /// </summary>
        static IdeAvailability CreateUnavailable(
            ref int state,
            ref int next,
            ref int sm,
            ref string primaryPath,
            ref string fallbackPath,
            ref string resolved,
            ref string primaryNote,
            ref string fallbackNote,
            ref List<string> notes,
            ref object separator,
            ref string reason,
            IdeEntry entry)
        {
            // A one-character separator built at run time and kept in the separator local.
            char[] chars = new char[1];
            separator = chars;
            ((char[])separator)[0] = unchecked((char)(188u ^ 156u));
            // Only notes that pass NoteFilter are joined; that delegate is also created on first
            // use from EntryFilters.Instance. If no note passes, Reason becomes an empty string.
            reason = string.Join(new string(chars), notes.Where(EntryFilters.NoteFilter ??= new Func<string, bool>(EntryFilters.Instance.ResponseXmlNamespacegetId)));
            // ResolvedExecutable is always null here, so launch steps never get a path from a
            // record marked not available.
            var result = new IdeAvailability { Entry = entry, IsAvailable = false, ResolvedExecutable = null, Reason = reason };
            next = 0;
            return result;
        }

        /// <summary>
        /// Blank seed gives 52 and any other text gives 53.
        /// </summary>
        static string CheckSeed(
            ref int state,
            ref int next,
            ref int sm,
            string seed)
        {
            state = (string.IsNullOrWhiteSpace(seed) ? 0 : 1) + 52;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Launch set-up when the editor entry is null: the argument template is null and only
        /// label and the script path are passed on.
        /// </summary>
        static Process PrepareDefaultLaunch(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref string label,
            ref IdeRegistry solution,
            ref object _,
            ref IdeAvailability entry,
            ref string key,
            ref IdeEntry ide,
            ref string exe,
            ref string args,
            ref ProcessStartInfo psi,
            ref Process p,
            ref Exception _e,
            string where,
            IGH_Component gh_component,
            string message)
        {
            args = setAppDomainInitializerArgumentsOSPlatform(null, label, where);
            // UseShellExecute = true hands FileName to the OS shell. State 41 is shared with
            // PrepareEntryLaunch, so both set-ups meet at the start step.
            psi = new ProcessStartInfo { FileName = exe, Arguments = args, UseShellExecute = true }; state = 41;
            Process result = default(Process);
            return result;
        }

        /// <summary>
        /// Result when only the fallback executable resolved. Reason carries the fallback probe's
        /// note instead of the primary one.
        /// </summary>
        static IdeAvailability CreateFallbackAvailable(
            ref int state,
            ref int next,
            ref int sm,
            ref string primaryPath,
            ref string fallbackPath,
            ref string resolved,
            ref string primaryNote,
            ref string fallbackNote,
            ref List<string> notes,
            ref object separator,
            ref string reason,
            IdeEntry entry)
        {
            IdeAvailability result = new IdeAvailability(); result.Entry = entry; result.IsAvailable = true; result.ResolvedExecutable = resolved; result.Reason = fallbackNote; next = 0;
            return result;
        }

        /// <summary>
        /// Gets the primary path from the entry's Exe value through CurrentDirectoryU.
        /// </summary>
        static IdeAvailability ResolvePrimaryExecutable(
            ref int state,
            ref int next,
            ref int sm,
            ref string primaryPath,
            ref string fallbackPath,
            ref string resolved,
            ref string primaryNote,
            ref string fallbackNote,
            ref List<string> notes,
            ref object separator,
            ref string reason,
            IdeEntry entry)
        {
            // entry.Exe is read before the null test on the next line, so CheckEntry's null branch
            // has to run before this step.
            primaryPath = CurrentDirectoryU(entry.Exe);
            state = (entry == null ? 0 : 1) + 60;
            IdeAvailability result = default(IdeAvailability);
            return result;
        }

        /// <summary>
        /// Keeps the exception from Process.Start, then branches on whether a component is
        /// available: 43 with one, 44 without.
        /// </summary>
        static Process StoreLaunchFailure(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref string label,
            ref IdeRegistry solution,
            ref object _,
            ref IdeAvailability entry,
            ref string key,
            ref IdeEntry ide,
            ref string exe,
            ref string args,
            ref ProcessStartInfo psi,
            ref Process p,
            ref Exception _e,
            string where,
            IGH_Component gh_component,
            string message)
        {
            Exception _1 = ex; _e = _1;
            state = (gh_component != null ? 0 : 1) + 43;
            Process result = default(Process);
            return result;
        }

        /// <summary>
        /// A blank fallbackPath gives (1 * 2) + 68 = 70 and a filled one gives 68.
        /// </summary>
        static IdeAvailability CheckFallbackPath(
            ref int state,
            ref int next,
            ref int sm,
            ref string primaryPath,
            ref string fallbackPath,
            ref string resolved,
            ref string primaryNote,
            ref string fallbackNote,
            ref List<string> notes,
            ref object separator,
            ref string reason,
            IdeEntry entry)
        {
            state = (string.IsNullOrWhiteSpace(fallbackPath) ? 1 : 0) * 2 + 68;
            IdeAvailability result = default(IdeAvailability);
            return result;
        }

        /// <summary>
        /// Sets up the shared static values; RegistryLock must exist before PrepareRegistryLock
        /// copies it.
        /// </summary>
        static void InitializeStatics(
            ref int state,
            ref int next,
            ref int sm,
            ref object buffer)
        {
            // The six characters are computed one by one into this buffer and then turned into a
            // string.
            char[] chars = new char[6];
            buffer = chars;
            ((char[])buffer)[0] = unchecked((char)(1446156158u ^ 1446156040u));
            ((char[])buffer)[1] = unchecked((char)(185114588u ^ 185114543u));
            ((char[])buffer)[2] = unchecked((char)(996755211u ^ 996755304u));
            ((char[])buffer)[3] = unchecked((char)(1443345388u ^ 1443345283u));
            ((char[])buffer)[4] = unchecked((char)(573503629u ^ 573503721u));
            ((char[])buffer)[5] = unchecked((char)(836152667u ^ 836152638u));
            AddKeywordUIPermission = new string(chars);
            // Without this object, Monitor.Enter in AcquireRegistryLock would receive null and
            // throw ArgumentNullException.
            RegistryLock = new object(); next = 0;
        }

        /// <summary>
        /// Advances the alias enumerator: another alias gives (1 * -6) + 98 = 92, and the end of
        /// the list gives 98.
        /// </summary>
        static bool MoveNextAlias(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref List<string> aliases,
            ref object current,
            ref string[] parts,
            ref int index,
            ref string item,
            ref string candidate,
            ref List<string>.Enumerator enumerator,
            ref string norm,
            ref string match,
            ref bool success,
            ref string found,
            string kind)
        {
            state = (enumerator.MoveNext() ? 1 : 0) * -6 + 98;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Leaves the locked region through sm = 21, so control goes through the lock-release check
        /// before the registry is returned.
        /// </summary>
        static IdeRegistry JumpToRegistryReturn(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref object lockObject,
            ref bool lockTaken,
            ref IdeRegistry status,
            ref string error,
            ref List<IdeAvailability> witems,
            ref object o,
            ref List<IdeEntry>.Enumerator enumerator,
            ref IdeEntry ide,
            IGH_Component gh_component)
        {
            next = 4; sm = 21;
            var result = default(IdeRegistry);
            return result;
        }

        /// <summary>
        /// Writes the default configuration text from RemoveAtGetPropertyProps when the file is
        /// missing. File.WriteAllText creates the file or replaces it.
        /// </summary>
        static void WriteDefaultRegistry(ref int state, ref int next, ref int sm, ref string where, ref string span)
        {
            File.WriteAllText(where, RemoveAtGetPropertyProps()); next = 0;
        }

        /// <summary>
        /// Same exit as LeaveAliasLoop (next = 4, sm = 97), reached from a different point of the
        /// scan.
        /// </summary>
        static bool ExitAliasLoop(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref List<string> aliases,
            ref object current,
            ref string[] parts,
            ref int index,
            ref string item,
            ref string candidate,
            ref List<string>.Enumerator enumerator,
            ref string norm,
            ref string match,
            ref bool success,
            ref string found,
            string kind)
        {
            next = 4; sm = 97;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Stops a path from being probed twice. Primary and fallback equal when case is ignored
        /// give 70, the same state a blank fallback reaches; otherwise the state becomes 69.
        /// </summary>
        static IdeAvailability CheckSamePaths(
            ref int state,
            ref int next,
            ref int sm,
            ref string primaryPath,
            ref string fallbackPath,
            ref string resolved,
            ref string primaryNote,
            ref string fallbackNote,
            ref List<string> notes,
            ref object separator,
            ref string reason,
            IdeEntry entry)
        {
            state = (string.Equals(primaryPath, fallbackPath, StringComparison.OrdinalIgnoreCase) ? 1 : 0) + 69;
            IdeAvailability result = default(IdeAvailability);
            return result;
        }

        /// <summary>
        /// Joins the current directory and alias into a full candidate path and tests it.
        /// </summary>
        static bool CombineCandidate(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref List<string> aliases,
            ref object current,
            ref string[] parts,
            ref int index,
            ref string item,
            ref string candidate,
            ref List<string>.Enumerator enumerator,
            ref string norm,
            ref string match,
            ref bool success,
            ref string found,
            string kind)
        {
            // Path.Combine returns norm unchanged when norm is rooted. For example, C:\Tools with
            // code.exe gives C:\Tools\code.exe.
            string match_1 = System.IO.Path.Combine(candidate, norm); match = match_1;
            // An existing file gives 94, which leads toward AcceptMatch; a missing one gives 95.
            state = (File.Exists(match) ? 0 : 1) + 94;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Creates the configuration folder, then checks for the file.
        /// </summary>
        static void EnsureRegistryDirectory(ref int state, ref int next, ref int sm, ref string where, ref string span)
        {
            // Directory.CreateDirectory does nothing when the folder already exists, so this step
            // is harmless to repeat.
            Directory.CreateDirectory(span);
            // An existing file gives 4, and a missing one gives 5, which leads to writing the
            // default content.
            state = (File.Exists(where) ? 0 : 1) + 4;
        }

        /// <summary>
        /// Looks up the key that GetNextAvailableIdeId returned.
        /// </summary>
        static Process FindEntryForKey(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref string label,
            ref IdeRegistry solution,
            ref object _,
            ref IdeAvailability entry,
            ref string key,
            ref IdeEntry ide,
            ref string exe,
            ref string args,
            ref ProcessStartInfo psi,
            ref Process p,
            ref Exception _e,
            string where,
            IGH_Component gh_component,
            string message)
        {
            // TryGetEntry's return value is ignored; the branch depends only on whether the out
            // value is null.
            solution.TryGetEntry(key, out entry);
            state = (entry != null ? 0 : 1) + 34;
            Process result = default(Process);
            return result;
        }

        /// <summary>
        /// Adds the fallback probe's note after the primary note, so Reason lists failures in probe
        /// order.
        /// </summary>
        static IdeAvailability AddFallbackNote(
            ref int state,
            ref int next,
            ref int sm,
            ref string primaryPath,
            ref string fallbackPath,
            ref string resolved,
            ref string primaryNote,
            ref string fallbackNote,
            ref List<string> notes,
            ref object separator,
            ref string reason,
            IdeEntry entry)
        {
            notes.Add(fallbackNote);
            // After the Add, notes has at least one item, so this test always gives 71 here.
            state = (notes.Count != 0 ? 0 : 1) + 71;
            IdeAvailability result = default(IdeAvailability);
            return result;
        }

        /// <summary>
        /// Returns whatever process StartProcess stored, or null after ClearProcess.
        /// </summary>
        static Process ReturnProcess(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref string label,
            ref IdeRegistry solution,
            ref object _,
            ref IdeAvailability entry,
            ref string key,
            ref IdeEntry ide,
            ref string exe,
            ref string args,
            ref ProcessStartInfo psi,
            ref Process p,
            ref Exception _e,
            string where,
            IGH_Component gh_component,
            string message)
        {
            Process result = p;
            next = 0;
            return result;
        }

        /// <summary>
        /// Returns the configuration, either the filtered file content or the empty object
        /// HandleLoadFailure created.
        /// </summary>
        static IdeConfig ReturnRegistryFile(
            ref int state, ref int next, ref int sm,
            Exception ex,
            ref JsonSerializerOptions jopt,
            ref IdeConfig raw,
            ref List<IdeEntry> items,
            ref Exception _rootEx,
            ref string _rootMsg)
        {
            IdeConfig result = raw;
            next = 0;
            return result;
        }

        /// <summary>
        /// Keeps the primary probe's note, then runs the fallback test: a blank fallbackPath gives
        /// 70 and a filled one gives 68.
        /// </summary>
        static IdeAvailability AddPrimaryNote(
            ref int state,
            ref int next,
            ref int sm,
            ref string primaryPath,
            ref string fallbackPath,
            ref string resolved,
            ref string primaryNote,
            ref string fallbackNote,
            ref List<string> notes,
            ref object separator,
            ref string reason,
            IdeEntry entry)
        {
            notes.Add(primaryNote);
            state = (string.IsNullOrWhiteSpace(fallbackPath) ? 1 : 0) * 2 + 68;
            IdeAvailability result = default(IdeAvailability);
            return result;
        }

        /// <summary>
        /// A non-null component gives 36 and a null one gives 37.
        /// </summary>
        static Process CheckComponentForReport(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref string label,
            ref IdeRegistry solution,
            ref object _,
            ref IdeAvailability entry,
            ref string key,
            ref IdeEntry ide,
            ref string exe,
            ref string args,
            ref ProcessStartInfo psi,
            ref Process p,
            ref Exception _e,
            string where,
            IGH_Component gh_component,
            string message)
        {
            state = (gh_component != null ? 0 : 1) + 36;
            Process result = default(Process);
            return result;
        }

        /// <summary>
        /// Builds the start information from the entry's Args template, the script folder in label
        /// and the script path in where.
        /// </summary>
        static Process PrepareEntryLaunch(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref string label,
            ref IdeRegistry solution,
            ref object _,
            ref IdeAvailability entry,
            ref string key,
            ref IdeEntry ide,
            ref string exe,
            ref string args,
            ref ProcessStartInfo psi,
            ref Process p,
            ref Exception _e,
            string where,
            IGH_Component gh_component,
            string message)
        {
            args = setAppDomainInitializerArgumentsOSPlatform(ide.Args, label, where);
            psi = new ProcessStartInfo { FileName = exe, Arguments = args, UseShellExecute = true }; state = 41;
            Process result = default(Process);
            return result;
        }

        /// <summary>
        /// Wraps the gathered availability records in a new registry and publishes it to the shared
        /// cache while the lock is still held.
        /// </summary>
        static IdeRegistry CacheRegistry(
            ref int state, ref int next, ref int sm,
            Exception ex,
            ref object lockObject,
            ref bool lockTaken,
            ref IdeRegistry status,
            ref string error,
            ref List<IdeAvailability> witems,
            ref object o,
            ref List<IdeEntry>.Enumerator enumerator,
            ref IdeEntry ide,
            IGH_Component gh_component)
        {
            CachedRegistry = new IdeRegistry(witems);
            // next = 4, sm = 25 is the pair ReadCachedRegistry also writes, so a newly built
            // registry and one built by another thread go through the same exit.
            status = CachedRegistry; next = 4;
            sm = 25;
            var result = default(IdeRegistry);
            return result;
        }

        /// <summary>
        /// Reads one suffix part: a blank part gives 111 and any other part gives 110.
        /// </summary>
        static List<string> ReadPart(ref int state, ref int next, ref int sm,
            ref List<string> aliases,
            ref object current,
            ref string raw,
            ref string[] parts,
            ref int index,
            ref string item,
            string kind)
        {
            item = parts[index];
            state = (string.IsNullOrWhiteSpace(item) ? 1 : 0) + 110;
            List<string> result = default(List<String>);
            return result;
        }

        /// <summary>
        /// Inside the lock, takes the registry another thread cached and skips the build.
        /// </summary>
        static IdeRegistry ReadCachedRegistry(
            ref int state, ref int next, ref int sm,
            Exception ex,
            ref object lockObject,
            ref bool lockTaken,
            ref IdeRegistry status,
            ref string error,
            ref List<IdeAvailability> witems,
            ref object o,
            ref List<IdeEntry>.Enumerator enumerator,
            ref IdeEntry ide,
            IGH_Component gh_component)
        {
            status = CachedRegistry; next = 4;
            sm = 25;
            var result = default(IdeRegistry);
            return result;
        }

        /// <summary>
        /// Turns the current entry into an availability record and moves the enumerator in the same
        /// step.
        /// </summary>
        static IdeRegistry AddResolvedEntry(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref object lockObject,
            ref bool lockTaken,
            ref IdeRegistry status,
            ref string error,
            ref List<IdeAvailability> witems,
            ref object o,
            ref List<IdeEntry>.Enumerator enumerator,
            ref IdeEntry ide,
            IGH_Component gh_component)
        {
            // Each entry goes through getFormatProviderRuntimeEventInfo, so witems keeps the
            // configuration's order, one record per entry.
            ide = enumerator.Current; witems.Add(getFormatProviderRuntimeEventInfo(ide));
            // Another entry gives (1 * -2) + 19 = 17, which repeats the add; an empty enumerator
            // gives 19.
            state = (enumerator.MoveNext() ? 1 : 0) * -2 + 19;
            var result = default(IdeRegistry);
            return result;
        }

        /// <summary>
        /// Reads one directory part for the scan.
        /// </summary>
        static bool ReadAliasPart(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref List<string> aliases,
            ref object current,
            ref string[] parts,
            ref int index,
            ref string item,
            ref string candidate,
            ref List<string>.Enumerator enumerator,
            ref string norm,
            ref string match,
            ref bool success,
            ref string found,
            string kind)
        {
            item = parts[index];
            // A blank part gives (1 * 10) + 90 = 100, and any other text gives 90, which goes on
            // to StartAliasScan.
            state = (string.IsNullOrWhiteSpace(item) ? 1 : 0) * 10 + 90;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Returns the shared cache directly when the check outside the lock found it already set.
        /// </summary>
        static IdeRegistry ReturnCachedRegistry(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref object lockObject,
            ref bool lockTaken,
            ref IdeRegistry status,
            ref string error,
            ref List<IdeAvailability> witems,
            ref object o,
            ref List<IdeEntry>.Enumerator enumerator,
            ref IdeEntry ide,
            IGH_Component gh_component)
        {
            IdeRegistry result = CachedRegistry;

            next = 0;
            return result;
        }

        /// <summary>
        /// Ends a launch without a process, for example when no entry or component allows one.
        /// </summary>
        static Process ReturnNoProcess(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref string label,
            ref IdeRegistry solution,
            ref object _,
            ref IdeAvailability entry,
            ref string key,
            ref IdeEntry ide,
            ref string exe,
            ref string args,
            ref ProcessStartInfo psi,
            ref Process p,
            ref Exception _e,
            string where,
            IGH_Component gh_component,
            string message)
        {
            next = 0; return null;
        }

        /// <summary>
        /// Tries to resolve kind through EndOfStreamTaskFactory: success gives 82 with the result
        /// in where, and failure gives 83.
        /// </summary>
        static bool CheckSelector(ref int state, ref int next, ref int sm, ref object _, ref string where, ref string span, string kind)
        {
            state = (EndOfStreamTaskFactory(kind, out where) ? 0 : 1) + 82;
            bool result = default;

            return result;
        }

        /// <summary>
        /// Leaves the enumeration through sm = 100, the state a blank directory part also reaches
        /// in ReadAliasPart.
        /// </summary>
        static bool JumpToAcceptMatch(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref List<string> aliases,
            ref object current,
            ref string[] parts,
            ref int index,
            ref string item,
            ref string candidate,
            ref List<string>.Enumerator enumerator,
            ref string norm,
            ref string match,
            ref bool success,
            ref string found,
            string kind)
        {
            next = 4; sm = 100;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Leaves the open step without starting a process, meeting the successful path at sm = 50.
        /// </summary>
        static void LeaveOpenRegistry(ref int state, ref int next, ref int sm, Exception ex, ref Exception _e,
            ref object _,
            IGH_Component gh_component)
        {
            next = 4;
            sm = 50;
        }

        /// <summary>
        /// Result when the primary executable resolved. Reason carries the primary probe's note.
        /// </summary>
        static IdeAvailability CreatePrimaryAvailable(
            ref int state,
            ref int next,
            ref int sm,
            ref string primaryPath,
            ref string fallbackPath,
            ref string resolved,
            ref string primaryNote,
            ref string fallbackNote,
            ref List<string> notes,
            ref object separator,
            ref string reason,
            IdeEntry entry)
        {
            IdeAvailability result = new IdeAvailability { Entry = entry, IsAvailable = true, ResolvedExecutable = resolved, Reason = primaryNote };
            next = 0;
            return result;
        }

        /// <summary>
        /// Probes the fallback path: success gives 64 with resolved set, and failure gives 65 with
        /// fallbackNote describing why.
        /// </summary>
        static IdeAvailability ProbeFallbackExecutable(
            ref int state,
            ref int next,
            ref int sm,
            ref string primaryPath,
            ref string fallbackPath,
            ref string resolved,
            ref string primaryNote,
            ref string fallbackNote,
            ref List<string> notes,
            ref object separator,
            ref string reason,
            IdeEntry entry)
        {
            state = (simpleBodyHMACRIPEMD(fallbackPath, out resolved, out fallbackNote) ? 0 : 1) + 64;
            IdeAvailability result = default(IdeAvailability);
            return result;
        }

        /// <summary>
        /// Primes the entry loop with the same test AddResolvedEntry uses: 17 when the list has an
        /// entry, 19 when it is empty.
        /// </summary>
        static IdeRegistry MoveNextEntry(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref object lockObject,
            ref bool lockTaken,
            ref IdeRegistry status,
            ref string error,
            ref List<IdeAvailability> witems,
            ref object o,
            ref List<IdeEntry>.Enumerator enumerator,
            ref IdeEntry ide,
            IGH_Component gh_component)
        {
            state = (enumerator.MoveNext() ? 1 : 0) * -2 + 19;
            var result = default(IdeRegistry);
            return result;
        }

        /// <summary>
        /// Ends the search with false; it is reached from steps that leave found null.
        /// </summary>
        static bool ReturnFalse(
            ref int state,
            ref int next,
            ref int sm,
            Exception ex,
            ref List<string> aliases,
            ref object current,
            ref string[] parts,
            ref int index,
            ref string item,
            ref string candidate,
            ref List<string>.Enumerator enumerator,
            ref string norm,
            ref string match,
            ref bool success,
            ref string found,
            string kind)
        {
            bool result = false;
            next = 0;
            return result;
        }

        /// <summary>
        /// Gets the fallback path from the entry's FallbackExe, then probes the primary path,
        /// giving 62 on success and 63 on failure.
        /// </summary>
        static IdeAvailability ResolveFallbackExecutable(
            ref int state,
            ref int next,
            ref int sm,
            ref string primaryPath,
            ref string fallbackPath,
            ref string resolved,
            ref string primaryNote,
            ref string fallbackNote,
            ref List<string> notes,
            ref object separator,
            ref string reason,
            IdeEntry entry)
        {
            fallbackPath = CurrentDirectoryU(entry.FallbackExe);
            state = (simpleBodyHMACRIPEMD(primaryPath, out resolved, out primaryNote) ? 0 : 1) + 62;
            IdeAvailability result = default(IdeAvailability);
            return result;
        }

        /// <summary>
        /// Ends the open-file flow.
        /// </summary>
        static void FinishOpenRegistry(ref int state, ref int next, ref int sm, Exception ex, ref Exception _e,
            ref object _,
            IGH_Component gh_component)
        {
            next = 0;
        }

        /// <summary>
        /// Same file test as EnsureRegistryDirectory, used when the folder already existed: 4 if
        /// the file exists, 5 if not.
        /// </summary>
        static void CheckRegistryFileExists(ref int state, ref int next, ref int sm, ref string where, ref string span)
        {
            state = (File.Exists(where) ? 0 : 1) + 4;
        }

        [System.Serializable]
        private sealed partial class EntryFilters
        {
            /// <summary>
            /// Single instance that the filter delegates are bound to; CreateInstance sets it.
            /// </summary>
            public static EntryFilters Instance;
            /// <summary>
            /// Entry filter created on first use in ReadRegistryFile and reused for every later
            /// load.
            /// </summary>
            public static Func<IdeEntry, bool> EntryFilter;
            /// <summary>
            /// Note filter created on first use in CreateUnavailable and reused afterwards.
            /// </summary>
            public static Func<string, bool> NoteFilter;
            static nint[] FilterStateTable;

            /// <summary>
            /// A blank Id gives 5, the same state CheckEntryNotNull uses for null, and an Id with
            /// text gives 4.
            /// </summary>
            private static bool CheckId(ref int state, ref int next, ref int sm, IdeEntry entry)
            {
                state = (string.IsNullOrWhiteSpace(entry.Id) ? 1 : 0) + 4;
                var result = default(bool);
                return result;
            }

            /// <summary>
            /// Accepts an entry only when its Label has text other than white space.
            /// </summary>
            private static bool HasLabel(ref int state, ref int next, ref int sm, IdeEntry entry)
            {
                bool result = !string.IsNullOrWhiteSpace(entry.Label);
                next = 0;
                return result;
            }

            /// <summary>
            /// Returns true for text that is not null, empty or only white space.
            /// </summary>
            private static bool HasText(ref int state, ref int next, ref int sm, string name)
            {
                bool result = !string.IsNullOrWhiteSpace(name);
                next = 0;
                return result;
            }

            private static void CreateInstance(ref int state, ref int next, ref int sm)
            {
                // Sets the shared instance and writes next = 2, like the enumerator clean-up step.
                Instance = new EntryFilters(); next = 2;
            }

            private static bool CheckEntryNotNull(ref int state, ref int next, ref int sm, IdeEntry entry)
            {
                // A non-null entry gives (0 * 2) + 3 = 3, and null gives 5, so null entries are
                // caught before Id is read.
                state = (entry != null ? 0 : 1) * 2 + 3;
                bool result = default(bool);
                return result;
            }

            private static bool Reject(ref int state, ref int next, ref int sm, IdeEntry entry)
            {
                // Always rejects, ending the filter for entries routed here.
                bool result = false; next = 0;
                return result;
            }
        }
    }
}
