/*
 * Finds, loads and launches external editors for a Grasshopper component. It keeps the editor
 * config file in place and parses it as JSON, checks each configured entry for a usable primary or
 * fallback executable, and builds a registry of those results. It then picks an entry by the
 * requested id or the next available id, fills the argument template and starts the executable
 * through the shell. It also turns a bare command into a full path, by expanding variables, adding
 * executable extensions and scanning directories. Each step is a static method that takes the
 * routine's working variables by ref and hands control on by writing nextState, or exitCode
 * together with resumeState. The registry is cached in a static field guarded by a shared lock
 * object.
 */
using System;

namespace GhostWriter.Properties.UCOMIEnumStringgetIsVisible {
// Security: the editor registry, availability, entry and configuration stand here under other names; these are the kept ones.
using IdeRegistry = GhostWriter.IdeRegistry;
using IdeAvailability = GhostWriter.IdeAvailability;
using IdeEntry = GhostWriter.Ide.IdeEntry;
using IdeConfig = GhostWriter.Settings.Models.IdeConfig;
    internal static partial class CMSSECTIONIDFILEASSOCIATIONSECTIONCOREFILENOTFOUND {
        /// <summary>
        /// Public string filled from a six-character array of XOR-built constants in the static
        /// setup step. The same characters are also copied into that step's buffer.
        /// </summary>
        public static string FieldHandlePid;
        /// <summary>
        /// Lock object for building the registry. It is created in the static setup step, so the
        /// registry steps need that step to have run first, or Monitor.Enter receives a null
        /// syncRoot.
        /// </summary>
        private static object SyncHashtablegetHeaders;
        /// <summary>
        /// Cached registry shared by every caller. It is checked before and after the lock is taken
        /// and assigned only while the lock is held, so it is built at most once.
        /// </summary>
        private static IdeRegistry ContractFailedEventArgsResourceManagerCreatingResourceSet;
        private static nint[] setModePlatformHelper;

        /// <summary>
        /// Leaves catalog unchanged and sets no nextState. It signals exitCode 5 with resumeState
        /// 21, the same exit code the cache-hit and build steps use to carry on at a named state.
        /// </summary>
        private static IdeRegistry AttributesWinBuiltinTerminalServerLicenseServersSid(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref object syncRoot, ref bool lockTaken,
            ref IdeRegistry catalog, ref string text,
            ref System.Collections.Generic.List<IdeAvailability> statuses, ref object spare,
            ref System.Collections.Generic.List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry,
            Grasshopper.Kernel.IGH_Component component)
        {
            // Exit code 5 is paired with resumeState in this group, and resumeState names the
            // state that runs next.
            exitCode = 5;
            resumeState = 21;
            return default;
        }

        /// <summary>
        /// Ends the path search with false and exitCode 0. The ref values stay as they are, so
        /// resolvedPath keeps whatever an earlier step wrote, which is null after the path-search
        /// setup step.
        /// </summary>
        private static bool getIsCanonicalGetDayOfYear(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<string> candidates, ref object spare,
            ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator,
            ref string candidate, ref string fullPath, ref bool found, ref string resolvedPath, string command)
        {
            bool result = false;
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Also ends the search with false and exitCode 0, the same outcome as the step above,
        /// reached from another state.
        /// </summary>
        private static bool SignalAndWaitTypeAnalysis(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<string> candidates, ref object spare,
            ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator,
            ref string candidate, ref string fullPath, ref bool found, ref string resolvedPath, string command)
        {
            bool result = false;
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Starts one directory of the path scan. The directory is stripped of surrounding quotes,
        /// because Path.Combine keeps quote characters literally and a quoted entry would never
        /// match a real file. A new enumerator over the candidate names then starts, and control
        /// goes to state 91.
        /// </summary>
        private static bool DebugViewRemoveAllEventHandlers(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<string> candidates, ref object spare,
            ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator,
            ref string candidate, ref string fullPath, ref bool found, ref string resolvedPath, string command)
        {
            // Trim only removes quotes at the ends: "\"C:\\Tools\"" becomes C:\Tools, while
            // embedded quotes stay.
            var normalizedValue = directory.Trim('"');
            trimmedDirectory = normalizedValue;
            // The List enumerator is a struct, so it is stored through the ref parameter. The
            // later MoveNext, Current and Dispose steps then act on this same copy, not a fresh
            // one.
            var enumerator = candidates.GetEnumerator();
            candidateEnumerator = enumerator;
            nextState = 91;
            return default;
        }

        /// <summary>
        /// Entry step of command resolution. Both outputs are reset to null first, so a failed
        /// lookup never returns a stale path. A blank command picks state 74 and any other command
        /// picks 75.
        /// </summary>
        private static bool CreateObjRefDuplicate(
            ref int nextState, ref int exitCode, ref int resumeState, ref object spare, ref string resolvedPath, ref string expandedPath, string command)
        {
            resolvedPath = null;
            expandedPath = null;
            // With command "" the multiplier is 0 and 0*1+74 gives 74. With "code" it gives 1*1+74
            // = 75.
            nextState = (string.IsNullOrWhiteSpace(command) ? 0 : 1) * 1 + 74;
            return default;
        }

        /// <summary>
        /// Handles an exception caught while launching. The exception is kept in error, and the
        /// next state depends on whether a component was passed: non-null gives 43 and null gives
        /// 44. This lets the error be reported on the component when one exists.
        /// </summary>
        private static System.Diagnostics.Process AssemblyReferenceSectiongetSecurityContext(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref string workingDirectory, ref IdeRegistry catalog,
            ref object spare, ref IdeAvailability status, ref string ideId, ref IdeEntry entry,
            ref string executable, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process,
            ref System.Exception error, string filePath, Grasshopper.Kernel.IGH_Component component, string requestedId)
        {
            var exception = caught;
            error = exception;
            nextState = (component != null ? 0 : 1) * 1 + 43;
            return default;
        }

        /// <summary>
        /// Loop test of the directory scan. While index is inside the array it picks 89, the step
        /// that reads directories[index]. Past the end it picks 102.
        /// </summary>
        private static bool getFullVersionPublicKeyAlgorithm(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<string> candidates, ref object spare,
            ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator,
            ref string candidate, ref string fullPath, ref bool found, ref string resolvedPath, string command)
        {
            // For 3 directories, index 0 gives 1*-13+102 = 89, and index 3 gives 0*-13+102 = 102.
            // Reading the array is only valid on the 89 branch.
            nextState = (index < directories.Length ? 1 : 0) * -13 + 102;
            return default;
        }

        /// <summary>
        /// Tests one candidate file name inside the current directory. The combined path is kept in
        /// fullPath so the success step can copy it out.
        /// </summary>
        private static bool MarshalManagedToNativeObjectNullMultiple(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<string> candidates, ref object spare,
            ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator,
            ref string candidate, ref string fullPath, ref bool found, ref string resolvedPath, string command)
        {
            // Uses the quote-stripped directory from the step that began this directory.
            // Path.Combine returns candidate alone when candidate is itself rooted.
            fullPath = System.IO.Path.Combine(trimmedDirectory, candidate);
            // An existing file gives 94 and a missing one gives 95. File.Exists returns false, not
            // throwing, for invalid or inaccessible paths, so odd PATH entries just fall through
            // to the next candidate.
            nextState = (System.IO.File.Exists(fullPath) ? 0 : 1) * 1 + 94;
            return default;
        }

        /// <summary>
        /// Creates the config file when none exists. It writes the text returned by
        /// DESCKINDVARDESCHomePhone() to configPath and finishes the config setup with exitCode 0.
        /// WriteAllText overwrites, so this step must only follow the File.Exists check that found
        /// no file.
        /// </summary>
        private static void DuplicateEvidenceActiongetLongLength(ref int nextState, ref int exitCode, ref int resumeState, ref string configPath, ref string configDirectory)
        {
            System.IO.File.WriteAllText(configPath, DESCKINDVARDESCHomePhone());
            exitCode = 0;
        }

        /// <summary>
        /// Sets exitCode 4 and resumeState 100, handing control on without touching the search
        /// state.
        /// </summary>
        private static bool GetNativeOverlappedStatewsQueues(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<string> candidates, ref object spare,
            ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator,
            ref string candidate, ref string fullPath, ref bool found, ref string resolvedPath, string command)
        {
            exitCode = 4;
            resumeState = 100;
            return default;
        }

        /// <summary>
        /// Branch for a rooted or expanded command: a file that already exists at that exact path
        /// picks 79, otherwise 80.
        /// </summary>
        private static bool AddFieldsetWindowWidth(
            ref int nextState, ref int exitCode, ref int resumeState, ref object spare, ref string resolvedPath, ref string expandedPath, string command)
        {
            nextState = (System.IO.File.Exists(command) ? 0 : 1) * 1 + 79;
            return default;
        }

        /// <summary>
        /// Builds the registry from the statuses collected for every entry and stores it in the
        /// shared static field. This runs while the lock is held, after the second null check found
        /// no cached registry. The caller's catalog gets the same instance.
        /// </summary>
        private static IdeRegistry LUNARETOCHNGenericAcl(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref object syncRoot, ref bool lockTaken,
            ref IdeRegistry catalog, ref string text,
            ref System.Collections.Generic.List<IdeAvailability> statuses, ref object spare,
            ref System.Collections.Generic.List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry,
            Grasshopper.Kernel.IGH_Component component)
        {
            // Assignment happens under the lock, so a concurrent caller that saw null before
            // locking will find this instance on its own re-check.
            ContractFailedEventArgsResourceManagerCreatingResourceSet = new IdeRegistry(statuses);
            var collection = ContractFailedEventArgsResourceManagerCreatingResourceSet;
            catalog = collection;
            exitCode = 5;
            resumeState = 25;
            return default;
        }

        /// <summary>
        /// Result for an entry whose primary executable was found. It is marked available with the
        /// resolved path and the primary check's reason, then returned with exitCode 0.
        /// </summary>
        private static IdeAvailability AddFullTrustAssemblygetErrors(
            ref int nextState, ref int exitCode, ref int resumeState, ref string primaryExecutable, ref string fallbackExecutable, ref string resolvedExecutable, ref string reason, ref string fallbackReason,
            ref System.Collections.Generic.List<string> reasons, ref object spare, ref string text, IdeEntry entry)
        {
            var result = new IdeAvailability();
            result.Entry = entry;
            result.IsAvailable = true;
            result.ResolvedExecutable = resolvedExecutable;
            result.Reason = reason;
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Releases the registry lock. It must only run when lockTaken is true; the lockTaken test
        /// step routes here on true. It ends with exitCode 3.
        /// </summary>
        private static IdeRegistry getIsPrivateRuntimeWrappedException(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref object syncRoot, ref bool lockTaken,
            ref IdeRegistry catalog, ref string text,
            ref System.Collections.Generic.List<IdeAvailability> statuses, ref object spare,
            ref System.Collections.Generic.List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry,
            Grasshopper.Kernel.IGH_Component component)
        {
            System.Threading.Monitor.Exit(syncRoot);
            exitCode = 3;
            return default;
        }

        /// <summary>
        /// Checks the primary executable and, at the same time, computes the fallback executable
        /// from entry.FallbackExe. The primary check decides the next state: found gives 62, not
        /// found gives 63, and the out values carry the resolved path and the reason.
        /// </summary>
        private static IdeAvailability CustomAttributeFormatExceptiongetBuildNumber(
            ref int nextState, ref int exitCode, ref int resumeState, ref string primaryExecutable, ref string fallbackExecutable, ref string resolvedExecutable, ref string reason, ref string fallbackReason,
            ref System.Collections.Generic.List<string> reasons, ref object spare, ref string text, IdeEntry entry)
        {
            fallbackExecutable = TextToDefinitionIsServerGC(entry.FallbackExe);
            nextState = (AuditRuleTypeVariantBool(primaryExecutable, out resolvedExecutable, out reason) ? 0 : 1) * 1 + 62;
            return default;
        }

        /// <summary>
        /// Same check of the primary executable as the step above, but on the branch without an
        /// entry the fallback comes from TextToDefinitionIsServerGC(null).
        /// </summary>
        private static IdeAvailability ResolveMatchingCodeGroupsgetKeySpec(
            ref int nextState, ref int exitCode, ref int resumeState, ref string primaryExecutable, ref string fallbackExecutable, ref string resolvedExecutable, ref string reason, ref string fallbackReason,
            ref System.Collections.Generic.List<string> reasons, ref object spare, ref string text, IdeEntry entry)
        {
            fallbackExecutable = TextToDefinitionIsServerGC(null);
            nextState = (AuditRuleTypeVariantBool(primaryExecutable, out resolvedExecutable, out reason) ? 0 : 1) * 1 + 62;
            return default;
        }

        /// <summary>
        /// Computes the primary executable from entry.Exe and then branches on entry being null:
        /// null gives 60 and non-null gives 61.
        /// </summary>
        private static IdeAvailability SafeLibraryHandleDaylightBias(
            ref int nextState, ref int exitCode, ref int resumeState, ref string primaryExecutable, ref string fallbackExecutable, ref string resolvedExecutable, ref string reason, ref string fallbackReason,
            ref System.Collections.Generic.List<string> reasons, ref object spare, ref string text, IdeEntry entry)
        {
            primaryExecutable = TextToDefinitionIsServerGC(entry.Exe);
            // For a present entry the formula gives 1*1+60 = 61; for null it gives 0*1+60 = 60.
            nextState = (entry == null ? 0 : 1) * 1 + 60;
            return default;
        }

        /// <summary>
        /// Skips the fallback check when it names the same executable as the primary, ignoring
        /// case: equal gives 70, different gives 69. This avoids probing the same file twice and
        /// logging its reason twice.
        /// </summary>
        private static IdeAvailability FirstMatchCodeGroupSignatureToken(
            ref int nextState, ref int exitCode, ref int resumeState, ref string primaryExecutable, ref string fallbackExecutable, ref string resolvedExecutable, ref string reason, ref string fallbackReason,
            ref System.Collections.Generic.List<string> reasons, ref object spare, ref string text, IdeEntry entry)
        {
            nextState = (string.Equals(primaryExecutable, fallbackExecutable, System.StringComparison.OrdinalIgnoreCase) ? 1 : 0) * 1 + 69;
            return default;
        }

        /// <summary>
        /// Last step of command resolution for a bare command. It delegates to
        /// BinaryAssemblyXMLLang, which fills resolvedPath through its out parameter. A successful
        /// lookup gives 82 and a failed one 83.
        /// </summary>
        private static bool GetProxiedTypeBrfalse(
            ref int nextState, ref int exitCode, ref int resumeState, ref object spare, ref string resolvedPath, ref string expandedPath, string command)
        {
            nextState = (BinaryAssemblyXMLLang(command, out resolvedPath) ? 0 : 1) * 1 + 82;
            return default;
        }

        /// <summary>
        /// Starts building the list of file names to try for a command. On Windows it goes to 105
        /// to consider executable extensions; elsewhere 1*8+105 sends it to 113, so only the bare
        /// command is tried.
        /// </summary>
        private static System.Collections.Generic.List<string> AssemblyReferenceDependentAssemblySupportUrlPeref(
            ref int nextState, ref int exitCode, ref int resumeState, ref System.Collections.Generic.List<string> candidates, ref object spare, ref string extensions, ref string[] parts, ref int index, ref string extension, string command)
        {
            var resolvedPaths = new System.Collections.Generic.List<string>();
            candidates = resolvedPaths;
            nextState = (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows) ? 0 : 1) * 8 + 105;
            return default;
        }

        /// <summary>
        /// Splits the semicolon-separated extension list and starts the loop at index 0. Empty
        /// pieces, such as those from a trailing ';', are kept here and skipped later by the
        /// blank-extension test.
        /// </summary>
        private static System.Collections.Generic.List<string> CMSFILEHASHALGORITHMMDCltUn(
            ref int nextState, ref int exitCode, ref int resumeState, ref System.Collections.Generic.List<string> candidates, ref object spare, ref string extensions, ref string[] parts, ref int index,
            ref string extension, string command)
        {
            var splitParts = extensions.Split(';');
            parts = splitParts;
            var startIndex = 0;
            index = startIndex;
            nextState = 112;
            return default;
        }

        /// <summary>
        /// Success exit of the directory scan. It records the matching full path, sets found to
        /// true, and leaves through exitCode 4 with resumeState 103.
        /// </summary>
        private static bool IUnknownLocalloc(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<string> candidates, ref object spare, ref string[] directories, ref int index, ref string directory,
            ref string trimmedDirectory, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string resolvedPath, string command)
        {
            resolvedPath = fullPath;
            var flag = true;
            found = flag;
            exitCode = 4;
            resumeState = 103;
            return default;
        }

        /// <summary>
        /// Static setup step. It prepares the public character field and the lock object, and must
        /// run before any registry step that locks on the shared object.
        /// </summary>
        private static void CheckSumAlgorithmIdGetNamespace(ref int nextState, ref int exitCode, ref int resumeState, ref object buffer)
        {
            // FieldHandlePid and buffer hold the same characters built from the same constant
            // pairs. Changing one pair means changing it in both lines so the two stay equal.
            FieldHandlePid = new string(new[] { unchecked((char)(547029291u ^ 547029341u)), unchecked((char)(2131872804u ^ 2131872855u)), unchecked((char)(322781227u ^ 322781256u)), unchecked((char)(1882122144u ^ 1882122191u)), unchecked((char)(536402972u ^ 536403064u)), unchecked((char)(208608031u ^ 208608122u)) });
            buffer = new[] { unchecked((char)(547029291u ^ 547029341u)), unchecked((char)(2131872804u ^ 2131872855u)), unchecked((char)(322781227u ^ 322781256u)), unchecked((char)(1882122144u ^ 1882122191u)), unchecked((char)(536402972u ^ 536403064u)), unchecked((char)(208608031u ^ 208608122u)) };
            SyncHashtablegetHeaders = new object();
            exitCode = 0;
        }

        /// <summary>
        /// First step of the availability check: a null entry goes to 58 and a real entry to 59.
        /// </summary>
        private static IdeAvailability AccessAllowedLIBFLAGFCONTROL(
            ref int nextState, ref int exitCode, ref int resumeState, ref string primaryExecutable, ref string fallbackExecutable, ref string resolvedExecutable, ref string reason, ref string fallbackReason,
            ref System.Collections.Generic.List<string> reasons, ref object spare, ref string text, IdeEntry entry)
        {
            nextState = (entry == null ? 0 : 1) * 1 + 58;
            return default;
        }

        /// <summary>
        /// Starts the chosen executable with the prepared start info and stores the process. It
        /// leaves through exitCode 5 and resumeState 45, the same exit as the branch that records
        /// no process.
        /// </summary>
        private static System.Diagnostics.Process WaitingForChildrenToCompletegetLoaderExceptions(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref string workingDirectory, ref IdeRegistry catalog,
            ref object spare, ref IdeAvailability status, ref string ideId, ref IdeEntry entry,
            ref string executable, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process,
            ref System.Exception error, string filePath, Grasshopper.Kernel.IGH_Component component, string requestedId)
        {
            // With UseShellExecute true the shell resolves the file, and Process.Start can return
            // null when no new process is started. Callers must accept a null process.
            var processStartInfo = System.Diagnostics.Process.Start(startInfo);
            process = processStartInfo;
            exitCode = 5;
            resumeState = 45;
            return default;
        }

        /// <summary>
        /// Second check of the looked-up status: an available entry gives 1*3+35 = 38, and an
        /// unavailable one gives 35.
        /// </summary>
        private static System.Diagnostics.Process GetOrderableDynamicPartitionsNeg(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref string workingDirectory, ref IdeRegistry catalog,
            ref object spare, ref IdeAvailability status, ref string ideId, ref IdeEntry entry, ref string executable,
            ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string filePath,
            Grasshopper.Kernel.IGH_Component component, string requestedId)
        {
            nextState = (status.IsAvailable ? 1 : 0) * 3 + 35;
            return default;
        }

        /// <summary>
        /// Advances the candidate enumerator. Another candidate picks 92; when the candidates run
        /// out it picks 98.
        /// </summary>
        private static bool EndOfStringgetTypeLibrary(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<string> candidates, ref object spare, ref string[] directories, ref int index,
            ref string directory, ref string trimmedDirectory, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string resolvedPath,
            string command)
        {
            // True gives 1*-6+98 = 92 and false gives 98. The same stored struct enumerator must
            // be used on each pass, or the loop would restart.
            nextState = (candidateEnumerator.MoveNext() ? 1 : 0) * -6 + 98;
            return default;
        }

        /// <summary>
        /// Ends the launch routine with no process and exitCode 0. Callers must treat null as
        /// nothing started.
        /// </summary>
        private static System.Diagnostics.Process MessageDictionaryReport(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref string workingDirectory, ref IdeRegistry catalog,
            ref object spare, ref IdeAvailability status, ref string ideId, ref IdeEntry entry,
            ref string executable, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process,
            ref System.Exception error, string filePath, Grasshopper.Kernel.IGH_Component component, string requestedId)
        {
            exitCode = 0;
            return null;
        }

        /// <summary>
        /// Builds the launch for an entry: the entry's argument template is filled from the working
        /// directory and file path, and the executable is wrapped in shell-executed start info.
        /// Control goes to state 41.
        /// </summary>
        private static System.Diagnostics.Process EnsureByteCapacityHaveSecond(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref string workingDirectory, ref IdeRegistry catalog,
            ref object spare, ref IdeAvailability status, ref string ideId, ref IdeEntry entry,
            ref string executable, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process,
            ref System.Exception error, string filePath, Grasshopper.Kernel.IGH_Component component, string requestedId)
        {
            // Entry.Args is read directly, so this branch needs the non-null entry chosen by the
            // entry test before it.
            arguments = AssemblyTargetedPatchBandAttributesetPrivateBinPathProbe(entry.Args, workingDirectory, filePath);
            startInfo = new System.Diagnostics.ProcessStartInfo { FileName = executable, Arguments = arguments, UseShellExecute = true };
            nextState = 41;
            return default;
        }

        /// <summary>
        /// Looks up the id chosen by the registry and branches on whether a status came back: found
        /// gives 34 and missing gives 35.
        /// </summary>
        private static System.Diagnostics.Process RootScopeExceptionHandlingClauseOptions(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref string workingDirectory, ref IdeRegistry catalog,
            ref object spare, ref IdeAvailability status, ref string ideId, ref IdeEntry entry,
            ref string executable, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process,
            ref System.Exception error, string filePath, Grasshopper.Kernel.IGH_Component component, string requestedId)
        {
            // The boolean result of TryGetEntry is not used. The branch relies on status being
            // null when no entry matched.
            catalog.TryGetEntry(ideId, out status);
            nextState = (status != null ? 0 : 1) * 1 + 34;
            return default;
        }

        /// <summary>
        /// Takes the registry lock, then re-checks the cache under it. A registry built by another
        /// thread between the first check and the lock gives 14; otherwise 15 goes on to build one.
        /// </summary>
        private static IdeRegistry PermissionSetTriplegetBaseUtcOffset(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref object syncRoot, ref bool lockTaken,
            ref IdeRegistry catalog, ref string text,
            ref System.Collections.Generic.List<IdeAvailability> statuses, ref object spare,
            ref System.Collections.Generic.List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry,
            Grasshopper.Kernel.IGH_Component component)
        {
            // Monitor.Enter with ref lockTaken sets the flag only when the lock is actually
            // acquired. The release step tests that flag, so the lock is never released when it
            // was not taken.
            System.Threading.Monitor.Enter(syncRoot, ref lockTaken);
            nextState = (ContractFailedEventArgsResourceManagerCreatingResourceSet != null ? 0 : 1) * 1 + 14;
            return default;
        }

        /// <summary>
        /// Decides whether the lock has to be released: lockTaken true gives 23 and false gives 24.
        /// </summary>
        private static IdeRegistry MetadataSectionSchemaVersionGetGenericTypeDefinition(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref object syncRoot, ref bool lockTaken,
            ref IdeRegistry catalog, ref string text,
            ref System.Collections.Generic.List<IdeAvailability> statuses, ref object spare,
            ref System.Collections.Generic.List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry,
            Grasshopper.Kernel.IGH_Component component)
        {
            nextState = (lockTaken ? 0 : 1) * 1 + 23;
            return default;
        }

        /// <summary>
        /// Checks the fallback executable. Its reason goes into fallbackReason so the primary
        /// reason is not overwritten. Found gives 64 and missing gives 65.
        /// </summary>
        private static IdeAvailability getDaylightDeltaAccountDomainUsersSid(
            ref int nextState, ref int exitCode, ref int resumeState, ref string primaryExecutable, ref string fallbackExecutable, ref string resolvedExecutable, ref string reason, ref string fallbackReason,
            ref System.Collections.Generic.List<string> reasons, ref object spare, ref string text, IdeEntry entry)
        {
            // The out resolvedExecutable replaces any value from the primary check, which only
            // matters when the primary was not found.
            nextState = (AuditRuleTypeVariantBool(fallbackExecutable, out resolvedExecutable, out fallbackReason) ? 0 : 1) * 1 + 64;
            return default;
        }

        /// <summary>
        /// Starts keeping the config file in place. It takes the path from
        /// IsNormalizedSystemAlarmObject(), derives its folder, and branches on whether the folder
        /// exists: present gives 3, absent gives 2.
        /// </summary>
        private static void PredicateLoaderMaximum(ref int nextState, ref int exitCode, ref int resumeState, ref string configPath, ref string configDirectory)
        {
            configPath = IsNormalizedSystemAlarmObject();
            // GetDirectoryName returns null for a root path or a bare file name, and
            // Directory.Exists(null) is false. Such a path therefore takes the create-folder
            // branch.
            configDirectory = System.IO.Path.GetDirectoryName(configPath);
            nextState = (System.IO.Directory.Exists(configDirectory) ? 1 : 0) * 1 + 2;
        }

        /// <summary>
        /// Same launch preparation as the entry branch, but without an entry the argument template
        /// passed on is null. The arguments then depend only on how
        /// AssemblyTargetedPatchBandAttributesetPrivateBinPathProbe treats a null template.
        /// </summary>
        private static System.Diagnostics.Process setDefaultRequestSetgetCalendar(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref string workingDirectory, ref IdeRegistry catalog,
            ref object spare, ref IdeAvailability status, ref string ideId, ref IdeEntry entry,
            ref string executable, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process,
            ref System.Exception error, string filePath, Grasshopper.Kernel.IGH_Component component, string requestedId)
        {
            arguments = AssemblyTargetedPatchBandAttributesetPrivateBinPathProbe(null, workingDirectory, filePath);
            startInfo = new System.Diagnostics.ProcessStartInfo { FileName = executable, Arguments = arguments, UseShellExecute = true };
            nextState = 41;
            return default;
        }

        /// <summary>
        /// Registry step that ends with exitCode 3 without releasing the lock or disposing the
        /// enumerator. It is the path for cases where neither needs to be done.
        /// </summary>
        private static IdeRegistry getIsPrivateWinS(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref object syncRoot, ref bool lockTaken,
            ref IdeRegistry catalog, ref string text,
            ref System.Collections.Generic.List<IdeAvailability> statuses, ref object spare,
            ref System.Collections.Generic.List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry,
            Grasshopper.Kernel.IGH_Component component)
        {
            exitCode = 3;
            return default;
        }

        /// <summary>
        /// Handles an exception caught while opening the config file. The exception is kept, and
        /// the presence of a component picks the next state: non-null gives 48 and null gives 49.
        /// </summary>
        private static void UnmanagedMemoryAccessorDeclaringType(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref System.Exception error, ref object spare, Grasshopper.Kernel.IGH_Component component)
        {
            var exception = caught;
            error = exception;
            nextState = (component != null ? 0 : 1) * 1 + 48;
        }

        /// <summary>
        /// Fast check before locking. A cached registry gives 11 and no registry gives 12, so most
        /// calls after the first skip the lock altogether.
        /// </summary>
        private static IdeRegistry UnsafeOnCompletedContinuationTaskFromResultTask(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref object syncRoot, ref bool lockTaken,
            ref IdeRegistry catalog, ref string text,
            ref System.Collections.Generic.List<IdeAvailability> statuses, ref object spare,
            ref System.Collections.Generic.List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry,
            Grasshopper.Kernel.IGH_Component component)
        {
            nextState = (ContractFailedEventArgsResourceManagerCreatingResourceSet != null ? 0 : 1) * 1 + 11;
            return default;
        }

        /// <summary>
        /// Prepares the lock: syncRoot is the shared lock object, and lockTaken starts false so
        /// that a failed Enter leaves nothing to release. Then state 13.
        /// </summary>
        private static IdeRegistry ClientAsyncReplyTerminatorSinkWindowsFqbnVersion(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref object syncRoot, ref bool lockTaken,
            ref IdeRegistry catalog, ref string text,
            ref System.Collections.Generic.List<IdeAvailability> statuses, ref object spare,
            ref System.Collections.Generic.List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry,
            Grasshopper.Kernel.IGH_Component component)
        {
            var obj = SyncHashtablegetHeaders;
            syncRoot = obj;
            var flag = false;
            lockTaken = flag;
            nextState = 13;
            return default;
        }

        /// <summary>
        /// Returns the loaded or substitute config with exitCode 0.
        /// </summary>
        private static IdeConfig AccessControlModificationBranch(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref System.Text.Json.JsonSerializerOptions options,
            ref IdeConfig config, ref System.Collections.Generic.List<IdeEntry> ideList, ref System.Exception error,
            ref string errorMessage)
        {
            var result = config;
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Chooses between 36 for a non-null component and 37 for a null one.
        /// </summary>
        private static System.Diagnostics.Process GetChannelArchive(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref string workingDirectory, ref IdeRegistry catalog,
            ref object spare, ref IdeAvailability status, ref string ideId, ref IdeEntry entry,
            ref string executable, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process,
            ref System.Exception error, string filePath, Grasshopper.Kernel.IGH_Component component, string requestedId)
        {
            nextState = (component != null ? 0 : 1) * 1 + 36;
            return default;
        }

        /// <summary>
        /// Loop body over the configured entries. The current entry's availability is computed and
        /// appended to statuses, then the enumerator advances: another entry gives 1*-2+19 = 17,
        /// the end gives 19.
        /// </summary>
        private static IdeRegistry LogMonthGenitiveNames(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref object syncRoot, ref bool lockTaken,
            ref IdeRegistry catalog, ref string text,
            ref System.Collections.Generic.List<IdeAvailability> statuses, ref object spare,
            ref System.Collections.Generic.List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry,
            Grasshopper.Kernel.IGH_Component component)
        {
            var enumerator = entryEnumerator.Current;
            entry = enumerator;
            // Statuses keep the order of the entries, so the registry built later sees them in
            // config order.
            statuses.Add(PlatformIDIReference(entry));
            nextState = (entryEnumerator.MoveNext() ? 1 : 0) * -2 + 19;
            return default;
        }

        /// <summary>
        /// Adds one name of the form command plus trimmed extension, then moves to the next piece
        /// and repeats the loop test.
        /// </summary>
        private static System.Collections.Generic.List<string> ProxyTypeNameISO(
            ref int nextState, ref int exitCode, ref int resumeState, ref System.Collections.Generic.List<string> candidates, ref object spare, ref string extensions, ref string[] parts, ref int index,
            ref string extension, string command)
        {
            // Example: command "code" with part " .exe" adds "code.exe". Trim only strips the
            // spaces around each piece, as the split on ';' keeps them.
            candidates.Add(command + extension.Trim());
            var nextIndex = index + 1;
            index = nextIndex;
            // For 3 parts, index 1 gives 1*-4+113 = 109 to continue, and index 3 gives 113 to
            // leave the loop.
            nextState = (index < parts.Length ? 1 : 0) * -4 + 113;
            return default;
        }

        /// <summary>
        /// Chooses a branch by operating system: macOS gives 115, any other platform gives 116.
        /// </summary>
        private static string StringIdsSizegetControlEvidence(ref int nextState, ref int exitCode, ref int resumeState, ref object buffer)
        {
            nextState = (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.OSX) ? 0 : 1) * 1 + 115;
            return default;
        }

        /// <summary>
        /// Takes the enumerator's current name as the candidate and goes to state 93. It is only
        /// valid after MoveNext returned true.
        /// </summary>
        private static bool RemoveSurrogateInArgCount(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<string> candidates, ref object spare, ref string[] directories, ref int index,
            ref string directory, ref string trimmedDirectory, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string resolvedPath,
            string command)
        {
            var enumerator = candidateEnumerator.Current;
            candidate = enumerator;
            nextState = 93;
            return default;
        }

        /// <summary>
        /// Result for an entry whose fallback executable was found. It is marked available with the
        /// resolved path and the fallback check's reason, then returned with exitCode 0.
        /// </summary>
        private static IdeAvailability GetEncodergetKeyData(
            ref int nextState, ref int exitCode, ref int resumeState, ref string primaryExecutable, ref string fallbackExecutable, ref string resolvedExecutable, ref string reason, ref string fallbackReason,
            ref System.Collections.Generic.List<string> reasons, ref object spare, ref string text, IdeEntry entry)
        {
            var result = new IdeAvailability();
            result.Entry = entry;
            result.IsAvailable = true;
            result.ResolvedExecutable = resolvedExecutable;
            result.Reason = fallbackReason;
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Rooted commands such as C:\Tools\x.exe or /usr/bin/x go to 78 for a direct file check.
        /// Relative or bare commands go to 0*3+78... no: they give 1*3+78 = 81, and a rooted
        /// command gives 0*3+78 = 78.
        /// </summary>
        private static bool MemberAccessBuiltinPrintOperatorsSid(
            ref int nextState, ref int exitCode, ref int resumeState, ref object spare, ref string resolvedPath, ref string expandedPath, string command)
        {
            nextState = (System.IO.Path.IsPathRooted(command) ? 0 : 1) * 3 + 78;
            return default;
        }

        /// <summary>
        /// Records the primary check's reason after a failed primary lookup, then decides whether a
        /// fallback is worth trying: a blank fallback gives 1*2+68 = 70, and a non-blank one gives
        /// 68.
        /// </summary>
        private static IdeAvailability ReadByteBackgroundYellow(
            ref int nextState, ref int exitCode, ref int resumeState, ref string primaryExecutable, ref string fallbackExecutable, ref string resolvedExecutable, ref string reason, ref string fallbackReason,
            ref System.Collections.Generic.List<string> reasons, ref object spare, ref string text, IdeEntry entry)
        {
            // The list is created fresh for each entry in the reasons setup step, so reasons never
            // leak between entries.
            reasons.Add(reason);
            nextState = (string.IsNullOrWhiteSpace(fallbackExecutable) ? 1 : 0) * 2 + 68;
            return default;
        }

        /// <summary>
        /// Cache-hit exit: returns the shared registry with exitCode 0 without rebuilding it.
        /// </summary>
        private static IdeRegistry getNumberGroupSeparatorgetChannelPriority(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref object syncRoot, ref bool lockTaken,
            ref IdeRegistry catalog, ref string text,
            ref System.Collections.Generic.List<IdeAvailability> statuses, ref object spare,
            ref System.Collections.Generic.List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry,
            Grasshopper.Kernel.IGH_Component component)
        {
            var collection = ContractFailedEventArgsResourceManagerCreatingResourceSet;
            exitCode = 0;
            return collection;
        }

        /// <summary>
        /// Branch where the primary executable is computed from a null input, after which it
        /// branches on entry exactly like the entry-based step: null gives 60, present gives 61.
        /// </summary>
        private static IdeAvailability grfLocksSupportedgetFullTrustAssemblies(
            ref int nextState, ref int exitCode, ref int resumeState, ref string primaryExecutable, ref string fallbackExecutable, ref string resolvedExecutable, ref string reason, ref string fallbackReason,
            ref System.Collections.Generic.List<string> reasons, ref object spare, ref string text, IdeEntry entry)
        {
            primaryExecutable = TextToDefinitionIsServerGC(null);
            nextState = (entry == null ? 0 : 1) * 1 + 60;
            return default;
        }

        /// <summary>
        /// Chooses 28 when a component was given and 29 when it was not.
        /// </summary>
        private static System.Diagnostics.Process IProducerConsumerCollectionUnrecognized(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref string workingDirectory, ref IdeRegistry catalog,
            ref object spare, ref IdeAvailability status, ref string ideId, ref IdeEntry entry,
            ref string executable, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process,
            ref System.Exception error, string filePath, Grasshopper.Kernel.IGH_Component component, string requestedId)
        {
            nextState = (component != null ? 0 : 1) * 1 + 28;
            return default;
        }

        /// <summary>
        /// Expands %NAME% variables in value. Unknown variables are left as written: %NOPE%\x stays
        /// as it is, while %WINDIR% becomes the Windows folder.
        /// </summary>
        private static string getBigEndianUnicodegetSectionID(ref int nextState, ref int exitCode, ref int resumeState, string value)
        {
            var resolved = System.Environment.ExpandEnvironmentVariables(value);
            exitCode = 0;
            return resolved;
        }

        /// <summary>
        /// Branch that returns value untouched with exitCode 0.
        /// </summary>
        private static string getUrlValueSX(ref int nextState, ref int exitCode, ref int resumeState, string value)
        {
            var result = value;
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Reads the directory at index and skips blank entries: a blank one gives 100, any other
        /// gives 90. Empty entries appear when the directory list holds ';;' or a trailing
        /// separator.
        /// </summary>
        private static bool EventRegistrationTokenListWithCountReturnValueInline(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<string> candidates, ref object spare, ref string[] directories, ref int index,
            ref string directory, ref string trimmedDirectory, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string resolvedPath,
            string command)
        {
            // Safe only on the branch where the loop test has just confirmed that index is less
            // than directories.Length.
            var value = directories[index];
            directory = value;
            nextState = (string.IsNullOrWhiteSpace(directory) ? 1 : 0) * 10 + 90;
            return default;
        }

        /// <summary>
        /// Entry step of the directory scan. The result starts as null so a miss reports no path,
        /// and a blank command gives 85 while any other gives 86.
        /// </summary>
        private static bool setHashValueGenericParameterAttributes(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<string> candidates, ref object spare, ref string[] directories, ref int index,
            ref string directory, ref string trimmedDirectory, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string resolvedPath,
            string command)
        {
            resolvedPath = null;
            nextState = (string.IsNullOrWhiteSpace(command) ? 0 : 1) * 1 + 85;
            return default;
        }

        /// <summary>
        /// Same fallback decision as the step that records the primary reason, but without adding
        /// to reasons: a blank fallback gives 70, a non-blank one 68.
        /// </summary>
        private static IdeAvailability DefineLabelGetAssemblyManifest(
            ref int nextState, ref int exitCode, ref int resumeState, ref string primaryExecutable, ref string fallbackExecutable, ref string resolvedExecutable, ref string reason, ref string fallbackReason,
            ref System.Collections.Generic.List<string> reasons, ref object spare, ref string text, IdeEntry entry)
        {
            nextState = (string.IsNullOrWhiteSpace(fallbackExecutable) ? 1 : 0) * 2 + 68;
            return default;
        }

        /// <summary>
        /// Returns the process started earlier with exitCode 0. The value may be null when the
        /// shell started nothing or the no-process branch ran.
        /// </summary>
        private static System.Diagnostics.Process setViewAccessControlIsValidAttributeName(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref string workingDirectory, ref IdeRegistry catalog,
            ref object spare, ref IdeAvailability status, ref string ideId, ref IdeEntry entry,
            ref string executable, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process,
            ref System.Exception error, string filePath, Grasshopper.Kernel.IGH_Component component, string requestedId)
        {
            var startedProcess = process;
            exitCode = 0;
            return startedProcess;
        }

        /// <summary>
        /// Opens the config file in the system's default handler.
        /// InterruptsetServerIdentityObject() runs first, before the path from
        /// IsNormalizedSystemAlarmObject() is passed to the shell. It leaves through exitCode 4
        /// with resumeState 50.
        /// </summary>
        private static void CltPortableExecutableKinds(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref System.Exception error, ref object spare, Grasshopper.Kernel.IGH_Component component)
        {
            InterruptsetServerIdentityObject();
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo { FileName = IsNormalizedSystemAlarmObject(), UseShellExecute = true });
            exitCode = 4;
            resumeState = 50;
        }

        /// <summary>
        /// Handles a failed config load. It keeps the exception and its message, and replaces
        /// config with a new empty IdeConfig so callers still get an object. It leaves through
        /// exitCode 3 and resumeState 9, like the success path.
        /// </summary>
        private static IdeConfig ExportAsBitsetControlEvidence(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref System.Text.Json.JsonSerializerOptions options,
            ref IdeConfig config, ref System.Collections.Generic.List<IdeEntry> ideList, ref System.Exception error,
            ref string errorMessage)
        {
            var ex = caught;
            error = ex;
            errorMessage = error.Message;
            var result = new IdeConfig();
            config = result;
            exitCode = 3;
            resumeState = 9;
            return default;
        }

        /// <summary>
        /// Leaves through exitCode 4 with resumeState 50, the same exit as the step that opens the
        /// config file, without doing anything.
        /// </summary>
        private static void viewSourceFilePath(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref System.Exception error, ref object spare, Grasshopper.Kernel.IGH_Component component)
        {
            exitCode = 4;
            resumeState = 50;
        }

        /// <summary>
        /// Records that nothing was started and shares the exit of the start step: exitCode 5 with
        /// resumeState 45.
        /// </summary>
        private static System.Diagnostics.Process DTSubStringClientWellKnownEntry(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref string workingDirectory, ref IdeRegistry catalog,
            ref object spare, ref IdeAvailability status, ref string ideId, ref IdeEntry entry,
            ref string executable, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process,
            ref System.Exception error, string filePath, Grasshopper.Kernel.IGH_Component component, string requestedId)
        {
            System.Diagnostics.Process noProcess = null;
            process = noProcess;
            exitCode = 5;
            resumeState = 45;
            return default;
        }

        /// <summary>
        /// Moves on to state 97 with no other change.
        /// </summary>
        private static bool LdelemagetActivityId(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<string> candidates, ref object spare, ref string[] directories, ref int index,
            ref string directory, ref string trimmedDirectory, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string resolvedPath,
            string command)
        {
            nextState = 97;
            return default;
        }

        /// <summary>
        /// Ends the scan with false and exitCode 0, whatever found holds.
        /// </summary>
        private static bool GetScopeDelegation(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<string> candidates, ref object spare, ref string[] directories, ref int index,
            ref string directory, ref string trimmedDirectory, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string resolvedPath, string command)
        {
            var flag = false;
            exitCode = 0;
            return flag;
        }

        /// <summary>
        /// Same status test as the lookup step, for a status obtained earlier: non-null gives 34
        /// and null gives 35.
        /// </summary>
        private static System.Diagnostics.Process IsHomogenousgetMonitoringTotalProcessorTime(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref string workingDirectory, ref IdeRegistry catalog,
            ref object spare, ref IdeAvailability status, ref string ideId, ref IdeEntry entry,
            ref string executable, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process,
            ref System.Exception error, string filePath, Grasshopper.Kernel.IGH_Component component, string requestedId)
        {
            nextState = (status != null ? 0 : 1) * 1 + 34;
            return default;
        }

        /// <summary>
        /// A command containing no invalid file-name character gives 1*1+87 = 88; any such
        /// character gives 87. Directory separators count as invalid file-name characters, so
        /// "bin/x" takes 87.
        /// </summary>
        private static bool SecureStringToCoTaskMemAnsiTraceOperationCompletion(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<string> candidates, ref object spare, ref string[] directories, ref int index,
            ref string directory, ref string trimmedDirectory, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string resolvedPath,
            string command)
        {
            nextState = (command.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) < 0 ? 1 : 0) * 1 + 87;
            return default;
        }

        /// <summary>
        /// Loop test over the extension pieces: index within parts gives 109, and past the end
        /// gives 113.
        /// </summary>
        private static System.Collections.Generic.List<string> ConsistencyFixed(
            ref int nextState, ref int exitCode, ref int resumeState, ref System.Collections.Generic.List<string> candidates, ref object spare, ref string extensions, ref string[] parts, ref int index, ref string extension,
            string command)
        {
            nextState = (index < parts.Length ? 1 : 0) * -4 + 113;
            return default;
        }

        /// <summary>
        /// Disposes the entry enumerator once the loop is done and ends with exitCode 3. Disposing
        /// must come after the last MoveNext.
        /// </summary>
        private static IdeRegistry AddScalarSinkProviderEntry(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref object syncRoot, ref bool lockTaken,
            ref IdeRegistry catalog, ref string text,
            ref System.Collections.Generic.List<IdeAvailability> statuses, ref object spare,
            ref System.Collections.Generic.List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry,
            Grasshopper.Kernel.IGH_Component component)
        {
            entryEnumerator.Dispose();
            exitCode = 3;
            return default;
        }

        /// <summary>
        /// Takes the entry and its resolved executable from the chosen status. A status without an
        /// entry gives 39, one with an entry gives 40, which selects the argument template branch.
        /// </summary>
        private static System.Diagnostics.Process LMShareEventSourceException(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref string workingDirectory, ref IdeRegistry catalog,
            ref object spare, ref IdeAvailability status, ref string ideId, ref IdeEntry entry,
            ref string executable, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process,
            ref System.Exception error, string filePath, Grasshopper.Kernel.IGH_Component component, string requestedId)
        {
            var value = status.Entry;
            entry = value;
            var value1 = status.ResolvedExecutable;
            executable = value1;
            nextState = (entry == null ? 0 : 1) * 1 + 39;
            return default;
        }

        /// <summary>
        /// Disposes the candidate enumerator once the scan of one directory ends, and leaves with
        /// exitCode 5.
        /// </summary>
        private static bool ArgumentInvalidRegistryOptionsCheckGenerateGuidForType(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<string> candidates, ref object spare, ref string[] directories, ref int index,
            ref string directory, ref string trimmedDirectory, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string resolvedPath,
            string command)
        {
            candidateEnumerator.Dispose();
            exitCode = 5;
            return default;
        }

        /// <summary>
        /// Config folder already exists: an existing config file gives 4 and a missing one 5.
        /// </summary>
        private static void IsolationDllNameTokenType(ref int nextState, ref int exitCode, ref int resumeState, ref string configPath, ref string configDirectory)
        {
            nextState = (System.IO.File.Exists(configPath) ? 0 : 1) * 1 + 4;
        }

        /// <summary>
        /// Jumps straight to state 18.
        /// </summary>
        private static IdeRegistry PassesActivityFilterUTFTokens(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref object syncRoot, ref bool lockTaken,
            ref IdeRegistry catalog, ref string text,
            ref System.Collections.Generic.List<IdeAvailability> statuses, ref object spare,
            ref System.Collections.Generic.List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry,
            Grasshopper.Kernel.IGH_Component component)
        {
            nextState = 18;
            return default;
        }

        /// <summary>
        /// A '%' in the command means it may hold variables to expand: a '%' gives 76, none gives
        /// 77.
        /// </summary>
        private static bool DefineUninitializedDataProcessArchitecture(
            ref int nextState, ref int exitCode, ref int resumeState, ref object spare, ref string resolvedPath, ref string expandedPath, string command)
        {
            nextState = (command.Contains('%') ? 0 : 1) * 1 + 76;
            return default;
        }

        /// <summary>
        /// Starts the config load. The error message is cleared so an earlier failure is not
        /// reported again, then control goes to state 7.
        /// </summary>
        private static IdeConfig getTypeHandlegetAppend(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref System.Text.Json.JsonSerializerOptions options, ref IdeConfig config,
            ref System.Collections.Generic.List<IdeEntry> ideList, ref System.Exception error, ref string errorMessage)
        {
            errorMessage = null;
            nextState = 7;
            return default;
        }

        /// <summary>
        /// Ends the config-open routine with exitCode 0.
        /// </summary>
        private static void UTFMarshalerReleaseBoundObjects(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref System.Exception error, ref object spare, Grasshopper.Kernel.IGH_Component component)
        {
            exitCode = 0;
        }

        /// <summary>
        /// Decides whether to expand value: a blank value gives 52 and any other gives 53.
        /// </summary>
        private static string IOUtilGetNonZeroBytes(ref int nextState, ref int exitCode, ref int resumeState, string value)
        {
            nextState = (string.IsNullOrWhiteSpace(value) ? 0 : 1) * 1 + 52;
            return default;
        }

        /// <summary>
        /// Loads the config. It runs InterruptsetServerIdentityObject() first and reads the file at
        /// IsNormalizedSystemAlarmObject(). The JSON is parsed with case-insensitive names,
        /// comments skipped and trailing commas allowed. A missing Ides list is replaced by an
        /// empty one before filtering. It leaves through exitCode 3 with resumeState 9.
        /// </summary>
        private static IdeConfig IsLeapDayremoveReflectionOnlyAssemblyResolve(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref System.Text.Json.JsonSerializerOptions options,
            ref IdeConfig config, ref System.Collections.Generic.List<IdeEntry> ideList, ref System.Exception error,
            ref string errorMessage)
        {
            InterruptsetServerIdentityObject();
            var fileText = System.IO.File.ReadAllText(IsNormalizedSystemAlarmObject());
            options = new System.Text.Json.JsonSerializerOptions
            {
                PropertyNameCaseInsensitive = true,
                ReadCommentHandling = System.Text.Json.JsonCommentHandling.Skip,
                AllowTrailingCommas = true
            };
            // A file containing only the JSON literal null deserializes to null, so the ?? keeps
            // config non-null. Malformed JSON throws instead and does not reach this line.
            config = System.Text.Json.JsonSerializer.Deserialize<IdeConfig>(fileText, options) ?? new IdeConfig();
            if (config.Ides == null)
            {
                ideList = new System.Collections.Generic.List<IdeEntry>();
                config.Ides = ideList;
            }
            // Keeps only entries that pass the nested class's predicate. The delegate is bound to
            // the nested singleton's method on first use and stored in a static field, so later
            // loads reuse it. The Where result is copied with ToList before assignment.
            config.Ides = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(config.Ides, getOffsetToStringDataGetArgument.VerificationExceptionInstanceCount ?? (getOffsetToStringDataGetArgument.VerificationExceptionInstanceCount = getOffsetToStringDataGetArgument.MessageIdModulus.ParseCombiningCharactersUnrestricted)));
            exitCode = 3;
            resumeState = 9;
            return default;
        }

        /// <summary>
        /// Reads the extension piece at index: a blank piece gives 111 to skip it, and any other
        /// gives 110 to add it.
        /// </summary>
        private static System.Collections.Generic.List<string> setPersistCategoryMembershipData(
            ref int nextState, ref int exitCode, ref int resumeState, ref System.Collections.Generic.List<string> candidates, ref object spare, ref string extensions, ref string[] parts, ref int index,
            ref string extension, string command)
        {
            var token = parts[index];
            extension = token;
            nextState = (string.IsNullOrWhiteSpace(extension) ? 1 : 0) * 1 + 110;
            return default;
        }

        /// <summary>
        /// Advances the entry enumerator, with the same branches as the loop body: another entry
        /// gives 17, the end gives 19.
        /// </summary>
        private static IdeRegistry GetComInterfaceForObjectInContextDescriptionMetadataSupportUrl(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref object syncRoot, ref bool lockTaken,
            ref IdeRegistry catalog, ref string text,
            ref System.Collections.Generic.List<IdeAvailability> statuses, ref object spare,
            ref System.Collections.Generic.List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry,
            Grasshopper.Kernel.IGH_Component component)
        {
            nextState = (entryEnumerator.MoveNext() ? 1 : 0) * -2 + 19;
            return default;
        }

        /// <summary>
        /// Moves to the next directory and repeats the loop test: still in range gives 89, finished
        /// gives 102.
        /// </summary>
        private static bool LogRemotingStageCreatePageFile(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<string> candidates, ref object spare, ref string[] directories, ref int index,
            ref string directory, ref string trimmedDirectory, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string resolvedPath,
            string command)
        {
            var nextIndex = index + 1;
            index = nextIndex;
            nextState = (index < directories.Length ? 1 : 0) * -13 + 102;
            return default;
        }

        /// <summary>
        /// Leaves through exitCode 4 with resumeState 97.
        /// </summary>
        private static bool getConfiguredGuidStackFrame(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<string> candidates, ref object spare, ref string[] directories, ref int index,
            ref string directory, ref string trimmedDirectory, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string resolvedPath,
            string command)
        {
            exitCode = 4;
            resumeState = 97;
            return default;
        }

        /// <summary>
        /// Returns the registry that was found or built, with exitCode 0.
        /// </summary>
        private static IdeRegistry ProcessIdTaskWaitContinuationStarted(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref object syncRoot, ref bool lockTaken,
            ref IdeRegistry catalog, ref string text,
            ref System.Collections.Generic.List<IdeAvailability> statuses, ref object spare,
            ref System.Collections.Generic.List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry,
            Grasshopper.Kernel.IGH_Component component)
        {
            var result = catalog;
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Returns found with exitCode 0: true only when the success step ran, and otherwise the
        /// value it was given.
        /// </summary>
        private static bool ByValArrayResolvedAssemblyFiles(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<string> candidates, ref object spare, ref string[] directories, ref int index,
            ref string directory, ref string trimmedDirectory, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string resolvedPath,
            string command)
        {
            var flag = found;
            exitCode = 0;
            return flag;
        }

        /// <summary>
        /// Records the fallback check's reason, then tests the reasons list: empty gives 72,
        /// non-empty 71.
        /// </summary>
        private static IdeAvailability getPartialTrustVisibleAssembliesObjectWithMap(
            ref int nextState, ref int exitCode, ref int resumeState, ref string primaryExecutable, ref string fallbackExecutable, ref string resolvedExecutable, ref string reason, ref string fallbackReason,
            ref System.Collections.Generic.List<string> reasons, ref object spare, ref string text, IdeEntry entry)
        {
            reasons.Add(fallbackReason);
            // Right after an Add the count is at least 1, so this branch always picks 71.
            nextState = (reasons.Count == 0 ? 1 : 0) * 1 + 71;
            return default;
        }

        /// <summary>
        /// Config file already present: the config setup ends with exitCode 0 without writing.
        /// </summary>
        private static void PermitOnlySortId(ref int nextState, ref int exitCode, ref int resumeState, ref string configPath, ref string configDirectory)
        {
            exitCode = 0;
        }

        /// <summary>
        /// Same reasons test without adding: an empty list gives 72, a non-empty one 71.
        /// </summary>
        private static IdeAvailability StoreOperationScavengegetHardwareDevice(
            ref int nextState, ref int exitCode, ref int resumeState, ref string primaryExecutable, ref string fallbackExecutable, ref string resolvedExecutable, ref string reason, ref string fallbackReason,
            ref System.Collections.Generic.List<string> reasons, ref object spare, ref string text, IdeEntry entry)
        {
            nextState = (reasons.Count == 0 ? 1 : 0) * 1 + 71;
            return default;
        }

        /// <summary>
        /// Decides how the launch arguments are built: a blank template gives 55, any other 56.
        /// </summary>
        private static string EndEntityTypeLibExporterFlags(
            ref int nextState, ref int exitCode, ref int resumeState, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref object spare,
            string template, string workingDirectory, string filePath)
        {
            nextState = (string.IsNullOrWhiteSpace(template) ? 0 : 1) * 1 + 55;
            return default;
        }

        /// <summary>
        /// First check of a looked-up status: available gives 1*2+31 = 33, unavailable gives 31.
        /// </summary>
        private static System.Diagnostics.Process QueryValuesgetDefaultInvariant(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref string workingDirectory, ref IdeRegistry catalog,
            ref object spare, ref IdeAvailability status, ref string ideId, ref IdeEntry entry,
            ref string executable, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process,
            ref System.Exception error, string filePath, Grasshopper.Kernel.IGH_Component component, string requestedId)
        {
            nextState = (status.IsAvailable ? 1 : 0) * 2 + 31;
            return default;
        }

        /// <summary>
        /// Leaves through exitCode 4 with resumeState 97, like the step above.
        /// </summary>
        private static bool SynchronizedClientContextSinkDaylightTransitionEnd(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<string> candidates, ref object spare, ref string[] directories, ref int index,
            ref string directory, ref string trimmedDirectory, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string resolvedPath,
            string command)
        {
            exitCode = 4;
            resumeState = 97;
            return default;
        }

        /// <summary>
        /// Skips a blank extension piece by only moving the index and repeating the loop test.
        /// </summary>
        private static System.Collections.Generic.List<string> BeforeFieldInitPercentGroupSizes(
            ref int nextState, ref int exitCode, ref int resumeState, ref System.Collections.Generic.List<string> candidates, ref object spare, ref string extensions, ref string[] parts, ref int index,
            ref string extension, string command)
        {
            var nextIndex = index + 1;
            index = nextIndex;
            nextState = (index < parts.Length ? 1 : 0) * -4 + 113;
            return default;
        }

        /// <summary>
        /// Starts collecting reasons for one entry. A blank primary executable gives 67 and a
        /// non-blank one 66.
        /// </summary>
        private static IdeAvailability SecurityRuleSetBody(
            ref int nextState, ref int exitCode, ref int resumeState, ref string primaryExecutable, ref string fallbackExecutable, ref string resolvedExecutable, ref string reason, ref string fallbackReason,
            ref System.Collections.Generic.List<string> reasons, ref object spare, ref string text, IdeEntry entry)
        {
            var results = new System.Collections.Generic.List<string>();
            reasons = results;
            nextState = (string.IsNullOrWhiteSpace(primaryExecutable) ? 1 : 0) * 1 + 66;
            return default;
        }

        /// <summary>
        /// A command that already has an extension, like "code.cmd", gives 0*7+106... no: it gives
        /// 1*7+106 = 113, skipping the extension loop. A command with no extension gives 106.
        /// </summary>
        private static System.Collections.Generic.List<string> LeftCtrlPressedIsApplicationTrustedToRun(
            ref int nextState, ref int exitCode, ref int resumeState, ref System.Collections.Generic.List<string> candidates, ref object spare, ref string extensions, ref string[] parts, ref int index,
            ref string extension, string command)
        {
            nextState = (string.IsNullOrWhiteSpace(System.IO.Path.GetExtension(command)) ? 0 : 1) * 7 + 106;
            return default;
        }

        /// <summary>
        /// Adds the bare command after any extension forms and returns the list with exitCode 0.
        /// </summary>
        private static System.Collections.Generic.List<string> IsWellKnownClientTypeSetStateMachine(
            ref int nextState, ref int exitCode, ref int resumeState, ref System.Collections.Generic.List<string> candidates, ref object spare, ref string extensions, ref string[] parts, ref int index,
            ref string extension, string command)
        {
            candidates.Add(command);
            var list = candidates;
            exitCode = 0;
            return list;
        }

        /// <summary>
        /// Creates the missing config folder, then checks for the file: present gives 4, missing 5.
        /// CreateDirectory also creates any missing parent folders.
        /// </summary>
        private static void setWriteTimeoutCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGOPTIONAL(
            ref int nextState, ref int exitCode, ref int resumeState, ref string configPath, ref string configDirectory)
        {
            System.IO.Directory.CreateDirectory(configDirectory);
            nextState = (System.IO.File.Exists(configPath) ? 0 : 1) * 1 + 4;
        }

        /// <summary>
        /// Asks the registry for the next available id, based on the requested one. No id gives 33
        /// and a usable one 32.
        /// </summary>
        private static System.Diagnostics.Process AccessDeniedCallbackTokenAuditPolicy(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref string workingDirectory, ref IdeRegistry catalog,
            ref object spare, ref IdeAvailability status, ref string ideId, ref IdeEntry entry,
            ref string executable, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process,
            ref System.Exception error, string filePath, Grasshopper.Kernel.IGH_Component component, string requestedId)
        {
            // A blank result means no entry can be launched, which is why the blank test follows
            // directly.
            ideId = catalog.GetNextAvailableIdeId(requestedId);
            nextState = (string.IsNullOrWhiteSpace(ideId) ? 1 : 0) * 1 + 32;
            return default;
        }

        /// <summary>
        /// Start of the launch routine. The file's folder becomes the working directory for the
        /// argument template, and the registry comes from HashHelpersActivatorCache(component). An
        /// empty registry gives 27 and a non-empty one 29.
        /// </summary>
        private static System.Diagnostics.Process RFCPatternUseArchivableKey(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref string workingDirectory, ref IdeRegistry catalog,
            ref object spare, ref IdeAvailability status, ref string ideId, ref IdeEntry entry,
            ref string executable, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process,
            ref System.Exception error, string filePath, Grasshopper.Kernel.IGH_Component component, string requestedId)
        {
            // Path.GetDirectoryName returns null for a root path or a bare file name, so
            // workingDirectory can be null here.
            workingDirectory = System.IO.Path.GetDirectoryName(filePath);
            catalog = HashHelpersActivatorCache(component);
            nextState = (catalog.Entries.Count == 0 ? 0 : 1) * 2 + 27;
            return default;
        }

        /// <summary>
        /// Cache hit under the lock: hands the shared registry to catalog and leaves through
        /// exitCode 5 and resumeState 25, the same exit as the build step.
        /// </summary>
        private static IdeRegistry GetRemainingCountGetType(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref object syncRoot, ref bool lockTaken,
            ref IdeRegistry catalog, ref string text,
            ref System.Collections.Generic.List<IdeAvailability> statuses, ref object spare,
            ref System.Collections.Generic.List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry,
            Grasshopper.Kernel.IGH_Component component)
        {
            var collection = ContractFailedEventArgsResourceManagerCreatingResourceSet;
            catalog = collection;
            exitCode = 5;
            resumeState = 25;
            return default;
        }

        /// <summary>
        /// Tries the requested id first. A matching entry gives 30 and no match gives 31. Status is
        /// cleared beforehand so a miss never leaves an old value behind.
        /// </summary>
        private static System.Diagnostics.Process ToXmlEVENTFILTERDESCRIPTOR(
            ref int nextState, ref int exitCode, ref int resumeState, System.Exception caught, ref string workingDirectory, ref IdeRegistry catalog,
            ref object spare, ref IdeAvailability status, ref string ideId, ref IdeEntry entry,
            ref string executable, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process,
            ref System.Exception error, string filePath, Grasshopper.Kernel.IGH_Component component, string requestedId)
        {
            IdeAvailability attribute = null;
            status = attribute;
            nextState = (catalog.TryGetEntry(requestedId, out status) ? 0 : 1) * 1 + 30;
            return default;
        }

        [Serializable]
        private sealed partial class getOffsetToStringDataGetArgument {
            /// <summary>
            /// Single shared instance whose method backs the cached entry predicate. It is created
            /// by the setup step in this class.
            /// </summary>
            public static getOffsetToStringDataGetArgument MessageIdModulus;
            /// <summary>
            /// Cached entry predicate used by the config load. It is null until the first load and
            /// then reused.
            /// </summary>
            public static System.Func<IdeEntry, bool> VerificationExceptionInstanceCount;
            /// <summary>
            /// Cached string predicate of the same kind; the shown code never assigns it.
            /// </summary>
            public static System.Func<string, bool> AllocCoTaskMemSerStack;
            private static nint[] AssertFailureByteEqualityComparer;

            /// <summary>
            /// Branches on the entry id: a blank id gives 5 and a filled one 4.
            /// </summary>
            private static bool ReflectionContextgetConfigurationFile(ref int nextState, ref int exitCode, ref int resumeState, IdeEntry entry)
            {
                nextState = (string.IsNullOrWhiteSpace(entry.Id) ? 1 : 0) * 1 + 4;
                return default;
            }

            /// <summary>
            /// Returns true only when the entry's label holds visible text, with exitCode 0.
            /// </summary>
            private static bool HashElementDigestValueSizePositiveInfinitySymbol(ref int nextState, ref int exitCode, ref int resumeState, IdeEntry entry)
            {
                var flag = !string.IsNullOrWhiteSpace(entry.Label);
                exitCode = 0;
                return flag;
            }

            /// <summary>
            /// Returns true for any value that is not null, empty or whitespace, with exitCode 0.
            /// </summary>
            private static bool FamilyIThreadPoolWorkItem(ref int nextState, ref int exitCode, ref int resumeState, string value)
            {
                var flag = !string.IsNullOrWhiteSpace(value);
                exitCode = 0;
                return flag;
            }

            /// <summary>
            /// Creates the shared instance and ends with exitCode 1. It must run before the
            /// predicate delegate is first built.
            /// </summary>
            private static void IsNewCaptureGetCheckSum(ref int nextState, ref int exitCode, ref int resumeState)
            {
                MessageIdModulus = new getOffsetToStringDataGetArgument();
                exitCode = 1;
            }

            /// <summary>
            /// Rejects the entry: returns false with exitCode 0.
            /// </summary>
            private static bool getDeviceClaimsdCheckExecutionRights(ref int nextState, ref int exitCode, ref int resumeState, IdeEntry entry)
            {
                var flag = false;
                exitCode = 0;
                return flag;
            }

            /// <summary>
            /// Null test of an entry: a present entry gives 3, a null one gives 5. This keeps the
            /// later Id and Label reads from running on null.
            /// </summary>
            private static bool EmptyHandleIEnumSTORECATEGORYINSTANCE(ref int nextState, ref int exitCode, ref int resumeState, IdeEntry entry)
            {
                nextState = (entry != null ? 0 : 1) * 2 + 3;
                return default;
            }
        }
    }
}
